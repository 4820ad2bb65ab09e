/*
 * Shows a report filtered by a date range, an item, an object, a payment code and a Y/N average
 * option. Further criteria and five account values are kept in fields that only the expression
 * dialog changes. The constructor sets the default dates and reads the accounts from the buffer.
 * OnMakeReport checks the dates, writes the accounts back, saves the dates as the working period
 * and fills LocalTable from VTH01X_Get. OnSendParameters turns the non-empty filters into report
 * captions. OnShowDetail opens FormVCT01XViewer for the selected row's Status with the same
 * filters.
 */
using System;


using System.Data;
using System.Drawing;

using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Overrides the base viewer's hooks for building columns, making the report, sending
    /// parameters, showing detail and editing the expression, and supplies this report's filters to
    /// each.
    /// </summary>
    public class FormVTH01XViewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private Controls.TextDate txtToDate;
		private Controls.LabelControl lblToDate;
        private Controls.TextDate txtFromDate;
		private Controls.LabelControl lblFromDate;
		private RALNOBEX.Controls.TextControl txtItemName;
		private Controls.TextSearch txtItemCode;
		private Controls.LabelControl lblItemCode;
        private Controls.TextControl txtObjectName;
        private RALNOBEX.Controls.TextSearch txtObjectCode;
		private Controls.LabelControl lblObject;
        private Controls.TextControl txtPaymentName;
        private RALNOBEX.Controls.TextSearch txtPaymentCode;
        private Controls.LabelControl lblPayment;
        private RALNOBEX.Controls.LabelControl lblAverageNote;
        private RALNOBEX.Controls.TextOption txtAverageOption;
        private RALNOBEX.Controls.LabelControl lblAverageOption;


        /// <summary>
        /// These criteria start as DBNull.Value and only OnExpression replaces them. The code
        /// fields go to VTH01X_Get. Both codes and names go to the detail form.
        /// DBNull.Value.ToString() is an empty string, so an unset itemGroupCode adds no caption in
        /// OnSendParameters.
        /// </summary>
        private object documentTypeList = DBNull.Value;
        private object invoiceNo = DBNull.Value;
        private object invoiceNoTo = DBNull.Value;
        private object amountFrom = DBNull.Value;
        private object amountTo = DBNull.Value;
        // 5
        private object partnerCode = DBNull.Value;
        private object partnerName = DBNull.Value;
        private object documentCode = DBNull.Value;
        private object documentName = DBNull.Value;
        private object payerCode = DBNull.Value;
        // 10
        private object payerName = DBNull.Value;
        private object productCode = DBNull.Value;
        private object productName = DBNull.Value;
        private object promotionCode = DBNull.Value;
        private object promotionName = DBNull.Value;
        // 15
        private object transactionCode = DBNull.Value;
        private object transactionName = DBNull.Value;
        private object itemGroupCode = DBNull.Value;
        private object itemGroupName = DBNull.Value;
        private object itemGroupNameExtra = DBNull.Value;
        // 20
        private object account621 = DBNull.Value;
        private object account627 = DBNull.Value;
        private object account632 = DBNull.Value;
        private object account641 = DBNull.Value;
        private object account642 = DBNull.Value;

        /// <summary>
        /// The dates come from EZInstance's working period, which OnMakeReport overwrites, so a new
        /// viewer opens on the range last reported.
        /// </summary>
        public FormVTH01XViewer()
        {
            InitializeComponent();

            // set default values
            txtFromDate.Value = EZInstance.StartWorkingDate;
            txtToDate.Value = EZInstance.EndWorkingDate;

            // get default account
            account621 = NorvaVel.NorvaVel.GetBuffer("Account_621").ToString();
            account627 = NorvaVel.NorvaVel.GetBuffer("Account_627").ToString();
            account632 = NorvaVel.NorvaVel.GetBuffer("Account_632").ToString();
            account641 = NorvaVel.NorvaVel.GetBuffer("Account_641").ToString();
            account642 = NorvaVel.NorvaVel.GetBuffer("Account_642").ToString();
        }

        /// <summary>
        /// Each LocalColNames row holds a field name, header text made of text strings joined by
        /// "|", an alignment, and a numeric format or null. Status_Name is listed twice with
        /// different headers. Both lists are filled before the base call runs.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Buid Language columns
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Status_Name"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Status_Name_en"));

            // Build Local Columns
            LocalColNames = new object[][] { 
                    new object[] { "Status_Name", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(644, true), "Align:Right", null },
                    new object[] { "Status_Name", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(1184, false) + "|" + EZInstance.GetTextString(622, true), "Align:Right", null },
                    new object[] { "Status_Name_en", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(1184, false) + "|" + EZInstance.GetTextString(623, true), "Align:Right", null },
                    new object[] { "Ma_Ct", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(334, true), "Align:Left", null },
                    new object[] { "So_Ct", EZInstance.GetTextString(335, true), "Align:Left", EZInstance.TextNumericFormat.Quantity },
                    new object[] { "ThanhTien", EZInstance.GetTextString(1326, true), "Align:Right", EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "ThueGTGT", EZInstance.GetTextString(1329, true), "Align:Right", EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "TongTien", EZInstance.GetTextString(403, true), "Align:Right", EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "ThanhTien_Nt", EZInstance.GetTextString(338, false) + "|" + EZInstance.GetTextString(1934, true), "Align:Right", EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "ThueGTGT_Nt", EZInstance.GetTextString(338, false) + "|" + EZInstance.GetTextString(1935, true), "Align:Right", EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "TongTien_Nt", EZInstance.GetTextString(424, true), "Align:Right", EZInstance.TextNumericFormat.LocalAmount } };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // If either date box holds no DateTime, such as an unfinished mask, the method returns
            // without querying and without calling the base. LocalTable keeps its previous
            // contents.
            if (!(txtFromDate.Value is DateTime) || !(txtToDate.Value is DateTime))
            {
                return;
            }
            // set buffer account before query data
            NorvaVel.NorvaVel.SetBuffer("Account_621", account621.ToString());
            NorvaVel.NorvaVel.SetBuffer("Account_627", account627.ToString());
            NorvaVel.NorvaVel.SetBuffer("Account_632", account632.ToString());
            NorvaVel.NorvaVel.SetBuffer("Account_641", account641.ToString());
            NorvaVel.NorvaVel.SetBuffer("Account_642", account642.ToString());

            // save working date
            EZInstance.StartWorkingDate = (DateTime)txtFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtToDate.Value;

            // get datetime string
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:" + EZInstance.SystemDateFormat + "}", txtFromDate.Value) + "   " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:" + EZInstance.SystemDateFormat + "}", txtToDate.Value);

            // create data
            NorvaVel.ReportDataAccess rda = new NorvaVel.ReportDataAccess();
            // The arguments are positional. Control values such as txtItemCode.Value are mixed
            // with the expression fields, so reordering them changes which filter gets which
            // value.
            LocalTable = rda.VTH01X_Get(EZInstance.Subsidiaries, documentTypeList, txtFromDate.Value, txtToDate.Value, invoiceNo, invoiceNoTo, amountFrom, amountTo, payerCode, txtItemCode.Value, itemGroupCode, txtObjectCode.Value, txtPaymentCode.Value, partnerCode, productCode, documentCode, promotionCode, transactionCode, account621, account627, account632, account641, account642, txtAverageOption.Value, EZInstance.DefLanguage);

            // The base call runs after LocalTable is assigned, so it sees the new data.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // send parameters to report
            StimulReport["p_DateTime"] = this.DateTimeString;

            // Each caption is set only when its code is non-empty. The format is "<label>:
            // '<merged name>'    : <code>.", where the name is merged from the display box and a
            // lookup field of the search control.
            if (!string.IsNullOrEmpty(txtObjectCode.Value.ToString()))
            {
                StimulReport["p_DoiTuong"] = (EZInstance.GetReportString(365) + ": '" + EZInstance.MergeReportString(txtObjectName.Value, txtObjectCode.GetFieldData("Ho_Ten")) + "'    : " + txtObjectCode.Value + ".");
            }
            // Here the merged name comes from the two item-group name fields set in the expression
            // dialog, not from a control.
            if (!string.IsNullOrEmpty(itemGroupCode.ToString()))
            {
                StimulReport["p_NhomKH"] = (EZInstance.GetReportString(426) + ": '" + EZInstance.MergeReportString(itemGroupName, itemGroupNameExtra) + "'    : " + itemGroupCode + ".");
            }

            if (!string.IsNullOrEmpty(txtItemCode.Value.ToString()))
            {
                StimulReport["p_MaHang"] = (EZInstance.GetReportString(325) + ": '" + EZInstance.MergeReportString(txtItemName.Value, txtItemCode.GetFieldData("Ten_Vt")) + "'    : " + txtItemCode.Value + ".");
            }

            if (!string.IsNullOrEmpty(txtPaymentCode.Value.ToString()))
            {
                StimulReport["p_PhuongThucTT"] = (EZInstance.GetReportString(340) + ": '" + EZInstance.MergeReportString(txtPaymentName.Value, txtPaymentCode.GetFieldData("Status_Name_en")) + "'    : " + txtPaymentCode.Value + ".");
            }
        }

        protected override void OnShowDetail()
        {
            // Takes the DataRow behind the grid's current row. It leaves without opening anything
            // when that row's Status is empty.
            DataRow ad = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            object Status = ad["Status"];
            object Status_Name = ad["Status_Name"];
            if (string.IsNullOrEmpty(Status.ToString()))
            {
                return;
            }

            // Passes the current dates, every expression filter, the selected Status with its
            // trimmed name, the average option and CurrencyIndex. The detail therefore reflects
            // the same selection as this report.
            FormVCT01XViewer RptForm = new FormVCT01XViewer(txtFromDate.Value, txtToDate.Value, invoiceNo, invoiceNoTo, amountFrom, amountTo, payerCode, payerName, txtItemCode.Value, txtItemName.Value, itemGroupCode, itemGroupName, itemGroupNameExtra, txtObjectCode.Value, txtObjectName.Value, Status, Status_Name.ToString().Trim(), partnerCode, partnerName, documentCode, documentName, promotionCode, promotionName, productCode, productName, transactionCode, transactionName, account621, account627, account632, account641, account642, txtAverageOption.Value, CurrencyIndex);
            RptForm.TitleText = EZInstance.GetTextString(1422);
            RptForm.ReportTitle = EZInstance.GetReportString(1422);
            // The detail form renders with RTH01Y.mrt, under title text 1422.
            RptForm.ReportFile = "RTH01Y.mrt";
            RptForm.Show();
        }

		/// <summary>
		/// Loads every criterion into the dialog, shows it modally, then copies all values back
		/// whatever the dialog returns. The dialog's properties alone decide the new filters.
		/// </summary>
		protected override void OnExpression()
        {
			base.OnExpression();

			FormVTH01XExpress frmExpression = new FormVTH01XExpress();

            frmExpression.Ma_Ct_List = documentTypeList;
            frmExpression.InvoiceNo = invoiceNo;
            frmExpression.InvoiceNoTo = invoiceNoTo;
            frmExpression.TTien_Nt1 = amountFrom;
            frmExpression.TTien_Nt2 = amountTo;
            //5
            frmExpression.PartnerCode = partnerCode;
            frmExpression.PartnerName = partnerName;
            frmExpression.DocumentCode = documentCode;
            frmExpression.DocumentName = documentName;
            frmExpression.PayerCode = payerCode;
            //10
            frmExpression.PayerName = payerName;
            frmExpression.ProductCode = productCode;
            frmExpression.ProductName = productName;
            frmExpression.PromotionCode = promotionCode;
            frmExpression.PromotionName = promotionName;
            //15
            frmExpression.TransactionCode = transactionCode;
            frmExpression.TransactionName = transactionName;
            frmExpression.ItemCode = itemGroupCode;
            frmExpression.ItemName = itemGroupName;
            frmExpression.ItemNameExtra = itemGroupNameExtra;
            //20
            frmExpression.Account621 = account621;
            frmExpression.Account627 = account627;
            frmExpression.Account632 = account632;
            frmExpression.Account641 = account641;
            frmExpression.Account642 = account642;
            

            frmExpression.ShowDialog();

            // Read back in the same order as they were loaded, so every field written before
            // ShowDialog is refreshed afterwards.
            documentTypeList = frmExpression.Ma_Ct_List;
            invoiceNo = frmExpression.InvoiceNo;
            invoiceNoTo = frmExpression.InvoiceNoTo;
            amountFrom = frmExpression.TTien_Nt1;
            amountTo = frmExpression.TTien_Nt2;
            //5
            partnerCode = frmExpression.PartnerCode;
            partnerName = frmExpression.PartnerName;
            documentCode = frmExpression.DocumentCode;
            documentName = frmExpression.DocumentName;
            payerCode = frmExpression.PayerCode;
            //10
            payerName = frmExpression.PayerName;
            productCode = frmExpression.ProductCode;
            productName = frmExpression.ProductName;
            promotionCode = frmExpression.PromotionCode;
            promotionName = frmExpression.PromotionName;
            //15
            transactionCode = frmExpression.TransactionCode;
            itemGroupCode = frmExpression.ItemCode;
            itemGroupName = frmExpression.ItemName;
            itemGroupNameExtra = frmExpression.ItemNameExtra;
            transactionName = frmExpression.TransactionName;
            //20
            account621 = frmExpression.Account621;
            account627 = frmExpression.Account627;
            account632 = frmExpression.Account632;
            account641 = frmExpression.Account641;
            account642 = frmExpression.Account642;
        }

        /// <summary>
        /// Frees the designer container when disposing explicitly, then lets the base form release
        /// the rest.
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
        /// Lays out the filter panel. Each TextSearch looks up its TableName and shows the
        /// FieldDisplay value in the disabled name box set as its TextDisplay. txtAverageOption
        /// accepts Y or N and starts at N. The dynamic font rule makes rows with TongTien below
        /// zero bold.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01XViewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.txtToDate = new RALNOBEX.Controls.TextDate();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.txtFromDate = new RALNOBEX.Controls.TextDate();
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.txtItemName = new RALNOBEX.Controls.TextControl();
            this.txtItemCode = new RALNOBEX.Controls.TextSearch();
            this.lblItemCode = new RALNOBEX.Controls.LabelControl();
            this.txtObjectName = new RALNOBEX.Controls.TextControl();
            this.txtObjectCode = new RALNOBEX.Controls.TextSearch();
            this.lblObject = new RALNOBEX.Controls.LabelControl();
            this.lblPayment = new RALNOBEX.Controls.LabelControl();
            this.txtPaymentCode = new RALNOBEX.Controls.TextSearch();
            this.txtPaymentName = new RALNOBEX.Controls.TextControl();
            this.lblAverageNote = new RALNOBEX.Controls.LabelControl();
            this.txtAverageOption = new RALNOBEX.Controls.TextOption();
            this.lblAverageOption = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblAverageNote);
            this.ReportContainer.Panel1.Controls.Add(this.txtAverageOption);
            this.ReportContainer.Panel1.Controls.Add(this.lblAverageOption);
            this.ReportContainer.Panel1.Controls.Add(this.txtObjectName);
            this.ReportContainer.Panel1.Controls.Add(this.txtObjectCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblObject);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemName);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtToDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtPaymentName);
            this.ReportContainer.Panel1.Controls.Add(this.txtPaymentCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblPayment);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtToDate
            // 
            this.txtToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtToDate.Location = new System.Drawing.Point(351, 10);
            this.txtToDate.Mask = "  /  /    ";
            this.txtToDate.Name = "thd";
            this.txtToDate.OldValue = null;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 3;
            this.txtToDate.Value = ((object)(resources.GetObject("thd.Value")));
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(245, 6);
            this.lblToDate.Name = "the";
            this.lblToDate.Size = new System.Drawing.Size(100, 28);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "Đến ngày";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // txtFromDate
            // 
            this.txtFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFromDate.Location = new System.Drawing.Point(123, 10);
            this.txtFromDate.Mask = "  /  /    ";
            this.txtFromDate.Name = "thf";
            this.txtFromDate.OldValue = null;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 1;
            this.txtFromDate.Value = ((object)(resources.GetObject("thf.Value")));
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(12, 6);
            this.lblFromDate.Name = "thg";
            this.lblFromDate.Size = new System.Drawing.Size(100, 28);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "Từ ngày";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // txtItemName
            // 
            this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName.CheckTextSearched = false;
            this.txtItemName.Enabled = false;
            this.txtItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItemName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemName.Location = new System.Drawing.Point(229, 142);
            this.txtItemName.Name = "thh";
            this.txtItemName.OldValue = null;
            this.txtItemName.Size = new System.Drawing.Size(670, 13);
            this.txtItemName.TabIndex = 15;
            this.txtItemName.Value = ((object)(resources.GetObject("thh.Value")));
            // 
            // txtItemCode
            // 
            this.txtItemCode.CharacterCasing = CharacterCasing.Upper;
            this.txtItemCode.CheckTextSearched = false;
            this.txtItemCode.DisabledForeColor = Color.Empty;
            this.txtItemCode.EmptyIsValid = true;
            this.txtItemCode.FieldDisplay = "Ten_Vt";
            this.txtItemCode.FieldName = string.Empty;
            this.txtItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItemCode.FoundIsValid = true;
            this.txtItemCode.Location = new System.Drawing.Point(123, 138);
            this.txtItemCode.MaxLength = 32;
            this.txtItemCode.Name = "thi";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new System.Drawing.Size(100, 20);
            this.txtItemCode.TabIndex = 14;
            this.txtItemCode.TableName = "IV00020";
            this.txtItemCode.TextDisplay = this.txtItemName;
            this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode.Value = ((object)(resources.GetObject("thi.Value")));
            // 
            // lblItemCode
            // 
            this.lblItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblItemCode.Location = new System.Drawing.Point(12, 134);
            this.lblItemCode.Name = "thj";
            this.lblItemCode.Size = new System.Drawing.Size(100, 28);
            this.lblItemCode.TabIndex = 13;
            this.lblItemCode.Text = "Mã hàng";
            this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCode.TextStringID = 427;
            // 
            // txtObjectName
            // 
            this.txtObjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjectName.BackColor = System.Drawing.SystemColors.Control;
            this.txtObjectName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObjectName.CheckTextSearched = false;
            this.txtObjectName.Enabled = false;
            this.txtObjectName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtObjectName.ForeColor = System.Drawing.Color.Blue;
            this.txtObjectName.Location = new System.Drawing.Point(229, 78);
            this.txtObjectName.Name = "thk";
            this.txtObjectName.OldValue = null;
            this.txtObjectName.Size = new System.Drawing.Size(670, 13);
            this.txtObjectName.TabIndex = 9;
            this.txtObjectName.Value = ((object)(resources.GetObject("thk.Value")));
            // 
            // txtObjectCode
            // 
            this.txtObjectCode.CharacterCasing = CharacterCasing.Upper;
            this.txtObjectCode.CheckTextSearched = false;
            this.txtObjectCode.DisabledForeColor = Color.Empty;
            this.txtObjectCode.EmptyIsValid = true;
            this.txtObjectCode.FieldDisplay = "Nha_Cc";
            this.txtObjectCode.FieldName = string.Empty;
            this.txtObjectCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtObjectCode.FoundIsValid = true;
            this.txtObjectCode.Location = new System.Drawing.Point(123, 74);
            this.txtObjectCode.MaxLength = 32;
            this.txtObjectCode.Name = "thl";
            this.txtObjectCode.OldValue = null;
            this.txtObjectCode.Size = new System.Drawing.Size(100, 20);
            this.txtObjectCode.TabIndex = 8;
            this.txtObjectCode.TableName = "Provider2";
            this.txtObjectCode.TextDisplay = this.txtObjectName;
            this.txtObjectCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtObjectCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtObjectCode.Value = ((object)(resources.GetObject("thl.Value")));
            // 
            // lblObject
            // 
            this.lblObject.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblObject.Location = new System.Drawing.Point(12, 70);
            this.lblObject.Name = "thm";
            this.lblObject.Size = new System.Drawing.Size(100, 28);
            this.lblObject.TabIndex = 7;
            this.lblObject.Text = "Đối tượng";
            this.lblObject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblObject.TextStringID = 425;
            // 
            // lblPayment
            // 
            this.lblPayment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPayment.Location = new System.Drawing.Point(12, 102);
            this.lblPayment.Name = "thp";
            this.lblPayment.Size = new System.Drawing.Size(100, 28);
            this.lblPayment.TabIndex = 10;
            this.lblPayment.Text = "Phương thức thanh toán";
            this.lblPayment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPayment.TextStringID = 332;
            // 
            // txtPaymentCode
            // 
            this.txtPaymentCode.CharacterCasing = CharacterCasing.Upper;
            this.txtPaymentCode.CheckTextSearched = false;
            this.txtPaymentCode.DisabledForeColor = Color.Empty;
            this.txtPaymentCode.EmptyIsValid = true;
            this.txtPaymentCode.FieldDisplay = "Status_Name";
            this.txtPaymentCode.FieldName = string.Empty;
            this.txtPaymentCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPaymentCode.FoundIsValid = true;
            this.txtPaymentCode.Location = new System.Drawing.Point(123, 106);
            this.txtPaymentCode.MaxLength = 32;
            this.txtPaymentCode.Name = "tho";
            this.txtPaymentCode.OldValue = null;
            this.txtPaymentCode.Size = new System.Drawing.Size(100, 20);
            this.txtPaymentCode.TabIndex = 11;
            this.txtPaymentCode.TableName = "EZClientStatus";
            this.txtPaymentCode.TextDisplay = this.txtPaymentName;
            this.txtPaymentCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtPaymentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtPaymentCode.Value = ((object)(resources.GetObject("tho.Value")));
            // 
            // txtPaymentName
            // 
            this.txtPaymentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaymentName.BackColor = System.Drawing.SystemColors.Control;
            this.txtPaymentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPaymentName.CheckTextSearched = false;
            this.txtPaymentName.Enabled = false;
            this.txtPaymentName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPaymentName.ForeColor = System.Drawing.Color.Blue;
            this.txtPaymentName.Location = new System.Drawing.Point(229, 110);
            this.txtPaymentName.Name = "thn";
            this.txtPaymentName.OldValue = null;
            this.txtPaymentName.Size = new System.Drawing.Size(670, 13);
            this.txtPaymentName.TabIndex = 12;
            this.txtPaymentName.Value = ((object)(resources.GetObject("thn.Value")));
            // 
            // lblAverageNote
            // 
            this.lblAverageNote.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAverageNote.ForeColor = System.Drawing.Color.Blue;
            this.lblAverageNote.Location = new System.Drawing.Point(151, 38);
            this.lblAverageNote.Name = "thq";
            this.lblAverageNote.Size = new System.Drawing.Size(840, 28);
            this.lblAverageNote.TabIndex = 6;
            this.lblAverageNote.Text = "Theo mã hàng, đối tượng, phương thức thanh toán...";
            this.lblAverageNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAverageNote.TextStringID = 1851;
            // 
            // txtAverageOption
            // 
            this.txtAverageOption.CharacterCasing = CharacterCasing.Upper;
            this.txtAverageOption.CheckTextSearched = false;
            this.txtAverageOption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtAverageOption.InputMask = "Y, N";
            this.txtAverageOption.Location = new System.Drawing.Point(123, 42);
            this.txtAverageOption.Name = "thr";
            this.txtAverageOption.OldValue = null;
            this.txtAverageOption.Size = new System.Drawing.Size(22, 20);
            this.txtAverageOption.TabIndex = 5;
            this.txtAverageOption.Text = "N";
            this.txtAverageOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAverageOption.Value = "N";
            // 
            // lblAverageOption
            // 
            this.lblAverageOption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAverageOption.Location = new System.Drawing.Point(12, 38);
            this.lblAverageOption.Name = "ths";
            this.lblAverageOption.Size = new System.Drawing.Size(100, 28);
            this.lblAverageOption.TabIndex = 4;
            this.lblAverageOption.Text = "Bình quân gia quyền";
            this.lblAverageOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAverageOption.TextStringID = 1835;
            // 
            // FormVTH01XViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "TongTien < 0";
            dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.Name = "FormVTH01XViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
