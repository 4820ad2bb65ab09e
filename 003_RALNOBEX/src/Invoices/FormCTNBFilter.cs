/*
 * Collects the criteria for an invoice-list query and hands them back through properties. The
 * criteria are a date range, a document number range, an account, an amount range with a currency
 * option, several code lookups, description and memo text, three object-type lookups and three
 * option groups. Each property reads or writes the Value of one control, so a caller sets
 * properties, shows the form, and after it closes reads CheckAccepted before reading the criteria.
 * CheckAccepted becomes true only through the OK button or Ctrl+Enter, while Cancel or Escape
 * leaves it false. The two date properties also share state with EZInstance: reading them stores
 * the entered dates there, and setting them to null or DBNull falls back to the stored dates, so a
 * chosen range carries over to the next filter form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using Stimulsoft.Report.Dictionary;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Dialog form built on FormControl, whose labels and buttons take their captions from
    /// TextStringID values.
    /// </summary>
    public class FormCTNBFilter : FormControl
    {
        /// <summary>
        /// Starts false and is set true only by btnOkexit(); nothing here resets it, so a reused
        /// instance keeps an earlier acceptance.
        /// </summary>
        private bool checkAccepted = false;

        public FormCTNBFilter()
        {
            InitializeComponent();
            // Replaces the mask the designer gave textValueAmount with one ending in the
            // EZInstance.Currencies list; it must follow InitializeComponent, which would
            // otherwise overwrite it.
            textValueAmount.InputMask = "AAAAAAAAAAAAAAAAAAAAAAAAAA|" + EZInstance.Currencies;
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

        /// <summary>
        /// Start of the date range; reading it has a side effect on shared state.
        /// </summary>
        public object Ngay_Ct1
        {
            get
            {
                // The cast below assumes any Value other than DBNull is a DateTime.
                if (this.textDateInvoice1.Value != System.DBNull.Value)
                {
                    // Storing the date here is what lets the next form's setter default to this
                    // user's last choice.
                    EZInstance.StartWorkingDate = (DateTime)this.textDateInvoice1.Value;
                    return EZInstance.StartWorkingDate;
                }
                else return System.DBNull.Value;
            }
            set
            {
                // Null and DBNull both fall back to the stored start date, so the box starts
                // filled rather than empty.
                if ((value == System.DBNull.Value) || (value == null)) value = EZInstance.StartWorkingDate;
                this.textDateInvoice1.Value = value;
            }
        }

        /// <summary>
        /// End of the date range, mirroring Ngay_Ct1 with EZInstance.EndWorkingDate.
        /// </summary>
        public object Ngay_Ct2
        {
            get
            {
                if (this.textDateInvoice2.Value != System.DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)this.textDateInvoice2.Value;
                    return EZInstance.EndWorkingDate;
                }
                else return System.DBNull.Value;
            }
            set
            {
                // Same fallback as Ngay_Ct1, using the stored end date.
                if ((value == System.DBNull.Value) || (value == null)) value = EZInstance.EndWorkingDate;
                this.textDateInvoice2.Value = value;
            }
        }

        public object DocumentNumberFrom
        {
            get
            {
                return textInvoiceNumber1.Value;
            }
            set
            {
                this.textInvoiceNumber1.Value = value;
            }
        }

        public object DocumentNumberTo
        {
            get
            {
                return textInvoiceNumber2.Value;
            }
            set
            {
                this.textInvoiceNumber2.Value = value;
            }
        }

        public object AccountCode
        {
            get
            {
                return this.textSearchAccCode.Value;
            }
            set
            {
                this.textSearchAccCode.Value = value;
            }
        }

        /// <summary>
        /// Maps to textOptionIsDebit, a one-character option box whose designer value is "D".
        /// </summary>
        public object CreditAccountCode
        {
            get
            {
                return this.textOptionIsDebit.Value;
            }
            set
            {
                this.textOptionIsDebit.Value = value;
            }
        }

        /// <summary>
        /// Tien1 and Tien2 read the two numeric boxes placed side by side on one row; both start
        /// with a numeric value of zero.
        /// </summary>
        public object Tien1
        {
            get
            {
                return this.textNumAmount1.Value;
            }
            set
            {
                this.textNumAmount1.Value = value;
            }
        }

        public object Tien2
        {
            get
            {
                return this.textNumAmount2.Value;
            }
            set
            {
                this.textNumAmount2.Value = value;
            }
        }

        /// <summary>
        /// Maps to textValueAmount, the control whose mask the constructor sets from the currency
        /// list.
        /// </summary>
        public object CurrencyCode
        {
            get
            {
                return this.textValueAmount.Value;
            }
            set
            {
                this.textValueAmount.Value = value;
            }
        }

        public object WarehouseCode
        {
            get
            {
                return textSearchWhCode.Value;
            }
            set
            {
                textSearchWhCode.Value = value;
            }
        }

        public object DepartmentCode
        {
            get
            {
                return textSearchDepartment.Value;
            }
            set
            {
                textSearchDepartment.Value = value;
            }
        }

        public object ContractCode
        {
            get
            {
                return textSearchContract.Value;
            }
            set
            {
                textSearchContract.Value = value;
            }
        }

        public object ObjectCode
        {
            get
            {
                return textSearchObjCode.Value;
            }
            set
            {
                textSearchObjCode.Value = value;
            }
        }

        public object ItemCode
        {
            get
            {
                return textSearchItemCode.Value;
            }
            set
            {
                textSearchItemCode.Value = value;
            }
        }

        public object Dien_Giai
        {
            get
            {
                return textDescription.Value;
            }
            set
            {
                textDescription.Value = value;
            }
        }

        public object Note
        {
            get
            {
                return textMemo.Value;
            }
            set
            {
                textMemo.Value = value;
            }
        }

        /// <summary>
        /// Ma_Loai1 and Ma_Loai2 look up object_types restricted by FirstFilter to obj_kind_cd '0'
        /// or '1'; Ma_Loai3 is restricted to obj_kind_cd '2'.
        /// </summary>
        public object Ma_Loai1
        {
            get
            {
                return textSearchObjType1.Value;
            }
            set
            {
                textSearchObjType1.Value = value;
            }
        }

        public object Ma_Loai2
        {
            get
            {
                return textSearchObjType2.Value;
            }
            set
            {
                textSearchObjType2.Value = value;
            }
        }

        public object Ma_Loai3
        {
            get
            {
                return textSearchObjType3.Value;
            }
            set
            {
                textSearchObjType3.Value = value;
            }
        }

        /// <summary>
        /// Integer taken from an option group of two radio buttons; the number depends on how
        /// GBoxControl maps the selected button.
        /// </summary>
        public int FilterByUser
        {
            get
            {
                return gboxFilterUsers.Value;
            }
            set
            {
                gboxFilterUsers.Value = value;
            }
        }

        /// <summary>
        /// Integer from an option group of four radio buttons.
        /// </summary>
        public int Posted
        {
            get
            {
                return this.gboxPosted.Value;
            }
            set
            {
                this.gboxPosted.Value = value;
            }
        }

        /// <summary>
        /// Integer from an option group of three radio buttons.
        /// </summary>
        public int Locked
        {
            get
            {
                return this.gboxLocked.Value;
            }
            set
            {
                this.gboxLocked.Value = value;
            }
        }

        /// <summary>
        /// Ctrl+Enter accepts the dialog from whichever control has focus; returning true stops the
        /// key from reaching that control, and every other key goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.btnOkexit();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The flag is set before Close so a caller checking CheckAccepted after the form closes
        /// sees the acceptance.
        /// </summary>
        private void btnOkexit()
        {
            this.CheckAccepted = true;
            Close();
        }

        /// <summary>
        /// Click handler for btnOk, wired in InitializeComponent; it forwards to the parameterless
        /// overload shared with the Ctrl+Enter path.
        /// </summary>
        private void btnOkexit(object eventSender, EventArgs eventArgs)
        {
            this.btnOkexit();
        }

        /// <summary>
        /// Closes without touching CheckAccepted; btnExit is also the form's CancelButton, so
        /// Escape reaches this handler too.
        /// </summary>
        private void btnHuybo(object eventSender, EventArgs eventArgs)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Mã được Thiết kế Trình h?p

        /// <summary>
        /// Designer layout: each TextSearch lookup is bound to a TableName and a TextDisplay box
        /// that shows the found row's fields. Initial values come from resources keyed by each
        /// control's Name property, so textNumAmount2, named txtnum_tien2, reads
        /// "txtnum_tien2.Value".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNBFilter));
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.textDateInvoice1 = new RALNOBEX.Controls.TextDate();
            this.lblInvoiceDate1 = new RALNOBEX.Controls.LabelControl();
            this.textDateInvoice2 = new RALNOBEX.Controls.TextDate();
            this.textInvoiceNumber1 = new RALNOBEX.Controls.TextControl();
            this.textInvoiceNumber2 = new RALNOBEX.Controls.TextControl();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.lblInvoiceDate2 = new RALNOBEX.Controls.LabelControl();
            this.txtname7 = new RALNOBEX.Controls.TextControl();
            this.textSearchAccCode = new RALNOBEX.Controls.TextSearch();
            this.label7 = new RALNOBEX.Controls.LabelControl();
            this.label12 = new RALNOBEX.Controls.LabelControl();
            this.gboxFilterUsers = new RALNOBEX.Controls.GBoxControl();
            this.radioBtn1 = new RALNOBEX.Controls.RdioControl();
            this.radioBtn2 = new RALNOBEX.Controls.RdioControl();
            this.textNumAmount1 = new RALNOBEX.Controls.TextNumeric();
            this.label13 = new RALNOBEX.Controls.LabelControl();
            this.textNumAmount2 = new RALNOBEX.Controls.TextNumeric();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.textOptionIsDebit = new RALNOBEX.Controls.TextOption();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.gboxLocked = new RALNOBEX.Controls.GBoxControl();
            this.radioLockedBy3 = new RALNOBEX.Controls.RdioControl();
            this.radioLockedBy1 = new RALNOBEX.Controls.RdioControl();
            this.radioLockedBy2 = new RALNOBEX.Controls.RdioControl();
            this.gboxPosted = new RALNOBEX.Controls.GBoxControl();
            this.radioPosted1 = new RALNOBEX.Controls.RdioControl();
            this.radioPosted3 = new RALNOBEX.Controls.RdioControl();
            this.radioPosted2 = new RALNOBEX.Controls.RdioControl();
            this.radioPosted4 = new RALNOBEX.Controls.RdioControl();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.textValueAmount = new RALNOBEX.Controls.TextOption();
            this.txtname8 = new RALNOBEX.Controls.LabelControl();
            this.textSearchWhCode = new RALNOBEX.Controls.TextSearch();
            this.txtname16 = new RALNOBEX.Controls.TextControl();
            this.label19 = new RALNOBEX.Controls.LabelControl();
            this.textSearchDepartment = new RALNOBEX.Controls.TextSearch();
            this.txtnamep35 = new RALNOBEX.Controls.TextControl();
            this.label25 = new RALNOBEX.Controls.LabelControl();
            this.textSearchContract = new RALNOBEX.Controls.TextSearch();
            this.txtnamep46 = new RALNOBEX.Controls.TextControl();
            this.label30 = new RALNOBEX.Controls.LabelControl();
            this.textSearchObjCode = new RALNOBEX.Controls.TextSearch();
            this.txtnamep768 = new RALNOBEX.Controls.TextControl();
            this.label34 = new RALNOBEX.Controls.LabelControl();
            this.textSearchItemCode = new RALNOBEX.Controls.TextSearch();
            this.txtnamep791 = new RALNOBEX.Controls.TextControl();
            this.label22 = new RALNOBEX.Controls.LabelControl();
            this.textDescription = new RALNOBEX.Controls.TextControl();
            this.label26 = new RALNOBEX.Controls.LabelControl();
            this.textMemo = new RALNOBEX.Controls.TextControl();
            this.label31 = new RALNOBEX.Controls.LabelControl();
            this.textSearchObjType1 = new RALNOBEX.Controls.TextSearch();
            this.textSearchObjType2 = new RALNOBEX.Controls.TextSearch();
            this.textSearchObjType3 = new RALNOBEX.Controls.TextSearch();
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.btnExit = new RALNOBEX.Controls.BtnControl();
            this.gboxFilterUsers.SuspendLayout();
            this.gboxLocked.SuspendLayout();
            this.gboxPosted.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 273;
            // 
            // textDateInvoice1
            // 
            this.textDateInvoice1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDateInvoice1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDateInvoice1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDateInvoice1.Location = new System.Drawing.Point(108, 19);
            this.textDateInvoice1.Mask = "99/99/9999";
            this.textDateInvoice1.Name = "textDateInvoice1";
            this.textDateInvoice1.OldValue = null;
            this.textDateInvoice1.Size = new System.Drawing.Size(100, 20);
            this.textDateInvoice1.TabIndex = 0;
            this.textDateInvoice1.Value = ((object)(resources.GetObject("textDateInvoice1.Value")));
            // 
            // lblInvoiceDate1
            // 
            this.lblInvoiceDate1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblInvoiceDate1.Location = new System.Drawing.Point(222, 15);
            this.lblInvoiceDate1.Name = "lblInvoiceDate1";
            this.lblInvoiceDate1.Size = new System.Drawing.Size(88, 28);
            this.lblInvoiceDate1.TabIndex = 0;
            this.lblInvoiceDate1.Text = "label2";
            this.lblInvoiceDate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInvoiceDate1.TextStringID = 272;
            // 
            // textDateInvoice2
            // 
            this.textDateInvoice2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDateInvoice2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDateInvoice2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDateInvoice2.Location = new System.Drawing.Point(316, 19);
            this.textDateInvoice2.Mask = "99/99/9999";
            this.textDateInvoice2.Name = "textDateInvoice2";
            this.textDateInvoice2.OldValue = null;
            this.textDateInvoice2.Size = new System.Drawing.Size(100, 20);
            this.textDateInvoice2.TabIndex = 1;
            this.textDateInvoice2.Value = ((object)(resources.GetObject("textDateInvoice2.Value")));
            // 
            // textInvoiceNumber1
            // 
            this.textInvoiceNumber1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textInvoiceNumber1.CheckTextSearched = false;
            this.textInvoiceNumber1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textInvoiceNumber1.Location = new System.Drawing.Point(108, 51);
            this.textInvoiceNumber1.MaxLength = 20;
            this.textInvoiceNumber1.Name = "textInvoiceNumber1";
            this.textInvoiceNumber1.OldValue = null;
            this.textInvoiceNumber1.Size = new System.Drawing.Size(100, 20);
            this.textInvoiceNumber1.TabIndex = 2;
            this.textInvoiceNumber1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.textInvoiceNumber1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textInvoiceNumber1.Value = ((object)(resources.GetObject("textInvoiceNumber1.Value")));
            // 
            // textInvoiceNumber2
            // 
            this.textInvoiceNumber2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textInvoiceNumber2.CheckTextSearched = false;
            this.textInvoiceNumber2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textInvoiceNumber2.Location = new System.Drawing.Point(316, 51);
            this.textInvoiceNumber2.MaxLength = 20;
            this.textInvoiceNumber2.Name = "textInvoiceNumber2";
            this.textInvoiceNumber2.OldValue = null;
            this.textInvoiceNumber2.Size = new System.Drawing.Size(100, 20);
            this.textInvoiceNumber2.TabIndex = 3;
            this.textInvoiceNumber2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.textInvoiceNumber2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textInvoiceNumber2.Value = ((object)(resources.GetObject("textInvoiceNumber2.Value")));
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 28);
            this.label3.TabIndex = 0;
            this.label3.Text = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 341;
            // 
            // lblInvoiceDate2
            // 
            this.lblInvoiceDate2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblInvoiceDate2.Location = new System.Drawing.Point(222, 47);
            this.lblInvoiceDate2.Name = "lblInvoiceDate2";
            this.lblInvoiceDate2.Size = new System.Drawing.Size(88, 28);
            this.lblInvoiceDate2.TabIndex = 0;
            this.lblInvoiceDate2.Text = "label4";
            this.lblInvoiceDate2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInvoiceDate2.TextStringID = 342;
            // 
            // txtname7
            // 
            this.txtname7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtname7.BackColor = System.Drawing.SystemColors.Control;
            this.txtname7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtname7.CheckTextSearched = false;
            this.txtname7.Enabled = false;
            this.txtname7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtname7.ForeColor = System.Drawing.Color.Blue;
            this.txtname7.Location = new System.Drawing.Point(214, 86);
            this.txtname7.Name = "txtname7";
            this.txtname7.OldValue = null;
            this.txtname7.Size = new System.Drawing.Size(559, 13);
            this.txtname7.TabIndex = 79;
            this.txtname7.UserTextLength = EZInstance.TextControlLength.None;
            this.txtname7.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtname7.Value = ((object)(resources.GetObject("txtname7.Value")));
            // 
            // textSearchAccCode
            // 
            this.textSearchAccCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchAccCode.CheckTextSearched = false;
            this.textSearchAccCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchAccCode.EmptyIsValid = true;
            this.textSearchAccCode.FieldDisplay = "account_code, name";
            this.textSearchAccCode.FieldName = string.Empty;
            this.textSearchAccCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchAccCode.FoundIsValid = true;
            this.textSearchAccCode.Location = new System.Drawing.Point(108, 83);
            this.textSearchAccCode.MaxLength = 32;
            this.textSearchAccCode.Name = "textSearchAccCode";
            this.textSearchAccCode.OldValue = null;
            this.textSearchAccCode.Size = new System.Drawing.Size(100, 20);
            this.textSearchAccCode.TabIndex = 4;
            this.textSearchAccCode.TableName = "accounts";
            this.textSearchAccCode.TextDisplay = this.txtname7;
            this.textSearchAccCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchAccCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchAccCode.Value = ((object)(resources.GetObject("textSearchAccCode.Value")));
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label7.Location = new System.Drawing.Point(12, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 28);
            this.label7.TabIndex = 78;
            this.label7.Text = "label7";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.TextStringID = 416;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label12.Location = new System.Drawing.Point(12, 111);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 28);
            this.label12.TabIndex = 78;
            this.label12.Text = "label12";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.TextStringID = 464;
            // 
            // gboxFilterUsers
            // 
            this.gboxFilterUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gboxFilterUsers.Controls.Add(this.radioBtn1);
            this.gboxFilterUsers.Controls.Add(this.radioBtn2);
            this.gboxFilterUsers.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxFilterUsers.Location = new System.Drawing.Point(15, 433);
            this.gboxFilterUsers.Name = "gboxFilterUsers";
            this.gboxFilterUsers.OptionBox = true;
            this.gboxFilterUsers.Size = new System.Drawing.Size(236, 67);
            this.gboxFilterUsers.TabIndex = 21;
            this.gboxFilterUsers.TabStop = false;
            this.gboxFilterUsers.Text = "groupBox8";
            this.gboxFilterUsers.TextStringID = 346;
            // 
            // radioBtn1
            // 
            this.radioBtn1.AutoSize = true;
            this.radioBtn1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radioBtn1.Location = new System.Drawing.Point(124, 19);
            this.radioBtn1.Name = "rdo4";
            this.radioBtn1.Size = new System.Drawing.Size(38, 18);
            this.radioBtn1.TabIndex = 1;
            this.radioBtn1.TabStop = true;
            this.radioBtn1.Text = "Ten";
            this.radioBtn1.TextStringID = 347;
            this.radioBtn1.UseVisualStyleBackColor = true;
            // 
            // radioBtn2
            // 
            this.radioBtn2.AutoSize = true;
            this.radioBtn2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radioBtn2.Location = new System.Drawing.Point(6, 19);
            this.radioBtn2.Name = "rdo3";
            this.radioBtn2.Size = new System.Drawing.Size(56, 18);
            this.radioBtn2.TabIndex = 0;
            this.radioBtn2.TabStop = true;
            this.radioBtn2.Text = "Khong";
            this.radioBtn2.TextStringID = 348;
            this.radioBtn2.UseVisualStyleBackColor = true;
            // 
            // textNumAmount1
            // 
            this.textNumAmount1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNumAmount1.Location = new System.Drawing.Point(316, 147);
            this.textNumAmount1.Name = "textNumAmount1";
            this.textNumAmount1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumAmount1.OldValue = null;
            this.textNumAmount1.Size = new System.Drawing.Size(100, 20);
            this.textNumAmount1.TabIndex = 7;
            this.textNumAmount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumAmount1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumAmount1.Value = ((object)(resources.GetObject("textNumAmount1.Value")));
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label13.Location = new System.Drawing.Point(222, 143);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 28);
            this.label13.TabIndex = 78;
            this.label13.Text = "label13";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label13.TextStringID = 418;
            // 
            // textNumAmount2
            // 
            this.textNumAmount2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNumAmount2.Location = new System.Drawing.Point(572, 147);
            this.textNumAmount2.Name = "txtnum_tien2";
            this.textNumAmount2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumAmount2.OldValue = null;
            this.textNumAmount2.Size = new System.Drawing.Size(100, 20);
            this.textNumAmount2.TabIndex = 8;
            this.textNumAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumAmount2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumAmount2.Value = ((object)(resources.GetObject("txtnum_tien2.Value")));
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(478, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 28);
            this.label5.TabIndex = 0;
            this.label5.Text = "label4";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.TextStringID = 342;
            // 
            // textOptionIsDebit
            // 
            this.textOptionIsDebit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOptionIsDebit.CheckTextSearched = false;
            this.textOptionIsDebit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textOptionIsDebit.InputMask = "\\C+;\\D-";
            this.textOptionIsDebit.Location = new System.Drawing.Point(108, 115);
            this.textOptionIsDebit.Name = "textOptionIsDebit";
            this.textOptionIsDebit.OldValue = null;
            this.textOptionIsDebit.Size = new System.Drawing.Size(22, 20);
            this.textOptionIsDebit.TabIndex = 5;
            this.textOptionIsDebit.Text = "D";
            this.textOptionIsDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOptionIsDebit.UserTextLength = EZInstance.TextControlLength.None;
            this.textOptionIsDebit.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textOptionIsDebit.Value = "D";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(136, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 28);
            this.label2.TabIndex = 83;
            this.label2.Text = "label2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 500;
            // 
            // gboxLocked
            // 
            this.gboxLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gboxLocked.Controls.Add(this.radioLockedBy3);
            this.gboxLocked.Controls.Add(this.radioLockedBy1);
            this.gboxLocked.Controls.Add(this.radioLockedBy2);
            this.gboxLocked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxLocked.Location = new System.Drawing.Point(537, 433);
            this.gboxLocked.Name = "gboxLocked";
            this.gboxLocked.OptionBox = true;
            this.gboxLocked.Size = new System.Drawing.Size(236, 67);
            this.gboxLocked.TabIndex = 23;
            this.gboxLocked.TabStop = false;
            this.gboxLocked.Text = "groupBox7";
            this.gboxLocked.TextStringID = 263;
            // 
            // radioLockedBy3
            // 
            this.radioLockedBy3.AutoSize = true;
            this.radioLockedBy3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radioLockedBy3.Location = new System.Drawing.Point(6, 19);
            this.radioLockedBy3.Name = "rdo2";
            this.radioLockedBy3.Size = new System.Drawing.Size(40, 18);
            this.radioLockedBy3.TabIndex = 0;
            this.radioLockedBy3.TabStop = true;
            this.radioLockedBy3.Text = "radioButton1";
            this.radioLockedBy3.TextStringID = 264;
            this.radioLockedBy3.UseVisualStyleBackColor = true;
            // 
            // radioLockedBy1
            // 
            this.radioLockedBy1.AutoSize = true;
            this.radioLockedBy1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radioLockedBy1.Location = new System.Drawing.Point(6, 43);
            this.radioLockedBy1.Name = "rdo1";
            this.radioLockedBy1.Size = new System.Drawing.Size(50, 18);
            this.radioLockedBy1.TabIndex = 1;
            this.radioLockedBy1.TabStop = true;
            this.radioLockedBy1.Text = "groupBox7";
            this.radioLockedBy1.TextStringID = 263;
            this.radioLockedBy1.UseVisualStyleBackColor = true;
            // 
            // radioLockedBy2
            // 
            this.radioLockedBy2.AutoSize = true;
            this.radioLockedBy2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radioLockedBy2.Location = new System.Drawing.Point(124, 43);
            this.radioLockedBy2.Name = "rdo0";
            this.radioLockedBy2.Size = new System.Drawing.Size(55, 18);
            this.radioLockedBy2.TabIndex = 2;
            this.radioLockedBy2.TabStop = true;
            this.radioLockedBy2.Text = "radio22";
            this.radioLockedBy2.TextStringID = 350;
            this.radioLockedBy2.UseVisualStyleBackColor = true;
            // 
            // gboxPosted
            // 
            this.gboxPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.gboxPosted.Controls.Add(this.radioPosted1);
            this.gboxPosted.Controls.Add(this.radioPosted3);
            this.gboxPosted.Controls.Add(this.radioPosted2);
            this.gboxPosted.Controls.Add(this.radioPosted4);
            this.gboxPosted.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxPosted.Location = new System.Drawing.Point(274, 433);
            this.gboxPosted.Name = "gboxPosted";
            this.gboxPosted.OptionBox = true;
            this.gboxPosted.Size = new System.Drawing.Size(236, 67);
            this.gboxPosted.TabIndex = 22;
            this.gboxPosted.TabStop = false;
            this.gboxPosted.Text = "groupBox6";
            this.gboxPosted.TextStringID = 349;
            // 
            // radioPosted1
            // 
            this.radioPosted1.AutoSize = true;
            this.radioPosted1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radioPosted1.Location = new System.Drawing.Point(6, 19);
            this.radioPosted1.Name = "radioButton2";
            this.radioPosted1.Size = new System.Drawing.Size(44, 18);
            this.radioPosted1.TabIndex = 0;
            this.radioPosted1.TabStop = true;
            this.radioPosted1.Text = "Uncheck";
            this.radioPosted1.TextStringID = 265;
            this.radioPosted1.UseVisualStyleBackColor = true;
            // 
            // radioPosted3
            // 
            this.radioPosted3.AutoSize = true;
            this.radioPosted3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radioPosted3.Location = new System.Drawing.Point(124, 19);
            this.radioPosted3.Name = "radioButton4";
            this.radioPosted3.Size = new System.Drawing.Size(53, 18);
            this.radioPosted3.TabIndex = 2;
            this.radioPosted3.TabStop = true;
            this.radioPosted3.Text = "Checked";
            this.radioPosted3.TextStringID = 267;
            this.radioPosted3.UseVisualStyleBackColor = true;
            // 
            // radioPosted2
            // 
            this.radioPosted2.AutoSize = true;
            this.radioPosted2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radioPosted2.Location = new System.Drawing.Point(6, 43);
            this.radioPosted2.Name = "radioButton3";
            this.radioPosted2.Size = new System.Drawing.Size(55, 18);
            this.radioPosted2.TabIndex = 1;
            this.radioPosted2.TabStop = true;
            this.radioPosted2.Text = "Ignore";
            this.radioPosted2.TextStringID = 266;
            this.radioPosted2.UseVisualStyleBackColor = true;
            // 
            // radioPosted4
            // 
            this.radioPosted4.AutoSize = true;
            this.radioPosted4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radioPosted4.Location = new System.Drawing.Point(124, 43);
            this.radioPosted4.Name = "radioButton5";
            this.radioPosted4.Size = new System.Drawing.Size(55, 18);
            this.radioPosted4.TabIndex = 3;
            this.radioPosted4.TabStop = true;
            this.radioPosted4.Text = "radio22";
            this.radioPosted4.TextStringID = 350;
            this.radioPosted4.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label4.Location = new System.Drawing.Point(12, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 28);
            this.label4.TabIndex = 78;
            this.label4.Text = "label4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.TextStringID = 343;
            // 
            // textValueAmount
            // 
            this.textValueAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textValueAmount.CheckTextSearched = false;
            this.textValueAmount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textValueAmount.InputMask = "\\C+;\\D-";
            this.textValueAmount.Location = new System.Drawing.Point(108, 147);
            this.textValueAmount.Name = "textValueAmount";
            this.textValueAmount.OldValue = null;
            this.textValueAmount.Size = new System.Drawing.Size(30, 20);
            this.textValueAmount.TabIndex = 6;
            this.textValueAmount.Text = "D";
            this.textValueAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textValueAmount.UserTextLength = EZInstance.TextControlLength.None;
            this.textValueAmount.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textValueAmount.Value = "D";
            // 
            // txtname8
            // 
            this.txtname8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtname8.Location = new System.Drawing.Point(12, 175);
            this.txtname8.Name = "txtname8";
            this.txtname8.Size = new System.Drawing.Size(88, 28);
            this.txtname8.TabIndex = 78;
            this.txtname8.Text = "label8";
            this.txtname8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtname8.TextStringID = 419;
            // 
            // textSearchWhCode
            // 
            this.textSearchWhCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchWhCode.CheckTextSearched = false;
            this.textSearchWhCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchWhCode.EmptyIsValid = true;
            this.textSearchWhCode.FieldDisplay = "code, name";
            this.textSearchWhCode.FieldName = string.Empty;
            this.textSearchWhCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchWhCode.FoundIsValid = true;
            this.textSearchWhCode.Location = new System.Drawing.Point(108, 179);
            this.textSearchWhCode.MaxLength = 32;
            this.textSearchWhCode.Name = "textSearchWhCode";
            this.textSearchWhCode.OldValue = null;
            this.textSearchWhCode.Size = new System.Drawing.Size(100, 20);
            this.textSearchWhCode.TabIndex = 10;
            this.textSearchWhCode.TableName = "warehouses";
            this.textSearchWhCode.TextDisplay = this.txtname16;
            this.textSearchWhCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchWhCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchWhCode.Value = ((object)(resources.GetObject("textSearchWhCode.Value")));
            // 
            // txtname16
            // 
            this.txtname16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtname16.BackColor = System.Drawing.SystemColors.Control;
            this.txtname16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtname16.CheckTextSearched = false;
            this.txtname16.Enabled = false;
            this.txtname16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtname16.ForeColor = System.Drawing.Color.Blue;
            this.txtname16.Location = new System.Drawing.Point(214, 183);
            this.txtname16.Name = "txtname16";
            this.txtname16.OldValue = null;
            this.txtname16.Size = new System.Drawing.Size(559, 13);
            this.txtname16.TabIndex = 79;
            this.txtname16.UserTextLength = EZInstance.TextControlLength.None;
            this.txtname16.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtname16.Value = ((object)(resources.GetObject("txtname16.Value")));
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label19.Location = new System.Drawing.Point(12, 207);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 28);
            this.label19.TabIndex = 78;
            this.label19.Text = "label19";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.TextStringID = 323;
            // 
            // textSearchDepartment
            // 
            this.textSearchDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchDepartment.CheckTextSearched = false;
            this.textSearchDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchDepartment.EmptyIsValid = true;
            this.textSearchDepartment.FieldDisplay = "code, name";
            this.textSearchDepartment.FieldName = string.Empty;
            this.textSearchDepartment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchDepartment.FoundIsValid = true;
            this.textSearchDepartment.Location = new System.Drawing.Point(108, 211);
            this.textSearchDepartment.MaxLength = 32;
            this.textSearchDepartment.Name = "textSearchDepartment";
            this.textSearchDepartment.OldValue = null;
            this.textSearchDepartment.Size = new System.Drawing.Size(100, 20);
            this.textSearchDepartment.TabIndex = 11;
            this.textSearchDepartment.TableName = "departments";
            this.textSearchDepartment.TextDisplay = this.txtnamep35;
            this.textSearchDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchDepartment.Value = ((object)(resources.GetObject("textSearchDepartment.Value")));
            // 
            // txtnamep35
            // 
            this.txtnamep35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtnamep35.BackColor = System.Drawing.SystemColors.Control;
            this.txtnamep35.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtnamep35.CheckTextSearched = false;
            this.txtnamep35.Enabled = false;
            this.txtnamep35.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtnamep35.ForeColor = System.Drawing.Color.Blue;
            this.txtnamep35.Location = new System.Drawing.Point(214, 215);
            this.txtnamep35.Name = "txtnamep35";
            this.txtnamep35.OldValue = null;
            this.txtnamep35.Size = new System.Drawing.Size(559, 13);
            this.txtnamep35.TabIndex = 79;
            this.txtnamep35.UserTextLength = EZInstance.TextControlLength.None;
            this.txtnamep35.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtnamep35.Value = ((object)(resources.GetObject("txtnamep35.Value")));
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label25.Location = new System.Drawing.Point(12, 239);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 28);
            this.label25.TabIndex = 78;
            this.label25.Text = "label25";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.TextStringID = 324;
            // 
            // textSearchContract
            // 
            this.textSearchContract.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchContract.CheckTextSearched = false;
            this.textSearchContract.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchContract.EmptyIsValid = true;
            this.textSearchContract.FieldDisplay = "object_code, object_name";
            this.textSearchContract.FieldName = string.Empty;
            this.textSearchContract.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchContract.FoundIsValid = true;
            this.textSearchContract.Location = new System.Drawing.Point(108, 243);
            this.textSearchContract.MaxLength = 32;
            this.textSearchContract.Name = "textSearchContract";
            this.textSearchContract.OldValue = null;
            this.textSearchContract.Size = new System.Drawing.Size(100, 20);
            this.textSearchContract.TabIndex = 12;
            this.textSearchContract.TableName = "objects";
            this.textSearchContract.TextDisplay = this.txtnamep46;
            this.textSearchContract.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchContract.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchContract.Value = ((object)(resources.GetObject("textSearchContract.Value")));
            // 
            // txtnamep46
            // 
            this.txtnamep46.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtnamep46.BackColor = System.Drawing.SystemColors.Control;
            this.txtnamep46.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtnamep46.CheckTextSearched = false;
            this.txtnamep46.Enabled = false;
            this.txtnamep46.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtnamep46.ForeColor = System.Drawing.Color.Blue;
            this.txtnamep46.Location = new System.Drawing.Point(214, 247);
            this.txtnamep46.Name = "txtnamep46";
            this.txtnamep46.OldValue = null;
            this.txtnamep46.Size = new System.Drawing.Size(559, 13);
            this.txtnamep46.TabIndex = 79;
            this.txtnamep46.UserTextLength = EZInstance.TextControlLength.None;
            this.txtnamep46.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtnamep46.Value = ((object)(resources.GetObject("txtnamep46.Value")));
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label30.Location = new System.Drawing.Point(12, 271);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(88, 28);
            this.label30.TabIndex = 78;
            this.label30.Text = "label30";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.TextStringID = 325;
            // 
            // textSearchObjCode
            // 
            this.textSearchObjCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchObjCode.CheckTextSearched = false;
            this.textSearchObjCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchObjCode.EmptyIsValid = true;
            this.textSearchObjCode.FieldDisplay = "ref_no, ref_date";
            this.textSearchObjCode.FieldName = string.Empty;
            this.textSearchObjCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchObjCode.FoundIsValid = true;
            this.textSearchObjCode.Location = new System.Drawing.Point(108, 275);
            this.textSearchObjCode.MaxLength = 32;
            this.textSearchObjCode.Name = "textSearchObjCode";
            this.textSearchObjCode.OldValue = null;
            this.textSearchObjCode.Size = new System.Drawing.Size(100, 20);
            this.textSearchObjCode.TabIndex = 13;
            this.textSearchObjCode.TableName = "partners";
            this.textSearchObjCode.TextDisplay = this.txtnamep768;
            this.textSearchObjCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchObjCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchObjCode.Value = ((object)(resources.GetObject("textSearchObjCode.Value")));
            // 
            // txtnamep768
            // 
            this.txtnamep768.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtnamep768.BackColor = System.Drawing.SystemColors.Control;
            this.txtnamep768.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtnamep768.CheckTextSearched = false;
            this.txtnamep768.Enabled = false;
            this.txtnamep768.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtnamep768.ForeColor = System.Drawing.Color.Blue;
            this.txtnamep768.Location = new System.Drawing.Point(214, 279);
            this.txtnamep768.Name = "txtnamep768";
            this.txtnamep768.OldValue = null;
            this.txtnamep768.Size = new System.Drawing.Size(559, 13);
            this.txtnamep768.TabIndex = 79;
            this.txtnamep768.UserTextLength = EZInstance.TextControlLength.None;
            this.txtnamep768.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtnamep768.Value = ((object)(resources.GetObject("txtnamep768.Value")));
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label34.Location = new System.Drawing.Point(12, 303);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(88, 28);
            this.label34.TabIndex = 78;
            this.label34.Text = "label34";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.TextStringID = 344;
            // 
            // textSearchItemCode
            // 
            this.textSearchItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchItemCode.CheckTextSearched = false;
            this.textSearchItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchItemCode.EmptyIsValid = true;
            this.textSearchItemCode.FieldDisplay = "name";
            this.textSearchItemCode.FieldName = string.Empty;
            this.textSearchItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchItemCode.FoundIsValid = true;
            this.textSearchItemCode.Location = new System.Drawing.Point(108, 307);
            this.textSearchItemCode.MaxLength = 32;
            this.textSearchItemCode.Name = "textSearchItemCode";
            this.textSearchItemCode.OldValue = null;
            this.textSearchItemCode.Size = new System.Drawing.Size(100, 20);
            this.textSearchItemCode.TabIndex = 14;
            this.textSearchItemCode.TableName = "items";
            this.textSearchItemCode.TextDisplay = this.txtnamep791;
            this.textSearchItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchItemCode.Value = ((object)(resources.GetObject("textSearchItemCode.Value")));
            // 
            // txtnamep791
            // 
            this.txtnamep791.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtnamep791.BackColor = System.Drawing.SystemColors.Control;
            this.txtnamep791.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtnamep791.CheckTextSearched = false;
            this.txtnamep791.Enabled = false;
            this.txtnamep791.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtnamep791.ForeColor = System.Drawing.Color.Blue;
            this.txtnamep791.Location = new System.Drawing.Point(214, 311);
            this.txtnamep791.Name = "txtnamep791";
            this.txtnamep791.OldValue = null;
            this.txtnamep791.Size = new System.Drawing.Size(559, 13);
            this.txtnamep791.TabIndex = 79;
            this.txtnamep791.UserTextLength = EZInstance.TextControlLength.None;
            this.txtnamep791.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtnamep791.Value = ((object)(resources.GetObject("txtnamep791.Value")));
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label22.Location = new System.Drawing.Point(12, 335);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(88, 28);
            this.label22.TabIndex = 0;
            this.label22.Text = "label22";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.TextStringID = 465;
            // 
            // textDescription
            // 
            this.textDescription.CheckTextSearched = false;
            this.textDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDescription.Location = new System.Drawing.Point(108, 339);
            this.textDescription.MaxLength = 254;
            this.textDescription.Name = "textDescription";
            this.textDescription.OldValue = null;
            this.textDescription.Size = new System.Drawing.Size(665, 20);
            this.textDescription.TabIndex = 15;
            this.textDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.textDescription.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textDescription.Value = ((object)(resources.GetObject("textDescription.Value")));
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label26.Location = new System.Drawing.Point(12, 367);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 28);
            this.label26.TabIndex = 0;
            this.label26.Text = "label26";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.TextStringID = 330;
            // 
            // textMemo
            // 
            this.textMemo.CheckTextSearched = false;
            this.textMemo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textMemo.Location = new System.Drawing.Point(108, 371);
            this.textMemo.MaxLength = 254;
            this.textMemo.Name = "textMemo";
            this.textMemo.OldValue = null;
            this.textMemo.Size = new System.Drawing.Size(665, 20);
            this.textMemo.TabIndex = 17;
            this.textMemo.UserTextLength = EZInstance.TextControlLength.None;
            this.textMemo.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textMemo.Value = ((object)(resources.GetObject("textMemo.Value")));
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label31.Location = new System.Drawing.Point(12, 399);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(88, 28);
            this.label31.TabIndex = 78;
            this.label31.Text = "label31";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label31.TextStringID = 271;
            // 
            // textSearchObjType1
            // 
            this.textSearchObjType1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchObjType1.CheckTextSearched = false;
            this.textSearchObjType1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchObjType1.EmptyIsValid = true;
            this.textSearchObjType1.FieldName = string.Empty;
            this.textSearchObjType1.FirstFilter = "obj_kind_cd IN(\'0\',\'1\')";
            this.textSearchObjType1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchObjType1.FoundIsValid = true;
            this.textSearchObjType1.Location = new System.Drawing.Point(108, 403);
            this.textSearchObjType1.MaxLength = 32;
            this.textSearchObjType1.Name = "textSearchObjType1";
            this.textSearchObjType1.OldValue = null;
            this.textSearchObjType1.Size = new System.Drawing.Size(221, 20);
            this.textSearchObjType1.TabIndex = 18;
            this.textSearchObjType1.TableName = "object_types";
            this.textSearchObjType1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchObjType1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchObjType1.Value = ((object)(resources.GetObject("textSearchObjType1.Value")));
            // 
            // textSearchObjType2
            // 
            this.textSearchObjType2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchObjType2.CheckTextSearched = false;
            this.textSearchObjType2.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchObjType2.EmptyIsValid = true;
            this.textSearchObjType2.FieldName = string.Empty;
            this.textSearchObjType2.FirstFilter = "obj_kind_cd IN(\'0\',\'1\')";
            this.textSearchObjType2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchObjType2.FoundIsValid = true;
            this.textSearchObjType2.Location = new System.Drawing.Point(330, 403);
            this.textSearchObjType2.MaxLength = 32;
            this.textSearchObjType2.Name = "textSearchObjType2";
            this.textSearchObjType2.OldValue = null;
            this.textSearchObjType2.Size = new System.Drawing.Size(221, 20);
            this.textSearchObjType2.TabIndex = 19;
            this.textSearchObjType2.TableName = "object_types";
            this.textSearchObjType2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchObjType2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchObjType2.Value = ((object)(resources.GetObject("textSearchObjType2.Value")));
            // 
            // textSearchObjType3
            // 
            this.textSearchObjType3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchObjType3.CheckTextSearched = false;
            this.textSearchObjType3.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchObjType3.EmptyIsValid = true;
            this.textSearchObjType3.FieldName = string.Empty;
            this.textSearchObjType3.FirstFilter = "obj_kind_cd = \'2\'";
            this.textSearchObjType3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchObjType3.FoundIsValid = true;
            this.textSearchObjType3.Location = new System.Drawing.Point(552, 403);
            this.textSearchObjType3.MaxLength = 32;
            this.textSearchObjType3.Name = "textSearchObjType3";
            this.textSearchObjType3.OldValue = null;
            this.textSearchObjType3.Size = new System.Drawing.Size(221, 20);
            this.textSearchObjType3.TabIndex = 20;
            this.textSearchObjType3.TableName = "object_types";
            this.textSearchObjType3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchObjType3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchObjType3.Value = ((object)(resources.GetObject("textSearchObjType3.Value")));
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(527, 510);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 23);
            this.btnOk.TabIndex = 24;
            this.btnOk.Text = "button1";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOkexit);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnExit.Location = new System.Drawing.Point(653, 510);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(120, 23);
            this.btnExit.TabIndex = 25;
            this.btnExit.Text = "button2";
            this.btnExit.TextStringID = 274;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnHuybo);
            // 
            // FormCTNBFilter
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(785, 545);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textValueAmount);
            this.Controls.Add(this.textOptionIsDebit);
            this.Controls.Add(this.textNumAmount2);
            this.Controls.Add(this.textNumAmount1);
            this.Controls.Add(this.txtnamep791);
            this.Controls.Add(this.txtnamep768);
            this.Controls.Add(this.txtnamep46);
            this.Controls.Add(this.txtnamep35);
            this.Controls.Add(this.txtname16);
            this.Controls.Add(this.txtname7);
            this.Controls.Add(this.textSearchItemCode);
            this.Controls.Add(this.textSearchObjCode);
            this.Controls.Add(this.textSearchContract);
            this.Controls.Add(this.textSearchDepartment);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.textSearchWhCode);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.textSearchObjType3);
            this.Controls.Add(this.textSearchObjType2);
            this.Controls.Add(this.textSearchObjType1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.textSearchAccCode);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtname8);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textInvoiceNumber2);
            this.Controls.Add(this.textMemo);
            this.Controls.Add(this.textDescription);
            this.Controls.Add(this.textInvoiceNumber1);
            this.Controls.Add(this.textDateInvoice2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.lblInvoiceDate2);
            this.Controls.Add(this.lblInvoiceDate1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.textDateInvoice1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gboxLocked);
            this.Controls.Add(this.gboxPosted);
            this.Controls.Add(this.gboxFilterUsers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTNBFilter";
            this.Text = "Filter";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gboxFilterUsers, 0);
            this.Controls.SetChildIndex(this.gboxPosted, 0);
            this.Controls.SetChildIndex(this.gboxLocked, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.textDateInvoice1, 0);
            this.Controls.SetChildIndex(this.label22, 0);
            this.Controls.SetChildIndex(this.lblInvoiceDate1, 0);
            this.Controls.SetChildIndex(this.lblInvoiceDate2, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.textDateInvoice2, 0);
            this.Controls.SetChildIndex(this.textInvoiceNumber1, 0);
            this.Controls.SetChildIndex(this.textDescription, 0);
            this.Controls.SetChildIndex(this.textMemo, 0);
            this.Controls.SetChildIndex(this.textInvoiceNumber2, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label31, 0);
            this.Controls.SetChildIndex(this.txtname8, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.textSearchAccCode, 0);
            this.Controls.SetChildIndex(this.label25, 0);
            this.Controls.SetChildIndex(this.textSearchObjType1, 0);
            this.Controls.SetChildIndex(this.textSearchObjType2, 0);
            this.Controls.SetChildIndex(this.textSearchObjType3, 0);
            this.Controls.SetChildIndex(this.label30, 0);
            this.Controls.SetChildIndex(this.textSearchWhCode, 0);
            this.Controls.SetChildIndex(this.label34, 0);
            this.Controls.SetChildIndex(this.textSearchDepartment, 0);
            this.Controls.SetChildIndex(this.textSearchContract, 0);
            this.Controls.SetChildIndex(this.textSearchObjCode, 0);
            this.Controls.SetChildIndex(this.textSearchItemCode, 0);
            this.Controls.SetChildIndex(this.txtname7, 0);
            this.Controls.SetChildIndex(this.txtname16, 0);
            this.Controls.SetChildIndex(this.txtnamep35, 0);
            this.Controls.SetChildIndex(this.txtnamep46, 0);
            this.Controls.SetChildIndex(this.txtnamep768, 0);
            this.Controls.SetChildIndex(this.txtnamep791, 0);
            this.Controls.SetChildIndex(this.textNumAmount1, 0);
            this.Controls.SetChildIndex(this.textNumAmount2, 0);
            this.Controls.SetChildIndex(this.textOptionIsDebit, 0);
            this.Controls.SetChildIndex(this.textValueAmount, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.gboxFilterUsers.ResumeLayout(false);
            this.gboxFilterUsers.PerformLayout();
            this.gboxLocked.ResumeLayout(false);
            this.gboxLocked.PerformLayout();
            this.gboxPosted.ResumeLayout(false);
            this.gboxPosted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion

        /// <summary>
        /// Dispose disposes this only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.LabelControl label1;
        private RALNOBEX.Controls.TextDate textDateInvoice1;
        private RALNOBEX.Controls.LabelControl lblInvoiceDate1;
        private RALNOBEX.Controls.TextDate textDateInvoice2;
        private RALNOBEX.Controls.TextControl textInvoiceNumber1;
        private RALNOBEX.Controls.TextControl textInvoiceNumber2;
        private RALNOBEX.Controls.LabelControl label3;
        private RALNOBEX.Controls.LabelControl lblInvoiceDate2;
        /// <summary>
        /// Disabled, borderless box that textSearchAccCode fills through its TextDisplay;
        /// txtname16, txtnamep35, txtnamep46, txtnamep768 and txtnamep791 serve the other lookups
        /// the same way.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtname7;
        private RALNOBEX.Controls.TextSearch textSearchAccCode;
        private RALNOBEX.Controls.LabelControl label7;
        private RALNOBEX.Controls.LabelControl label12;
        /// <summary>
        /// Option group behind FilterByUser; gboxPosted and gboxLocked back Posted and Locked.
        /// </summary>
        private RALNOBEX.Controls.GBoxControl gboxFilterUsers;
        private RALNOBEX.Controls.RdioControl radioBtn1;
        private RALNOBEX.Controls.RdioControl radioBtn2;
        private RALNOBEX.Controls.TextNumeric textNumAmount1;
        private RALNOBEX.Controls.LabelControl label13;
        private RALNOBEX.Controls.TextNumeric textNumAmount2;
        private RALNOBEX.Controls.LabelControl label5;
        private RALNOBEX.Controls.TextOption textOptionIsDebit;
        private RALNOBEX.Controls.LabelControl label2;
        private RALNOBEX.Controls.GBoxControl gboxLocked;
        private RALNOBEX.Controls.RdioControl radioLockedBy3;
        private RALNOBEX.Controls.RdioControl radioLockedBy1;
        private RALNOBEX.Controls.RdioControl radioLockedBy2;
        private RALNOBEX.Controls.GBoxControl gboxPosted;
        private RALNOBEX.Controls.RdioControl radioPosted1;
        private RALNOBEX.Controls.RdioControl radioPosted3;
        private RALNOBEX.Controls.RdioControl radioPosted2;
        private RALNOBEX.Controls.RdioControl radioPosted4;
        private RALNOBEX.Controls.LabelControl label4;
        private RALNOBEX.Controls.TextOption textValueAmount;
        private RALNOBEX.Controls.LabelControl txtname8;
        private RALNOBEX.Controls.TextSearch textSearchWhCode;
        private RALNOBEX.Controls.TextControl txtname16;
        private RALNOBEX.Controls.LabelControl label19;
        private RALNOBEX.Controls.TextSearch textSearchDepartment;
        private RALNOBEX.Controls.TextControl txtnamep35;
        private RALNOBEX.Controls.LabelControl label25;
        private RALNOBEX.Controls.TextSearch textSearchContract;
        private RALNOBEX.Controls.TextControl txtnamep46;
        private RALNOBEX.Controls.LabelControl label30;
        private RALNOBEX.Controls.TextSearch textSearchObjCode;
        private RALNOBEX.Controls.TextControl txtnamep768;
        private RALNOBEX.Controls.LabelControl label34;
        private RALNOBEX.Controls.TextSearch textSearchItemCode;
        private RALNOBEX.Controls.TextControl txtnamep791;
        private RALNOBEX.Controls.LabelControl label22;
        private RALNOBEX.Controls.TextControl textDescription;
        private RALNOBEX.Controls.LabelControl label26;
        private RALNOBEX.Controls.TextControl textMemo;
        private RALNOBEX.Controls.LabelControl label31;
        private RALNOBEX.Controls.TextSearch textSearchObjType1;
        private RALNOBEX.Controls.TextSearch textSearchObjType2;
        private RALNOBEX.Controls.TextSearch textSearchObjType3;
        /// <summary>
        /// btnOk accepts through btnOkexit, and btnExit cancels through btnHuybo with
        /// DialogResult.Cancel.
        /// </summary>
        private RALNOBEX.Controls.BtnControl btnOk;
        private RALNOBEX.Controls.BtnControl btnExit;
    }
}
