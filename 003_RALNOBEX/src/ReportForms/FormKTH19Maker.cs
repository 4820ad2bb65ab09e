/*
 * Turns the caller's table of selected account amounts into one new voucher of type KH for the
 * current subsidiary, linked to two voucher numbers picked from type HH2 vouchers. The caller
 * supplies the date range and the table, and the date boxes are read-only; the two voucher numbers
 * are prefilled from values saved by the last successful run. The create button or Ctrl+Enter
 * validates the inputs and builds one parameterized T-SQL batch. That batch deletes the
 * subsidiary's KH vouchers in the range and inserts the new header and its detail rows; it runs
 * through NorvaVel.RunSQLCommand, after which the voucher numbers are saved and the form closes.
 */
namespace RALNOBEX.ReportForms
{
    #region Using

    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Threading;
    using System.Data.SqlClient;

    using RALNOBEX.Controls;
    using NorvaVel;

    #endregion

    public class FormKTH19Maker : FormControl
    {
        #region Variables

        private System.ComponentModel.IContainer components;

        private TextDate textDate1;
        private LabelControl lbFrom;
        private BtnControl BtExit;
        private BtnControl btnCreate;
        private GBoxControl gbKyBaoCao;

        private TextControl textDisplay1;
        private TextSearch textSearch1;
        private LabelControl lbAccount1;
        private TextControl textDisplay2;
        private TextSearch textSearch2;
        private LabelControl lbAccount2;
        private TextDate textDate2;
        private LabelControl lbTo;
        /// <summary>
        /// Rows chosen by the caller and read through DataTable() during create. The filter casts
        /// its columns, so it expects SELECTED as bool, LEVEL as int, AMOUNT as decimal, and an
        /// ACCOUNT_ID column.
        /// </summary>
        private DataTable mDataTable;
        #endregion

        public FormKTH19Maker(object pd_Ngay_Ct1, object pd_Ngay_Ct2, DataTable mDataTable)
        {
            InitializeComponent();

            // The constructor parameter hides the field of the same name, so this one-argument
            // DataTable method is what stores the table on the form.
            DataTable(mDataTable);

            textDate1.Value = pd_Ngay_Ct1;
            textDate2.Value = pd_Ngay_Ct2;

            // These are the same buffer keys that a successful create writes, so the form reopens
            // with the last pair used. The display boxes then show each box's looked-up VoucherNo
            // field.
            textSearch1.Value = NorvaVel.GetBuffer("txtVoucherNoKTH19_1");
            textSearch2.Value = NorvaVel.GetBuffer("txtVoucherNoKTH19_2");
            textDisplay1.Value = textSearch1.GetFieldData("VoucherNo");
            textDisplay2.Value = textSearch2.GetFieldData("VoucherNo");
        }

        #region Destructor

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH19Maker));
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.lbFrom = new RALNOBEX.Controls.LabelControl();
            this.BtExit = new RALNOBEX.Controls.BtnControl();
            this.btnCreate = new RALNOBEX.Controls.BtnControl();
            this.gbKyBaoCao = new RALNOBEX.Controls.GBoxControl();
            this.textDate2 = new RALNOBEX.Controls.TextDate();
            this.lbTo = new RALNOBEX.Controls.LabelControl();
            this.textDisplay1 = new RALNOBEX.Controls.TextControl();
            this.textSearch1 = new RALNOBEX.Controls.TextSearch();
            this.lbAccount1 = new RALNOBEX.Controls.LabelControl();
            this.textDisplay2 = new RALNOBEX.Controls.TextControl();
            this.textSearch2 = new RALNOBEX.Controls.TextSearch();
            this.lbAccount2 = new RALNOBEX.Controls.LabelControl();
            this.gbKyBaoCao.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            // 
            // textDate1
            // 
            this.textDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(119, 21);
            this.textDate1.Mask = "00/00/0000";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.ReadOnly = true;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 0;
            this.textDate1.Value = resources.GetObject("textDate1.Value");
            // 
            // lbFrom
            // 
            this.lbFrom.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbFrom.Location = new System.Drawing.Point(13, 17);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(100, 28);
            this.lbFrom.TabIndex = 3;
            this.lbFrom.Text = "Từ ngày";
            this.lbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFrom.TextStringID = 273;
            // 
            // BtExit
            // 
            this.BtExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtExit.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.BtExit.Location = new System.Drawing.Point(347, 146);
            this.BtExit.Name = "BtExit";
            this.BtExit.Size = new System.Drawing.Size(120, 23);
            this.BtExit.TabIndex = 3;
            this.BtExit.Text = "Đóng";
            this.BtExit.TextStringID = 274;
            this.BtExit.UseVisualStyleBackColor = true;
            this.BtExit.Click += new System.EventHandler(this.BtExit_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreate.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnCreate.Location = new System.Drawing.Point(221, 146);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(120, 23);
            this.btnCreate.TabIndex = 2;
            this.btnCreate.Text = "Tạo mới";
            this.btnCreate.TextStringID = 275;
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // gbKyBaoCao
            // 
            this.gbKyBaoCao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbKyBaoCao.Controls.Add(this.textDate2);
            this.gbKyBaoCao.Controls.Add(this.lbTo);
            this.gbKyBaoCao.Controls.Add(this.textDisplay1);
            this.gbKyBaoCao.Controls.Add(this.textSearch1);
            this.gbKyBaoCao.Controls.Add(this.lbAccount1);
            this.gbKyBaoCao.Controls.Add(this.textDisplay2);
            this.gbKyBaoCao.Controls.Add(this.textDate1);
            this.gbKyBaoCao.Controls.Add(this.lbFrom);
            this.gbKyBaoCao.Controls.Add(this.textSearch2);
            this.gbKyBaoCao.Controls.Add(this.lbAccount2);
            this.gbKyBaoCao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbKyBaoCao.Location = new System.Drawing.Point(12, 12);
            this.gbKyBaoCao.Name = "gbKyBaoCao";
            this.gbKyBaoCao.Size = new System.Drawing.Size(452, 121);
            this.gbKyBaoCao.TabIndex = 0;
            this.gbKyBaoCao.TabStop = false;
            this.gbKyBaoCao.TextStringID = -1;
            // 
            // textDate2
            // 
            this.textDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(337, 21);
            this.textDate2.Mask = "00/00/0000";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.ReadOnly = true;
            this.textDate2.Size = new System.Drawing.Size(100, 20);
            this.textDate2.TabIndex = 5;
            this.textDate2.Value = resources.GetObject("textDate2.Value");
            // 
            // lbTo
            // 
            this.lbTo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbTo.Location = new System.Drawing.Point(231, 17);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(100, 28);
            this.lbTo.TabIndex = 6;
            this.lbTo.Text = "Đến ngày";
            this.lbTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbTo.TextStringID = 272;
            // 
            // textDisplay1
            // 
            this.textDisplay1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDisplay1.BackColor = System.Drawing.SystemColors.Control;
            this.textDisplay1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDisplay1.CheckTextSearched = false;
            this.textDisplay1.Enabled = false;
            this.textDisplay1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.textDisplay1.ForeColor = System.Drawing.Color.Blue;
            this.textDisplay1.Location = new System.Drawing.Point(225, 57);
            this.textDisplay1.Name = "textDisplay1";
            this.textDisplay1.OldValue = null;
            this.textDisplay1.Size = new System.Drawing.Size(221, 13);
            this.textDisplay1.TabIndex = 110;
            this.textDisplay1.Value = resources.GetObject("textDisplay1.Value");
            // 
            // textSearch1
            // 
            this.textSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "VoucherNo";
            this.textSearch1.FieldName = "";
            this.textSearch1.FirstFilter = "EZBASE.VOUCHER.VOUCHER_TYPE_ID = \'HH2\'";
            this.textSearch1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new System.Drawing.Point(119, 54);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new System.Drawing.Size(100, 20);
            this.textSearch1.TabIndex = 2;
            this.textSearch1.TableName = "EZBASE.VOUCHER";
            this.textSearch1.TextDisplay = this.textDisplay1;
            this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject("textSearch1.Value");
            // 
            // lbAccount1
            // 
            this.lbAccount1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbAccount1.Location = new System.Drawing.Point(13, 50);
            this.lbAccount1.Name = "lbAccount1";
            this.lbAccount1.Size = new System.Drawing.Size(100, 28);
            this.lbAccount1.TabIndex = 114;
            this.lbAccount1.Text = "Số CT 1";
            this.lbAccount1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAccount1.TextStringID = 1337;
            // 
            // textDisplay2
            // 
            this.textDisplay2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDisplay2.BackColor = System.Drawing.SystemColors.Control;
            this.textDisplay2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDisplay2.CheckTextSearched = false;
            this.textDisplay2.Enabled = false;
            this.textDisplay2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.textDisplay2.ForeColor = System.Drawing.Color.Blue;
            this.textDisplay2.Location = new System.Drawing.Point(225, 90);
            this.textDisplay2.Name = "textDisplay2";
            this.textDisplay2.OldValue = null;
            this.textDisplay2.Size = new System.Drawing.Size(221, 13);
            this.textDisplay2.TabIndex = 112;
            this.textDisplay2.Value = resources.GetObject("textDisplay2.Value");
            // 
            // textSearch2
            // 
            this.textSearch2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch2.CheckTextSearched = false;
            this.textSearch2.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch2.EmptyIsValid = true;
            this.textSearch2.FieldDisplay = "VoucherNo";
            this.textSearch2.FieldName = "";
            this.textSearch2.FirstFilter = "EZBASE.VOUCHER.VOUCHER_TYPE_ID = \'HH2\'";
            this.textSearch2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.textSearch2.FoundIsValid = true;
            this.textSearch2.Location = new System.Drawing.Point(119, 87);
            this.textSearch2.MaxLength = 32;
            this.textSearch2.Name = "textSearch2";
            this.textSearch2.OldValue = null;
            this.textSearch2.Size = new System.Drawing.Size(100, 20);
            this.textSearch2.TabIndex = 3;
            this.textSearch2.TableName = "EZBASE.VOUCHER";
            this.textSearch2.TextDisplay = this.textDisplay2;
            this.textSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch2.Value = resources.GetObject("textSearch2.Value");
            // 
            // lbAccount2
            // 
            this.lbAccount2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbAccount2.Location = new System.Drawing.Point(13, 83);
            this.lbAccount2.Name = "lbAccount2";
            this.lbAccount2.Size = new System.Drawing.Size(100, 28);
            this.lbAccount2.TabIndex = 113;
            this.lbAccount2.Text = "Số CT 2";
            this.lbAccount2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAccount2.TextStringID = 1338;
            // 
            // FormPDHH20Maker
            // 
            this.CancelButton = this.BtExit;
            this.ClientSize = new System.Drawing.Size(476, 181);
            this.Controls.Add(this.BtExit);
            this.Controls.Add(this.gbKyBaoCao);
            this.Controls.Add(this.btnCreate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPDHH20Maker";
            this.Text = "Hạch toán chuyển toàn bộ kho hàng hoá";
            this.TextStringID = 1831;
            this.Controls.SetChildIndex(this.btnCreate, 0);
            this.Controls.SetChildIndex(this.gbKyBaoCao, 0);
            this.Controls.SetChildIndex(this.BtExit, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.gbKyBaoCao.ResumeLayout(false);
            this.gbKyBaoCao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Read/Write Properties

        #endregion

        #region Interface

        /// <summary>
        /// Getter and setter are both methods named after the type: the overload taking a table
        /// assigns the field, and this one returns it.
        /// </summary>
        private DataTable DataTable()
        {
            return mDataTable;
        }

        private void DataTable(DataTable mDataTable)
        {
            this.mDataTable = mDataTable;
        }
        #endregion

        #region Functions & Procedures

        /// <summary>
        /// Holds all create logic so the button and the Ctrl+Enter shortcut share it. The order is:
        /// validate, swap the thread culture, gather qualifying rows, confirm, finish the SQL,
        /// restore the culture, then run.
        /// </summary>
        private void btnCreate_Click()
        {
            string VDns;
            string noCurrencySeparator;
            string yesCurrencySeparator;
            string negativeSign;
            int numberNegativePattern;
            string currencyDecimalSeparator;
            string currencyGroupSeparator;

            // The original culture object is kept so it can be reassigned on each return that
            // happens after the swap below.
            CultureInfo vc = System.Threading.Thread.CurrentThread.CurrentCulture;

            //
            if ((DateTime)textDate1.Value < EZInstance.OpeningDateOfEnterprise)
            {
                // A start date earlier than the company's first entry date is rejected, and the
                // message appends that date.
                MessageBox.Show(//
                    //  Ngày chứng từ nhỏ hơn ngày nhập liệu đầu tiên của doanh nghiệp.$&$Ngày chứng từ nhỏ hơn ngày nhập liệu đầu tiên của doanh nghiệp + OpeningDateOfEnterprise.ToShortDateString()
                    EZInstance.GetTextString(25) + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A start date on or before the ending date is also rejected. The message shows the
            // day after the ending date, the first date that passes this test.
            if ((DateTime)textDate1.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(
                    EZInstance.GetTextString(25) + " " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Both numbers are required even though the search boxes accept empty text, because
            // each is written into the header and every detail row.
            if (string.IsNullOrEmpty(textSearch1.Text) || string.IsNullOrEmpty(textSearch2.Text))
            {
                MessageBox.Show(//
                    //  Số chứng từ không được để trống.$&$Số chứng từ không được để trống.
                    EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //
            VDns = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // The current pattern and separators are saved here, then written back onto the
            // temporary culture once the SQL text is built.
            noCurrencySeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            yesCurrencySeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            negativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            numberNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            currencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            currencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;

            // With de-DE and the short date pattern yyyy-MM-dd, ToShortDateString in the DELETE
            // text yields year-month-day digits with dashes, whatever the user's regional
            // settings.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

            // Tạo Create SQLCommand
            bool isGood = false;
            string SQLCommand = string.Empty;
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Counts only qualifying rows, so parameter suffixes run 1, 2, 3 without gaps.
            int rowIndex = 0;

            SQLCommand += "\r\n DECLARE @VOUCHER_ID UNIQUEIDENTIFIER";
            SQLCommand += "\r\n DECLARE @VOUCHER_TYPE_ID VARCHAR(3) = 'KH'";
            // @VOUCHER_NO comes from a database function for type KH and today's date. The detail
            // rows appended below reference it, so these declarations must stay at the top of the
            // batch.
            SQLCommand += "\r\n DECLARE @VOUCHER_NO VARCHAR(31) = dbo.GetValueOfVoucherToPostInMonthOfTypeNo(@VOUCHER_TYPE_ID, GETDATE())";
            // Today's date is only a starting value; it is replaced by @VoucherDate before the
            // header insert.
            SQLCommand += "\r\n DECLARE @VOUCHER_DATE DATETIME = CAST(CONVERT(varchar,(Cast(Getdate() as Smalldatetime))) as datetime)";
            SQLCommand += "\r\n DECLARE @BUSINESS_ID VARCHAR(7) = 'HCH'";
            SQLCommand += "\r\n DECLARE @DESCRIPTION NVARCHAR(255) = NULL";
            SQLCommand += "\r\n DECLARE @FROM_VOUCHER_NO VARCHAR(31) = NULL";
            SQLCommand += "\r\n DECLARE @TO_VOUCHER_NO VARCHAR(31) = NULL";

            // Các dòng được chọn
            foreach (DataRow row in DataTable().Rows)
            {
                // A row qualifies only if it is selected, at level 1, with a non-empty account and
                // a non-zero amount. For example, if table rows 1 and 3 qualify, rowIndex becomes
                // 1 and then 2. The batch then gets @AccountId1/@Amount1 and @AccountId2/@Amount2,
                // each bound to its own SqlParameter.
                if ((bool)row["SELECTED"] && (int)row["LEVEL"] == 1 && !string.IsNullOrEmpty(row["ACCOUNT_ID"].ToString()) && (decimal)row["AMOUNT"] != 0)
                {
                    isGood = true;
                    rowIndex++;
                    SQLCommand += "\r\n INSERT INTO [EZBASE].[VOUCHER_DETAIL]";
                    SQLCommand += "\r\n  ([VOUCHER_NO], [SUBSIDIARY_ID], [ACCOUNT_ID], [FROM_VOUCHER_NO], [TO_VOUCHER_NO], [AMOUNT])";
                    // Detail rows tie to the header through the voucher number rather than the
                    // voucher ID. They sit in the batch ahead of the header insert.
                    SQLCommand += "\r\n VALUES (@VOUCHER_NO, @SubsidiaryId, @AccountId" + rowIndex + ", @VoucherNo1, @VoucherNo2, @Amount" + rowIndex + ")";
                    parameters.Add(new SqlParameter("@AccountId" + rowIndex, row["ACCOUNT_ID"].ToString()));
                    parameters.Add(new SqlParameter("@Amount" + rowIndex, (decimal)row["AMOUNT"]));
                }
            }

            // With no qualifying row, no voucher is made. This returns early, so the culture is
            // restored first.
            if (!isGood)
            {
                Thread.CurrentThread.CurrentCulture = vc;
                MessageBox.Show(
                    EZInstance.GetTextString(1832), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Answering No leaves the database untouched, since only the text has been built so
            // far.
            if (MessageBox.Show(
                    EZInstance.GetTextString(1833), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                Thread.CurrentThread.CurrentCulture = vc;
                return;
            }

            SQLCommand += "\r\n SET @VOUCHER_ID = NEWID()";
            // The new voucher is dated at the range end (textDate2), not today.
            SQLCommand += "\r\n SET @VOUCHER_DATE = @VoucherDate";
            SQLCommand += "\r\n SET @FROM_VOUCHER_NO = @VoucherNo1";
            SQLCommand += "\r\n SET @TO_VOUCHER_NO = @VoucherNo2";

            // 1. Xóa phieu KH cu
            SQLCommand += "\r\n DELETE FROM [EZBASE].[VOUCHER]";
            // Removes earlier KH vouchers of this subsidiary dated within the range. Because the
            // new header is dated at the range end, afterwards it is the subsidiary's only KH
            // header in that range.
            SQLCommand += "\r\n WHERE VOUCHER_TYPE_ID = @VOUCHER_TYPE_ID";
            SQLCommand += "\r\n AND SUBSIDIARY_ID = @SubsidiaryId";
            // Dates enter this statement as text formatted by the swapped culture, so the swap
            // must stay in force until these two lines are built.
            SQLCommand += "\r\n AND VOUCHER_DATE >= '" + ((DateTime)textDate1.Value).ToShortDateString() + "'";
            SQLCommand += "\r\n AND VOUCHER_DATE <= '" + ((DateTime)textDate2.Value).ToShortDateString() + "'";

            // 2. Insert KH
            SQLCommand += "\r\n INSERT INTO [EZBASE].[VOUCHER]";
            SQLCommand += "\r\n  ([VOUCHER_ID]";
            SQLCommand += "\r\n  ,[VOUCHER_TYPE_ID]";
            SQLCommand += "\r\n  ,[VOUCHER_NO]";
            SQLCommand += "\r\n  ,[VOUCHER_DATE]";
            SQLCommand += "\r\n  ,[BUSINESS_ID]";
            SQLCommand += "\r\n  ,[DESCRIPTION]";
            SQLCommand += "\r\n  ,[FROM_VOUCHER_NO]";
            SQLCommand += "\r\n  ,[TO_VOUCHER_NO]";
            SQLCommand += "\r\n  ,[SUBSIDIARY_ID]";
            SQLCommand += "\r\n  ,[CURRENCY_ID]";
            // EDITOR receives @UserName, and SUBSIDIARY_ID and CURRENCY_ID come from the
            // session-wide EZInstance values bound below.
            SQLCommand += "\r\n  ,[EDITOR])";
            SQLCommand += "\r\n    	VALUES";
            SQLCommand += "\r\n     (";
            SQLCommand += "\r\n      @VOUCHER_ID";
            SQLCommand += "\r\n     ,@VOUCHER_TYPE_ID";
            SQLCommand += "\r\n     ,@VOUCHER_NO";
            SQLCommand += "\r\n     ,@VOUCHER_DATE ";
            SQLCommand += "\r\n     ,@BUSINESS_ID";
            SQLCommand += "\r\n     ,@DESCRIPTION";
            SQLCommand += "\r\n     ,@FROM_VOUCHER_NO";
            SQLCommand += "\r\n     ,@TO_VOUCHER_NO";
            SQLCommand += "\r\n     ,@SubsidiaryId";
            SQLCommand += "\r\n     ,@CurrencyId";
            SQLCommand += "\r\n     ,@UserName";
            SQLCommand += "\r\n     )";

            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = VDns;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = noCurrencySeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = yesCurrencySeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = numberNegativePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = currencyDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = currencyGroupSeparator;

            // Reassigning the saved object brings back the user's own culture for the message
            // boxes and the rest of the thread.
            Thread.CurrentThread.CurrentCulture = vc;

            // @SubsidiaryId, @VoucherNo1 and @VoucherNo2 are shared by the DELETE, the header and
            // every detail row, so each is added only once.
            parameters.Add(new SqlParameter("@VoucherDate", textDate2.Value));
            parameters.Add(new SqlParameter("@SubsidiaryId", Convert.ToString((object)EZInstance.Subsidiary)));
            parameters.Add(new SqlParameter("@CurrencyId", Convert.ToString((object)EZInstance.DefaultCurrency)));
            parameters.Add(new SqlParameter("@UserName", Convert.ToString((object)EZInstance.UserName)));
            parameters.Add(new SqlParameter("@VoucherNo1", textSearch1.Text));
            parameters.Add(new SqlParameter("@VoucherNo2", textSearch2.Text));

            SqlParameter[] pa = parameters.ToArray();

            // On failure the form stays open and the buffers keep their old values, so the user
            // can try again.
            if (!NorvaVel.RunSQLCommand(SQLCommand, ref pa))
            {
                MessageBox.Show(//
                    // Thực hiện không thành công.$&$Thực hiện không thành công.
                    EZInstance.GetTextString(1689), EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Saved only after success; the constructor reads these keys to prefill the next
            // opening.
            NorvaVel.SetBuffer("txtVoucherNoKTH19_1", textSearch1.Text);
            NorvaVel.SetBuffer("txtVoucherNoKTH19_2", textSearch2.Text);
            MessageBox.Show(//
                    //  Kết thúc chương trình
                    EZInstance.EndMessage, EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        /// <summary>
        /// keyData is matched as one combined value, so only Ctrl+Enter with no other modifier
        /// triggers create. The key is still passed on to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch ((int)keyData)
            {
                case ((int)Keys.Control | (int)Keys.Enter):
                    btnCreate_Click();
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            btnCreate_Click();
        }

        /// <summary>
        /// The button also has DialogResult Cancel and is the form's CancelButton, so Escape closes
        /// the form as well.
        /// </summary>
        private void BtExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
