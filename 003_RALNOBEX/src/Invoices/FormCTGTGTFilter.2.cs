/*
 * Presents a dialog of invoice search criteria: date and number ranges, account and lookup codes,
 * amount range, currency, description and note text, three type pickers and three option groups.
 * Callers set the public properties before showing the form and read them back after it closes,
 * checking CheckAccepted to tell a confirmed choice from a cancel. Each TextSearch box is given a
 * TableName, a FieldDisplay column and a TextDisplay box beside it. Reading either date property
 * also copies the date into the shared EZInstance working dates. The invoice-type box and its
 * label stay hidden unless IsEInvoice is set true.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Form Select View Filter
    /// </summary>
    public class FormCTGTGTFilter : RALNOBEX.Controls.FormControl
    {
        #region Field
        /// <summary>
        /// Starts false and is set true only by ShowTableId, so closing through the Cancel button
        /// or Escape leaves it false.
        /// </summary>
        private bool m_CheckAccepted = false;
        #endregion

        #region Form Designer

        /// <summary>
        /// Designer container. It stays null unless components are added to it, which is why
        /// Dispose checks for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextDate txtNgay_Ct1;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.TextDate txtNgay_Ct2;
        private RALNOBEX.Controls.TextControl txtSo_Ct1;
        private RALNOBEX.Controls.TextControl txtSo_Ct2;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.LabelControl labelControl4;
        private RALNOBEX.Controls.TextControl txtNgay_Ct1Name;
        private RALNOBEX.Controls.TextSearch txtTk;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.GBoxControl grbFilter;
        private RALNOBEX.Controls.RdioControl radFilterBy;
        private RALNOBEX.Controls.RdioControl radNotFilterBy;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.TextSearch txtTk_Du;
        private RALNOBEX.Controls.TextNumeric txtTien1;
        private RALNOBEX.Controls.LabelControl labelControl7;
        private RALNOBEX.Controls.TextNumeric txtTien2;
        private RALNOBEX.Controls.LabelControl labelControl8;
        private RALNOBEX.Controls.GBoxControl grbLocked;
        private RALNOBEX.Controls.RdioControl radAll2;
        private RALNOBEX.Controls.RdioControl radUnlocked;
        private RALNOBEX.Controls.RdioControl radLocked;
        private RALNOBEX.Controls.GBoxControl grbPosted;
        private RALNOBEX.Controls.RdioControl radAll;
        private RALNOBEX.Controls.RdioControl radUnPosted;
        private RALNOBEX.Controls.RdioControl radPosted;
        private RALNOBEX.Controls.LabelControl labelControl9;
        private RALNOBEX.Controls.TextOption txtMa_Tte;
        private RALNOBEX.Controls.LabelControl labelControl10;
        private RALNOBEX.Controls.TextSearch txtMa_Km;
        private RALNOBEX.Controls.TextControl txtMa_KMName;
        private RALNOBEX.Controls.LabelControl labelControl11;
        private RALNOBEX.Controls.TextSearch txtMa_BP;
        private RALNOBEX.Controls.TextControl txtMa_BPName;
        private RALNOBEX.Controls.LabelControl labelControl12;
        private RALNOBEX.Controls.TextSearch txtMa_NVBH;
        private RALNOBEX.Controls.TextControl txtMa_NVBHName;
        private RALNOBEX.Controls.LabelControl labelControl13;
        private RALNOBEX.Controls.TextSearch txtMa_NVGH;
        private RALNOBEX.Controls.TextControl txtMa_NVGHName;
        private RALNOBEX.Controls.LabelControl labelControl14;
        private RALNOBEX.Controls.TextSearch txtLoai1;
        private RALNOBEX.Controls.TextSearch txtLoai2;
        private RALNOBEX.Controls.TextSearch txtLoai3;
        private RALNOBEX.Controls.BtnControl btnOK;
        private RALNOBEX.Controls.BtnControl btnClose;
        private RALNOBEX.Controls.TextSearch txtMa_NX;
        private RALNOBEX.Controls.LabelControl labelControl16;
        private RALNOBEX.Controls.TextControl txtMa_NXName;
        private RALNOBEX.Controls.LabelControl labelControl18;
        private RALNOBEX.Controls.TextSearch txtMa_Kho;
        private RALNOBEX.Controls.TextControl txtMa_KhoName;
        private RALNOBEX.Controls.LabelControl labelControl19;
        private RALNOBEX.Controls.LabelControl labelControl20;
        private RALNOBEX.Controls.TextSearch txtMa_Vt;
        private RALNOBEX.Controls.TextControl txtMa_VtName;
        private RALNOBEX.Controls.TextControl txtDien_Giai;
        private RALNOBEX.Controls.TextControl txtGhi_Chu;
        private RALNOBEX.Controls.LabelControl labelControl22;
        private RALNOBEX.Controls.TextControl txtMa_HDName;
        private RALNOBEX.Controls.LabelControl labelInvoicePosted;
        private RALNOBEX.Controls.TextOption txtInvoicePosted;
        private RALNOBEX.Controls.LabelControl labelControl23;
        private RALNOBEX.Controls.TextControl lbText;
        private RALNOBEX.Controls.TextSearch txtMa_NVBH_ID;
        private RALNOBEX.Controls.TextControl txtMa_NVBH_IDName;
        private RALNOBEX.Controls.TextSearch txtMa_NVGH_ID;
        private RALNOBEX.Controls.TextControl txtMa_NVGH_IDName;
        private RALNOBEX.Controls.LabelControl labelControl24;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose (disposing true), not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTGTGTFilter));
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1Name = new RALNOBEX.Controls.TextControl();
            this.txtTk = new RALNOBEX.Controls.TextSearch();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.grbFilter = new RALNOBEX.Controls.GBoxControl();
            this.radFilterBy = new RALNOBEX.Controls.RdioControl();
            this.radNotFilterBy = new RALNOBEX.Controls.RdioControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_Du = new RALNOBEX.Controls.TextSearch();
            this.txtMa_HDName = new RALNOBEX.Controls.TextControl();
            this.txtTien1 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.txtTien2 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.grbLocked = new RALNOBEX.Controls.GBoxControl();
            this.radLocked = new RALNOBEX.Controls.RdioControl();
            this.radUnlocked = new RALNOBEX.Controls.RdioControl();
            this.radAll2 = new RALNOBEX.Controls.RdioControl();
            this.grbPosted = new RALNOBEX.Controls.GBoxControl();
            this.radPosted = new RALNOBEX.Controls.RdioControl();
            this.radUnPosted = new RALNOBEX.Controls.RdioControl();
            this.radAll = new RALNOBEX.Controls.RdioControl();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Tte = new RALNOBEX.Controls.TextOption();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Km = new RALNOBEX.Controls.TextSearch();
            this.txtMa_KMName = new RALNOBEX.Controls.TextControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_BP = new RALNOBEX.Controls.TextSearch();
            this.txtMa_BPName = new RALNOBEX.Controls.TextControl();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NVBH = new RALNOBEX.Controls.TextSearch();
            this.txtMa_NVBHName = new RALNOBEX.Controls.TextControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NVGH = new RALNOBEX.Controls.TextSearch();
            this.txtMa_NVGHName = new RALNOBEX.Controls.TextControl();
            this.labelControl14 = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.labelControl20 = new RALNOBEX.Controls.LabelControl();
            this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
            this.labelControl22 = new RALNOBEX.Controls.LabelControl();
            this.txtLoai1 = new RALNOBEX.Controls.TextSearch();
            this.txtLoai2 = new RALNOBEX.Controls.TextSearch();
            this.txtLoai3 = new RALNOBEX.Controls.TextSearch();
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.btnClose = new RALNOBEX.Controls.BtnControl();
            this.txtMa_NXName = new RALNOBEX.Controls.TextControl();
            this.txtMa_NX = new RALNOBEX.Controls.TextSearch();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_KhoName = new RALNOBEX.Controls.TextControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.labelControl18 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_VtName = new RALNOBEX.Controls.TextControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.labelControl19 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NVBH_IDName = new RALNOBEX.Controls.TextControl();
            this.txtMa_NVGH_IDName = new RALNOBEX.Controls.TextControl();
            this.txtMa_NVBH_ID = new RALNOBEX.Controls.TextSearch();
            this.labelControl23 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NVGH_ID = new RALNOBEX.Controls.TextSearch();
            this.labelControl24 = new RALNOBEX.Controls.LabelControl();
            this.lbText = new RALNOBEX.Controls.TextControl();
            this.labelInvoicePosted = new RALNOBEX.Controls.LabelControl();
            this.txtInvoicePosted = new RALNOBEX.Controls.TextOption();
            this.grbFilter.SuspendLayout();
            this.grbLocked.SuspendLayout();
            this.grbPosted.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 

            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Từ ngày";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 273;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(108, 12);
            this.txtNgay_Ct1.Mask = "##/##/#### ##:##:##";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 1;
            this.txtNgay_Ct1.Value = ((object)(resources.GetObject("txtNgay_Ct1.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(219, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 28);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Đến ngày";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 272;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(316, 12);
            this.txtNgay_Ct2.Mask = "##/##/#### ##:##:##";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 3;
            this.txtNgay_Ct2.Value = ((object)(resources.GetObject("txtNgay_Ct2.Value")));
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct1.Location = new System.Drawing.Point(108, 44);
            this.txtSo_Ct1.MaxLength = 20;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 5;
            this.txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct1.Value = ((object)(resources.GetObject("txtSo_Ct1.Value")));
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct2.Location = new System.Drawing.Point(316, 44);
            this.txtSo_Ct2.MaxLength = 20;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 7;
            this.txtSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct2.Value = ((object)(resources.GetObject("txtSo_Ct2.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 40);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(92, 28);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Từ số (tiền hàng)";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 341;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(219, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(92, 28);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Đến số (tiền hàng)";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl4.TextStringID = 342;
            // 
            // txtNgay_Ct1Name
            // 
            this.txtNgay_Ct1Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNgay_Ct1Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtNgay_Ct1Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNgay_Ct1Name.CheckTextSearched = false;
            this.txtNgay_Ct1Name.Enabled = false;
            this.txtNgay_Ct1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct1Name.ForeColor = System.Drawing.Color.Blue;
            this.txtNgay_Ct1Name.Location = new System.Drawing.Point(214, 79);
            this.txtNgay_Ct1Name.Name = "txtNgay_Ct1Name";
            this.txtNgay_Ct1Name.OldValue = null;
            this.txtNgay_Ct1Name.Size = new System.Drawing.Size(352, 13);
            this.txtNgay_Ct1Name.TabIndex = 10;
            this.txtNgay_Ct1Name.Value = ((object)(resources.GetObject("txtNgay_Ct1Name.Value")));
            // 
            // txtTk
            // 
            this.txtTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk.CheckTextSearched = false;
            this.txtTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk.EmptyIsValid = true;
            this.txtTk.FieldDisplay = "Dien_Giai";
            this.txtTk.FieldName = "";
            this.txtTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk.FoundIsValid = true;
            this.txtTk.Location = new System.Drawing.Point(108, 76);
            this.txtTk.MaxLength = 32;
            this.txtTk.Name = "txtTk";
            this.txtTk.OldValue = null;
            this.txtTk.Size = new System.Drawing.Size(100, 20);
            this.txtTk.TabIndex = 9;
            this.txtTk.TableName = "HT1001";
            this.txtTk.TextDisplay = this.txtNgay_Ct1Name;
            this.txtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk.Value = ((object)(resources.GetObject("txtTk.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 72);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(92, 28);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "TK nợ/ Mã KH + TP";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 416;
            // 
            // grbFilter
            // 
            this.grbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grbFilter.Controls.Add(this.radFilterBy);
            this.grbFilter.Controls.Add(this.radNotFilterBy);
            this.grbFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbFilter.Location = new System.Drawing.Point(15, 494);
            this.grbFilter.Name = "grbFilter";
            this.grbFilter.OptionBox = true;
            this.grbFilter.Size = new System.Drawing.Size(261, 67);
            this.grbFilter.TabIndex = 49;
            this.grbFilter.TabStop = false;
            this.grbFilter.Text = "Lọc dữ liệu";
            this.grbFilter.TextStringID = 346;
            // 
            // radFilterBy
            // 
            this.radFilterBy.AutoSize = true;
            this.radFilterBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radFilterBy.Location = new System.Drawing.Point(133, 19);
            this.radFilterBy.Name = "radFilterBy";
            this.radFilterBy.Size = new System.Drawing.Size(38, 18);
            this.radFilterBy.TabIndex = 1;
            this.radFilterBy.TabStop = true;
            this.radFilterBy.Text = "Có";
            this.radFilterBy.TextStringID = 347;
            this.radFilterBy.UseVisualStyleBackColor = true;
            // 
            // radNotFilterBy
            // 
            this.radNotFilterBy.AutoSize = true;
            this.radNotFilterBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radNotFilterBy.Location = new System.Drawing.Point(6, 19);
            this.radNotFilterBy.Name = "radNotFilterBy";
            this.radNotFilterBy.Size = new System.Drawing.Size(56, 18);
            this.radNotFilterBy.TabIndex = 0;
            this.radNotFilterBy.TabStop = true;
            this.radNotFilterBy.Text = "Không";
            this.radNotFilterBy.TextStringID = 348;
            this.radNotFilterBy.UseVisualStyleBackColor = true;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 104);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(92, 28);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "TK có/ HĐ bán";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 417;
            // 
            // txtTk_Du
            // 
            this.txtTk_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_Du.CheckTextSearched = false;
            this.txtTk_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_Du.EmptyIsValid = true;
            this.txtTk_Du.FieldDisplay = "Dien_Giai";
            this.txtTk_Du.FieldName = "";
            this.txtTk_Du.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_Du.FoundIsValid = true;
            this.txtTk_Du.Location = new System.Drawing.Point(108, 108);
            this.txtTk_Du.MaxLength = 32;
            this.txtTk_Du.Name = "txtTk_Du";
            this.txtTk_Du.OldValue = null;
            this.txtTk_Du.Size = new System.Drawing.Size(100, 20);
            this.txtTk_Du.TabIndex = 12;
            this.txtTk_Du.TableName = "HT1001";
            this.txtTk_Du.TextDisplay = this.txtMa_HDName;
            this.txtTk_Du.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_Du.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_Du.Value = ((object)(resources.GetObject("txtTk_Du.Value")));
            // 
            // txtMa_HDName
            // 
            this.txtMa_HDName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_HDName.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_HDName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_HDName.CheckTextSearched = false;
            this.txtMa_HDName.Enabled = false;
            this.txtMa_HDName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_HDName.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_HDName.Location = new System.Drawing.Point(214, 112);
            this.txtMa_HDName.Name = "txtMa_HDName";
            this.txtMa_HDName.OldValue = null;
            this.txtMa_HDName.Size = new System.Drawing.Size(352, 13);
            this.txtMa_HDName.TabIndex = 13;
            this.txtMa_HDName.Value = ((object)(resources.GetObject("txtMa_HDName.Value")));
            // 
            // txtTien1
            // 
            this.txtTien1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTien1.Location = new System.Drawing.Point(316, 140);
            this.txtTien1.Name = "txtTien1";
            this.txtTien1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien1.OldValue = null;
            this.txtTien1.Size = new System.Drawing.Size(100, 20);
            this.txtTien1.TabIndex = 17;
            this.txtTien1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien1.Value = ((object)(resources.GetObject("txtTien1.Value")));
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(219, 136);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(92, 28);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Tiền từ";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl7.TextStringID = 418;
            // 
            // txtTien2
            // 
            this.txtTien2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTien2.Location = new System.Drawing.Point(572, 140);
            this.txtTien2.Name = "txtTien2";
            this.txtTien2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien2.OldValue = null;
            this.txtTien2.Size = new System.Drawing.Size(100, 20);
            this.txtTien2.TabIndex = 19;
            this.txtTien2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien2.Value = ((object)(resources.GetObject("txtTien2.Value")));
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(474, 136);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(92, 28);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "Đến";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl8.TextStringID = 342;
            // 
            // grbLocked
            // 
            this.grbLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grbLocked.Controls.Add(this.radLocked);
            this.grbLocked.Controls.Add(this.radUnlocked);
            this.grbLocked.Controls.Add(this.radAll2);
            this.grbLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbLocked.Location = new System.Drawing.Point(638, 494);
            this.grbLocked.Name = "grbLocked";
            this.grbLocked.OptionBox = true;
            this.grbLocked.Size = new System.Drawing.Size(261, 67);
            this.grbLocked.TabIndex = 51;
            this.grbLocked.TabStop = false;
            this.grbLocked.Text = "Xóa bỏ";
            this.grbLocked.TextStringID = 263;
            // 
            // radLocked
            // 
            this.radLocked.AutoSize = true;
            this.radLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radLocked.Location = new System.Drawing.Point(6, 19);
            this.radLocked.Name = "radLocked";
            this.radLocked.Size = new System.Drawing.Size(40, 18);
            this.radLocked.TabIndex = 0;
            this.radLocked.TabStop = true;
            this.radLocked.Text = "Rỗi";
            this.radLocked.TextStringID = 264;
            this.radLocked.UseVisualStyleBackColor = true;
            // 
            // radUnlocked
            // 
            this.radUnlocked.AutoSize = true;
            this.radUnlocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radUnlocked.Location = new System.Drawing.Point(6, 43);
            this.radUnlocked.Name = "radUnlocked";
            this.radUnlocked.Size = new System.Drawing.Size(50, 18);
            this.radUnlocked.TabIndex = 1;
            this.radUnlocked.TabStop = true;
            this.radUnlocked.Text = "Xóa bỏ";
            this.radUnlocked.TextStringID = 263;
            this.radUnlocked.UseVisualStyleBackColor = true;
            // 
            // radAll2
            // 
            this.radAll2.AutoSize = true;
            this.radAll2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radAll2.Location = new System.Drawing.Point(132, 43);
            this.radAll2.Name = "radAll2";
            this.radAll2.Size = new System.Drawing.Size(55, 18);
            this.radAll2.TabIndex = 2;
            this.radAll2.TabStop = true;
            this.radAll2.Text = "Tất cả";
            this.radAll2.TextStringID = 350;
            this.radAll2.UseVisualStyleBackColor = true;
            // 
            // grbPosted
            // 
            this.grbPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.grbPosted.Controls.Add(this.radPosted);
            this.grbPosted.Controls.Add(this.radUnPosted);
            this.grbPosted.Controls.Add(this.radAll);
            this.grbPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbPosted.Location = new System.Drawing.Point(325, 494);
            this.grbPosted.Name = "grbPosted";
            this.grbPosted.OptionBox = true;
            this.grbPosted.Size = new System.Drawing.Size(261, 67);
            this.grbPosted.TabIndex = 50;
            this.grbPosted.TabStop = false;
            this.grbPosted.Text = "Tình trạng";
            this.grbPosted.TextStringID = 349;
            // 
            // radPosted
            // 
            this.radPosted.AutoSize = true;
            this.radPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radPosted.Location = new System.Drawing.Point(132, 19);
            this.radPosted.Name = "radPosted";
            this.radPosted.Size = new System.Drawing.Size(102, 18);
            this.radPosted.TabIndex = 2;
            this.radPosted.TabStop = true;
            this.radPosted.Text = "Đã kết chuyển";
            this.radPosted.TextStringID = 2031;
            this.radPosted.UseVisualStyleBackColor = true;
            // 
            // radUnPosted
            // 
            this.radUnPosted.AutoSize = true;
            this.radUnPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radUnPosted.Location = new System.Drawing.Point(6, 43);
            this.radUnPosted.Name = "radUnPosted";
            this.radUnPosted.Size = new System.Drawing.Size(87, 18);
            this.radUnPosted.TabIndex = 1;
            this.radUnPosted.TabStop = true;
            this.radUnPosted.Text = "Chưa kết chuyển";
            this.radUnPosted.TextStringID = 2293;
            this.radUnPosted.UseVisualStyleBackColor = true;
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radAll.Location = new System.Drawing.Point(6, 19);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(55, 18);
            this.radAll.TabIndex = 0;
            this.radAll.TabStop = true;
            this.radAll.Text = "Tất cả";
            this.radAll.TextStringID = 350;
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(12, 136);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(92, 28);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Text = "Ngoại tệ";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.TextStringID = 343;
            // 
            // txtMa_Tte
            // 
            this.txtMa_Tte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Tte.CheckTextSearched = false;
            this.txtMa_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Tte.InputMask = "<AAA;AAA>";
            this.txtMa_Tte.Location = new System.Drawing.Point(108, 140);
            this.txtMa_Tte.Name = "txtMa_Tte";
            this.txtMa_Tte.OldValue = null;
            this.txtMa_Tte.Size = new System.Drawing.Size(30, 20);
            this.txtMa_Tte.TabIndex = 15;
            this.txtMa_Tte.Text = "<AAA>";
            this.txtMa_Tte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_Tte.Value = "<AAA>";
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 168);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(92, 28);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "Mã KM";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 363;
            // 
            // txtMa_Km
            // 
            this.txtMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Km.CheckTextSearched = false;
            this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Km.EmptyIsValid = true;
            this.txtMa_Km.FieldDisplay = "Ten_Km";
            this.txtMa_Km.FieldName = "";
            this.txtMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Km.FoundIsValid = true;
            this.txtMa_Km.Location = new System.Drawing.Point(108, 172);
            this.txtMa_Km.MaxLength = 32;
            this.txtMa_Km.Name = "txtMa_Km";
            this.txtMa_Km.OldValue = null;
            this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Km.TabIndex = 21;
            this.txtMa_Km.TableName = "AT0403";
            this.txtMa_Km.TextDisplay = this.txtMa_KMName;
            this.txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Km.Value = ((object)(resources.GetObject("txtMa_Km.Value")));
            // 
            // txtMa_KMName
            // 
            this.txtMa_KMName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_KMName.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_KMName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_KMName.CheckTextSearched = false;
            this.txtMa_KMName.Enabled = false;
            this.txtMa_KMName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_KMName.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_KMName.Location = new System.Drawing.Point(214, 176);
            this.txtMa_KMName.Name = "txtMa_KMName";
            this.txtMa_KMName.OldValue = null;
            this.txtMa_KMName.Size = new System.Drawing.Size(202, 13);
            this.txtMa_KMName.TabIndex = 22;
            this.txtMa_KMName.Value = ((object)(resources.GetObject("txtMa_KMName.Value")));
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(12, 200);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(92, 28);
            this.labelControl11.TabIndex = 23;
            this.labelControl11.Text = "Mã bộ phận";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = 323;
            // 
            // txtMa_BP
            // 
            this.txtMa_BP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_BP.CheckTextSearched = false;
            this.txtMa_BP.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_BP.EmptyIsValid = true;
            this.txtMa_BP.FieldDisplay = "Ten_BP";
            this.txtMa_BP.FieldName = "";
            this.txtMa_BP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_BP.FoundIsValid = true;
            this.txtMa_BP.Location = new System.Drawing.Point(108, 204);
            this.txtMa_BP.MaxLength = 32;
            this.txtMa_BP.Name = "txtMa_BP";
            this.txtMa_BP.OldValue = null;
            this.txtMa_BP.Size = new System.Drawing.Size(100, 20);
            this.txtMa_BP.TabIndex = 24;
            this.txtMa_BP.TableName = "AT1101";
            this.txtMa_BP.TextDisplay = this.txtMa_BPName;
            this.txtMa_BP.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_BP.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_BP.Value = ((object)(resources.GetObject("txtMa_BP.Value")));
            // 
            // txtMa_BPName
            // 
            this.txtMa_BPName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_BPName.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_BPName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_BPName.CheckTextSearched = false;
            this.txtMa_BPName.Enabled = false;
            this.txtMa_BPName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_BPName.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_BPName.Location = new System.Drawing.Point(214, 208);
            this.txtMa_BPName.Name = "txtMa_BPName";
            this.txtMa_BPName.OldValue = null;
            this.txtMa_BPName.Size = new System.Drawing.Size(202, 13);
            this.txtMa_BPName.TabIndex = 25;
            this.txtMa_BPName.Value = ((object)(resources.GetObject("txtMa_BPName.Value")));
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(12, 232);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(92, 28);
            this.labelControl12.TabIndex = 26;
            this.labelControl12.Text = "Mã NVBH";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 324;
            // 
            // txtMa_NVBH
            // 
            this.txtMa_NVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NVBH.CheckTextSearched = false;
            this.txtMa_NVBH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NVBH.EmptyIsValid = true;
            this.txtMa_NVBH.FieldDisplay = "Ten_NVBH";
            this.txtMa_NVBH.FieldName = "";
            this.txtMa_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVBH.FoundIsValid = true;
            this.txtMa_NVBH.Location = new System.Drawing.Point(108, 236);
            this.txtMa_NVBH.MaxLength = 32;
            this.txtMa_NVBH.Name = "txtMa_NVBH";
            this.txtMa_NVBH.OldValue = null;
            this.txtMa_NVBH.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NVBH.TabIndex = 27;
            this.txtMa_NVBH.TableName = "AT1102";
            this.txtMa_NVBH.TextDisplay = this.txtMa_NVBHName;
            this.txtMa_NVBH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NVBH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NVBH.Value = ((object)(resources.GetObject("txtMa_NVBH.Value")));
            // 
            // txtMa_NVBHName
            // 
            this.txtMa_NVBHName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_NVBHName.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_NVBHName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_NVBHName.CheckTextSearched = false;
            this.txtMa_NVBHName.Enabled = false;
            this.txtMa_NVBHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVBHName.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_NVBHName.Location = new System.Drawing.Point(214, 240);
            this.txtMa_NVBHName.Name = "txtMa_NVBHName";
            this.txtMa_NVBHName.OldValue = null;
            this.txtMa_NVBHName.Size = new System.Drawing.Size(685, 13);
            this.txtMa_NVBHName.TabIndex = 28;
            this.txtMa_NVBHName.Value = ((object)(resources.GetObject("txtMa_NVBHName.Value")));
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(12, 264);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(92, 28);
            this.labelControl13.TabIndex = 29;
            this.labelControl13.Text = "Mã NVGH";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 325;
            // 
            // txtMa_NVGH
            // 
            this.txtMa_NVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NVGH.CheckTextSearched = false;
            this.txtMa_NVGH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NVGH.EmptyIsValid = true;
            this.txtMa_NVGH.FieldDisplay = "Ten_NVBH";
            this.txtMa_NVGH.FieldName = "";
            this.txtMa_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVGH.FoundIsValid = true;
            this.txtMa_NVGH.Location = new System.Drawing.Point(108, 268);
            this.txtMa_NVGH.MaxLength = 32;
            this.txtMa_NVGH.Name = "txtMa_NVGH";
            this.txtMa_NVGH.OldValue = null;
            this.txtMa_NVGH.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NVGH.TabIndex = 30;
            this.txtMa_NVGH.TableName = "AT1102";
            this.txtMa_NVGH.TextDisplay = this.txtMa_NVGHName;
            this.txtMa_NVGH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NVGH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NVGH.Value = ((object)(resources.GetObject("txtMa_NVGH.Value")));
            // 
            // txtMa_NVGHName
            // 
            this.txtMa_NVGHName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_NVGHName.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_NVGHName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_NVGHName.CheckTextSearched = false;
            this.txtMa_NVGHName.Enabled = false;
            this.txtMa_NVGHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVGHName.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_NVGHName.Location = new System.Drawing.Point(214, 272);
            this.txtMa_NVGHName.Name = "txtMa_NVGHName";
            this.txtMa_NVGHName.OldValue = null;
            this.txtMa_NVGHName.Size = new System.Drawing.Size(685, 13);
            this.txtMa_NVGHName.TabIndex = 31;
            this.txtMa_NVGHName.Value = ((object)(resources.GetObject("txtMa_NVGHName.Value")));
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(12, 392);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(92, 28);
            this.labelControl14.TabIndex = 41;
            this.labelControl14.Text = "Diễn giải";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.TextStringID = 345;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(108, 396);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(791, 20);
            this.txtDien_Giai.TabIndex = 42;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
            // 
            // labelControl20
            // 
            this.labelControl20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl20.Location = new System.Drawing.Point(12, 424);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(92, 28);
            this.labelControl20.TabIndex = 43;
            this.labelControl20.Text = "Ghi chú";
            this.labelControl20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl20.TextStringID = 330;
            // 
            // txtGhi_Chu
            // 
            this.txtGhi_Chu.CheckTextSearched = false;
            this.txtGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGhi_Chu.Location = new System.Drawing.Point(108, 428);
            this.txtGhi_Chu.MaxLength = 254;
            this.txtGhi_Chu.Name = "txtGhi_Chu";
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new System.Drawing.Size(791, 20);
            this.txtGhi_Chu.TabIndex = 44;
            this.txtGhi_Chu.Value = ((object)(resources.GetObject("txtGhi_Chu.Value")));
            // 
            // labelControl22
            // 
            this.labelControl22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl22.Location = new System.Drawing.Point(12, 456);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(92, 28);
            this.labelControl22.TabIndex = 45;
            this.labelControl22.Text = "Loại hóa đơn";
            this.labelControl22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl22.TextStringID = 271;
            // 
            // txtLoai1
            // 
            this.txtLoai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai1.CheckTextSearched = false;
            this.txtLoai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai1.EmptyIsValid = true;
            this.txtLoai1.FieldName = "";
            this.txtLoai1.FirstFilter = "Ten_Loai like \'[INV]%\'";
            this.txtLoai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtLoai1.FoundIsValid = true;
            this.txtLoai1.Location = new System.Drawing.Point(108, 460);
            this.txtLoai1.MaxLength = 32;
            this.txtLoai1.Name = "txtLoai1";
            this.txtLoai1.OldValue = null;
            this.txtLoai1.Size = new System.Drawing.Size(262, 20);
            this.txtLoai1.TabIndex = 46;
            this.txtLoai1.TableName = "AT1208";
            this.txtLoai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtLoai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLoai1.Value = ((object)(resources.GetObject("txtLoai1.Value")));
            // 
            // txtLoai2
            // 
            this.txtLoai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai2.CheckTextSearched = false;
            this.txtLoai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai2.EmptyIsValid = true;
            this.txtLoai2.FieldName = "";
            this.txtLoai2.FirstFilter = "Ten_Loai like \'[QD]%\'";
            this.txtLoai2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtLoai2.FoundIsValid = true;
            this.txtLoai2.Location = new System.Drawing.Point(372, 460);
            this.txtLoai2.MaxLength = 32;
            this.txtLoai2.Name = "txtLoai2";
            this.txtLoai2.OldValue = null;
            this.txtLoai2.Size = new System.Drawing.Size(264, 20);
            this.txtLoai2.TabIndex = 47;
            this.txtLoai2.TableName = "AT1208";
            this.txtLoai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtLoai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLoai2.Value = ((object)(resources.GetObject("txtLoai2.Value")));
            // 
            // txtLoai3
            // 
            this.txtLoai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai3.CheckTextSearched = false;
            this.txtLoai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai3.EmptyIsValid = true;
            this.txtLoai3.FieldName = "";
            this.txtLoai3.FirstFilter = "Ten_Loai like \'[NHAT]%\'";
            this.txtLoai3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtLoai3.FoundIsValid = true;
            this.txtLoai3.Location = new System.Drawing.Point(638, 460);
            this.txtLoai3.MaxLength = 32;
            this.txtLoai3.Name = "txtLoai3";
            this.txtLoai3.OldValue = null;
            this.txtLoai3.Size = new System.Drawing.Size(262, 20);
            this.txtLoai3.TabIndex = 48;
            this.txtLoai3.TableName = "AT1208";
            this.txtLoai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtLoai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLoai3.Value = ((object)(resources.GetObject("txtLoai3.Value")));
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(653, 571);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 58;
            this.btnOK.Text = "Chọn";
            this.btnOK.TextStringID = 275;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(779, 571);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 23);
            this.btnClose.TabIndex = 59;
            this.btnClose.Text = "Từ bỏ";
            this.btnClose.TextStringID = 274;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtMa_NXName
            // 
            this.txtMa_NXName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_NXName.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_NXName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_NXName.CheckTextSearched = false;
            this.txtMa_NXName.Enabled = false;
            this.txtMa_NXName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NXName.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_NXName.Location = new System.Drawing.Point(214, 304);
            this.txtMa_NXName.Name = "txtMa_NXName";
            this.txtMa_NXName.OldValue = null;
            this.txtMa_NXName.Size = new System.Drawing.Size(685, 13);
            this.txtMa_NXName.TabIndex = 34;
            this.txtMa_NXName.Value = ((object)(resources.GetObject("txtMa_NXName.Value")));
            // 
            // txtMa_NX
            // 
            this.txtMa_NX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NX.CheckTextSearched = false;
            this.txtMa_NX.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NX.EmptyIsValid = true;
            this.txtMa_NX.FieldDisplay = "Ten_TK";
            this.txtMa_NX.FieldName = "";
            this.txtMa_NX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NX.FoundIsValid = true;
            this.txtMa_NX.Location = new System.Drawing.Point(108, 300);
            this.txtMa_NX.MaxLength = 32;
            this.txtMa_NX.Name = "txtMa_NX";
            this.txtMa_NX.OldValue = null;
            this.txtMa_NX.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NX.TabIndex = 33;
            this.txtMa_NX.TableName = "SL1025";
            this.txtMa_NX.TextDisplay = this.txtMa_NXName;
            this.txtMa_NX.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NX.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NX.Value = ((object)(resources.GetObject("txtMa_NX.Value")));
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(12, 296);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(92, 28);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Text = "Mã nghiệp vụ";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.TextStringID = 364;
            // 
            // txtMa_KhoName
            // 
            this.txtMa_KhoName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_KhoName.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_KhoName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_KhoName.CheckTextSearched = false;
            this.txtMa_KhoName.Enabled = false;
            this.txtMa_KhoName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_KhoName.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_KhoName.Location = new System.Drawing.Point(214, 336);
            this.txtMa_KhoName.Name = "txtMa_KhoName";
            this.txtMa_KhoName.OldValue = null;
            this.txtMa_KhoName.Size = new System.Drawing.Size(685, 13);
            this.txtMa_KhoName.TabIndex = 37;
            this.txtMa_KhoName.Value = ((object)(resources.GetObject("txtMa_KhoName.Value")));
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.CheckTextSearched = false;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.EmptyIsValid = true;
            this.txtMa_Kho.FieldDisplay = "Ten_Kho";
            this.txtMa_Kho.FieldName = "";
            this.txtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho.FoundIsValid = true;
            this.txtMa_Kho.Location = new System.Drawing.Point(108, 332);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kho.TabIndex = 36;
            this.txtMa_Kho.TableName = "SL1028";
            this.txtMa_Kho.TextDisplay = this.txtMa_KhoName;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = ((object)(resources.GetObject("txtMa_Kho.Value")));
            // 
            // labelControl18
            // 
            this.labelControl18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl18.Location = new System.Drawing.Point(12, 328);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(92, 28);
            this.labelControl18.TabIndex = 35;
            this.labelControl18.Text = "Mã kho";
            this.labelControl18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl18.TextStringID = 419;
            // 
            // txtMa_VtName
            // 
            this.txtMa_VtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_VtName.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_VtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_VtName.CheckTextSearched = false;
            this.txtMa_VtName.Enabled = false;
            this.txtMa_VtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_VtName.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_VtName.Location = new System.Drawing.Point(214, 368);
            this.txtMa_VtName.Name = "txtMa_VtName";
            this.txtMa_VtName.OldValue = null;
            this.txtMa_VtName.Size = new System.Drawing.Size(685, 13);
            this.txtMa_VtName.TabIndex = 40;
            this.txtMa_VtName.Value = ((object)(resources.GetObject("txtMa_VtName.Value")));
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "Ten_Vt";
            this.txtMa_Vt.FieldName = "";
            this.txtMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(108, 364);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 39;
            this.txtMa_Vt.TableName = "SL1022";
            this.txtMa_Vt.TextDisplay = this.txtMa_VtName;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = ((object)(resources.GetObject("txtMa_Vt.Value")));
            // 
            // labelControl19
            // 
            this.labelControl19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl19.Location = new System.Drawing.Point(12, 360);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(92, 28);
            this.labelControl19.TabIndex = 38;
            this.labelControl19.Text = "Mã VT";
            this.labelControl19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl19.TextStringID = 344;
            // 
            // txtMa_NVBH_IDName
            // 
            this.txtMa_NVBH_IDName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_NVBH_IDName.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_NVBH_IDName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_NVBH_IDName.CheckTextSearched = false;
            this.txtMa_NVBH_IDName.Enabled = false;
            this.txtMa_NVBH_IDName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVBH_IDName.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_NVBH_IDName.Location = new System.Drawing.Point(678, 176);
            this.txtMa_NVBH_IDName.Name = "txtMa_NVBH_IDName";
            this.txtMa_NVBH_IDName.OldValue = null;
            this.txtMa_NVBH_IDName.Size = new System.Drawing.Size(221, 13);
            this.txtMa_NVBH_IDName.TabIndex = 54;
            this.txtMa_NVBH_IDName.Value = ((object)(resources.GetObject("txtMa_NVBH_IDName.Value")));
            // 
            // txtMa_NVGH_IDName
            // 
            this.txtMa_NVGH_IDName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_NVGH_IDName.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_NVGH_IDName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_NVGH_IDName.CheckTextSearched = false;
            this.txtMa_NVGH_IDName.Enabled = false;
            this.txtMa_NVGH_IDName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVGH_IDName.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_NVGH_IDName.Location = new System.Drawing.Point(678, 208);
            this.txtMa_NVGH_IDName.Name = "txtMa_NVGH_IDName";
            this.txtMa_NVGH_IDName.OldValue = null;
            this.txtMa_NVGH_IDName.Size = new System.Drawing.Size(221, 13);
            this.txtMa_NVGH_IDName.TabIndex = 57;
            this.txtMa_NVGH_IDName.Value = ((object)(resources.GetObject("txtMa_NVGH_IDName.Value")));
            // 
            // txtMa_NVBH_ID
            // 
            this.txtMa_NVBH_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NVBH_ID.CheckTextSearched = false;
            this.txtMa_NVBH_ID.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NVBH_ID.EmptyIsValid = true;
            this.txtMa_NVBH_ID.FieldDisplay = "Ten_NVBH";
            this.txtMa_NVBH_ID.FieldName = "";
            this.txtMa_NVBH_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVBH_ID.FoundIsValid = true;
            this.txtMa_NVBH_ID.Location = new System.Drawing.Point(572, 172);
            this.txtMa_NVBH_ID.MaxLength = 32;
            this.txtMa_NVBH_ID.Name = "txtMa_NVBH_ID";
            this.txtMa_NVBH_ID.OldValue = null;
            this.txtMa_NVBH_ID.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NVBH_ID.TabIndex = 53;
            this.txtMa_NVBH_ID.TableName = "AT1102";
            this.txtMa_NVBH_ID.TextDisplay = this.txtMa_NVBH_IDName;
            this.txtMa_NVBH_ID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NVBH_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NVBH_ID.Value = ((object)(resources.GetObject("txtMa_NVBH_ID.Value")));
            // 
            // labelControl23
            // 
            this.labelControl23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl23.Location = new System.Drawing.Point(449, 168);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(119, 28);
            this.labelControl23.TabIndex = 52;
            this.labelControl23.Text = "KH gốc";
            this.labelControl23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl23.TextStringID = 2079;
            // 
            // txtMa_NVGH_ID
            // 
            this.txtMa_NVGH_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NVGH_ID.CheckTextSearched = false;
            this.txtMa_NVGH_ID.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NVGH_ID.EmptyIsValid = true;
            this.txtMa_NVGH_ID.FieldDisplay = "Ten_NVBH";
            this.txtMa_NVGH_ID.FieldName = "";
            this.txtMa_NVGH_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NVGH_ID.FoundIsValid = true;
            this.txtMa_NVGH_ID.Location = new System.Drawing.Point(572, 204);
            this.txtMa_NVGH_ID.MaxLength = 32;
            this.txtMa_NVGH_ID.Name = "txtMa_NVGH_ID";
            this.txtMa_NVGH_ID.OldValue = null;
            this.txtMa_NVGH_ID.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NVGH_ID.TabIndex = 56;
            this.txtMa_NVGH_ID.TableName = "AT1102";
            this.txtMa_NVGH_ID.TextDisplay = this.txtMa_NVGH_IDName;
            this.txtMa_NVGH_ID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NVGH_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NVGH_ID.Value = ((object)(resources.GetObject("txtMa_NVGH_ID.Value")));
            // 
            // labelControl24
            // 
            this.labelControl24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl24.Location = new System.Drawing.Point(449, 200);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(119, 28);
            this.labelControl24.TabIndex = 55;
            this.labelControl24.Text = "Mã NVGH";
            this.labelControl24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl24.TextStringID = 2080;
            // 
            // lbText
            // 
            this.lbText.CheckTextSearched = false;
            this.lbText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbText.Location = new System.Drawing.Point(572, 33);
            this.lbText.MaxLength = 128;
            this.lbText.Multiline = true;
            this.lbText.Name = "lbText";
            this.lbText.OldValue = null;
            this.lbText.ReadOnly = true;
            this.lbText.Size = new System.Drawing.Size(100, 76);
            this.lbText.TabIndex = 66;
            this.lbText.TabStop = false;
            this.lbText.Text = "<space> / F4 : Tìm kiếm<br />Del / F8 : Bỏ mã  <br />2000000001";
            this.lbText.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.lbText.Value = "<space> / F4 : Tìm kiếm<br />Del / F8 : Bỏ mã  <br />2000000001";
            this.lbText.Visible = false;
            // 
            // labelInvoicePosted
            // 
            this.labelInvoicePosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelInvoicePosted.Location = new System.Drawing.Point(476, 8);
            this.labelInvoicePosted.Name = "labelInvoicePosted";
            this.labelInvoicePosted.Size = new System.Drawing.Size(92, 28);
            this.labelInvoicePosted.TabIndex = 65;
            this.labelInvoicePosted.Text = "Loại HĐ";
            this.labelInvoicePosted.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelInvoicePosted.TextStringID = 2134;
            this.labelInvoicePosted.Visible = false;
            // 
            // txtInvoicePosted
            // 
            this.txtInvoicePosted.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoicePosted.CheckTextSearched = false;
            this.txtInvoicePosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtInvoicePosted.InputMask = "<\\0;AAAAB;\\0>";
            this.txtInvoicePosted.Location = new System.Drawing.Point(572, 12);
            this.txtInvoicePosted.Name = "txtInvoicePosted";
            this.txtInvoicePosted.OldValue = null;
            this.txtInvoicePosted.Size = new System.Drawing.Size(23, 20);
            this.txtInvoicePosted.TabIndex = 4;
            this.txtInvoicePosted.Text = "AAAAB";
            this.txtInvoicePosted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInvoicePosted.Value = "AAAAB";
            this.txtInvoicePosted.Visible = false;
            this.txtInvoicePosted.Leave += new System.EventHandler(this.txtInvoicePosted_Leave);
            this.txtInvoicePosted.Enter += new System.EventHandler(this.txtInvoicePosted_Enter);
            // 
            // FormCTGTGTFilter
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(911, 606);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.labelInvoicePosted);
            this.Controls.Add(this.txtInvoicePosted);
            this.Controls.Add(this.txtMa_NVBH_IDName);
            this.Controls.Add(this.txtMa_NVGH_IDName);
            this.Controls.Add(this.txtMa_NVBH_ID);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.txtMa_NVGH_ID);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.txtMa_VtName);
            this.Controls.Add(this.txtMa_Vt);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.txtMa_KhoName);
            this.Controls.Add(this.txtMa_Kho);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.txtMa_NXName);
            this.Controls.Add(this.txtMa_NX);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtMa_Tte);
            this.Controls.Add(this.txtTien2);
            this.Controls.Add(this.txtTien1);
            this.Controls.Add(this.txtMa_NVGHName);
            this.Controls.Add(this.txtMa_NVBHName);
            this.Controls.Add(this.txtMa_BPName);
            this.Controls.Add(this.txtMa_KMName);
            this.Controls.Add(this.txtMa_HDName);
            this.Controls.Add(this.txtNgay_Ct1Name);
            this.Controls.Add(this.txtMa_NVGH);
            this.Controls.Add(this.txtMa_NVBH);
            this.Controls.Add(this.txtMa_BP);
            this.Controls.Add(this.txtMa_Km);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtLoai3);
            this.Controls.Add(this.txtLoai2);
            this.Controls.Add(this.txtLoai1);
            this.Controls.Add(this.txtTk_Du);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtTk);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.txtNgay_Ct2);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.txtNgay_Ct1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.grbLocked);
            this.Controls.Add(this.grbPosted);
            this.Controls.Add(this.grbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTGTGTFilter";
            this.Text = "Chọn lọc";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grbFilter, 0);
            this.Controls.SetChildIndex(this.grbPosted, 0);
            this.Controls.SetChildIndex(this.grbLocked, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl20, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.labelControl22, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.txtTk, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.txtTk_Du, 0);
            this.Controls.SetChildIndex(this.txtLoai1, 0);
            this.Controls.SetChildIndex(this.txtLoai2, 0);
            this.Controls.SetChildIndex(this.txtLoai3, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.txtMa_Km, 0);
            this.Controls.SetChildIndex(this.txtMa_BP, 0);
            this.Controls.SetChildIndex(this.txtMa_NVBH, 0);
            this.Controls.SetChildIndex(this.txtMa_NVGH, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct1Name, 0);
            this.Controls.SetChildIndex(this.txtMa_HDName, 0);
            this.Controls.SetChildIndex(this.txtMa_KMName, 0);
            this.Controls.SetChildIndex(this.txtMa_BPName, 0);
            this.Controls.SetChildIndex(this.txtMa_NVBHName, 0);
            this.Controls.SetChildIndex(this.txtMa_NVGHName, 0);
            this.Controls.SetChildIndex(this.txtTien1, 0);
            this.Controls.SetChildIndex(this.txtTien2, 0);
            this.Controls.SetChildIndex(this.txtMa_Tte, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.txtMa_NX, 0);
            this.Controls.SetChildIndex(this.txtMa_NXName, 0);
            this.Controls.SetChildIndex(this.labelControl18, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtMa_KhoName, 0);
            this.Controls.SetChildIndex(this.labelControl19, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_VtName, 0);
            this.Controls.SetChildIndex(this.labelControl24, 0);
            this.Controls.SetChildIndex(this.txtMa_NVGH_ID, 0);
            this.Controls.SetChildIndex(this.labelControl23, 0);
            this.Controls.SetChildIndex(this.txtMa_NVBH_ID, 0);
            this.Controls.SetChildIndex(this.txtMa_NVGH_IDName, 0);
            this.Controls.SetChildIndex(this.txtMa_NVBH_IDName, 0);
            this.Controls.SetChildIndex(this.txtInvoicePosted, 0);
            this.Controls.SetChildIndex(this.labelInvoicePosted, 0);
            this.Controls.SetChildIndex(this.lbText, 0);
            this.grbFilter.ResumeLayout(false);
            this.grbFilter.PerformLayout();
            this.grbLocked.ResumeLayout(false);
            this.grbLocked.PerformLayout();
            this.grbPosted.ResumeLayout(false);
            this.grbPosted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion

        #region Contructor
        /// <summary>
        /// Constructor
        /// </summary>
        public FormCTGTGTFilter()
        {
            // Must run first, since the next line uses txtMa_Tte, which is created here.
            InitializeComponent();

            // Replaces the designer's placeholder mask with one built at run time from
            // EZInstance.Currencies, so changing the mask in the designer has no effect.
            txtMa_Tte.InputMask = "<" + EZInstance.Currencies;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Kiem tra co chon Dong Y hay khong
        /// </summary>
        public bool CheckAccepted
        {
            // Read by the caller after the form closes. True means the user chose OK or pressed
            // Ctrl+Enter.
            get { return m_CheckAccepted; }
            set { m_CheckAccepted = value; }
        }
        #endregion

        #region Custom Commands
        /// <summary>
        /// Xu ly lenh phim
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter accepts the filter from whichever control has focus, the same as OK.
            // Returning true stops the key from reaching that control.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                ShowTableId();
                return true;
            }
            else
            {
                // Every other key takes the base form's handling.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// The hint box lbText is visible only while txtInvoicePosted has focus. The Leave handler
        /// below hides it again.
        /// </summary>
        void txtInvoicePosted_Enter(object sender, EventArgs e)
        {
            lbText.Visible = true;
        }

        void txtInvoicePosted_Leave(object sender, EventArgs e)
        {
            lbText.Visible = false;
        }

        /// <summary>
        /// Shared accept path for btnOK and Ctrl+Enter. The flag is set before Close so it is
        /// already true when the caller resumes.
        /// </summary>
        void ShowTableId()
        {
            CheckAccepted = true;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ShowTableId();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without touching CheckAccepted. btnClose is also the form's CancelButton with
            // DialogResult Cancel, so Escape ends here too.
            Close();
        }

        #endregion

        #region Properties

        public Object Ngay_Ct1
        {
            get
            {
                // When a date is present, the getter stores it in EZInstance.StartWorkingDate and
                // returns it. Reading this property therefore changes shared state. A DBNull value
                // is passed through unchanged.
                if (txtNgay_Ct1.Value != System.DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
                    return EZInstance.StartWorkingDate;
                }
                else
                    return System.DBNull.Value;
            }
            set
            {
                // Null or DBNull falls back to the shared start date. For example, assigning null
                // shows whatever StartWorkingDate currently holds.
                if (value == System.DBNull.Value || value == null)
                    value = EZInstance.StartWorkingDate;
                txtNgay_Ct1.Value = value;
            }
        }
        public Object Ngay_Ct2
        {
            get
            {
                // Mirrors Ngay_Ct1. A present value is cast to DateTime and written to
                // EZInstance.EndWorkingDate before it is returned.
                if (txtNgay_Ct2.Value != System.DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
                    return EZInstance.EndWorkingDate;
                }
                else
                    return System.DBNull.Value;
            }
            set
            {
                // Null or DBNull falls back to the shared end date.
                if (value == System.DBNull.Value || value == null)
                    value = EZInstance.EndWorkingDate;
                txtNgay_Ct2.Value = value;
            }
        }

        /// <summary>
        /// This and the following object properties pass the control's Value straight through, with
        /// no conversion or validation. The caller handles DBNull and type checks.
        /// </summary>
        public Object So_Ct1
        {
            get { return txtSo_Ct1.Value; }
            set { txtSo_Ct1.Value = value; }
        }
        public Object So_Ct2
        {
            get { return txtSo_Ct2.Value; }
            set { txtSo_Ct2.Value = value; }
        }

        public Object Tk
        {
            get { return txtTk.Value; }
            set { txtTk.Value = value; }
        }
        public Object Tk_Du
        {
            get { return txtTk_Du.Value; }
            set { txtTk_Du.Value = value; }
        }
        /// <summary>
        /// The amount bounds come from TextNumeric controls and are returned as object, not
        /// decimal.
        /// </summary>
        public Object Tien1
        {
            get { return txtTien1.Value; }
            set { txtTien1.Value = value; }
        }
        public Object Tien2
        {
            get { return txtTien2.Value; }
            set { txtTien2.Value = value; }
        }
        public Object Ma_Tte
        {
            get { return txtMa_Tte.Value; }
            set { txtMa_Tte.Value = value; }
        }

        public Object Ma_Km
        {
            get { return txtMa_Km.Value; }
            set { txtMa_Km.Value = value; }
        }
        public Object Ma_Bp
        {
            get { return txtMa_BP.Value; }
            set { txtMa_BP.Value = value; }
        }
        /// <summary>
        /// Ma_NVBH reads txtMa_NVBH_ID, the box at the right labelled by labelControl23, not
        /// txtMa_NVBH.
        /// </summary>
        public Object Ma_NVBH
        {
            get { return txtMa_NVBH_ID.Value; }
            set { txtMa_NVBH_ID.Value = value; }
        }
        /// <summary>
        /// Ma_NVGH likewise reads txtMa_NVGH_ID, not txtMa_NVGH.
        /// </summary>
        public Object Ma_NVGH
        {
            get { return txtMa_NVGH_ID.Value; }
            set { txtMa_NVGH_ID.Value = value; }
        }
        /// <summary>
        /// Ma_Hd is backed by txtMa_NVBH, the box whose lookup table is AT1102.
        /// </summary>
        public Object Ma_Hd
        {
            get { return txtMa_NVBH.Value; }
            set { txtMa_NVBH.Value = value; }
        }
        /// <summary>
        /// Ma_Dt is backed by txtMa_NVGH, which also looks up AT1102.
        /// </summary>
        public Object Ma_Dt
        {
            get { return txtMa_NVGH.Value; }
            set { txtMa_NVGH.Value = value; }
        }
        public Object Ma_Nx
        {
            get { return txtMa_NX.Value; }
            set { txtMa_NX.Value = value; }
        }
        public Object Ma_Kho
        {
            get { return txtMa_Kho.Value; }
            set { txtMa_Kho.Value = value; }
        }
        public Object Ma_Vt
        {
            get { return txtMa_Vt.Value; }
            set { txtMa_Vt.Value = value; }
        }
        public Object Dien_Giai
        {
            get { return txtDien_Giai.Value; }
            set { txtDien_Giai.Value = value; }
        }
        public Object Ghi_Chu
        {
            get { return txtGhi_Chu.Value; }
            set { txtGhi_Chu.Value = value; }
        }
        /// <summary>
        /// The three type codes each use table AT1208. Each box has its own FirstFilter on
        /// Ten_Loai.
        /// </summary>
        public Object Ma_Loai1
        {
            get { return txtLoai1.Value; }
            set { txtLoai1.Value = value; }
        }
        public Object Ma_Loai2
        {
            get { return txtLoai2.Value; }
            set { txtLoai2.Value = value; }
        }
        public Object Ma_Loai3
        {
            get { return txtLoai3.Value; }
            set { txtLoai3.Value = value; }
        }

        /// <summary>
        /// The integer comes from the GBoxControl option group. The way each radio button maps to a
        /// number is defined by that control.
        /// </summary>
        public int FilterByUser
        {
            get { return grbFilter.Value; }
            set { grbFilter.Value = value; }
        }
        public int InvoicePosted
        {
            // Parses the box's text with short.Parse. A non-numeric value throws FormatException,
            // and a number outside the short range throws OverflowException. The setter stores the
            // integer as its string form.
            get { return short.Parse(txtInvoicePosted.Value.ToString()); }
            set { txtInvoicePosted.Value = value.ToString(); }
        }
        /// <summary>
        /// Option group value for the posting status radios radAll, radUnPosted and radPosted.
        /// </summary>
        public int Posted
        {
            get { return grbPosted.Value; }
            set { grbPosted.Value = value; }
        }
        /// <summary>
        /// Option group value for grbLocked and its three radios.
        /// </summary>
        public int Locked
        {
            get { return grbLocked.Value; }
            set { grbLocked.Value = value; }
        }
        public bool IsEInvoice
        {
            // Write-only property. It shows or hides the label and the input together, so they
            // never differ in visibility.
            set
            {
                labelInvoicePosted.Visible = value;
                txtInvoicePosted.Visible = value;
            }
        }

        #endregion

    }
}
