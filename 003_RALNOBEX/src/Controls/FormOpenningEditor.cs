/*
 * A base editor form for one DataRow of a table that belongs to a lister form. The Add, OK and
 * Cancel buttons and the F2, Escape and Ctrl+Enter keys all share one flow: validate the last
 * control, call the virtual OnSave, then close the form or switch to add mode. The base OnSave
 * only asks the lister to reposition on SavedMasterOrder. Setting LocalCurrentRow runs the OnShow
 * and OnReset hooks. The caption follows NewChecked, and setting TranCurrencyCode looks up the
 * book rate and type that ExchangeRate is derived from.
 */
using System;
using System.Windows.Forms;
using System.Data;
using NorvaVel;

namespace RALNOBEX.Controls
{

	/// <summary>
	/// The Child form as editor of the register form.
	/// </summary>
	public class FormOpenningEditor : FormControl
	{
		#region Components

		private System.ComponentModel.IContainer components = null;    
        private System.Windows.Forms.ToolStrip mToolStrip;
        private System.Windows.Forms.ToolStripButton mStripbtnAdd;
        private System.Windows.Forms.ToolStripSeparator mStripSeparator1;
        private System.Windows.Forms.ToolStripButton mStripbtnOK;
        private System.Windows.Forms.ToolStripSeparator mStripSeparator2;
        private System.Windows.Forms.ToolStripButton mStripbtnCancel;

		#endregion

		#region Fields

        private string editTitleText;    // Field of EditTitleText.
        private string addTitleText;     // Field of AddTitleText.
        /// <summary>
        /// False means an existing row is being edited. Its setter also refreshes the caption.
        /// </summary>
        private bool newChecked = false;    // Field of NewChecked.
        private FormOpenningLister ownerFormLister = null;	// Field of LocalformLister.
        private DataTable localTable = null;			// Field of LocalTable.
        private DataRow currentRow = null;			// Field of LocalCurrentRow.
        /// <summary>
        /// The key value passed to the lister's OnSetPosition after a save. It starts as an empty
        /// string, not null.
        /// </summary>
        private object _objSavedMasterOrder = string.Empty;		// Field of _objSavedMasterOrder.
        /// <summary>
        /// Starts at the default currency, which matches the rate of 1 and type of true below, so
        /// an editor in the default currency needs no rate lookup.
        /// </summary>
        private string _strTranCurrencyCode = EZInstance.DefaultCurrency;		// Field of _strTranCurrencyCode.
        private decimal _decExchangeRateOfBook = 1m;		// Field of _decExchangeRateOfBook.
        /// <summary>
        /// True makes ExchangeRate return the book rate as it is. False makes it return the
        /// reciprocal.
        /// </summary>
        private bool _boolExchangeType = true;		// Field of _boolExchangeType.
        /// <summary>
        /// Opaque values from the constructor. This class only stores and returns them.
        /// </summary>
        private object objUserDefined1;		// Field of objUserDefined1.
        private object objUserDefined2;		// Field of objUserDefined2.
        private object objUserDefined3;		// Field of objUserDefined3.

		#endregion

		#region Constructors and Destructor.

		/// <summary>
		/// Create a new FormOpenningEditor object.
		/// </summary>
        public FormOpenningEditor()
        {
            //
            // Windows Form Designer support
            //

            this.InitializeComponent();

            // Must run after InitializeComponent, because it writes tool tips on buttons that
            // InitializeComponent creates.
            this.InitializeForm();
        }
		
		/// <summary>
		/// Create a new FormOpenningEditor object.
		/// </summary>
        /// <param name="poUserDefined1">User defined object 1.</param>
        /// <param name="poUserDefined2">User defined object 2.</param>
        /// <param name="poUserDefined3">User defined object 3.</param>
        public FormOpenningEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3)
        {
            //
            // Windows Form Designer support
            //

            this.InitializeComponent();

            this.InitializeForm();

            // Assigned after the form is built. Nothing in this class reads them.
            this.UserDefined1 = poUserDefined1;
            this.UserDefined2 = poUserDefined2;
            this.UserDefined3 = poUserDefined3;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) 
			{
				// The guard lets Dispose run when no designer container was ever assigned.
				if(this.components != null)
				{
					this.components.Dispose();
				}
			}

            base.Dispose(disposing);
		}

        #endregion

        #region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpenningEditor));
            this.mToolStrip = new System.Windows.Forms.ToolStrip();
            this.mStripbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.mStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mStripbtnOK = new System.Windows.Forms.ToolStripButton();
            this.mStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mStripbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.mToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mToolStrip
            // 
            this.mToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mStripbtnAdd,
            this.mStripSeparator1,
            this.mStripbtnOK,
            this.mStripSeparator2,
            this.mStripbtnCancel});
            this.mToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mToolStrip.Name = "mToolStrip";
            this.mToolStrip.Size = new System.Drawing.Size(521, 25);
            this.mToolStrip.TabIndex = 0;
            this.mToolStrip.Text = "mToolStrip";
            // 
            // mStripbtnAdd
            // 
            this.mStripbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mStripbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("mStripbtnAdd.Image")));
            this.mStripbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mStripbtnAdd.Name = "mStripbtnAdd";
            this.mStripbtnAdd.Size = new System.Drawing.Size(23, 22);
            this.mStripbtnAdd.Text = "Add";
            this.mStripbtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mStripbtnAdd.ToolTipText = "Add";
            this.mStripbtnAdd.Click += new System.EventHandler(this.mStripbtnAdd_Click);
            // 
            // mStripSeparator1
            // 
            this.mStripSeparator1.Name = "mStripSeparator1";
            this.mStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mStripbtnOK
            // 
            this.mStripbtnOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mStripbtnOK.Image = global::RALNOBEX.Resources.editor_ok;
            this.mStripbtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mStripbtnOK.Name = "mStripbtnOK";
            this.mStripbtnOK.Size = new System.Drawing.Size(23, 22);
            this.mStripbtnOK.Text = "OK";
            this.mStripbtnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mStripbtnOK.ToolTipText = "OK";
            this.mStripbtnOK.Click += new System.EventHandler(this.mStripbtnOK_Click);
            // 
            // mStripSeparator2
            // 
            this.mStripSeparator2.Name = "mStripSeparator2";
            this.mStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // mStripbtnCancel
            // 
            this.mStripbtnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mStripbtnCancel.Image = global::RALNOBEX.Resources.editor_ex;
            this.mStripbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mStripbtnCancel.Name = "mStripbtnCancel";
            this.mStripbtnCancel.Size = new System.Drawing.Size(23, 22);
            this.mStripbtnCancel.Text = "Cancel";
            this.mStripbtnCancel.ToolTipText = "Cancel the changes and close.";
            this.mStripbtnCancel.Click += new System.EventHandler(this.mStripbtnCancel_Click);
            // 
            // FormOpenningEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(521, 183);
            this.Controls.Add(this.mToolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOpenningEditor";
            this.mToolStrip.ResumeLayout(false);
            this.mToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Tool bar button handler

		private void InitializeForm()
		{
            // Numeric text IDs replace the designer's fixed English tool tips with looked-up
            // strings.
            this.mStripbtnAdd.ToolTipText = RALNOBEX.EZInstance.GetTextString(256);
            this.mStripbtnOK.ToolTipText = RALNOBEX.EZInstance.GetTextString(258);
            this.mStripbtnCancel.ToolTipText = RALNOBEX.EZInstance.GetTextString(262);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The title text when editing.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Description("The title text when editing.")]
        [System.ComponentModel.Category("Editor properties")]
        public string EditTitleText
        {
            get { return this.editTitleText; }
            set { this.editTitleText = value; }
        }
		/// <summary>
		/// The title text when adding.
		/// </summary>
		[System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Description("The title text when adding.")]
        [System.ComponentModel.Category("Editor properties")]
        public string AddTitleText
        {
            get { return this.addTitleText; }
            // Sets the caption at once, whatever the value of NewChecked. The edit title only
            // appears when NewChecked is assigned.
            set { this.addTitleText = value; this.Text = value; }
        }
        /// <summary>
        /// Switch to the new input.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool NewChecked
        {
            get { return this.newChecked; }
            // Every assignment, even of the same value, recomputes the caption through TitleText.
            set { this.newChecked = value; this.Text = TitleText; }
        }
		/// <summary>
		/// The OwnerFormLister.
		/// </summary>
        [System.ComponentModel.Browsable(false)]
        public FormOpenningLister LocalFormLister
        {
            get { return this.ownerFormLister; }
            set { this.ownerFormLister = value; }
        }
		/// <summary>
		/// The LocalTable.
		/// </summary>
        [System.ComponentModel.Browsable(false)]
        public DataTable LocalTable
        {
            get { return this.localTable; }
            set { this.localTable = value; }
        }
		/// <summary>
		/// The LocalCurrentRow.
		/// </summary>
        [System.ComponentModel.Browsable(false)]
        public DataRow LocalCurrentRow
        {
            get { return this.currentRow; }
            set
            {
                this.currentRow = value;
                // OnShow runs only for a non-null row in the Unchanged state. Added, Modified or
                // Detached rows and null skip it, but OnReset always runs.
                if ((this.currentRow != null) && (this.currentRow.RowState == DataRowState.Unchanged))
                {
                    OnShow();
                }

                OnReset();
            }
        }
        /// <summary>
        /// The SavedMasterOrder property indicating where is the master table.
        /// </summary>
        public object SavedMasterOrder
        {
            get { return _objSavedMasterOrder; }
            set
            {
                // The comparison is by object reference, so boxed values that are equal but
                // distinct are still reassigned.
                if (this._objSavedMasterOrder != value)
                {
                    this._objSavedMasterOrder = value;
                }
            }
        }
        /// <summary>
        /// The transaction currency code of current invoice.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Editor properties")]
        [System.ComponentModel.Description("The transaction currency code of current invoice.")]
        [System.ComponentModel.DefaultValue("")]
        public string TranCurrencyCode
        {
            get { return this._strTranCurrencyCode; }
            set
            {
                // The lookup runs only when the code changes. Assigning the same code again keeps
                // the current rate and type.
                if (this._strTranCurrencyCode != value)
                {
                    this._strTranCurrencyCode = value;

                    // A null or empty code, or the default currency, resets the rate to 1 and the
                    // type to true without any lookup.
                    if (string.IsNullOrEmpty(this.TranCurrencyCode) || (EZInstance.DefaultCurrency == this._strTranCurrencyCode))
                    {
                        this.ExchangeRateOfBook = 1m;
                        this.ExchangeType = true;
                    }
                    else
                    {
                        EZInvoiceLibDataAccess eidLibAccess = new NorvaVel.EZInvoiceLibDataAccess();
                        bool boolIsAmount = true;
                        // boolIsAmount starts as true and is passed by ref, so the lookup can
                        // change the exchange type it reports.
                        decimal decExc = eidLibAccess.ExchangeRate(this.TranCurrencyCode as string, ref boolIsAmount, DBNull.Value);

                        ExchangeType = boolIsAmount;
                        // A rate of 0 from the lookup is stored as 1, so ExchangeRate's reciprocal
                        // never divides by zero for a looked-up rate.
                        ExchangeRateOfBook = decExc == 0m ? 1m : decExc;
                    }
                }
            }
        }
        /// <summary>
        /// The exchange rate of the current currency. This to calculate the invoice amount.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Category("Editor properties")]
        [System.ComponentModel.Description("The exchange rate of the current currency. This to calculate the invoice amount.")]
        [System.ComponentModel.Browsable(false)]
        public decimal ExchangeRate
        {
            get
            {
                // Example: with a book rate of 4, a type of true gives 4 and a type of false gives
                // 0.25.
                if (ExchangeType)
                {
                    return this.ExchangeRateOfBook;
                }

                // Needs ExchangeRateOfBook to be nonzero, because its setter accepts 0 and decimal
                // division by zero throws.
                return 1m / this.ExchangeRateOfBook;
            }
        }
        /// <summary>
        /// The exchange rate of the current currency. This to write to the invoice.
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.Category("Editor properties")]
        [System.ComponentModel.Description("The exchange rate of the current currency. This to write to the invoice.")]
        [System.ComponentModel.Browsable(false)]
        public decimal ExchangeRateOfBook
        {
            get { return this._decExchangeRateOfBook; }
            set { this._decExchangeRateOfBook = value; }
        }
        /// <summary>
        /// The exchange type of the current currency. This to write to the invoice.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Category("Editor properties")]
        [System.ComponentModel.Description("The exchange type of the current currency. This to write to the invoice.")]
        [System.ComponentModel.Browsable(false)]
        public bool ExchangeType
        {
            get { return this._boolExchangeType; }
            set { this._boolExchangeType = value; }
        }
        /// <summary>
        /// Get or set the user defined 1st object.
        /// </summary>
        public Object UserDefined1
        {
            get { return this.objUserDefined1; }
            set { this.objUserDefined1 = value; }
        }
        /// <summary>
        /// Get or set the user defined 2nd object.
        /// </summary>
        public Object UserDefined2
        {
            get { return this.objUserDefined2; }
            set { this.objUserDefined2 = value; }
        }
        /// <summary>
        /// Get or set the user defined 3rd object.
        /// </summary>
        public Object UserDefined3
        {
            get { return this.objUserDefined3; }
            set { this.objUserDefined3 = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Raise the Show event.
        /// </summary>
        public virtual void OnShow()
        {
            // Nothing here.
        }
		/// <summary>
        /// Raise the Reset event.
		/// </summary>
        protected virtual void OnReset()
        {
            // Nothing here.
        }
		/// <summary>
        /// Raise the Add event.
		/// </summary>
        protected virtual void OnAdd()
        {
            // The base add only switches to add mode, which changes the caption to AddTitleText.
            this.NewChecked = true;
        }
		/// <summary>
        /// Raise the Save event. 
		/// </summary>
        public virtual bool OnSave()
        {
            // Needs LocalTable and LocalFormLister to be set. It positions on "ID" when that
            // column exists, otherwise on "InvoiceNumber", and then reports success.
            if (this.LocalTable.Columns.Contains("ID"))
                this.LocalFormLister.OnSetPosition("ID", this.SavedMasterOrder);
            else
                this.LocalFormLister.OnSetPosition("InvoiceNumber", this.SavedMasterOrder);

            return true;
        }

        /// <summary>
		/// Show the messages by the result.
		/// </summary>
		/// <param name="row">The current row.</param>
        /// <param name="pi_Result">The server side result.</param>
        /// <returns>Is do by message process .</returns>
        public bool ShowMessage(DataRow row, int pi_Result)
        {
            // Codes -1 and -3 undo the row's edits, show an error and return true. Any other code
            // returns false, so the caller handles it.
            switch (pi_Result)
            {
                case -1:
                    // RejectChanges restores the row's last accepted values before the user sees
                    // the error.
                    row.RejectChanges();
                    MessageBox.Show(EZInstance.GetTextString(5), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                case -3:
                    row.RejectChanges();
                    MessageBox.Show(EZInstance.GetTextString(6), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Get the title text depence on value of the Boolean property NewChecked.
        /// </summary>
        private string TitleText
        {
            get
            {
                // When NewChecked is false the edit title is used, and when it is true the add
                // title.
                if (!this.NewChecked)
                    return this.EditTitleText;
                else
                    return this.AddTitleText;
            }
        }
        #endregion

        #region Events

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData includes the modifier keys, so Keys.F2 matches only a plain F2, and
            // Ctrl+Enter needs the combined value.
            Keys keyCode = keyData; //The key to press.
            switch (keyCode)
            {
                case Keys.F2:
                    // Unlike the Add button, F2 also requires the Add button to be enabled.
                    // Short-circuit order means nothing is saved if validation fails, and add mode
                    // starts only after a successful save. The key counts as handled even when
                    // nothing happens.
                    if (this.mStripbtnAdd.Enabled && base.ValidateLastControl() && this.OnSave())
                    {
                        this.OnAdd();
                        this.OnReset();
                    }
                    return true;
                case Keys.Escape:
                    // Escape closes the form without saving, the same as Cancel.
                    this.Close();
                    return true;
                case Keys.Control | Keys.Enter:
                    if (base.ValidateLastControl() && this.OnSave())
                        this.Close();
                    return true;
                default:
                    // All other keys keep their normal handling in the base class.
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        } // End ProcessCmdKey

        /// <summary>
        /// The form closes only when validation and OnSave both succeed. Otherwise it stays open
        /// with the edits in place.
        /// </summary>
        private void mStripbtnOK_Click(object sender, System.EventArgs e)
        {
            if (base.ValidateLastControl() && this.OnSave())
                this.Close();
        }

        private void mStripbtnAdd_Click(object sender, System.EventArgs e)
        {
            if (base.ValidateLastControl() && this.OnSave())
            {
                // Sets NewChecked directly instead of calling OnAdd, so an override of OnAdd runs
                // for F2 but not for this button.
                this.NewChecked = true;
                this.OnReset();
            }
        }

        private void mStripbtnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without calling OnSave. Pending edits to the current row are not rejected
            // here.
            this.Close();
        }

        #endregion
    }
}
