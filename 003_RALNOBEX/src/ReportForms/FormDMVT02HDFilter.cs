/*
 * Runs a modal filter dialog for the DMVT02HD report, with a date range, a from/to range, optional
 * lookup codes and an optional invoice selection. The Filter button and Ctrl+Enter both go through
 * ApplyFilter. ApplyFilter validates the dates, runs the query into LocalTable, saves the dates
 * back to EZInstance and sets CheckAccepted before the form closes. The invoice box's button opens
 * a viewer whose chosen ids are kept and passed to that same query.
 */
using RALNOBEX;
using RALNOBEX.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace RALNOBEX.ReportForms
{
    public class FormDMVT02HDFilter : FormControl
    {
        /// <summary>
        /// Stays false on Cancel or when validation fails, so after the dialog closes it tells an
        /// accepted filter apart from a dismissed one.
        /// </summary>
        private bool checkAccepted;

        private DataTable localTable;

        private IContainer components;

        private BtnControl btnCancel;

        private BtnControl btnFilter;

        private TextDate txtEndDate;

        private LabelControl labEndDate;

        private TextDate txtStartDate;

        private LabelControl labStartDate;

        private TextControl txtToObjectID;

        private LabelControl labToObject;

        private TextControl txtFromObjectID;

        private LabelControl labFromObject;

        private TextControl lblCompanyName;

        private TextControl lblWarehouseName;

        private TextControl lblSourceReferenceName;

        private TextControl lblBranchName;

        private TextControl lblDepartmentName;

        private TextSearch txtCompanyCode;

        private LabelControl labCompany;

        private TextSearch txtWarehouseCode;

        private LabelControl labWarehouse;

        private TextSearch txtSourceReferenceCode;

        private LabelControl labSourceReference;

        private TextSearch txtBranchCode;

        private LabelControl labBranch;

        private TextSearch txtDepartmentCode;

        private LabelControl labDepartment;

        private TextControl txtInvoiceNumbers;

        private LabelControl labInvoiceNumbers;

        private TextControl lblUser2Name;

        private TextSearch txtUser2Code;

        private LabelControl labUser2;

        /// <summary>
        /// Holds the ids chosen in the viewer and is sent to the query as is; typing in
        /// txtInvoiceNumbers by hand does not change it.
        /// </summary>
        private string selectedInvoiceIds = string.Empty;

        public FormDMVT02HDFilter()
        {
            this.InitializeComponent();
            // Starts from the shared working dates, which ApplyFilter overwrites on success, so
            // the next dialog reopens with the last accepted range.
            this.txtStartDate.Value = EZInstance.StartWorkingDate;
            this.txtEndDate.Value = EZInstance.EndWorkingDate;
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

        public DataTable LocalTable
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

        private bool ApplyFilter()
        {
            // Both dates are required; if either is empty, the message is shown, nothing is
            // queried and the dialog stays open.
            if (this.txtStartDate.Value == DBNull.Value || this.txtEndDate.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(61), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            NorvaVel.ReportDataAccess _reportDataAccess = new NorvaVel.ReportDataAccess();
            // Branch comes before department here, while the viewer constructor below takes
            // department first, so each call must match its own callee's parameter order.
            this.LocalTable = _reportDataAccess.DMVT02HD_Get(EZInstance.Subsidiary, this.txtStartDate.Value, this.txtEndDate.Value, this.txtFromObjectID.Value, this.txtToObjectID.Value, StringDecryptor.Get(-1796308832),
                this.txtBranchCode.Value, this.txtDepartmentCode.Value, this.txtUser2Code.Value, this.txtSourceReferenceCode.Value, this.txtWarehouseCode.Value, this.txtCompanyCode.Value,
                selectedInvoiceIds);
            // These casts rely on the DBNull check above. They run only after the query returns,
            // so if the query throws, the working dates and CheckAccepted are left unchanged.
            EZInstance.StartWorkingDate = (DateTime)this.txtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.txtEndDate.Value;
            this.CheckAccepted = true;
            return true;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (this.ApplyFilter())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Leaves LocalTable and CheckAccepted as they were.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter behaves like the Filter button; the key still goes on to the base handler
            // whether or not the filter was accepted.
            if (keyData == (Keys.Control | Keys.Enter) && this.ApplyFilter())
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void txtInvoiceNumbers_ButtonClicked(object sender, EventArgs e)
        {
            FormDMVT02HDViewer formDMVT02HDViewer = new FormDMVT02HDViewer(
                    this.txtStartDate.Value, this.txtEndDate.Value,
                    this.txtFromObjectID.Value, this.txtToObjectID.Value,
                    this.txtDepartmentCode.Value, this.txtBranchCode.Value, this.txtUser2Code.Value,
                    this.txtSourceReferenceCode.Value, this.txtWarehouseCode.Value, this.txtCompanyCode.Value);
            formDMVT02HDViewer.TitleText = EZInstance.GetTextString(1528);
            // Blocks until the viewer closes; its lists are then copied over unconditionally,
            // replacing any earlier selection.
            formDMVT02HDViewer.ShowDialog();
            selectedInvoiceIds = formDMVT02HDViewer.Stt_CtHD_List;
            this.txtInvoiceNumbers.Value = formDMVT02HDViewer.So_CtHD_List;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextSearch code box is linked through TextDisplay to a disabled name box beside it.
        /// TabIndex runs 0 to 13 down the form, from the dates to the Cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormDMVT02HDFilter));
            this.btnCancel = new BtnControl();
            this.btnFilter = new BtnControl();
            this.txtEndDate = new TextDate();
            this.labEndDate = new LabelControl();
            this.txtStartDate = new TextDate();
            this.labStartDate = new LabelControl();
            this.txtInvoiceNumbers = new TextControl();
            this.labInvoiceNumbers = new LabelControl();
            this.lblCompanyName = new TextControl();
            this.lblWarehouseName = new TextControl();
            this.lblSourceReferenceName = new TextControl();
            this.lblUser2Name = new TextControl();
            this.lblBranchName = new TextControl();
            this.lblDepartmentName = new TextControl();
            this.txtCompanyCode = new TextSearch();
            this.labCompany = new LabelControl();
            this.txtWarehouseCode = new TextSearch();
            this.labWarehouse = new LabelControl();
            this.txtSourceReferenceCode = new TextSearch();
            this.labSourceReference = new LabelControl();
            this.txtUser2Code = new TextSearch();
            this.labUser2 = new LabelControl();
            this.txtBranchCode = new TextSearch();
            this.labBranch = new LabelControl();
            this.txtDepartmentCode = new TextSearch();
            this.labDepartment = new LabelControl();
            this.txtToObjectID = new TextControl();
            this.labToObject = new LabelControl();
            this.txtFromObjectID = new TextControl();
            this.labFromObject = new LabelControl();
            this.SuspendLayout();
            this.TextValidateLastControl.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.btnCancel.Location = new Point(441, 306);
            this.btnCancel.Name = StringDecryptor.Get(-1796285551);
            this.btnCancel.Size = new System.Drawing.Size(118, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = StringDecryptor.Get(-1796212791);
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnFilter.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnFilter.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.btnFilter.Location = new Point(12, 306);
            this.btnFilter.Name = StringDecryptor.Get(-1796285526);
            this.btnFilter.Size = new System.Drawing.Size(118, 23);
            this.btnFilter.TabIndex = 12;
            this.btnFilter.Text = StringDecryptor.Get(-1796286370);
            this.btnFilter.TextStringID = 275;
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            this.txtEndDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new Point(302, 13);
            this.txtEndDate.Mask = StringDecryptor.Get(-1796285778);
            this.txtEndDate.Name = StringDecryptor.Get(-1796281751);
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 1;
            this.txtEndDate.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796281833));
            this.labEndDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.labEndDate.Location = new Point(214, 9);
            this.labEndDate.Name = StringDecryptor.Get(-1796281793);
            this.labEndDate.Size = new System.Drawing.Size(82, 28);
            this.labEndDate.TabIndex = 101;
            this.labEndDate.Text = StringDecryptor.Get(-1796281811);
            this.labEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labEndDate.TextStringID = 272;
            this.txtStartDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new Point(108, 13);
            this.txtStartDate.Mask = StringDecryptor.Get(-1796285778);
            this.txtStartDate.Name = StringDecryptor.Get(-1796281644);
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 0;
            this.txtStartDate.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796281662));
            this.labStartDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.labStartDate.Location = new Point(12, 9);
            this.labStartDate.Name = StringDecryptor.Get(-1796281622);
            this.labStartDate.Size = new System.Drawing.Size(82, 28);
            this.labStartDate.TabIndex = 102;
            this.labStartDate.Text = StringDecryptor.Get(-1796281704);
            this.labStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labStartDate.TextStringID = 273;
            this.txtInvoiceNumbers.ButtonIsShowed = true;
            this.txtInvoiceNumbers.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoiceNumbers.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtInvoiceNumbers.Location = new Point(108, 269);
            this.txtInvoiceNumbers.MaxLength = 128;
            this.txtInvoiceNumbers.Name = StringDecryptor.Get(-1796211129);
            this.txtInvoiceNumbers.OldValue = null;
            this.txtInvoiceNumbers.Size = new System.Drawing.Size(451, 20);
            this.txtInvoiceNumbers.TabIndex = 10;
            this.txtInvoiceNumbers.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtInvoiceNumbers.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796211085));
            this.txtInvoiceNumbers.ButtonInTextboxClicked += new System.EventHandler(this.txtInvoiceNumbers_ButtonClicked);
            this.labInvoiceNumbers.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.labInvoiceNumbers.Location = new System.Drawing.Point(12, 265);
            this.labInvoiceNumbers.Name = StringDecryptor.Get(-1796211175);
            this.labInvoiceNumbers.Size = new System.Drawing.Size(82, 28);
            this.labInvoiceNumbers.TabIndex = 114;
            this.labInvoiceNumbers.Text = StringDecryptor.Get(-1796429295);
            this.labInvoiceNumbers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labInvoiceNumbers.TextStringID = 1527;
            // lblCompanyName
            this.lblCompanyName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.lblCompanyName.BackColor = System.Drawing.SystemColors.Control;
            this.lblCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCompanyName.Enabled = false;
            this.lblCompanyName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblCompanyName.ForeColor = System.Drawing.Color.Blue;
            this.lblCompanyName.Location = new System.Drawing.Point(214, 241);
            this.lblCompanyName.Name = StringDecryptor.Get(-1796220401);
            this.lblCompanyName.OldValue = null;
            this.lblCompanyName.Size = new System.Drawing.Size(315, 13);
            this.lblCompanyName.TabIndex = 109;
            this.lblCompanyName.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796220358));
            // lblWarehouseName
            this.lblWarehouseName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.lblWarehouseName.BackColor = System.Drawing.SystemColors.Control;
            this.lblWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblWarehouseName.Enabled = false;
            this.lblWarehouseName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblWarehouseName.ForeColor = System.Drawing.Color.Blue;
            this.lblWarehouseName.Location = new System.Drawing.Point(214, 209);
            this.lblWarehouseName.Name = StringDecryptor.Get(-1796222057);
            this.lblWarehouseName.OldValue = null;
            this.lblWarehouseName.Size = new System.Drawing.Size(315, 13);
            this.lblWarehouseName.TabIndex = 109;
            this.lblWarehouseName.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796222076));
            // lblSourceReferenceName
            this.lblSourceReferenceName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.lblSourceReferenceName.BackColor = System.Drawing.SystemColors.Control;
            this.lblSourceReferenceName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblSourceReferenceName.Enabled = false;
            this.lblSourceReferenceName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblSourceReferenceName.ForeColor = System.Drawing.Color.Blue;
            this.lblSourceReferenceName.Location = new System.Drawing.Point(214, 177);
            this.lblSourceReferenceName.Name = StringDecryptor.Get(-1796225198);
            this.lblSourceReferenceName.OldValue = null;
            this.lblSourceReferenceName.Size = new System.Drawing.Size(315, 13);
            this.lblSourceReferenceName.TabIndex = 109;
            this.lblSourceReferenceName.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796225214));
            // lblUser2Name
            this.lblUser2Name.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.lblUser2Name.BackColor = System.Drawing.SystemColors.Control;
            this.lblUser2Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblUser2Name.Enabled = false;
            this.lblUser2Name.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblUser2Name.ForeColor = System.Drawing.Color.Blue;
            this.lblUser2Name.Location = new System.Drawing.Point(214, 145);
            this.lblUser2Name.Name = StringDecryptor.Get(-1796279499);
            this.lblUser2Name.OldValue = null;
            this.lblUser2Name.Size = new System.Drawing.Size(315, 13);
            this.lblUser2Name.TabIndex = 109;
            this.lblUser2Name.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796279515));
            // lblBranchName
            this.lblBranchName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.lblBranchName.BackColor = System.Drawing.SystemColors.Control;
            this.lblBranchName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblBranchName.Enabled = false;
            this.lblBranchName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblBranchName.ForeColor = System.Drawing.Color.Blue;
            this.lblBranchName.Location = new System.Drawing.Point(214, 81);
            this.lblBranchName.Name = StringDecryptor.Get(-1796327781);
            this.lblBranchName.OldValue = null;
            this.lblBranchName.Size = new System.Drawing.Size(315, 13);
            this.lblBranchName.TabIndex = 109;
            this.lblBranchName.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796327797));
            // lblDepartmentName
            this.lblDepartmentName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.lblDepartmentName.BackColor = System.Drawing.SystemColors.Control;
            this.lblDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDepartmentName.Enabled = false;
            this.lblDepartmentName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblDepartmentName.ForeColor = System.Drawing.Color.Blue;
            this.lblDepartmentName.Location = new System.Drawing.Point(214, 113);
            this.lblDepartmentName.Name = StringDecryptor.Get(-1796327743);
            this.lblDepartmentName.OldValue = null;
            this.lblDepartmentName.Size = new System.Drawing.Size(315, 13);
            this.lblDepartmentName.TabIndex = 110;
            this.lblDepartmentName.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796327695));
            // txtCompanyCode
            this.txtCompanyCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCompanyCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCompanyCode.EmptyIsValid = true;
            this.txtCompanyCode.FieldDisplay = StringDecryptor.Get(-1796220381);
            this.txtCompanyCode.FieldName = string.Empty;
            this.txtCompanyCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtCompanyCode.Location = new System.Drawing.Point(108, 237);
            this.txtCompanyCode.MaxLength = 32;
            this.txtCompanyCode.Name = StringDecryptor.Get(-1796220205);
            this.txtCompanyCode.OldValue = null;
            this.txtCompanyCode.Size = new System.Drawing.Size(100, 20);
            this.txtCompanyCode.TabIndex = 9;
            this.txtCompanyCode.TableName = StringDecryptor.Get(-1796298420);
            this.txtCompanyCode.TextDisplay = this.lblCompanyName;
            this.txtCompanyCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCompanyCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCompanyCode.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796220223));
            this.labCompany.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.labCompany.Location = new System.Drawing.Point(12, 233);
            this.labCompany.Name = StringDecryptor.Get(-1796220183);
            this.labCompany.Size = new System.Drawing.Size(82, 28);
            this.labCompany.TabIndex = 112;
            this.labCompany.Text = StringDecryptor.Get(-1796220265);
            this.labCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCompany.TextStringID = 426;
            // txtWarehouseCode
            this.txtWarehouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtWarehouseCode.EmptyIsValid = true;
            this.txtWarehouseCode.FieldDisplay = StringDecryptor.Get(-1796330003);
            this.txtWarehouseCode.FieldName = string.Empty;
            this.txtWarehouseCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtWarehouseCode.Location = new System.Drawing.Point(108, 205);
            this.txtWarehouseCode.MaxLength = 32;
            this.txtWarehouseCode.Name = StringDecryptor.Get(-1796222033);
            this.txtWarehouseCode.OldValue = null;
            this.txtWarehouseCode.Size = new System.Drawing.Size(100, 20);
            this.txtWarehouseCode.TabIndex = 8;
            this.txtWarehouseCode.TableName = StringDecryptor.Get(-1796298408);
            this.txtWarehouseCode.TextDisplay = this.lblWarehouseName;
            this.txtWarehouseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtWarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtWarehouseCode.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796222881));
            this.labWarehouse.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.labWarehouse.Location = new System.Drawing.Point(12, 201);
            this.labWarehouse.Name = StringDecryptor.Get(-1796222903);
            this.labWarehouse.Size = new System.Drawing.Size(82, 28);
            this.labWarehouse.TabIndex = 112;
            this.labWarehouse.Text = StringDecryptor.Get(-1796222855);
            this.labWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labWarehouse.TextStringID = 419;
            // txtSourceReferenceCode
            this.txtSourceReferenceCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSourceReferenceCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSourceReferenceCode.EmptyIsValid = true;
            this.txtSourceReferenceCode.FieldDisplay = StringDecryptor.Get(-1796225403);
            this.txtSourceReferenceCode.FieldName = string.Empty;
            this.txtSourceReferenceCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtSourceReferenceCode.Location = new System.Drawing.Point(108, 173);
            this.txtSourceReferenceCode.MaxLength = 32;
            this.txtSourceReferenceCode.Name = StringDecryptor.Get(-1796225354);
            this.txtSourceReferenceCode.OldValue = null;
            this.txtSourceReferenceCode.Size = new System.Drawing.Size(100, 20);
            this.txtSourceReferenceCode.TabIndex = 7;
            this.txtSourceReferenceCode.TableName = StringDecryptor.Get(-1796298587);
            this.txtSourceReferenceCode.TextDisplay = this.lblSourceReferenceName;
            this.txtSourceReferenceCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSourceReferenceCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSourceReferenceCode.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796225367));
            this.labSourceReference.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.labSourceReference.Location = new System.Drawing.Point(12, 169);
            this.labSourceReference.Name = StringDecryptor.Get(-1796225293);
            this.labSourceReference.Size = new System.Drawing.Size(82, 28);
            this.labSourceReference.TabIndex = 112;
            this.labSourceReference.Text = StringDecryptor.Get(-1796225310);
            this.labSourceReference.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labSourceReference.TextStringID = 364;
            // txtUser2Code
            this.txtUser2Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUser2Code.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtUser2Code.EmptyIsValid = true;
            this.txtUser2Code.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.txtUser2Code.FieldName = string.Empty;
            this.txtUser2Code.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtUser2Code.Location = new System.Drawing.Point(108, 141);
            this.txtUser2Code.MaxLength = 32;
            this.txtUser2Code.Name = StringDecryptor.Get(-1796328300);
            this.txtUser2Code.OldValue = null;
            this.txtUser2Code.Size = new System.Drawing.Size(100, 20);
            this.txtUser2Code.TabIndex = 6;
            this.txtUser2Code.TableName = StringDecryptor.Get(-1796308008);
            this.txtUser2Code.TextDisplay = this.lblUser2Name;
            this.txtUser2Code.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtUser2Code.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtUser2Code.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796328313));
            this.labUser2.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.labUser2.Location = new System.Drawing.Point(12, 137);
            this.labUser2.Name = StringDecryptor.Get(-1796328283);
            this.labUser2.Size = new System.Drawing.Size(82, 28);
            this.labUser2.TabIndex = 112;
            this.labUser2.Text = StringDecryptor.Get(-1796328108);
            this.labUser2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labUser2.TextStringID = 325;
            this.txtBranchCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBranchCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtBranchCode.EmptyIsValid = true;
            this.txtBranchCode.FieldDisplay = StringDecryptor.Get(-1796331121);
            this.txtBranchCode.FieldName = string.Empty;
            this.txtBranchCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtBranchCode.Location = new System.Drawing.Point(108, 77);
            this.txtBranchCode.MaxLength = 32;
            this.txtBranchCode.Name = StringDecryptor.Get(-1796327673);
            this.txtBranchCode.OldValue = null;
            this.txtBranchCode.Size = new System.Drawing.Size(100, 20);
            this.txtBranchCode.TabIndex = 4;
            this.txtBranchCode.TableName = StringDecryptor.Get(-1796298380);
            this.txtBranchCode.TextDisplay = this.lblBranchName;
            this.txtBranchCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtBranchCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtBranchCode.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796327626));
            this.labBranch.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.labBranch.Location = new System.Drawing.Point(12, 73);
            this.labBranch.Name = StringDecryptor.Get(-1796327645);
            this.labBranch.Size = new System.Drawing.Size(82, 28);
            this.labBranch.TabIndex = 112;
            this.labBranch.Text = StringDecryptor.Get(-1796327470);
            this.labBranch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labBranch.TextStringID = 323;
            this.txtDepartmentCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartmentCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDepartmentCode.EmptyIsValid = true;
            this.txtDepartmentCode.FieldDisplay = StringDecryptor.Get(-1796331136);
            this.txtDepartmentCode.FieldName = string.Empty;
            this.txtDepartmentCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtDepartmentCode.Location = new System.Drawing.Point(108, 109);
            this.txtDepartmentCode.MaxLength = 32;
            this.txtDepartmentCode.Name = StringDecryptor.Get(-1796327599);
            this.txtDepartmentCode.OldValue = null;
            this.txtDepartmentCode.Size = new System.Drawing.Size(100, 20);
            this.txtDepartmentCode.TabIndex = 5;
            this.txtDepartmentCode.TableName = StringDecryptor.Get(-1796298565);
            this.txtDepartmentCode.TextDisplay = this.lblDepartmentName;
            this.txtDepartmentCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDepartmentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDepartmentCode.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796327616));
            this.labDepartment.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.labDepartment.Location = new System.Drawing.Point(12, 105);
            this.labDepartment.Name = StringDecryptor.Get(-1796327571);
            this.labDepartment.Size = new System.Drawing.Size(82, 28);
            this.labDepartment.TabIndex = 111;
            this.labDepartment.Text = StringDecryptor.Get(-1796327652);
            this.labDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labDepartment.TextStringID = 324;
            this.txtToObjectID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToObjectID.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtToObjectID.Location = new System.Drawing.Point(302, 45);
            this.txtToObjectID.MaxLength = 20;
            this.txtToObjectID.Name = StringDecryptor.Get(-1796329297);
            this.txtToObjectID.OldValue = null;
            this.txtToObjectID.Size = new System.Drawing.Size(100, 20);
            this.txtToObjectID.TabIndex = 3;
            this.txtToObjectID.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtToObjectID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToObjectID.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796329121));
            this.labToObject.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.labToObject.Location = new System.Drawing.Point(214, 41);
            this.labToObject.Name = StringDecryptor.Get(-1796329196);
            this.labToObject.Size = new System.Drawing.Size(82, 28);
            this.labToObject.TabIndex = 105;
            this.labToObject.Text = StringDecryptor.Get(-1796329212);
            this.labToObject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labToObject.TextStringID = 342;
            this.txtFromObjectID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromObjectID.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtFromObjectID.Location = new System.Drawing.Point(108, 45);
            this.txtFromObjectID.MaxLength = 20;
            this.txtFromObjectID.Name = StringDecryptor.Get(-1796329323);
            this.txtFromObjectID.OldValue = null;
            this.txtFromObjectID.Size = new System.Drawing.Size(100, 20);
            this.txtFromObjectID.TabIndex = 2;
            this.txtFromObjectID.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtFromObjectID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFromObjectID.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796329339));
            this.labFromObject.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.labFromObject.Location = new System.Drawing.Point(12, 41);
            this.labFromObject.Name = StringDecryptor.Get(-1796329143);
            this.labFromObject.Size = new System.Drawing.Size(82, 28);
            this.labFromObject.TabIndex = 104;
            this.labFromObject.Text = StringDecryptor.Get(-1796329095);
            this.labFromObject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labFromObject.TextStringID = 341;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(571, 341);
            this.Controls.Add((Control)this.txtInvoiceNumbers);
            this.Controls.Add((Control)this.btnCancel);
            this.Controls.Add((Control)this.labInvoiceNumbers);
            this.Controls.Add((Control)this.btnFilter);
            this.Controls.Add((Control)this.lblCompanyName);
            this.Controls.Add((Control)this.txtStartDate);
            this.Controls.Add((Control)this.lblWarehouseName);
            this.Controls.Add((Control)this.txtEndDate);
            this.Controls.Add((Control)this.lblSourceReferenceName);
            this.Controls.Add((Control)this.labEndDate);
            this.Controls.Add((Control)this.lblUser2Name);
            this.Controls.Add((Control)this.labStartDate);
            this.Controls.Add((Control)this.lblBranchName);
            this.Controls.Add((Control)this.labFromObject);
            this.Controls.Add((Control)this.lblDepartmentName);
            this.Controls.Add((Control)this.txtFromObjectID);
            this.Controls.Add((Control)this.txtCompanyCode);
            this.Controls.Add((Control)this.labToObject);
            this.Controls.Add((Control)this.labCompany);
            this.Controls.Add((Control)this.txtToObjectID);
            this.Controls.Add((Control)this.txtWarehouseCode);
            this.Controls.Add((Control)this.labDepartment);
            this.Controls.Add((Control)this.labWarehouse);
            this.Controls.Add((Control)this.txtDepartmentCode);
            this.Controls.Add((Control)this.txtSourceReferenceCode);
            this.Controls.Add((Control)this.labBranch);
            this.Controls.Add((Control)this.labSourceReference);
            this.Controls.Add((Control)this.txtBranchCode);
            this.Controls.Add((Control)this.txtUser2Code);
            this.Controls.Add((Control)this.labUser2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.Get(-1796429262);
            this.Text = StringDecryptor.Get(-1796429093);
            this.TextStringID = 1526;
            this.Controls.SetChildIndex((Control)this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex((Control)this.labUser2, 0);
            this.Controls.SetChildIndex((Control)this.txtUser2Code, 0);
            this.Controls.SetChildIndex((Control)this.txtBranchCode, 0);
            this.Controls.SetChildIndex((Control)this.labSourceReference, 0);
            this.Controls.SetChildIndex((Control)this.labBranch, 0);
            this.Controls.SetChildIndex((Control)this.txtSourceReferenceCode, 0);
            this.Controls.SetChildIndex((Control)this.txtDepartmentCode, 0);
            this.Controls.SetChildIndex((Control)this.labWarehouse, 0);
            this.Controls.SetChildIndex((Control)this.labDepartment, 0);
            this.Controls.SetChildIndex((Control)this.txtWarehouseCode, 0);
            this.Controls.SetChildIndex((Control)this.txtToObjectID, 0);
            this.Controls.SetChildIndex((Control)this.labCompany, 0);
            this.Controls.SetChildIndex((Control)this.labToObject, 0);
            this.Controls.SetChildIndex((Control)this.txtCompanyCode, 0);
            this.Controls.SetChildIndex((Control)this.txtFromObjectID, 0);
            this.Controls.SetChildIndex((Control)this.lblDepartmentName, 0);
            this.Controls.SetChildIndex((Control)this.labFromObject, 0);
            this.Controls.SetChildIndex((Control)this.lblBranchName, 0);
            this.Controls.SetChildIndex((Control)this.labStartDate, 0);
            this.Controls.SetChildIndex((Control)this.lblUser2Name, 0);
            this.Controls.SetChildIndex((Control)this.labEndDate, 0);
            this.Controls.SetChildIndex((Control)this.lblSourceReferenceName, 0);
            this.Controls.SetChildIndex((Control)this.txtEndDate, 0);
            this.Controls.SetChildIndex((Control)this.lblWarehouseName, 0);
            this.Controls.SetChildIndex((Control)this.txtStartDate, 0);
            this.Controls.SetChildIndex((Control)this.lblCompanyName, 0);
            this.Controls.SetChildIndex((Control)this.btnFilter, 0);
            this.Controls.SetChildIndex((Control)this.labInvoiceNumbers, 0);
            this.Controls.SetChildIndex((Control)this.btnCancel, 0);
            this.Controls.SetChildIndex((Control)this.txtInvoiceNumbers, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
