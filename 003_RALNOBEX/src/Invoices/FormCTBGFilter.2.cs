/*
 * Shows a fixed-size dialog of filter criteria for selecting documents: date and number ranges,
 * currency, code lookups that show a matching name beside the code, free-text description and
 * note, three type codes, and three option groups. Callers set the public properties before
 * showing the form and read them back after it closes. CheckAccepted tells them which way it
 * closed. Ctrl+Enter and the accept button both go through SetNoticeAccepted, while cancel only
 * closes. The two date properties share state with EZInstance: reading them stores the shown dates
 * there, and setting null restores those stored dates.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public class FormCTBGFilter : RALNOBEX.Controls.FormControl
    {
        //Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl lblFromDate;
        private RALNOBEX.Controls.TextDate txtFromDate;
        private RALNOBEX.Controls.LabelControl lblToDate;
        private RALNOBEX.Controls.TextDate txtToDate;
        private RALNOBEX.Controls.TextControl txtFromNumber;
        private RALNOBEX.Controls.TextControl txtToNumber;
        private RALNOBEX.Controls.LabelControl lblFromNumber;
        private RALNOBEX.Controls.LabelControl lblToNumber;
        private RALNOBEX.Controls.GBoxControl grpFilterByUser;
        private RALNOBEX.Controls.RdioControl rdoByUser;
        private RALNOBEX.Controls.RdioControl rdoAllUsers;
        private RALNOBEX.Controls.GBoxControl grpLocked;
        private RALNOBEX.Controls.RdioControl rdoLockedAll;
        private RALNOBEX.Controls.RdioControl rdoLockedYes;
        private RALNOBEX.Controls.RdioControl rdoLockedNo;
        private RALNOBEX.Controls.GBoxControl grpPosted;
        private RALNOBEX.Controls.RdioControl rdoPostedAll;
        private RALNOBEX.Controls.RdioControl rdoPostedYes;
        private RALNOBEX.Controls.RdioControl rdoPostedPending;
        private RALNOBEX.Controls.RdioControl rdoPostedNo;
        private RALNOBEX.Controls.LabelControl lblDepartment;
        private RALNOBEX.Controls.TextSearch txtDepartment;
        private RALNOBEX.Controls.TextControl txtDepartmentName;
        private RALNOBEX.Controls.LabelControl lblContract;
        private RALNOBEX.Controls.TextSearch txtContract;
        private RALNOBEX.Controls.TextControl txtContractName;
        private RALNOBEX.Controls.LabelControl lblEmployee;
        private RALNOBEX.Controls.TextSearch txtEmployee;
        private RALNOBEX.Controls.TextControl txtEmployeeName;
        private RALNOBEX.Controls.LabelControl lblDescription;
        private RALNOBEX.Controls.TextControl txtDescription;
        private RALNOBEX.Controls.LabelControl lblNote;
        private RALNOBEX.Controls.TextControl txtNote;
        private RALNOBEX.Controls.LabelControl lblType;
        private RALNOBEX.Controls.TextSearch txtType1;
        private RALNOBEX.Controls.TextSearch txtType2;
        private RALNOBEX.Controls.TextSearch txtType3;
        private RALNOBEX.Controls.BtnControl btnAccept;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.TextControl txtItemName;
        private RALNOBEX.Controls.TextSearch txtItem;
        private RALNOBEX.Controls.LabelControl lblItem;
        private RALNOBEX.Controls.TextOption txtCurrency;
        private RALNOBEX.Controls.LabelControl lblCurrency;
        private RALNOBEX.Controls.TextControl txtObjectName;
        private RALNOBEX.Controls.TextSearch txtObject;
        private RALNOBEX.Controls.LabelControl lblObject;
        /// <summary>
        /// Starts false and is set true only by SetNoticeAccepted; nothing in this class resets it,
        /// so a reused instance keeps an earlier true.
        /// </summary>
        private bool checkAccepted = false;
        public FormCTBGFilter()
        {
            InitializeComponent();
            // Replaces the designer's fixed "CVND" mask with "C" plus the runtime
            // EZInstance.Currencies list; it must follow InitializeComponent, since txtCurrency is
            // null until then.
            txtCurrency.InputMask = "C" + EZInstance.Currencies;
        }

        //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose frees the designer container; base.Dispose runs in both
            // cases.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        //Required method for Designer support - do not modify
        //the contents of this method with the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBGFilter));
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.txtFromDate = new RALNOBEX.Controls.TextDate();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.txtToDate = new RALNOBEX.Controls.TextDate();
            this.txtFromNumber = new RALNOBEX.Controls.TextControl();
            this.txtToNumber = new RALNOBEX.Controls.TextControl();
            this.lblFromNumber = new RALNOBEX.Controls.LabelControl();
            this.lblToNumber = new RALNOBEX.Controls.LabelControl();
            this.grpFilterByUser = new RALNOBEX.Controls.GBoxControl();
            this.rdoByUser = new RALNOBEX.Controls.RdioControl();
            this.rdoAllUsers = new RALNOBEX.Controls.RdioControl();
            this.grpLocked = new RALNOBEX.Controls.GBoxControl();
            this.rdoLockedAll = new RALNOBEX.Controls.RdioControl();
            this.rdoLockedYes = new RALNOBEX.Controls.RdioControl();
            this.rdoLockedNo = new RALNOBEX.Controls.RdioControl();
            this.grpPosted = new RALNOBEX.Controls.GBoxControl();
            this.rdoPostedAll = new RALNOBEX.Controls.RdioControl();
            this.rdoPostedYes = new RALNOBEX.Controls.RdioControl();
            this.rdoPostedPending = new RALNOBEX.Controls.RdioControl();
            this.rdoPostedNo = new RALNOBEX.Controls.RdioControl();
            this.lblDepartment = new RALNOBEX.Controls.LabelControl();
            this.txtDepartment = new RALNOBEX.Controls.TextSearch();
            this.txtDepartmentName = new RALNOBEX.Controls.TextControl();
            this.lblContract = new RALNOBEX.Controls.LabelControl();
            this.txtContract = new RALNOBEX.Controls.TextSearch();
            this.txtContractName = new RALNOBEX.Controls.TextControl();
            this.lblEmployee = new RALNOBEX.Controls.LabelControl();
            this.txtEmployee = new RALNOBEX.Controls.TextSearch();
            this.txtEmployeeName = new RALNOBEX.Controls.TextControl();
            this.lblDescription = new RALNOBEX.Controls.LabelControl();
            this.txtDescription = new RALNOBEX.Controls.TextControl();
            this.lblNote = new RALNOBEX.Controls.LabelControl();
            this.txtNote = new RALNOBEX.Controls.TextControl();
            this.lblType = new RALNOBEX.Controls.LabelControl();
            this.txtType1 = new RALNOBEX.Controls.TextSearch();
            this.txtType2 = new RALNOBEX.Controls.TextSearch();
            this.txtType3 = new RALNOBEX.Controls.TextSearch();
            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.txtItemName = new RALNOBEX.Controls.TextControl();
            this.txtItem = new RALNOBEX.Controls.TextSearch();
            this.lblItem = new RALNOBEX.Controls.LabelControl();
            this.txtCurrency = new RALNOBEX.Controls.TextOption();
            this.lblCurrency = new RALNOBEX.Controls.LabelControl();
            this.txtObjectName = new RALNOBEX.Controls.TextControl();
            this.txtObject = new RALNOBEX.Controls.TextSearch();
            this.lblObject = new RALNOBEX.Controls.LabelControl();
            this.grpFilterByUser.SuspendLayout();
            this.grpLocked.SuspendLayout();
            this.grpPosted.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(12, 15);
            this.lblFromDate.Name = "can";
            this.lblFromDate.Size = new System.Drawing.Size(88, 28);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "Từ ngày";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // txtFromDate
            // 
            this.txtFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFromDate.Location = new System.Drawing.Point(108, 19);
            this.txtFromDate.Mask = "99/99/9999";
            this.txtFromDate.Name = "cao";
            this.txtFromDate.OldValue = null;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 0;
            this.txtFromDate.Value = resources.GetObject("cao.Value");
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(230, 15);
            this.lblToDate.Name = "cap";
            this.lblToDate.Size = new System.Drawing.Size(88, 28);
            this.lblToDate.TabIndex = 0;
            this.lblToDate.Text = "Đến ngày";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // txtToDate
            // 
            this.txtToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtToDate.Location = new System.Drawing.Point(324, 19);
            this.txtToDate.Mask = "99/99/9999";
            this.txtToDate.Name = "caq";
            this.txtToDate.OldValue = null;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 1;
            this.txtToDate.Value = resources.GetObject("caq.Value");
            // 
            // txtFromNumber
            // 
            this.txtFromNumber.CheckTextSearched = false;
            this.txtFromNumber.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtFromNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFromNumber.Location = new System.Drawing.Point(108, 51);
            this.txtFromNumber.MaxLength = 20;
            this.txtFromNumber.Name = "car";
            this.txtFromNumber.OldValue = null;
            this.txtFromNumber.Size = new System.Drawing.Size(100, 20);
            this.txtFromNumber.TabIndex = 2;
            this.txtFromNumber.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtFromNumber.Value = resources.GetObject("car.Value");
            // 
            // txtToNumber
            // 
            this.txtToNumber.CheckTextSearched = false;
            this.txtToNumber.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtToNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtToNumber.Location = new System.Drawing.Point(324, 51);
            this.txtToNumber.MaxLength = 20;
            this.txtToNumber.Name = "cas";
            this.txtToNumber.OldValue = null;
            this.txtToNumber.Size = new System.Drawing.Size(100, 20);
            this.txtToNumber.TabIndex = 3;
            this.txtToNumber.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtToNumber.Value = resources.GetObject("cas.Value");
            // 
            // lblFromNumber
            // 
            this.lblFromNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFromNumber.Location = new System.Drawing.Point(12, 47);
            this.lblFromNumber.Name = "cat";
            this.lblFromNumber.Size = new System.Drawing.Size(88, 28);
            this.lblFromNumber.TabIndex = 0;
            this.lblFromNumber.Text = "Từ chứng từ";
            this.lblFromNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromNumber.TextStringID = 341;
            // 
            // lblToNumber
            // 
            this.lblToNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblToNumber.Location = new System.Drawing.Point(230, 47);
            this.lblToNumber.Name = "cau";
            this.lblToNumber.Size = new System.Drawing.Size(88, 28);
            this.lblToNumber.TabIndex = 0;
            this.lblToNumber.Text = "Đến chứng từ";
            this.lblToNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToNumber.TextStringID = 342;
            // 
            // grpFilterByUser
            // 
            this.grpFilterByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpFilterByUser.Controls.Add(this.rdoByUser);
            this.grpFilterByUser.Controls.Add(this.rdoAllUsers);
            this.grpFilterByUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpFilterByUser.Location = new System.Drawing.Point(15, 373);
            this.grpFilterByUser.Name = "cav";
            this.grpFilterByUser.OptionBox = true;
            this.grpFilterByUser.Size = new System.Drawing.Size(228, 67);
            this.grpFilterByUser.TabIndex = 15;
            this.grpFilterByUser.TabStop = false;
            this.grpFilterByUser.Text = "Chứng từ là";
            this.grpFilterByUser.TextStringID = 346;
            // 
            // rdoByUser
            // 
            this.rdoByUser.AutoSize = true;
            this.rdoByUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoByUser.Location = new System.Drawing.Point(130, 19);
            this.rdoByUser.Name = "caw";
            this.rdoByUser.Size = new System.Drawing.Size(38, 18);
            this.rdoByUser.TabIndex = 1;
            this.rdoByUser.TabStop = true;
            this.rdoByUser.Text = "Làm";
            this.rdoByUser.TextStringID = 347;
            this.rdoByUser.UseVisualStyleBackColor = true;
            // 
            // rdoAllUsers
            // 
            this.rdoAllUsers.AutoSize = true;
            this.rdoAllUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoAllUsers.Location = new System.Drawing.Point(6, 19);
            this.rdoAllUsers.Name = "cax";
            this.rdoAllUsers.Size = new System.Drawing.Size(56, 18);
            this.rdoAllUsers.TabIndex = 0;
            this.rdoAllUsers.TabStop = true;
            this.rdoAllUsers.Text = "Tất cả";
            this.rdoAllUsers.TextStringID = 348;
            this.rdoAllUsers.UseVisualStyleBackColor = true;
            // 
            // grpLocked
            // 
            this.grpLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLocked.Controls.Add(this.rdoLockedAll);
            this.grpLocked.Controls.Add(this.rdoLockedYes);
            this.grpLocked.Controls.Add(this.rdoLockedNo);
            this.grpLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpLocked.Location = new System.Drawing.Point(508, 373);
            this.grpLocked.Name = "cay";
            this.grpLocked.OptionBox = true;
            this.grpLocked.Size = new System.Drawing.Size(228, 67);
            this.grpLocked.TabIndex = 17;
            this.grpLocked.TabStop = false;
            this.grpLocked.Text = "Đã khóa";
            this.grpLocked.TextStringID = 263;
            // 
            // rdoLockedAll
            // 
            this.rdoLockedAll.AutoSize = true;
            this.rdoLockedAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoLockedAll.Location = new System.Drawing.Point(6, 19);
            this.rdoLockedAll.Name = "caz";
            this.rdoLockedAll.Size = new System.Drawing.Size(40, 18);
            this.rdoLockedAll.TabIndex = 0;
            this.rdoLockedAll.TabStop = true;
            this.rdoLockedAll.Text = "Cả ";
            this.rdoLockedAll.TextStringID = 264;
            this.rdoLockedAll.UseVisualStyleBackColor = true;
            // 
            // rdoLockedYes
            // 
            this.rdoLockedYes.AutoSize = true;
            this.rdoLockedYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoLockedYes.Location = new System.Drawing.Point(6, 43);
            this.rdoLockedYes.Name = "cba";
            this.rdoLockedYes.Size = new System.Drawing.Size(50, 18);
            this.rdoLockedYes.TabIndex = 1;
            this.rdoLockedYes.TabStop = true;
            this.rdoLockedYes.Text = "Đã ";
            this.rdoLockedYes.TextStringID = 263;
            this.rdoLockedYes.UseVisualStyleBackColor = true;
            // 
            // rdoLockedNo
            // 
            this.rdoLockedNo.AutoSize = true;
            this.rdoLockedNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoLockedNo.Location = new System.Drawing.Point(106, 43);
            this.rdoLockedNo.Name = "cbb";
            this.rdoLockedNo.Size = new System.Drawing.Size(55, 18);
            this.rdoLockedNo.TabIndex = 2;
            this.rdoLockedNo.TabStop = true;
            this.rdoLockedNo.Text = "Không";
            this.rdoLockedNo.TextStringID = 350;
            this.rdoLockedNo.UseVisualStyleBackColor = true;
            // 
            // grpPosted
            // 
            this.grpPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.grpPosted.Controls.Add(this.rdoPostedAll);
            this.grpPosted.Controls.Add(this.rdoPostedYes);
            this.grpPosted.Controls.Add(this.rdoPostedPending);
            this.grpPosted.Controls.Add(this.rdoPostedNo);
            this.grpPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpPosted.Location = new System.Drawing.Point(260, 373);
            this.grpPosted.Name = "cbc";
            this.grpPosted.OptionBox = true;
            this.grpPosted.Size = new System.Drawing.Size(228, 67);
            this.grpPosted.TabIndex = 16;
            this.grpPosted.TabStop = false;
            this.grpPosted.Text = "Đã ghi sổ";
            this.grpPosted.TextStringID = 349;
            // 
            // rdoPostedAll
            // 
            this.rdoPostedAll.AutoSize = true;
            this.rdoPostedAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPostedAll.Location = new System.Drawing.Point(6, 19);
            this.rdoPostedAll.Name = "cbd";
            this.rdoPostedAll.Size = new System.Drawing.Size(44, 18);
            this.rdoPostedAll.TabIndex = 0;
            this.rdoPostedAll.TabStop = true;
            this.rdoPostedAll.Text = "Cả";
            this.rdoPostedAll.TextStringID = 265;
            this.rdoPostedAll.UseVisualStyleBackColor = true;
            // 
            // rdoPostedYes
            // 
            this.rdoPostedYes.AutoSize = true;
            this.rdoPostedYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPostedYes.Location = new System.Drawing.Point(106, 19);
            this.rdoPostedYes.Name = "cbe";
            this.rdoPostedYes.Size = new System.Drawing.Size(53, 18);
            this.rdoPostedYes.TabIndex = 2;
            this.rdoPostedYes.TabStop = true;
            this.rdoPostedYes.Text = "Rồi ";
            this.rdoPostedYes.TextStringID = 267;
            this.rdoPostedYes.UseVisualStyleBackColor = true;
            // 
            // rdoPostedPending
            // 
            this.rdoPostedPending.AutoSize = true;
            this.rdoPostedPending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPostedPending.Location = new System.Drawing.Point(6, 43);
            this.rdoPostedPending.Name = "cbf";
            this.rdoPostedPending.Size = new System.Drawing.Size(55, 18);
            this.rdoPostedPending.TabIndex = 1;
            this.rdoPostedPending.TabStop = true;
            this.rdoPostedPending.Text = "Chưa ";
            this.rdoPostedPending.TextStringID = 266;
            this.rdoPostedPending.UseVisualStyleBackColor = true;
            // 
            // rdoPostedNo
            // 
            this.rdoPostedNo.AutoSize = true;
            this.rdoPostedNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPostedNo.Location = new System.Drawing.Point(106, 43);
            this.rdoPostedNo.Name = "cbg";
            this.rdoPostedNo.Size = new System.Drawing.Size(55, 18);
            this.rdoPostedNo.TabIndex = 3;
            this.rdoPostedNo.TabStop = true;
            this.rdoPostedNo.Text = "Không";
            this.rdoPostedNo.TextStringID = 350;
            this.rdoPostedNo.UseVisualStyleBackColor = true;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDepartment.Location = new System.Drawing.Point(12, 143);
            this.lblDepartment.Name = "cbh";
            this.lblDepartment.Size = new System.Drawing.Size(88, 28);
            this.lblDepartment.TabIndex = 78;
            this.lblDepartment.Text = "Bộ phận";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDepartment.TextStringID = 323;
            // 
            // txtDepartment
            // 
            this.txtDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartment.CheckTextSearched = false;
            this.txtDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDepartment.EmptyIsValid = true;
            this.txtDepartment.FieldDisplay = "Ten_Bp";
            this.txtDepartment.FieldName = string.Empty;
            this.txtDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDepartment.FoundIsValid = true;
            this.txtDepartment.Location = new System.Drawing.Point(108, 147);
            this.txtDepartment.MaxLength = 32;
            this.txtDepartment.Name = "cbi";
            this.txtDepartment.OldValue = null;
            this.txtDepartment.Size = new System.Drawing.Size(100, 20);
            this.txtDepartment.TabIndex = 6;
            this.txtDepartment.TableName = "ZZ_Dm_BoPhan";
            this.txtDepartment.TextDisplay = this.txtDepartmentName;
            this.txtDepartment.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtDepartment.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtDepartment.Value = resources.GetObject("cbi.Value");
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepartmentName.BackColor = System.Drawing.SystemColors.Control;
            this.txtDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDepartmentName.CheckTextSearched = false;
            this.txtDepartmentName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDepartmentName.Enabled = false;
            this.txtDepartmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDepartmentName.ForeColor = System.Drawing.Color.Blue;
            this.txtDepartmentName.Location = new System.Drawing.Point(214, 151);
            this.txtDepartmentName.Name = "cbj";
            this.txtDepartmentName.OldValue = null;
            this.txtDepartmentName.Size = new System.Drawing.Size(522, 13);
            this.txtDepartmentName.TabIndex = 79;
            this.txtDepartmentName.Value = resources.GetObject("cbj.Value");
            // 
            // lblContract
            // 
            this.lblContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblContract.Location = new System.Drawing.Point(12, 175);
            this.lblContract.Name = "cbk";
            this.lblContract.Size = new System.Drawing.Size(88, 28);
            this.lblContract.TabIndex = 78;
            this.lblContract.Text = "H.đồng mua";
            this.lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContract.TextStringID = 324;
            // 
            // txtContract
            // 
            this.txtContract.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContract.CheckTextSearched = false;
            this.txtContract.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtContract.EmptyIsValid = true;
            this.txtContract.FieldDisplay = "Hd_So";
            this.txtContract.FieldName = string.Empty;
            this.txtContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtContract.FoundIsValid = true;
            this.txtContract.Location = new System.Drawing.Point(108, 179);
            this.txtContract.MaxLength = 32;
            this.txtContract.Name = "cbl";
            this.txtContract.OldValue = null;
            this.txtContract.Size = new System.Drawing.Size(100, 20);
            this.txtContract.TabIndex = 7;
            this.txtContract.TableName = "ZZ_Dm_HopDong";
            this.txtContract.TextDisplay = this.txtContractName;
            this.txtContract.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtContract.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtContract.Value = resources.GetObject("cbl.Value");
            // 
            // txtContractName
            // 
            this.txtContractName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContractName.BackColor = System.Drawing.SystemColors.Control;
            this.txtContractName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContractName.CheckTextSearched = false;
            this.txtContractName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtContractName.Enabled = false;
            this.txtContractName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtContractName.ForeColor = System.Drawing.Color.Blue;
            this.txtContractName.Location = new System.Drawing.Point(214, 183);
            this.txtContractName.Name = "cbm";
            this.txtContractName.OldValue = null;
            this.txtContractName.Size = new System.Drawing.Size(522, 13);
            this.txtContractName.TabIndex = 79;
            this.txtContractName.Value = resources.GetObject("cbm.Value");
            // 
            // lblEmployee
            // 
            this.lblEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblEmployee.Location = new System.Drawing.Point(12, 111);
            this.lblEmployee.Name = "cbn";
            this.lblEmployee.Size = new System.Drawing.Size(88, 28);
            this.lblEmployee.TabIndex = 78;
            this.lblEmployee.Text = "Nhân viên";
            this.lblEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmployee.TextStringID = 322;
            // 
            // txtEmployee
            // 
            this.txtEmployee.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmployee.CheckTextSearched = false;
            this.txtEmployee.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtEmployee.EmptyIsValid = true;
            this.txtEmployee.FieldDisplay = "Ten_Nv";
            this.txtEmployee.FieldName = string.Empty;
            this.txtEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEmployee.FoundIsValid = true;
            this.txtEmployee.Location = new System.Drawing.Point(108, 115);
            this.txtEmployee.MaxLength = 32;
            this.txtEmployee.Name = "cbo";
            this.txtEmployee.OldValue = null;
            this.txtEmployee.Size = new System.Drawing.Size(100, 20);
            this.txtEmployee.TabIndex = 5;
            this.txtEmployee.TableName = "ZZ_Dm_NhanVien";
            this.txtEmployee.TextDisplay = this.txtEmployeeName;
            this.txtEmployee.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtEmployee.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtEmployee.Value = resources.GetObject("cbo.Value");
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmployeeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtEmployeeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmployeeName.CheckTextSearched = false;
            this.txtEmployeeName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtEmployeeName.Enabled = false;
            this.txtEmployeeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEmployeeName.ForeColor = System.Drawing.Color.Blue;
            this.txtEmployeeName.Location = new System.Drawing.Point(214, 118);
            this.txtEmployeeName.Name = "cbp";
            this.txtEmployeeName.OldValue = null;
            this.txtEmployeeName.Size = new System.Drawing.Size(522, 13);
            this.txtEmployeeName.TabIndex = 79;
            this.txtEmployeeName.Value = resources.GetObject("cbp.Value");
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDescription.Location = new System.Drawing.Point(12, 271);
            this.lblDescription.Name = "cbq";
            this.lblDescription.Size = new System.Drawing.Size(88, 28);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Diễn giải";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.TextStringID = 345;
            // 
            // txtDescription
            // 
            this.txtDescription.CheckTextSearched = false;
            this.txtDescription.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDescription.Location = new System.Drawing.Point(108, 275);
            this.txtDescription.MaxLength = 254;
            this.txtDescription.Name = "cbr";
            this.txtDescription.OldValue = null;
            this.txtDescription.Size = new System.Drawing.Size(628, 20);
            this.txtDescription.TabIndex = 10;
            this.txtDescription.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtDescription.Value = resources.GetObject("cbr.Value");
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNote.Location = new System.Drawing.Point(12, 303);
            this.lblNote.Name = "cbs";
            this.lblNote.Size = new System.Drawing.Size(88, 28);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "Ghi chú";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote.TextStringID = 330;
            // 
            // txtNote
            // 
            this.txtNote.CheckTextSearched = false;
            this.txtNote.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNote.Location = new System.Drawing.Point(108, 307);
            this.txtNote.MaxLength = 254;
            this.txtNote.Name = "cbt";
            this.txtNote.OldValue = null;
            this.txtNote.Size = new System.Drawing.Size(628, 20);
            this.txtNote.TabIndex = 11;
            this.txtNote.Value = resources.GetObject("cbt.Value");
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblType.Location = new System.Drawing.Point(12, 335);
            this.lblType.Name = "cbu";
            this.lblType.Size = new System.Drawing.Size(88, 28);
            this.lblType.TabIndex = 78;
            this.lblType.Text = "Ghi chú 1";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblType.TextStringID = 271;
            // 
            // txtType1
            // 
            this.txtType1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtType1.CheckTextSearched = false;
            this.txtType1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtType1.EmptyIsValid = true;
            this.txtType1.FieldName = string.Empty;
            this.txtType1.FirstFilter = "Loai_Ct=\'GC\' or Loai_Ct=\'BB\'";
            this.txtType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtType1.FoundIsValid = true;
            this.txtType1.Location = new System.Drawing.Point(108, 339);
            this.txtType1.MaxLength = 32;
            this.txtType1.Name = "cbv";
            this.txtType1.OldValue = null;
            this.txtType1.Size = new System.Drawing.Size(208, 20);
            this.txtType1.TabIndex = 12;
            this.txtType1.TableName = "ZZ_Dm_Loai";
            this.txtType1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtType1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtType1.Value = resources.GetObject("cbv.Value");
            // 
            // txtType2
            // 
            this.txtType2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtType2.CheckTextSearched = false;
            this.txtType2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtType2.EmptyIsValid = true;
            this.txtType2.FieldName = string.Empty;
            this.txtType2.FirstFilter = "Loai_Ct=\'GC\' or Loai_Ct=\'BB\'";
            this.txtType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtType2.FoundIsValid = true;
            this.txtType2.Location = new System.Drawing.Point(317, 339);
            this.txtType2.MaxLength = 32;
            this.txtType2.Name = "cbw";
            this.txtType2.OldValue = null;
            this.txtType2.Size = new System.Drawing.Size(210, 20);
            this.txtType2.TabIndex = 13;
            this.txtType2.TableName = "ZZ_Dm_Loai";
            this.txtType2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtType2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtType2.Value = resources.GetObject("cbw.Value");
            // 
            // txtType3
            // 
            this.txtType3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtType3.CheckTextSearched = false;
            this.txtType3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtType3.EmptyIsValid = true;
            this.txtType3.FieldName = string.Empty;
            this.txtType3.FirstFilter = "Loai_Ct=\'GC\' or Loai_Ct=\'BB\'";
            this.txtType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtType3.FoundIsValid = true;
            this.txtType3.Location = new System.Drawing.Point(528, 339);
            this.txtType3.MaxLength = 32;
            this.txtType3.Name = "cbx";
            this.txtType3.OldValue = null;
            this.txtType3.Size = new System.Drawing.Size(208, 20);
            this.txtType3.TabIndex = 14;
            this.txtType3.TableName = "ZZ_Dm_Loai";
            this.txtType3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtType3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtType3.Value = resources.GetObject("cbx.Value");
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(490, 455);
            this.btnAccept.Name = "cby";
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 18;
            this.btnAccept.Text = "Chấp nhận";
            this.btnAccept.TextStringID = 275;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += btnAccept_Click;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(616, 455);
            this.btnCancel.Name = "cbz";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Bỏ qua";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += btnCancel_Click;
            // 
            // txtItemName
            // 
            this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName.CheckTextSearched = false;
            this.txtItemName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtItemName.Enabled = false;
            this.txtItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemName.Location = new System.Drawing.Point(214, 247);
            this.txtItemName.Name = "cca";
            this.txtItemName.OldValue = null;
            this.txtItemName.Size = new System.Drawing.Size(522, 13);
            this.txtItemName.TabIndex = 92;
            this.txtItemName.Value = resources.GetObject("cca.Value");
            // 
            // txtItem
            // 
            this.txtItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItem.CheckTextSearched = false;
            this.txtItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItem.EmptyIsValid = true;
            this.txtItem.FieldDisplay = "Ten_Vt";
            this.txtItem.FieldName = string.Empty;
            this.txtItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItem.FoundIsValid = true;
            this.txtItem.Location = new System.Drawing.Point(108, 243);
            this.txtItem.MaxLength = 32;
            this.txtItem.Name = "ccb";
            this.txtItem.OldValue = null;
            this.txtItem.Size = new System.Drawing.Size(100, 20);
            this.txtItem.TabIndex = 9;
            this.txtItem.TableName = "ZZ_Dm_VatTu";
            this.txtItem.TextDisplay = this.txtItemName;
            this.txtItem.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtItem.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtItem.Value = resources.GetObject("ccb.Value");
            // 
            // lblItem
            // 
            this.lblItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblItem.Location = new System.Drawing.Point(12, 239);
            this.lblItem.Name = "ccc";
            this.lblItem.Size = new System.Drawing.Size(88, 28);
            this.lblItem.TabIndex = 91;
            this.lblItem.Text = "Vật tư";
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItem.TextStringID = 344;
            // 
            // txtCurrency
            // 
            this.txtCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.CheckTextSearched = false;
            this.txtCurrency.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCurrency.InputMask = "CVND";
            this.txtCurrency.Location = new System.Drawing.Point(108, 83);
            this.txtCurrency.Name = "ccd";
            this.txtCurrency.OldValue = null;
            this.txtCurrency.Size = new System.Drawing.Size(30, 20);
            this.txtCurrency.TabIndex = 4;
            this.txtCurrency.Text = "VND";
            this.txtCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurrency.Value = "VND";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCurrency.Location = new System.Drawing.Point(12, 79);
            this.lblCurrency.Name = "cce";
            this.lblCurrency.Size = new System.Drawing.Size(88, 28);
            this.lblCurrency.TabIndex = 94;
            this.lblCurrency.Text = "Tiền tệ";
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency.TextStringID = 343;
            // 
            // txtObjectName
            // 
            this.txtObjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjectName.BackColor = System.Drawing.SystemColors.Control;
            this.txtObjectName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObjectName.CheckTextSearched = false;
            this.txtObjectName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtObjectName.Enabled = false;
            this.txtObjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtObjectName.ForeColor = System.Drawing.Color.Blue;
            this.txtObjectName.Location = new System.Drawing.Point(214, 215);
            this.txtObjectName.Name = "ccf";
            this.txtObjectName.OldValue = null;
            this.txtObjectName.Size = new System.Drawing.Size(522, 13);
            this.txtObjectName.TabIndex = 97;
            this.txtObjectName.Value = resources.GetObject("ccf.Value");
            // 
            // txtObject
            // 
            this.txtObject.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObject.CheckTextSearched = false;
            this.txtObject.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtObject.EmptyIsValid = true;
            this.txtObject.FieldDisplay = "Ten_Dt";
            this.txtObject.FieldName = string.Empty;
            this.txtObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtObject.FoundIsValid = true;
            this.txtObject.Location = new System.Drawing.Point(108, 211);
            this.txtObject.MaxLength = 32;
            this.txtObject.Name = "ccg";
            this.txtObject.OldValue = null;
            this.txtObject.Size = new System.Drawing.Size(100, 20);
            this.txtObject.TabIndex = 8;
            this.txtObject.TableName = "ZZ_Dm_DoiTuong";
            this.txtObject.TextDisplay = this.txtObjectName;
            this.txtObject.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtObject.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtObject.Value = resources.GetObject("ccg.Value");
            // 
            // lblObject
            // 
            this.lblObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblObject.Location = new System.Drawing.Point(12, 207);
            this.lblObject.Name = "cch";
            this.lblObject.Size = new System.Drawing.Size(88, 28);
            this.lblObject.TabIndex = 96;
            this.lblObject.Text = "Đối tượng";
            this.lblObject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblObject.TextStringID = 325;
            // 
            // FormCTBGFilter
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(748, 490);
            this.Controls.Add(this.lblObject);
            this.Controls.Add(this.txtObjectName);
            this.Controls.Add(this.txtObject);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.txtItem);
            this.Controls.Add(this.txtContractName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtEmployeeName);
            this.Controls.Add(this.txtDepartmentName);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.txtContract);
            this.Controls.Add(this.txtEmployee);
            this.Controls.Add(this.txtDepartment);
            this.Controls.Add(this.lblEmployee);
            this.Controls.Add(this.lblContract);
            this.Controls.Add(this.txtType2);
            this.Controls.Add(this.txtType3);
            this.Controls.Add(this.txtType1);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtToNumber);
            this.Controls.Add(this.txtFromNumber);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.lblToNumber);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblFromNumber);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.grpPosted);
            this.Controls.Add(this.grpLocked);
            this.Controls.Add(this.grpFilterByUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTBGFilter";
            this.Text = "Chọn thông tin cho chứng từ";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.grpFilterByUser, 0);
            this.Controls.SetChildIndex(this.grpLocked, 0);
            this.Controls.SetChildIndex(this.grpPosted, 0);
            this.Controls.SetChildIndex(this.lblFromDate, 0);
            this.Controls.SetChildIndex(this.txtFromDate, 0);
            this.Controls.SetChildIndex(this.lblFromNumber, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblToDate, 0);
            this.Controls.SetChildIndex(this.lblToNumber, 0);
            this.Controls.SetChildIndex(this.txtToDate, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.txtFromNumber, 0);
            this.Controls.SetChildIndex(this.txtToNumber, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.txtNote, 0);
            this.Controls.SetChildIndex(this.lblType, 0);
            this.Controls.SetChildIndex(this.lblDepartment, 0);
            this.Controls.SetChildIndex(this.txtType1, 0);
            this.Controls.SetChildIndex(this.txtType3, 0);
            this.Controls.SetChildIndex(this.txtType2, 0);
            this.Controls.SetChildIndex(this.lblContract, 0);
            this.Controls.SetChildIndex(this.lblEmployee, 0);
            this.Controls.SetChildIndex(this.txtDepartment, 0);
            this.Controls.SetChildIndex(this.txtEmployee, 0);
            this.Controls.SetChildIndex(this.txtContract, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.txtDepartmentName, 0);
            this.Controls.SetChildIndex(this.txtEmployeeName, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtContractName, 0);
            this.Controls.SetChildIndex(this.txtItem, 0);
            this.Controls.SetChildIndex(this.txtItemName, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.txtCurrency, 0);
            this.Controls.SetChildIndex(this.lblCurrency, 0);
            this.Controls.SetChildIndex(this.txtObject, 0);
            this.Controls.SetChildIndex(this.txtObjectName, 0);
            this.Controls.SetChildIndex(this.lblObject, 0);
            this.grpFilterByUser.ResumeLayout(false);
            this.grpFilterByUser.PerformLayout();
            this.grpLocked.ResumeLayout(false);
            this.grpLocked.PerformLayout();
            this.grpPosted.ResumeLayout(false);
            this.grpPosted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Read after the dialog closes to tell an accept from a cancel or a plain close, which all
        /// leave it false.
        /// </summary>
        public bool CheckAccepted
        {
            get { return checkAccepted; }
            set { checkAccepted = value; }
        }

        public object Ngay_Ct1
        {
            get
            {
                // Reading has a side effect: any non-DBNull date is stored in
                // EZInstance.StartWorkingDate before being returned, so simply reading the filter
                // moves the shared start date. An empty box yields DBNull.Value and leaves the
                // shared date unchanged.
                if (txtFromDate.Value != DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)txtFromDate.Value;
                    return EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                // Null and DBNull both fall back to the shared start date, so this setter never
                // empties the box. Example: setting null shows whatever
                // EZInstance.StartWorkingDate holds.
                if (value == DBNull.Value || value == null)
                    value = EZInstance.StartWorkingDate;
                txtFromDate.Value = value;
            }
        }

        /// <summary>
        /// Works like Ngay_Ct1 for the end of the range, reading and writing
        /// EZInstance.EndWorkingDate instead.
        /// </summary>
        public object Ngay_Ct2
        {
            get
            {
                if (txtToDate.Value != DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)txtToDate.Value;
                    return EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                if (value == DBNull.Value || value == null)
                    value = EZInstance.EndWorkingDate;
                txtToDate.Value = value;
            }
        }

        /// <summary>
        /// This and the following object properties pass the control's Value through unchanged,
        /// with no conversion or null handling here.
        /// </summary>
        public object So_Ct1
        {
            get { return txtFromNumber.Value; }
            set { txtFromNumber.Value = value; }
        }

        public object So_Ct2
        {
            get { return txtToNumber.Value; }
            set { txtToNumber.Value = value; }
        }

        public object Ma_Tte
        {
            get { return txtCurrency.Value; }
            set { txtCurrency.Value = value; }
        }

        public object Ma_Bp
        {
            get { return txtDepartment.Value; }
            set { txtDepartment.Value = value; }
        }

        public object Ma_Hd
        {
            get { return txtContract.Value; }
            set { txtContract.Value = value; }
        }

        public object Ma_Nv
        {
            get { return txtEmployee.Value; }
            set { txtEmployee.Value = value; }
        }

        public object Ma_Dt
        {
            get { return txtObject.Value; }
            set { txtObject.Value = value; }
        }

        public object Ma_Vt
        {
            get { return txtItem.Value; }
            set { txtItem.Value = value; }
        }

        public object Dien_Giai
        {
            get { return txtDescription.Value; }
            set { txtDescription.Value = value; }
        }

        public object Ghi_Chu
        {
            get { return txtNote.Value; }
            set { txtNote.Value = value; }
        }

        public object Ma_Loai1
        {
            get { return txtType1.Value; }
            set { txtType1.Value = value; }
        }

        public object Ma_Loai2
        {
            get { return txtType2.Value; }
            set { txtType2.Value = value; }
        }

        public object Ma_Loai3
        {
            get { return txtType3.Value; }
            set { txtType3.Value = value; }
        }

        /// <summary>
        /// Returns the option group's integer Value; which button each number selects is decided by
        /// GBoxControl.
        /// </summary>
        public int FilterByUser
        {
            get { return grpFilterByUser.Value; }
            set { grpFilterByUser.Value = value; }
        }

        public int Posted
        {
            get { return grpPosted.Value; }
            set { grpPosted.Value = value; }
        }

        public int Locked
        {
            get { return grpLocked.Value; }
            set { grpLocked.Value = value; }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter accepts from any focused control. Returning true marks the key as handled
            // so it goes no further; all other keys go to the base handler.
            if (keyData == (Keys.Control | Keys.Enter))//Accept
            {
                SetNoticeAccepted();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The single accept path. The flag is set before Close, so it already reads true while the
        /// form is closing and after it has closed.
        /// </summary>
        private void SetNoticeAccepted()
        {
            CheckAccepted = true;
            Close();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            SetNoticeAccepted();
        }

        /// <summary>
        /// Closes without touching CheckAccepted. The button is also the form's CancelButton, so
        /// Escape clicks it too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
