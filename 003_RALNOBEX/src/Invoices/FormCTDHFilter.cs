/*
 * A filter dialog that collects invoice search criteria: a date range, a number range, a currency,
 * lookup codes for employee, department, contract, partner and item, description and note text,
 * three category codes, and three option groups. InitializeComponent builds the controls and links
 * each TextSearch lookup to a disabled blue text box through TextDisplay, which shows the matched
 * name. The public properties read and write the control values directly, and the caller reads
 * them once the form has closed. The two date properties also share state with EZInstance. Reading
 * a date stores it there, and setting a date to null falls back to the stored value. CheckAccepted
 * tells the caller whether the user confirmed, either with OK or with Ctrl+Enter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

using System.Windows;
using System.Resources;

using NorvaVel;

namespace RALNOBEX.Invoices
{
    public class FormCTDHFilter : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;
        private RALNOBEX.Controls.LabelControl lblDateFrom;
        private RALNOBEX.Controls.TextDate txtDateFrom;
        private RALNOBEX.Controls.LabelControl lblDateTo;
        private RALNOBEX.Controls.TextDate txtDateTo;
        private RALNOBEX.Controls.TextControl txtNumberFrom;
        private RALNOBEX.Controls.TextControl txtNumberTo;
        private RALNOBEX.Controls.LabelControl lblNumberFrom;
        private RALNOBEX.Controls.LabelControl lblNumberTo;
        private RALNOBEX.Controls.GBoxControl grpFilterByUser;
        private RALNOBEX.Controls.RdioControl rdoFilterByUser1;
        private RALNOBEX.Controls.RdioControl rdoFilterByUser0;
        private RALNOBEX.Controls.GBoxControl grpLocked;
        private RALNOBEX.Controls.RdioControl rdoLocked0;
        private RALNOBEX.Controls.RdioControl rdoLocked1;
        private RALNOBEX.Controls.RdioControl rdoLocked2;
        private RALNOBEX.Controls.GBoxControl grpPosted;
        private RALNOBEX.Controls.RdioControl rdoPosted0;
        private RALNOBEX.Controls.RdioControl rdoPosted2;
        private RALNOBEX.Controls.RdioControl rdoPosted1;
        private RALNOBEX.Controls.RdioControl rdoPosted3;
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
        private RALNOBEX.Controls.LabelControl lblCategory;
        private RALNOBEX.Controls.TextSearch txtCategory1;
        private RALNOBEX.Controls.TextSearch txtCategory2;
        private RALNOBEX.Controls.TextSearch txtCategory3;
        private RALNOBEX.Controls.BtnControl btnOk;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.TextControl txtItemName;
        private RALNOBEX.Controls.TextSearch txtItem;
        private RALNOBEX.Controls.LabelControl lblItem;
        private RALNOBEX.Controls.TextOption txtCurrency;
        private RALNOBEX.Controls.LabelControl lblCurrency;
        private RALNOBEX.Controls.TextControl txtPartnerName;
        private RALNOBEX.Controls.TextSearch txtPartner;
        private RALNOBEX.Controls.LabelControl lblPartner;
        /// <summary>
        /// Starts false, and within this class only AcceptFilter sets it to true; cancelling leaves
        /// it unchanged.
        /// </summary>
        private bool checkAccepted = false;
        
        public FormCTDHFilter()
        {
            InitializeComponent();
            
            // Must run after InitializeComponent because it replaces the InputMask assigned there,
            // appending the currency list from EZInstance.Currencies to a fixed prefix.
            txtCurrency.InputMask = StringDecryptor.Get(-2038220817) + EZInstance.Currencies;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Suspends layout on the form and its three group boxes while children are created and
        /// positioned, then resumes it at the end so layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTDHFilter));
            this.lblDateFrom = new RALNOBEX.Controls.LabelControl();
            this.txtDateFrom = new RALNOBEX.Controls.TextDate();
            this.lblDateTo = new RALNOBEX.Controls.LabelControl();
            this.txtDateTo = new RALNOBEX.Controls.TextDate();
            this.txtNumberFrom = new RALNOBEX.Controls.TextControl();
            this.txtNumberTo = new RALNOBEX.Controls.TextControl();
            this.lblNumberFrom = new RALNOBEX.Controls.LabelControl();
            this.lblNumberTo = new RALNOBEX.Controls.LabelControl();
            this.grpFilterByUser = new RALNOBEX.Controls.GBoxControl();
            this.rdoFilterByUser1 = new RALNOBEX.Controls.RdioControl();
            this.rdoFilterByUser0 = new RALNOBEX.Controls.RdioControl();
            this.grpLocked = new RALNOBEX.Controls.GBoxControl();
            this.rdoLocked0 = new RALNOBEX.Controls.RdioControl();
            this.rdoLocked1 = new RALNOBEX.Controls.RdioControl();
            this.rdoLocked2 = new RALNOBEX.Controls.RdioControl();
            this.grpPosted = new RALNOBEX.Controls.GBoxControl();
            this.rdoPosted0 = new RALNOBEX.Controls.RdioControl();
            this.rdoPosted2 = new RALNOBEX.Controls.RdioControl();
            this.rdoPosted1 = new RALNOBEX.Controls.RdioControl();
            this.rdoPosted3 = new RALNOBEX.Controls.RdioControl();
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
            this.lblCategory = new RALNOBEX.Controls.LabelControl();
            this.txtCategory1 = new RALNOBEX.Controls.TextSearch();
            this.txtCategory2 = new RALNOBEX.Controls.TextSearch();
            this.txtCategory3 = new RALNOBEX.Controls.TextSearch();
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.txtItemName = new RALNOBEX.Controls.TextControl();
            this.txtItem = new RALNOBEX.Controls.TextSearch();
            this.lblItem = new RALNOBEX.Controls.LabelControl();
            this.txtCurrency = new RALNOBEX.Controls.TextOption();
            this.lblCurrency = new RALNOBEX.Controls.LabelControl();
            this.txtPartnerName = new RALNOBEX.Controls.TextControl();
            this.txtPartner = new RALNOBEX.Controls.TextSearch();
            this.lblPartner = new RALNOBEX.Controls.LabelControl();
            this.grpFilterByUser.SuspendLayout();
            this.grpLocked.SuspendLayout();
            this.grpPosted.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblDateFrom.Location = new System.Drawing.Point(12, 15);
            this.lblDateFrom.Name = StringDecryptor.Get(-2038289934);
            this.lblDateFrom.Size = new System.Drawing.Size(88, 28);
            this.lblDateFrom.TabIndex = 0;
            this.lblDateFrom.Text = StringDecryptor.Get(-2038289948);
            this.lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDateFrom.TextStringID = 273;
            // 
            // txtDateFrom
            // 
            this.txtDateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtDateFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDateFrom.Location = new System.Drawing.Point(108, 19);
            this.txtDateFrom.Mask = StringDecryptor.Get(-2038285314);
            this.txtDateFrom.Name = StringDecryptor.Get(-2038290024);
            this.txtDateFrom.OldValue = null;
            this.txtDateFrom.Size = new System.Drawing.Size(100, 20);
            this.txtDateFrom.TabIndex = 0;
            this.txtDateFrom.Value = resources.GetObject(StringDecryptor.Get(-2038290038));
            // 
            // lblDateTo
            // 
            this.lblDateTo.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblDateTo.Location = new System.Drawing.Point(222, 15);
            this.lblDateTo.Name = StringDecryptor.Get(-2038290097);
            this.lblDateTo.Size = new System.Drawing.Size(88, 28);
            this.lblDateTo.TabIndex = 0;
            this.lblDateTo.Text = StringDecryptor.Get(-2038289999);
            this.lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDateTo.TextStringID = 272;
            // 
            // txtDateTo
            // 
            this.txtDateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtDateTo.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDateTo.Location = new System.Drawing.Point(316, 19);
            this.txtDateTo.Mask = StringDecryptor.Get(-2038285314);
            this.txtDateTo.Name = StringDecryptor.Get(-2038290059);
            this.txtDateTo.OldValue = null;
            this.txtDateTo.Size = new System.Drawing.Size(100, 20);
            this.txtDateTo.TabIndex = 1;
            this.txtDateTo.Value = resources.GetObject(StringDecryptor.Get(-2038290073));
            // 
            // txtNumberFrom
            // 
            this.txtNumberFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumberFrom.CheckTextSearched = false;
            this.txtNumberFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtNumberFrom.Location = new System.Drawing.Point(108, 51);
            this.txtNumberFrom.MaxLength = 20;
            this.txtNumberFrom.Name = StringDecryptor.Get(-2038220840);
            this.txtNumberFrom.OldValue = null;
            this.txtNumberFrom.Size = new System.Drawing.Size(100, 20);
            this.txtNumberFrom.TabIndex = 2;
            this.txtNumberFrom.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtNumberFrom.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtNumberFrom.Value = resources.GetObject(StringDecryptor.Get(-2038220856));
            // 
            // txtNumberTo
            // 
            this.txtNumberTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumberTo.CheckTextSearched = false;
            this.txtNumberTo.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtNumberTo.Location = new System.Drawing.Point(316, 51);
            this.txtNumberTo.MaxLength = 20;
            this.txtNumberTo.Name = StringDecryptor.Get(-2038221250);
            this.txtNumberTo.OldValue = null;
            this.txtNumberTo.Size = new System.Drawing.Size(100, 20);
            this.txtNumberTo.TabIndex = 3;
            this.txtNumberTo.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtNumberTo.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtNumberTo.Value = resources.GetObject(StringDecryptor.Get(-2038221266));
            // 
            // lblNumberFrom
            // 
            this.lblNumberFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblNumberFrom.Location = new System.Drawing.Point(12, 47);
            this.lblNumberFrom.Name = StringDecryptor.Get(-2038221292);
            this.lblNumberFrom.Size = new System.Drawing.Size(88, 28);
            this.lblNumberFrom.TabIndex = 0;
            this.lblNumberFrom.Text = StringDecryptor.Get(-2038221308);
            this.lblNumberFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNumberFrom.TextStringID = 341;
            // 
            // lblNumberTo
            // 
            this.lblNumberTo.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblNumberTo.Location = new System.Drawing.Point(222, 47);
            this.lblNumberTo.Name = StringDecryptor.Get(-2038221209);
            this.lblNumberTo.Size = new System.Drawing.Size(88, 28);
            this.lblNumberTo.TabIndex = 0;
            this.lblNumberTo.Text = StringDecryptor.Get(-2038221225);
            this.lblNumberTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNumberTo.TextStringID = 342;
            // 
            // grpFilterByUser
            // 
            this.grpFilterByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpFilterByUser.Controls.Add(this.rdoFilterByUser1);
            this.grpFilterByUser.Controls.Add(this.rdoFilterByUser0);
            this.grpFilterByUser.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.grpFilterByUser.Location = new System.Drawing.Point(15, 373);
            this.grpFilterByUser.Name = StringDecryptor.Get(-2038221126);
            this.grpFilterByUser.OptionBox = true;
            this.grpFilterByUser.Size = new System.Drawing.Size(228, 67);
            this.grpFilterByUser.TabIndex = 15;
            this.grpFilterByUser.TabStop = false;
            this.grpFilterByUser.Text = StringDecryptor.Get(-2038221151);
            this.grpFilterByUser.TextStringID = 346;
            // 
            // rdoFilterByUser1
            // 
            this.rdoFilterByUser1.AutoSize = true;
            this.rdoFilterByUser1.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.rdoFilterByUser1.Location = new System.Drawing.Point(130, 19);
            this.rdoFilterByUser1.Name = StringDecryptor.Get(-2038221068);
            this.rdoFilterByUser1.Size = new System.Drawing.Size(38, 18);
            this.rdoFilterByUser1.TabIndex = 1;
            this.rdoFilterByUser1.TabStop = true;
            this.rdoFilterByUser1.Text = StringDecryptor.Get(-2038221081);
            this.rdoFilterByUser1.TextStringID = 347;
            this.rdoFilterByUser1.UseVisualStyleBackColor = true;
            // 
            // rdoFilterByUser0
            // 
            this.rdoFilterByUser0.AutoSize = true;
            this.rdoFilterByUser0.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.rdoFilterByUser0.Location = new System.Drawing.Point(6, 19);
            this.rdoFilterByUser0.Name = StringDecryptor.Get(-2038221104);
            this.rdoFilterByUser0.Size = new System.Drawing.Size(56, 18);
            this.rdoFilterByUser0.TabIndex = 0;
            this.rdoFilterByUser0.TabStop = true;
            this.rdoFilterByUser0.Text = StringDecryptor.Get(-2038291140);
            this.rdoFilterByUser0.TextStringID = 348;
            this.rdoFilterByUser0.UseVisualStyleBackColor = true;
            // 
            // grpLocked
            // 
            this.grpLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLocked.Controls.Add(this.rdoLocked0);
            this.grpLocked.Controls.Add(this.rdoLocked1);
            this.grpLocked.Controls.Add(this.rdoLocked2);
            this.grpLocked.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.grpLocked.Location = new System.Drawing.Point(508, 373);
            this.grpLocked.Name = StringDecryptor.Get(-2038221117);
            this.grpLocked.OptionBox = true;
            this.grpLocked.Size = new System.Drawing.Size(228, 67);
            this.grpLocked.TabIndex = 17;
            this.grpLocked.TabStop = false;
            this.grpLocked.Text = StringDecryptor.Get(-2038291973);
            this.grpLocked.TextStringID = 263;
            // 
            // rdoLocked0
            // 
            this.rdoLocked0.AutoSize = true;
            this.rdoLocked0.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.rdoLocked0.Location = new System.Drawing.Point(6, 19);
            this.rdoLocked0.Name = StringDecryptor.Get(-2038222540);
            this.rdoLocked0.Size = new System.Drawing.Size(40, 18);
            this.rdoLocked0.TabIndex = 0;
            this.rdoLocked0.TabStop = true;
            this.rdoLocked0.Text = StringDecryptor.Get(-2038222553);
            this.rdoLocked0.TextStringID = 264;
            this.rdoLocked0.UseVisualStyleBackColor = true;
            // 
            // rdoLocked1
            // 
            this.rdoLocked1.AutoSize = true;
            this.rdoLocked1.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.rdoLocked1.Location = new System.Drawing.Point(6, 43);
            this.rdoLocked1.Name = StringDecryptor.Get(-2038222574);
            this.rdoLocked1.Size = new System.Drawing.Size(50, 18);
            this.rdoLocked1.TabIndex = 1;
            this.rdoLocked1.TabStop = true;
            this.rdoLocked1.Text = StringDecryptor.Get(-2038291973);
            this.rdoLocked1.TextStringID = 263;
            this.rdoLocked1.UseVisualStyleBackColor = true;
            // 
            // rdoLocked2
            // 
            this.rdoLocked2.AutoSize = true;
            this.rdoLocked2.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.rdoLocked2.Location = new System.Drawing.Point(106, 43);
            this.rdoLocked2.Name = StringDecryptor.Get(-2038222587);
            this.rdoLocked2.Size = new System.Drawing.Size(55, 18);
            this.rdoLocked2.TabIndex = 2;
            this.rdoLocked2.TabStop = true;
            this.rdoLocked2.Text = StringDecryptor.Get(-2038222488);
            this.rdoLocked2.TextStringID = 350;
            this.rdoLocked2.UseVisualStyleBackColor = true;
            // 
            // grpPosted
            // 
            this.grpPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.grpPosted.Controls.Add(this.rdoPosted0);
            this.grpPosted.Controls.Add(this.rdoPosted2);
            this.grpPosted.Controls.Add(this.rdoPosted1);
            this.grpPosted.Controls.Add(this.rdoPosted3);
            this.grpPosted.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.grpPosted.Location = new System.Drawing.Point(260, 373);
            this.grpPosted.Name = StringDecryptor.Get(-2038222501);
            this.grpPosted.OptionBox = true;
            this.grpPosted.Size = new System.Drawing.Size(228, 67);
            this.grpPosted.TabIndex = 16;
            this.grpPosted.TabStop = false;
            this.grpPosted.Text = StringDecryptor.Get(-2038222516);
            this.grpPosted.TextStringID = 349;
            // 
            // rdoPosted0
            // 
            this.rdoPosted0.AutoSize = true;
            this.rdoPosted0.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.rdoPosted0.Location = new System.Drawing.Point(6, 19);
            this.rdoPosted0.Name = StringDecryptor.Get(-2038222413);
            this.rdoPosted0.Size = new System.Drawing.Size(44, 18);
            this.rdoPosted0.TabIndex = 0;
            this.rdoPosted0.TabStop = true;
            this.rdoPosted0.Text = StringDecryptor.Get(-2038298216);
            this.rdoPosted0.TextStringID = 265;
            this.rdoPosted0.UseVisualStyleBackColor = true;
            // 
            // rdoPosted2
            // 
            this.rdoPosted2.AutoSize = true;
            this.rdoPosted2.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.rdoPosted2.Location = new System.Drawing.Point(106, 19);
            this.rdoPosted2.Name = StringDecryptor.Get(-2038222425);
            this.rdoPosted2.Size = new System.Drawing.Size(53, 18);
            this.rdoPosted2.TabIndex = 2;
            this.rdoPosted2.TabStop = true;
            this.rdoPosted2.Text = StringDecryptor.Get(-2038298185);
            this.rdoPosted2.TextStringID = 267;
            this.rdoPosted2.UseVisualStyleBackColor = true;
            // 
            // rdoPosted1
            // 
            this.rdoPosted1.AutoSize = true;
            this.rdoPosted1.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.rdoPosted1.Location = new System.Drawing.Point(6, 43);
            this.rdoPosted1.Name = StringDecryptor.Get(-2038222454);
            this.rdoPosted1.Size = new System.Drawing.Size(55, 18);
            this.rdoPosted1.TabIndex = 1;
            this.rdoPosted1.TabStop = true;
            this.rdoPosted1.Text = StringDecryptor.Get(-2038292072);
            this.rdoPosted1.TextStringID = 266;
            this.rdoPosted1.UseVisualStyleBackColor = true;
            // 
            // rdoPosted3
            // 
            this.rdoPosted3.AutoSize = true;
            this.rdoPosted3.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.rdoPosted3.Location = new System.Drawing.Point(106, 43);
            this.rdoPosted3.Name = StringDecryptor.Get(-2038222339);
            this.rdoPosted3.Size = new System.Drawing.Size(55, 18);
            this.rdoPosted3.TabIndex = 3;
            this.rdoPosted3.TabStop = true;
            this.rdoPosted3.Text = StringDecryptor.Get(-2038222488);
            this.rdoPosted3.TextStringID = 350;
            this.rdoPosted3.UseVisualStyleBackColor = true;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblDepartment.Location = new System.Drawing.Point(12, 143);
            this.lblDepartment.Name = StringDecryptor.Get(-2038249123);
            this.lblDepartment.Size = new System.Drawing.Size(88, 28);
            this.lblDepartment.TabIndex = 78;
            this.lblDepartment.Text = StringDecryptor.Get(-2038249140);
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDepartment.TextStringID = 323;
            // 
            // txtDepartment
            // 
            this.txtDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartment.CheckTextSearched = false;
            this.txtDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDepartment.EmptyIsValid = true;
            this.txtDepartment.FieldDisplay = StringDecryptor.Get(-2038249204);
            this.txtDepartment.FieldName = string.Empty;
            this.txtDepartment.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtDepartment.FoundIsValid = true;
            this.txtDepartment.Location = new System.Drawing.Point(108, 147);
            this.txtDepartment.MaxLength = 32;
            this.txtDepartment.Name = StringDecryptor.Get(-2038249095);
            this.txtDepartment.OldValue = null;
            this.txtDepartment.Size = new System.Drawing.Size(100, 20);
            this.txtDepartment.TabIndex = 6;
            this.txtDepartment.TableName = StringDecryptor.Get(-2038273766);
            this.txtDepartment.TextDisplay = this.txtDepartmentName;
            this.txtDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDepartment.Value = resources.GetObject(StringDecryptor.Get(-2038249112));
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepartmentName.BackColor = System.Drawing.SystemColors.Control;
            this.txtDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDepartmentName.CheckTextSearched = false;
            this.txtDepartmentName.Enabled = false;
            this.txtDepartmentName.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtDepartmentName.ForeColor = System.Drawing.Color.Blue;
            this.txtDepartmentName.Location = new System.Drawing.Point(214, 151);
            this.txtDepartmentName.Name = StringDecryptor.Get(-2038247765);
            this.txtDepartmentName.OldValue = null;
            this.txtDepartmentName.Size = new System.Drawing.Size(522, 13);
            this.txtDepartmentName.TabIndex = 79;
            this.txtDepartmentName.UserTextLength = EZInstance.TextControlLength.None;
            this.txtDepartmentName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDepartmentName.Value = resources.GetObject(StringDecryptor.Get(-2038247781));
            // 
            // lblContract
            // 
            this.lblContract.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblContract.Location = new System.Drawing.Point(12, 175);
            this.lblContract.Name = StringDecryptor.Get(-2038249162);
            this.lblContract.Size = new System.Drawing.Size(88, 28);
            this.lblContract.TabIndex = 78;
            this.lblContract.Text = StringDecryptor.Get(-2038249179);
            this.lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContract.TextStringID = 324;
            // 
            // txtContract
            // 
            this.txtContract.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContract.CheckTextSearched = false;
            this.txtContract.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtContract.EmptyIsValid = true;
            this.txtContract.FieldDisplay = StringDecryptor.Get(-2038247707);
            this.txtContract.FieldName = string.Empty;
            this.txtContract.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtContract.FoundIsValid = true;
            this.txtContract.Location = new System.Drawing.Point(108, 179);
            this.txtContract.MaxLength = 32;
            this.txtContract.Name = StringDecryptor.Get(-2038247726);
            this.txtContract.OldValue = null;
            this.txtContract.Size = new System.Drawing.Size(100, 20);
            this.txtContract.TabIndex = 7;
            this.txtContract.TableName = StringDecryptor.Get(-2038272283);
            this.txtContract.TextDisplay = this.txtContractName;
            this.txtContract.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtContract.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtContract.Value = resources.GetObject(StringDecryptor.Get(-2038247743));
            // 
            // txtContractName
            // 
            this.txtContractName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContractName.BackColor = System.Drawing.SystemColors.Control;
            this.txtContractName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContractName.CheckTextSearched = false;
            this.txtContractName.Enabled = false;
            this.txtContractName.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtContractName.ForeColor = System.Drawing.Color.Blue;
            this.txtContractName.Location = new System.Drawing.Point(214, 183);
            this.txtContractName.Name = StringDecryptor.Get(-2038247851);
            this.txtContractName.OldValue = null;
            this.txtContractName.Size = new System.Drawing.Size(522, 13);
            this.txtContractName.TabIndex = 79;
            this.txtContractName.UserTextLength = EZInstance.TextControlLength.None;
            this.txtContractName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtContractName.Value = resources.GetObject(StringDecryptor.Get(-2038247867));
            // 
            // lblEmployee
            // 
            this.lblEmployee.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblEmployee.Location = new System.Drawing.Point(12, 111);
            this.lblEmployee.Name = StringDecryptor.Get(-2038249039);
            this.lblEmployee.Size = new System.Drawing.Size(88, 28);
            this.lblEmployee.TabIndex = 78;
            this.lblEmployee.Text = StringDecryptor.Get(-2038249056);
            this.lblEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmployee.TextStringID = 322;
            // 
            // txtEmployee
            // 
            this.txtEmployee.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmployee.CheckTextSearched = false;
            this.txtEmployee.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtEmployee.EmptyIsValid = true;
            this.txtEmployee.FieldDisplay = StringDecryptor.Get(-2038249072);
            this.txtEmployee.FieldName = string.Empty;
            this.txtEmployee.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtEmployee.FoundIsValid = true;
            this.txtEmployee.Location = new System.Drawing.Point(108, 115);
            this.txtEmployee.MaxLength = 32;
            this.txtEmployee.Name = StringDecryptor.Get(-2038249075);
            this.txtEmployee.OldValue = null;
            this.txtEmployee.Size = new System.Drawing.Size(100, 20);
            this.txtEmployee.TabIndex = 5;
            this.txtEmployee.TableName = StringDecryptor.Get(-2038273624);
            this.txtEmployee.TextDisplay = this.txtEmployeeName;
            this.txtEmployee.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtEmployee.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtEmployee.Value = resources.GetObject(StringDecryptor.Get(-2038248964));
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmployeeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtEmployeeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmployeeName.CheckTextSearched = false;
            this.txtEmployeeName.Enabled = false;
            this.txtEmployeeName.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtEmployeeName.ForeColor = System.Drawing.Color.Blue;
            this.txtEmployeeName.Location = new System.Drawing.Point(214, 119);
            this.txtEmployeeName.Name = StringDecryptor.Get(-2038248991);
            this.txtEmployeeName.OldValue = null;
            this.txtEmployeeName.Size = new System.Drawing.Size(522, 13);
            this.txtEmployeeName.TabIndex = 79;
            this.txtEmployeeName.UserTextLength = EZInstance.TextControlLength.None;
            this.txtEmployeeName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtEmployeeName.Value = resources.GetObject(StringDecryptor.Get(-2038249007));
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblDescription.Location = new System.Drawing.Point(12, 271);
            this.lblDescription.Name = StringDecryptor.Get(-2038247694);
            this.lblDescription.Size = new System.Drawing.Size(88, 28);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = StringDecryptor.Get(-2038222368);
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.TextStringID = 345;
            // 
            // txtDescription
            // 
            this.txtDescription.CheckTextSearched = false;
            this.txtDescription.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtDescription.Location = new System.Drawing.Point(108, 275);
            this.txtDescription.MaxLength = 254;
            this.txtDescription.Name = StringDecryptor.Get(-2038247815);
            this.txtDescription.OldValue = null;
            this.txtDescription.Size = new System.Drawing.Size(628, 20);
            this.txtDescription.TabIndex = 10;
            this.txtDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDescription.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDescription.Value = resources.GetObject(StringDecryptor.Get(-2038247828));
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblNote.Location = new System.Drawing.Point(12, 303);
            this.lblNote.Name = StringDecryptor.Get(-2038222391);
            this.lblNote.Size = new System.Drawing.Size(88, 28);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = StringDecryptor.Get(-2038299185);
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote.TextStringID = 330;
            // 
            // txtNote
            // 
            this.txtNote.CheckTextSearched = false;
            this.txtNote.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtNote.Location = new System.Drawing.Point(108, 307);
            this.txtNote.MaxLength = 254;
            this.txtNote.Name = StringDecryptor.Get(-2038222792);
            this.txtNote.OldValue = null;
            this.txtNote.Size = new System.Drawing.Size(628, 20);
            this.txtNote.TabIndex = 11;
            this.txtNote.UserTextLength = EZInstance.TextControlLength.None;
            this.txtNote.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtNote.Value = resources.GetObject(StringDecryptor.Get(-2038222793));
            // 
            // lblCategory
            // 
            this.lblCategory.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblCategory.Location = new System.Drawing.Point(12, 335);
            this.lblCategory.Name = StringDecryptor.Get(-2038291445);
            this.lblCategory.Size = new System.Drawing.Size(88, 28);
            this.lblCategory.TabIndex = 78;
            this.lblCategory.Text = StringDecryptor.Get(-2038291330);
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCategory.TextStringID = 271;
            // 
            // txtCategory1
            // 
            this.txtCategory1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCategory1.CheckTextSearched = false;
            this.txtCategory1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCategory1.EmptyIsValid = true;
            this.txtCategory1.FieldName = string.Empty;
            this.txtCategory1.FirstFilter = StringDecryptor.Get(-2038291353);
            this.txtCategory1.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtCategory1.FoundIsValid = true;
            this.txtCategory1.Location = new System.Drawing.Point(108, 339);
            this.txtCategory1.MaxLength = 32;
            this.txtCategory1.Name = StringDecryptor.Get(-2038291382);
            this.txtCategory1.OldValue = null;
            this.txtCategory1.Size = new System.Drawing.Size(208, 20);
            this.txtCategory1.TabIndex = 12;
            this.txtCategory1.TableName = StringDecryptor.Get(-2038291268);
            this.txtCategory1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCategory1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCategory1.Value = resources.GetObject(StringDecryptor.Get(-2038291287));
            // 
            // txtCategory2
            // 
            this.txtCategory2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCategory2.CheckTextSearched = false;
            this.txtCategory2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCategory2.EmptyIsValid = true;
            this.txtCategory2.FieldName = string.Empty;
            this.txtCategory2.FirstFilter = StringDecryptor.Get(-2038291311);
            this.txtCategory2.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtCategory2.FoundIsValid = true;
            this.txtCategory2.Location = new System.Drawing.Point(317, 339);
            this.txtCategory2.MaxLength = 32;
            this.txtCategory2.Name = StringDecryptor.Get(-2038291324);
            this.txtCategory2.OldValue = null;
            this.txtCategory2.Size = new System.Drawing.Size(210, 20);
            this.txtCategory2.TabIndex = 13;
            this.txtCategory2.TableName = StringDecryptor.Get(-2038291268);
            this.txtCategory2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCategory2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCategory2.Value = resources.GetObject(StringDecryptor.Get(-2038291210));
            // 
            // txtCategory3
            // 
            this.txtCategory3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCategory3.CheckTextSearched = false;
            this.txtCategory3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCategory3.EmptyIsValid = true;
            this.txtCategory3.FieldName = string.Empty;
            this.txtCategory3.FirstFilter = StringDecryptor.Get(-2038291234);
            this.txtCategory3.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtCategory3.FoundIsValid = true;
            this.txtCategory3.Location = new System.Drawing.Point(528, 339);
            this.txtCategory3.MaxLength = 32;
            this.txtCategory3.Name = StringDecryptor.Get(-2038291263);
            this.txtCategory3.OldValue = null;
            this.txtCategory3.Size = new System.Drawing.Size(208, 20);
            this.txtCategory3.TabIndex = 14;
            this.txtCategory3.TableName = StringDecryptor.Get(-2038291268);
            this.txtCategory3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCategory3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCategory3.Value = resources.GetObject(StringDecryptor.Get(-2038290637));
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.btnOk.Location = new System.Drawing.Point(490, 455);
            this.btnOk.Name = StringDecryptor.Get(-2038285582);
            this.btnOk.Size = new System.Drawing.Size(120, 23);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = StringDecryptor.Get(-2038285586);
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(616, 455);
            this.btnCancel.Name = StringDecryptor.Get(-2038285667);
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = StringDecryptor.Get(-2038285683);
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtItemName
            // 
            this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName.CheckTextSearched = false;
            this.txtItemName.Enabled = false;
            this.txtItemName.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtItemName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemName.Location = new System.Drawing.Point(214, 247);
            this.txtItemName.Name = StringDecryptor.Get(-2038222820);
            this.txtItemName.OldValue = null;
            this.txtItemName.Size = new System.Drawing.Size(522, 13);
            this.txtItemName.TabIndex = 92;
            this.txtItemName.UserTextLength = EZInstance.TextControlLength.None;
            this.txtItemName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtItemName.Value = resources.GetObject(StringDecryptor.Get(-2038222836));
            // 
            // txtItem
            // 
            this.txtItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItem.CheckTextSearched = false;
            this.txtItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItem.EmptyIsValid = true;
            this.txtItem.FieldDisplay = StringDecryptor.Get(-2038260912);
            this.txtItem.FieldName = string.Empty;
            this.txtItem.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtItem.FoundIsValid = true;
            this.txtItem.Location = new System.Drawing.Point(108, 243);
            this.txtItem.MaxLength = 32;
            this.txtItem.Name = StringDecryptor.Get(-2038222734);
            this.txtItem.OldValue = null;
            this.txtItem.Size = new System.Drawing.Size(100, 20);
            this.txtItem.TabIndex = 9;
            this.txtItem.TableName = StringDecryptor.Get(-2038273745);
            this.txtItem.TextDisplay = this.txtItemName;
            this.txtItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItem.Value = resources.GetObject(StringDecryptor.Get(-2038222751));
            // 
            // lblItem
            // 
            this.lblItem.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblItem.Location = new System.Drawing.Point(12, 239);
            this.lblItem.Name = StringDecryptor.Get(-2038222762);
            this.lblItem.Size = new System.Drawing.Size(88, 28);
            this.lblItem.TabIndex = 91;
            this.lblItem.Text = StringDecryptor.Get(-2038222779);
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItem.TextStringID = 344;
            // 
            // txtCurrency
            // 
            this.txtCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.CheckTextSearched = false;
            this.txtCurrency.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtCurrency.InputMask = StringDecryptor.Get(-2038222692);
            this.txtCurrency.Location = new System.Drawing.Point(108, 83);
            this.txtCurrency.Name = StringDecryptor.Get(-2038249346);
            this.txtCurrency.OldValue = null;
            this.txtCurrency.Size = new System.Drawing.Size(30, 20);
            this.txtCurrency.TabIndex = 4;
            this.txtCurrency.Text = StringDecryptor.Get(-2038222712);
            this.txtCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurrency.UserTextLength = EZInstance.TextControlLength.None;
            this.txtCurrency.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtCurrency.Value = StringDecryptor.Get(-2038222712);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblCurrency.Location = new System.Drawing.Point(12, 79);
            this.lblCurrency.Name = StringDecryptor.Get(-2038249282);
            this.lblCurrency.Size = new System.Drawing.Size(88, 28);
            this.lblCurrency.TabIndex = 94;
            this.lblCurrency.Text = StringDecryptor.Get(-2038222720);
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency.TextStringID = 343;
            // 
            // txtPartnerName
            // 
            this.txtPartnerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartnerName.BackColor = System.Drawing.SystemColors.Control;
            this.txtPartnerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPartnerName.CheckTextSearched = false;
            this.txtPartnerName.Enabled = false;
            this.txtPartnerName.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtPartnerName.ForeColor = System.Drawing.Color.Blue;
            this.txtPartnerName.Location = new System.Drawing.Point(214, 215);
            this.txtPartnerName.Name = StringDecryptor.Get(-2038296441);
            this.txtPartnerName.OldValue = null;
            this.txtPartnerName.Size = new System.Drawing.Size(522, 13);
            this.txtPartnerName.TabIndex = 97;
            this.txtPartnerName.UserTextLength = EZInstance.TextControlLength.None;
            this.txtPartnerName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtPartnerName.Value = resources.GetObject(StringDecryptor.Get(-2038296329));
            // 
            // txtPartner
            // 
            this.txtPartner.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPartner.CheckTextSearched = false;
            this.txtPartner.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPartner.EmptyIsValid = true;
            this.txtPartner.FieldDisplay = StringDecryptor.Get(-2038298747);
            this.txtPartner.FieldName = string.Empty;
            this.txtPartner.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtPartner.FoundIsValid = true;
            this.txtPartner.Location = new System.Drawing.Point(108, 211);
            this.txtPartner.MaxLength = 32;
            this.txtPartner.Name = StringDecryptor.Get(-2038249337);
            this.txtPartner.OldValue = null;
            this.txtPartner.Size = new System.Drawing.Size(100, 20);
            this.txtPartner.TabIndex = 8;
            this.txtPartner.TableName = StringDecryptor.Get(-2038298694);
            this.txtPartner.TextDisplay = this.txtPartnerName;
            this.txtPartner.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtPartner.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtPartner.Value = resources.GetObject(StringDecryptor.Get(-2038249226));
            // 
            // lblPartner
            // 
            this.lblPartner.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblPartner.Location = new System.Drawing.Point(12, 207);
            this.lblPartner.Name = StringDecryptor.Get(-2038249272);
            this.lblPartner.Size = new System.Drawing.Size(88, 28);
            this.lblPartner.TabIndex = 96;
            this.lblPartner.Text = StringDecryptor.Get(-2038249273);
            this.lblPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPartner.TextStringID = 325;
            // 
            // FormCTDHFilter
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(748, 490);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.txtPartnerName);
            this.Controls.Add(this.txtPartner);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtItem);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtContractName);
            this.Controls.Add(this.txtDepartmentName);
            this.Controls.Add(this.txtEmployeeName);
            this.Controls.Add(this.txtContract);
            this.Controls.Add(this.txtDepartment);
            this.Controls.Add(this.txtEmployee);
            this.Controls.Add(this.lblEmployee);
            this.Controls.Add(this.lblContract);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.txtCategory3);
            this.Controls.Add(this.txtCategory2);
            this.Controls.Add(this.txtCategory1);
            this.Controls.Add(this.txtNumberTo);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtNumberFrom);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtDateTo);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblNumberTo);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblNumberFrom);
            this.Controls.Add(this.txtDateFrom);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.grpLocked);
            this.Controls.Add(this.grpPosted);
            this.Controls.Add(this.grpFilterByUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.Get(-2038228806);
            this.Text = StringDecryptor.Get(-2038290328);
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grpFilterByUser, 0);
            this.Controls.SetChildIndex(this.grpPosted, 0);
            this.Controls.SetChildIndex(this.grpLocked, 0);
            this.Controls.SetChildIndex(this.lblDateFrom, 0);
            this.Controls.SetChildIndex(this.txtDateFrom, 0);
            this.Controls.SetChildIndex(this.lblNumberFrom, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblDateTo, 0);
            this.Controls.SetChildIndex(this.lblNumberTo, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.txtDateTo, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.txtNumberFrom, 0);
            this.Controls.SetChildIndex(this.txtNote, 0);
            this.Controls.SetChildIndex(this.txtNumberTo, 0);
            this.Controls.SetChildIndex(this.txtCategory1, 0);
            this.Controls.SetChildIndex(this.txtCategory2, 0);
            this.Controls.SetChildIndex(this.txtCategory3, 0);
            this.Controls.SetChildIndex(this.lblCategory, 0);
            this.Controls.SetChildIndex(this.lblDepartment, 0);
            this.Controls.SetChildIndex(this.lblContract, 0);
            this.Controls.SetChildIndex(this.lblEmployee, 0);
            this.Controls.SetChildIndex(this.txtEmployee, 0);
            this.Controls.SetChildIndex(this.txtDepartment, 0);
            this.Controls.SetChildIndex(this.txtContract, 0);
            this.Controls.SetChildIndex(this.txtEmployeeName, 0);
            this.Controls.SetChildIndex(this.txtDepartmentName, 0);
            this.Controls.SetChildIndex(this.txtContractName, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.txtItem, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtItemName, 0);
            this.Controls.SetChildIndex(this.txtCurrency, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.txtPartner, 0);
            this.Controls.SetChildIndex(this.txtPartnerName, 0);
            this.Controls.SetChildIndex(this.lblCurrency, 0);
            this.Controls.SetChildIndex(this.lblPartner, 0);
            this.grpFilterByUser.ResumeLayout(false);
            this.grpFilterByUser.PerformLayout();
            this.grpLocked.ResumeLayout(false);
            this.grpLocked.PerformLayout();
            this.grpPosted.ResumeLayout(false);
            this.grpPosted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Properties
        
        /// <summary>
        /// The caller checks this after the dialog closes to decide whether to apply the criteria;
        /// the public setter lets it be reset before reuse.
        /// </summary>
        public bool CheckAccepted
        {
            get { return checkAccepted; }
            set { checkAccepted = value; }
        }
        
        /// <summary>
        /// Reading this has a side effect: a non-empty date is cast to DateTime and written to
        /// EZInstance.StartWorkingDate, so it becomes the default for later filters. An empty box
        /// returns DBNull and leaves the shared value untouched.
        /// </summary>
        public object Ngay_Ct1
        {
            get
            {
                if (txtDateFrom.Value != DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)txtDateFrom.Value;
                    return EZInstance.StartWorkingDate;
                }
                else
                {
                    return DBNull.Value;
                }
            }
            set
            {
                // Passing null or DBNull restores the shared start date instead of clearing the
                // box.
                if (value == DBNull.Value || value == null) value = EZInstance.StartWorkingDate;
                txtDateFrom.Value = value;
            }
        }
        
        /// <summary>
        /// Mirrors Ngay_Ct1 for the end of the range, using EZInstance.EndWorkingDate as both the
        /// side-effect target and the fallback.
        /// </summary>
        public object Ngay_Ct2
        {
            get
            {
                if (txtDateTo.Value != DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)txtDateTo.Value;
                    return EZInstance.EndWorkingDate;
                }
                else
                {
                    return DBNull.Value;
                }
            }
            set
            {
                if (value == DBNull.Value || value == null) value = EZInstance.EndWorkingDate;
                txtDateTo.Value = value;
            }
        }
        
        /// <summary>
        /// Pass-through accessors return whatever the control holds as an object, with no
        /// conversion or validation here.
        /// </summary>
        public object So_Ct1
        {
            get { return txtNumberFrom.Value; }
            set { txtNumberFrom.Value = value; }
        }
        
        public object So_Ct2
        {
            get { return txtNumberTo.Value; }
            set { txtNumberTo.Value = value; }
        }
        
        public object Ma_Tte
        {
            get { return txtCurrency.Value; }
            set { txtCurrency.Value = value; }
        }
        
        /// <summary>
        /// Lookup code only; the matched name appears in the linked display box and is not exposed.
        /// </summary>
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
            get { return txtPartner.Value; }
            set { txtPartner.Value = value; }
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
        
        /// <summary>
        /// The three category boxes share one lookup table but each has its own FirstFilter.
        /// </summary>
        public object Ma_Loai1
        {
            get { return txtCategory1.Value; }
            set { txtCategory1.Value = value; }
        }
        
        public object Ma_Loai2
        {
            get { return txtCategory2.Value; }
            set { txtCategory2.Value = value; }
        }
        
        public object Ma_Loai3
        {
            get { return txtCategory3.Value; }
            set { txtCategory3.Value = value; }
        }
        
        /// <summary>
        /// The integer comes from the option group's own Value. That group holds two radios, the
        /// Posted group four and the Locked group three; how a radio maps to a number is decided
        /// inside GBoxControl.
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
        #endregion Properties
        
        /// <summary>
        /// Ctrl+Enter accepts the filter from whichever control has focus and returns true so the
        /// key is not passed on; every other key goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.AcceptFilter();
                return (true);
            }
            return (base.ProcessCmdKey(ref msg, keyData));
        }
        
        private void AcceptFilter()
        {
            // The flag is set before Close so it is already true when the caller regains control.
            CheckAccepted = true;
            Close();
        }
        
        /// <summary>
        /// The OK button has no DialogResult, so acceptance goes only through AcceptFilter.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.AcceptFilter();
        }
        
        /// <summary>
        /// The button is also the form's CancelButton with DialogResult Cancel, so Escape takes
        /// this path too; CheckAccepted keeps its prior value.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
