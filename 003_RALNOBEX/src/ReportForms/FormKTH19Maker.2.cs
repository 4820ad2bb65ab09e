/*
 * Takes a date range and a from/to card range, turns the checked rows of a DataTable supplied by
 * the caller into one batched SQL script, and runs it. The script refills a delivery-note table
 * for the current subsidiary and stamps the report parameter, header and footer tables. The
 * constructor stores the table and fills the controls. The OK button or Ctrl+Enter calls
 * PrepareDeliveryNote, which validates, builds the script under a temporary culture, asks for
 * confirmation and then executes it with parameters. The card range is read from a shared buffer
 * on opening and written back after success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;


namespace RALNOBEX.ReportForms
{
    public class FormKTH19Maker : FormControl
    {
        /// <summary>
        /// The two dates appear in read-only date boxes, so these constructor values are the only
        /// range the user can submit; the DataTable is kept by reference and read only when the
        /// note is prepared.
        /// </summary>
        public FormKTH19Maker(object pd_Ngay_Ct1, object pd_Ngay_Ct2, DataTable mDataTable)
        {
            InitializeComponent();
            SetDataTable(mDataTable);
            oFromDateText.Value = pd_Ngay_Ct1;
            oToDateText.Value = pd_Ngay_Ct2;
            // Reloads the card range saved by the last successful run, using the same two buffer
            // keys that SetBuffer writes at the end of PrepareDeliveryNote.
            oFromCardText.Value = NorvaVel.NorvaVel.GetBuffer("Thesox. Pn_Upn_Tu");
            oToCardText.Value = NorvaVel.NorvaVel.GetBuffer("Thesoxb. Pn_Upn_Den");
            // Looks up the Tenxb field for each restored card, so the name boxes match the codes
            // before the user edits anything.
            oFromCardNameText.Value = oFromCardText.GetFieldData("Tenxb");
            oToCardNameText.Value = oToCardText.GetFieldData("Tenxb");
        }

        #region Fields

        /// <summary>
        /// Rows from the caller; PrepareDeliveryNote reads id_check, STT, Thetu and soluong from
        /// each row, so the table must have those columns.
        /// </summary>
        private DataTable _mDataTable;
        private IContainer components;
        private TextDate oFromDateText;
        private LabelControl oFromDateLabel;
        private BtnControl oCancelButton;
        private BtnControl oOkButton;
        private GBoxControl oMainGroupBox;
        private TextControl oFromCardNameText;
        private TextSearch oFromCardText;
        private LabelControl oFromCardLabel;
        private TextControl oToCardNameText;
        private TextSearch oToCardText;
        private LabelControl oToCardLabel;
        private TextDate oToDateText;
        private LabelControl oToDateLabel;

        #endregion

        #region Private Method(s)

        /// <summary>
        /// Nhận DataTable
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataTable()
        {
            return _mDataTable;
        }

        /// <summary>
        /// Lưu DataTable
        /// </summary>
        /// <param name="value">DataTable</param>
        private void SetDataTable(DataTable value)
        {
            _mDataTable = value;
        }
        /// <summary>
        /// Chuẩn bị biên bản giao hàng
        /// </summary>
        private void PrepareDeliveryNote()
        {
            // The start date must fall on or after the enterprise opening date; otherwise the
            // message shows that date and nothing is built.
            if ((DateTime)oFromDateText.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A start date on or before the ending date is also rejected, and the message gives
            // the day after the ending date as the earliest allowed, e.g. an ending date of 31
            // December gives 1 January of the next year.
            if ((DateTime)oFromDateText.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + " " + EZInstance.EndingDateOfEnterprise.AddDays(1d).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Both card codes are required because they become the @Tuserthetu and @Denserthetu
            // bounds used below to assign groups.
            if (String.IsNullOrEmpty(oFromCardText.Text) || String.IsNullOrEmpty(oToCardText.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The current formats are saved before a vi-VN culture with dd/MM/yyyy dates and a "."
            // decimal separator is installed, because the script embeds dates through
            // ToShortDateString and quantities through ToString.
            String oldShortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            String oldNumberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            String oldNumberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            String oldNegativeSign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            Int32 oldNumberNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            String oldcurrencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            String oldcurrencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            System.Globalization.CultureInfo oldCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";
            bool hasTypeData = false;
            int rowIndex = 0;
            List<SqlParameter> parameterList = new List<SqlParameter>();

            String sql = String.Empty;
            sql = sql + "Create Table #Temp([Thetu] nvarchar(32) Default(''), ";
            sql = sql + "[Thetu9] nvarchar(32) Default(''), ";
            sql = sql + "[Tuserthetu] nvarchar(32) Default(''), ";
            sql = sql + "[Denserthetu] nvarchar(32) Default(''), ";
            sql = sql + "[Manh] nVarChar(128) Default(''), ";
            sql = sql + "[SL] dec(18,6) Default(0), ";
            sql = sql + "[Ngayct] DateTime Default(GetDate()), ";
            sql = sql + "[Nhom] Int Default(0)) ";

            foreach (DataRow oitemcode in GetDataTable().Rows)
            {
                // A row is used only when it is checked, has STT equal to 1, a non-empty Thetu and
                // a non-zero soluong; the casts expect non-null bool, int and decimal values in
                // those columns.
                if ((Boolean)oitemcode["id_check"]
                    && (Int32)oitemcode["STT"] == 1
                    && !String.IsNullOrEmpty(oitemcode["Thetu"].ToString())
                    && (Decimal)oitemcode["soluong"] != 0.0M)
                {
                    hasTypeData = true;
                    parameterList.Add(new SqlParameter("Thetu" + rowIndex, oitemcode["Thetu"].ToString()));
                    sql = sql + "Insert Into #Temp([Thetu],[Tuserthetu],[Denserthetu],[SL],[Ngayct],[Nhom]) ";
                    // Quantities go into the SQL text rather than into parameters, so they rely on
                    // the "." separator set above: 12.5 is written as 12.5, whereas a ","
                    // separator would give 12,5 and split it into two values. Card codes go
                    // through @Thetu0, @Thetu1 and so on, one parameter per selected row, numbered
                    // by rowIndex.
                    sql = sql + String.Format("Values(@Thetu{0},@Tuserthetu,@Denserthetu,{1},Convert(DateTime,@Ngayct2),0) ", rowIndex, oitemcode["soluong"].ToString());
                    sql = sql + Environment.NewLine;
                    rowIndex++;
                }
            }
            // With no qualifying rows the script holds only the CREATE TABLE, so the culture is
            // restored and the user is told instead.
            if (!hasTypeData)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCurrentCulture;
                MessageBox.Show(EZInstance.GetTextString(1832), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Answering No leaves the database untouched; the culture is restored here because the
            // normal restore only happens after the script is finished.
            if (MessageBox.Show(EZInstance.GetTextString(1833), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCurrentCulture;
                return;
            }

            // Keeps the last nine characters of each card code so they can be matched against the
            // view's thesoxmp column.
            sql = sql + "Update #Temp Set [Thetu9] = Right([Thetu],9) ";
            sql = sql + Environment.NewLine;
            // The group number pairs consecutive view rows by integer division: stt 1 and 2 give
            // group 1, and stt 3 and 4 give group 2. Rows with no match in the view, or outside
            // the card range, keep the default 0.
            sql = sql + "Update #Temp Set [Nhom] = (S.[stt] + 1) / 2 ";
            sql = sql + "From #Temp A Inner Join [vw_SOXTheKhoTP2] S on A.[Thetu9] = S.[thesoxmp] ";
            // The card range is compared as numbers on the last nine characters of both bounds, so
            // any characters before those nine play no part in the comparison.
            sql = sql + "Where Cast(S.[Thesoxtp9] as Bigint) Between Cast(Right(A.[Tuserthetu],9) as Bigint) And Cast(Right(A.[Denserthetu],9) as Bigint) ";
            sql = sql + Environment.NewLine;
            // The target table name carries the subsidiary suffix; its contents are deleted in
            // full and replaced by the rows of #Temp, so each run leaves only this run's data.
            sql = sql + "Delete From [Soxtekhotp1" + EZInstance.Subsidiary + "] ";
            sql = sql + "Insert Into [Soxtekhotp1" + EZInstance.Subsidiary + "]([Thetu],[Manh],[SL],[Ngayct],[Nhom]) ";
            sql = sql + "Select [Thetu],[Manh],[SL],[Ngayct],[Nhom] ";
            sql = sql + "From #Temp ";
            sql = sql + Environment.NewLine;

            // Dates are embedded as text in the culture set above, so they come out as dd/MM/yyyy;
            // Text01 and Text03 hold the start date, Text02 and Text04 the end date, and the user
            // name comes from @UserName.
            sql = sql + "Update [RPT_Parameters" + EZInstance.Subsidiary + "] Set [DefaultCurrency] = N'" + EZInstance.DefaultCurrency + "', [Text01] = N'" + ((DateTime)oFromDateText.Value).ToShortDateString() + "', [Text02] = N'" + ((DateTime)oToDateText.Value).ToShortDateString() + "', [Text03] = N'" + ((DateTime)oFromDateText.Value).ToShortDateString() + "', [Text04] = N'" + ((DateTime)oToDateText.Value).ToShortDateString() + "', [Note01] = @UserName, [Note02] = @UserName, [Note03] = @UserName ";
            sql = sql + Environment.NewLine;
            sql = sql + "Update [RPT_Header] Set [DefaultCurrency] = N'" + EZInstance.DefaultCurrency + "', [Text01] = N'" + ((DateTime)oFromDateText.Value).ToShortDateString() + "', [Text02] = N'" + ((DateTime)oToDateText.Value).ToShortDateString() + "', [Text03] = N'" + ((DateTime)oFromDateText.Value).ToShortDateString() + "', [Text04] = N'" + ((DateTime)oToDateText.Value).ToShortDateString() + "' ";
            sql = sql + Environment.NewLine;
            sql = sql + "Update [RPT_Footer] Set [DefaultCurrency] = N'" + EZInstance.DefaultCurrency + "', [Text01] = N'" + ((DateTime)oFromDateText.Value).ToShortDateString() + "', [Text02] = N'" + ((DateTime)oToDateText.Value).ToShortDateString() + "', [Text03] = N'" + ((DateTime)oFromDateText.Value).ToShortDateString() + "', [Text04] = N'" + ((DateTime)oToDateText.Value).ToShortDateString() + "' ";
            sql = sql + "Drop Table #Temp ";
            sql = sql + Environment.NewLine;

            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = oldShortDatePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = oldNumberDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = oldNumberGroupSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = oldNegativeSign;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = oldNumberNegativePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = oldcurrencyDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = oldcurrencyGroupSeparator;
            // Putting back the saved CultureInfo object is what returns the thread to its earlier
            // formats; the script text is complete at this point.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCurrentCulture;

            // The shared parameters are added after the loop; the script refers to @Ngayct2,
            // @Tuserthetu, @Denserthetu and @UserName, so all four must be in the array before it
            // runs.
            parameterList.Add(new SqlParameter("Ngayct2", oToDateText.Value));
            parameterList.Add(new SqlParameter("Tuserthetu", oFromCardText.Text));
            parameterList.Add(new SqlParameter("Denserthetu", oToCardText.Text));
            parameterList.Add(new SqlParameter("UserName", EZInstance.UserName));
            SqlParameter[] inParameters = parameterList.ToArray();

            // The whole script, from creating #Temp to dropping it, is sent in one call; on a
            // false result an error is shown and the form stays open with the buffer unchanged.
            if (!NorvaVel.NorvaVel.RunSQLCommand(sql, ref inParameters))
            {
                MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Saved only after success, so a failed run does not replace the range shown at the
            // next opening.
            NorvaVel.NorvaVel.SetBuffer("Thesox. Pn_Upn_Tu", oFromCardText.Text);
            NorvaVel.NorvaVel.SetBuffer("Thesoxb. Pn_Upn_Den", oToCardText.Text);
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
        #endregion

        #region Event(s)

        /// <summary>
        /// Ctrl+Enter runs the same preparation as the OK button, and the key is still passed to
        /// the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Enter | Keys.Control))
            {
                PrepareDeliveryNote();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Chuẩn bị biên bản giao hàng
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oOkButton_Click(object sender, EventArgs e)
        {
            // Validation, confirmation and closing all happen inside PrepareDeliveryNote, so the
            // handler only forwards the click.
            PrepareDeliveryNote();
        }

        /// <summary>
        /// Thoát
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oCancelButton_Click(object sender, EventArgs e)
        {
            // Closes without touching the database or the saved card range.
            Close();
        }

        /// <summary>
        /// Releases the designer components when disposing, then lets the base form dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Builds and lays out the controls. Each card box looks up codes in the Thesox table and
        /// shows the Tenxb name in its paired read-only box. The Cancel button is also the form's
        /// CancelButton, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTH19Maker));
            oFromDateText = new TextDate();
            oFromDateLabel = new LabelControl();
            oCancelButton = new BtnControl();
            oOkButton = new BtnControl();
            oMainGroupBox = new GBoxControl();
            oToDateText = new TextDate();
            oToDateLabel = new LabelControl();
            oFromCardNameText = new TextControl();
            oFromCardText = new TextSearch();
            oFromCardLabel = new LabelControl();
            oToCardNameText = new TextControl();
            oToCardText = new TextSearch();
            oToCardLabel = new LabelControl();
            oMainGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new Font("Microsoft Sans Serif", 8.25F);
            // 
            // oFromDateText
            // 
            oFromDateText.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            oFromDateText.Font = new Font("Microsoft Sans Serif", 8.25F);
            oFromDateText.InsertKeyMode = InsertKeyMode.Overwrite;
            oFromDateText.Location = new Point(119, 21);
            oFromDateText.Mask = "00/00/0000";
            oFromDateText.Name = "oFromDateText";
            oFromDateText.OldValue = null;
            oFromDateText.ReadOnly = true;
            oFromDateText.Size = new Size(100, 20);
            oFromDateText.TabIndex = 0;
            oFromDateText.Value = resources.GetObject("oFromDateText.Value");
            // 
            // oFromDateLabel
            // 
            oFromDateLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            oFromDateLabel.Location = new Point(13, 17);
            oFromDateLabel.Name = "oFromDateLabel";
            oFromDateLabel.Size = new Size(100, 28);
            oFromDateLabel.TabIndex = 3;
            oFromDateLabel.Text = "Từ ngày";
            oFromDateLabel.TextAlign = ContentAlignment.MiddleLeft;
            oFromDateLabel.TextStringID = 273;
            // 
            // oCancelButton
            // 
            oCancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            oCancelButton.DialogResult = DialogResult.Cancel;
            oCancelButton.Font = new Font("Microsoft Sans Serif", 8.25F);
            oCancelButton.Location = new Point(347, 146);
            oCancelButton.Name = "oCancelButton";
            oCancelButton.Size = new Size(120, 23);
            oCancelButton.TabIndex = 3;
            oCancelButton.Text = "Hủy bỏ";
            oCancelButton.TextStringID = 274;
            oCancelButton.UseVisualStyleBackColor = true;
            oCancelButton.Click += new EventHandler(oCancelButton_Click);
            // 
            // oOkButton
            // 
            oOkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            oOkButton.Font = new Font("Microsoft Sans Serif", 8.25F);
            oOkButton.Location = new Point(221, 146);
            oOkButton.Name = "oOkButton";
            oOkButton.Size = new Size(120, 23);
            oOkButton.TabIndex = 2;
            oOkButton.Text = "Chấp nhận";
            oOkButton.TextStringID = 275;
            oOkButton.UseVisualStyleBackColor = true;
            oOkButton.Click += new EventHandler(oOkButton_Click);
            // 
            // oMainGroupBox
            // 
            oMainGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            oMainGroupBox.Controls.Add(oToDateText);
            oMainGroupBox.Controls.Add(oToDateLabel);
            oMainGroupBox.Controls.Add(oFromCardNameText);
            oMainGroupBox.Controls.Add(oFromCardText);
            oMainGroupBox.Controls.Add(oFromCardLabel);
            oMainGroupBox.Controls.Add(oToCardNameText);
            oMainGroupBox.Controls.Add(oFromDateText);
            oMainGroupBox.Controls.Add(oFromDateLabel);
            oMainGroupBox.Controls.Add(oToCardText);
            oMainGroupBox.Controls.Add(oToCardLabel);
            oMainGroupBox.Font = new Font("Microsoft Sans Serif", 8.25F);
            oMainGroupBox.Location = new Point(12, 12);
            oMainGroupBox.Name = "oMainGroupBox";
            oMainGroupBox.Size = new Size(452, 121);
            oMainGroupBox.TabIndex = 0;
            oMainGroupBox.TabStop = false;
            oMainGroupBox.TextStringID = -1;
            // 
            // oToDateText
            // 
            oToDateText.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            oToDateText.Font = new Font("Microsoft Sans Serif", 8.25F);
            oToDateText.InsertKeyMode = InsertKeyMode.Overwrite;
            oToDateText.Location = new Point(337, 21);
            oToDateText.Mask = "00/00/0000";
            oToDateText.Name = "oToDateText";
            oToDateText.OldValue = null;
            oToDateText.ReadOnly = true;
            oToDateText.Size = new Size(100, 20);
            oToDateText.TabIndex = 5;
            oToDateText.Value = resources.GetObject("oToDateText.Value");
            // 
            // oToDateLabel
            // 
            oToDateLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            oToDateLabel.Location = new Point(231, 17);
            oToDateLabel.Name = "oToDateLabel";
            oToDateLabel.Size = new Size(100, 28);
            oToDateLabel.TabIndex = 6;
            oToDateLabel.Text = "Đến ngày";
            oToDateLabel.TextAlign = ContentAlignment.MiddleRight;
            oToDateLabel.TextStringID = 272;
            // 
            // oFromCardNameText
            // 
            oFromCardNameText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            oFromCardNameText.BackColor = SystemColors.Control;
            oFromCardNameText.BorderStyle = BorderStyle.None;
            oFromCardNameText.CheckTextSearched = false;
            oFromCardNameText.Enabled = false;
            oFromCardNameText.Font = new Font("Microsoft Sans Serif", 8.25F);
            oFromCardNameText.ForeColor = Color.Blue;
            oFromCardNameText.Location = new Point(225, 57);
            oFromCardNameText.Name = "oFromCardNameText";
            oFromCardNameText.OldValue = null;
            oFromCardNameText.Size = new Size(221, 13);
            oFromCardNameText.TabIndex = 110;
            oFromCardNameText.Value = resources.GetObject("oFromCardNameText.Value");
            // 
            // oFromCardText
            // 
            oFromCardText.CharacterCasing = CharacterCasing.Upper;
            oFromCardText.CheckTextSearched = false;
            oFromCardText.DisabledForeColor = Color.Empty;
            oFromCardText.EmptyIsValid = true;
            oFromCardText.FieldDisplay = "Tenxb";
            oFromCardText.FieldName = string.Empty;
            oFromCardText.FirstFilter = "1 = 1";
            oFromCardText.Font = new Font("Microsoft Sans Serif", 8.25F);
            oFromCardText.FoundIsValid = true;
            oFromCardText.Location = new Point(119, 54);
            oFromCardText.MaxLength = 32;
            oFromCardText.Name = "oFromCardText";
            oFromCardText.OldValue = null;
            oFromCardText.Size = new Size(100, 20);
            oFromCardText.TabIndex = 2;
            oFromCardText.TableName = "Thesox";
            oFromCardText.TextDisplay = oFromCardNameText;
            oFromCardText.UserTextLength = EZInstance.TextControlLength.ItemCode;
            oFromCardText.UserTrimMode = EZInstance.TextControlTrimMode.All;
            oFromCardText.Value = resources.GetObject("oFromCardText.Value");
            // 
            // oFromCardLabel
            // 
            oFromCardLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            oFromCardLabel.Location = new Point(13, 50);
            oFromCardLabel.Name = "oFromCardLabel";
            oFromCardLabel.Size = new Size(100, 28);
            oFromCardLabel.TabIndex = 114;
            oFromCardLabel.Text = "Từ thẻ";
            oFromCardLabel.TextAlign = ContentAlignment.MiddleLeft;
            oFromCardLabel.TextStringID = 1337;
            // 
            // oToCardNameText
            // 
            oToCardNameText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            oToCardNameText.BackColor = SystemColors.Control;
            oToCardNameText.BorderStyle = BorderStyle.None;
            oToCardNameText.CheckTextSearched = false;
            oToCardNameText.Enabled = false;
            oToCardNameText.Font = new Font("Microsoft Sans Serif", 8.25F);
            oToCardNameText.ForeColor = Color.Blue;
            oToCardNameText.Location = new Point(225, 90);
            oToCardNameText.Name = "oToCardNameText";
            oToCardNameText.OldValue = null;
            oToCardNameText.Size = new Size(221, 13);
            oToCardNameText.TabIndex = 112;
            oToCardNameText.Value = resources.GetObject("oToCardNameText.Value");
            // 
            // oToCardText
            // 
            oToCardText.CharacterCasing = CharacterCasing.Upper;
            oToCardText.CheckTextSearched = false;
            oToCardText.DisabledForeColor = Color.Empty;
            oToCardText.EmptyIsValid = true;
            oToCardText.FieldDisplay = "Tenxb";
            oToCardText.FieldName = string.Empty;
            oToCardText.FirstFilter = "1 = 1";
            oToCardText.Font = new Font("Microsoft Sans Serif", 8.25F);
            oToCardText.FoundIsValid = true;
            oToCardText.Location = new Point(119, 87);
            oToCardText.MaxLength = 32;
            oToCardText.Name = "oToCardText";
            oToCardText.OldValue = null;
            oToCardText.Size = new Size(100, 20);
            oToCardText.TabIndex = 3;
            oToCardText.TableName = "Thesox";
            oToCardText.TextDisplay = oToCardNameText;
            oToCardText.UserTextLength = EZInstance.TextControlLength.ItemCode;
            oToCardText.UserTrimMode = EZInstance.TextControlTrimMode.All;
            oToCardText.Value = resources.GetObject("oToCardText.Value");
            // 
            // oToCardLabel
            // 
            oToCardLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            oToCardLabel.Location = new Point(13, 83);
            oToCardLabel.Name = "oToCardLabel";
            oToCardLabel.Size = new Size(100, 28);
            oToCardLabel.TabIndex = 113;
            oToCardLabel.Text = "Đến thẻ";
            oToCardLabel.TextAlign = ContentAlignment.MiddleLeft;
            oToCardLabel.TextStringID = 1338;
            // 
            // FormKTH19Maker
            // 
            CancelButton = oCancelButton;
            ClientSize = new Size(476, 181);
            this.Controls.Add(oCancelButton);
            this.Controls.Add(oMainGroupBox);
            this.Controls.Add(oOkButton);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "FormKTH19Maker";
            Text = "Chuẩn bị biên bản giao hàng";
            TextStringID = 1831;
            this.Controls.SetChildIndex(oOkButton, 0);
            this.Controls.SetChildIndex(oMainGroupBox, 0);
            this.Controls.SetChildIndex(oCancelButton, 0);
            this.Controls.SetChildIndex(TextValidateLastControl, 0);
            oMainGroupBox.ResumeLayout(false);
            oMainGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
