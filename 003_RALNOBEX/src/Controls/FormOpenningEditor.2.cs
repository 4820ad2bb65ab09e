namespace RALNOBEX.Controls
{
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    using NorvaVel;

    /// <summary>
    /// The form openning editor.
    /// </summary>
    public partial class FormOpenningEditor : FormControl
    {
        /// <summary>
        /// The saved master order.
        /// </summary>
        private object savedMasterOrder = string.Empty;

        /// <summary>
        /// The edit title text.
        /// </summary>
        private string editTitleText;

        /// <summary>
        /// The add title text.
        /// </summary>
        private string addTitleText;

        /// <summary>
        /// The transaction currency code.
        /// </summary>
        private string tranCurrencyCode = EZInstance.DefaultCurrency;

        /// <summary>
        /// The exchange rate of book.
        /// </summary>
        private decimal exchangeRateOfBook = 1;

        /// <summary>
        /// The exchange type.
        /// </summary>
        private bool exchangeType = true;
        
        /// <summary>
        /// The is new invoice checked.
        /// </summary>
        private bool newChecked;

        /// <summary>
        /// The local form lister.
        /// </summary>
        private FormOpenningLister localFormLister;

        /// <summary>
        /// Gets or sets the local table.
        /// </summary>
        private DataTable localTable;

        /// <summary>
        /// The local current row.
        /// </summary>
        private DataRow localCurrentRow;

        /// <summary>
        /// Gets or sets the user defined 1.
        /// </summary>
        private object userDefined1;

        /// <summary>
        /// Gets or sets the user defined 2.
        /// </summary>
        private object userDefined2;

        /// <summary>
        /// Gets or sets the user defined 3.
        /// </summary>
        private object userDefined3;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormOpenningEditor"/> class.
        /// </summary>
        public FormOpenningEditor()
        {
            InitializeComponent();
            SetButtonText();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormOpenningEditor"/> class.
        /// </summary>
        /// <param name="poUserDefined1">
        /// The po user defined 1.
        /// </param>
        /// <param name="poUserDefined2">
        /// The po user defined 2.
        /// </param>
        /// <param name="poUserDefined3">
        /// The po user defined 3.
        /// </param>
        public FormOpenningEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3)
        {
            InitializeComponent();
            SetButtonText();

            this.UserDefined1 = poUserDefined1;
            this.UserDefined2 = poUserDefined2;
            this.UserDefined3 = poUserDefined3;
        }

        /// <summary>
        /// Set controls text
        /// </summary>
        private void SetButtonText()
        {
            toolStripAdd.ToolTipText = EZInstance.GetTextString(256);
            toolStripSave.ToolTipText = EZInstance.GetTextString(258);
            toolStripClose.ToolTipText = EZInstance.GetTextString(262);
        }

        /// <summary>
        /// Gets or sets the edit title text.
        /// </summary>
        [DefaultValue(""), Category("Editor properties"), Description("The title text when editing.")]
        public string EditTitleText
        {
            get
            {
                return this.editTitleText;
            }

            set
            {
                this.editTitleText = value;
            }
        }

        /// <summary>
        /// Gets or sets the add title text.
        /// </summary>
        [DefaultValue(""), Category("Editor properties"), Description("The title text when adding.")]
        public string AddTitleText
        {
            get
            {
                return this.addTitleText;
            }

            set
            {
                this.addTitleText = value;
                // Setting the add title also sets the caption immediately, because a new editor
                // starts in add mode.
                this.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether new invoice.
        /// </summary>
        [Browsable(false)]
        public bool NewChecked
        {
            get
            {
                return this.newChecked;
            }

            set
            {
                this.newChecked = value;
                // Changing the mode refreshes the caption at once, using AddTitleText when adding
                // and EditTitleText when editing.
                this.Text = this.GetEditTitleText();
            }
        }

        /// <summary>
        /// Gets or sets the local form lister.
        /// </summary>
        [Browsable(false)]
        public FormOpenningLister LocalFormLister
        {
            get
            {
                return this.localFormLister;
            }

            set
            {
                this.localFormLister = value;
            }
        }

        /// <summary>
        /// Gets or sets the local table.
        /// </summary>
        [Browsable(false)]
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

        /// <summary>
        /// Gets or sets the local current row.
        /// </summary>
        [Browsable(false)]
        public DataRow LocalCurrentRow
        {
            get
            {
                return this.localCurrentRow;
            }

            set
            {
                this.localCurrentRow = value;
                // OnShow loads the row's values only for rows with no pending edits (RowState
                // Unchanged). OnReset then runs for every assignment, including null.
                if (LocalCurrentRow != null && LocalCurrentRow.RowState == DataRowState.Unchanged)
                {
                    this.OnShow();
                }

                this.OnReset();
            }
        }

        /// <summary>
        /// Gets or sets the saved master order.
        /// </summary>
        public object SavedMasterOrder
        {
            get
            {
                return this.savedMasterOrder;
            }

            set
            {
                // This compares references. A boxed value equal to the current one is still
                // stored, which has the same result as storing it unconditionally.
                if (this.savedMasterOrder != value)
                {
                    this.savedMasterOrder = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the transaction currency code.
        /// </summary>
        [Description("The transaction currency code of current invoice."), DefaultValue(""), Category("Editor properties"), Browsable(false)]
        public string TranCurrencyCode
        {
            get
            {
                return this.tranCurrencyCode;
            }

            set
            {
                // The rate is looked up only when the code actually changes, so setting the same
                // currency again keeps any manually set rate.
                if (tranCurrencyCode != value)
                {
                    this.tranCurrencyCode = value;

                    // Will update the ExchangeRate when the currency code changed
                        if (string.IsNullOrEmpty(this.TranCurrencyCode) || EZInstance.DefaultCurrency == this.tranCurrencyCode)
                        {
                            this.ExchangeRateOfBook = 1;
                            this.ExchangeType = true;
                        }
                        else
                        {
                            var odtaccess = new EZInvoiceLibDataAccess();
                            bool exchType = true;
                            // exchType is passed by reference and is filled in by the lookup
                            // together with the rate.
                            decimal TheExchangeRate = odtaccess.ExchangeRate(this.TranCurrencyCode, ref exchType, System.DBNull.Value);
                            this.ExchangeType = exchType;
                            this.ExchangeRateOfBook = TheExchangeRate == 0m ? 1m : TheExchangeRate;
                        }
                }
            }
        }

        /// <summary>
        /// Gets the exchange rate.
        /// </summary>
        [Browsable(false), DefaultValue(0), Description("The exchange rate of the current currency. This to calculate the invoice amount."), Category("Editor properties")]
        public decimal ExchangeRate
        {
            get
            {
                // When ExchangeType is true, the book rate is used as stored. Otherwise it is
                // inverted: a book rate of 4 gives 0.25. A book rate of 0 with type false throws
                // DivideByZeroException.
                return ExchangeType 
                    ? ExchangeRateOfBook 
                    : 1 / ExchangeRateOfBook;
            }
        }

        /// <summary>
        /// Gets or sets the exchange rate of book.
        /// </summary>
        [Browsable(false), Description("The exchange rate of the current currency. This to write to the invoice."), Category("Editor properties"), DefaultValue(1)]
        public decimal ExchangeRateOfBook
        {
            get
            {
                return this.exchangeRateOfBook;
            }

            set
            {
                this.exchangeRateOfBook = value;
            }
        }

        /// <summary>
        /// Gets or sets the exchange type.
        /// </summary>
        [Description("The exchange type of the current currency. This to write to the invoice."), Browsable(false), Category("Editor properties"), DefaultValue(0)]
        public bool ExchangeType
        {
            get
            {
                return this.exchangeType;
            }

            set
            {
                this.exchangeType = value;
            }
        }

        /// <summary>
        /// Gets or sets the user defined 1.
        /// </summary>
        public object UserDefined1
        {
            get
            {
                return this.userDefined1;
            }

            set
            {
                this.userDefined1 = value;
            }
        }

        /// <summary>
        /// Gets or sets the user defined 2.
        /// </summary>
        public object UserDefined2
        {
            get
            {
                return this.userDefined2;
            }

            set
            {
                this.userDefined2 = value;
            }
        }

        /// <summary>
        /// Gets or sets the user defined 3.
        /// </summary>
        public object UserDefined3
        {
            get
            {
                return this.userDefined3;
            }

            set
            {
                this.userDefined3 = value;
            }
        }

        /// <summary>
        /// The on show.
        /// </summary>
        public virtual void OnShow()
        {
        }

        /// <summary>
        /// The on reset.
        /// </summary>
        protected virtual void OnReset()
        {
        }

        /// <summary>
        /// The on add.
        /// </summary>
        protected virtual void OnAdd()
        {
            this.NewChecked = true;
        }

        /// <summary>
        /// The on save.
        /// </summary>
        /// <returns>
        /// The on save.
        /// </returns>
        public virtual bool OnSave()
        {
            // The lister is repositioned to the saved record. The key column is MasterOrder when
            // the table has it, otherwise MasterNO. LocalFormLister and LocalTable must both be
            // set before saving.
            this.LocalFormLister.OnSetPosition(LocalTable.Columns.Contains("MasterOrder") ? "MasterOrder" : "MasterNO", this.SavedMasterOrder);
            return true;
        }

        /// <summary>
        /// The show message.
        /// </summary>
        /// <param name="row">
        /// The row.
        /// </param>
        /// <param name="pi_Result">
        /// The pi_ result.
        /// </param>
        /// <returns>
        /// The show message.
        /// </returns>
        public bool ShowMessage(DataRow row, int pi_Result)
        {
            // Only the result codes -1 and -3 count as failures. In those cases the row's edits
            // are undone, an error is shown, and true is returned. Any other code returns false
            // and leaves the row untouched.
            switch (pi_Result)
            {
                case -1:
                    row.RejectChanges();
                    MessageBox.Show(EZInstance.GetTextString(5), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                case -3:
                    row.RejectChanges();
                    MessageBox.Show(EZInstance.GetTextString(6), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The get edit title text.
        /// </summary>
        /// <returns>
        /// The get edit title text.
        /// </returns>
        private string GetEditTitleText()
        {
            return this.NewChecked ? this.AddTitleText : this.EditTitleText;
        }

        /// <summary>
        /// The on process key down.
        /// </summary>
        /// <param name="msg">
        /// The msg.
        /// </param>
        /// <param name="keyData">
        /// The key data.
        /// </param>
        /// <returns>
        /// The process cmd key.
        /// </returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2:
                    // F2 saves and then starts a new entry, but only while the Add button is
                    // enabled and both validation and save succeed. The key is consumed even when
                    // nothing happens.
                    if (toolStripAdd.Enabled && ValidateLastControl()&&OnSave())
                    {
                        this.OnAdd();
                        this.OnReset();
                    }

                    return true;
                case Keys.Escape:
                    this.Close();
                    return true;
                case Keys.Control | Keys.Enter:
                    // Ctrl+Enter saves and then closes. When validation or saving fails, the form
                    // stays open.
                    if (ValidateLastControl()&&OnSave())
                    {
                        this.Close();
                    }

                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// The on event of tool strip save click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnToolStripSaveClick(object sender, System.EventArgs e)
        {
            if (ValidateLastControl() && OnSave())
            {
                this.Close();
            }
        }

        /// <summary>
        /// The on event of tool strip add click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnToolStripAddClick(object sender, System.EventArgs e)
        {
            if (ValidateLastControl()&&OnSave())
            {
                // Unlike F2, this path does not check toolStripAdd.Enabled and sets NewChecked
                // directly instead of calling the overridable OnAdd.
                this.NewChecked = true;
                this.OnReset();
            }
        }

        /// <summary>
        /// The on event of tool strip close click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnToolStripCloseClick(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
