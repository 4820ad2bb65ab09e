/*
 * Provides a WinForms editor for one record of a list table, built on FormListEditor. OnShow
 * copies columns of LocalCurrentRow into the controls, and OnReset prefills a new record. OnSave
 * validates the input, writes the controls back into a new or existing DataRow, optionally pushes
 * the row to an external invoice service, and stores it through DmDtDataAccess. The column keys
 * read in OnShow and written in OnSave must stay paired control by control. The double-click
 * handler sets pictureFileName and pictureChanged, and OnSave uses both after the row is stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using RALNOBEX.Controls;
using NorvaVel;
using E_Invoice_VNPT_API.Models;
using RALNOBEX.Tools.ReceiveEasyInvoice;
using RALNOBEX.Invoices;
using ez = NorvaVel.NorvaVel;
using u = NorvaVel.EZUtility;
using c = RALNOBEX.Lists.FormDmDtEditorResources;
using ae = NorvaVel.aa.aaE;

namespace RALNOBEX.Lists
{
	/// <summary>
	/// Editor form driven by LocalFormLister, which supplies the table name, key field and parent
	/// row used for pictures and group defaults.
	/// </summary>
	public class FormDmDtEditor : FormListEditor
	{
		/// <summary>
		/// Path picked in the picture dialog; it is empty when the dialog is cancelled, and it is
		/// passed to SetPicture on save.
		/// </summary>
		private string pictureFileName;
		/// <summary>
		/// Set on every picture double-click, whether or not a file is picked, and cleared at the
		/// end of OnSave.
		/// </summary>
		private bool pictureChanged;
		private IContainer components;
		private TextControl txtCode;
		private LabelControl lblCode;
		private TextControl txtLocalName;
		private LabelControl lblName;
		private TextOption txtOption2;
		private LabelControl lblOption2;
		private LabelControl lblOption1;
		private TextOption txtOption1;
		private LabelControl lblGroup;
		private TextSearch txtGroupCode;
		private Panel pnlPicture;
		private PictureBox picPicture;
		private TextControl txtGroupName;
		private LabelControl lblOption2Hint;
		private LabelControl lblOption1Hint;
		private GBoxControl grpLocal;
		private TextControl txtLocalLine3;
		private LabelControl lblLine3;
		private TextControl txtLocalLine2;
		private LabelControl lblLine2;
		private TextControl txtRow1Left;
		private LabelControl lblRow1Left;
		private GBoxControl grpForeign;
		private TextControl txtForeignLine3;
		private TextControl txtForeignLine2;
		private TextControl txtForeignName;
		private LabelControl lblRow1Right;
		private TextControl txtRow1Right;
		private LabelControl lblRow2Left;
		private LabelControl lblRow1Middle;
		private TextControl txtRow2Left;
		private TextControl txtRow1Middle;
		private LabelControl lblRow3Left;
		private TextControl txtRow3Left;
		private TextControl txtRow2Wide;
		private LabelControl lblRow2Wide;
		private TextControl txtRow3Middle;
		private LabelControl lblRow3Middle;
		private TextControl txtTaxCode;
		private LabelControl lblTaxCode;
		private TextNumeric txtAmount;
		private LabelControl lblAmount;
		private LabelControl lblCount;
		private TextNumeric txtCount;
		private TextControl txtRow3Right;
		private LabelControl lblRow3Right;
		private TextControl txtRow4Middle;
		private LabelControl lblRow4Right;
		private LabelControl lblRow4Middle;
		private TextControl txtRow4Right;
		private TextControl txtRow4Left;
		private LabelControl lblRow4Left;
		
		/// <summary>
		/// The titles from text IDs 1028 and 1029 replace the AddTitleText and EditTitleText values
		/// set by InitializeComponent, because they are assigned after it runs.
		/// </summary>
		public FormDmDtEditor()
		{
			InitializeComponent();
			this.AddTitleText = EZInstance.GetTextString(1028);
			this.EditTitleText = EZInstance.GetTextString(1029);
		}

		/// <summary>
		/// The tax-code button is attached before base.OnLoad, so it is already on txtTaxCode when
		/// the base load logic runs.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			AddButtonMST taxCodeButton = new AddButtonMST();
			taxCodeButton.AddButtonToTextbox(txtTaxCode, null);
			
			base.OnLoad(e);
		}

		/// <summary>
		/// Each control reads the same column key that OnSave writes back, so adding a field means
		/// adding it in both places with the same key.
		/// </summary>
		public override void OnShow()
		{
			this.txtCode.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796289932)];
			this.txtLocalName.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796308065)];
			this.txtForeignName.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255665)];
			this.txtLocalLine2.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796327857)];
			this.txtForeignLine2.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255618)];
			this.txtLocalLine3.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796327837)];
			this.txtForeignLine3.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255634)];
			this.txtRow1Left.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796308017)];
			this.txtRow1Middle.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255714)];
			this.txtRow1Right.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796327212)];
			this.txtRow2Left.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796286952)];
			this.txtRow3Left.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255726)];
			this.txtRow2Wide.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255738)];
			this.txtRow3Middle.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255685)];
			this.txtRow3Right.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255700)];
			this.txtTaxCode.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796287028)];
			this.txtRow4Left.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255711)];
			this.txtRow4Middle.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255536)];
			this.txtRow4Right.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255549)];
			this.txtOption1.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255502)];
			this.txtOption2.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796315767)];
			this.txtAmount.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796330029)];
			this.txtCount.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796315332)];
			this.txtGroupCode.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255516)];
			this.txtGroupName.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796255593)];
			this.txtMa_Loai1.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796284275)];
			this.txtMa_Loai2.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796284228)];
			this.txtMa_Loai3.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796284241)];
			
			// The picture is looked up by table name, key field and the row's key value; a null
			// result keeps the default image set in InitializeComponent.
			Bitmap picture = NorvaVel.NorvaVel.GetPicture(this.LocalFormLister.LocalTableName, this.LocalFormLister.LocalKeyField, this.LocalCurrentRow[this.LocalFormLister.LocalKeyField], StringDecryptor.Get(-1796322936), StringDecryptor.Get(-1796322887));
			if(picture != null)
			{
				this.picPicture.BackgroundImage = (Image) picture;
			}
			
			base.OnShow();
		}

		/// <summary>
		/// Handles two cases for new records before the base reset runs.
		/// </summary>
		protected override void OnReset()
		{
			// A new record with no current row but a selected parent row inherits the parent's key
			// value as group code and the parent's name column as group name.
			if(this.NewChecked && this.LocalCurrentRow == null && this.LocalFormLister.ParentCurrentRow != null)
			{
				this.txtGroupCode.Text = this.LocalFormLister.ParentCurrentRow[this.LocalFormLister.ParentFieldName].ToString();
				this.txtGroupName.Text = this.LocalFormLister.ParentCurrentRow[StringDecryptor.Get(-1796255593)].ToString();
			}
			
			// A new record that still has a current row gets a fresh code derived from that row's
			// code, limited to 32 characters to match txtCode.MaxLength.
			if(this.NewChecked && this.LocalCurrentRow != null)
			{
				this.txtCode.Value = ez.NewDictionaryCode(StringDecryptor.Get(-1796308008), StringDecryptor.Get(-1796255609), 32, this.LocalCurrentRow[StringDecryptor.Get(-1796289932)]);
			}
			
			base.OnReset();
		}

		private void picPicture_DoubleClick(object sender, EventArgs e)
		{
			this.pictureChanged = true;
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.InitialDirectory = string.Empty;
			dialog.Filter = StringDecryptor.Get(-1796255557);
			dialog.CheckFileExists = true;
			dialog.ShowDialog();
			this.pictureFileName = dialog.FileName;
			// FileName is empty when the dialog is cancelled, so the default image is restored
			// instead of loading a file.
			if(this.pictureFileName.Equals(string.Empty) == false)
				this.picPicture.BackgroundImage = (Image) new Bitmap(this.pictureFileName);
			else
				this.picPicture.BackgroundImage = (Image)(c.cz());
		}

		/// <summary>
		/// Override OnSave, adding additional functions to save all modification to the database.
		/// </summary>
		public override bool OnSave()
		{
			// Checks run in this order: code, name, group code, tax code. The first failure shows
			// its message and returns false before any row is touched.
			if(string.IsNullOrEmpty(this.txtCode.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			else if(string.IsNullOrEmpty(this.txtLocalName.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(89), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			else if(string.IsNullOrEmpty(this.txtGroupCode.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(90), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			else if(!EZInstance.TaxCodeValidate(this.txtTaxCode.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(83), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			
			// A new row comes from LocalTable.NewRow but is added only after a successful save. In
			// edit mode, the current row is modified in place, even if a later step returns false.
			DataRow row;
			if(this.NewChecked)
				row = this.LocalTable.NewRow();
			else
				row = this.LocalCurrentRow;
			
			row[StringDecryptor.Get(-1796289932)] = this.txtCode.Value;
			row[StringDecryptor.Get(-1796308065)] = this.txtLocalName.Value;
			row[StringDecryptor.Get(-1796255665)] = this.txtForeignName.Value;
			row[StringDecryptor.Get(-1796327857)] = this.txtLocalLine2.Value;
			row[StringDecryptor.Get(-1796255618)] = this.txtForeignLine2.Value;
			row[StringDecryptor.Get(-1796327837)] = this.txtLocalLine3.Value;
			row[StringDecryptor.Get(-1796255634)] = this.txtForeignLine3.Value;
			row[StringDecryptor.Get(-1796308017)] = this.txtRow1Left.Value;
			row[StringDecryptor.Get(-1796255714)] = this.txtRow1Middle.Value;
			row[StringDecryptor.Get(-1796327212)] = this.txtRow1Right.Value;
			row[StringDecryptor.Get(-1796286952)] = this.txtRow2Left.Value;
			row[StringDecryptor.Get(-1796255726)] = this.txtRow3Left.Value;
			row[StringDecryptor.Get(-1796255738)] = this.txtRow2Wide.Value;
			row[StringDecryptor.Get(-1796255685)] = this.txtRow3Middle.Value;
			row[StringDecryptor.Get(-1796255700)] = this.txtRow3Right.Value;
			row[StringDecryptor.Get(-1796287028)] = this.txtTaxCode.Value;
			row[StringDecryptor.Get(-1796255711)] = this.txtRow4Left.Value;
			row[StringDecryptor.Get(-1796255536)] = this.txtRow4Middle.Value;
			row[StringDecryptor.Get(-1796255549)] = this.txtRow4Right.Value;
			row[StringDecryptor.Get(-1796255502)] = this.txtOption1.Value;
			row[StringDecryptor.Get(-1796315767)] = this.txtOption2.Value;
			row[StringDecryptor.Get(-1796330029)] = this.txtAmount.Value;
			row[StringDecryptor.Get(-1796315332)] = this.txtCount.Value;
			row[StringDecryptor.Get(-1796255516)] = this.txtGroupCode.Value;
			row[StringDecryptor.Get(-1796255593)] = this.txtGroupName.Value;
			row[StringDecryptor.Get(-1796284275)] = this.txtMa_Loai1.Value;
			row[StringDecryptor.Get(-1796284228)] = this.txtMa_Loai2.Value;
			row[StringDecryptor.Get(-1796284241)] = this.txtMa_Loai3.Value;
			
			// Only when InvoiceTypePrinted is 3, InvoiceTokenOrHsm is 1 and TVANCode matches is
			// the row sent through UpdateCus. A failure aborts before the database save, and an
			// empty message means no dialog is shown.
			if(EZInstance.InvoiceTypePrinted == 3 && EZInstance.InvoiceTokenOrHsm == 1)
			{
				string message = string.Empty;
				if(EZInstance.TVANCode == StringDecryptor.Get(-1796291305))
				{
					if(!VNPTInvoiceHSM.UpdateCus(row, out message))
					{
						if(!string.IsNullOrEmpty(message))
							MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
						
						return false;
					}
				}
			}
			
			DmDtDataAccess dataAccess = new DmDtDataAccess();
			// A true result from ShowMessage on the SaveRow outcome is treated as a failed save.
			if(this.ShowMessage(row, dataAccess.SaveRow(this.NewChecked, row)))
				return false;
			
			if(this.NewChecked)
				this.LocalTable.Rows.Add(row);
			
			this.LocalCurrentRow = row;
			// Accepting changes on the whole table leaves every row unchanged after the save.
			this.LocalTable.AcceptChanges();
			
			// The picture is stored after the row is saved, so it is keyed by the row's final key
			// value.
			if(this.pictureChanged)
				ez.SetPicture(this.LocalFormLister.LocalTableName, this.LocalFormLister.LocalKeyField, this.LocalCurrentRow[this.LocalFormLister.LocalKeyField], StringDecryptor.Get(-1796322936), StringDecryptor.Get(-1796322887), this.pictureFileName);
			this.pictureChanged = false;
			
			this.txtCode.Focus();
			
			return base.OnSave();
		}

		/// <summary>
		/// An invalid format cancels the focus change. For a valid code, the invalid tax-code table
		/// is queried, and if it has rows and the user answers Yes, focus stays and a non-modal
		/// list window opens with those rows. Answering No, or an empty result, lets focus leave.
		/// </summary>
		private void txtTaxCode_Validating(object sender, CancelEventArgs e)
		{
			if(!EZInstance.TaxCodeValidate(this.txtTaxCode.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(83), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				e.Cancel = true;
				return;
			}
			
			CTVATDataAccess vatDataAccess = new CTVATDataAccess();
			DataTable invalidTable = vatDataAccess.GetInvalidTaxCodeTable(this.txtTaxCode.Value, DBNull.Value);
			
			if(invalidTable.Rows.Count > 0 && MessageBox.Show(EZInstance.GetTextString(84), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				e.Cancel = true;
				Invoices.FormTaxCodeList taxCodeList = new Invoices.FormTaxCodeList(true, invalidTable);
				taxCodeList.Show();
			}
			else
				e.Cancel = false;
		}
		
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose, not during
			// finalization.
			if(disposing)
			{
				if(this.components != null)
					this.components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Builds the layout. Local and foreign text boxes point at each other through
		/// TargetTranslatorTextBox, with TranslatorReversed on the foreign side. txtGroupCode shows
		/// the looked-up name in txtGroupName. Calling SetChildIndex(…, 0) in sequence moves each
		/// control to the front in turn, so the last one called ends up at index 0.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDmDtEditor));
			this.txtCode = new RALNOBEX.Controls.TextControl();
			this.lblCode = new RALNOBEX.Controls.LabelControl();
			this.txtLocalName = new RALNOBEX.Controls.TextControl();
			this.txtForeignName = new RALNOBEX.Controls.TextControl();
			this.lblName = new RALNOBEX.Controls.LabelControl();
			this.txtOption2 = new RALNOBEX.Controls.TextOption();
			this.lblOption2 = new RALNOBEX.Controls.LabelControl();
			this.lblOption1 = new RALNOBEX.Controls.LabelControl();
			this.txtOption1 = new RALNOBEX.Controls.TextOption();
			this.lblGroup = new RALNOBEX.Controls.LabelControl();
			this.txtGroupCode = new RALNOBEX.Controls.TextSearch();
			this.txtGroupName = new RALNOBEX.Controls.TextControl();
			this.pnlPicture = new System.Windows.Forms.Panel();
			this.picPicture = new System.Windows.Forms.PictureBox();
			this.lblOption2Hint = new RALNOBEX.Controls.LabelControl();
			this.lblOption1Hint = new RALNOBEX.Controls.LabelControl();
			this.grpLocal = new RALNOBEX.Controls.GBoxControl();
			this.txtLocalLine3 = new RALNOBEX.Controls.TextControl();
			this.txtForeignLine3 = new RALNOBEX.Controls.TextControl();
			this.txtLocalLine2 = new RALNOBEX.Controls.TextControl();
			this.txtForeignLine2 = new RALNOBEX.Controls.TextControl();
			this.lblLine2 = new RALNOBEX.Controls.LabelControl();
			this.lblLine3 = new RALNOBEX.Controls.LabelControl();
			this.txtRow1Left = new RALNOBEX.Controls.TextControl();
			this.lblRow1Left = new RALNOBEX.Controls.LabelControl();
			this.grpForeign = new RALNOBEX.Controls.GBoxControl();
			this.lblRow1Right = new RALNOBEX.Controls.LabelControl();
			this.txtRow1Right = new RALNOBEX.Controls.TextControl();
			this.lblRow2Left = new RALNOBEX.Controls.LabelControl();
			this.lblRow1Middle = new RALNOBEX.Controls.LabelControl();
			this.txtRow2Left = new RALNOBEX.Controls.TextControl();
			this.txtRow1Middle = new RALNOBEX.Controls.TextControl();
			this.lblRow3Left = new RALNOBEX.Controls.LabelControl();
			this.txtRow3Left = new RALNOBEX.Controls.TextControl();
			this.txtRow2Wide = new RALNOBEX.Controls.TextControl();
			this.lblRow2Wide = new RALNOBEX.Controls.LabelControl();
			this.txtRow3Middle = new RALNOBEX.Controls.TextControl();
			this.lblRow3Middle = new RALNOBEX.Controls.LabelControl();
			this.txtTaxCode = new RALNOBEX.Controls.TextControl();
			this.lblTaxCode = new RALNOBEX.Controls.LabelControl();
			this.txtAmount = new RALNOBEX.Controls.TextNumeric();
			this.lblAmount = new RALNOBEX.Controls.LabelControl();
			this.lblCount = new RALNOBEX.Controls.LabelControl();
			this.txtCount = new RALNOBEX.Controls.TextNumeric();
			this.txtRow3Right = new RALNOBEX.Controls.TextControl();
			this.lblRow3Right = new RALNOBEX.Controls.LabelControl();
			this.txtRow4Middle = new RALNOBEX.Controls.TextControl();
			this.lblRow4Right = new RALNOBEX.Controls.LabelControl();
			this.lblRow4Middle = new RALNOBEX.Controls.LabelControl();
			this.txtRow4Right = new RALNOBEX.Controls.TextControl();
			this.txtRow4Left = new RALNOBEX.Controls.TextControl();
			this.lblRow4Left = new RALNOBEX.Controls.LabelControl();
			this.pnlPicture.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picPicture)).BeginInit();
			this.grpLocal.SuspendLayout();
			this.grpForeign.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.FirstFilter = StringDecryptor.Get(-1796255267);
			this.txtMa_Loai3.Location = new System.Drawing.Point(590, 518);
			this.txtMa_Loai3.Size = new System.Drawing.Size(232, 20);
			this.txtMa_Loai3.TabIndex = 22;
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.FirstFilter = StringDecryptor.Get(-1796255288);
			this.txtMa_Loai2.Location = new System.Drawing.Point(357, 518);
			this.txtMa_Loai2.Size = new System.Drawing.Size(231, 20);
			this.txtMa_Loai2.TabIndex = 21;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.FirstFilter = StringDecryptor.Get(-1796255241);
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 518);
			this.txtMa_Loai1.Size = new System.Drawing.Size(232, 20);
			this.txtMa_Loai1.TabIndex = 20;
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 514);
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			// 
			// txtCode
			// 
			this.txtCode.CharacterCasing = CharacterCasing.Upper;
			this.txtCode.DisabledForeColor = Color.Empty;
			this.txtCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtCode.Location = new System.Drawing.Point(123, 35);
			this.txtCode.MaxLength = 32;
			this.txtCode.Name = StringDecryptor.Get(-1796328300);
			this.txtCode.OldValue = null;
			this.txtCode.Size = new System.Drawing.Size(100, 20);
			this.txtCode.TabIndex = 0;
			this.txtCode.TargetTranslatorTextBox = null;
			this.txtCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtCode.Value = resources.GetObject(StringDecryptor.Get(-1796328313));
			// 
			// lblCode
			// 
			this.lblCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblCode.Location = new System.Drawing.Point(12, 31);
			this.lblCode.Name = StringDecryptor.Get(-1796328283);
			this.lblCode.Size = new System.Drawing.Size(92, 28);
			this.lblCode.TabIndex = 0;
			this.lblCode.Text = StringDecryptor.Get(-1796220308);
			this.lblCode.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCode.TextStringID = 427;
			// 
			// txtLocalName
			// 
			this.txtLocalName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtLocalName.ButtonTranslatorIsShowed = true;
			this.txtLocalName.DisabledForeColor = Color.Empty;
			this.txtLocalName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtLocalName.Location = new System.Drawing.Point(6, 26);
			this.txtLocalName.MaxLength = 128;
			this.txtLocalName.Name = StringDecryptor.Get(-1796279499);
			this.txtLocalName.OldValue = null;
			this.txtLocalName.Size = new System.Drawing.Size(336, 20);
			this.txtLocalName.TabIndex = 0;
			this.txtLocalName.TargetTranslatorTextBox = txtForeignName;
			this.txtLocalName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtLocalName.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtLocalName.Value = resources.GetObject(StringDecryptor.Get(-1796279515));
			// 
			// txtForeignName
			// 
			this.txtForeignName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtForeignName.ButtonTranslatorIsShowed = true;
			this.txtForeignName.DisabledForeColor = Color.Empty;
			this.txtForeignName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtForeignName.Location = new System.Drawing.Point(6, 26);
			this.txtForeignName.MaxLength = 128;
			this.txtForeignName.Name = StringDecryptor.Get(-1796255262);
			this.txtForeignName.OldValue = null;
			this.txtForeignName.Size = new System.Drawing.Size(336, 20);
			this.txtForeignName.TabIndex = 0;
			this.txtForeignName.TargetTranslatorTextBox = txtLocalName;
			this.txtForeignName.TranslatorReversed = true;
			this.txtForeignName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtForeignName.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtForeignName.Value = resources.GetObject(StringDecryptor.Get(-1796255344));
			// 
			// lblName
			// 
			this.lblName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblName.Location = new System.Drawing.Point(12, 86);
			this.lblName.Name = StringDecryptor.Get(-1796279345);
			this.lblName.Size = new System.Drawing.Size(92, 28);
			this.lblName.TabIndex = 2;
			this.lblName.Text = StringDecryptor.Get(-1796230172);
			this.lblName.TextAlign = ContentAlignment.MiddleLeft;
			this.lblName.TextStringID = 566;
			// 
			// txtOption2
			// 
			this.txtOption2.CharacterCasing = CharacterCasing.Upper;
			this.txtOption2.DisabledForeColor = Color.Empty;
			this.txtOption2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtOption2.InputMask = StringDecryptor.Get(-1796255304);
			this.txtOption2.Location = new System.Drawing.Point(123, 390);
			this.txtOption2.Name = StringDecryptor.Get(-1796255316);
			this.txtOption2.OldValue = null;
			this.txtOption2.Size = new System.Drawing.Size(23, 20);
			this.txtOption2.TabIndex = 16;
			this.txtOption2.TargetTranslatorTextBox = null;
			this.txtOption2.Text = StringDecryptor.Get(-1796290526);
			this.txtOption2.TextAlign = HorizontalAlignment.Center;
			this.txtOption2.Value = StringDecryptor.Get(-1796290526);
			// 
			// lblOption2
			// 
			this.lblOption2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblOption2.Location = new System.Drawing.Point(12, 386);
			this.lblOption2.Name = StringDecryptor.Get(-1796252067);
			this.lblOption2.Size = new System.Drawing.Size(92, 28);
			this.lblOption2.TabIndex = 4;
			this.lblOption2.Text = StringDecryptor.Get(-1796252086);
			this.lblOption2.TextAlign = ContentAlignment.MiddleLeft;
			this.lblOption2.TextStringID = 1037;
			// 
			// lblOption1
			// 
			this.lblOption1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblOption1.Location = new System.Drawing.Point(12, 354);
			this.lblOption1.Name = StringDecryptor.Get(-1796252055);
			this.lblOption1.Size = new System.Drawing.Size(92, 28);
			this.lblOption1.TabIndex = 4;
			this.lblOption1.Text = StringDecryptor.Get(-1796252138);
			this.lblOption1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblOption1.TextStringID = 1035;
			// 
			// txtOption1
			// 
			this.txtOption1.CharacterCasing = CharacterCasing.Upper;
			this.txtOption1.DisabledForeColor = Color.Empty;
			this.txtOption1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtOption1.InputMask = StringDecryptor.Get(-1796227609);
			this.txtOption1.Location = new System.Drawing.Point(123, 358);
			this.txtOption1.Name = StringDecryptor.Get(-1796252115);
			this.txtOption1.OldValue = null;
			this.txtOption1.Size = new System.Drawing.Size(23, 20);
			this.txtOption1.TabIndex = 15;
			this.txtOption1.TargetTranslatorTextBox = null;
			this.txtOption1.Text = StringDecryptor.Get(-1796291065);
			this.txtOption1.TextAlign = HorizontalAlignment.Center;
			this.txtOption1.Value = StringDecryptor.Get(-1796291065);
			// 
			// lblGroup
			// 
			this.lblGroup.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblGroup.Location = new System.Drawing.Point(12, 482);
			this.lblGroup.Name = StringDecryptor.Get(-1796251942);
			this.lblGroup.Size = new System.Drawing.Size(92, 28);
			this.lblGroup.TabIndex = 4;
			this.lblGroup.Text = StringDecryptor.Get(-1796251960);
			this.lblGroup.TextAlign = ContentAlignment.MiddleLeft;
			this.lblGroup.TextStringID = 1040;
			// 
			// txtGroupCode
			// 
			this.txtGroupCode.CharacterCasing = CharacterCasing.Upper;
			this.txtGroupCode.DisabledForeColor = Color.Empty;
			this.txtGroupCode.FieldDisplay = StringDecryptor.Get(-1796255593);
			this.txtGroupCode.FieldName = string.Empty;
			this.txtGroupCode.FirstFilter = StringDecryptor.Get(-1796251929);
			this.txtGroupCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtGroupCode.Location = new System.Drawing.Point(123, 486);
			this.txtGroupCode.MaxLength = 32;
			this.txtGroupCode.Name = StringDecryptor.Get(-1796252018);
			this.txtGroupCode.OldValue = null;
			this.txtGroupCode.Size = new System.Drawing.Size(100, 20);
			this.txtGroupCode.TabIndex = 19;
			this.txtGroupCode.TableName = StringDecryptor.Get(-1796298605);
			this.txtGroupCode.TargetTranslatorTextBox = null;
			this.txtGroupCode.TextDisplay = txtGroupName;
			this.txtGroupCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtGroupCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtGroupCode.Value = resources.GetObject(StringDecryptor.Get(-1796251972));
			// 
			// txtGroupName
			// 
			this.txtGroupName.BackColor = SystemColors.Control;
			this.txtGroupName.BorderStyle = BorderStyle.None;
			this.txtGroupName.Enabled = false;
			this.txtGroupName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtGroupName.ForeColor = Color.Blue;
			this.txtGroupName.Location = new System.Drawing.Point(229, 489);
			this.txtGroupName.Name = StringDecryptor.Get(-1796251996);
			this.txtGroupName.OldValue = null;
			this.txtGroupName.Size = new System.Drawing.Size(347, 13);
			this.txtGroupName.TabIndex = 13;
			this.txtGroupName.TargetTranslatorTextBox = null;
			this.txtGroupName.Value = resources.GetObject(StringDecryptor.Get(-1796251821));
			// 
			// pnlPicture
			// 
			this.pnlPicture.BackColor = SystemColors.Desktop;
			this.pnlPicture.BorderStyle = BorderStyle.Fixed3D;
			this.pnlPicture.Controls.Add(this.picPicture);
			this.pnlPicture.Location = new System.Drawing.Point(594, 320);
			this.pnlPicture.Name = StringDecryptor.Get(-1796251784);
			this.pnlPicture.Size = new System.Drawing.Size(227, 193);
			this.pnlPicture.TabIndex = 12;
			// 
			// picPicture
			// 
			this.picPicture.BackgroundImage = (Image)(c.cz());
			this.picPicture.BackgroundImageLayout = ImageLayout.Stretch;
			this.picPicture.Location = new System.Drawing.Point(3, 3);
			this.picPicture.Name = StringDecryptor.Get(-1796251799);
			this.picPicture.Size = new System.Drawing.Size(217, 183);
			this.picPicture.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picPicture.TabIndex = 0;
			this.picPicture.TabStop = false;
			this.picPicture.DoubleClick += new EventHandler(picPicture_DoubleClick);
			// 
			// lblOption2Hint
			// 
			this.lblOption2Hint.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblOption2Hint.ForeColor = Color.Blue;
			this.lblOption2Hint.Location = new System.Drawing.Point(152, 386);
			this.lblOption2Hint.Name = StringDecryptor.Get(-1796251882);
			this.lblOption2Hint.Size = new System.Drawing.Size(191, 28);
			this.lblOption2Hint.TabIndex = 33;
			this.lblOption2Hint.Text = StringDecryptor.Get(-1796251900);
			this.lblOption2Hint.TextAlign = ContentAlignment.MiddleLeft;
			this.lblOption2Hint.TextStringID = 1038;
			// 
			// lblOption1Hint
			// 
			this.lblOption1Hint.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblOption1Hint.ForeColor = Color.Blue;
			this.lblOption1Hint.Location = new System.Drawing.Point(152, 354);
			this.lblOption1Hint.Name = StringDecryptor.Get(-1796251649);
			this.lblOption1Hint.Size = new System.Drawing.Size(191, 28);
			this.lblOption1Hint.TabIndex = 33;
			this.lblOption1Hint.Text = StringDecryptor.Get(-1796251667);
			this.lblOption1Hint.TextAlign = ContentAlignment.MiddleLeft;
			this.lblOption1Hint.TextStringID = 1036;
			// 
			// grpLocal
			// 
			this.grpLocal.Controls.Add(this.txtLocalLine3);
			this.grpLocal.Controls.Add(this.txtLocalLine2);
			this.grpLocal.Controls.Add(this.txtLocalName);
			this.grpLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.grpLocal.Location = new System.Drawing.Point(117, 64);
			this.grpLocal.Name = StringDecryptor.Get(-1796284340);
			this.grpLocal.Size = new System.Drawing.Size(348, 118);
			this.grpLocal.TabIndex = 1;
			this.grpLocal.TabStop = false;
			this.grpLocal.Text = StringDecryptor.Get(-1796251742);
			this.grpLocal.TextStringID = 622;
			// 
			// txtLocalLine3
			// 
			this.txtLocalLine3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtLocalLine3.ButtonTranslatorIsShowed = true;
			this.txtLocalLine3.DisabledForeColor = Color.Empty;
			this.txtLocalLine3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtLocalLine3.Location = new System.Drawing.Point(6, 90);
			this.txtLocalLine3.MaxLength = 128;
			this.txtLocalLine3.Name = StringDecryptor.Get(-1796252599);
			this.txtLocalLine3.OldValue = null;
			this.txtLocalLine3.Size = new System.Drawing.Size(336, 20);
			this.txtLocalLine3.TabIndex = 2;
			this.txtLocalLine3.TargetTranslatorTextBox = txtForeignLine3;
			this.txtLocalLine3.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtLocalLine3.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtLocalLine3.Value = resources.GetObject(StringDecryptor.Get(-1796252554));
			// 
			// txtForeignLine3
			// 
			this.txtForeignLine3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtForeignLine3.ButtonTranslatorIsShowed = true;
			this.txtForeignLine3.DisabledForeColor = Color.Empty;
			this.txtForeignLine3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtForeignLine3.Location = new System.Drawing.Point(6, 90);
			this.txtForeignLine3.MaxLength = 128;
			this.txtForeignLine3.Name = StringDecryptor.Get(-1796252575);
			this.txtForeignLine3.OldValue = null;
			this.txtForeignLine3.Size = new System.Drawing.Size(336, 20);
			this.txtForeignLine3.TabIndex = 2;
			this.txtForeignLine3.TargetTranslatorTextBox = txtLocalLine3;
			this.txtForeignLine3.TranslatorReversed = true;
			this.txtForeignLine3.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtForeignLine3.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtForeignLine3.Value = resources.GetObject(StringDecryptor.Get(-1796252660));
			// 
			// txtLocalLine2
			// 
			this.txtLocalLine2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtLocalLine2.ButtonTranslatorIsShowed = true;
			this.txtLocalLine2.DisabledForeColor = Color.Empty;
			this.txtLocalLine2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtLocalLine2.Location = new System.Drawing.Point(6, 58);
			this.txtLocalLine2.MaxLength = 128;
			this.txtLocalLine2.Name = StringDecryptor.Get(-1796279778);
			this.txtLocalLine2.OldValue = null;
			this.txtLocalLine2.Size = new System.Drawing.Size(336, 20);
			this.txtLocalLine2.TabIndex = 1;
			this.txtLocalLine2.TargetTranslatorTextBox = txtForeignLine2;
			this.txtLocalLine2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtLocalLine2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtLocalLine2.Value = resources.GetObject(StringDecryptor.Get(-1796279793));
			// 
			// txtForeignLine2
			// 
			this.txtForeignLine2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtForeignLine2.ButtonTranslatorIsShowed = true;
			this.txtForeignLine2.DisabledForeColor = Color.Empty;
			this.txtForeignLine2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtForeignLine2.Location = new System.Drawing.Point(6, 58);
			this.txtForeignLine2.MaxLength = 128;
			this.txtForeignLine2.Name = StringDecryptor.Get(-1796252619);
			this.txtForeignLine2.OldValue = null;
			this.txtForeignLine2.Size = new System.Drawing.Size(336, 20);
			this.txtForeignLine2.TabIndex = 1;
			this.txtForeignLine2.TargetTranslatorTextBox = txtLocalLine2;
			this.txtForeignLine2.TranslatorReversed = true;
			this.txtForeignLine2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtForeignLine2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtForeignLine2.Value = resources.GetObject(StringDecryptor.Get(-1796252640));
			// 
			// lblLine2
			// 
			this.lblLine2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblLine2.Location = new System.Drawing.Point(12, 118);
			this.lblLine2.Name = StringDecryptor.Get(-1796279754);
			this.lblLine2.Size = new System.Drawing.Size(92, 28);
			this.lblLine2.TabIndex = 4;
			this.lblLine2.Text = StringDecryptor.Get(-1796279769);
			this.lblLine2.TextAlign = ContentAlignment.MiddleLeft;
			this.lblLine2.TextStringID = 327;
			// 
			// lblLine3
			// 
			this.lblLine3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblLine3.Location = new System.Drawing.Point(12, 150);
			this.lblLine3.Name = StringDecryptor.Get(-1796252471);
			this.lblLine3.Size = new System.Drawing.Size(92, 28);
			this.lblLine3.TabIndex = 4;
			this.lblLine3.Text = StringDecryptor.Get(-1796252426);
			this.lblLine3.TextAlign = ContentAlignment.MiddleLeft;
			this.lblLine3.TextStringID = 1030;
			// 
			// txtRow1Left
			// 
			this.txtRow1Left.DisabledForeColor = Color.Empty;
			this.txtRow1Left.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtRow1Left.Location = new System.Drawing.Point(123, 198);
			this.txtRow1Left.MaxLength = 128;
			this.txtRow1Left.Name = StringDecryptor.Get(-1796328164);
			this.txtRow1Left.OldValue = null;
			this.txtRow1Left.Size = new System.Drawing.Size(160, 20);
			this.txtRow1Left.TabIndex = 3;
			this.txtRow1Left.TargetTranslatorTextBox = null;
			this.txtRow1Left.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtRow1Left.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtRow1Left.Value = resources.GetObject(StringDecryptor.Get(-1796328180));
			// 
			// lblRow1Left
			// 
			this.lblRow1Left.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblRow1Left.Location = new System.Drawing.Point(12, 194);
			this.lblRow1Left.Name = StringDecryptor.Get(-1796328067);
			this.lblRow1Left.Size = new System.Drawing.Size(92, 28);
			this.lblRow1Left.TabIndex = 4;
			this.lblRow1Left.Text = StringDecryptor.Get(-1796280201);
			this.lblRow1Left.TextAlign = ContentAlignment.MiddleLeft;
			this.lblRow1Left.TextStringID = 1031;
			// 
			// grpForeign
			// 
			this.grpForeign.Controls.Add(this.txtForeignLine3);
			this.grpForeign.Controls.Add(this.txtForeignLine2);
			this.grpForeign.Controls.Add(this.txtForeignName);
			this.grpForeign.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.grpForeign.Location = new System.Drawing.Point(473, 64);
			this.grpForeign.Name = StringDecryptor.Get(-1796326564);
			this.grpForeign.Size = new System.Drawing.Size(348, 118);
			this.grpForeign.TabIndex = 2;
			this.grpForeign.TabStop = false;
			this.grpForeign.Text = StringDecryptor.Get(-1796252529);
			this.grpForeign.TextStringID = 623;
			// 
			// lblRow1Right
			// 
			this.lblRow1Right.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblRow1Right.Location = new System.Drawing.Point(564, 194);
			this.lblRow1Right.Name = StringDecryptor.Get(-1796252492);
			this.lblRow1Right.Size = new System.Drawing.Size(92, 28);
			this.lblRow1Right.TabIndex = 4;
			this.lblRow1Right.Text = StringDecryptor.Get(-1796327212);
			this.lblRow1Right.TextAlign = ContentAlignment.MiddleRight;
			this.lblRow1Right.TextStringID = 1033;
			// 
			// txtRow1Right
			// 
			this.txtRow1Right.DisabledForeColor = Color.Empty;
			this.txtRow1Right.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtRow1Right.Location = new System.Drawing.Point(662, 198);
			this.txtRow1Right.MaxLength = 128;
			this.txtRow1Right.Name = StringDecryptor.Get(-1796252507);
			this.txtRow1Right.OldValue = null;
			this.txtRow1Right.Size = new System.Drawing.Size(160, 20);
			this.txtRow1Right.TabIndex = 5;
			this.txtRow1Right.TargetTranslatorTextBox = null;
			this.txtRow1Right.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtRow1Right.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtRow1Right.Value = resources.GetObject(StringDecryptor.Get(-1796252334));
			// 
			// lblRow2Left
			// 
			this.lblRow2Left.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblRow2Left.Location = new System.Drawing.Point(12, 226);
			this.lblRow2Left.Name = StringDecryptor.Get(-1796328083);
			this.lblRow2Left.Size = new System.Drawing.Size(92, 28);
			this.lblRow2Left.TabIndex = 4;
			this.lblRow2Left.Text = StringDecryptor.Get(-1796286952);
			this.lblRow2Left.TextAlign = ContentAlignment.MiddleLeft;
			this.lblRow2Left.TextStringID = 329;
			// 
			// lblRow1Middle
			// 
			this.lblRow1Middle.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblRow1Middle.Location = new System.Drawing.Point(295, 194);
			this.lblRow1Middle.Name = StringDecryptor.Get(-1796252291);
			this.lblRow1Middle.Size = new System.Drawing.Size(92, 28);
			this.lblRow1Middle.TabIndex = 4;
			this.lblRow1Middle.Text = StringDecryptor.Get(-1796277807);
			this.lblRow1Middle.TextAlign = ContentAlignment.MiddleRight;
			this.lblRow1Middle.TextStringID = 1032;
			// 
			// txtRow2Left
			// 
			this.txtRow2Left.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtRow2Left.DisabledForeColor = Color.Empty;
			this.txtRow2Left.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtRow2Left.Location = new System.Drawing.Point(123, 230);
			this.txtRow2Left.MaxLength = 128;
			this.txtRow2Left.Name = StringDecryptor.Get(-1796328138);
			this.txtRow2Left.OldValue = null;
			this.txtRow2Left.Size = new System.Drawing.Size(160, 20);
			this.txtRow2Left.TabIndex = 6;
			this.txtRow2Left.TargetTranslatorTextBox = null;
			this.txtRow2Left.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtRow2Left.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtRow2Left.Value = resources.GetObject(StringDecryptor.Get(-1796328151));
			// 
			// txtRow1Middle
			// 
			this.txtRow1Middle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtRow1Middle.DisabledForeColor = Color.Empty;
			this.txtRow1Middle.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtRow1Middle.Location = new System.Drawing.Point(395, 198);
			this.txtRow1Middle.MaxLength = 128;
			this.txtRow1Middle.Name = StringDecryptor.Get(-1796252308);
			this.txtRow1Middle.OldValue = null;
			this.txtRow1Middle.Size = new System.Drawing.Size(160, 20);
			this.txtRow1Middle.TabIndex = 4;
			this.txtRow1Middle.TargetTranslatorTextBox = null;
			this.txtRow1Middle.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtRow1Middle.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtRow1Middle.Value = resources.GetObject(StringDecryptor.Get(-1796252385));
			// 
			// lblRow3Left
			// 
			this.lblRow3Left.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblRow3Left.Location = new System.Drawing.Point(12, 258);
			this.lblRow3Left.Name = StringDecryptor.Get(-1796252408);
			this.lblRow3Left.Size = new System.Drawing.Size(92, 28);
			this.lblRow3Left.TabIndex = 41;
			this.lblRow3Left.Text = StringDecryptor.Get(-1796300605);
			this.lblRow3Left.TextAlign = ContentAlignment.MiddleLeft;
			this.lblRow3Left.TextStringID = 471;
			// 
			// txtRow3Left
			// 
			this.txtRow3Left.DisabledForeColor = Color.Empty;
			this.txtRow3Left.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtRow3Left.Location = new System.Drawing.Point(123, 262);
			this.txtRow3Left.MaxLength = 32;
			this.txtRow3Left.Name = StringDecryptor.Get(-1796252357);
			this.txtRow3Left.OldValue = null;
			this.txtRow3Left.Size = new System.Drawing.Size(160, 20);
			this.txtRow3Left.TabIndex = 8;
			this.txtRow3Left.TargetTranslatorTextBox = null;
			this.txtRow3Left.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtRow3Left.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtRow3Left.Value = resources.GetObject(StringDecryptor.Get(-1796252374));
			// 
			// txtRow2Wide
			// 
			this.txtRow2Wide.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtRow2Wide.DisabledForeColor = Color.Empty;
			this.txtRow2Wide.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtRow2Wide.Location = new System.Drawing.Point(395, 230);
			this.txtRow2Wide.MaxLength = 128;
			this.txtRow2Wide.Name = StringDecryptor.Get(-1796252201);
			this.txtRow2Wide.OldValue = null;
			this.txtRow2Wide.Size = new System.Drawing.Size(427, 20);
			this.txtRow2Wide.TabIndex = 7;
			this.txtRow2Wide.TargetTranslatorTextBox = null;
			this.txtRow2Wide.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtRow2Wide.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtRow2Wide.Value = resources.GetObject(StringDecryptor.Get(-1796252217));
			// 
			// lblRow2Wide
			// 
			this.lblRow2Wide.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblRow2Wide.Location = new System.Drawing.Point(295, 226);
			this.lblRow2Wide.Name = StringDecryptor.Get(-1796252175);
			this.lblRow2Wide.Size = new System.Drawing.Size(92, 28);
			this.lblRow2Wide.TabIndex = 41;
			this.lblRow2Wide.Text = StringDecryptor.Get(-1796252191);
			this.lblRow2Wide.TextAlign = ContentAlignment.MiddleRight;
			this.lblRow2Wide.TextStringID = 609;
			// 
			// txtRow3Middle
			// 
			this.txtRow3Middle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtRow3Middle.DisabledForeColor = Color.Empty;
			this.txtRow3Middle.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtRow3Middle.Location = new System.Drawing.Point(395, 262);
			this.txtRow3Middle.MaxLength = 128;
			this.txtRow3Middle.Name = StringDecryptor.Get(-1796252226);
			this.txtRow3Middle.OldValue = null;
			this.txtRow3Middle.Size = new System.Drawing.Size(160, 20);
			this.txtRow3Middle.TabIndex = 9;
			this.txtRow3Middle.TargetTranslatorTextBox = null;
			this.txtRow3Middle.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtRow3Middle.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtRow3Middle.Value = resources.GetObject(StringDecryptor.Get(-1796252242));
			// 
			// lblRow3Middle
			// 
			this.lblRow3Middle.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblRow3Middle.Location = new System.Drawing.Point(295, 258);
			this.lblRow3Middle.Name = StringDecryptor.Get(-1796253096);
			this.lblRow3Middle.Size = new System.Drawing.Size(92, 28);
			this.lblRow3Middle.TabIndex = 41;
			this.lblRow3Middle.Text = StringDecryptor.Get(-1796253112);
			this.lblRow3Middle.TextAlign = ContentAlignment.MiddleRight;
			this.lblRow3Middle.TextStringID = 1034;
			// 
			// txtTaxCode
			// 
			this.txtTaxCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtTaxCode.DisabledForeColor = Color.Empty;
			this.txtTaxCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtTaxCode.Location = new System.Drawing.Point(123, 326);
			this.txtTaxCode.MaxLength = 20;
			this.txtTaxCode.Name = StringDecryptor.Get(-1796253064);
			this.txtTaxCode.OldValue = null;
			this.txtTaxCode.Size = new System.Drawing.Size(160, 20);
			this.txtTaxCode.TabIndex = 14;
			this.txtTaxCode.TargetTranslatorTextBox = null;
			this.txtTaxCode.UserTextLength = EZInstance.TextControlLength.ItemUnit;
			this.txtTaxCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTaxCode.Value = resources.GetObject(StringDecryptor.Get(-1796253079));
			this.txtTaxCode.Validating += new CancelEventHandler(txtTaxCode_Validating);
			// 
			// lblTaxCode
			// 
			this.lblTaxCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblTaxCode.Location = new System.Drawing.Point(12, 322);
			this.lblTaxCode.Name = StringDecryptor.Get(-1796253168);
			this.lblTaxCode.Size = new System.Drawing.Size(92, 28);
			this.lblTaxCode.TabIndex = 41;
			this.lblTaxCode.Text = StringDecryptor.Get(-1796280315);
			this.lblTaxCode.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTaxCode.TextStringID = 567;
			// 
			// txtAmount
			// 
			this.txtAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtAmount.Location = new System.Drawing.Point(123, 422);
			this.txtAmount.Name = StringDecryptor.Get(-1796253183);
			this.txtAmount.NumericValue = new decimal(new int[] {
								0,
								0,
								0,
								0});
			this.txtAmount.OldValue = null;
			this.txtAmount.Size = new System.Drawing.Size(100, 20);
			this.txtAmount.TabIndex = 17;
			this.txtAmount.TextAlign = HorizontalAlignment.Right;
			this.txtAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtAmount.Value = resources.GetObject(StringDecryptor.Get(-1796253137));
			// 
			// lblAmount
			// 
			this.lblAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblAmount.Location = new System.Drawing.Point(12, 418);
			this.lblAmount.Name = StringDecryptor.Get(-1796252969);
			this.lblAmount.Size = new System.Drawing.Size(92, 28);
			this.lblAmount.TabIndex = 42;
			this.lblAmount.Text = StringDecryptor.Get(-1796252987);
			this.lblAmount.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAmount.TextStringID = 1039;
			// 
			// lblCount
			// 
			this.lblCount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblCount.Location = new System.Drawing.Point(12, 450);
			this.lblCount.Name = StringDecryptor.Get(-1796327003);
			this.lblCount.Size = new System.Drawing.Size(92, 28);
			this.lblCount.TabIndex = 42;
			this.lblCount.Text = StringDecryptor.Get(-1796225451);
			this.lblCount.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCount.TextStringID = 378;
			// 
			// txtCount
			// 
			this.txtCount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtCount.Location = new System.Drawing.Point(123, 454);
			this.txtCount.Name = StringDecryptor.Get(-1796327029);
			this.txtCount.NumericScaleOnFocus = 0;
			this.txtCount.NumericScaleOnLostFocus = 0;
			this.txtCount.NumericValue = new decimal(new int[] {
								0,
								0,
								0,
								0});
			this.txtCount.OldValue = null;
			this.txtCount.Size = new System.Drawing.Size(100, 20);
			this.txtCount.TabIndex = 18;
			this.txtCount.TextAlign = HorizontalAlignment.Right;
			this.txtCount.Value = resources.GetObject(StringDecryptor.Get(-1796326981));
			// 
			// txtRow3Right
			// 
			this.txtRow3Right.DisabledForeColor = Color.Empty;
			this.txtRow3Right.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtRow3Right.Location = new System.Drawing.Point(662, 262);
			this.txtRow3Right.Name = StringDecryptor.Get(-1796252954);
			this.txtRow3Right.OldValue = null;
			this.txtRow3Right.Size = new System.Drawing.Size(160, 20);
			this.txtRow3Right.TabIndex = 10;
			this.txtRow3Right.TargetTranslatorTextBox = null;
			this.txtRow3Right.Value = resources.GetObject(StringDecryptor.Get(-1796253034));
			// 
			// lblRow3Right
			// 
			this.lblRow3Right.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblRow3Right.Location = new System.Drawing.Point(564, 258);
			this.lblRow3Right.Name = StringDecryptor.Get(-1796253056);
			this.lblRow3Right.Size = new System.Drawing.Size(92, 28);
			this.lblRow3Right.TabIndex = 45;
			this.lblRow3Right.Text = StringDecryptor.Get(-1796299954);
			this.lblRow3Right.TextAlign = ContentAlignment.MiddleRight;
			this.lblRow3Right.TextStringID = 473;
			// 
			// txtRow4Middle
			// 
			this.txtRow4Middle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtRow4Middle.DisabledForeColor = Color.Empty;
			this.txtRow4Middle.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtRow4Middle.Location = new System.Drawing.Point(395, 294);
			this.txtRow4Middle.MaxLength = 128;
			this.txtRow4Middle.Name = StringDecryptor.Get(-1796277946);
			this.txtRow4Middle.OldValue = null;
			this.txtRow4Middle.Size = new System.Drawing.Size(160, 20);
			this.txtRow4Middle.TabIndex = 12;
			this.txtRow4Middle.TargetTranslatorTextBox = null;
			this.txtRow4Middle.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtRow4Middle.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtRow4Middle.Value = resources.GetObject(StringDecryptor.Get(-1796277900));
			// 
			// lblRow4Right
			// 
			this.lblRow4Right.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblRow4Right.Location = new System.Drawing.Point(564, 290);
			this.lblRow4Right.Name = StringDecryptor.Get(-1796278023);
			this.lblRow4Right.Size = new System.Drawing.Size(92, 28);
			this.lblRow4Right.TabIndex = 45;
			this.lblRow4Right.Text = StringDecryptor.Get(-1796278041);
			this.lblRow4Right.TextAlign = ContentAlignment.MiddleRight;
			this.lblRow4Right.TextStringID = 2353;
			// 
			// lblRow4Middle
			// 
			this.lblRow4Middle.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblRow4Middle.Location = new System.Drawing.Point(295, 290);
			this.lblRow4Middle.Name = StringDecryptor.Get(-1796277988);
			this.lblRow4Middle.Size = new System.Drawing.Size(92, 28);
			this.lblRow4Middle.TabIndex = 41;
			this.lblRow4Middle.Text = StringDecryptor.Get(-1796278006);
			this.lblRow4Middle.TextAlign = ContentAlignment.MiddleRight;
			this.lblRow4Middle.TextStringID = 2352;
			// 
			// txtRow4Right
			// 
			this.txtRow4Right.DisabledForeColor = Color.Empty;
			this.txtRow4Right.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtRow4Right.Location = new System.Drawing.Point(662, 294);
			this.txtRow4Right.Name = StringDecryptor.Get(-1796278237);
			this.txtRow4Right.OldValue = null;
			this.txtRow4Right.Size = new System.Drawing.Size(160, 20);
			this.txtRow4Right.TabIndex = 13;
			this.txtRow4Right.TargetTranslatorTextBox = null;
			this.txtRow4Right.Value = resources.GetObject(StringDecryptor.Get(-1796278063));
			// 
			// txtRow4Left
			// 
			this.txtRow4Left.DisabledForeColor = Color.Empty;
			this.txtRow4Left.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtRow4Left.Location = new System.Drawing.Point(123, 294);
			this.txtRow4Left.MaxLength = 32;
			this.txtRow4Left.Name = StringDecryptor.Get(-1796277817);
			this.txtRow4Left.OldValue = null;
			this.txtRow4Left.Size = new System.Drawing.Size(160, 20);
			this.txtRow4Left.TabIndex = 11;
			this.txtRow4Left.TargetTranslatorTextBox = null;
			this.txtRow4Left.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtRow4Left.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtRow4Left.Value = resources.GetObject(StringDecryptor.Get(-1796277771));
			// 
			// lblRow4Left
			// 
			this.lblRow4Left.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblRow4Left.Location = new System.Drawing.Point(12, 290);
			this.lblRow4Left.Name = StringDecryptor.Get(-1796277859);
			this.lblRow4Left.Size = new System.Drawing.Size(92, 28);
			this.lblRow4Left.TabIndex = 41;
			this.lblRow4Left.Text = StringDecryptor.Get(-1796277877);
			this.lblRow4Left.TextAlign = ContentAlignment.MiddleLeft;
			this.lblRow4Left.TextStringID = 2351;
			// 
			// FormDmDtEditor
			// 
			this.AddTitleText = StringDecryptor.Get(-1796253008);
			this.ClientSize = new System.Drawing.Size(833, 550);
			this.Controls.Add(this.txtCount);
			this.Controls.Add(this.lblCount);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.lblAmount);
			this.Controls.Add(this.lblTaxCode);
			this.Controls.Add(this.txtTaxCode);
			this.Controls.Add(this.lblOption1Hint);
			this.Controls.Add(this.lblOption2Hint);
			this.Controls.Add(this.txtGroupName);
			this.Controls.Add(this.pnlPicture);
			this.Controls.Add(this.txtRow1Left);
			this.Controls.Add(this.lblRow3Left);
			this.Controls.Add(this.txtGroupCode);
			this.Controls.Add(this.lblLine3);
			this.Controls.Add(this.txtRow3Left);
			this.Controls.Add(this.txtOption1);
			this.Controls.Add(this.lblRow4Left);
			this.Controls.Add(this.txtRow3Right);
			this.Controls.Add(this.lblLine2);
			this.Controls.Add(this.lblRow2Wide);
			this.Controls.Add(this.txtRow4Left);
			this.Controls.Add(this.txtOption2);
			this.Controls.Add(this.txtRow4Right);
			this.Controls.Add(this.lblRow1Left);
			this.Controls.Add(this.txtRow2Wide);
			this.Controls.Add(this.lblRow3Middle);
			this.Controls.Add(this.lblOption1);
			this.Controls.Add(this.lblGroup);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblRow4Middle);
			this.Controls.Add(this.txtRow1Right);
			this.Controls.Add(this.lblRow3Right);
			this.Controls.Add(this.lblOption2);
			this.Controls.Add(this.txtRow1Middle);
			this.Controls.Add(this.lblCode);
			this.Controls.Add(this.lblRow4Right);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.lblRow1Middle);
			this.Controls.Add(this.grpLocal);
			this.Controls.Add(this.txtRow3Middle);
			this.Controls.Add(this.grpForeign);
			this.Controls.Add(this.txtRow2Left);
			this.Controls.Add(this.txtRow4Middle);
			this.Controls.Add(this.lblRow1Right);
			this.Controls.Add(this.lblRow2Left);
			this.EditTitleText = StringDecryptor.Get(-1796252857);
			this.FirstFreeCode = StringDecryptor.Get(-1796252828);
			this.Name = StringDecryptor.Get(-1796252902);
			this.SecondFreeCode = StringDecryptor.Get(-1796252921);
			this.Text = StringDecryptor.Get(-1796253008);
			this.ThirdFreeCode = StringDecryptor.Get(-1796252867);
			this.Controls.SetChildIndex(this.lblRow2Left, 0);
			this.Controls.SetChildIndex(this.lblRow1Right, 0);
			this.Controls.SetChildIndex(this.txtRow4Middle, 0);
			this.Controls.SetChildIndex(this.txtRow2Left, 0);
			this.Controls.SetChildIndex(this.grpForeign, 0);
			this.Controls.SetChildIndex(this.txtRow3Middle, 0);
			this.Controls.SetChildIndex(this.grpLocal, 0);
			this.Controls.SetChildIndex(this.lblRow1Middle, 0);
			this.Controls.SetChildIndex(this.txtCode, 0);
			this.Controls.SetChildIndex(this.lblRow4Right, 0);
			this.Controls.SetChildIndex(this.lblCode, 0);
			this.Controls.SetChildIndex(this.txtRow1Middle, 0);
			this.Controls.SetChildIndex(this.lblOption2, 0);
			this.Controls.SetChildIndex(this.lblRow3Right, 0);
			this.Controls.SetChildIndex(this.txtRow1Right, 0);
			this.Controls.SetChildIndex(this.lblRow4Middle, 0);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.Controls.SetChildIndex(this.lblGroup, 0);
			this.Controls.SetChildIndex(this.lblOption1, 0);
			this.Controls.SetChildIndex(this.lblRow3Middle, 0);
			this.Controls.SetChildIndex(this.txtRow2Wide, 0);
			this.Controls.SetChildIndex(this.lblRow1Left, 0);
			this.Controls.SetChildIndex(this.txtRow4Right, 0);
			this.Controls.SetChildIndex(this.txtOption2, 0);
			this.Controls.SetChildIndex(this.txtRow4Left, 0);
			this.Controls.SetChildIndex(this.lblRow2Wide, 0);
			this.Controls.SetChildIndex(this.lblLine2, 0);
			this.Controls.SetChildIndex(this.txtRow3Right, 0);
			this.Controls.SetChildIndex(this.lblRow4Left, 0);
			this.Controls.SetChildIndex(this.txtOption1, 0);
			this.Controls.SetChildIndex(this.txtRow3Left, 0);
			this.Controls.SetChildIndex(this.lblLine3, 0);
			this.Controls.SetChildIndex(this.txtGroupCode, 0);
			this.Controls.SetChildIndex(this.lblRow3Left, 0);
			this.Controls.SetChildIndex(this.txtRow1Left, 0);
			this.Controls.SetChildIndex(this.pnlPicture, 0);
			this.Controls.SetChildIndex(this.txtGroupName, 0);
			this.Controls.SetChildIndex(this.lblOption2Hint, 0);
			this.Controls.SetChildIndex(this.lblOption1Hint, 0);
			this.Controls.SetChildIndex(this.txtTaxCode, 0);
			this.Controls.SetChildIndex(this.lblTaxCode, 0);
			this.Controls.SetChildIndex(this.lblAmount, 0);
			this.Controls.SetChildIndex(this.txtAmount, 0);
			this.Controls.SetChildIndex(this.lblCount, 0);
			this.Controls.SetChildIndex(this.txtCount, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.pnlPicture.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picPicture)).EndInit();
			this.grpLocal.ResumeLayout(false);
			this.grpLocal.PerformLayout();
			this.grpForeign.ResumeLayout(false);
			this.grpForeign.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
