using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormVCD06CViewer : RALNOBEX.Controls.FormReportViewer
    {
        #region "Windows Form Designer generated code "

        public FormVCD06CViewer() : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            Ma_Tk.Value = string.Empty;
            Tk.Value = Ma_Tk.GetFieldData("Ten_Tk");
            Ma_Bp1.Value = EZInstance.StartWorkingDate;
            Ma_Nx.Value = EZInstance.EndWorkingDate;
        }

        public FormVCD06CViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte) : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            CurrencyIndex = pi_Loai_Tte;

            Ma_Bp1.Value = pd_Ngay_Ct1;
            Ma_Nx.Value = pd_Ngay_Ct2;

            Ma_Tk.Value = ps_Tk;
            Ma_Bp2.Value = ps_Ma_Bp;
            Ma_Hd.Value = ps_Ma_Hd;
            Ma_Nh_Dt.Value = ps_Ma_Nh_Dt;
            Ma_Dt.Value = ps_Ma_Dt;

            Tk.Value = Ma_Tk.GetFieldData("Ten_Tk");
            Nx.Value = Ma_Bp2.GetFieldData("Ten_Bp");
            Ten_Ma_Dt.Value = Ma_Hd.GetFieldData("Ten_Hd");
            Nh_Dt.Value = Ma_Nh_Dt.GetFieldData("Ten_Nh_Dt");
            Ma_Bp.Value = Ma_Dt.GetFieldData("Ten_Dt");

            OnMakeReport();

        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Windows Form Designer generated code "
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl Tk;
        private RALNOBEX.Controls.TextSearch Ma_Tk;
        private RALNOBEX.Controls.LabelControl lblMa_Tk;
        private RALNOBEX.Controls.TextControl Nh_Dt;
        private RALNOBEX.Controls.TextControl Ten_Ma_Dt;
        private RALNOBEX.Controls.TextSearch Ma_Nh_Dt;
        private RALNOBEX.Controls.TextSearch Ma_Dt;
        private RALNOBEX.Controls.LabelControl lblMa_Dt;
        private RALNOBEX.Controls.LabelControl lblMa_Nx;
        private RALNOBEX.Controls.TextDate Ma_Nx;
        private RALNOBEX.Controls.LabelControl lblMa_Bp;
        private RALNOBEX.Controls.TextDate Ma_Bp1;
        private RALNOBEX.Controls.LabelControl lblMa_Kh;
        private RALNOBEX.Controls.TextControl Nx;
        private RALNOBEX.Controls.TextControl Ma_Bp;
        private RALNOBEX.Controls.TextSearch Ma_Bp2;
        private RALNOBEX.Controls.LabelControl lblMa_Dt_2;
        private RALNOBEX.Controls.TextSearch Ma_Hd;
        private RALNOBEX.Controls.LabelControl lblMa_Hd;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD06CViewer));
            PublicClass.DynamicFontColorClass col1 = new PublicClass.DynamicFontColorClass();
            Tk = new RALNOBEX.Controls.TextControl();
            Ma_Tk = new RALNOBEX.Controls.TextSearch();
            lblMa_Tk = new RALNOBEX.Controls.LabelControl();
            Ma_Bp = new RALNOBEX.Controls.TextControl();
            Ma_Dt = new RALNOBEX.Controls.TextSearch();
            lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            lblMa_Dt_2 = new RALNOBEX.Controls.LabelControl();
            Ma_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            Nh_Dt = new RALNOBEX.Controls.TextControl();
            Ma_Nx = new RALNOBEX.Controls.TextDate();
            lblMa_Nx = new RALNOBEX.Controls.LabelControl();
            Ma_Bp1 = new RALNOBEX.Controls.TextDate();
            lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            Nx = new RALNOBEX.Controls.TextControl();
            Ten_Ma_Dt = new RALNOBEX.Controls.TextControl();
            Ma_Bp2 = new RALNOBEX.Controls.TextSearch();
            lblMa_Kh = new RALNOBEX.Controls.LabelControl();
            Ma_Hd = new RALNOBEX.Controls.TextSearch();
            lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.Nx);
            this.ReportContainer.Panel1.Controls.Add(this.Ten_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Bp2);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Kh);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Nx);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nx);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Bp1);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt_2);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.Tk);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Tk);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // Tk
            // 
            this.Tk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tk.BackColor = System.Drawing.SystemColors.Control;
            this.Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tk.CheckTextSearched = false;
            this.Tk.DisabledForeColor = Color.Blue;
            this.Tk.Enabled = false;
            this.Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Tk.ForeColor = Color.Blue;
            this.Tk.Location = new System.Drawing.Point(229, 46);
            this.Tk.Name = "Tk";
            this.Tk.OldValue = null;
            this.Tk.Size = new System.Drawing.Size(458, 13);
            this.Tk.TabIndex = 1;
            this.Tk.Value = resources.GetObject("Tk.Value");
            // 
            // Ma_Tk
            // 
            this.Ma_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Tk.CheckTextSearched = false;
            this.Ma_Tk.DisabledForeColor = Color.Empty;
            this.Ma_Tk.FieldDisplay = "Ten_Tk";
            this.Ma_Tk.FieldName = string.Empty;
            this.Ma_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Ma_Tk.FoundIsValid = true;
            this.Ma_Tk.Location = new System.Drawing.Point(123, 42);
            this.Ma_Tk.MaxLength = 32;
            this.Ma_Tk.Name = "Ma_Tk";
            this.Ma_Tk.OldValue = null;
            this.Ma_Tk.Size = new System.Drawing.Size(100, 20);
            this.Ma_Tk.TabIndex = 2;
            this.Ma_Tk.TableName = "DM_VaiTro";
            this.Ma_Tk.TextDisplay = this.Tk;
            this.Ma_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Tk.Value = resources.GetObject("Ma_Tk.Value");
            // 
            // lblMa_Tk
            // 
            this.lblMa_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMa_Tk.Location = new System.Drawing.Point(12, 38);
            this.lblMa_Tk.Name = "lblMa_Tk";
            this.lblMa_Tk.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Tk.TabIndex = 87;
            this.lblMa_Tk.Text = "43";
            this.lblMa_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Tk.TextStringID = 416;
            // 
            // Ma_Bp
            // 
            this.Ma_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ma_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.Ma_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ma_Bp.CheckTextSearched = false;
            this.Ma_Bp.DisabledForeColor = Color.Blue;
            this.Ma_Bp.Enabled = false;
            this.Ma_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Ma_Bp.ForeColor = Color.Blue;
            this.Ma_Bp.Location = new System.Drawing.Point(229, 174);
            this.Ma_Bp.Name = "Ma_Bp";
            this.Ma_Bp.OldValue = null;
            this.Ma_Bp.Size = new System.Drawing.Size(458, 13);
            this.Ma_Bp.TabIndex = 3;
            this.Ma_Bp.Value = resources.GetObject("Ma_Bp.Value");
            // 
            // Ma_Dt
            // 
            this.Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Dt.CheckTextSearched = false;
            this.Ma_Dt.DisabledForeColor = Color.Empty;
            this.Ma_Dt.EmptyIsValid = true;
            this.Ma_Dt.FieldDisplay = "Ten_Dt";
            this.Ma_Dt.FieldName = string.Empty;
            this.Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Ma_Dt.FoundIsValid = true;
            this.Ma_Dt.Location = new System.Drawing.Point(123, 170);
            this.Ma_Dt.MaxLength = 32;
            this.Ma_Dt.Name = "Ma_Dt";
            this.Ma_Dt.OldValue = null;
            this.Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.Ma_Dt.TabIndex = 6;
            this.Ma_Dt.TableName = "DM_Dt";
            this.Ma_Dt.TextDisplay = this.Ma_Bp;
            this.Ma_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Dt.Value = resources.GetObject("Ma_Dt.Value");
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 166);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Hd.TabIndex = 94;
            this.lblMa_Hd.Text = "325";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 325;
            // 
            // lblMa_Dt_2
            // 
            this.lblMa_Dt_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMa_Dt_2.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Dt_2.Name = "lblMa_Dt_2";
            this.lblMa_Dt_2.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Dt_2.TabIndex = 94;
            this.lblMa_Dt_2.Text = "1040";
            this.lblMa_Dt_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt_2.TextStringID = 1040;
            // 
            // Ma_Nh_Dt
            // 
            this.Ma_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Nh_Dt.CheckTextSearched = false;
            this.Ma_Nh_Dt.DisabledForeColor = Color.Empty;
            this.Ma_Nh_Dt.EmptyIsValid = true;
            this.Ma_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
            this.Ma_Nh_Dt.FieldName = string.Empty;
            this.Ma_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Ma_Nh_Dt.FoundIsValid = true;
            this.Ma_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.Ma_Nh_Dt.MaxLength = 32;
            this.Ma_Nh_Dt.Name = "Ma_Nh_Dt";
            this.Ma_Nh_Dt.OldValue = null;
            this.Ma_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.Ma_Nh_Dt.TabIndex = 5;
            this.Ma_Nh_Dt.TableName = "DM_Nh_Dt";
            this.Ma_Nh_Dt.TextDisplay = this.Nh_Dt;
            this.Ma_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Nh_Dt.Value = resources.GetObject("Ma_Nh_Dt.Value");
            // 
            // Nh_Dt
            // 
            this.Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nh_Dt.CheckTextSearched = false;
            this.Nh_Dt.DisabledForeColor = Color.Blue;
            this.Nh_Dt.Enabled = false;
            this.Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Nh_Dt.ForeColor = Color.Blue;
            this.Nh_Dt.Location = new System.Drawing.Point(229, 142);
            this.Nh_Dt.Name = "Nh_Dt";
            this.Nh_Dt.OldValue = null;
            this.Nh_Dt.Size = new System.Drawing.Size(458, 13);
            this.Nh_Dt.TabIndex = 5;
            this.Nh_Dt.Value = resources.GetObject("Nh_Dt.Value");
            // 
            // Ma_Nx
            // 
            this.Ma_Nx.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Ma_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Ma_Nx.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Ma_Nx.Location = new System.Drawing.Point(351, 10);
            this.Ma_Nx.Mask = "##/##/####";
            this.Ma_Nx.Name = "Ma_Nx";
            this.Ma_Nx.OldValue = null;
            this.Ma_Nx.Size = new System.Drawing.Size(100, 20);
            this.Ma_Nx.TabIndex = 1;
            this.Ma_Nx.Value = resources.GetObject("Ma_Nx.Value");
            // 
            // lblMa_Nx
            // 
            this.lblMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMa_Nx.Location = new System.Drawing.Point(245, 6);
            this.lblMa_Nx.Name = "lblMa_Nx";
            this.lblMa_Nx.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Nx.TabIndex = 97;
            this.lblMa_Nx.Text = "9";
            this.lblMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Nx.TextStringID = 272;
            // 
            // Ma_Bp1
            // 
            this.Ma_Bp1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Ma_Bp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Ma_Bp1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Ma_Bp1.Location = new System.Drawing.Point(123, 10);
            this.Ma_Bp1.Mask = "##/##/####";
            this.Ma_Bp1.Name = "Ma_Bp1";
            this.Ma_Bp1.OldValue = null;
            this.Ma_Bp1.Size = new System.Drawing.Size(100, 20);
            this.Ma_Bp1.TabIndex = 0;
            this.Ma_Bp1.Value = resources.GetObject("Ma_Bp1.Value");
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 6);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Bp.TabIndex = 98;
            this.lblMa_Bp.Text = "8";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 273;
            // 
            // Nx
            // 
            this.Nx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Nx.BackColor = System.Drawing.SystemColors.Control;
            this.Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nx.CheckTextSearched = false;
            this.Nx.DisabledForeColor = Color.Blue;
            this.Nx.Enabled = false;
            this.Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Nx.ForeColor = Color.Blue;
            this.Nx.Location = new System.Drawing.Point(229, 78);
            this.Nx.Name = "Nx";
            this.Nx.OldValue = null;
            this.Nx.Size = new System.Drawing.Size(458, 13);
            this.Nx.TabIndex = 102;
            this.Nx.Value = resources.GetObject("Nx.Value");
            // 
            // Ten_Ma_Dt
            // 
            this.Ten_Ma_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ten_Ma_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.Ten_Ma_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ten_Ma_Dt.CheckTextSearched = false;
            this.Ten_Ma_Dt.DisabledForeColor = Color.Blue;
            this.Ten_Ma_Dt.Enabled = false;
            this.Ten_Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Ten_Ma_Dt.ForeColor = Color.Blue;
            this.Ten_Ma_Dt.Location = new System.Drawing.Point(229, 110);
            this.Ten_Ma_Dt.Name = "Ten_Ma_Dt";
            this.Ten_Ma_Dt.OldValue = null;
            this.Ten_Ma_Dt.Size = new System.Drawing.Size(458, 13);
            this.Ten_Ma_Dt.TabIndex = 101;
            this.Ten_Ma_Dt.Value = resources.GetObject("Ten_Ma_Dt.Value");
            // 
            // Ma_Bp2
            // 
            this.Ma_Bp2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Bp2.CheckTextSearched = false;
            this.Ma_Bp2.DisabledForeColor = Color.Empty;
            this.Ma_Bp2.EmptyIsValid = true;
            this.Ma_Bp2.FieldDisplay = "Ten_Bp";
            this.Ma_Bp2.FieldName = string.Empty;
            this.Ma_Bp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Ma_Bp2.FoundIsValid = true;
            this.Ma_Bp2.Location = new System.Drawing.Point(123, 74);
            this.Ma_Bp2.MaxLength = 32;
            this.Ma_Bp2.Name = "Ma_Bp2";
            this.Ma_Bp2.OldValue = null;
            this.Ma_Bp2.Size = new System.Drawing.Size(100, 20);
            this.Ma_Bp2.TabIndex = 3;
            this.Ma_Bp2.TableName = "DM_Bp";
            this.Ma_Bp2.TextDisplay = this.Nx;
            this.Ma_Bp2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Bp2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Bp2.Value = resources.GetObject("Ma_Bp2.Value");
            // 
            // lblMa_Kh
            // 
            this.lblMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMa_Kh.Location = new System.Drawing.Point(12, 70);
            this.lblMa_Kh.Name = "lblMa_Kh";
            this.lblMa_Kh.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Kh.TabIndex = 104;
            this.lblMa_Kh.Text = "9933";
            this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kh.TextStringID = 323;
            // 
            // Ma_Hd
            // 
            this.Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Hd.CheckTextSearched = false;
            this.Ma_Hd.DisabledForeColor = Color.Empty;
            this.Ma_Hd.EmptyIsValid = true;
            this.Ma_Hd.FieldDisplay = "Ten_Hd";
            this.Ma_Hd.FieldName = string.Empty;
            this.Ma_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Ma_Hd.FoundIsValid = true;
            this.Ma_Hd.Location = new System.Drawing.Point(123, 106);
            this.Ma_Hd.MaxLength = 32;
            this.Ma_Hd.Name = "Ma_Hd";
            this.Ma_Hd.OldValue = null;
            this.Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.Ma_Hd.TabIndex = 4;
            this.Ma_Hd.TableName = "DM_Hd";
            this.Ma_Hd.TextDisplay = this.Ten_Ma_Dt;
            this.Ma_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Hd.Value = resources.GetObject("Ma_Hd.Value");
            // 
            // lblMa_Dt
            // 
            this.lblMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Dt.TabIndex = 103;
            this.lblMa_Dt.Text = "326";
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 324;
            // 
            // FormVCD06CViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            col1.DynamicBackColor = Color.White;
            col1.DynamicFontColor = Color.Black;
            col1.DynamicFontColorCondition = "Bold = 'True'";
            col1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(col1);
            this.Name = "FormVCD06CViewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Hd"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Hd_Pi"));

            LocalColNames = new object[][] {
                new object[] { "Ma_Bp_H", EZInstance.GetTextString(324, false) + ": " + EZInstance.GetTextString(644, true), string.Empty, null }, 
                new object[] { "Ten_Hd", EZInstance.GetTextString(324, false) + ": " + EZInstance.GetTextString(1184, false) + ": " + EZInstance.GetTextString(622, true), "Common", null }, 
                new object[] { "Ten_Hd_Pi", EZInstance.GetTextString(324, false) + ": " + EZInstance.GetTextString(1184, false) + ": " + EZInstance.GetTextString(623, true), "Common", null }, 
                new object[] { "Ten_Bp", EZInstance.GetTextString(422, true), string.Empty, null }, 
                new object[] { "Ton_Dau", EZInstance.GetTextString(1050, true), "Common", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "So_Luong", EZInstance.GetTextString(335, false) + ": " + EZInstance.GetTextString(552, true), "Common", EZInstance.TextNumericFormat.Quantity }, 
                new object[] { "So_Luong_Nhap", EZInstance.GetTextString(335, false) + ": " + EZInstance.GetTextString(1926, true), "Common", EZInstance.TextNumericFormat.Quantity }, 
                new object[] { "So_Luong_Xuat", EZInstance.GetTextString(335, false) + ": " + EZInstance.GetTextString(1927, true), "Common", EZInstance.TextNumericFormat.Quantity }, 
                new object[] { "So_Luong_Ton", EZInstance.GetTextString(335, false) + ": " + EZInstance.GetTextString(414, true), "Common", EZInstance.TextNumericFormat.Quantity }, 
                new object[] { "Ton_Cuoi", EZInstance.GetTextString(1692, true), "Common", EZInstance.TextNumericFormat.LocalAmount }
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            if (!(Ma_Bp1.Value is DateTime) || !(Ma_Nx.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)Ma_Bp1.Value;
            EZInstance.EndWorkingDate = (DateTime)Ma_Nx.Value;
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", Ma_Bp1.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", Ma_Nx.Value);

            var vdaReport = new NorvaVel.ReportDataAccess();

            LocalTable = vdaReport.VCD06_Get(EZInstance.Subsidiaries, Ma_Bp1.Value, Ma_Nx.Value, "Common", Ma_Tk.Value, Ma_Bp2.Value, Ma_Hd.Value, Ma_Nh_Dt.Value, Ma_Dt.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["txtDateFromTo"] = DateTimeString;

            if (string.IsNullOrEmpty(Ma_Tk.Value.ToString()))
            {
                StimulReport["txtConditionMa_Bp"] = string.Empty;
            }
            else
            {
                StimulReport["txtConditionMa_Bp"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(Tk.Value, Ma_Tk.GetFieldData("Ten_Tk_Pi")) + " [" + Ma_Tk.Value + "]";
            }
            
            if (string.IsNullOrEmpty(Ma_Bp2.Value.ToString()))
            {
                StimulReport["txtConditionMa_Nx"] = string.Empty;
            }
            else
            {
                StimulReport["txtConditionMa_Nx"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(Nx.Value, Ma_Bp2.GetFieldData("Ten_Bp_Pi")) + " [" + Ma_Bp2.Value + "]";
            }

            if (string.IsNullOrEmpty(Ma_Hd.Value.ToString()))
            {
                StimulReport["txtConditionMa_Hd"] = string.Empty;
            }
            else
            {
                StimulReport["txtConditionMa_Hd"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(Ten_Ma_Dt.Value, Ma_Hd.GetFieldData("Ten_Hd_Pi")) + " [" + Ma_Hd.Value + "]";
            }

            if (string.IsNullOrEmpty(Ma_Nh_Dt.Value.ToString()))
            {
                StimulReport["txtConditionNh_Dt"] = string.Empty;
            }
            else
            {
                StimulReport["txtConditionNh_Dt"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(Nh_Dt.Value, Ma_Nh_Dt.GetFieldData("Ten_Nh_Dt_Pi")) + " [" + Ma_Nh_Dt.Value + "]";
            }

            if (string.IsNullOrEmpty(Ma_Dt.Value.ToString()))
            {
                StimulReport["txtConditionMa_Dt"] = string.Empty;
            }
            else
            {
                StimulReport["txtConditionMa_Dt"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(Ma_Bp.Value, Ma_Dt.GetFieldData("Ten_Dt_Pi")) + " [" + Ma_Dt.Value + "]";
            }
        }
    }
}
