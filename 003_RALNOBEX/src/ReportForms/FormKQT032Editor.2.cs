/*
 * Edits one row of the KQT032 table through labelled text, numeric and check box controls. OnShow
 * copies the fields of LocalCurrentRow into the controls, and the base form's display runs after
 * that. OnSave rejects a zero display order or an empty Vietnamese description. It then writes the
 * controls into a fresh row or into the current row and passes that row to KQT032Save. Only after
 * the save is accepted does it add a new row to LocalTable and accept the changes. The layout also
 * moves txtMa_Loai1 to txtMa_Loai3 and lblPhan_Loai, which the class does not declare, so they
 * come from FormListEditor.
 */
using System.Data;
using System.Windows.Forms;
using EZInstance;
using RALNOBEX.Controls;
using PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormKQT032Editor : FormListEditor
    {
        private System.ComponentModel.IContainer components = null;
        TextControl txtMemo;
        LabelControl lblMemo;
        TextControl txtDescriptionVN;
        LabelControl lblDescriptionVN;
        TextControl txtDescriptionEN;
        LabelControl lblDescriptionEN;
        TextNumeric txtStt_Hien_Thi;
        LabelControl lblStt_Hien_Thi;
        TextControl txtItemFunctionCode;
        LabelControl lblItemFunctionCode;
        ChkControl chkLine_Bold;
        ChkControl chkUnLine;
        LabelControl lblDisable_Columns;
        TextNumeric txtDisable_Columns;
        LabelControl lblMa_So;
        TextControl txtMa_So;
        LabelControl lblItemFunctionCodes;
        TextControl txtItemFunctionCodes;
        TextControl txtGroup_No;
        LabelControl lblGroup_No;
        public FormKQT032Editor()
        {
            InitializeComponent();
            // These run after InitializeComponent, so the localized titles replace the placeholder
            // strings that the designer code assigns.
            this.AddTitleText = EZInstance.GetTextString(1454);
            this.EditTitleText = EZInstance.GetTextString(1455);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT032Editor));
            this.txtMemo = new RALNOBEX.Controls.TextControl();
            this.lblMemo = new RALNOBEX.Controls.LabelControl();
            this.txtDescriptionVN = new RALNOBEX.Controls.TextControl();
            this.lblDescriptionVN = new RALNOBEX.Controls.LabelControl();
            this.txtDescriptionEN = new RALNOBEX.Controls.TextControl();
            this.lblDescriptionEN = new RALNOBEX.Controls.LabelControl();
            this.txtStt_Hien_Thi = new RALNOBEX.Controls.TextNumeric();
            this.lblStt_Hien_Thi = new RALNOBEX.Controls.LabelControl();
            this.txtItemFunctionCode = new RALNOBEX.Controls.TextControl();
            this.lblItemFunctionCode = new RALNOBEX.Controls.LabelControl();
            this.chkLine_Bold = new RALNOBEX.Controls.ChkControl();
            this.chkUnLine = new RALNOBEX.Controls.ChkControl();
            this.lblDisable_Columns = new RALNOBEX.Controls.LabelControl();
            this.txtDisable_Columns = new RALNOBEX.Controls.TextNumeric();
            this.lblMa_So = new RALNOBEX.Controls.LabelControl();
            this.txtMa_So = new RALNOBEX.Controls.TextControl();
            this.lblItemFunctionCodes = new RALNOBEX.Controls.LabelControl();
            this.txtItemFunctionCodes = new RALNOBEX.Controls.TextControl();
            this.txtGroup_No = new RALNOBEX.Controls.TextControl();
            this.lblGroup_No = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Statechk=1";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 405);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Statechk=1";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 405);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 18;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Statechk=1";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 405);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 17;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 408);
            // 
            // txtMemo
            // 
            this.txtMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMemo.CheckTextSearched = false;
            this.txtMemo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMemo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMemo.Location = new System.Drawing.Point(141, 131);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.OldValue = null;
            this.txtMemo.Size = new System.Drawing.Size(458, 20);
            this.txtMemo.TabIndex = 4;
            this.txtMemo.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMemo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMemo.Value = ((object)(resources.GetObject("txtMemo.Value")));
            // 
            // lblMemo
            // 
            this.lblMemo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMemo.Location = new System.Drawing.Point(12, 127);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(123, 28);
            this.lblMemo.TabIndex = 4;
            this.lblMemo.Text = "Loại dòng";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMemo.TextStringID = 1347;
            // 
            // txtDescriptionVN
            // 
            this.txtDescriptionVN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionVN.CheckTextSearched = false;
            this.txtDescriptionVN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDescriptionVN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDescriptionVN.Location = new System.Drawing.Point(141, 67);
            this.txtDescriptionVN.MaxLength = 128;
            this.txtDescriptionVN.Name = "txtDescriptionVN";
            this.txtDescriptionVN.OldValue = null;
            this.txtDescriptionVN.Size = new System.Drawing.Size(458, 20);
            this.txtDescriptionVN.TabIndex = 2;
            this.txtDescriptionVN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDescriptionVN.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtDescriptionVN.Value = ((object)(resources.GetObject("txtDescriptionVN.Value")));
            // 
            // lblDescriptionVN
            // 
            this.lblDescriptionVN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDescriptionVN.Location = new System.Drawing.Point(12, 63);
            this.lblDescriptionVN.Name = "lblDescriptionVN";
            this.lblDescriptionVN.Size = new System.Drawing.Size(123, 28);
            this.lblDescriptionVN.TabIndex = 4;
            this.lblDescriptionVN.Text = "Diễn giải VN";
            this.lblDescriptionVN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescriptionVN.TextStringID = 1345;
            // 
            // txtDescriptionEN
            // 
            this.txtDescriptionEN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionEN.CheckTextSearched = false;
            this.txtDescriptionEN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDescriptionEN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDescriptionEN.Location = new System.Drawing.Point(141, 99);
            this.txtDescriptionEN.MaxLength = 128;
            this.txtDescriptionEN.Name = "txtDescriptionEN";
            this.txtDescriptionEN.OldValue = null;
            this.txtDescriptionEN.Size = new System.Drawing.Size(458, 20);
            this.txtDescriptionEN.TabIndex = 3;
            this.txtDescriptionEN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDescriptionEN.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtDescriptionEN.Value = ((object)(resources.GetObject("txtDescriptionEN.Value")));
            // 
            // lblDescriptionEN
            // 
            this.lblDescriptionEN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDescriptionEN.Location = new System.Drawing.Point(12, 95);
            this.lblDescriptionEN.Name = "lblDescriptionEN";
            this.lblDescriptionEN.Size = new System.Drawing.Size(123, 28);
            this.lblDescriptionEN.TabIndex = 4;
            this.lblDescriptionEN.Text = "Diễn giải EN";
            this.lblDescriptionEN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescriptionEN.TextStringID = 1441;
            // 
            // txtStt_Hien_Thi
            // 
            this.txtStt_Hien_Thi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtStt_Hien_Thi.Location = new System.Drawing.Point(141, 35);
            this.txtStt_Hien_Thi.Name = "txtStt_Hien_Thi";
            this.txtStt_Hien_Thi.NumericScaleOnFocus = 0;
            this.txtStt_Hien_Thi.NumericScaleOnLostFocus = 0;
            this.txtStt_Hien_Thi.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtStt_Hien_Thi.OldValue = null;
            this.txtStt_Hien_Thi.Size = new System.Drawing.Size(133, 20);
            this.txtStt_Hien_Thi.TabIndex = 0;
            this.txtStt_Hien_Thi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStt_Hien_Thi.Value = ((object)(resources.GetObject("txtStt_Hien_Thi.Value")));
            // 
            // lblStt_Hien_Thi
            // 
            this.lblStt_Hien_Thi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblStt_Hien_Thi.Location = new System.Drawing.Point(12, 31);
            this.lblStt_Hien_Thi.Name = "lblStt_Hien_Thi";
            this.lblStt_Hien_Thi.Size = new System.Drawing.Size(123, 28);
            this.lblStt_Hien_Thi.TabIndex = 36;
            this.lblStt_Hien_Thi.Text = "Số thứ tự";
            this.lblStt_Hien_Thi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStt_Hien_Thi.TextStringID = 1094;
            // 
            // txtItemFunctionCode
            // 
            this.txtItemFunctionCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemFunctionCode.CheckTextSearched = false;
            this.txtItemFunctionCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemFunctionCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItemFunctionCode.Location = new System.Drawing.Point(141, 195);
            this.txtItemFunctionCode.MaxLength = 128;
            this.txtItemFunctionCode.Name = "txtItemFunctionCode";
            this.txtItemFunctionCode.OldValue = null;
            this.txtItemFunctionCode.Size = new System.Drawing.Size(458, 20);
            this.txtItemFunctionCode.TabIndex = 6;
            this.txtItemFunctionCode.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtItemFunctionCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemFunctionCode.Value = ((object)(resources.GetObject("txtItemFunctionCode.Value")));
            // 
            // lblItemFunctionCode
            // 
            this.lblItemFunctionCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblItemFunctionCode.Location = new System.Drawing.Point(12, 191);
            this.lblItemFunctionCode.Name = "lblItemFunctionCode";
            this.lblItemFunctionCode.Size = new System.Drawing.Size(123, 28);
            this.lblItemFunctionCode.TabIndex = 4;
            this.lblItemFunctionCode.Text = "Hàm tính";
            this.lblItemFunctionCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemFunctionCode.TextStringID = 1338;
            // 
            // chkLine_Bold
            // 
            this.chkLine_Bold.AutoSize = true;
            this.chkLine_Bold.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chkLine_Bold.Location = new System.Drawing.Point(141, 258);
            this.chkLine_Bold.Name = "chkLine_Bold";
            this.chkLine_Bold.Size = new System.Drawing.Size(34, 18);
            this.chkLine_Bold.TabIndex = 9;
            this.chkLine_Bold.Text = "Đậm";
            this.chkLine_Bold.TextStringID = 1348;
            this.chkLine_Bold.UseVisualStyleBackColor = true;
            // 
            // chkUnLine
            // 
            this.chkUnLine.AutoSize = true;
            this.chkUnLine.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chkUnLine.Location = new System.Drawing.Point(141, 284);
            this.chkUnLine.Name = "chkUnLine";
            this.chkUnLine.Size = new System.Drawing.Size(57, 18);
            this.chkUnLine.TabIndex = 10;
            this.chkUnLine.Text = "Gạch dưới";
            this.chkUnLine.TextStringID = 1349;
            this.chkUnLine.UseVisualStyleBackColor = true;
            // 
            // lblDisable_Columns
            // 
            this.lblDisable_Columns.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDisable_Columns.Location = new System.Drawing.Point(12, 223);
            this.lblDisable_Columns.Name = "lblDisable_Columns";
            this.lblDisable_Columns.Size = new System.Drawing.Size(123, 28);
            this.lblDisable_Columns.TabIndex = 36;
            this.lblDisable_Columns.Text = "Số cột bỏ";
            this.lblDisable_Columns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDisable_Columns.TextStringID = 1449;
            // 
            // txtDisable_Columns
            // 
            this.txtDisable_Columns.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDisable_Columns.Location = new System.Drawing.Point(141, 227);
            this.txtDisable_Columns.Name = "txtDisable_Columns";
            this.txtDisable_Columns.NumericScaleOnFocus = 0;
            this.txtDisable_Columns.NumericScaleOnLostFocus = 0;
            this.txtDisable_Columns.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDisable_Columns.OldValue = null;
            this.txtDisable_Columns.Size = new System.Drawing.Size(133, 20);
            this.txtDisable_Columns.TabIndex = 7;
            this.txtDisable_Columns.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDisable_Columns.Value = ((object)(resources.GetObject("txtDisable_Columns.Value")));
            // 
            // lblMa_So
            // 
            this.lblMa_So.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_So.Location = new System.Drawing.Point(337, 223);
            this.lblMa_So.Name = "lblMa_So";
            this.lblMa_So.Size = new System.Drawing.Size(123, 28);
            this.lblMa_So.TabIndex = 36;
            this.lblMa_So.Text = "Mã số";
            this.lblMa_So.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_So.TextStringID = 1351;
            // 
            // txtMa_So
            // 
            this.txtMa_So.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_So.CheckTextSearched = false;
            this.txtMa_So.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_So.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_So.Location = new System.Drawing.Point(466, 227);
            this.txtMa_So.MaxLength = 20;
            this.txtMa_So.Name = "txtMa_So";
            this.txtMa_So.OldValue = null;
            this.txtMa_So.Size = new System.Drawing.Size(133, 20);
            this.txtMa_So.TabIndex = 8;
            this.txtMa_So.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtMa_So.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_So.Value = ((object)(resources.GetObject("txtMa_So.Value")));
            // 
            // lblItemFunctionCodes
            // 
            this.lblItemFunctionCodes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblItemFunctionCodes.Location = new System.Drawing.Point(12, 159);
            this.lblItemFunctionCodes.Name = "lblItemFunctionCodes";
            this.lblItemFunctionCodes.Size = new System.Drawing.Size(123, 28);
            this.lblItemFunctionCodes.TabIndex = 4;
            this.lblItemFunctionCodes.Text = "Hàm bỏ cột tính";
            this.lblItemFunctionCodes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemFunctionCodes.TextStringID = 1337;
            // 
            // txtItemFunctionCodes
            // 
            this.txtItemFunctionCodes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemFunctionCodes.CheckTextSearched = false;
            this.txtItemFunctionCodes.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemFunctionCodes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItemFunctionCodes.Location = new System.Drawing.Point(141, 163);
            this.txtItemFunctionCodes.MaxLength = 128;
            this.txtItemFunctionCodes.Name = "txtItemFunctionCodes";
            this.txtItemFunctionCodes.OldValue = null;
            this.txtItemFunctionCodes.Size = new System.Drawing.Size(458, 20);
            this.txtItemFunctionCodes.TabIndex = 5;
            this.txtItemFunctionCodes.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtItemFunctionCodes.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemFunctionCodes.Value = ((object)(resources.GetObject("txtItemFunctionCodes.Value")));
            // 
            // txtGroup_No
            // 
            this.txtGroup_No.CheckTextSearched = false;
            this.txtGroup_No.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGroup_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGroup_No.Location = new System.Drawing.Point(466, 35);
            this.txtGroup_No.MaxLength = 32;
            this.txtGroup_No.Name = "txtGroup_No";
            this.txtGroup_No.OldValue = null;
            this.txtGroup_No.Size = new System.Drawing.Size(133, 20);
            this.txtGroup_No.TabIndex = 1;
            this.txtGroup_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtGroup_No.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtGroup_No.Value = ((object)(resources.GetObject("txtGroup_No.Value")));
            // 
            // lblGroup_No
            // 
            this.lblGroup_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGroup_No.Location = new System.Drawing.Point(337, 31);
            this.lblGroup_No.Name = "lblGroup_No";
            this.lblGroup_No.Size = new System.Drawing.Size(123, 28);
            this.lblGroup_No.TabIndex = 4;
            this.lblGroup_No.Text = "Mã phân nhóm";
            this.lblGroup_No.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGroup_No.TextStringID = 559;
            // 
            // FormKQT032Editor
            // 
            this.AddTitleText = "FormKQT032Editor.AddTitleText";
            this.ClientSize = new System.Drawing.Size(616, 439);
            this.Controls.Add(this.chkUnLine);
            this.Controls.Add(this.chkLine_Bold);
            this.Controls.Add(this.lblMa_So);
            this.Controls.Add(this.txtDisable_Columns);
            this.Controls.Add(this.lblDisable_Columns);
            this.Controls.Add(this.txtStt_Hien_Thi);
            this.Controls.Add(this.lblStt_Hien_Thi);
            this.Controls.Add(this.lblDescriptionEN);
            this.Controls.Add(this.lblItemFunctionCode);
            this.Controls.Add(this.lblItemFunctionCodes);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.lblDescriptionVN);
            this.Controls.Add(this.lblGroup_No);
            this.Controls.Add(this.txtMa_So);
            this.Controls.Add(this.txtItemFunctionCode);
            this.Controls.Add(this.txtItemFunctionCodes);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.txtDescriptionEN);
            this.Controls.Add(this.txtDescriptionVN);
            this.Controls.Add(this.txtGroup_No);
            this.EditTitleText = "FormKQT031Editor.EditTitleText";
            this.FirstFreeCode = string.Empty;
            this.Name = "FormKQT032Editor";
            this.SecondFreeCode = string.Empty;
            this.ShowFreeFields = false;
            this.Text = "FormKQT032Editor.AddTitleText";
            this.ThirdFreeCode = string.Empty;
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtGroup_No, 0);
            this.Controls.SetChildIndex(this.txtDescriptionVN, 0);
            this.Controls.SetChildIndex(this.txtDescriptionEN, 0);
            this.Controls.SetChildIndex(this.txtMemo, 0);
            this.Controls.SetChildIndex(this.txtItemFunctionCodes, 0);
            this.Controls.SetChildIndex(this.txtItemFunctionCode, 0);
            this.Controls.SetChildIndex(this.txtMa_So, 0);
            this.Controls.SetChildIndex(this.lblGroup_No, 0);
            this.Controls.SetChildIndex(this.lblDescriptionVN, 0);
            this.Controls.SetChildIndex(this.lblMemo, 0);
            this.Controls.SetChildIndex(this.lblItemFunctionCodes, 0);
            this.Controls.SetChildIndex(this.lblItemFunctionCode, 0);
            this.Controls.SetChildIndex(this.lblDescriptionEN, 0);
            this.Controls.SetChildIndex(this.lblStt_Hien_Thi, 0);
            this.Controls.SetChildIndex(this.txtStt_Hien_Thi, 0);
            this.Controls.SetChildIndex(this.lblDisable_Columns, 0);
            this.Controls.SetChildIndex(this.txtDisable_Columns, 0);
            this.Controls.SetChildIndex(this.lblMa_So, 0);
            this.Controls.SetChildIndex(this.chkLine_Bold, 0);
            this.Controls.SetChildIndex(this.chkUnLine, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        public override void OnShow()
        {
            // Every control is filled before base.OnShow runs, so the base display works on values
            // that are already loaded.
            txtStt_Hien_Thi.Value = this.LocalCurrentRow["Stt_Hien_Thi"];
            txtGroup_No.Value = this.LocalCurrentRow["Group_No"];
            txtDescriptionVN.Value = this.LocalCurrentRow["DescriptionVN"];
            txtDescriptionEN.Value = this.LocalCurrentRow["DescriptionEN"];
            txtMemo.Value = this.LocalCurrentRow["Memo"];
            txtItemFunctionCodes.Value = this.LocalCurrentRow["ItemFunctionCodes"];
            txtItemFunctionCode.Value = this.LocalCurrentRow["ItemFunctionCode"];
            txtDisable_Columns.Value = this.LocalCurrentRow["Disable_Columns"];
            txtMa_So.Value = this.LocalCurrentRow["Ma_So"];
            // Unboxing to bool throws if the column holds DBNull, so the row must carry a value
            // for both flags.
            chkLine_Bold.Checked = (bool)this.LocalCurrentRow["Line_Bold"];
            chkUnLine.Checked = (bool)this.LocalCurrentRow["UnLine"];
            base.OnShow();
        }
        public override bool OnSave()
        {
            // An untouched numeric box holds 0, so this also catches a display order the user
            // never entered; returning false writes nothing.
            if (txtStt_Hien_Thi.NumericValue == 0)
            {
                #region Thông báo Số thứ tự sai
                MessageBox.Show(EZInstance.GetTextString(173), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
                #endregion
            }
            // This checks the typed Text rather than Value, so a description of only spaces
            // passes, because this control trims nothing.
            if (string.IsNullOrEmpty(txtDescriptionVN.Text))
            {
                #region Thông báo Diễn giải hàng hóa sai
                MessageBox.Show(EZInstance.GetTextString(174), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
                #endregion
            }
            DataRow newRow;
            // A new row stays detached from LocalTable until the save succeeds. In edit mode the
            // current row itself is written.
            if (this.NewChecked == true) newRow = this.LocalTable.NewRow();
            else newRow = this.LocalCurrentRow;
            newRow["Stt_Hien_Thi"] = txtStt_Hien_Thi.Value;
            newRow["Group_No"] = txtGroup_No.Value;
            newRow["DescriptionVN"] = txtDescriptionVN.Value;
            newRow["DescriptionEN"] = txtDescriptionEN.Value;
            newRow["Memo"] = txtMemo.Value;
            newRow["ItemFunctionCodes"] = txtItemFunctionCodes.Value;
            newRow["ItemFunctionCode"] = txtItemFunctionCode.Value;
            newRow["Disable_Columns"] = txtDisable_Columns.Value;
            newRow["Ma_So"] = txtMa_So.Value;
            newRow["Line_Bold"] = chkLine_Bold.Checked;
            newRow["UnLine"] = chkUnLine.Checked;
            NorvaVel.ReportDeclarationDataAccess PLKQDAO = new NorvaVel.ReportDeclarationDataAccess();
            // When ShowMessage returns true the save result is treated as a failure, and the
            // method returns before the row is added or changes are accepted.
            if (ShowMessage(newRow, PLKQDAO.KQT032Save(NewChecked, newRow))) return false;
            if (this.NewChecked == true)
                this.LocalTable.Rows.Add(newRow);
            LocalCurrentRow = newRow;
            // AcceptChanges marks the added or edited row as unchanged, so the local table now
            // matches what was saved.
            this.LocalTable.AcceptChanges();
            txtStt_Hien_Thi.Focus();
            return base.OnSave();
        }
    }
}
