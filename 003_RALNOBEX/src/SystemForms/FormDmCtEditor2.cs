/*
 * Edits one row of a DmCt table. OnShow copies columns of LocalCurrentRow into text boxes, a
 * numeric box and seven option group boxes, then hands over to the base form. OnSave checks the
 * required fields and matching comma counts, writes every control back into the same row, and
 * persists it through DmCtDataAccess.SaveRow. LocalTable changes are accepted and base.OnSave runs
 * only when ShowMessage reports no problem with that save.
 */
using System;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// LocalCurrentRow, LocalTable, NewChecked, ShowMessage, txtMa_Loai1 to txtMa_Loai3 and
    /// lblPhan_Loai come from FormListEditor; InitializeComponent only repositions and filters the
    /// inherited controls.
    /// </summary>
    public class FormDmCtEditor2 : Controls.FormListEditor
    {
        public FormDmCtEditor2()
        {
            InitializeComponent();

            // This runs after InitializeComponent, which assigns fixed literal titles, so these
            // runtime lookups of text 620 replace them.
            this.AddTitleText = EZInstance.GetTextString(620); //Cấu trúc đa ngữ
            this.EditTitleText = EZInstance.GetTextString(620);
        }

        /// <summary>
        /// When disposing is true, the components container is released before the base form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Group boxes with OptionBox set are read and written through their
        /// single Value in OnShow and OnSave, not through their individual radio buttons. Each
        /// group has one radio button pre-checked, which gives the starting choice before OnShow
        /// overwrites Value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor2));
            this.gBox1 = new RALNOBEX.Controls.GBoxControl();
            this.txtTen_Str1_ID = new RALNOBEX.Controls.TextControl();
            this.lblTen_Str1_ID = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Str1_ID = new RALNOBEX.Controls.TextControl();
            this.lblMa_Str1_ID = new RALNOBEX.Controls.LabelControl();
            this.gBox2 = new RALNOBEX.Controls.GBoxControl();
            this.rdoAnd_Trace_LSX = new RALNOBEX.Controls.RdioControl();
            this.rdoAnd_Trace = new RALNOBEX.Controls.RdioControl();
            this.rdoAnd_Warehouse = new RALNOBEX.Controls.RdioControl();
            this.rdoAnd_Time = new RALNOBEX.Controls.RdioControl();
            this.gBox3 = new RALNOBEX.Controls.GBoxControl();
            this.rdoUse_MultiDepartExt = new RALNOBEX.Controls.RdioControl();
            this.rdoUse_1Depart = new RALNOBEX.Controls.RdioControl();
            this.gBox4 = new RALNOBEX.Controls.GBoxControl();
            this.rdoTabular_OnlyHavingBarcode = new RALNOBEX.Controls.RdioControl();
            this.rdoTabular_All = new RALNOBEX.Controls.RdioControl();
            this.gBox5 = new RALNOBEX.Controls.GBoxControl();
            this.rdoStatistics_Description_FirstChar = new RALNOBEX.Controls.RdioControl();
            this.rdoStatistics_Name_FirstChar = new RALNOBEX.Controls.RdioControl();
            this.rdoStatistics_Code = new RALNOBEX.Controls.RdioControl();
            this.gBox6 = new RALNOBEX.Controls.GBoxControl();
            this.rdoOne_Time_One_Plan_Way_All_Or_Part = new RALNOBEX.Controls.RdioControl();
            this.rdoOne_Time_One_Plan_Way_All = new RALNOBEX.Controls.RdioControl();
            this.rdoOne_Time_One_Plan_Way_Part = new RALNOBEX.Controls.RdioControl();
            this.gBox9 = new RALNOBEX.Controls.GBoxControl();
            this.rdoSupply_All_CPNB_Never = new RALNOBEX.Controls.RdioControl();
            this.rdoSupply_All_CPNB_Always = new RALNOBEX.Controls.RdioControl();
            this.gBox7 = new RALNOBEX.Controls.GBoxControl();
            this.txtTen_Str2_ID = new RALNOBEX.Controls.TextControl();
            this.lblTen_Str2_ID = new RALNOBEX.Controls.LabelControl();
            this.nudDo_Lon_Max = new RALNOBEX.Controls.TextNumeric();
            this.txtMa_Len_Tren_Str1 = new RALNOBEX.Controls.TextControl();
            this.lblMa_Len_Tren_Str1 = new RALNOBEX.Controls.LabelControl();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Xuong_Duoi_Str1 = new RALNOBEX.Controls.TextControl();
            this.lblTen_Xuong_Duoi_Str1 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Len_Tren_Str1 = new RALNOBEX.Controls.TextControl();
            this.lblTen_Len_Tren_Str1 = new RALNOBEX.Controls.LabelControl();
            this.gBox8 = new RALNOBEX.Controls.GBoxControl();
            this.rdoGet_Warehouse_Always = new RALNOBEX.Controls.RdioControl();
            this.rdoGet_Warehouse_Never = new RALNOBEX.Controls.RdioControl();
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider = new RALNOBEX.Controls.RdioControl();
            this.gBox1.SuspendLayout();
            this.gBox2.SuspendLayout();
            this.gBox3.SuspendLayout();
            this.gBox4.SuspendLayout();
            this.gBox5.SuspendLayout();
            this.gBox6.SuspendLayout();
            this.gBox9.SuspendLayout();
            this.gBox7.SuspendLayout();
            this.gBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "DmCt";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "DmCt";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "DmCt";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // gBox1
            // 
            this.gBox1.Controls.Add(this.txtTen_Str1_ID);
            this.gBox1.Controls.Add(this.lblTen_Str1_ID);
            this.gBox1.Controls.Add(this.txtMa_Str1_ID);
            this.gBox1.Controls.Add(this.lblMa_Str1_ID);
            this.gBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBox1.Location = new System.Drawing.Point(12, 28);
            this.gBox1.Name = "gBox1";
            this.gBox1.Size = new System.Drawing.Size(860, 95);
            this.gBox1.TabIndex = 0;
            this.gBox1.TabStop = false;
            this.gBox1.Text = "Cấu trúc đa ngữ";
            this.gBox1.TextStringID = 621;
            // 
            // txtTen_Str1_ID
            // 
            this.txtTen_Str1_ID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Str1_ID.CheckTextSearched = false;
            this.txtTen_Str1_ID.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Str1_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Str1_ID.Location = new System.Drawing.Point(137, 59);
            this.txtTen_Str1_ID.MaxLength = 128;
            this.txtTen_Str1_ID.Name = "txtTen_Str1_ID";
            this.txtTen_Str1_ID.OldValue = null;
            this.txtTen_Str1_ID.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Str1_ID.TabIndex = 1;
            this.txtTen_Str1_ID.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Str1_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Str1_ID.Value = resources.GetObject("txtTen_Str1_ID.Value");
            // 
            // lblTen_Str1_ID
            // 
            this.lblTen_Str1_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Str1_ID.Location = new System.Drawing.Point(6, 55);
            this.lblTen_Str1_ID.Name = "lblTen_Str1_ID";
            this.lblTen_Str1_ID.Size = new System.Drawing.Size(125, 28);
            this.lblTen_Str1_ID.TabIndex = 0;
            this.lblTen_Str1_ID.Text = "Tên";
            this.lblTen_Str1_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Str1_ID.TextStringID = 623;
            // 
            // txtMa_Str1_ID
            // 
            this.txtMa_Str1_ID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Str1_ID.CheckTextSearched = false;
            this.txtMa_Str1_ID.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Str1_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Str1_ID.Location = new System.Drawing.Point(137, 27);
            this.txtMa_Str1_ID.MaxLength = 128;
            this.txtMa_Str1_ID.Name = "txtMa_Str1_ID";
            this.txtMa_Str1_ID.OldValue = null;
            this.txtMa_Str1_ID.Size = new System.Drawing.Size(717, 20);
            this.txtMa_Str1_ID.TabIndex = 0;
            this.txtMa_Str1_ID.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Str1_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Str1_ID.Value = resources.GetObject("txtMa_Str1_ID.Value");
            // 
            // lblMa_Str1_ID
            // 
            this.lblMa_Str1_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Str1_ID.Location = new System.Drawing.Point(6, 23);
            this.lblMa_Str1_ID.Name = "lblMa_Str1_ID";
            this.lblMa_Str1_ID.Size = new System.Drawing.Size(125, 28);
            this.lblMa_Str1_ID.TabIndex = 0;
            this.lblMa_Str1_ID.Text = "Mã";
            this.lblMa_Str1_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Str1_ID.TextStringID = 622;
            // 
            // gBox2
            // 
            this.gBox2.Controls.Add(this.rdoAnd_Trace_LSX);
            this.gBox2.Controls.Add(this.rdoAnd_Trace);
            this.gBox2.Controls.Add(this.rdoAnd_Warehouse);
            this.gBox2.Controls.Add(this.rdoAnd_Time);
            this.gBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBox2.Location = new System.Drawing.Point(12, 262);
            this.gBox2.Name = "gBox2";
            this.gBox2.OptionBox = true;
            this.gBox2.Size = new System.Drawing.Size(314, 67);
            this.gBox2.TabIndex = 2;
            this.gBox2.TabStop = false;
            this.gBox2.Text = "Và giữ lại";
            this.gBox2.TextStringID = 626;
            // 
            // rdoAnd_Trace_LSX
            // 
            this.rdoAnd_Trace_LSX.AutoSize = true;
            this.rdoAnd_Trace_LSX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoAnd_Trace_LSX.Location = new System.Drawing.Point(154, 43);
            this.rdoAnd_Trace_LSX.Name = "rdoAnd_Trace_LSX";
            this.rdoAnd_Trace_LSX.Size = new System.Drawing.Size(87, 18);
            this.rdoAnd_Trace_LSX.TabIndex = 3;
            this.rdoAnd_Trace_LSX.Text = "LSX, vị trí";
            this.rdoAnd_Trace_LSX.TextStringID = 631;
            this.rdoAnd_Trace_LSX.UseVisualStyleBackColor = true;
            // 
            // rdoAnd_Trace
            // 
            this.rdoAnd_Trace.AutoSize = true;
            this.rdoAnd_Trace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoAnd_Trace.Location = new System.Drawing.Point(154, 19);
            this.rdoAnd_Trace.Name = "rdoAnd_Trace";
            this.rdoAnd_Trace.Size = new System.Drawing.Size(79, 18);
            this.rdoAnd_Trace.TabIndex = 2;
            this.rdoAnd_Trace.Text = "Trace mã";
            this.rdoAnd_Trace.TextStringID = 628;
            this.rdoAnd_Trace.UseVisualStyleBackColor = true;
            // 
            // rdoAnd_Warehouse
            // 
            this.rdoAnd_Warehouse.AutoSize = true;
            this.rdoAnd_Warehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoAnd_Warehouse.Location = new System.Drawing.Point(12, 43);
            this.rdoAnd_Warehouse.Name = "rdoAnd_Warehouse";
            this.rdoAnd_Warehouse.Size = new System.Drawing.Size(72, 18);
            this.rdoAnd_Warehouse.TabIndex = 1;
            this.rdoAnd_Warehouse.Text = "Vị trí kho";
            this.rdoAnd_Warehouse.TextStringID = 630;
            this.rdoAnd_Warehouse.UseVisualStyleBackColor = true;
            // 
            // rdoAnd_Time
            // 
            this.rdoAnd_Time.AutoSize = true;
            this.rdoAnd_Time.Checked = true;
            this.rdoAnd_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoAnd_Time.Location = new System.Drawing.Point(12, 19);
            this.rdoAnd_Time.Name = "rdoAnd_Time";
            this.rdoAnd_Time.Size = new System.Drawing.Size(63, 18);
            this.rdoAnd_Time.TabIndex = 0;
            this.rdoAnd_Time.TabStop = true;
            this.rdoAnd_Time.Text = "Thời gian";
            this.rdoAnd_Time.TextStringID = 627;
            this.rdoAnd_Time.UseVisualStyleBackColor = true;
            // 
            // gBox3
            // 
            this.gBox3.Controls.Add(this.rdoUse_MultiDepartExt);
            this.gBox3.Controls.Add(this.rdoUse_1Depart);
            this.gBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBox3.Location = new System.Drawing.Point(332, 262);
            this.gBox3.Name = "gBox3";
            this.gBox3.OptionBox = true;
            this.gBox3.Size = new System.Drawing.Size(188, 67);
            this.gBox3.TabIndex = 3;
            this.gBox3.TabStop = false;
            this.gBox3.Text = "Bộ phận QLSX";
            this.gBox3.TextStringID = 632;
            // 
            // rdoUse_MultiDepartExt
            // 
            this.rdoUse_MultiDepartExt.AutoSize = true;
            this.rdoUse_MultiDepartExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoUse_MultiDepartExt.Location = new System.Drawing.Point(12, 43);
            this.rdoUse_MultiDepartExt.Name = "rdoUse_MultiDepartExt";
            this.rdoUse_MultiDepartExt.Size = new System.Drawing.Size(72, 18);
            this.rdoUse_MultiDepartExt.TabIndex = 1;
            this.rdoUse_MultiDepartExt.Text = "Nhiều tổ";
            this.rdoUse_MultiDepartExt.TextStringID = 634;
            this.rdoUse_MultiDepartExt.UseVisualStyleBackColor = true;
            // 
            // rdoUse_1Depart
            // 
            this.rdoUse_1Depart.AutoSize = true;
            this.rdoUse_1Depart.Checked = true;
            this.rdoUse_1Depart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoUse_1Depart.Location = new System.Drawing.Point(12, 19);
            this.rdoUse_1Depart.Name = "rdoUse_1Depart";
            this.rdoUse_1Depart.Size = new System.Drawing.Size(70, 18);
            this.rdoUse_1Depart.TabIndex = 0;
            this.rdoUse_1Depart.TabStop = true;
            this.rdoUse_1Depart.Text = "Một tổ";
            this.rdoUse_1Depart.TextStringID = 633;
            this.rdoUse_1Depart.UseVisualStyleBackColor = true;
            // 
            // gBox4
            // 
            this.gBox4.Controls.Add(this.rdoTabular_OnlyHavingBarcode);
            this.gBox4.Controls.Add(this.rdoTabular_All);
            this.gBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBox4.Location = new System.Drawing.Point(12, 436);
            this.gBox4.Name = "gBox4";
            this.gBox4.OptionBox = true;
            this.gBox4.Size = new System.Drawing.Size(426, 67);
            this.gBox4.TabIndex = 7;
            this.gBox4.TabStop = false;
            this.gBox4.Text = "Thống kê mã vạch (QRCode)";
            this.gBox4.TextStringID = 335;
            // 
            // rdoTabular_OnlyHavingBarcode
            // 
            this.rdoTabular_OnlyHavingBarcode.AutoSize = true;
            this.rdoTabular_OnlyHavingBarcode.Checked = true;
            this.rdoTabular_OnlyHavingBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoTabular_OnlyHavingBarcode.Location = new System.Drawing.Point(23, 19);
            this.rdoTabular_OnlyHavingBarcode.Name = "rdoTabular_OnlyHavingBarcode";
            this.rdoTabular_OnlyHavingBarcode.Size = new System.Drawing.Size(56, 18);
            this.rdoTabular_OnlyHavingBarcode.TabIndex = 0;
            this.rdoTabular_OnlyHavingBarcode.TabStop = true;
            this.rdoTabular_OnlyHavingBarcode.Text = "Có Bar";
            this.rdoTabular_OnlyHavingBarcode.TextStringID = 348;
            this.rdoTabular_OnlyHavingBarcode.UseVisualStyleBackColor = true;
            // 
            // rdoTabular_All
            // 
            this.rdoTabular_All.AutoSize = true;
            this.rdoTabular_All.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoTabular_All.Location = new System.Drawing.Point(23, 43);
            this.rdoTabular_All.Name = "rdoTabular_All";
            this.rdoTabular_All.Size = new System.Drawing.Size(38, 18);
            this.rdoTabular_All.TabIndex = 1;
            this.rdoTabular_All.Text = "Cả";
            this.rdoTabular_All.TextStringID = 347;
            this.rdoTabular_All.UseVisualStyleBackColor = true;
            // 
            // gBox5
            // 
            this.gBox5.Controls.Add(this.rdoStatistics_Description_FirstChar);
            this.gBox5.Controls.Add(this.rdoStatistics_Name_FirstChar);
            this.gBox5.Controls.Add(this.rdoStatistics_Code);
            this.gBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBox5.Location = new System.Drawing.Point(12, 335);
            this.gBox5.Name = "gBox5";
            this.gBox5.OptionBox = true;
            this.gBox5.Size = new System.Drawing.Size(426, 95);
            this.gBox5.TabIndex = 5;
            this.gBox5.TabStop = false;
            this.gBox5.Text = "Thống kê theo";
            this.gBox5.TextStringID = 324;
            // 
            // rdoStatistics_Description_FirstChar
            // 
            this.rdoStatistics_Description_FirstChar.AutoSize = true;
            this.rdoStatistics_Description_FirstChar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoStatistics_Description_FirstChar.Location = new System.Drawing.Point(26, 67);
            this.rdoStatistics_Description_FirstChar.Name = "rdoStatistics_Description_FirstChar";
            this.rdoStatistics_Description_FirstChar.Size = new System.Drawing.Size(57, 18);
            this.rdoStatistics_Description_FirstChar.TabIndex = 2;
            this.rdoStatistics_Description_FirstChar.Text = "Diễn giải";
            this.rdoStatistics_Description_FirstChar.TextStringID = 637;
            this.rdoStatistics_Description_FirstChar.UseVisualStyleBackColor = true;
            // 
            // rdoStatistics_Name_FirstChar
            // 
            this.rdoStatistics_Name_FirstChar.AutoSize = true;
            this.rdoStatistics_Name_FirstChar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoStatistics_Name_FirstChar.Location = new System.Drawing.Point(26, 43);
            this.rdoStatistics_Name_FirstChar.Name = "rdoStatistics_Name_FirstChar";
            this.rdoStatistics_Name_FirstChar.Size = new System.Drawing.Size(70, 18);
            this.rdoStatistics_Name_FirstChar.TabIndex = 1;
            this.rdoStatistics_Name_FirstChar.Text = "Ký tự đầu";
            this.rdoStatistics_Name_FirstChar.TextStringID = 495;
            this.rdoStatistics_Name_FirstChar.UseVisualStyleBackColor = true;
            // 
            // rdoStatistics_Code
            // 
            this.rdoStatistics_Code.AutoSize = true;
            this.rdoStatistics_Code.Checked = true;
            this.rdoStatistics_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoStatistics_Code.Location = new System.Drawing.Point(26, 19);
            this.rdoStatistics_Code.Name = "rdoStatistics_Code";
            this.rdoStatistics_Code.Size = new System.Drawing.Size(56, 18);
            this.rdoStatistics_Code.TabIndex = 0;
            this.rdoStatistics_Code.TabStop = true;
            this.rdoStatistics_Code.Text = "Có Bar";
            this.rdoStatistics_Code.TextStringID = 348;
            this.rdoStatistics_Code.UseVisualStyleBackColor = true;
            // 
            // gBox6
            // 
            this.gBox6.Controls.Add(this.rdoOne_Time_One_Plan_Way_All_Or_Part);
            this.gBox6.Controls.Add(this.rdoOne_Time_One_Plan_Way_All);
            this.gBox6.Controls.Add(this.rdoOne_Time_One_Plan_Way_Part);
            this.gBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBox6.Location = new System.Drawing.Point(446, 335);
            this.gBox6.Name = "gBox6";
            this.gBox6.OptionBox = true;
            this.gBox6.Size = new System.Drawing.Size(426, 95);
            this.gBox6.TabIndex = 6;
            this.gBox6.TabStop = false;
            this.gBox6.Text = "Xử lý";
            this.gBox6.TextStringID = 323;
            // 
            // rdoOne_Time_One_Plan_Way_All_Or_Part
            // 
            this.rdoOne_Time_One_Plan_Way_All_Or_Part.AutoSize = true;
            this.rdoOne_Time_One_Plan_Way_All_Or_Part.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoOne_Time_One_Plan_Way_All_Or_Part.Location = new System.Drawing.Point(26, 67);
            this.rdoOne_Time_One_Plan_Way_All_Or_Part.Name = "rdoOne_Time_One_Plan_Way_All_Or_Part";
            this.rdoOne_Time_One_Plan_Way_All_Or_Part.Size = new System.Drawing.Size(57, 18);
            this.rdoOne_Time_One_Plan_Way_All_Or_Part.TabIndex = 2;
            this.rdoOne_Time_One_Plan_Way_All_Or_Part.Text = "Diễn giải";
            this.rdoOne_Time_One_Plan_Way_All_Or_Part.TextStringID = 637;
            this.rdoOne_Time_One_Plan_Way_All_Or_Part.UseVisualStyleBackColor = true;
            // 
            // rdoOne_Time_One_Plan_Way_All
            // 
            this.rdoOne_Time_One_Plan_Way_All.AutoSize = true;
            this.rdoOne_Time_One_Plan_Way_All.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoOne_Time_One_Plan_Way_All.Location = new System.Drawing.Point(26, 43);
            this.rdoOne_Time_One_Plan_Way_All.Name = "rdoOne_Time_One_Plan_Way_All";
            this.rdoOne_Time_One_Plan_Way_All.Size = new System.Drawing.Size(70, 18);
            this.rdoOne_Time_One_Plan_Way_All.TabIndex = 1;
            this.rdoOne_Time_One_Plan_Way_All.Text = "Ký tự đầu";
            this.rdoOne_Time_One_Plan_Way_All.TextStringID = 495;
            this.rdoOne_Time_One_Plan_Way_All.UseVisualStyleBackColor = true;
            // 
            // rdoOne_Time_One_Plan_Way_Part
            // 
            this.rdoOne_Time_One_Plan_Way_Part.AutoSize = true;
            this.rdoOne_Time_One_Plan_Way_Part.Checked = true;
            this.rdoOne_Time_One_Plan_Way_Part.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoOne_Time_One_Plan_Way_Part.Location = new System.Drawing.Point(26, 19);
            this.rdoOne_Time_One_Plan_Way_Part.Name = "rdoOne_Time_One_Plan_Way_Part";
            this.rdoOne_Time_One_Plan_Way_Part.Size = new System.Drawing.Size(56, 18);
            this.rdoOne_Time_One_Plan_Way_Part.TabIndex = 0;
            this.rdoOne_Time_One_Plan_Way_Part.TabStop = true;
            this.rdoOne_Time_One_Plan_Way_Part.Text = "Có Bar";
            this.rdoOne_Time_One_Plan_Way_Part.TextStringID = 348;
            this.rdoOne_Time_One_Plan_Way_Part.UseVisualStyleBackColor = true;
            // 
            // gBox9
            // 
            this.gBox9.Controls.Add(this.rdoSupply_All_CPNB_Never);
            this.gBox9.Controls.Add(this.rdoSupply_All_CPNB_Always);
            this.gBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBox9.Location = new System.Drawing.Point(446, 436);
            this.gBox9.Name = "gBox9";
            this.gBox9.OptionBox = true;
            this.gBox9.Size = new System.Drawing.Size(426, 67);
            this.gBox9.TabIndex = 8;
            this.gBox9.TabStop = false;
            this.gBox9.Text = "gBox9";
            this.gBox9.TextStringID = 338;
            // 
            // rdoSupply_All_CPNB_Never
            // 
            this.rdoSupply_All_CPNB_Never.AutoSize = true;
            this.rdoSupply_All_CPNB_Never.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoSupply_All_CPNB_Never.Location = new System.Drawing.Point(26, 43);
            this.rdoSupply_All_CPNB_Never.Name = "rdoSupply_All_CPNB_Never";
            this.rdoSupply_All_CPNB_Never.Size = new System.Drawing.Size(38, 18);
            this.rdoSupply_All_CPNB_Never.TabIndex = 1;
            this.rdoSupply_All_CPNB_Never.Text = "Cả";
            this.rdoSupply_All_CPNB_Never.TextStringID = 347;
            this.rdoSupply_All_CPNB_Never.UseVisualStyleBackColor = true;
            // 
            // rdoSupply_All_CPNB_Always
            // 
            this.rdoSupply_All_CPNB_Always.AutoSize = true;
            this.rdoSupply_All_CPNB_Always.Checked = true;
            this.rdoSupply_All_CPNB_Always.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoSupply_All_CPNB_Always.Location = new System.Drawing.Point(26, 19);
            this.rdoSupply_All_CPNB_Always.Name = "rdoSupply_All_CPNB_Always";
            this.rdoSupply_All_CPNB_Always.Size = new System.Drawing.Size(56, 18);
            this.rdoSupply_All_CPNB_Always.TabIndex = 0;
            this.rdoSupply_All_CPNB_Always.TabStop = true;
            this.rdoSupply_All_CPNB_Always.Text = "Có Bar";
            this.rdoSupply_All_CPNB_Always.TextStringID = 348;
            this.rdoSupply_All_CPNB_Always.UseVisualStyleBackColor = true;
            // 
            // gBox7
            // 
            this.gBox7.Controls.Add(this.txtTen_Str2_ID);
            this.gBox7.Controls.Add(this.lblTen_Str2_ID);
            this.gBox7.Controls.Add(this.nudDo_Lon_Max);
            this.gBox7.Controls.Add(this.txtMa_Len_Tren_Str1);
            this.gBox7.Controls.Add(this.lblMa_Len_Tren_Str1);
            this.gBox7.Controls.Add(this.label2);
            this.gBox7.Controls.Add(this.txtTen_Xuong_Duoi_Str1);
            this.gBox7.Controls.Add(this.lblTen_Xuong_Duoi_Str1);
            this.gBox7.Controls.Add(this.txtTen_Len_Tren_Str1);
            this.gBox7.Controls.Add(this.lblTen_Len_Tren_Str1);
            this.gBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBox7.Location = new System.Drawing.Point(12, 129);
            this.gBox7.Name = "gBox7";
            this.gBox7.Size = new System.Drawing.Size(860, 127);
            this.gBox7.TabIndex = 1;
            this.gBox7.TabStop = false;
            this.gBox7.Text = "Phân cấp và độ dài mã";
            this.gBox7.TextStringID = 624;
            // 
            // txtTen_Str2_ID
            // 
            this.txtTen_Str2_ID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Str2_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTen_Str2_ID.CheckTextSearched = false;
            this.txtTen_Str2_ID.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Str2_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Str2_ID.Location = new System.Drawing.Point(432, 91);
            this.txtTen_Str2_ID.MaxLength = 128;
            this.txtTen_Str2_ID.Name = "txtTen_Str2_ID";
            this.txtTen_Str2_ID.OldValue = null;
            this.txtTen_Str2_ID.Size = new System.Drawing.Size(150, 20);
            this.txtTen_Str2_ID.TabIndex = 3;
            this.txtTen_Str2_ID.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Str2_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Str2_ID.Value = resources.GetObject("txtTen_Str2_ID.Value");
            // 
            // lblTen_Str2_ID
            // 
            this.lblTen_Str2_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Str2_ID.Location = new System.Drawing.Point(312, 87);
            this.lblTen_Str2_ID.Name = "lblTen_Str2_ID";
            this.lblTen_Str2_ID.Size = new System.Drawing.Size(114, 28);
            this.lblTen_Str2_ID.TabIndex = 4;
            this.lblTen_Str2_ID.Text = "Ngôn ngữ 2";
            this.lblTen_Str2_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Str2_ID.TextStringID = 313;
            // 
            // nudDo_Lon_Max
            // 
            this.nudDo_Lon_Max.AllowNegative = false;
            this.nudDo_Lon_Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudDo_Lon_Max.Location = new System.Drawing.Point(807, 91);
            this.nudDo_Lon_Max.Name = "nudDo_Lon_Max";
            this.nudDo_Lon_Max.NumericScaleOnFocus = 0;
            this.nudDo_Lon_Max.NumericScaleOnLostFocus = 0;
            this.nudDo_Lon_Max.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDo_Lon_Max.OldValue = null;
            this.nudDo_Lon_Max.Size = new System.Drawing.Size(47, 20);
            this.nudDo_Lon_Max.TabIndex = 4;
            this.nudDo_Lon_Max.Text = "0";
            this.nudDo_Lon_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDo_Lon_Max.Value = resources.GetObject("nudDo_Lon_Max.Value");
            this.nudDo_Lon_Max.ZeroIsShown = true;
            // 
            // txtMa_Len_Tren_Str1
            // 
            this.txtMa_Len_Tren_Str1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Len_Tren_Str1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Len_Tren_Str1.CheckTextSearched = false;
            this.txtMa_Len_Tren_Str1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Len_Tren_Str1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Len_Tren_Str1.Location = new System.Drawing.Point(137, 91);
            this.txtMa_Len_Tren_Str1.MaxLength = 128;
            this.txtMa_Len_Tren_Str1.Name = "txtMa_Len_Tren_Str1";
            this.txtMa_Len_Tren_Str1.OldValue = null;
            this.txtMa_Len_Tren_Str1.Size = new System.Drawing.Size(150, 20);
            this.txtMa_Len_Tren_Str1.TabIndex = 2;
            this.txtMa_Len_Tren_Str1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Len_Tren_Str1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Len_Tren_Str1.Value = resources.GetObject("txtMa_Len_Tren_Str1.Value");
            // 
            // lblMa_Len_Tren_Str1
            // 
            this.lblMa_Len_Tren_Str1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Len_Tren_Str1.Location = new System.Drawing.Point(624, 87);
            this.lblMa_Len_Tren_Str1.Name = "lblMa_Len_Tren_Str1";
            this.lblMa_Len_Tren_Str1.Size = new System.Drawing.Size(177, 28);
            this.lblMa_Len_Tren_Str1.TabIndex = 0;
            this.lblMa_Len_Tren_Str1.Text = "Độ dài lớn nhất";
            this.lblMa_Len_Tren_Str1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Len_Tren_Str1.TextStringID = 625;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(6, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "Ký tự trên";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 310;
            // 
            // txtTen_Xuong_Duoi_Str1
            // 
            this.txtTen_Xuong_Duoi_Str1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Xuong_Duoi_Str1.CheckTextSearched = false;
            this.txtTen_Xuong_Duoi_Str1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Xuong_Duoi_Str1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Xuong_Duoi_Str1.Location = new System.Drawing.Point(137, 59);
            this.txtTen_Xuong_Duoi_Str1.MaxLength = 128;
            this.txtTen_Xuong_Duoi_Str1.Name = "txtTen_Xuong_Duoi_Str1";
            this.txtTen_Xuong_Duoi_Str1.OldValue = null;
            this.txtTen_Xuong_Duoi_Str1.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Xuong_Duoi_Str1.TabIndex = 1;
            this.txtTen_Xuong_Duoi_Str1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Xuong_Duoi_Str1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Xuong_Duoi_Str1.Value = resources.GetObject("txtTen_Xuong_Duoi_Str1.Value");
            // 
            // lblTen_Xuong_Duoi_Str1
            // 
            this.lblTen_Xuong_Duoi_Str1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Xuong_Duoi_Str1.Location = new System.Drawing.Point(6, 55);
            this.lblTen_Xuong_Duoi_Str1.Name = "lblTen_Xuong_Duoi_Str1";
            this.lblTen_Xuong_Duoi_Str1.Size = new System.Drawing.Size(125, 28);
            this.lblTen_Xuong_Duoi_Str1.TabIndex = 0;
            this.lblTen_Xuong_Duoi_Str1.Text = "Tên ký tự dưới";
            this.lblTen_Xuong_Duoi_Str1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Xuong_Duoi_Str1.TextStringID = 312;
            // 
            // txtTen_Len_Tren_Str1
            // 
            this.txtTen_Len_Tren_Str1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Len_Tren_Str1.CheckTextSearched = false;
            this.txtTen_Len_Tren_Str1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Len_Tren_Str1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Len_Tren_Str1.Location = new System.Drawing.Point(137, 27);
            this.txtTen_Len_Tren_Str1.MaxLength = 128;
            this.txtTen_Len_Tren_Str1.Name = "txtTen_Len_Tren_Str1";
            this.txtTen_Len_Tren_Str1.OldValue = null;
            this.txtTen_Len_Tren_Str1.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Len_Tren_Str1.TabIndex = 0;
            this.txtTen_Len_Tren_Str1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Len_Tren_Str1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Len_Tren_Str1.Value = resources.GetObject("txtTen_Len_Tren_Str1.Value");
            // 
            // lblTen_Len_Tren_Str1
            // 
            this.lblTen_Len_Tren_Str1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Len_Tren_Str1.Location = new System.Drawing.Point(6, 23);
            this.lblTen_Len_Tren_Str1.Name = "lblTen_Len_Tren_Str1";
            this.lblTen_Len_Tren_Str1.Size = new System.Drawing.Size(125, 28);
            this.lblTen_Len_Tren_Str1.TabIndex = 0;
            this.lblTen_Len_Tren_Str1.Text = "Tên ký tự trên";
            this.lblTen_Len_Tren_Str1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Len_Tren_Str1.TextStringID = 311;
            // 
            // gBox8
            // 
            this.gBox8.Controls.Add(this.rdoGet_Warehouse_Always);
            this.gBox8.Controls.Add(this.rdoGet_Warehouse_Never);
            this.gBox8.Controls.Add(this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider);
            this.gBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBox8.Location = new System.Drawing.Point(526, 262);
            this.gBox8.Name = "gBox8";
            this.gBox8.OptionBox = true;
            this.gBox8.Size = new System.Drawing.Size(346, 67);
            this.gBox8.TabIndex = 4;
            this.gBox8.TabStop = false;
            this.gBox8.Text = "Tự động điền vị trí kho";
            this.gBox8.TextStringID = 1584;
            // 
            // rdoGet_Warehouse_Always
            // 
            this.rdoGet_Warehouse_Always.AutoSize = true;
            this.rdoGet_Warehouse_Always.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoGet_Warehouse_Always.Location = new System.Drawing.Point(165, 19);
            this.rdoGet_Warehouse_Always.Name = "rdoGet_Warehouse_Always";
            this.rdoGet_Warehouse_Always.Size = new System.Drawing.Size(104, 18);
            this.rdoGet_Warehouse_Always.TabIndex = 1;
            this.rdoGet_Warehouse_Always.Text = "T.Đ Có vị trí";
            this.rdoGet_Warehouse_Always.TextStringID = 1586;
            this.rdoGet_Warehouse_Always.UseVisualStyleBackColor = true;
            // 
            // rdoGet_Warehouse_Never
            // 
            this.rdoGet_Warehouse_Never.AutoSize = true;
            this.rdoGet_Warehouse_Never.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoGet_Warehouse_Never.Location = new System.Drawing.Point(12, 43);
            this.rdoGet_Warehouse_Never.Name = "rdoGet_Warehouse_Never";
            this.rdoGet_Warehouse_Never.Size = new System.Drawing.Size(127, 18);
            this.rdoGet_Warehouse_Never.TabIndex = 2;
            this.rdoGet_Warehouse_Never.Text = "Không T.Đ Vị trí";
            this.rdoGet_Warehouse_Never.TextStringID = 1587;
            this.rdoGet_Warehouse_Never.UseVisualStyleBackColor = true;
            // 
            // rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider
            // 
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider.AutoSize = true;
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider.Checked = true;
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider.Location = new System.Drawing.Point(12, 19);
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider.Name = "rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider";
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider.Size = new System.Drawing.Size(71, 18);
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider.TabIndex = 0;
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider.TabStop = true;
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider.Text = "Theo C.Từ";
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider.TextStringID = 1585;
            this.rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor2
            // 
            this.AddTitleText = "Cấu trúc đa ngữ";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.gBox8);
            this.Controls.Add(this.gBox1);
            this.Controls.Add(this.gBox7);
            this.Controls.Add(this.gBox2);
            this.Controls.Add(this.gBox3);
            this.Controls.Add(this.gBox4);
            this.Controls.Add(this.gBox9);
            this.Controls.Add(this.gBox6);
            this.Controls.Add(this.gBox5);
            this.EditTitleText = "Cấu trúc đa ngữ";
            this.FirstFreeCode = "DmCt";
            this.Name = "FormDmCtEditor2";
            this.SecondFreeCode = "DmkhoHang";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Cấu trúc đa ngữ";
            this.TextStringID = 620;
            this.ThirdFreeCode = "DmQdLk";
            this.Controls.SetChildIndex(this.gBox5, 0);
            this.Controls.SetChildIndex(this.gBox6, 0);
            this.Controls.SetChildIndex(this.gBox9, 0);
            this.Controls.SetChildIndex(this.gBox4, 0);
            this.Controls.SetChildIndex(this.gBox3, 0);
            this.Controls.SetChildIndex(this.gBox2, 0);
            this.Controls.SetChildIndex(this.gBox7, 0);
            this.Controls.SetChildIndex(this.gBox1, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.gBox8, 0);
            this.gBox1.ResumeLayout(false);
            this.gBox1.PerformLayout();
            this.gBox2.ResumeLayout(false);
            this.gBox2.PerformLayout();
            this.gBox3.ResumeLayout(false);
            this.gBox3.PerformLayout();
            this.gBox4.ResumeLayout(false);
            this.gBox4.PerformLayout();
            this.gBox5.ResumeLayout(false);
            this.gBox5.PerformLayout();
            this.gBox6.ResumeLayout(false);
            this.gBox6.PerformLayout();
            this.gBox9.ResumeLayout(false);
            this.gBox9.PerformLayout();
            this.gBox7.ResumeLayout(false);
            this.gBox7.PerformLayout();
            this.gBox8.ResumeLayout(false);
            this.gBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The controls must be filled before base.OnShow runs, so the base form sees the row's
        /// values and not the designer defaults.
        /// </summary>
        public override void OnShow()
        {
            this.txtMa_Len_Tren_Str1.Value = this.LocalCurrentRow["Ma_Len_Tren_Str1"];
            this.txtTen_Xuong_Duoi_Str1.Value = this.LocalCurrentRow["Ten_Xuong_Duoi_Str1"];
            this.txtTen_Len_Tren_Str1.Value = this.LocalCurrentRow["Ten_Len_Tren_Str1"];
            this.txtMa_Str1_ID.Value = this.LocalCurrentRow["Ma_Str1_ID"];
            this.txtTen_Str1_ID.Value = this.LocalCurrentRow["Ten_Str1_ID"];
            this.txtTen_Str2_ID.Value = this.LocalCurrentRow["Ten_Str2_ID"];
            this.nudDo_Lon_Max.Value = this.LocalCurrentRow["Do_Lon_Max"];
            // Each option column must hold text that parses as a short, for example "1" becomes 1.
            // A DBNull converts to an empty string, and Convert.ToInt16 then throws a
            // FormatException.
            this.gBox2.Value = Convert.ToInt16(this.LocalCurrentRow["And_Trace_LSX"].ToString());
            this.gBox3.Value = Convert.ToInt16(this.LocalCurrentRow["And_Use_MultiDepart"].ToString());
            this.gBox8.Value = Convert.ToInt16(this.LocalCurrentRow["Get_Warehouse"].ToString());
            this.gBox6.Value = Convert.ToInt16(this.LocalCurrentRow["One_Time_One_Plan_Way_All"].ToString());
            this.gBox4.Value = Convert.ToInt16(this.LocalCurrentRow["Tabular_OnlyHavingBarcode"].ToString());
            this.gBox9.Value = Convert.ToInt16(this.LocalCurrentRow["Supply_All_CPNB"].ToString());
            this.gBox5.Value = Convert.ToInt16(this.LocalCurrentRow["Statistics"].ToString());

            base.OnShow();
        }

        /// <summary>
        /// Returns false without touching the row when any check fails.
        /// </summary>
        public override bool OnSave()
        {
            // The checks read Text, not Value, so a field holding only an empty string counts as
            // missing. Messages 189, 190 and 191 identify which field is missing.
            if (string.IsNullOrEmpty(this.txtMa_Str1_ID.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtTen_Str1_ID.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtMa_Len_Tren_Str1.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // Counts commas as the drop in length after removing them. For example, "A,B,C" has
            // length 5 and "ABC" has length 3, giving 2.
            int n_CouMa = this.txtMa_Len_Tren_Str1.Text.Length - this.txtMa_Len_Tren_Str1.Text.Replace(",", string.Empty).Length;
            int n_CouMadasua = this.txtTen_Str2_ID.Text.Length - this.txtTen_Str2_ID.Text.Replace(",", string.Empty).Length;
            int n_CouTendasua = this.txtTen_Len_Tren_Str1.Text.Length - this.txtTen_Len_Tren_Str1.Text.Replace(",", string.Empty).Length;
            int n_CouTen = this.txtTen_Xuong_Duoi_Str1.Text.Length - this.txtTen_Xuong_Duoi_Str1.Text.Replace(",", string.Empty).Length;

            // All four fields must hold the same number of commas. For example, "A,B" against "X"
            // gives 1 and 0, so the save is rejected. An empty txtTen_Str2_ID passes only when
            // txtMa_Len_Tren_Str1 contains no commas.
            if (n_CouMa != n_CouMadasua || n_CouMa != n_CouTendasua || n_CouMa != n_CouTen)
            {
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // The row is written only after every check passes. If SaveRow then fails, the row
            // keeps these new values, but AcceptChanges is not called.
            this.LocalCurrentRow["Ma_Len_Tren_Str1"] = this.txtMa_Len_Tren_Str1.Value;
            this.LocalCurrentRow["Ten_Xuong_Duoi_Str1"] = this.txtTen_Xuong_Duoi_Str1.Value;
            this.LocalCurrentRow["Ten_Len_Tren_Str1"] = this.txtTen_Len_Tren_Str1.Value;
            this.LocalCurrentRow["Ma_Str1_ID"] = this.txtMa_Str1_ID.Value;
            this.LocalCurrentRow["Ten_Str1_ID"] = this.txtTen_Str1_ID.Value;
            this.LocalCurrentRow["Ten_Str2_ID"] = this.txtTen_Str2_ID.Value;
            this.LocalCurrentRow["Do_Lon_Max"] = this.nudDo_Lon_Max.Value;
            // Each option group writes its Value back to the same column it was loaded from in
            // OnShow; the pairing must stay matched in both methods.
            this.LocalCurrentRow["And_Trace_LSX"] = this.gBox2.Value;
            this.LocalCurrentRow["And_Use_MultiDepart"] = this.gBox3.Value;
            this.LocalCurrentRow["Get_Warehouse"] = this.gBox8.Value;
            this.LocalCurrentRow["One_Time_One_Plan_Way_All"] = this.gBox6.Value;
            this.LocalCurrentRow["Tabular_OnlyHavingBarcode"] = this.gBox4.Value;
            this.LocalCurrentRow["Supply_All_CPNB"] = this.gBox9.Value;
            this.LocalCurrentRow["Statistics"] = this.gBox5.Value;

            NorvaVel.DmCtDataAccess _DmCtData = new DmCtDataAccess();

            // A true result from ShowMessage aborts the save and returns false. NewChecked is
            // passed through to SaveRow unchanged.
            if (ShowMessage(LocalCurrentRow, _DmCtData.SaveRow(NewChecked, LocalCurrentRow))) 
                return false;

            // Commits the row state in LocalTable only after a successful save, then returns the
            // base form's result.
            this.LocalTable.AcceptChanges();
            return base.OnSave();
        }

        private System.ComponentModel.IContainer components;
        private Controls.GBoxControl gBox1;
        private Controls.TextControl txtTen_Str1_ID;
        private Controls.LabelControl lblTen_Str1_ID;
        private Controls.TextControl txtMa_Str1_ID;
        private Controls.LabelControl lblMa_Str1_ID;
        /// <summary>
        /// gBox2, gBox3, gBox4, gBox5, gBox6, gBox8 and gBox9 each map to one row column through
        /// Value. gBox1 and gBox7 only group text boxes.
        /// </summary>
        private Controls.GBoxControl gBox2;
        private Controls.RdioControl rdoAnd_Trace_LSX;
        private Controls.RdioControl rdoAnd_Trace;
        private Controls.RdioControl rdoAnd_Warehouse;
        private Controls.RdioControl rdoAnd_Time;
        private Controls.GBoxControl gBox3;
        private Controls.RdioControl rdoUse_MultiDepartExt;
        private Controls.RdioControl rdoUse_1Depart;
        private Controls.GBoxControl gBox4;
        private Controls.RdioControl rdoTabular_OnlyHavingBarcode;
        private Controls.RdioControl rdoTabular_All;
        private Controls.GBoxControl gBox5;
        private Controls.RdioControl rdoStatistics_Description_FirstChar;
        private Controls.RdioControl rdoStatistics_Name_FirstChar;
        private Controls.RdioControl rdoStatistics_Code;
        private Controls.GBoxControl gBox6;
        private Controls.RdioControl rdoOne_Time_One_Plan_Way_All_Or_Part;
        private Controls.RdioControl rdoOne_Time_One_Plan_Way_All;
        private Controls.RdioControl rdoOne_Time_One_Plan_Way_Part;
        private Controls.GBoxControl gBox9;
        private Controls.RdioControl rdoSupply_All_CPNB_Always;
        private Controls.RdioControl rdoSupply_All_CPNB_Never;
        private Controls.GBoxControl gBox7;
        private Controls.TextControl txtTen_Str2_ID;
        private Controls.LabelControl lblTen_Str2_ID;
        private Controls.TextControl txtMa_Len_Tren_Str1;
        private Controls.LabelControl lblMa_Len_Tren_Str1;
        private Controls.TextNumeric nudDo_Lon_Max;
        private Controls.TextControl txtTen_Len_Tren_Str1;
        private Controls.LabelControl lblTen_Len_Tren_Str1;
        private Controls.LabelControl label2;
        private Controls.TextControl txtTen_Xuong_Duoi_Str1;
        private Controls.LabelControl lblTen_Xuong_Duoi_Str1;
        private Controls.GBoxControl gBox8;
        private Controls.RdioControl rdoGet_Warehouse_Always;
        private Controls.RdioControl rdoGet_Warehouse_Never;
        private Controls.RdioControl rdoGet_Warehouse_Basic_On_Warehouse_Of_Provider;
    }
}
