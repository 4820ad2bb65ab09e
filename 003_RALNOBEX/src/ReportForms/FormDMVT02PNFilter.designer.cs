using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormDMVT02PNFilter: RALNOBEX.Controls.FormControl
    {
        private bool checkAccepted;
        private System.Data.DataTable localTable;
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.BtnControl btnOk;
        private RALNOBEX.Controls.TextDate txtToDate;
        private RALNOBEX.Controls.LabelControl lblToDate;
        private RALNOBEX.Controls.TextDate txtFromDate;
        private RALNOBEX.Controls.LabelControl lblFromDate;
        private RALNOBEX.Controls.TextControl txtContainerNo;
        private RALNOBEX.Controls.LabelControl lblContainerNo;
        private RALNOBEX.Controls.TextControl txtBillNo;
        private RALNOBEX.Controls.LabelControl lblBillNo;
        private RALNOBEX.Controls.TextControl txtDeclarationName;
        private RALNOBEX.Controls.TextControl txtGateName;
        private RALNOBEX.Controls.TextControl txtCustomerName;
        private RALNOBEX.Controls.TextControl txtItemName;
        private RALNOBEX.Controls.TextControl txtDepartmentName;
        private RALNOBEX.Controls.TextSearch txtDeclaration;
        private RALNOBEX.Controls.LabelControl lblDeclaration;
        private RALNOBEX.Controls.TextSearch txtGate;
        private RALNOBEX.Controls.LabelControl lblGate;
        private RALNOBEX.Controls.TextSearch txtCustomer;
        private RALNOBEX.Controls.LabelControl lblCustomer;
        private RALNOBEX.Controls.TextSearch txtItem;
        private RALNOBEX.Controls.LabelControl lblItem;
        private RALNOBEX.Controls.TextSearch txtDepartment;
        private RALNOBEX.Controls.LabelControl lblDepartment;
        private RALNOBEX.Controls.TextControl txtDeclarationList;
        private RALNOBEX.Controls.LabelControl lblDeclarationList;
        private RALNOBEX.Controls.TextControl txtTransportName;
        private RALNOBEX.Controls.TextSearch txtTransport;
        private RALNOBEX.Controls.LabelControl lblTransport;

        public FormDMVT02PNFilter()
        {
            this.InitializeComponent();

            this.txtFromDate.Value = EZInstance.StartWorkingDate;
            this.txtToDate.Value = EZInstance.EndWorkingDate;
        }

        public bool CheckAccepted
        {
            get
            {
                return this.checkAccepted;
            }
            set
            {
                this.checkAccepted = value;
            }
        }

        public System.Data.DataTable LocalTable
        {
            get
            {
                return this.localTable;
            }
            set
            {
                this.localTable = value;
            }
        }

        private bool AcceptFilter()
        {
            if (this.txtFromDate.Value == DBNull.Value || this.txtToDate.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(61), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            this.LocalTable = reportDataAccess.DMVT02PN_Get(EZInstance.Subsidiary, this.txtFromDate.Value, this.txtToDate.Value, this.txtBillNo.Value, this.txtContainerNo.Value, "A", this.txtItem.Value, this.txtDepartment.Value, this.txtTransport.Value, this.txtCustomer.Value, this.txtGate.Value, this.txtDeclaration.Value, this.declarationSttList);

            EZInstance.StartWorkingDate = (DateTime)this.txtFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.txtToDate.Value;

            this.CheckAccepted = true;
            return true;
        }

        private void btnOk_Click(object e, EventArgs m)
        {
            if (this.AcceptFilter()) this.Close();
        }

        private void btnCancel_Click(object e, EventArgs m)
        {
            this.Close();
        }
              
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter) && this.AcceptFilter()) this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private string declarationSttList = string.Empty;
        private void txtDeclarationList_ButtonClick(object e, EventArgs m)
        {
            FormDMVT02PNViewer f = new FormDMVT02PNViewer(this.txtFromDate.Value, this.txtToDate.Value, this.txtBillNo.Value, this.txtContainerNo.Value, this.txtDepartment.Value, this.txtItem.Value, this.txtTransport.Value, this.txtCustomer.Value, this.txtGate.Value, this.txtDeclaration.Value);
            f.TitleText = EZInstance.GetTextString(815) ;
            f.ShowDialog();

            this.declarationSttList = f.Stt_CtMH_List;
            this.txtDeclarationList.Value = f.So_CtMH_List; 

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null) this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormDMVT02PNFilter));
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.txtToDate = new RALNOBEX.Controls.TextDate();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.txtFromDate = new RALNOBEX.Controls.TextDate();
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.txtDeclarationList = new RALNOBEX.Controls.TextControl();
            this.lblDeclarationList = new RALNOBEX.Controls.LabelControl();
            this.txtDeclarationName = new RALNOBEX.Controls.TextControl();
            this.txtGateName = new RALNOBEX.Controls.TextControl();
            this.txtCustomerName = new RALNOBEX.Controls.TextControl();
            this.txtTransportName = new RALNOBEX.Controls.TextControl();
            this.txtItemName = new RALNOBEX.Controls.TextControl();
            this.txtDepartmentName = new RALNOBEX.Controls.TextControl();
            this.txtDeclaration = new RALNOBEX.Controls.TextSearch();
            this.lblDeclaration = new RALNOBEX.Controls.LabelControl();
            this.txtGate = new RALNOBEX.Controls.TextSearch();
            this.lblGate = new RALNOBEX.Controls.LabelControl();
            this.txtCustomer = new RALNOBEX.Controls.TextSearch();
            this.lblCustomer = new RALNOBEX.Controls.LabelControl();
            this.txtTransport = new RALNOBEX.Controls.TextSearch();
            this.lblTransport = new RALNOBEX.Controls.LabelControl();
            this.txtItem = new RALNOBEX.Controls.TextSearch();
            this.lblItem = new RALNOBEX.Controls.LabelControl();
            this.txtDepartment = new RALNOBEX.Controls.TextSearch();
            this.lblDepartment = new RALNOBEX.Controls.LabelControl();
            this.txtContainerNo = new RALNOBEX.Controls.TextControl();
            this.lblContainerNo = new RALNOBEX.Controls.LabelControl();
            this.txtBillNo = new RALNOBEX.Controls.TextControl();
            this.lblBillNo = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(441, 306);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(118, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Thoát";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(12, 306);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(118, 23);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "&Đồng ý";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtToDate
            // 
            this.txtToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtToDate.Location = new System.Drawing.Point(302, 13);
            this.txtToDate.Mask = "00/00/0000";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.OldValue = null;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 1;
            this.txtToDate.Value = ((object)(componentResourceManager.GetObject("mhf.Value")));
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(214, 9);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(82, 28);
            this.lblToDate.TabIndex = 101;
            this.lblToDate.Text = "T&ờ khai đến ngày";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFromDate.Location = new System.Drawing.Point(108, 13);
            this.txtFromDate.Mask = "00/00/0000";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.OldValue = null;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 0;
            this.txtFromDate.Value = ((object)(componentResourceManager.GetObject("mhh.Value")));
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(12, 9);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(82, 28);
            this.lblFromDate.TabIndex = 102;
            this.lblFromDate.Text = "Tờ &khai từ ngày";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // txtDeclarationList
            // 
            this.txtDeclarationList.ButtonIsShowed = true;
            this.txtDeclarationList.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeclarationList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDeclarationList.Location = new System.Drawing.Point(108, 269);
            this.txtDeclarationList.MaxLength = 128;
            this.txtDeclarationList.Name = "txtDeclarationList";
            this.txtDeclarationList.OldValue = null;
            this.txtDeclarationList.Size = new System.Drawing.Size(451, 20);
            this.txtDeclarationList.TabIndex = 10;
            this.txtDeclarationList.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDeclarationList.Value = ((object)(componentResourceManager.GetObject("mic.Value")));
            this.txtDeclarationList.ButtonInTextboxClicked += new System.EventHandler(this.txtDeclarationList_ButtonClick);
            // 
            // lblDeclarationList
            // 
            this.lblDeclarationList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDeclarationList.Location = new System.Drawing.Point(12, 265);
            this.lblDeclarationList.Name = "lblDeclarationList";
            this.lblDeclarationList.Size = new System.Drawing.Size(82, 28);
            this.lblDeclarationList.TabIndex = 114;
            this.lblDeclarationList.Text = "Tờ khai&...";
            this.lblDeclarationList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeclarationList.TextStringID = 493;
            // 
            // txtDeclarationName
            // 
            this.txtDeclarationName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDeclarationName.BackColor = System.Drawing.SystemColors.Control;
            this.txtDeclarationName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeclarationName.Enabled = false;
            this.txtDeclarationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDeclarationName.ForeColor = System.Drawing.Color.Blue;
            this.txtDeclarationName.Location = new System.Drawing.Point(214, 241);
            this.txtDeclarationName.Name = "txtDeclarationName";
            this.txtDeclarationName.OldValue = null;
            this.txtDeclarationName.Size = new System.Drawing.Size(315, 13);
            this.txtDeclarationName.TabIndex = 109;
            this.txtDeclarationName.Value = ((object)(componentResourceManager.GetObject("mhn.Value")));
            // 
            // txtGateName
            // 
            this.txtGateName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtGateName.BackColor = System.Drawing.SystemColors.Control;
            this.txtGateName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGateName.Enabled = false;
            this.txtGateName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGateName.ForeColor = System.Drawing.Color.Blue;
            this.txtGateName.Location = new System.Drawing.Point(214, 209);
            this.txtGateName.Name = "txtGateName";
            this.txtGateName.OldValue = null;
            this.txtGateName.Size = new System.Drawing.Size(315, 13);
            this.txtGateName.TabIndex = 109;
            this.txtGateName.Value = ((object)(componentResourceManager.GetObject("mho.Value")));
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.txtCustomerName.Location = new System.Drawing.Point(214, 177);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.OldValue = null;
            this.txtCustomerName.Size = new System.Drawing.Size(315, 13);
            this.txtCustomerName.TabIndex = 109;
            this.txtCustomerName.Value = ((object)(componentResourceManager.GetObject("mhp.Value")));
            // 
            // txtTransportName
            // 
            this.txtTransportName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTransportName.BackColor = System.Drawing.SystemColors.Control;
            this.txtTransportName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTransportName.Enabled = false;
            this.txtTransportName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTransportName.ForeColor = System.Drawing.Color.Blue;
            this.txtTransportName.Location = new System.Drawing.Point(214, 145);
            this.txtTransportName.Name = "txtTransportName";
            this.txtTransportName.OldValue = null;
            this.txtTransportName.Size = new System.Drawing.Size(315, 13);
            this.txtTransportName.TabIndex = 109;
            this.txtTransportName.Value = ((object)(componentResourceManager.GetObject("mie.Value")));
            // 
            // txtItemName
            // 
            this.txtItemName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName.Enabled = false;
            this.txtItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemName.Location = new System.Drawing.Point(214, 81);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.OldValue = null;
            this.txtItemName.Size = new System.Drawing.Size(315, 13);
            this.txtItemName.TabIndex = 109;
            this.txtItemName.Value = ((object)(componentResourceManager.GetObject("mhq.Value")));
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDepartmentName.BackColor = System.Drawing.SystemColors.Control;
            this.txtDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDepartmentName.Enabled = false;
            this.txtDepartmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDepartmentName.ForeColor = System.Drawing.Color.Blue;
            this.txtDepartmentName.Location = new System.Drawing.Point(214, 113);
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.OldValue = null;
            this.txtDepartmentName.Size = new System.Drawing.Size(315, 13);
            this.txtDepartmentName.TabIndex = 110;
            this.txtDepartmentName.Value = ((object)(componentResourceManager.GetObject("mhr.Value")));
            // 
            // txtDeclaration
            // 
            this.txtDeclaration.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeclaration.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDeclaration.EmptyIsValid = true;
            this.txtDeclaration.FieldDisplay = "textBox2";
            this.txtDeclaration.FieldName = "";
            this.txtDeclaration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDeclaration.Location = new System.Drawing.Point(108, 237);
            this.txtDeclaration.MaxLength = 32;
            this.txtDeclaration.Name = "txtDeclaration";
            this.txtDeclaration.OldValue = null;
            this.txtDeclaration.Size = new System.Drawing.Size(100, 20);
            this.txtDeclaration.TabIndex = 9;
            this.txtDeclaration.TableName = "dmctmh";
            this.txtDeclaration.TextDisplay = this.txtDeclarationName;
            this.txtDeclaration.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDeclaration.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDeclaration.Value = ((object)(componentResourceManager.GetObject("mhs.Value")));
            // 
            // lblDeclaration
            // 
            this.lblDeclaration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDeclaration.Location = new System.Drawing.Point(12, 233);
            this.lblDeclaration.Name = "lblDeclaration";
            this.lblDeclaration.Size = new System.Drawing.Size(82, 28);
            this.lblDeclaration.TabIndex = 112;
            this.lblDeclaration.Text = "T&ờ khai (số vào)";
            this.lblDeclaration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeclaration.TextStringID = 426;
            // 
            // txtGate
            // 
            this.txtGate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGate.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGate.EmptyIsValid = true;
            this.txtGate.FieldDisplay = "textBox2";
            this.txtGate.FieldName = "";
            this.txtGate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGate.Location = new System.Drawing.Point(108, 205);
            this.txtGate.MaxLength = 32;
            this.txtGate.Name = "txtGate";
            this.txtGate.OldValue = null;
            this.txtGate.Size = new System.Drawing.Size(100, 20);
            this.txtGate.TabIndex = 8;
            this.txtGate.TableName = "dmctmh";
            this.txtGate.TextDisplay = this.txtGateName;
            this.txtGate.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtGate.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGate.Value = ((object)(componentResourceManager.GetObject("mhu.Value")));
            // 
            // lblGate
            // 
            this.lblGate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGate.Location = new System.Drawing.Point(12, 201);
            this.lblGate.Name = "lblGate";
            this.lblGate.Size = new System.Drawing.Size(82, 28);
            this.lblGate.TabIndex = 112;
            this.lblGate.Text = "Cửa khẩu";
            this.lblGate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGate.TextStringID = 419;
            // 
            // txtCustomer
            // 
            this.txtCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomer.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCustomer.EmptyIsValid = true;
            this.txtCustomer.FieldDisplay = "textBox2";
            this.txtCustomer.FieldName = "";
            this.txtCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomer.Location = new System.Drawing.Point(108, 173);
            this.txtCustomer.MaxLength = 32;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.OldValue = null;
            this.txtCustomer.Size = new System.Drawing.Size(100, 20);
            this.txtCustomer.TabIndex = 7;
            this.txtCustomer.TableName = "source_vt.dmkh";
            this.txtCustomer.TextDisplay = this.txtCustomerName;
            this.txtCustomer.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCustomer.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomer.Value = ((object)(componentResourceManager.GetObject("mhw.Value")));
            // 
            // lblCustomer
            // 
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCustomer.Location = new System.Drawing.Point(12, 169);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(82, 28);
            this.lblCustomer.TabIndex = 112;
            this.lblCustomer.Text = "   &Khách hàng";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustomer.TextStringID = 364;
            // 
            // txtTransport
            // 
            this.txtTransport.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTransport.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTransport.EmptyIsValid = true;
            this.txtTransport.FieldDisplay = "textBox2";
            this.txtTransport.FieldName = "";
            this.txtTransport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTransport.Location = new System.Drawing.Point(108, 141);
            this.txtTransport.MaxLength = 32;
            this.txtTransport.Name = "txtTransport";
            this.txtTransport.OldValue = null;
            this.txtTransport.Size = new System.Drawing.Size(100, 20);
            this.txtTransport.TabIndex = 6;
            this.txtTransport.TableName = "source_eb.dmkieuvanchuyen";
            this.txtTransport.TextDisplay = this.txtTransportName;
            this.txtTransport.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTransport.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTransport.Value = ((object)(componentResourceManager.GetObject("mif.Value")));
            // 
            // lblTransport
            // 
            this.lblTransport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTransport.Location = new System.Drawing.Point(12, 137);
            this.lblTransport.Name = "lblTransport";
            this.lblTransport.Size = new System.Drawing.Size(82, 28);
            this.lblTransport.TabIndex = 112;
            this.lblTransport.Text = "   T.&trình ctiếp";
            this.lblTransport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTransport.TextStringID = 325;
            // 
            // txtItem
            // 
            this.txtItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItem.EmptyIsValid = true;
            this.txtItem.FieldDisplay = "textBox2";
            this.txtItem.FieldName = "";
            this.txtItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItem.Location = new System.Drawing.Point(108, 77);
            this.txtItem.MaxLength = 32;
            this.txtItem.Name = "txtItem";
            this.txtItem.OldValue = null;
            this.txtItem.Size = new System.Drawing.Size(100, 20);
            this.txtItem.TabIndex = 4;
            this.txtItem.TableName = "sp_vt.dmhang";
            this.txtItem.TextDisplay = this.txtItemName;
            this.txtItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItem.Value = ((object)(componentResourceManager.GetObject("mhy.Value")));
            // 
            // lblItem
            // 
            this.lblItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblItem.Location = new System.Drawing.Point(12, 73);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(82, 28);
            this.lblItem.TabIndex = 112;
            this.lblItem.Text = "Hàn&g hóa";
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItem.TextStringID = 323;
            // 
            // txtDepartment
            // 
            this.txtDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDepartment.EmptyIsValid = true;
            this.txtDepartment.FieldDisplay = "textBox2";
            this.txtDepartment.FieldName = "";
            this.txtDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDepartment.Location = new System.Drawing.Point(108, 109);
            this.txtDepartment.MaxLength = 32;
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.OldValue = null;
            this.txtDepartment.Size = new System.Drawing.Size(100, 20);
            this.txtDepartment.TabIndex = 5;
            this.txtDepartment.TableName = "source_sh.dmbp";
            this.txtDepartment.TextDisplay = this.txtDepartmentName;
            this.txtDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDepartment.Value = ((object)(componentResourceManager.GetObject("mia.Value")));
            // 
            // lblDepartment
            // 
            this.lblDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDepartment.Location = new System.Drawing.Point(12, 105);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(82, 28);
            this.lblDepartment.TabIndex = 111;
            this.lblDepartment.Text = "B&ộ phận";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDepartment.TextStringID = 324;
            // 
            // txtContainerNo
            // 
            this.txtContainerNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtContainerNo.Location = new System.Drawing.Point(302, 45);
            this.txtContainerNo.MaxLength = 20;
            this.txtContainerNo.Name = "txtContainerNo";
            this.txtContainerNo.OldValue = null;
            this.txtContainerNo.Size = new System.Drawing.Size(100, 20);
            this.txtContainerNo.TabIndex = 3;
            this.txtContainerNo.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtContainerNo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtContainerNo.Value = ((object)(componentResourceManager.GetObject("mhj.Value")));
            // 
            // lblContainerNo
            // 
            this.lblContainerNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblContainerNo.Location = new System.Drawing.Point(214, 41);
            this.lblContainerNo.Name = "lblContainerNo";
            this.lblContainerNo.Size = new System.Drawing.Size(82, 28);
            this.lblContainerNo.TabIndex = 105;
            this.lblContainerNo.Text = "&Số container";
            this.lblContainerNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblContainerNo.TextStringID = 342;
            // 
            // txtBillNo
            // 
            this.txtBillNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBillNo.Location = new System.Drawing.Point(108, 45);
            this.txtBillNo.MaxLength = 20;
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.OldValue = null;
            this.txtBillNo.Size = new System.Drawing.Size(100, 20);
            this.txtBillNo.TabIndex = 2;
            this.txtBillNo.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtBillNo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtBillNo.Value = ((object)(componentResourceManager.GetObject("mhl.Value")));
            // 
            // lblBillNo
            // 
            this.lblBillNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBillNo.Location = new System.Drawing.Point(12, 41);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(82, 28);
            this.lblBillNo.TabIndex = 104;
            this.lblBillNo.Text = "Số V&-B/L";
            this.lblBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBillNo.TextStringID = 341;
            // 
            // FormDMVT02PNFilter
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(571, 341);
            this.Controls.Add(this.txtDeclarationList);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblDeclarationList);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtDeclarationName);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.txtGateName);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.txtTransportName);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.lblBillNo);
            this.Controls.Add(this.txtDepartmentName);
            this.Controls.Add(this.txtBillNo);
            this.Controls.Add(this.txtDeclaration);
            this.Controls.Add(this.lblContainerNo);
            this.Controls.Add(this.lblDeclaration);
            this.Controls.Add(this.txtContainerNo);
            this.Controls.Add(this.txtGate);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.lblGate);
            this.Controls.Add(this.txtDepartment);
            this.Controls.Add(this.txtCustomer);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.txtItem);
            this.Controls.Add(this.txtTransport);
            this.Controls.Add(this.lblTransport);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDMVT02PNFilter";
            this.Text = "THÔNG BÁO TỜ KHAI GIẤY";
            this.TextStringID = 1306;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblTransport, 0);
            this.Controls.SetChildIndex(this.txtTransport, 0);
            this.Controls.SetChildIndex(this.txtItem, 0);
            this.Controls.SetChildIndex(this.lblCustomer, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.txtCustomer, 0);
            this.Controls.SetChildIndex(this.txtDepartment, 0);
            this.Controls.SetChildIndex(this.lblGate, 0);
            this.Controls.SetChildIndex(this.lblDepartment, 0);
            this.Controls.SetChildIndex(this.txtGate, 0);
            this.Controls.SetChildIndex(this.txtContainerNo, 0);
            this.Controls.SetChildIndex(this.lblDeclaration, 0);
            this.Controls.SetChildIndex(this.lblContainerNo, 0);
            this.Controls.SetChildIndex(this.txtDeclaration, 0);
            this.Controls.SetChildIndex(this.txtBillNo, 0);
            this.Controls.SetChildIndex(this.txtDepartmentName, 0);
            this.Controls.SetChildIndex(this.lblBillNo, 0);
            this.Controls.SetChildIndex(this.txtItemName, 0);
            this.Controls.SetChildIndex(this.lblFromDate, 0);
            this.Controls.SetChildIndex(this.txtTransportName, 0);
            this.Controls.SetChildIndex(this.lblToDate, 0);
            this.Controls.SetChildIndex(this.txtCustomerName, 0);
            this.Controls.SetChildIndex(this.txtToDate, 0);
            this.Controls.SetChildIndex(this.txtGateName, 0);
            this.Controls.SetChildIndex(this.txtFromDate, 0);
            this.Controls.SetChildIndex(this.txtDeclarationName, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblDeclarationList, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtDeclarationList, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
