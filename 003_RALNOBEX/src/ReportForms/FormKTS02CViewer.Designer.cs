using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTS02CViewer
    {
        // 폼 디자이너 변수선언
        private IContainer components;
        private LabelControl labtypDatePrint;
        private LabelControl labMCDM1;
        private TextControl txtKTS01AName;
        private TextControl txtACNM;
        private TextControl txtDM1NM;
        private TextSearch txtKTS01A_CODE;
        private TextSearch txtMCAC;
        private TextSearch txtMCDM1;
        private LabelControl labMCAC;
        private TextDate txtEnd;
        private LabelControl labeDate;
        private TextDate txtStart;
        private LabelControl labtypDate;
        private LabelControl labRADIO;
        private TextOption txtFRDC;
        private LabelControl labFRDC;

        // 디스포즈
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        // 폼 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTS02CViewer));
            PublicClass.DynamicFontColorClass _dynamicFontColor_1 = new PublicClass.DynamicFontColorClass();
            this.labeDate = new RALNOBEX.Controls.LabelControl();
            this.labMCDM1 = new RALNOBEX.Controls.LabelControl();
            this.txtDM1NM = new RALNOBEX.Controls.TextControl();
            this.txtMCDM1 = new RALNOBEX.Controls.TextSearch();
            this.txtMCAC = new RALNOBEX.Controls.TextSearch();
            this.txtACNM = new RALNOBEX.Controls.TextControl();
            this.labMCAC = new RALNOBEX.Controls.LabelControl();
            this.txtKTS01A_CODE = new RALNOBEX.Controls.TextSearch();
            this.txtKTS01AName = new RALNOBEX.Controls.TextControl();
            this.txtEnd = new RALNOBEX.Controls.TextDate();
            this.labtypDate = new RALNOBEX.Controls.LabelControl();
            this.txtStart = new RALNOBEX.Controls.TextDate();
            this.labtypDatePrint = new RALNOBEX.Controls.LabelControl();
            this.labRADIO = new RALNOBEX.Controls.LabelControl();
            this.txtFRDC = new RALNOBEX.Controls.TextOption();
            this.labFRDC = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labRADIO);
            this.ReportContainer.Panel1.Controls.Add(this.txtFRDC);
            this.ReportContainer.Panel1.Controls.Add(this.labFRDC);
            this.ReportContainer.Panel1.Controls.Add(this.txtEnd);
            this.ReportContainer.Panel1.Controls.Add(this.labtypDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtStart);
            this.ReportContainer.Panel1.Controls.Add(this.labtypDatePrint);
            this.ReportContainer.Panel1.Controls.Add(this.txtKTS01AName);
            this.ReportContainer.Panel1.Controls.Add(this.txtACNM);
            this.ReportContainer.Panel1.Controls.Add(this.txtDM1NM);
            this.ReportContainer.Panel1.Controls.Add(this.txtKTS01A_CODE);
            this.ReportContainer.Panel1.Controls.Add(this.txtMCAC);
            this.ReportContainer.Panel1.Controls.Add(this.txtMCDM1);
            this.ReportContainer.Panel1.Controls.Add(this.labMCAC);
            this.ReportContainer.Panel1.Controls.Add(this.labMCDM1);
            this.ReportContainer.Panel1.Controls.Add(this.labeDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // labRADIO
            // 
            this.labRADIO.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labRADIO.ForeColor = System.Drawing.Color.Blue;
            this.labRADIO.Location = new System.Drawing.Point(602, 102);
            this.labRADIO.Name = "labRADIO";
            this.labRADIO.Size = new System.Drawing.Size(300, 28);
            this.labRADIO.TabIndex = 15;
            this.labRADIO.Text = "주요키";
            this.labRADIO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labRADIO.TextStringID = 1834;
            // 
            // labeDate
            // 
            this.labeDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labeDate.Location = new System.Drawing.Point(12, 38);
            this.labeDate.Name = "labeDate";
            this.labeDate.Size = new System.Drawing.Size(100, 28);
            this.labeDate.TabIndex = 3;
            this.labeDate.Text = "계정코드";
            this.labeDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labeDate.TextStringID = 1482;
            // 
            // txtKTS01AName
            // 
            this.txtKTS01AName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtKTS01AName.BackColor = System.Drawing.SystemColors.Control;
            this.txtKTS01AName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKTS01AName.CheckTextSearched = false;
            this.txtKTS01AName.Enabled = false;
            this.txtKTS01AName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtKTS01AName.ForeColor = System.Drawing.Color.Blue;
            this.txtKTS01AName.Location = new System.Drawing.Point(229, 78);
            this.txtKTS01AName.Name = "txtKTS01AName";
            this.txtKTS01AName.OldValue = null;
            this.txtKTS01AName.Size = new System.Drawing.Size(670, 13);
            this.txtKTS01AName.TabIndex = 8;
            this.txtKTS01AName.Value = ((object)(resources.GetObject("txtKTS01AName.Value")));
            // 
            // txtMCAC
            // 
            this.txtMCAC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMCAC.CheckTextSearched = false;
            this.txtMCAC.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMCAC.EmptyIsValid = true;
            this.txtMCAC.FieldDisplay = "IDX_TEXT";
            this.txtMCAC.FieldName = "";
            this.txtMCAC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMCAC.FoundIsValid = true;
            this.txtMCAC.Location = new System.Drawing.Point(123, 42);
            this.txtMCAC.MaxLength = 32;
            this.txtMCAC.Name = "txtMCAC";
            this.txtMCAC.OldValue = null;
            this.txtMCAC.Size = new System.Drawing.Size(100, 20);
            this.txtMCAC.TabIndex = 4;
            this.txtMCAC.TableName = "FDA01";
            this.txtMCAC.TextDisplay = this.txtACNM;
            this.txtMCAC.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMCAC.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMCAC.Value = ((object)(resources.GetObject("txtMCAC.Value")));
            // 
            // txtMCDM1
            // 
            this.txtMCDM1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMCDM1.CheckTextSearched = false;
            this.txtMCDM1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMCDM1.EmptyIsValid = true;
            this.txtMCDM1.FieldDisplay = "KTS02_CODE";
            this.txtMCDM1.FieldName = "";
            this.txtMCDM1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMCDM1.FoundIsValid = true;
            this.txtMCDM1.Location = new System.Drawing.Point(123, 10);
            this.txtMCDM1.MaxLength = 32;
            this.txtMCDM1.Name = "txtMCDM1";
            this.txtMCDM1.OldValue = null;
            this.txtMCDM1.Size = new System.Drawing.Size(100, 20);
            this.txtMCDM1.TabIndex = 1;
            this.txtMCDM1.TableName = "KTS02";
            this.txtMCDM1.TextDisplay = this.txtDM1NM;
            this.txtMCDM1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMCDM1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMCDM1.Value = ((object)(resources.GetObject("txtMCDM1.Value")));
            // 
            // txtACNM
            // 
            this.txtACNM.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtACNM.BackColor = System.Drawing.SystemColors.Control;
            this.txtACNM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACNM.CheckTextSearched = false;
            this.txtACNM.Enabled = false;
            this.txtACNM.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtACNM.ForeColor = System.Drawing.Color.Blue;
            this.txtACNM.Location = new System.Drawing.Point(229, 46);
            this.txtACNM.Name = "txtACNM";
            this.txtACNM.OldValue = null;
            this.txtACNM.Size = new System.Drawing.Size(670, 13);
            this.txtACNM.TabIndex = 5;
            this.txtACNM.Value = ((object)(resources.GetObject("txtACNM.Value")));
            // 
            // labMCAC
            // 
            this.labMCAC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labMCAC.Location = new System.Drawing.Point(12, 70);
            this.labMCAC.Name = "labMCAC";
            this.labMCAC.Size = new System.Drawing.Size(100, 28);
            this.labMCAC.TabIndex = 6;
            this.labMCAC.Text = "계정과목";
            this.labMCAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMCAC.TextStringID = 1241;
            // 
            // txtKTS01A_CODE
            // 
            this.txtKTS01A_CODE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKTS01A_CODE.CheckTextSearched = false;
            this.txtKTS01A_CODE.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKTS01A_CODE.EmptyIsValid = true;
            this.txtKTS01A_CODE.FieldDisplay = "MA00";
            this.txtKTS01A_CODE.FieldName = "";
            this.txtKTS01A_CODE.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtKTS01A_CODE.FoundIsValid = true;
            this.txtKTS01A_CODE.Location = new System.Drawing.Point(123, 74);
            this.txtKTS01A_CODE.MaxLength = 32;
            this.txtKTS01A_CODE.Name = "txtKTS01A_CODE";
            this.txtKTS01A_CODE.OldValue = null;
            this.txtKTS01A_CODE.Size = new System.Drawing.Size(100, 20);
            this.txtKTS01A_CODE.TabIndex = 7;
            this.txtKTS01A_CODE.TableName = "KTS01A";
            this.txtKTS01A_CODE.TextDisplay = this.txtKTS01AName;
            this.txtKTS01A_CODE.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtKTS01A_CODE.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtKTS01A_CODE.Value = ((object)(resources.GetObject("txtKTS01A_CODE.Value")));
            // 
            // txtDM1NM
            // 
            this.txtDM1NM.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtDM1NM.BackColor = System.Drawing.SystemColors.Control;
            this.txtDM1NM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDM1NM.CheckTextSearched = false;
            this.txtDM1NM.Enabled = false;
            this.txtDM1NM.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDM1NM.ForeColor = System.Drawing.Color.Blue;
            this.txtDM1NM.Location = new System.Drawing.Point(229, 14);
            this.txtDM1NM.Name = "txtDM1NM";
            this.txtDM1NM.OldValue = null;
            this.txtDM1NM.Size = new System.Drawing.Size(670, 13);
            this.txtDM1NM.TabIndex = 2;
            this.txtDM1NM.Value = ((object)(resources.GetObject("txtDM1NM.Value")));
            // 
            // txtEnd
            // 
            this.txtEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEnd.Location = new System.Drawing.Point(351, 106);
            this.txtEnd.Mask = "9999-99-99";
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.OldValue = null;
            this.txtEnd.Size = new System.Drawing.Size(100, 20);
            this.txtEnd.TabIndex = 12;
            this.txtEnd.Value = ((object)(resources.GetObject("txtEnd.Value")));
            // 
            // labtypDate
            // 
            this.labtypDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labtypDate.Location = new System.Drawing.Point(245, 102);
            this.labtypDate.Name = "labtypDate";
            this.labtypDate.Size = new System.Drawing.Size(100, 28);
            this.labtypDate.TabIndex = 11;
            this.labtypDate.Text = "~";
            this.labtypDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labtypDate.TextStringID = 272;
            // 
            // txtStart
            // 
            this.txtStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStart.Location = new System.Drawing.Point(123, 106);
            this.txtStart.Mask = "9999-99-99";
            this.txtStart.Name = "txtStart";
            this.txtStart.OldValue = null;
            this.txtStart.Size = new System.Drawing.Size(100, 20);
            this.txtStart.TabIndex = 10;
            this.txtStart.Value = ((object)(resources.GetObject("txtStart.Value")));
            // 
            // labtypDatePrint
            // 
            this.labtypDatePrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labtypDatePrint.Location = new System.Drawing.Point(12, 102);
            this.labtypDatePrint.Name = "labtypDatePrint";
            this.labtypDatePrint.Size = new System.Drawing.Size(100, 28);
            this.labtypDatePrint.TabIndex = 9;
            this.labtypDatePrint.Text = "결의일자";
            this.labtypDatePrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labtypDatePrint.TextStringID = 273;
            // 
            // labMCDM1
            // 
            this.labMCDM1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labMCDM1.Location = new System.Drawing.Point(12, 6);
            this.labMCDM1.Name = "labMCDM1";
            this.labMCDM1.Size = new System.Drawing.Size(100, 28);
            this.labMCDM1.TabIndex = 0;
            this.labMCDM1.Text = "계정분류별";
            this.labMCDM1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMCDM1.TextStringID = 1481;
            // 
            // txtFRDC
            // 
            this.txtFRDC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFRDC.CheckTextSearched = false;
            this.txtFRDC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFRDC.InputMask = "C|0|1";
            this.txtFRDC.Location = new System.Drawing.Point(574, 106);
            this.txtFRDC.Name = "txtFRDC";
            this.txtFRDC.OldValue = null;
            this.txtFRDC.Size = new System.Drawing.Size(22, 20);
            this.txtFRDC.TabIndex = 14;
            this.txtFRDC.Text = "전체||당사|계열사";
            this.txtFRDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFRDC.Value = "전체||당사|계열사";
            // 
            // labFRDC
            // 
            this.labFRDC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labFRDC.Location = new System.Drawing.Point(468, 102);
            this.labFRDC.Name = "labFRDC";
            this.labFRDC.Size = new System.Drawing.Size(100, 28);
            this.labFRDC.TabIndex = 13;
            this.labFRDC.Text = "당사 여부";
            this.labFRDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFRDC.TextStringID = 1835;
            // 
            // FormKTS02CViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            _dynamicFontColor_1.DynamicBackColor = System.Drawing.Color.White;
            _dynamicFontColor_1.DynamicFontColor = System.Drawing.Color.Black;
            _dynamicFontColor_1.DynamicFontColorCondition = "(KTS02_LVL = \'1\')";
            _dynamicFontColor_1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(_dynamicFontColor_1);
            this.Name = "FormKTS02CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
