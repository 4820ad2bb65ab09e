/*
 * A Windows Forms editor that shows one data row in text boxes and option group boxes, checks the
 * input and writes it back. OnShow copies the columns of the inherited LocalCurrentRow into the
 * controls. OnSave validates the text fields, copies every control value back into the same row
 * and hands it to DmCtDataAccess.SaveRow. If that save goes through, it accepts the changes on
 * LocalTable and defers to the base OnSave. Both methods rely on state from
 * Controls.FormListEditor: LocalCurrentRow, LocalTable, NewChecked and ShowMessage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Each text or option control is paired with one column of EZInstance.ColumnName, and OnShow
    /// and OnSave walk the same pairs in opposite directions, so a new field must be added to both.
    /// </summary>
    public class FormDmCtEditor4 : Controls.FormListEditor
    {
        public FormDmCtEditor4()
        {
            // InitializeComponent runs first because it assigns literal titles; the two lines
            // after it then replace those titles with text from GetTextString(620).
            InitializeComponent();

            AddTitleText = EZInstance.GetTextString(620);
            EditTitleText = EZInstance.GetTextString(620);
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form releases its
        /// own resources.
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
        /// Copies the row into the controls first and calls base.OnShow last, so the base class
        /// sees controls that already hold the row's values.
        /// </summary>
        override public void OnShow()
        {
            txtMa_KM.Value = LocalCurrentRow[EZInstance.ColumnName.Ma_KM];
            txtBarcodesc.Value = LocalCurrentRow[EZInstance.ColumnName.Barcodesc];
            txtCt_nameen.Value = LocalCurrentRow[EZInstance.ColumnName.Ct_nameen];
            txtCt_namevn.Value = LocalCurrentRow[EZInstance.ColumnName.Ct_namevn];
            txtColor_en.Value = LocalCurrentRow[EZInstance.ColumnName.Color_en];
            txtColor_vn.Value = LocalCurrentRow[EZInstance.ColumnName.Color_vn];
            txtPrice.Value = LocalCurrentRow[EZInstance.ColumnName.Price];
            // Each option column goes through ToString and then Convert.ToInt16, so it must hold a
            // whole number in Int16 range. For example, a stored 2 becomes "2" and then 2. A
            // DBNull value gives an empty string, which makes Convert.ToInt16 throw.
            GBoxWeight.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_CanNang].ToString());
            GBoxWPackage.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Bao_bi_N].ToString());
            GBoxMa_Size.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Size].ToString());
            GBox_K.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Box_K].ToString());
            GBox_Size.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Box_Size].ToString());
            GBox_2.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Box_2].ToString());
            GBox_IH.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Box_IH].ToString());
            GBox_MD.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Box_MD].ToString());
            GBox_KH.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Box_KH].ToString());
            GBox_MAXT.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Box_MAXT].ToString());
            GBox_NHA.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Box_NHA].ToString());
            GBox_WID.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Box_WID].ToString());
            GBox_N.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Box_N].ToString());
            GBox_MENH.Value = Convert.ToInt16(LocalCurrentRow[EZInstance.ColumnName.Ma_Box_MENH].ToString());

            base.OnShow();
        }
        /// <summary>
        /// Each failed check shows a localized error and returns false before any column is
        /// written, so a rejected save leaves LocalCurrentRow as it was.
        /// </summary>
        override public bool OnSave()
        {
            // Required fields are checked on Text in this order: Ma_KM, Barcodesc, Color_en. Only
            // the first empty one is reported.
            if (string.IsNullOrEmpty(txtMa_KM.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtBarcodesc.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtColor_en.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Kiem tra ky tu '/' cua cac truong
            Int32 truong_count = txtColor_en.Text.Length - txtColor_en.Text.Replace("/", string.Empty).Length;
            Int32 en_count = txtColor_vn.Text.Length - txtColor_vn.Text.Replace("/", string.Empty).Length;
            Int32 vn_count = txtCt_nameen.Text.Length - txtCt_nameen.Text.Replace("/", string.Empty).Length;
            Int32 my_count = txtCt_namevn.Text.Length - txtCt_namevn.Text.Replace("/", string.Empty).Length;
            // Each count is the text length minus the length with every '/' removed. For example,
            // "RED/BLUE/GREEN" has 14 characters and 12 without slashes, so its count is 2. All
            // four fields must share Color_en's count, so an empty name field passes only when
            // Color_en has no '/'.
            if (truong_count != en_count ||
                truong_count != vn_count ||
                truong_count != my_count)
            {
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The write-back reads Value rather than Text and happens only after every check has
            // passed.
            LocalCurrentRow[EZInstance.ColumnName.Ma_KM] = txtMa_KM.Value;
            LocalCurrentRow[EZInstance.ColumnName.Barcodesc] = txtBarcodesc.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ct_nameen] = txtCt_nameen.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ct_namevn] = txtCt_namevn.Value;
            LocalCurrentRow[EZInstance.ColumnName.Color_en] = txtColor_en.Value;
            LocalCurrentRow[EZInstance.ColumnName.Color_vn] = txtColor_vn.Value;
            LocalCurrentRow[EZInstance.ColumnName.Price] = txtPrice.Value;
            // The option boxes' Value results are stored directly, mirroring the Int16 conversion
            // in OnShow.
            LocalCurrentRow[EZInstance.ColumnName.Ma_CanNang] = GBoxWeight.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Bao_bi_N] = GBoxWPackage.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Size] = GBoxMa_Size.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Box_K] = GBox_K.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Box_Size] = GBox_Size.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Box_2] = GBox_2.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Box_IH] = GBox_IH.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Box_MD] = GBox_MD.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Box_KH] = GBox_KH.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Box_MAXT] = GBox_MAXT.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Box_NHA] = GBox_NHA.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Box_WID] = GBox_WID.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Box_N] = GBox_N.Value;
            LocalCurrentRow[EZInstance.ColumnName.Ma_Box_MENH] = GBox_MENH.Value;

            // The result of SaveRow goes to ShowMessage; when that returns true, OnSave returns
            // false and LocalTable keeps its pending changes. Otherwise AcceptChanges marks the
            // table's rows unchanged before base.OnSave runs.
            NorvaVel.DmCtDataAccess distDa = new NorvaVel.DmCtDataAccess();
            if (ShowMessage(LocalCurrentRow, distDa.SaveRow(NewChecked, LocalCurrentRow))) return false;
            LocalTable.AcceptChanges();

            return base.OnSave();
        }

        #region Designer Code

        /// <summary>
        /// Dispose releases this container; it stays null unless something adds components to it.
        /// </summary>
        private IContainer components;
        private Controls.GBoxControl GBoxProduct;
        private Controls.TextControl txtBarcodesc;
        private Controls.LabelControl lblBarcode;
        private Controls.TextControl txtMa_KM;
        private Controls.LabelControl lblCode;
        /// <summary>
        /// Each GBoxControl field holds the RdioControl fields whose names carry its name as a
        /// prefix, and the box's Value is the number read and written as a column in OnShow and
        /// OnSave.
        /// </summary>
        private Controls.GBoxControl GBoxWeight;
        private Controls.RdioControl GBoxWeight_Rdio_1;
        private Controls.RdioControl GBoxWeight_Rdio_0;
        private Controls.RdioControl GBoxWeight_Rdio_3;
        private Controls.RdioControl GBoxWeight_Rdio_2;
        private Controls.GBoxControl GBoxWPackage;
        private Controls.RdioControl GBoxWPackage_Rdio_1;
        private Controls.RdioControl GBoxWPackage_Rdio_0;
        private Controls.GBoxControl GBox_MD;
        private Controls.GBoxControl GBox_K;
        private Controls.RdioControl GBox_K_Rdio_2;
        private Controls.RdioControl GBox_K_Rdio_1;
        private Controls.RdioControl GBox_K_Rdio_0;
        private Controls.GBoxControl GBox_Size;
        private Controls.RdioControl GBox_Size_Rdio_2;
        private Controls.RdioControl GBox_Size_Rdio_1;
        private Controls.RdioControl GBox_Size_Rdio_0;
        private Controls.GBoxControl GBox_2;
        private Controls.RdioControl GBox_2_Rdio_1;
        private Controls.RdioControl GBox_2_Rdio_0;
        private Controls.RdioControl GBox_MD_Rdio_0;
        private Controls.RdioControl GBox_MD_Rdio_1;
        private Controls.GBoxControl GBox_KH;
        private Controls.RdioControl GBox_KH_Rdio_0;
        private Controls.RdioControl GBox_KH_Rdio_1;
        private Controls.GBoxControl GBox_MAXT;
        private Controls.RdioControl GBox_MAXT_Rdio_0;
        private Controls.RdioControl GBox_MAXT_Rdio_1;
        private Controls.GBoxControl GBoxProductCode;
        private Controls.TextControl txtCt_namevn;
        private Controls.LabelControl lblCt_namevn;
        private Controls.TextControl txtCt_nameen;
        private Controls.LabelControl lblCt_nameen;
        private Controls.TextControl txtColor_en;
        private Controls.LabelControl lblColor_en;
        private Controls.TextNumeric txtPrice;
        private Controls.LabelControl lblPrice;
        private Controls.RdioControl GBox_2_Rdio_2;
        private Controls.GBoxControl GBox_WID;
        private Controls.RdioControl GBox_WID_Rdio_0;
        private Controls.RdioControl GBox_WID_Rdio_1;
        private Controls.GBoxControl GBox_MENH;
        private Controls.RdioControl GBox_MENH_Rdio_0;
        private Controls.RdioControl GBox_MENH_Rdio_1;
        private Controls.GBoxControl GBox_NHA;
        private Controls.RdioControl GBox_NHA_Rdio_0;
        private Controls.RdioControl GBox_NHA_Rdio_1;
        private Controls.GBoxControl GBox_IH;
        private Controls.RdioControl GBox_IH_Rdio_0;
        private Controls.RdioControl GBox_IH_Rdio_1;
        private Controls.TextControl txtColor_vn;
        private Controls.LabelControl lblColor_vn;
        private Controls.GBoxControl GBoxMa_Size;
        private Controls.RdioControl GBoxMa_Size_Rdio_0;
        private Controls.RdioControl GBoxMa_Size_Rdio_1;
        private Controls.RdioControl GBoxMa_Size_Rdio_2;
        private Controls.GBoxControl GBox_N;
        private Controls.RdioControl GBox_N_Rdio_0;
        private Controls.RdioControl GBox_N_Rdio_1;

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates every control, suspends layout while it sets positions, texts and tab order, and
        /// places each group box inside the form. It also sets filters and positions on txtMa_Loai1
        /// to txtMa_Loai3 and lblPhan_Loai, which this class uses without declaring. The
        /// SetChildIndex calls reorder the form's Controls collection, and layout resumes last so
        /// all settings apply in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor4));
            this.GBoxProduct = new RALNOBEX.Controls.GBoxControl();
            this.txtBarcodesc = new RALNOBEX.Controls.TextControl();
            this.lblBarcode = new RALNOBEX.Controls.LabelControl();
            this.txtMa_KM = new RALNOBEX.Controls.TextControl();
            this.lblCode = new RALNOBEX.Controls.LabelControl();
            this.GBoxWeight = new RALNOBEX.Controls.GBoxControl();
            this.GBoxWeight_Rdio_3 = new RALNOBEX.Controls.RdioControl();
            this.GBoxWeight_Rdio_2 = new RALNOBEX.Controls.RdioControl();
            this.GBoxWeight_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBoxWeight_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBoxWPackage = new RALNOBEX.Controls.GBoxControl();
            this.GBoxWPackage_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBoxWPackage_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_MD = new RALNOBEX.Controls.GBoxControl();
            this.GBox_MD_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_MD_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBox_K = new RALNOBEX.Controls.GBoxControl();
            this.GBox_K_Rdio_2 = new RALNOBEX.Controls.RdioControl();
            this.GBox_K_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBox_K_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_Size = new RALNOBEX.Controls.GBoxControl();
            this.GBox_Size_Rdio_2 = new RALNOBEX.Controls.RdioControl();
            this.GBox_Size_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBox_Size_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_2 = new RALNOBEX.Controls.GBoxControl();
            this.GBox_2_Rdio_2 = new RALNOBEX.Controls.RdioControl();
            this.GBox_2_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBox_2_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_KH = new RALNOBEX.Controls.GBoxControl();
            this.GBox_KH_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_KH_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBox_MAXT = new RALNOBEX.Controls.GBoxControl();
            this.GBox_MAXT_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_MAXT_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBoxProductCode = new RALNOBEX.Controls.GBoxControl();
            this.txtColor_vn = new RALNOBEX.Controls.TextControl();
            this.lblColor_vn = new RALNOBEX.Controls.LabelControl();
            this.txtPrice = new RALNOBEX.Controls.TextNumeric();
            this.txtColor_en = new RALNOBEX.Controls.TextControl();
            this.lblPrice = new RALNOBEX.Controls.LabelControl();
            this.lblColor_en = new RALNOBEX.Controls.LabelControl();
            this.txtCt_namevn = new RALNOBEX.Controls.TextControl();
            this.lblCt_namevn = new RALNOBEX.Controls.LabelControl();
            this.txtCt_nameen = new RALNOBEX.Controls.TextControl();
            this.lblCt_nameen = new RALNOBEX.Controls.LabelControl();
            this.GBox_WID = new RALNOBEX.Controls.GBoxControl();
            this.GBox_WID_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_WID_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBox_MENH = new RALNOBEX.Controls.GBoxControl();
            this.GBox_MENH_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_MENH_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBox_NHA = new RALNOBEX.Controls.GBoxControl();
            this.GBox_NHA_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_NHA_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBox_IH = new RALNOBEX.Controls.GBoxControl();
            this.GBox_IH_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_IH_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBoxMa_Size = new RALNOBEX.Controls.GBoxControl();
            this.GBoxMa_Size_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBoxMa_Size_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBoxMa_Size_Rdio_2 = new RALNOBEX.Controls.RdioControl();
            this.GBox_N = new RALNOBEX.Controls.GBoxControl();
            this.GBox_N_Rdio_0 = new RALNOBEX.Controls.RdioControl();
            this.GBox_N_Rdio_1 = new RALNOBEX.Controls.RdioControl();
            this.GBoxProduct.SuspendLayout();
            this.GBoxWeight.SuspendLayout();
            this.GBoxWPackage.SuspendLayout();
            this.GBox_MD.SuspendLayout();
            this.GBox_K.SuspendLayout();
            this.GBox_Size.SuspendLayout();
            this.GBox_2.SuspendLayout();
            this.GBox_KH.SuspendLayout();
            this.GBox_MAXT.SuspendLayout();
            this.GBoxProductCode.SuspendLayout();
            this.GBox_WID.SuspendLayout();
            this.GBox_MENH.SuspendLayout();
            this.GBox_NHA.SuspendLayout();
            this.GBox_IH.SuspendLayout();
            this.GBoxMa_Size.SuspendLayout();
            this.GBox_N.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "FILTERABLE=1,\'*2038285590*\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "FILTERABLE=1,\'*2038285577*\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "FILTERABLE=1,\'*2038285564*\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // GBoxProduct
            // 
            this.GBoxProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxProduct.Controls.Add(this.txtBarcodesc);
            this.GBoxProduct.Controls.Add(this.lblBarcode);
            this.GBoxProduct.Controls.Add(this.txtMa_KM);
            this.GBoxProduct.Controls.Add(this.lblCode);
            this.GBoxProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxProduct.Location = new System.Drawing.Point(12, 28);
            this.GBoxProduct.Name = "GBoxProduct";
            this.GBoxProduct.Size = new System.Drawing.Size(860, 95);
            this.GBoxProduct.TabIndex = 0;
            this.GBoxProduct.TabStop = false;
            this.GBoxProduct.Text = "Thông tin sản phẩm";
            this.GBoxProduct.TextStringID = 621;
            // 
            // txtBarcodesc
            // 
            this.txtBarcodesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcodesc.CheckTextSearched = false;
            this.txtBarcodesc.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtBarcodesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBarcodesc.Location = new System.Drawing.Point(137, 59);
            this.txtBarcodesc.MaxLength = 128;
            this.txtBarcodesc.Name = "txtBarcodesc";
            this.txtBarcodesc.OldValue = null;
            this.txtBarcodesc.Size = new System.Drawing.Size(717, 20);
            this.txtBarcodesc.TabIndex = 1;
            this.txtBarcodesc.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtBarcodesc.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtBarcodesc.Value = ((object)(resources.GetObject("txtBarcodesc.Value")));
            // 
            // lblBarcode
            // 
            this.lblBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBarcode.Location = new System.Drawing.Point(6, 55);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(125, 28);
            this.lblBarcode.TabIndex = 0;
            this.lblBarcode.Text = "Tên VN";
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBarcode.TextStringID = 623;
            // 
            // txtMa_KM
            // 
            this.txtMa_KM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_KM.CheckTextSearched = false;
            this.txtMa_KM.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_KM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_KM.Location = new System.Drawing.Point(137, 27);
            this.txtMa_KM.MaxLength = 128;
            this.txtMa_KM.Name = "txtMa_KM";
            this.txtMa_KM.OldValue = null;
            this.txtMa_KM.Size = new System.Drawing.Size(717, 20);
            this.txtMa_KM.TabIndex = 0;
            this.txtMa_KM.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtMa_KM.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_KM.Value = ((object)(resources.GetObject("txtMa_KM.Value")));
            // 
            // lblCode
            // 
            this.lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCode.Location = new System.Drawing.Point(6, 23);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(125, 28);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Tên EN";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCode.TextStringID = 622;
            // 
            // GBoxWeight
            // 
            this.GBoxWeight.Controls.Add(this.GBoxWeight_Rdio_3);
            this.GBoxWeight.Controls.Add(this.GBoxWeight_Rdio_2);
            this.GBoxWeight.Controls.Add(this.GBoxWeight_Rdio_1);
            this.GBoxWeight.Controls.Add(this.GBoxWeight_Rdio_0);
            this.GBoxWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxWeight.Location = new System.Drawing.Point(12, 262);
            this.GBoxWeight.Name = "GBoxWeight";
            this.GBoxWeight.OptionBox = true;
            this.GBoxWeight.Size = new System.Drawing.Size(314, 67);
            this.GBoxWeight.TabIndex = 2;
            this.GBoxWeight.TabStop = false;
            this.GBoxWeight.Text = "Khối lượng bao bì";
            this.GBoxWeight.TextStringID = 626;
            // 
            // GBoxWeight_Rdio_3
            // 
            this.GBoxWeight_Rdio_3.AutoSize = true;
            this.GBoxWeight_Rdio_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxWeight_Rdio_3.Location = new System.Drawing.Point(154, 43);
            this.GBoxWeight_Rdio_3.Name = "GBoxWeight_Rdio_3";
            this.GBoxWeight_Rdio_3.Size = new System.Drawing.Size(87, 18);
            this.GBoxWeight_Rdio_3.TabIndex = 3;
            this.GBoxWeight_Rdio_3.Text = "Hết mức 3";
            this.GBoxWeight_Rdio_3.TextStringID = 631;
            this.GBoxWeight_Rdio_3.UseVisualStyleBackColor = true;
            // 
            // GBoxWeight_Rdio_2
            // 
            this.GBoxWeight_Rdio_2.AutoSize = true;
            this.GBoxWeight_Rdio_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxWeight_Rdio_2.Location = new System.Drawing.Point(154, 19);
            this.GBoxWeight_Rdio_2.Name = "GBoxWeight_Rdio_2";
            this.GBoxWeight_Rdio_2.Size = new System.Drawing.Size(79, 18);
            this.GBoxWeight_Rdio_2.TabIndex = 2;
            this.GBoxWeight_Rdio_2.Text = "Hết mức 0";
            this.GBoxWeight_Rdio_2.TextStringID = 628;
            this.GBoxWeight_Rdio_2.UseVisualStyleBackColor = true;
            // 
            // GBoxWeight_Rdio_1
            // 
            this.GBoxWeight_Rdio_1.AutoSize = true;
            this.GBoxWeight_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxWeight_Rdio_1.Location = new System.Drawing.Point(12, 43);
            this.GBoxWeight_Rdio_1.Name = "GBoxWeight_Rdio_1";
            this.GBoxWeight_Rdio_1.Size = new System.Drawing.Size(72, 18);
            this.GBoxWeight_Rdio_1.TabIndex = 1;
            this.GBoxWeight_Rdio_1.Text = "Size";
            this.GBoxWeight_Rdio_1.TextStringID = 630;
            this.GBoxWeight_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBoxWeight_Rdio_0
            // 
            this.GBoxWeight_Rdio_0.AutoSize = true;
            this.GBoxWeight_Rdio_0.Checked = true;
            this.GBoxWeight_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxWeight_Rdio_0.Location = new System.Drawing.Point(12, 19);
            this.GBoxWeight_Rdio_0.Name = "GBoxWeight_Rdio_0";
            this.GBoxWeight_Rdio_0.Size = new System.Drawing.Size(63, 18);
            this.GBoxWeight_Rdio_0.TabIndex = 0;
            this.GBoxWeight_Rdio_0.TabStop = true;
            this.GBoxWeight_Rdio_0.Text = "Mới";
            this.GBoxWeight_Rdio_0.TextStringID = 627;
            this.GBoxWeight_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBoxWPackage
            // 
            this.GBoxWPackage.Controls.Add(this.GBoxWPackage_Rdio_1);
            this.GBoxWPackage.Controls.Add(this.GBoxWPackage_Rdio_0);
            this.GBoxWPackage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxWPackage.Location = new System.Drawing.Point(332, 262);
            this.GBoxWPackage.Name = "GBoxWPackage";
            this.GBoxWPackage.OptionBox = true;
            this.GBoxWPackage.Size = new System.Drawing.Size(188, 67);
            this.GBoxWPackage.TabIndex = 3;
            this.GBoxWPackage.TabStop = false;
            this.GBoxWPackage.Text = "Đơn giá trọng lượng";
            this.GBoxWPackage.TextStringID = 632;
            // 
            // GBoxWPackage_Rdio_1
            // 
            this.GBoxWPackage_Rdio_1.AutoSize = true;
            this.GBoxWPackage_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxWPackage_Rdio_1.Location = new System.Drawing.Point(12, 43);
            this.GBoxWPackage_Rdio_1.Name = "GBoxWPackage_Rdio_1";
            this.GBoxWPackage_Rdio_1.Size = new System.Drawing.Size(72, 18);
            this.GBoxWPackage_Rdio_1.TabIndex = 1;
            this.GBoxWPackage_Rdio_1.Text = "Số lượng";
            this.GBoxWPackage_Rdio_1.TextStringID = 634;
            this.GBoxWPackage_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBoxWPackage_Rdio_0
            // 
            this.GBoxWPackage_Rdio_0.AutoSize = true;
            this.GBoxWPackage_Rdio_0.Checked = true;
            this.GBoxWPackage_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxWPackage_Rdio_0.Location = new System.Drawing.Point(12, 19);
            this.GBoxWPackage_Rdio_0.Name = "GBoxWPackage_Rdio_0";
            this.GBoxWPackage_Rdio_0.Size = new System.Drawing.Size(70, 18);
            this.GBoxWPackage_Rdio_0.TabIndex = 0;
            this.GBoxWPackage_Rdio_0.TabStop = true;
            this.GBoxWPackage_Rdio_0.Text = "Khối lượng";
            this.GBoxWPackage_Rdio_0.TextStringID = 633;
            this.GBoxWPackage_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_MD
            // 
            this.GBox_MD.Controls.Add(this.GBox_MD_Rdio_0);
            this.GBox_MD.Controls.Add(this.GBox_MD_Rdio_1);
            this.GBox_MD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_MD.Location = new System.Drawing.Point(229, 436);
            this.GBox_MD.Name = "GBox_MD";
            this.GBox_MD.OptionBox = true;
            this.GBox_MD.Size = new System.Drawing.Size(210, 67);
            this.GBox_MD.TabIndex = 9;
            this.GBox_MD.TabStop = false;
            this.GBox_MD.Text = "Size trên BAO BÌ";
            this.GBox_MD.TextStringID = 378;
            // 
            // GBox_MD_Rdio_0
            // 
            this.GBox_MD_Rdio_0.AutoSize = true;
            this.GBox_MD_Rdio_0.Checked = true;
            this.GBox_MD_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_MD_Rdio_0.Location = new System.Drawing.Point(23, 19);
            this.GBox_MD_Rdio_0.Name = "GBox_MD_Rdio_0";
            this.GBox_MD_Rdio_0.Size = new System.Drawing.Size(56, 18);
            this.GBox_MD_Rdio_0.TabIndex = 0;
            this.GBox_MD_Rdio_0.TabStop = true;
            this.GBox_MD_Rdio_0.Text = "Dạng 0";
            this.GBox_MD_Rdio_0.TextStringID = 348;
            this.GBox_MD_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_MD_Rdio_1
            // 
            this.GBox_MD_Rdio_1.AutoSize = true;
            this.GBox_MD_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_MD_Rdio_1.Location = new System.Drawing.Point(23, 43);
            this.GBox_MD_Rdio_1.Name = "GBox_MD_Rdio_1";
            this.GBox_MD_Rdio_1.Size = new System.Drawing.Size(38, 18);
            this.GBox_MD_Rdio_1.TabIndex = 1;
            this.GBox_MD_Rdio_1.Text = "Size";
            this.GBox_MD_Rdio_1.TextStringID = 347;
            this.GBox_MD_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBox_K
            // 
            this.GBox_K.Controls.Add(this.GBox_K_Rdio_2);
            this.GBox_K.Controls.Add(this.GBox_K_Rdio_1);
            this.GBox_K.Controls.Add(this.GBox_K_Rdio_0);
            this.GBox_K.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_K.Location = new System.Drawing.Point(12, 335);
            this.GBox_K.Name = "GBox_K";
            this.GBox_K.OptionBox = true;
            this.GBox_K.Size = new System.Drawing.Size(282, 95);
            this.GBox_K.TabIndex = 5;
            this.GBox_K.TabStop = false;
            this.GBox_K.Text = "Dạng cấu trúc";
            this.GBox_K.TextStringID = 324;
            // 
            // GBox_K_Rdio_2
            // 
            this.GBox_K_Rdio_2.AutoSize = true;
            this.GBox_K_Rdio_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_K_Rdio_2.Location = new System.Drawing.Point(26, 67);
            this.GBox_K_Rdio_2.Name = "GBox_K_Rdio_2";
            this.GBox_K_Rdio_2.Size = new System.Drawing.Size(57, 18);
            this.GBox_K_Rdio_2.TabIndex = 2;
            this.GBox_K_Rdio_2.Text = "Dạng 2";
            this.GBox_K_Rdio_2.TextStringID = 637;
            this.GBox_K_Rdio_2.UseVisualStyleBackColor = true;
            // 
            // GBox_K_Rdio_1
            // 
            this.GBox_K_Rdio_1.AutoSize = true;
            this.GBox_K_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_K_Rdio_1.Location = new System.Drawing.Point(26, 43);
            this.GBox_K_Rdio_1.Name = "GBox_K_Rdio_1";
            this.GBox_K_Rdio_1.Size = new System.Drawing.Size(70, 18);
            this.GBox_K_Rdio_1.TabIndex = 1;
            this.GBox_K_Rdio_1.Text = "Dạng 1.2";
            this.GBox_K_Rdio_1.TextStringID = 495;
            this.GBox_K_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBox_K_Rdio_0
            // 
            this.GBox_K_Rdio_0.AutoSize = true;
            this.GBox_K_Rdio_0.Checked = true;
            this.GBox_K_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_K_Rdio_0.Location = new System.Drawing.Point(26, 19);
            this.GBox_K_Rdio_0.Name = "GBox_K_Rdio_0";
            this.GBox_K_Rdio_0.Size = new System.Drawing.Size(56, 18);
            this.GBox_K_Rdio_0.TabIndex = 0;
            this.GBox_K_Rdio_0.TabStop = true;
            this.GBox_K_Rdio_0.Text = "Dạng 0";
            this.GBox_K_Rdio_0.TextStringID = 348;
            this.GBox_K_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_Size
            // 
            this.GBox_Size.Controls.Add(this.GBox_Size_Rdio_2);
            this.GBox_Size.Controls.Add(this.GBox_Size_Rdio_1);
            this.GBox_Size.Controls.Add(this.GBox_Size_Rdio_0);
            this.GBox_Size.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_Size.Location = new System.Drawing.Point(301, 335);
            this.GBox_Size.Name = "GBox_Size";
            this.GBox_Size.OptionBox = true;
            this.GBox_Size.Size = new System.Drawing.Size(282, 95);
            this.GBox_Size.TabIndex = 6;
            this.GBox_Size.TabStop = false;
            this.GBox_Size.Text = "Hệ số kích thước";
            this.GBox_Size.TextStringID = 323;
            // 
            // GBox_Size_Rdio_2
            // 
            this.GBox_Size_Rdio_2.AutoSize = true;
            this.GBox_Size_Rdio_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_Size_Rdio_2.Location = new System.Drawing.Point(26, 67);
            this.GBox_Size_Rdio_2.Name = "GBox_Size_Rdio_2";
            this.GBox_Size_Rdio_2.Size = new System.Drawing.Size(57, 18);
            this.GBox_Size_Rdio_2.TabIndex = 2;
            this.GBox_Size_Rdio_2.Text = "Dạng 2";
            this.GBox_Size_Rdio_2.TextStringID = 637;
            this.GBox_Size_Rdio_2.UseVisualStyleBackColor = true;
            // 
            // GBox_Size_Rdio_1
            // 
            this.GBox_Size_Rdio_1.AutoSize = true;
            this.GBox_Size_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_Size_Rdio_1.Location = new System.Drawing.Point(26, 43);
            this.GBox_Size_Rdio_1.Name = "GBox_Size_Rdio_1";
            this.GBox_Size_Rdio_1.Size = new System.Drawing.Size(70, 18);
            this.GBox_Size_Rdio_1.TabIndex = 1;
            this.GBox_Size_Rdio_1.Text = "Dạng 1.2";
            this.GBox_Size_Rdio_1.TextStringID = 495;
            this.GBox_Size_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBox_Size_Rdio_0
            // 
            this.GBox_Size_Rdio_0.AutoSize = true;
            this.GBox_Size_Rdio_0.Checked = true;
            this.GBox_Size_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_Size_Rdio_0.Location = new System.Drawing.Point(26, 19);
            this.GBox_Size_Rdio_0.Name = "GBox_Size_Rdio_0";
            this.GBox_Size_Rdio_0.Size = new System.Drawing.Size(56, 18);
            this.GBox_Size_Rdio_0.TabIndex = 0;
            this.GBox_Size_Rdio_0.TabStop = true;
            this.GBox_Size_Rdio_0.Text = "Dạng 0";
            this.GBox_Size_Rdio_0.TextStringID = 348;
            this.GBox_Size_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_2
            // 
            this.GBox_2.Controls.Add(this.GBox_2_Rdio_2);
            this.GBox_2.Controls.Add(this.GBox_2_Rdio_1);
            this.GBox_2.Controls.Add(this.GBox_2_Rdio_0);
            this.GBox_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_2.Location = new System.Drawing.Point(590, 335);
            this.GBox_2.Name = "GBox_2";
            this.GBox_2.OptionBox = true;
            this.GBox_2.Size = new System.Drawing.Size(282, 95);
            this.GBox_2.TabIndex = 7;
            this.GBox_2.TabStop = false;
            this.GBox_2.Text = "Gấp 2";
            this.GBox_2.TextStringID = 363;
            // 
            // GBox_2_Rdio_2
            // 
            this.GBox_2_Rdio_2.AutoSize = true;
            this.GBox_2_Rdio_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_2_Rdio_2.Location = new System.Drawing.Point(26, 67);
            this.GBox_2_Rdio_2.Name = "GBox_2_Rdio_2";
            this.GBox_2_Rdio_2.Size = new System.Drawing.Size(57, 18);
            this.GBox_2_Rdio_2.TabIndex = 2;
            this.GBox_2_Rdio_2.Text = "Dạng 2";
            this.GBox_2_Rdio_2.TextStringID = 637;
            this.GBox_2_Rdio_2.UseVisualStyleBackColor = true;
            // 
            // GBox_2_Rdio_1
            // 
            this.GBox_2_Rdio_1.AutoSize = true;
            this.GBox_2_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_2_Rdio_1.Location = new System.Drawing.Point(26, 43);
            this.GBox_2_Rdio_1.Name = "GBox_2_Rdio_1";
            this.GBox_2_Rdio_1.Size = new System.Drawing.Size(70, 18);
            this.GBox_2_Rdio_1.TabIndex = 1;
            this.GBox_2_Rdio_1.Text = "Dạng 1.2";
            this.GBox_2_Rdio_1.TextStringID = 495;
            this.GBox_2_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBox_2_Rdio_0
            // 
            this.GBox_2_Rdio_0.AutoSize = true;
            this.GBox_2_Rdio_0.Checked = true;
            this.GBox_2_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_2_Rdio_0.Location = new System.Drawing.Point(26, 19);
            this.GBox_2_Rdio_0.Name = "GBox_2_Rdio_0";
            this.GBox_2_Rdio_0.Size = new System.Drawing.Size(56, 18);
            this.GBox_2_Rdio_0.TabIndex = 0;
            this.GBox_2_Rdio_0.TabStop = true;
            this.GBox_2_Rdio_0.Text = "Dạng 0";
            this.GBox_2_Rdio_0.TextStringID = 348;
            this.GBox_2_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_KH
            // 
            this.GBox_KH.Controls.Add(this.GBox_KH_Rdio_0);
            this.GBox_KH.Controls.Add(this.GBox_KH_Rdio_1);
            this.GBox_KH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_KH.Location = new System.Drawing.Point(446, 436);
            this.GBox_KH.Name = "GBox_KH";
            this.GBox_KH.OptionBox = true;
            this.GBox_KH.Size = new System.Drawing.Size(210, 67);
            this.GBox_KH.TabIndex = 10;
            this.GBox_KH.TabStop = false;
            this.GBox_KH.Text = "Lật";
            this.GBox_KH.TextStringID = 640;
            // 
            // GBox_KH_Rdio_0
            // 
            this.GBox_KH_Rdio_0.AutoSize = true;
            this.GBox_KH_Rdio_0.Checked = true;
            this.GBox_KH_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_KH_Rdio_0.Location = new System.Drawing.Point(23, 19);
            this.GBox_KH_Rdio_0.Name = "GBox_KH_Rdio_0";
            this.GBox_KH_Rdio_0.Size = new System.Drawing.Size(56, 18);
            this.GBox_KH_Rdio_0.TabIndex = 0;
            this.GBox_KH_Rdio_0.TabStop = true;
            this.GBox_KH_Rdio_0.Text = "Dạng 0";
            this.GBox_KH_Rdio_0.TextStringID = 348;
            this.GBox_KH_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_KH_Rdio_1
            // 
            this.GBox_KH_Rdio_1.AutoSize = true;
            this.GBox_KH_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_KH_Rdio_1.Location = new System.Drawing.Point(23, 43);
            this.GBox_KH_Rdio_1.Name = "GBox_KH_Rdio_1";
            this.GBox_KH_Rdio_1.Size = new System.Drawing.Size(38, 18);
            this.GBox_KH_Rdio_1.TabIndex = 1;
            this.GBox_KH_Rdio_1.Text = "Size";
            this.GBox_KH_Rdio_1.TextStringID = 347;
            this.GBox_KH_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBox_MAXT
            // 
            this.GBox_MAXT.Controls.Add(this.GBox_MAXT_Rdio_0);
            this.GBox_MAXT.Controls.Add(this.GBox_MAXT_Rdio_1);
            this.GBox_MAXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_MAXT.Location = new System.Drawing.Point(663, 436);
            this.GBox_MAXT.Name = "GBox_MAXT";
            this.GBox_MAXT.OptionBox = true;
            this.GBox_MAXT.Size = new System.Drawing.Size(209, 67);
            this.GBox_MAXT.TabIndex = 11;
            this.GBox_MAXT.TabStop = false;
            this.GBox_MAXT.Text = "Size";
            this.GBox_MAXT.TextStringID = 381;
            // 
            // GBox_MAXT_Rdio_0
            // 
            this.GBox_MAXT_Rdio_0.AutoSize = true;
            this.GBox_MAXT_Rdio_0.Checked = true;
            this.GBox_MAXT_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_MAXT_Rdio_0.Location = new System.Drawing.Point(23, 19);
            this.GBox_MAXT_Rdio_0.Name = "GBox_MAXT_Rdio_0";
            this.GBox_MAXT_Rdio_0.Size = new System.Drawing.Size(56, 18);
            this.GBox_MAXT_Rdio_0.TabIndex = 0;
            this.GBox_MAXT_Rdio_0.TabStop = true;
            this.GBox_MAXT_Rdio_0.Text = "Dạng 0";
            this.GBox_MAXT_Rdio_0.TextStringID = 348;
            this.GBox_MAXT_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_MAXT_Rdio_1
            // 
            this.GBox_MAXT_Rdio_1.AutoSize = true;
            this.GBox_MAXT_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_MAXT_Rdio_1.Location = new System.Drawing.Point(23, 43);
            this.GBox_MAXT_Rdio_1.Name = "GBox_MAXT_Rdio_1";
            this.GBox_MAXT_Rdio_1.Size = new System.Drawing.Size(38, 18);
            this.GBox_MAXT_Rdio_1.TabIndex = 1;
            this.GBox_MAXT_Rdio_1.Text = "Size";
            this.GBox_MAXT_Rdio_1.TextStringID = 347;
            this.GBox_MAXT_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBoxProductCode
            // 
            this.GBoxProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxProductCode.Controls.Add(this.txtColor_vn);
            this.GBoxProductCode.Controls.Add(this.lblColor_vn);
            this.GBoxProductCode.Controls.Add(this.txtPrice);
            this.GBoxProductCode.Controls.Add(this.txtColor_en);
            this.GBoxProductCode.Controls.Add(this.lblPrice);
            this.GBoxProductCode.Controls.Add(this.lblColor_en);
            this.GBoxProductCode.Controls.Add(this.txtCt_namevn);
            this.GBoxProductCode.Controls.Add(this.lblCt_namevn);
            this.GBoxProductCode.Controls.Add(this.txtCt_nameen);
            this.GBoxProductCode.Controls.Add(this.lblCt_nameen);
            this.GBoxProductCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxProductCode.Location = new System.Drawing.Point(12, 129);
            this.GBoxProductCode.Name = "GBoxProductCode";
            this.GBoxProductCode.Size = new System.Drawing.Size(860, 127);
            this.GBoxProductCode.TabIndex = 1;
            this.GBoxProductCode.TabStop = false;
            this.GBoxProductCode.Text = "Mã nhận diện";
            this.GBoxProductCode.TextStringID = 624;
            // 
            // txtColor_vn
            // 
            this.txtColor_vn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtColor_vn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColor_vn.CheckTextSearched = false;
            this.txtColor_vn.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtColor_vn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtColor_vn.Location = new System.Drawing.Point(432, 91);
            this.txtColor_vn.MaxLength = 128;
            this.txtColor_vn.Name = "txtColor_vn";
            this.txtColor_vn.OldValue = null;
            this.txtColor_vn.Size = new System.Drawing.Size(150, 20);
            this.txtColor_vn.TabIndex = 3;
            this.txtColor_vn.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtColor_vn.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtColor_vn.Value = ((object)(resources.GetObject("txtColor_vn.Value")));
            // 
            // lblColor_vn
            // 
            this.lblColor_vn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblColor_vn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColor_vn.Location = new System.Drawing.Point(312, 87);
            this.lblColor_vn.Name = "lblColor_vn";
            this.lblColor_vn.Size = new System.Drawing.Size(114, 28);
            this.lblColor_vn.TabIndex = 4;
            this.lblColor_vn.Text = "Mã mệnh giá";
            this.lblColor_vn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblColor_vn.TextStringID = 313;
            // 
            // txtPrice
            // 
            this.txtPrice.AllowNegative = false;
            this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPrice.Location = new System.Drawing.Point(807, 91);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.NumericScaleOnFocus = 0;
            this.txtPrice.NumericScaleOnLostFocus = 0;
            this.txtPrice.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrice.OldValue = null;
            this.txtPrice.Size = new System.Drawing.Size(47, 20);
            this.txtPrice.TabIndex = 4;
            this.txtPrice.Text = "0";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.Value = ((object)(resources.GetObject("txtPrice.Value")));
            this.txtPrice.ZeroIsShown = true;
            // 
            // txtColor_en
            // 
            this.txtColor_en.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtColor_en.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColor_en.CheckTextSearched = false;
            this.txtColor_en.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtColor_en.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtColor_en.Location = new System.Drawing.Point(137, 91);
            this.txtColor_en.MaxLength = 128;
            this.txtColor_en.Name = "txtColor_en";
            this.txtColor_en.OldValue = null;
            this.txtColor_en.Size = new System.Drawing.Size(150, 20);
            this.txtColor_en.TabIndex = 2;
            this.txtColor_en.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtColor_en.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtColor_en.Value = ((object)(resources.GetObject("txtColor_en.Value")));
            // 
            // lblPrice
            // 
            this.lblPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPrice.Location = new System.Drawing.Point(624, 87);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(177, 28);
            this.lblPrice.TabIndex = 0;
            this.lblPrice.Text = "Đơn giá trọng lượng";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrice.TextStringID = 625;
            // 
            // lblColor_en
            // 
            this.lblColor_en.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColor_en.Location = new System.Drawing.Point(6, 87);
            this.lblColor_en.Name = "lblColor_en";
            this.lblColor_en.Size = new System.Drawing.Size(125, 28);
            this.lblColor_en.TabIndex = 0;
            this.lblColor_en.Text = "PO vàng";
            this.lblColor_en.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblColor_en.TextStringID = 310;
            // 
            // txtCt_namevn
            // 
            this.txtCt_namevn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCt_namevn.CheckTextSearched = false;
            this.txtCt_namevn.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCt_namevn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCt_namevn.Location = new System.Drawing.Point(137, 59);
            this.txtCt_namevn.MaxLength = 128;
            this.txtCt_namevn.Name = "txtCt_namevn";
            this.txtCt_namevn.OldValue = null;
            this.txtCt_namevn.Size = new System.Drawing.Size(717, 20);
            this.txtCt_namevn.TabIndex = 1;
            this.txtCt_namevn.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtCt_namevn.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCt_namevn.Value = ((object)(resources.GetObject("txtCt_namevn.Value")));
            // 
            // lblCt_namevn
            // 
            this.lblCt_namevn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCt_namevn.Location = new System.Drawing.Point(6, 55);
            this.lblCt_namevn.Name = "lblCt_namevn";
            this.lblCt_namevn.Size = new System.Drawing.Size(125, 28);
            this.lblCt_namevn.TabIndex = 0;
            this.lblCt_namevn.Text = "Mã APP";
            this.lblCt_namevn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCt_namevn.TextStringID = 312;
            // 
            // txtCt_nameen
            // 
            this.txtCt_nameen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCt_nameen.CheckTextSearched = false;
            this.txtCt_nameen.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCt_nameen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCt_nameen.Location = new System.Drawing.Point(137, 27);
            this.txtCt_nameen.MaxLength = 128;
            this.txtCt_nameen.Name = "txtCt_nameen";
            this.txtCt_nameen.OldValue = null;
            this.txtCt_nameen.Size = new System.Drawing.Size(717, 20);
            this.txtCt_nameen.TabIndex = 0;
            this.txtCt_nameen.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtCt_nameen.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCt_nameen.Value = ((object)(resources.GetObject("txtCt_nameen.Value")));
            // 
            // lblCt_nameen
            // 
            this.lblCt_nameen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCt_nameen.Location = new System.Drawing.Point(6, 23);
            this.lblCt_nameen.Name = "lblCt_nameen";
            this.lblCt_nameen.Size = new System.Drawing.Size(125, 28);
            this.lblCt_nameen.TabIndex = 0;
            this.lblCt_nameen.Text = "Size";
            this.lblCt_nameen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCt_nameen.TextStringID = 311;
            // 
            // GBox_WID
            // 
            this.GBox_WID.Controls.Add(this.GBox_WID_Rdio_0);
            this.GBox_WID.Controls.Add(this.GBox_WID_Rdio_1);
            this.GBox_WID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_WID.Location = new System.Drawing.Point(446, 509);
            this.GBox_WID.Name = "GBox_WID";
            this.GBox_WID.OptionBox = true;
            this.GBox_WID.Size = new System.Drawing.Size(210, 67);
            this.GBox_WID.TabIndex = 14;
            this.GBox_WID.TabStop = false;
            this.GBox_WID.Text = "WID";
            this.GBox_WID.TextStringID = 641;
            // 
            // GBox_WID_Rdio_0
            // 
            this.GBox_WID_Rdio_0.AutoSize = true;
            this.GBox_WID_Rdio_0.Checked = true;
            this.GBox_WID_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_WID_Rdio_0.Location = new System.Drawing.Point(23, 19);
            this.GBox_WID_Rdio_0.Name = "GBox_WID_Rdio_0";
            this.GBox_WID_Rdio_0.Size = new System.Drawing.Size(56, 18);
            this.GBox_WID_Rdio_0.TabIndex = 0;
            this.GBox_WID_Rdio_0.TabStop = true;
            this.GBox_WID_Rdio_0.Text = "Dạng 0";
            this.GBox_WID_Rdio_0.TextStringID = 348;
            this.GBox_WID_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_WID_Rdio_1
            // 
            this.GBox_WID_Rdio_1.AutoSize = true;
            this.GBox_WID_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_WID_Rdio_1.Location = new System.Drawing.Point(23, 43);
            this.GBox_WID_Rdio_1.Name = "GBox_WID_Rdio_1";
            this.GBox_WID_Rdio_1.Size = new System.Drawing.Size(38, 18);
            this.GBox_WID_Rdio_1.TabIndex = 1;
            this.GBox_WID_Rdio_1.Text = "Size";
            this.GBox_WID_Rdio_1.TextStringID = 347;
            this.GBox_WID_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBox_MENH
            // 
            this.GBox_MENH.Controls.Add(this.GBox_MENH_Rdio_0);
            this.GBox_MENH.Controls.Add(this.GBox_MENH_Rdio_1);
            this.GBox_MENH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_MENH.Location = new System.Drawing.Point(663, 509);
            this.GBox_MENH.Name = "GBox_MENH";
            this.GBox_MENH.OptionBox = true;
            this.GBox_MENH.Size = new System.Drawing.Size(209, 67);
            this.GBox_MENH.TabIndex = 15;
            this.GBox_MENH.TabStop = false;
            this.GBox_MENH.Text = "Lật";
            this.GBox_MENH.TextStringID = 642;
            // 
            // GBox_MENH_Rdio_0
            // 
            this.GBox_MENH_Rdio_0.AutoSize = true;
            this.GBox_MENH_Rdio_0.Checked = true;
            this.GBox_MENH_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_MENH_Rdio_0.Location = new System.Drawing.Point(23, 19);
            this.GBox_MENH_Rdio_0.Name = "GBox_MENH_Rdio_0";
            this.GBox_MENH_Rdio_0.Size = new System.Drawing.Size(70, 18);
            this.GBox_MENH_Rdio_0.TabIndex = 0;
            this.GBox_MENH_Rdio_0.TabStop = true;
            this.GBox_MENH_Rdio_0.Text = "Dạng 1.2";
            this.GBox_MENH_Rdio_0.TextStringID = 495;
            this.GBox_MENH_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_MENH_Rdio_1
            // 
            this.GBox_MENH_Rdio_1.AutoSize = true;
            this.GBox_MENH_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_MENH_Rdio_1.Location = new System.Drawing.Point(23, 43);
            this.GBox_MENH_Rdio_1.Name = "GBox_MENH_Rdio_1";
            this.GBox_MENH_Rdio_1.Size = new System.Drawing.Size(57, 18);
            this.GBox_MENH_Rdio_1.TabIndex = 1;
            this.GBox_MENH_Rdio_1.Text = "Dạng 2";
            this.GBox_MENH_Rdio_1.TextStringID = 637;
            this.GBox_MENH_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBox_NHA
            // 
            this.GBox_NHA.Controls.Add(this.GBox_NHA_Rdio_0);
            this.GBox_NHA.Controls.Add(this.GBox_NHA_Rdio_1);
            this.GBox_NHA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_NHA.Location = new System.Drawing.Point(229, 509);
            this.GBox_NHA.Name = "GBox_NHA";
            this.GBox_NHA.OptionBox = true;
            this.GBox_NHA.Size = new System.Drawing.Size(210, 67);
            this.GBox_NHA.TabIndex = 13;
            this.GBox_NHA.TabStop = false;
            this.GBox_NHA.Text = "Đánh số tự động";
            this.GBox_NHA.TextStringID = 338;
            // 
            // GBox_NHA_Rdio_0
            // 
            this.GBox_NHA_Rdio_0.AutoSize = true;
            this.GBox_NHA_Rdio_0.Checked = true;
            this.GBox_NHA_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_NHA_Rdio_0.Location = new System.Drawing.Point(23, 19);
            this.GBox_NHA_Rdio_0.Name = "GBox_NHA_Rdio_0";
            this.GBox_NHA_Rdio_0.Size = new System.Drawing.Size(56, 18);
            this.GBox_NHA_Rdio_0.TabIndex = 0;
            this.GBox_NHA_Rdio_0.TabStop = true;
            this.GBox_NHA_Rdio_0.Text = "Dạng 0";
            this.GBox_NHA_Rdio_0.TextStringID = 348;
            this.GBox_NHA_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_NHA_Rdio_1
            // 
            this.GBox_NHA_Rdio_1.AutoSize = true;
            this.GBox_NHA_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_NHA_Rdio_1.Location = new System.Drawing.Point(23, 43);
            this.GBox_NHA_Rdio_1.Name = "GBox_NHA_Rdio_1";
            this.GBox_NHA_Rdio_1.Size = new System.Drawing.Size(38, 18);
            this.GBox_NHA_Rdio_1.TabIndex = 1;
            this.GBox_NHA_Rdio_1.Text = "Size";
            this.GBox_NHA_Rdio_1.TextStringID = 347;
            this.GBox_NHA_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBox_IH
            // 
            this.GBox_IH.Controls.Add(this.GBox_IH_Rdio_0);
            this.GBox_IH.Controls.Add(this.GBox_IH_Rdio_1);
            this.GBox_IH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_IH.Location = new System.Drawing.Point(12, 436);
            this.GBox_IH.Name = "GBox_IH";
            this.GBox_IH.OptionBox = true;
            this.GBox_IH.Size = new System.Drawing.Size(210, 67);
            this.GBox_IH.TabIndex = 8;
            this.GBox_IH.TabStop = false;
            this.GBox_IH.Text = "IH";
            this.GBox_IH.TextStringID = 463;
            // 
            // GBox_IH_Rdio_0
            // 
            this.GBox_IH_Rdio_0.AutoSize = true;
            this.GBox_IH_Rdio_0.Checked = true;
            this.GBox_IH_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_IH_Rdio_0.Location = new System.Drawing.Point(23, 19);
            this.GBox_IH_Rdio_0.Name = "GBox_IH_Rdio_0";
            this.GBox_IH_Rdio_0.Size = new System.Drawing.Size(56, 18);
            this.GBox_IH_Rdio_0.TabIndex = 0;
            this.GBox_IH_Rdio_0.TabStop = true;
            this.GBox_IH_Rdio_0.Text = "Dạng 0";
            this.GBox_IH_Rdio_0.TextStringID = 348;
            this.GBox_IH_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_IH_Rdio_1
            // 
            this.GBox_IH_Rdio_1.AutoSize = true;
            this.GBox_IH_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_IH_Rdio_1.Location = new System.Drawing.Point(23, 43);
            this.GBox_IH_Rdio_1.Name = "GBox_IH_Rdio_1";
            this.GBox_IH_Rdio_1.Size = new System.Drawing.Size(38, 18);
            this.GBox_IH_Rdio_1.TabIndex = 1;
            this.GBox_IH_Rdio_1.Text = "Size";
            this.GBox_IH_Rdio_1.TextStringID = 347;
            this.GBox_IH_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBoxMa_Size
            // 
            this.GBoxMa_Size.Controls.Add(this.GBoxMa_Size_Rdio_0);
            this.GBoxMa_Size.Controls.Add(this.GBoxMa_Size_Rdio_1);
            this.GBoxMa_Size.Controls.Add(this.GBoxMa_Size_Rdio_2);
            this.GBoxMa_Size.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxMa_Size.Location = new System.Drawing.Point(526, 262);
            this.GBoxMa_Size.Name = "GBoxMa_Size";
            this.GBoxMa_Size.OptionBox = true;
            this.GBoxMa_Size.Size = new System.Drawing.Size(346, 67);
            this.GBoxMa_Size.TabIndex = 4;
            this.GBoxMa_Size.TabStop = false;
            this.GBoxMa_Size.Text = "MD";
            this.GBoxMa_Size.TextStringID = 1584;
            // 
            // GBoxMa_Size_Rdio_0
            // 
            this.GBoxMa_Size_Rdio_0.AutoSize = true;
            this.GBoxMa_Size_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxMa_Size_Rdio_0.Location = new System.Drawing.Point(165, 19);
            this.GBoxMa_Size_Rdio_0.Name = "GBoxMa_Size_Rdio_0";
            this.GBoxMa_Size_Rdio_0.Size = new System.Drawing.Size(104, 18);
            this.GBoxMa_Size_Rdio_0.TabIndex = 1;
            this.GBoxMa_Size_Rdio_0.Text = "Khóa/ Drawtape";
            this.GBoxMa_Size_Rdio_0.TextStringID = 1586;
            this.GBoxMa_Size_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBoxMa_Size_Rdio_1
            // 
            this.GBoxMa_Size_Rdio_1.AutoSize = true;
            this.GBoxMa_Size_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxMa_Size_Rdio_1.Location = new System.Drawing.Point(12, 43);
            this.GBoxMa_Size_Rdio_1.Name = "GBoxMa_Size_Rdio_1";
            this.GBoxMa_Size_Rdio_1.Size = new System.Drawing.Size(127, 18);
            this.GBoxMa_Size_Rdio_1.TabIndex = 2;
            this.GBoxMa_Size_Rdio_1.Text = "Dây/ Crochetable";
            this.GBoxMa_Size_Rdio_1.TextStringID = 1587;
            this.GBoxMa_Size_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // GBoxMa_Size_Rdio_2
            // 
            this.GBoxMa_Size_Rdio_2.AutoSize = true;
            this.GBoxMa_Size_Rdio_2.Checked = true;
            this.GBoxMa_Size_Rdio_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxMa_Size_Rdio_2.Location = new System.Drawing.Point(12, 19);
            this.GBoxMa_Size_Rdio_2.Name = "GBoxMa_Size_Rdio_2";
            this.GBoxMa_Size_Rdio_2.Size = new System.Drawing.Size(71, 18);
            this.GBoxMa_Size_Rdio_2.TabIndex = 0;
            this.GBoxMa_Size_Rdio_2.TabStop = true;
            this.GBoxMa_Size_Rdio_2.Text = "None - MD";
            this.GBoxMa_Size_Rdio_2.TextStringID = 1585;
            this.GBoxMa_Size_Rdio_2.UseVisualStyleBackColor = true;
            // 
            // GBox_N
            // 
            this.GBox_N.Controls.Add(this.GBox_N_Rdio_0);
            this.GBox_N.Controls.Add(this.GBox_N_Rdio_1);
            this.GBox_N.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_N.Location = new System.Drawing.Point(12, 509);
            this.GBox_N.Name = "GBox_N";
            this.GBox_N.OptionBox = true;
            this.GBox_N.Size = new System.Drawing.Size(210, 67);
            this.GBox_N.TabIndex = 12;
            this.GBox_N.TabStop = false;
            this.GBox_N.Text = "N";
            this.GBox_N.TextStringID = 1698;
            // 
            // GBox_N_Rdio_0
            // 
            this.GBox_N_Rdio_0.AutoSize = true;
            this.GBox_N_Rdio_0.Checked = true;
            this.GBox_N_Rdio_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_N_Rdio_0.Location = new System.Drawing.Point(23, 19);
            this.GBox_N_Rdio_0.Name = "GBox_N_Rdio_0";
            this.GBox_N_Rdio_0.Size = new System.Drawing.Size(56, 18);
            this.GBox_N_Rdio_0.TabIndex = 0;
            this.GBox_N_Rdio_0.TabStop = true;
            this.GBox_N_Rdio_0.Text = "Dạng 0";
            this.GBox_N_Rdio_0.TextStringID = 348;
            this.GBox_N_Rdio_0.UseVisualStyleBackColor = true;
            // 
            // GBox_N_Rdio_1
            // 
            this.GBox_N_Rdio_1.AutoSize = true;
            this.GBox_N_Rdio_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBox_N_Rdio_1.Location = new System.Drawing.Point(23, 43);
            this.GBox_N_Rdio_1.Name = "GBox_N_Rdio_1";
            this.GBox_N_Rdio_1.Size = new System.Drawing.Size(38, 18);
            this.GBox_N_Rdio_1.TabIndex = 1;
            this.GBox_N_Rdio_1.Text = "Size";
            this.GBox_N_Rdio_1.TextStringID = 347;
            this.GBox_N_Rdio_1.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor4
            // 
            this.AddTitleText = "Thông tin sản phẩm - Editor";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.GBox_N);
            this.Controls.Add(this.GBoxMa_Size);
            this.Controls.Add(this.GBoxProduct);
            this.Controls.Add(this.GBoxProductCode);
            this.Controls.Add(this.GBox_K);
            this.Controls.Add(this.GBoxWeight);
            this.Controls.Add(this.GBoxWPackage);
            this.Controls.Add(this.GBox_Size);
            this.Controls.Add(this.GBox_WID);
            this.Controls.Add(this.GBox_NHA);
            this.Controls.Add(this.GBox_IH);
            this.Controls.Add(this.GBox_MAXT);
            this.Controls.Add(this.GBox_KH);
            this.Controls.Add(this.GBox_MD);
            this.Controls.Add(this.GBox_2);
            this.Controls.Add(this.GBox_MENH);
            this.EditTitleText = "Thông tin sản phẩm - Editor";
            this.FirstFreeCode = "2038371272";
            this.Name = "FormMa_KMEditor";
            this.SecondFreeCode = "2038371205";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Thông tin sản phẩm - Editor";
            this.TextStringID = 620;
            this.ThirdFreeCode = "2038371299";
            this.Controls.SetChildIndex(this.GBox_MENH, 0);
            this.Controls.SetChildIndex(this.GBox_2, 0);
            this.Controls.SetChildIndex(this.GBox_MD, 0);
            this.Controls.SetChildIndex(this.GBox_KH, 0);
            this.Controls.SetChildIndex(this.GBox_MAXT, 0);
            this.Controls.SetChildIndex(this.GBox_IH, 0);
            this.Controls.SetChildIndex(this.GBox_NHA, 0);
            this.Controls.SetChildIndex(this.GBox_WID, 0);
            this.Controls.SetChildIndex(this.GBox_Size, 0);
            this.Controls.SetChildIndex(this.GBoxWPackage, 0);
            this.Controls.SetChildIndex(this.GBoxWeight, 0);
            this.Controls.SetChildIndex(this.GBox_K, 0);
            this.Controls.SetChildIndex(this.GBoxProductCode, 0);
            this.Controls.SetChildIndex(this.GBoxProduct, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.GBoxMa_Size, 0);
            this.Controls.SetChildIndex(this.GBox_N, 0);
            this.GBoxProduct.ResumeLayout(false);
            this.GBoxProduct.PerformLayout();
            this.GBoxWeight.ResumeLayout(false);
            this.GBoxWeight.PerformLayout();
            this.GBoxWPackage.ResumeLayout(false);
            this.GBoxWPackage.PerformLayout();
            this.GBox_MD.ResumeLayout(false);
            this.GBox_MD.PerformLayout();
            this.GBox_K.ResumeLayout(false);
            this.GBox_K.PerformLayout();
            this.GBox_Size.ResumeLayout(false);
            this.GBox_Size.PerformLayout();
            this.GBox_2.ResumeLayout(false);
            this.GBox_2.PerformLayout();
            this.GBox_KH.ResumeLayout(false);
            this.GBox_KH.PerformLayout();
            this.GBox_MAXT.ResumeLayout(false);
            this.GBox_MAXT.PerformLayout();
            this.GBoxProductCode.ResumeLayout(false);
            this.GBoxProductCode.PerformLayout();
            this.GBox_WID.ResumeLayout(false);
            this.GBox_WID.PerformLayout();
            this.GBox_MENH.ResumeLayout(false);
            this.GBox_MENH.PerformLayout();
            this.GBox_NHA.ResumeLayout(false);
            this.GBox_NHA.PerformLayout();
            this.GBox_IH.ResumeLayout(false);
            this.GBox_IH.PerformLayout();
            this.GBoxMa_Size.ResumeLayout(false);
            this.GBoxMa_Size.PerformLayout();
            this.GBox_N.ResumeLayout(false);
            this.GBox_N.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
