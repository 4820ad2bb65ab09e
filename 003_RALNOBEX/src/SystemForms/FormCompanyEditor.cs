/*
 * Shows one company record across two switchable pages and lets the user edit and save it. Setting
 * CompanyCode loads the record through CompanyDataAccess.GetCompanies and copies row 0 of the
 * returned table into the controls. SaveCompany checks the required fields, writes the controls
 * back into that same row, and hands the row to SetCompany together with NewChecked. Only when
 * SetCompany returns a value other than -1 to -4 does it store the picture and remarks and close
 * the form. The constructor picks one of two sets of tax and address controls from
 * InvoiceTypePrinted, and SaveCompany makes the same choice again when it writes back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
  /// <summary>
  /// The form is used as a dialog whose results are read back through CheckAccepted, CompanyCode,
  /// CompanyFullName and StartDate.
  /// </summary>
  public class FormCompanyEditor : FormControl
  {
    /// <summary>
    /// Holds the GetCompanies result, and only row 0 is ever read or written. It stays null until
    /// CompanyCode is set, and SaveCompany dereferences it after validation, so CompanyCode must be
    /// set before Ok or Ctrl+Enter is used.
    /// </summary>
    private DataTable companyTable;
    /// <summary>
    /// SaveCompany sets this to true once every validation passes, and this form never sets it back
    /// to false.
    /// </summary>
    private bool checkAccepted;
    /// <summary>
    /// Passed as the first argument to SetCompany. Its setter also unlocks the code and prefix
    /// boxes.
    /// </summary>
    private bool newChecked;
    /// <summary>
    /// Holds the path chosen in the picture dialog, or an empty string when the dialog was
    /// cancelled.
    /// </summary>
    private string pictureFileName;
    /// <summary>
    /// PicCompany_Click sets this on every click, before the dialog result is known. SaveCompany
    /// then calls SetPicture with whatever pictureFileName holds.
    /// </summary>
    private bool pictureChanged;
    private System.ComponentModel.IContainer components;
    private BtnControl btnOk;
    private BtnControl btnCancel;
    private LabelControl lblTitle;
    private TextControl txtCompanyName;
    private LabelControl lblCompanyName2;
    private TextControl txtCompanyName2;
    private LabelControl lblAlfaName;
    private TextControl txtAlfaName;
    private LabelControl lblCity;
    private TextControl txtCity;
    private LabelControl lblCountry;
    private TextControl txtCountry;
    private LabelControl lblEditHint;
    private LabelControl lblCode;
    private TextControl txtCode;
    private LabelControl lblBottomLine;
    private TextOption txtPrefix;
    private LabelControl lblPrefix;
    private Panel pnlPicture;
    private PictureBox picCompany;
    private Panel pnlGeneral;
    private TextControl txtPActivityCode;
    private TextControl txtPName;
    private TextControl txtPTitle;
    private TextControl txtBankName;
    private TextControl txtPActivityName;
    private TextControl txtBankAccountNo;
    private TextControl txtUrl;
    private TextControl txtIbanNo;
    private TextControl txtZipCode;
    private LabelControl lblZipCode;
    private TextControl txtStreet;
    private TextControl txtState;
    private LabelControl lblStreet;
    private TextControl txtTelephoneAreaCode;
    private LabelControl lblAddress1;
    private LabelControl lblAddress2;
    private LabelControl lblContact;
    private LabelControl lblContactLine;
    private LabelControl lblEMail;
    private TextControl txtEMail;
    private TextControl txtRedGyCode;
    private LabelControl lblWebSite;
    private LabelControl lblPostCode;
    private LabelControl lblFax;
    private TextControl txtTaxOffice;
    private TextControl txtTaxNo;
    private TextDate txtStartDate;
    private LabelControl lblStartDate;
    private TextControl txtPersonNo;
    private LabelControl lblPersonGsm;
    private LabelControl lblPersonPhone;
    private TextControl txtPersonAreaCode;
    private LabelControl lblBranchPhone;
    private TextControl txtFaxNo;
    private TextControl txtTelephoneNo;
    private TextControl txtFaxAreaCode;
    private LabelControl lblPersonTitle;
    private LabelControl lblTelephone;
    private Panel pnlInvoice;
    private TextControl txtRemarks;
    private CheckBox chkInvoiceTypeUsed;
    private TextControl txtInvoicePasswordConnected;
    private TextControl txtInvoiceSeries2;
    private Label lblInvoicePasswordConnected;
    private TextControl txtInvoiceSeriesS2;
    private TextControl txtInvoiceType2;
    private TextControl txtInvoiceDate;
    private TextControl txtInvoiceTypeS2;
    private Label lblInvoiceSeriesS2;
    private TextControl txtMersisNo;
    private Label lblInvoiceSeries2;
    private Label lblInvoiceDate;
    private Label lblInvoiceType2;
    private Label lblInvoiceTypeS2;
    private CheckBox chkInvoiceSeriesUsed;
    private CheckBox chkRemarks;
    private CheckBox chkInvoicePasswordUsed;
    private TextControl txtInvoicePassword;
    private CheckBox chkDisabled;
    private TextNumeric txtInvoiceCounter;
    private TextControl txtInvoiceNumber;
    private Label lblInvoicePassword;
    private Label lblInvoiceNumber;
    private Label lblInvoiceCounter;
    private Label lblMersisNo;
    private Label lblInvoiceOptions;
    private Label lblInvoiceOptionsLine;
    private Label lblCounter;
    private Label lblCounterLine;
    private LabelControl lblTaxHeader;
    private LabelControl lblOfficialTaxId;
    private TextControl txtOfficialTaxId;
    private LabelControl lblTaxAddress;
    private TextControl txtAddress2;
    private LabelControl lblTaxHeaderLine;
    private BtnControl btnPrevious;
    private BtnControl btnNext;
    private TextControl txtAddress3;
    private TextControl txtOfficialTaxIdType3;
    private TextControl txtAddress4;
    private TextControl txtAddress2Type3;
    private Label lblAddress4;
    private Label lblOfficialTaxIdType3;
    private Label lblAddress2Type3;
    private Label lblAddress3;
    private TextControl txtTaxIdentifierNumber;
    private Label lblTaxIdentifierNumber;
    /// <summary>
    /// Each form has its own instance, which supplies both the load call and the save call.
    /// </summary>
    private CompanyDataAccess companyDataAccess = new CompanyDataAccess();

    public FormCompanyEditor()
    {
      // Must run first, because every line below reads or changes controls that
      // InitializeComponent creates.
      InitializeComponent();

      // The two tax and address sets occupy the same positions on the invoice page, at y 52 and
      // 84, so exactly one set is shown. For example, when InvoiceTypePrinted is 2,
      // txtOfficialTaxId and txtAddress2 are visible and the four Type3 and Address3/4 controls
      // are hidden.
      lblOfficialTaxId.Visible = EZInstance.InvoiceTypePrinted != 3;
      txtOfficialTaxId.Visible = EZInstance.InvoiceTypePrinted != 3;
      lblTaxAddress.Visible = EZInstance.InvoiceTypePrinted != 3;
      txtAddress2.Visible = EZInstance.InvoiceTypePrinted != 3;

      lblOfficialTaxIdType3.Visible = EZInstance.InvoiceTypePrinted == 3;
      txtOfficialTaxIdType3.Visible = EZInstance.InvoiceTypePrinted == 3;
      lblAddress2Type3.Visible = EZInstance.InvoiceTypePrinted == 3;
      txtAddress2Type3.Visible = EZInstance.InvoiceTypePrinted == 3;
      lblAddress3.Visible = EZInstance.InvoiceTypePrinted == 3;
      txtAddress3.Visible = EZInstance.InvoiceTypePrinted == 3;
      lblAddress4.Visible = EZInstance.InvoiceTypePrinted == 3;
      txtAddress4.Visible = EZInstance.InvoiceTypePrinted == 3;

      // Both sets get the same read-only flag, so whichever set is visible behaves the same way.
      // When SoftwareModulAccessed(11) returns true, these fields cannot be edited.
      txtTaxIdentifierNumber.ReadOnly = EZInstance.SoftwareModulAccessed(11);
      txtOfficialTaxIdType3.ReadOnly = EZInstance.SoftwareModulAccessed(11);
      txtAddress2Type3.ReadOnly = EZInstance.SoftwareModulAccessed(11);
      txtAddress3.ReadOnly = EZInstance.SoftwareModulAccessed(11);
      txtAddress4.ReadOnly = EZInstance.SoftwareModulAccessed(11);
      txtOfficialTaxId.ReadOnly = EZInstance.SoftwareModulAccessed(11);
      txtAddress2.ReadOnly = EZInstance.SoftwareModulAccessed(11);
    }

    /// <summary>
    /// Setting this to true makes code and prefix editable. Setting it to false leaves them
    /// read-only, which is how InitializeComponent already creates them.
    /// </summary>
    public bool NewChecked
    {
      get { return newChecked; }
      set
      {
        newChecked = value;
        txtCode.ReadOnly = !value;
        txtPrefix.ReadOnly = !value;
      }
    }

    public bool CheckAccepted
    {
      get { return checkAccepted; }
      set { checkAccepted = value; }
    }

    /// <summary>
    /// The getter returns the live text of txtCode, which can differ from the loaded code after the
    /// user edits it on a new record.
    /// </summary>
    public string CompanyCode
    {
      get { return txtCode.Text; }
      set
      {
        // An empty result throws on the Rows[0] accesses below. Boolean columns are unboxed with
        // direct casts, so a DBNull in Disabled or in any of the three ...Used columns throws
        // InvalidCastException.
        companyTable = companyDataAccess.GetCompanies(value, EZInstance.UserName);
        // txtCode takes the argument passed in, not the CODE column of the row.
        txtCode.Value = value;
        txtPrefix.Value = companyTable.Rows[0]["Prefix"];
        txtCountry.Value = companyTable.Rows[0]["Country"];
        txtCompanyName.Value = companyTable.Rows[0]["CompanyName"];
        txtCompanyName2.Value = companyTable.Rows[0]["CompanyName2"];
        txtAlfaName.Value = companyTable.Rows[0]["AlfaName"];
        txtCity.Value = companyTable.Rows[0]["City"];
        txtStreet.Value = companyTable.Rows[0]["Street"];
        txtZipCode.Value = companyTable.Rows[0]["ZipCode"];
        txtState.Value = companyTable.Rows[0]["State"];
        txtTelephoneAreaCode.Value = companyTable.Rows[0]["TelephoneAreaCode"];
        txtTelephoneNo.Value = companyTable.Rows[0]["TelephoneNo"];
        txtFaxAreaCode.Value = companyTable.Rows[0]["FaxAreaCode"];
        txtFaxNo.Value = companyTable.Rows[0]["FaxNo"];
        txtPersonAreaCode.Value = companyTable.Rows[0]["PersonAreaCode"];
        txtPersonNo.Value = companyTable.Rows[0]["PersonNo"];
        txtStartDate.Value = companyTable.Rows[0]["StartDate"];
        txtTaxNo.Value = companyTable.Rows[0]["TaxNo"];
        txtRedGyCode.Value = companyTable.Rows[0]["RedGyCode"];
        txtTaxOffice.Value = companyTable.Rows[0]["TaxOffice"];
        txtEMail.Value = companyTable.Rows[0]["EMail"];
        txtIbanNo.Value = companyTable.Rows[0]["IbanNo"];
        txtUrl.Value = companyTable.Rows[0]["URL"];        
        txtBankAccountNo.Value = companyTable.Rows[0]["BankAccountNo"];
        txtBankName.Value = companyTable.Rows[0]["BankName"];
        txtPActivityName.Value = companyTable.Rows[0]["PActivityName"];
        txtPName.Value = companyTable.Rows[0]["PName"];
        txtPTitle.Value = companyTable.Rows[0]["PTitle"];
        txtPActivityCode.Value = companyTable.Rows[0]["PActivityCode"];
        chkDisabled.Checked = (bool)companyTable.Rows[0]["Disabled"];
        txtTaxIdentifierNumber.Value = companyTable.Rows[0]["TaxIdentifierNumber"];
        // The OfficialTaxIdentifierNumber and Address2 columns load into both control sets here
        // and two lines below. This keeps the set the constructor made visible filled.
        txtOfficialTaxId.Value = companyTable.Rows[0]["OfficialTaxIdentifierNumber"];
        txtAddress2.Value = companyTable.Rows[0]["Address2"];        
        txtOfficialTaxIdType3.Value = companyTable.Rows[0]["OfficialTaxIdentifierNumber"];
        txtAddress2Type3.Value = companyTable.Rows[0]["Address2"];
        txtAddress3.Value = companyTable.Rows[0]["Address3"];
        txtAddress4.Value = companyTable.Rows[0]["Address4"];
        txtMersisNo.Value = companyTable.Rows[0]["MERSISNo"];
        txtInvoiceCounter.Value = companyTable.Rows[0]["InvoiceCounter"];
        txtInvoiceDate.Value = companyTable.Rows[0]["InvoiceDate"];
        txtInvoiceNumber.Value = companyTable.Rows[0]["InvoiceNumber"];
        txtInvoicePassword.Value = companyTable.Rows[0]["InvoicePassword"];
        chkInvoicePasswordUsed.Checked = (bool)companyTable.Rows[0]["InvoicePasswordUsed"];
        chkInvoiceSeriesUsed.Checked = (bool)companyTable.Rows[0]["InvoiceSeriesUsed"];
        chkInvoiceTypeUsed.Checked = (bool)companyTable.Rows[0]["InvoiceTypeUsed"];
        txtInvoiceTypeS2.Value = companyTable.Rows[0]["InvoiceTypeS2"];
        txtInvoiceType2.Value = companyTable.Rows[0]["InvoiceType2"];
        txtInvoiceSeriesS2.Value = companyTable.Rows[0]["InvoiceSeriesS2"];
        txtInvoiceSeries2.Value = companyTable.Rows[0]["InvoiceSeries2"];
        txtInvoicePasswordConnected.Value = companyTable.Rows[0]["InvoicePasswordConnected"];
        // Remarks are read directly from the COMPANYS table by CODE rather than from companyTable.
        txtRemarks.Value = NorvaVel.NorvaVel.GetRichTextFromDb("COMPANYS", "CODE", value, "REMARKS");
        // The picture is looked up by the row's CODE. A null result leaves the default image from
        // InitializeComponent in place.
        Bitmap currentCompanyImage = NorvaVel.NorvaVel.GetPicture("COMPANYS", "CODE", companyTable.Rows[0]["CODE"], "PICTURE", "PICTURE_HEADER_USED");
        if (currentCompanyImage != null)
          picCompany.BackgroundImage = currentCompanyImage;
      }
    }

    /// <summary>
    /// Returns the current CompanyName text, including unsaved edits.
    /// </summary>
    public string CompanyFullName
    {
      get { return txtCompanyName.Text; }
    }

    /// <summary>
    /// Returns the raw text of the masked 99/99/9999 box without parsing it.
    /// </summary>
    public string StartDate
    {
      get { return txtStartDate.Text; }
    }

    /// <summary>
    /// Only .bmp files can be picked. The image is shown immediately but is stored only after a
    /// successful save.
    /// </summary>
    private void PicCompany_Click(object sender, EventArgs e)
    {
      this.pictureChanged = true;
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.InitialDirectory = string.Empty;
      openFileDialog.Filter = "Image Files (*.bmp)|*.bmp";
      openFileDialog.CheckFileExists = true;
      openFileDialog.ShowDialog();
      this.pictureFileName = openFileDialog.FileName;
      // A cancelled dialog yields an empty FileName, which restores the default picture.
      if (!this.pictureFileName.Equals(string.Empty))
        this.picCompany.BackgroundImage = (Image) new Bitmap(this.pictureFileName);
      else
        this.picCompany.BackgroundImage = (Image) Resources2.DefaultCompanyPicture();
    }

    /// <summary>
    /// Closes without copying any control into companyTable. CheckAccepted keeps its current value.
    /// </summary>
    private void BtnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Ok and Ctrl+Enter both run the same SaveCompany path.
    /// </summary>
    private void BtnOk_Click(object sender, EventArgs e)
    {
      this.SaveCompany();
    }

    /// <summary>
    /// Checks run in a fixed order, and only the first failure is reported. A failure returns
    /// before companyTable is touched, so the loaded row keeps its values.
    /// </summary>
    private void SaveCompany()
    {
      // Company name, second name, short name and city must each be non-empty.
      if (string.IsNullOrEmpty(this.txtCompanyName.Text))
      {
        MessageBox.Show(EZInstance.GetTextString(179), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else if (string.IsNullOrEmpty(this.txtCompanyName2.Text))
      {
        MessageBox.Show(EZInstance.GetTextString(180), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else if (string.IsNullOrEmpty(this.txtAlfaName.Text))
      {
        MessageBox.Show(EZInstance.GetTextString(181), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else if (string.IsNullOrEmpty(this.txtCity.Text))
      {
        MessageBox.Show(EZInstance.GetTextString(182), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else if (!EZInstance.TaxCodeValidate(this.txtTelephoneNo.Value))
      {
        MessageBox.Show(EZInstance.GetTextString(83), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else if (this.txtStartDate.Value == DBNull.Value)
      {
        MessageBox.Show(EZInstance.GetTextString(183), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else
      {
        // Set before SetCompany runs, so it stays true even when SetCompany then returns an error
        // code.
        this.CheckAccepted = true;
        // CODE comes from txtCode. When NewChecked is true, a code the user typed replaces the
        // loaded one in the row.
        this.companyTable.Rows[0]["CODE"] = (object) this.txtCode.Value;
        this.companyTable.Rows[0]["Prefix"] = (object) this.txtPrefix.Value;
        this.companyTable.Rows[0]["Country"] = (object) this.txtCountry.Value;
        this.companyTable.Rows[0]["CompanyName"] = (object) this.txtCompanyName.Value;
        this.companyTable.Rows[0]["CompanyName2"] = (object) this.txtCompanyName2.Value;
        this.companyTable.Rows[0]["AlfaName"] = (object) this.txtAlfaName.Value;
        this.companyTable.Rows[0]["City"] = (object) this.txtCity.Value;
        this.companyTable.Rows[0]["Street"] = (object) this.txtStreet.Value;
        this.companyTable.Rows[0]["ZipCode"] = (object) this.txtZipCode.Value;
        this.companyTable.Rows[0]["State"] = (object) this.txtState.Value;
        this.companyTable.Rows[0]["TelephoneAreaCode"] = (object) this.txtTelephoneAreaCode.Value;
        this.companyTable.Rows[0]["TelephoneNo"] = (object) this.txtTelephoneNo.Value;
        this.companyTable.Rows[0]["FaxAreaCode"] = (object) this.txtFaxAreaCode.Value;
        this.companyTable.Rows[0]["FaxNo"] = (object) this.txtFaxNo.Value;
        this.companyTable.Rows[0]["PersonAreaCode"] = (object) this.txtPersonAreaCode.Value;
        this.companyTable.Rows[0]["PersonNo"] = (object) this.txtPersonNo.Value;
        this.companyTable.Rows[0]["StartDate"] = (object) this.txtStartDate.Value;
        this.companyTable.Rows[0]["TaxNo"] = (object) this.txtTaxNo.Value;
        this.companyTable.Rows[0]["RedGyCode"] = (object) this.txtRedGyCode.Value;
        this.companyTable.Rows[0]["TaxOffice"] = (object) this.txtTaxOffice.Value;
        this.companyTable.Rows[0]["EMail"] = (object) this.txtEMail.Value;
        this.companyTable.Rows[0]["IbanNo"] = this.txtIbanNo.Value;
        this.companyTable.Rows[0]["URL"] = this.txtUrl.Value;        
        this.companyTable.Rows[0]["BankAccountNo"] = this.txtBankAccountNo.Value;
        this.companyTable.Rows[0]["BankName"] = this.txtBankName.Value;
        this.companyTable.Rows[0]["PActivityName"] = this.txtPActivityName.Value;
        this.companyTable.Rows[0]["PName"] = this.txtPName.Value;
        this.companyTable.Rows[0]["PTitle"] = this.txtPTitle.Value;
        this.companyTable.Rows[0]["PActivityCode"] = this.txtPActivityCode.Value;
        this.companyTable.Rows[0]["TaxIdentifierNumber"] = this.txtTaxIdentifierNumber.Value;

        // Uses the same test as the constructor, so only the visible set is saved. When the value
        // is not 3, Address3 and Address4 keep whatever values were loaded.
        if (EZInstance.InvoiceTypePrinted == 3)
        {
          this.companyTable.Rows[0]["OfficialTaxIdentifierNumber"] = this.txtOfficialTaxIdType3.Value;
          this.companyTable.Rows[0]["Address2"] = this.txtAddress2Type3.Value;
          this.companyTable.Rows[0]["Address3"] = this.txtAddress3.Value;
          this.companyTable.Rows[0]["Address4"] = this.txtAddress4.Value;
        }
        else
        {
          this.companyTable.Rows[0]["OfficialTaxIdentifierNumber"] = this.txtOfficialTaxId.Value;
          this.companyTable.Rows[0]["Address2"] = this.txtAddress2.Value;
        }

        this.companyTable.Rows[0]["Disabled"] = (object) this.chkDisabled.Checked;
        this.companyTable.Rows[0]["MERSISNo"] = this.txtMersisNo.Value;
        this.companyTable.Rows[0]["InvoiceCounter"] = this.txtInvoiceCounter.Value;
        this.companyTable.Rows[0]["InvoiceDate"] = this.txtInvoiceDate.Value;
        this.companyTable.Rows[0]["InvoiceNumber"] = this.txtInvoiceNumber.Value;
        this.companyTable.Rows[0]["InvoicePassword"] = this.txtInvoicePassword.Value;
        this.companyTable.Rows[0]["InvoicePasswordUsed"] = (object) this.chkInvoicePasswordUsed.Checked;
        this.companyTable.Rows[0]["InvoiceSeriesUsed"] = (object) this.chkInvoiceSeriesUsed.Checked;
        this.companyTable.Rows[0]["InvoiceTypeUsed"] = (object) this.chkInvoiceTypeUsed.Checked;
        this.companyTable.Rows[0]["InvoiceTypeS2"] = this.txtInvoiceTypeS2.Value;
        this.companyTable.Rows[0]["InvoiceType2"] = this.txtInvoiceType2.Value;
        this.companyTable.Rows[0]["InvoiceSeriesS2"] = this.txtInvoiceSeriesS2.Value;
        this.companyTable.Rows[0]["InvoiceSeries2"] = this.txtInvoiceSeries2.Value;
        this.companyTable.Rows[0]["InvoicePasswordConnected"] = this.txtInvoicePasswordConnected.Value;
        // The return value selects the outcome. Codes -4 to -1 show a message and keep the form
        // open so the user can correct the data and retry.
        switch (this.companyDataAccess.SetCompany(this.NewChecked, this.companyTable.Rows[0]))
        {
          case -4:
            // Unlike the other cases, this message is a fixed text rather than a GetTextString
            // lookup.
            MessageBox.Show("En az bir depo rolü tanımlamalısınız.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            break;
          case -3:
            MessageBox.Show(EZInstance.GetTextString(1699), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            break;
          case -2:
            MessageBox.Show(EZInstance.GetTextString(185), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            break;
          case -1:
            MessageBox.Show(EZInstance.GetTextString(184), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            break;
          // Any other value, including 0 or a positive number, counts as success.
          default:
            // The picture is written only after the row is saved, and only when the picture was
            // clicked during this session.
            if (this.pictureChanged)
              NorvaVel.NorvaVel.SetPicture("COMPANYS", "CODE", this.companyTable.Rows[0]["CODE"], "PICTURE", "PICTURE_HEADER_USED", this.pictureFileName);
            // Remarks are keyed by txtCode.Value, matching the CODE written into the row.
            NorvaVel.NorvaVel.SaveRichTextToDb(false, "COMPANYS", "CODE", this.txtCode.Value, "REMARKS", this.txtRemarks.Text);
            this.Close();
            break;
        }
      }
    }

    /// <summary>
    /// Intercepts Ctrl+Enter before the focused control sees it. Returning true consumes the key,
    /// and every other key goes to the base handler.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (keyData == (Keys.Control | Keys.Enter))
      {
        this.SaveCompany();
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    private void TxtCountry_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // After trimming, the text must be exactly 2 characters long. For example, "T" has length 1,
      // so message 186 is shown and the cancel keeps focus in the box.
      if (this.txtCountry.Text.Trim().Length != 2)
      {
        MessageBox.Show(EZInstance.GetTextString(186), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        e.Cancel = true;
      }
    }

    private void TxtCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // After trimming, the code must be exactly 4 characters long, and MaxLength also caps it at
      // 4. For example, "AB1" has length 3 and is rejected with message 187.
      if (this.txtCode.Text.Trim().Length != 4)
      {
        MessageBox.Show(EZInstance.GetTextString(187), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        e.Cancel = true;
      }
    }

    /// <summary>
    /// The remarks box (x 12, y 222, 672 by 118) covers the area of the type, series and
    /// connected-number fields. This toggle shows either the remarks box or those fields, never
    /// both. The starting state, with chkRemarks unchecked and txtRemarks hidden, matches the
    /// unchecked case.
    /// </summary>
    private void ChkRemarks_CheckedChanged(object sender, EventArgs e)
    {
      this.chkInvoiceTypeUsed.Visible = this.lblInvoiceTypeS2.Visible = this.txtInvoiceTypeS2.Visible = !this.chkRemarks.Checked;
      this.lblInvoiceType2.Visible = this.txtInvoiceType2.Visible = !this.chkRemarks.Checked;
      this.lblInvoiceSeriesS2.Visible = this.txtInvoiceSeriesS2.Visible = !this.chkRemarks.Checked;
      this.lblInvoiceSeries2.Visible = this.txtInvoiceSeries2.Visible = !this.chkRemarks.Checked;
      this.lblInvoicePasswordConnected.Visible = this.txtInvoicePasswordConnected.Visible = !this.chkRemarks.Checked;
      this.txtRemarks.Visible = this.chkRemarks.Checked;
    }

    /// <summary>
    /// Both panels sit at (0,166) with the same size, so showing one and hiding the other switches
    /// pages. The form opens on the general page with Previous disabled.
    /// </summary>
    private void BtnPrevious_Click(object sender, EventArgs e)
    {
      this.pnlGeneral.Visible = true;
      this.pnlInvoice.Visible = false;
      this.btnPrevious.Enabled = false;
      this.btnNext.Enabled = true;
    }

    /// <summary>
    /// Moves to the invoice page and disables Next, since there is no third page.
    /// </summary>
    private void BtnNext_Click(object sender, EventArgs e)
    {
      this.pnlGeneral.Visible = false;
      this.pnlInvoice.Visible = true;
      this.btnPrevious.Enabled = true;
      this.btnNext.Enabled = false;
    }

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Releases the container when disposing. The base class then releases the controls.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out all controls. Company names, city, code, prefix and telephone start
    /// read-only, and the invoice panel starts hidden. CancelButton is btnCancel, so Esc closes the
    /// form. Each SetChildIndex call moves a control to index 0, which leaves
    /// TextValidateLastControl, the last one moved, at the front of the z-order.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (FormCompanyEditor));
      this.btnOk = new BtnControl();
      this.btnCancel = new BtnControl();
      this.lblTitle = new LabelControl();
      this.txtCompanyName = new TextControl();
      this.lblCompanyName2 = new LabelControl();
      this.txtCompanyName2 = new TextControl();
      this.lblAlfaName = new LabelControl();
      this.txtAlfaName = new TextControl();
      this.lblCity = new LabelControl();
      this.txtCity = new TextControl();
      this.lblCountry = new LabelControl();
      this.txtCountry = new TextControl();
      this.lblEditHint = new LabelControl();
      this.lblCode = new LabelControl();
      this.txtCode = new TextControl();
      this.lblBottomLine = new LabelControl();
      this.txtPrefix = new TextOption();
      this.lblPrefix = new LabelControl();
      this.pnlPicture = new Panel();
      this.picCompany = new PictureBox();
      this.pnlGeneral = new Panel();
      this.txtPActivityCode = new TextControl();
      this.txtPName = new TextControl();
      this.txtPTitle = new TextControl();
      this.txtBankName = new TextControl();
      this.txtPActivityName = new TextControl();
      this.txtBankAccountNo = new TextControl();
      this.txtUrl = new TextControl();
      this.txtIbanNo = new TextControl();
      this.txtZipCode = new TextControl();
      this.lblZipCode = new LabelControl();
      this.txtStreet = new TextControl();
      this.txtState = new TextControl();
      this.lblStreet = new LabelControl();
      this.txtTelephoneAreaCode = new TextControl();
      this.lblAddress1 = new LabelControl();
      this.lblAddress2 = new LabelControl();
      this.lblContact = new LabelControl();
      this.lblContactLine = new LabelControl();
      this.lblEMail = new LabelControl();
      this.txtEMail = new TextControl();
      this.txtRedGyCode = new TextControl();
      this.lblWebSite = new LabelControl();
      this.lblPostCode = new LabelControl();
      this.lblFax = new LabelControl();
      this.txtTaxOffice = new TextControl();
      this.txtTaxNo = new TextControl();
      this.txtStartDate = new TextDate();
      this.lblStartDate = new LabelControl();
      this.txtPersonNo = new TextControl();
      this.lblPersonGsm = new LabelControl();
      this.lblPersonPhone = new LabelControl();
      this.txtPersonAreaCode = new TextControl();
      this.lblBranchPhone = new LabelControl();
      this.txtFaxNo = new TextControl();
      this.txtTelephoneNo = new TextControl();
      this.txtFaxAreaCode = new TextControl();
      this.lblPersonTitle = new LabelControl();
      this.lblTelephone = new LabelControl();
      this.pnlInvoice = new Panel();
      this.txtRemarks = new TextControl();
      this.txtAddress3 = new TextControl();
      this.txtOfficialTaxIdType3 = new TextControl();
      this.txtAddress4 = new TextControl();
      this.txtAddress2Type3 = new TextControl();
      this.lblAddress4 = new Label();
      this.lblOfficialTaxIdType3 = new Label();
      this.lblAddress2Type3 = new Label();
      this.lblAddress3 = new Label();
      this.txtTaxIdentifierNumber = new TextControl();
      this.lblTaxIdentifierNumber = new Label();
      this.chkInvoiceTypeUsed = new CheckBox();
      this.txtInvoicePasswordConnected = new TextControl();
      this.txtInvoiceSeries2 = new TextControl();
      this.lblInvoicePasswordConnected = new Label();
      this.txtInvoiceSeriesS2 = new TextControl();
      this.txtInvoiceType2 = new TextControl();
      this.txtInvoiceDate = new TextControl();
      this.txtInvoiceTypeS2 = new TextControl();
      this.lblInvoiceSeriesS2 = new Label();
      this.txtMersisNo = new TextControl();
      this.lblInvoiceSeries2 = new Label();
      this.lblInvoiceDate = new Label();
      this.lblInvoiceType2 = new Label();
      this.lblInvoiceTypeS2 = new Label();
      this.chkInvoiceSeriesUsed = new CheckBox();
      this.chkRemarks = new CheckBox();
      this.chkInvoicePasswordUsed = new CheckBox();
      this.txtInvoicePassword = new TextControl();
      this.chkDisabled = new CheckBox();
      this.txtInvoiceCounter = new TextNumeric();
      this.txtInvoiceNumber = new TextControl();
      this.lblInvoicePassword = new Label();
      this.lblInvoiceNumber = new Label();
      this.lblInvoiceCounter = new Label();
      this.lblMersisNo = new Label();
      this.lblInvoiceOptions = new Label();
      this.lblInvoiceOptionsLine = new Label();
      this.lblCounter = new Label();
      this.lblCounterLine = new Label();
      this.lblTaxHeader = new LabelControl();
      this.lblOfficialTaxId = new LabelControl();
      this.txtOfficialTaxId = new TextControl();
      this.lblTaxAddress = new LabelControl();
      this.txtAddress2 = new TextControl();
      this.lblTaxHeaderLine = new LabelControl();
      this.btnPrevious = new BtnControl();
      this.btnNext = new BtnControl();
      this.pnlPicture.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picCompany)).BeginInit();
      this.pnlGeneral.SuspendLayout();
      this.pnlInvoice.SuspendLayout();
      this.SuspendLayout();

      this.TextValidateLastControl.Font = new Font("Tahoma", 8.25f);

      this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnOk.Font = new Font("Tahoma", 8.25f);
      this.btnOk.Location = new Point(439, 536);
      this.btnOk.Name = "ulr";
      this.btnOk.Size = new Size(120, 23);
      this.btnOk.TabIndex = 21;
      this.btnOk.Text = "&Tamam";
      this.btnOk.TextStringID = 275;
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new EventHandler(this.BtnOk_Click);

      this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Font = new Font("Tahoma", 8.25f);
      this.btnCancel.Location = new Point(565, 536);
      this.btnCancel.Name = "uls";
      this.btnCancel.Size = new Size(120, 23);
      this.btnCancel.TabIndex = 22;
      this.btnCancel.Text = "&İptal";
      this.btnCancel.TextStringID = 274;
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new EventHandler(this.BtnCancel_Click);

      this.lblTitle.Font = new Font("Tahoma", 8.25f);
      this.lblTitle.Location = new Point(9, 41);
      this.lblTitle.Name = "ult";
      this.lblTitle.Size = new Size(93, 28);
      this.lblTitle.TabIndex = 7;
      this.lblTitle.Text = "Unvan";
      this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
      this.lblTitle.TextStringID = 470;

      this.txtCompanyName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.txtCompanyName.DisabledForeColor = Color.Empty;
      this.txtCompanyName.Font = new Font("Tahoma", 8.25f);
      this.txtCompanyName.Location = new Point(108, 45);
      this.txtCompanyName.Name = "ulu";
      this.txtCompanyName.OldValue = null;
      this.txtCompanyName.ReadOnly = true;
      this.txtCompanyName.Size = new Size(400, 20);
      this.txtCompanyName.TabIndex = 8;
      this.txtCompanyName.TargetTranslatorTextBox = null;
      this.txtCompanyName.Value = componentResourceManager.GetObject("ulu.Value");

      this.lblCompanyName2.Font = new Font("Tahoma", 8.25f);
      this.lblCompanyName2.Location = new Point(9, 73);
      this.lblCompanyName2.Name = "ulv";
      this.lblCompanyName2.Size = new Size(93, 28);
      this.lblCompanyName2.TabIndex = 9;
      this.lblCompanyName2.Text = "Ticaret Ünvanı";
      this.lblCompanyName2.TextAlign = ContentAlignment.MiddleLeft;
      this.lblCompanyName2.TextStringID = 606;

      this.txtCompanyName2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.txtCompanyName2.DisabledForeColor = Color.Empty;
      this.txtCompanyName2.Font = new Font("Tahoma", 8.25f);
      this.txtCompanyName2.Location = new Point(108, 77);
      this.txtCompanyName2.Name = "ulw";
      this.txtCompanyName2.OldValue = null;
      this.txtCompanyName2.ReadOnly = true;
      this.txtCompanyName2.Size = new Size(400, 20);
      this.txtCompanyName2.TabIndex = 10;
      this.txtCompanyName2.TargetTranslatorTextBox = null;
      this.txtCompanyName2.Value = componentResourceManager.GetObject("ulw.Value");

      this.lblAlfaName.Font = new Font("Tahoma", 8.25f);
      this.lblAlfaName.Location = new Point(9, 105);
      this.lblAlfaName.Name = "ulx";
      this.lblAlfaName.Size = new Size(93, 28);
      this.lblAlfaName.TabIndex = 11;
      this.lblAlfaName.Text = "Kısa İsim";
      this.lblAlfaName.TextAlign = ContentAlignment.MiddleLeft;
      this.lblAlfaName.TextStringID = 327;

      this.txtAlfaName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.txtAlfaName.DisabledForeColor = Color.Empty;
      this.txtAlfaName.Font = new Font("Tahoma", 8.25f);
      this.txtAlfaName.Location = new Point(108, 109);
      this.txtAlfaName.Name = "uly";
      this.txtAlfaName.OldValue = null;
      this.txtAlfaName.ReadOnly = true;
      this.txtAlfaName.Size = new Size(400, 20);
      this.txtAlfaName.TabIndex = 12;
      this.txtAlfaName.TargetTranslatorTextBox = null;
      this.txtAlfaName.Value = componentResourceManager.GetObject("uly.Value");

      this.lblCity.Font = new Font("Tahoma", 8.25f);
      this.lblCity.Location = new Point(9, 137);
      this.lblCity.Name = "ulz";
      this.lblCity.Size = new Size(93, 28);
      this.lblCity.TabIndex = 13;
      this.lblCity.Text = "Şehir";
      this.lblCity.TextAlign = ContentAlignment.MiddleLeft;
      this.lblCity.TextStringID = 607;

      this.txtCity.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.txtCity.DisabledForeColor = Color.Empty;
      this.txtCity.Font = new Font("Tahoma", 8.25f);
      this.txtCity.Location = new Point(108, 141);
      this.txtCity.Name = "uma";
      this.txtCity.OldValue = null;
      this.txtCity.ReadOnly = true;
      this.txtCity.Size = new Size(400, 20);
      this.txtCity.TabIndex = 14;
      this.txtCity.TargetTranslatorTextBox = null;
      this.txtCity.Value = componentResourceManager.GetObject("uma.Value");

      this.lblCountry.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.lblCountry.Font = new Font("Tahoma", 8.25f);
      this.lblCountry.Location = new Point(384, 9);
      this.lblCountry.Name = "umb";
      this.lblCountry.Size = new Size(93, 28);
      this.lblCountry.TabIndex = 4;
      this.lblCountry.Text = "Ülke Kodu";
      this.lblCountry.TextAlign = ContentAlignment.MiddleRight;
      this.lblCountry.TextStringID = 605;

      this.txtCountry.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.txtCountry.CharacterCasing = CharacterCasing.Upper;
      this.txtCountry.DisabledForeColor = Color.Empty;
      this.txtCountry.Font = new Font("Tahoma", 8.25f);
      this.txtCountry.Location = new Point(483, 13);
      this.txtCountry.MaxLength = 2;
      this.txtCountry.Name = "umc";
      this.txtCountry.OldValue = null;
      this.txtCountry.Size = new Size(25, 20);
      this.txtCountry.TabIndex = 5;
      this.txtCountry.TargetTranslatorTextBox = null;
      this.txtCountry.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.txtCountry.Value = componentResourceManager.GetObject("umc.Value");
      this.txtCountry.Validating += new System.ComponentModel.CancelEventHandler(this.TxtCountry_Validating);

      this.lblEditHint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.lblEditHint.FollowedSystemFont = false;
      this.lblEditHint.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblEditHint.ForeColor = Color.Red;
      this.lblEditHint.Location = new Point(12, 533);
      this.lblEditHint.Name = "umd";
      this.lblEditHint.Size = new Size(371, 28);
      this.lblEditHint.TabIndex = 20;
      this.lblEditHint.Text = "Bilgileri Düzenlemek için Sol Ctrl + Backspace";
      this.lblEditHint.TextAlign = ContentAlignment.MiddleLeft;
      this.lblEditHint.TextStringID = 612;

      this.lblCode.Font = new Font("Tahoma", 8.25f);
      this.lblCode.Location = new Point(9, 9);
      this.lblCode.Name = "ume";
      this.lblCode.Size = new Size(93, 28);
      this.lblCode.TabIndex = 0;
      this.lblCode.Text = "Şirket Kodu";
      this.lblCode.TextAlign = ContentAlignment.MiddleLeft;
      this.lblCode.TextStringID = 603;

      this.txtCode.CharacterCasing = CharacterCasing.Upper;
      this.txtCode.DisabledForeColor = Color.Empty;
      this.txtCode.Font = new Font("Tahoma", 8.25f);
      this.txtCode.Location = new Point(108, 13);
      this.txtCode.MaxLength = 4;
      this.txtCode.Name = "umf";
      this.txtCode.OldValue = null;
      this.txtCode.ReadOnly = true;
      this.txtCode.Size = new Size(53, 20);
      this.txtCode.TabIndex = 1;
      this.txtCode.TargetTranslatorTextBox = null;
      this.txtCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.txtCode.Value = componentResourceManager.GetObject("umf.Value");
      this.txtCode.Validating += new System.ComponentModel.CancelEventHandler(this.TxtCode_Validating);

      this.lblBottomLine.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.lblBottomLine.BorderStyle = BorderStyle.Fixed3D;
      this.lblBottomLine.Font = new Font("Tahoma", 8.25f);
      this.lblBottomLine.Location = new Point(11, 523);
      this.lblBottomLine.Name = "umg";
      this.lblBottomLine.Size = new Size(674, 2);
      this.lblBottomLine.TabIndex = 17;

      this.txtPrefix.Font = new Font("Tahoma", 8.25f);
      this.txtPrefix.InputMask = "AAA";
      this.txtPrefix.Location = new Point(310, 13);
      this.txtPrefix.Name = "umh";
      this.txtPrefix.OldValue = null;
      this.txtPrefix.ReadOnly = true;
      this.txtPrefix.Size = new Size(23, 20);
      this.txtPrefix.TabIndex = 3;
      this.txtPrefix.TargetTranslatorTextBox = null;
      this.txtPrefix.Text = "AAA";
      this.txtPrefix.TextAlign = HorizontalAlignment.Center;
      this.txtPrefix.Value = "AAA";

      this.lblPrefix.Font = new Font("Tahoma", 8.25f);
      this.lblPrefix.Location = new Point(211, 9);
      this.lblPrefix.Name = "umi";
      this.lblPrefix.Size = new Size(93, 28);
      this.lblPrefix.TabIndex = 2;
      this.lblPrefix.Text = "Ön Ek Kısım";
      this.lblPrefix.TextAlign = ContentAlignment.MiddleRight;
      this.lblPrefix.TextStringID = 604;

      this.pnlPicture.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.pnlPicture.BackColor = SystemColors.Desktop;
      this.pnlPicture.BorderStyle = BorderStyle.Fixed3D;
      this.pnlPicture.Controls.Add((Control) this.picCompany);
      this.pnlPicture.Location = new Point(514, 7);
      this.pnlPicture.Name = "umj";
      this.pnlPicture.Size = new Size(176, 154);
      this.pnlPicture.TabIndex = 6;

      this.picCompany.BackgroundImage = (Image) Resources2.DefaultCompanyPicture();
      this.picCompany.BackgroundImageLayout = ImageLayout.Stretch;
      this.picCompany.Location = new Point(3, 3);
      this.picCompany.Name = "umk";
      this.picCompany.Size = new Size(165, 143);
      this.picCompany.SizeMode = PictureBoxSizeMode.StretchImage;
      this.picCompany.TabIndex = 24;
      this.picCompany.TabStop = false;
      this.picCompany.Click += new EventHandler(this.PicCompany_Click);

      this.pnlGeneral.Controls.Add((Control) this.txtPActivityCode);
      this.pnlGeneral.Controls.Add((Control) this.txtPName);
      this.pnlGeneral.Controls.Add((Control) this.txtPTitle);
      this.pnlGeneral.Controls.Add((Control) this.txtBankName);
      this.pnlGeneral.Controls.Add((Control) this.txtPActivityName);
      this.pnlGeneral.Controls.Add((Control) this.txtBankAccountNo);
      this.pnlGeneral.Controls.Add((Control) this.txtUrl);
      this.pnlGeneral.Controls.Add((Control) this.txtIbanNo);
      this.pnlGeneral.Controls.Add((Control) this.txtZipCode);
      this.pnlGeneral.Controls.Add((Control) this.lblZipCode);
      this.pnlGeneral.Controls.Add((Control) this.txtStreet);
      this.pnlGeneral.Controls.Add((Control) this.txtState);
      this.pnlGeneral.Controls.Add((Control) this.lblStreet);
      this.pnlGeneral.Controls.Add((Control) this.txtTelephoneAreaCode);
      this.pnlGeneral.Controls.Add((Control) this.lblAddress1);
      this.pnlGeneral.Controls.Add((Control) this.lblAddress2);
      this.pnlGeneral.Controls.Add((Control) this.lblContact);
      this.pnlGeneral.Controls.Add((Control) this.lblContactLine);
      this.pnlGeneral.Controls.Add((Control) this.lblEMail);
      this.pnlGeneral.Controls.Add((Control) this.txtEMail);
      this.pnlGeneral.Controls.Add((Control) this.txtRedGyCode);
      this.pnlGeneral.Controls.Add((Control) this.lblWebSite);
      this.pnlGeneral.Controls.Add((Control) this.lblPostCode);
      this.pnlGeneral.Controls.Add((Control) this.lblFax);
      this.pnlGeneral.Controls.Add((Control) this.txtTaxOffice);
      this.pnlGeneral.Controls.Add((Control) this.txtTaxNo);
      this.pnlGeneral.Controls.Add((Control) this.txtStartDate);
      this.pnlGeneral.Controls.Add((Control) this.lblStartDate);
      this.pnlGeneral.Controls.Add((Control) this.txtPersonNo);
      this.pnlGeneral.Controls.Add((Control) this.lblPersonGsm);
      this.pnlGeneral.Controls.Add((Control) this.lblPersonPhone);
      this.pnlGeneral.Controls.Add((Control) this.txtPersonAreaCode);
      this.pnlGeneral.Controls.Add((Control) this.lblBranchPhone);
      this.pnlGeneral.Controls.Add((Control) this.txtFaxNo);
      this.pnlGeneral.Controls.Add((Control) this.txtTelephoneNo);
      this.pnlGeneral.Controls.Add((Control) this.txtFaxAreaCode);
      this.pnlGeneral.Controls.Add((Control) this.lblPersonTitle);
      this.pnlGeneral.Controls.Add((Control) this.lblTelephone);
      this.pnlGeneral.Location = new Point(0, 166);
      this.pnlGeneral.Name = "uml";
      this.pnlGeneral.Size = new Size(697, 352);
      this.pnlGeneral.TabIndex = 15;

      this.txtPActivityCode.ButtonTranslatorIsShowed = true;
      this.txtPActivityCode.DisabledForeColor = Color.Empty;
      this.txtPActivityCode.Font = new Font("Tahoma", 8.25f);
      this.txtPActivityCode.Location = new Point(274, 321);
      this.txtPActivityCode.Name = "umm";
      this.txtPActivityCode.OldValue = null;
      this.txtPActivityCode.Size = new Size(164, 20);
      this.txtPActivityCode.TabIndex = 36;
      this.txtPActivityCode.TargetTranslatorTextBox = this.txtPTitle;
      this.txtPActivityCode.TranslatorReversed = true;
      this.txtPActivityCode.Value = componentResourceManager.GetObject("umm.Value");

      this.txtPName.ButtonTranslatorIsShowed = true;
      this.txtPName.DisabledForeColor = Color.Empty;
      this.txtPName.Font = new Font("Tahoma", 8.25f);
      this.txtPName.Location = new Point(274, 289);
      this.txtPName.Name = "umn";
      this.txtPName.OldValue = null;
      this.txtPName.Size = new Size(164, 20);
      this.txtPName.TabIndex = 32;
      this.txtPName.TargetTranslatorTextBox = this.txtPActivityName;
      this.txtPName.TranslatorReversed = true;
      this.txtPName.Value = componentResourceManager.GetObject("umn.Value");

      this.txtPTitle.ButtonTranslatorIsShowed = true;
      this.txtPTitle.DisabledForeColor = Color.Empty;
      this.txtPTitle.Font = new Font("Tahoma", 8.25f);
      this.txtPTitle.Location = new Point(108, 321);
      this.txtPTitle.Name = "umo";
      this.txtPTitle.OldValue = null;
      this.txtPTitle.Size = new Size(164, 20);
      this.txtPTitle.TabIndex = 35;
      this.txtPTitle.TargetTranslatorTextBox = this.txtPActivityCode;
      this.txtPTitle.Value = componentResourceManager.GetObject("umo.Value");

      this.txtBankName.ButtonTranslatorIsShowed = true;
      this.txtBankName.DisabledForeColor = Color.Empty;
      this.txtBankName.Font = new Font("Tahoma", 8.25f);
      this.txtBankName.Location = new Point(274, 257);
      this.txtBankName.Name = "ump";
      this.txtBankName.OldValue = null;
      this.txtBankName.Size = new Size(164, 20);
      this.txtBankName.TabIndex = 28;
      this.txtBankName.TargetTranslatorTextBox = this.txtBankAccountNo;
      this.txtBankName.TranslatorReversed = true;
      this.txtBankName.Value = componentResourceManager.GetObject("ump.Value");

      this.txtPActivityName.ButtonTranslatorIsShowed = true;
      this.txtPActivityName.DisabledForeColor = Color.Empty;
      this.txtPActivityName.Font = new Font("Tahoma", 8.25f);
      this.txtPActivityName.Location = new Point(108, 289);
      this.txtPActivityName.Name = "umq";
      this.txtPActivityName.OldValue = null;
      this.txtPActivityName.Size = new Size(164, 20);
      this.txtPActivityName.TabIndex = 31;
      this.txtPActivityName.TargetTranslatorTextBox = this.txtPName;
      this.txtPActivityName.Value = componentResourceManager.GetObject("umq.Value");

      this.txtBankAccountNo.ButtonTranslatorIsShowed = true;
      this.txtBankAccountNo.DisabledForeColor = Color.Empty;
      this.txtBankAccountNo.Font = new Font("Tahoma", 8.25f);
      this.txtBankAccountNo.Location = new Point(108, 257);
      this.txtBankAccountNo.Name = "umr";
      this.txtBankAccountNo.OldValue = null;
      this.txtBankAccountNo.Size = new Size(164, 20);
      this.txtBankAccountNo.TabIndex = 27;
      this.txtBankAccountNo.TargetTranslatorTextBox = this.txtBankName;
      this.txtBankAccountNo.Value = componentResourceManager.GetObject("umr.Value");

      this.txtUrl.ButtonTranslatorIsShowed = true;
      this.txtUrl.DisabledForeColor = Color.Empty;
      this.txtUrl.Font = new Font("Tahoma", 8.25f);
      this.txtUrl.Location = new Point(274, 225);
      this.txtUrl.Name = "ums";
      this.txtUrl.OldValue = null;
      this.txtUrl.Size = new Size(164, 20);
      this.txtUrl.TabIndex = 24;
      this.txtUrl.TargetTranslatorTextBox = this.txtIbanNo;
      this.txtUrl.TranslatorReversed = true;
      this.txtUrl.Value = componentResourceManager.GetObject("ums.Value");

      this.txtIbanNo.ButtonTranslatorIsShowed = true;
      this.txtIbanNo.DisabledForeColor = Color.Empty;
      this.txtIbanNo.Font = new Font("Tahoma", 8.25f);
      this.txtIbanNo.Location = new Point(108, 225);
      this.txtIbanNo.Name = "umt";
      this.txtIbanNo.OldValue = null;
      this.txtIbanNo.Size = new Size(164, 20);
      this.txtIbanNo.TabIndex = 23;
      this.txtIbanNo.TargetTranslatorTextBox = this.txtUrl;
      this.txtIbanNo.Value = componentResourceManager.GetObject("umt.Value");

      this.txtZipCode.DisabledForeColor = Color.Empty;
      this.txtZipCode.Font = new Font("Tahoma", 8.25f);
      this.txtZipCode.Location = new Point(108, 39);
      this.txtZipCode.Name = "umu";
      this.txtZipCode.OldValue = null;
      this.txtZipCode.Size = new Size(164, 20);
      this.txtZipCode.TabIndex = 5;
      this.txtZipCode.TargetTranslatorTextBox = null;
      this.txtZipCode.Value = componentResourceManager.GetObject("umu.Value");

      this.lblZipCode.Font = new Font("Tahoma", 8.25f);
      this.lblZipCode.Location = new Point(9, 35);
      this.lblZipCode.Name = "umv";
      this.lblZipCode.Size = new Size(93, 28);
      this.lblZipCode.TabIndex = 4;
      this.lblZipCode.Text = "Posta Kodu";
      this.lblZipCode.TextAlign = ContentAlignment.MiddleLeft;
      this.lblZipCode.TextStringID = 329;

      this.txtStreet.DisabledForeColor = Color.Empty;
      this.txtStreet.Font = new Font("Tahoma", 8.25f);
      this.txtStreet.Location = new Point(525, 39);
      this.txtStreet.Name = "umw";
      this.txtStreet.OldValue = null;
      this.txtStreet.Size = new Size(160, 20);
      this.txtStreet.TabIndex = 7;
      this.txtStreet.TargetTranslatorTextBox = null;
      this.txtStreet.Value = componentResourceManager.GetObject("umw.Value");

      this.txtState.CharacterCasing = CharacterCasing.Upper;
      this.txtState.DisabledForeColor = Color.Empty;
      this.txtState.Font = new Font("Tahoma", 8.25f);
      this.txtState.Location = new Point(108, 7);
      this.txtState.Name = "umx";
      this.txtState.OldValue = null;
      this.txtState.Size = new Size(164, 20);
      this.txtState.TabIndex = 1;
      this.txtState.TargetTranslatorTextBox = null;
      this.txtState.Value = componentResourceManager.GetObject("umx.Value");

      this.lblStreet.Font = new Font("Tahoma", 8.25f);
      this.lblStreet.Location = new Point(426, 35);
      this.lblStreet.Name = "umy";
      this.lblStreet.Size = new Size(93, 28);
      this.lblStreet.TabIndex = 6;
      this.lblStreet.Text = "Binaadı/Kapı No";
      this.lblStreet.TextAlign = ContentAlignment.MiddleRight;
      this.lblStreet.TextStringID = 1033;

      this.txtTelephoneAreaCode.CharacterCasing = CharacterCasing.Upper;
      this.txtTelephoneAreaCode.DisabledForeColor = Color.Empty;
      this.txtTelephoneAreaCode.Font = new Font("Tahoma", 8.25f);
      this.txtTelephoneAreaCode.Location = new Point(525, 7);
      this.txtTelephoneAreaCode.Name = "umz";
      this.txtTelephoneAreaCode.OldValue = null;
      this.txtTelephoneAreaCode.Size = new Size(160, 20);
      this.txtTelephoneAreaCode.TabIndex = 3;
      this.txtTelephoneAreaCode.TargetTranslatorTextBox = null;
      this.txtTelephoneAreaCode.Value = componentResourceManager.GetObject("umz.Value");

      this.lblAddress1.Font = new Font("Tahoma", 8.25f);
      this.lblAddress1.Location = new Point(9, 3);
      this.lblAddress1.Name = "una";
      this.lblAddress1.Size = new Size(93, 28);
      this.lblAddress1.TabIndex = 0;
      this.lblAddress1.Text = "Adres 1";
      this.lblAddress1.TextAlign = ContentAlignment.MiddleLeft;
      this.lblAddress1.TextStringID = 328;

      this.lblAddress2.Font = new Font("Tahoma", 8.25f);
      this.lblAddress2.Location = new Point(426, 3);
      this.lblAddress2.Name = "unb";
      this.lblAddress2.Size = new Size(93, 28);
      this.lblAddress2.TabIndex = 2;
      this.lblAddress2.Text = "Adres 2";
      this.lblAddress2.TextAlign = ContentAlignment.MiddleRight;
      this.lblAddress2.TextStringID = 1032;

      this.lblContact.AutoSize = true;
      this.lblContact.Font = new Font("Tahoma", 8.25f);
      this.lblContact.ForeColor = Color.Blue;
      this.lblContact.Location = new Point(9, 197);
      this.lblContact.Name = "unc";
      this.lblContact.Size = new Size(70, 14);
      this.lblContact.TabIndex = 20;
      this.lblContact.Text = "İletişim Bilgileri";
      this.lblContact.TextDoubleRows = false;
      this.lblContact.TextStringID = 1518;

      this.lblContactLine.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.lblContactLine.BorderStyle = BorderStyle.Fixed3D;
      this.lblContactLine.Font = new Font("Tahoma", 8.25f);
      this.lblContactLine.Location = new Point(11, 205);
      this.lblContactLine.Name = "und";
      this.lblContactLine.Size = new Size(674, 2);
      this.lblContactLine.TabIndex = 21;

      this.lblEMail.Font = new Font("Tahoma", 8.25f);
      this.lblEMail.Location = new Point(9, 285);
      this.lblEMail.Name = "une";
      this.lblEMail.Size = new Size(93, 28);
      this.lblEMail.TabIndex = 30;
      this.lblEMail.Text = "E-Posta";
      this.lblEMail.TextAlign = ContentAlignment.MiddleLeft;
      this.lblEMail.TextStringID = 1521;

      this.txtEMail.DisabledForeColor = Color.Empty;
      this.txtEMail.Font = new Font("Tahoma", 8.25f);
      this.txtEMail.Location = new Point(440, 321);
      this.txtEMail.Name = "unf";
      this.txtEMail.OldValue = null;
      this.txtEMail.Size = new Size(244, 20);
      this.txtEMail.TabIndex = 37;
      this.txtEMail.TargetTranslatorTextBox = null;
      this.txtEMail.Value = componentResourceManager.GetObject("unf.Value");

      this.txtRedGyCode.DisabledForeColor = Color.Empty;
      this.txtRedGyCode.Font = new Font("Tahoma", 8.25f);
      this.txtRedGyCode.Location = new Point(440, 257);
      this.txtRedGyCode.Name = "ung";
      this.txtRedGyCode.OldValue = null;
      this.txtRedGyCode.Size = new Size(244, 20);
      this.txtRedGyCode.TabIndex = 29;
      this.txtRedGyCode.TargetTranslatorTextBox = null;
      this.txtRedGyCode.Value = componentResourceManager.GetObject("ung.Value");

      this.lblWebSite.Font = new Font("Tahoma", 8.25f);
      this.lblWebSite.Location = new Point(9, 221);
      this.lblWebSite.Name = "unh";
      this.lblWebSite.Size = new Size(93, 28);
      this.lblWebSite.TabIndex = 22;
      this.lblWebSite.Text = "İnternet Sitesi";
      this.lblWebSite.TextAlign = ContentAlignment.MiddleLeft;
      this.lblWebSite.TextStringID = 1519;

      this.lblPostCode.Font = new Font("Tahoma", 8.25f);
      this.lblPostCode.Location = new Point(9, 317);
      this.lblPostCode.Name = "uni";
      this.lblPostCode.Size = new Size(93, 28);
      this.lblPostCode.TabIndex = 34;
      this.lblPostCode.Text = "Posta Kodu";
      this.lblPostCode.TextAlign = ContentAlignment.MiddleLeft;
      this.lblPostCode.TextStringID = 1522;

      this.lblFax.Font = new Font("Tahoma", 8.25f);
      this.lblFax.Location = new Point(9, 253);
      this.lblFax.Name = "unj";
      this.lblFax.Size = new Size(93, 28);
      this.lblFax.TabIndex = 26;
      this.lblFax.Text = "Fax";
      this.lblFax.TextAlign = ContentAlignment.MiddleLeft;
      this.lblFax.TextStringID = 1520;

      this.txtTaxOffice.DisabledForeColor = Color.Empty;
      this.txtTaxOffice.Font = new Font("Tahoma", 8.25f);
      this.txtTaxOffice.Location = new Point(440, 289);
      this.txtTaxOffice.Name = "unk";
      this.txtTaxOffice.OldValue = null;
      this.txtTaxOffice.Size = new Size(244, 20);
      this.txtTaxOffice.TabIndex = 33;
      this.txtTaxOffice.TargetTranslatorTextBox = null;
      this.txtTaxOffice.Value = componentResourceManager.GetObject("unk.Value");

      this.txtTaxNo.DisabledForeColor = Color.Empty;
      this.txtTaxNo.Font = new Font("Tahoma", 8.25f);
      this.txtTaxNo.Location = new Point(440, 225);
      this.txtTaxNo.Name = "unl";
      this.txtTaxNo.OldValue = null;
      this.txtTaxNo.Size = new Size(244, 20);
      this.txtTaxNo.TabIndex = 25;
      this.txtTaxNo.TargetTranslatorTextBox = null;
      this.txtTaxNo.Value = componentResourceManager.GetObject("unl.Value");

      this.txtStartDate.Font = new Font("Tahoma", 8.25f);
      this.txtStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
      this.txtStartDate.Location = new Point(604, 167);
      this.txtStartDate.Mask = "99/99/9999";
      this.txtStartDate.Name = "unm";
      this.txtStartDate.OldValue = null;
      this.txtStartDate.Size = new Size(80, 20);
      this.txtStartDate.TabIndex = 19;
      this.txtStartDate.Value = componentResourceManager.GetObject("unm.Value");

      this.lblStartDate.Font = new Font("Tahoma", 8.25f);
      this.lblStartDate.Location = new Point(395, 163);
      this.lblStartDate.Name = "unn";
      this.lblStartDate.Size = new Size(203, 28);
      this.lblStartDate.TabIndex = 18;
      this.lblStartDate.Text = "İşe Giriş Tarihi";
      this.lblStartDate.TextAlign = ContentAlignment.MiddleRight;
      this.lblStartDate.TextStringID = 611;

      this.txtPersonNo.DisabledForeColor = Color.Empty;
      this.txtPersonNo.Font = new Font("Tahoma", 8.25f);
      this.txtPersonNo.Location = new Point(108, 167);
      this.txtPersonNo.Name = "uno";
      this.txtPersonNo.OldValue = null;
      this.txtPersonNo.Size = new Size(164, 20);
      this.txtPersonNo.TabIndex = 17;
      this.txtPersonNo.TargetTranslatorTextBox = null;
      this.txtPersonNo.Value = componentResourceManager.GetObject("uno.Value");

      this.lblPersonGsm.Font = new Font("Tahoma", 8.25f);
      this.lblPersonGsm.Location = new Point(9, 163);
      this.lblPersonGsm.Name = "unp";
      this.lblPersonGsm.Size = new Size(93, 28);
      this.lblPersonGsm.TabIndex = 16;
      this.lblPersonGsm.Text = "Yetkili GSM";
      this.lblPersonGsm.TextAlign = ContentAlignment.MiddleLeft;
      this.lblPersonGsm.TextStringID = 473;

      this.lblPersonPhone.Font = new Font("Tahoma", 8.25f);
      this.lblPersonPhone.Location = new Point(9, 131);
      this.lblPersonPhone.Name = "unq";
      this.lblPersonPhone.Size = new Size(93, 28);
      this.lblPersonPhone.TabIndex = 14;
      this.lblPersonPhone.Text = "Yetkili Tel";
      this.lblPersonPhone.TextAlign = ContentAlignment.MiddleLeft;
      this.lblPersonPhone.TextStringID = 610;

      this.txtPersonAreaCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.txtPersonAreaCode.DisabledForeColor = Color.Empty;
      this.txtPersonAreaCode.Font = new Font("Tahoma", 8.25f);
      this.txtPersonAreaCode.Location = new Point(108, 135);
      this.txtPersonAreaCode.Name = "unr";
      this.txtPersonAreaCode.OldValue = null;
      this.txtPersonAreaCode.Size = new Size(577, 20);
      this.txtPersonAreaCode.TabIndex = 15;
      this.txtPersonAreaCode.TargetTranslatorTextBox = null;
      this.txtPersonAreaCode.Value = componentResourceManager.GetObject("unr.Value");

      this.lblBranchPhone.Font = new Font("Tahoma", 8.25f);
      this.lblBranchPhone.Location = new Point(9, 99);
      this.lblBranchPhone.Name = "uns";
      this.lblBranchPhone.Size = new Size(93, 28);
      this.lblBranchPhone.TabIndex = 12;
      this.lblBranchPhone.Text = "Şube Tel";
      this.lblBranchPhone.TextAlign = ContentAlignment.MiddleLeft;
      this.lblBranchPhone.TextStringID = 609;

      this.txtFaxNo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.txtFaxNo.DisabledForeColor = Color.Empty;
      this.txtFaxNo.Font = new Font("Tahoma", 8.25f);
      this.txtFaxNo.Location = new Point(108, 103);
      this.txtFaxNo.Name = "unt";
      this.txtFaxNo.OldValue = null;
      this.txtFaxNo.Size = new Size(577, 20);
      this.txtFaxNo.TabIndex = 13;
      this.txtFaxNo.TargetTranslatorTextBox = null;
      this.txtFaxNo.Value = componentResourceManager.GetObject("unt.Value");

      this.txtTelephoneNo.CharacterCasing = CharacterCasing.Upper;
      this.txtTelephoneNo.DisabledForeColor = Color.Empty;
      this.txtTelephoneNo.Font = new Font("Tahoma", 8.25f);
      this.txtTelephoneNo.Location = new Point(108, 71);
      this.txtTelephoneNo.Name = "unu";
      this.txtTelephoneNo.OldValue = null;
      this.txtTelephoneNo.ReadOnly = true;
      this.txtTelephoneNo.Size = new Size(164, 20);
      this.txtTelephoneNo.TabIndex = 9;
      this.txtTelephoneNo.TargetTranslatorTextBox = null;
      this.txtTelephoneNo.Value = componentResourceManager.GetObject("unu.Value");

      this.txtFaxAreaCode.CharacterCasing = CharacterCasing.Upper;
      this.txtFaxAreaCode.DisabledForeColor = Color.Empty;
      this.txtFaxAreaCode.Font = new Font("Tahoma", 8.25f);
      this.txtFaxAreaCode.Location = new Point(525, 71);
      this.txtFaxAreaCode.Name = "unv";
      this.txtFaxAreaCode.OldValue = null;
      this.txtFaxAreaCode.Size = new Size(160, 20);
      this.txtFaxAreaCode.TabIndex = 11;
      this.txtFaxAreaCode.TargetTranslatorTextBox = null;
      this.txtFaxAreaCode.Value = componentResourceManager.GetObject("unv.Value");

      this.lblPersonTitle.Font = new Font("Tahoma", 8.25f);
      this.lblPersonTitle.Location = new Point(397, 67);
      this.lblPersonTitle.Name = "unw";
      this.lblPersonTitle.Size = new Size(122, 28);
      this.lblPersonTitle.TabIndex = 10;
      this.lblPersonTitle.Text = "Yetkili Görevi";
      this.lblPersonTitle.TextAlign = ContentAlignment.MiddleRight;
      this.lblPersonTitle.TextStringID = 608;

      this.lblTelephone.Font = new Font("Tahoma", 8.25f);
      this.lblTelephone.Location = new Point(9, 67);
      this.lblTelephone.Name = "unx";
      this.lblTelephone.Size = new Size(93, 28);
      this.lblTelephone.TabIndex = 8;
      this.lblTelephone.Text = "Sabit Tel";
      this.lblTelephone.TextAlign = ContentAlignment.MiddleLeft;
      this.lblTelephone.TextStringID = 567;

      this.pnlInvoice.Controls.Add((Control) this.txtRemarks);
      this.pnlInvoice.Controls.Add((Control) this.txtAddress3);
      this.pnlInvoice.Controls.Add((Control) this.txtOfficialTaxIdType3);
      this.pnlInvoice.Controls.Add((Control) this.txtAddress4);
      this.pnlInvoice.Controls.Add((Control) this.txtAddress2Type3);
      this.pnlInvoice.Controls.Add((Control) this.lblAddress4);
      this.pnlInvoice.Controls.Add((Control) this.lblOfficialTaxIdType3);
      this.pnlInvoice.Controls.Add((Control) this.lblAddress2Type3);
      this.pnlInvoice.Controls.Add((Control) this.lblAddress3);
      this.pnlInvoice.Controls.Add((Control) this.txtTaxIdentifierNumber);
      this.pnlInvoice.Controls.Add((Control) this.lblTaxIdentifierNumber);
      this.pnlInvoice.Controls.Add((Control) this.chkInvoiceTypeUsed);
      this.pnlInvoice.Controls.Add((Control) this.txtInvoicePasswordConnected);
      this.pnlInvoice.Controls.Add((Control) this.txtInvoiceSeries2);
      this.pnlInvoice.Controls.Add((Control) this.lblInvoicePasswordConnected);
      this.pnlInvoice.Controls.Add((Control) this.txtInvoiceSeriesS2);
      this.pnlInvoice.Controls.Add((Control) this.txtInvoiceType2);
      this.pnlInvoice.Controls.Add((Control) this.txtInvoiceDate);
      this.pnlInvoice.Controls.Add((Control) this.txtInvoiceTypeS2);
      this.pnlInvoice.Controls.Add((Control) this.lblInvoiceSeriesS2);
      this.pnlInvoice.Controls.Add((Control) this.txtMersisNo);
      this.pnlInvoice.Controls.Add((Control) this.lblInvoiceSeries2);
      this.pnlInvoice.Controls.Add((Control) this.lblInvoiceDate);
      this.pnlInvoice.Controls.Add((Control) this.lblInvoiceType2);
      this.pnlInvoice.Controls.Add((Control) this.lblInvoiceTypeS2);
      this.pnlInvoice.Controls.Add((Control) this.chkInvoiceSeriesUsed);
      this.pnlInvoice.Controls.Add((Control) this.chkRemarks);
      this.pnlInvoice.Controls.Add((Control) this.chkInvoicePasswordUsed);
      this.pnlInvoice.Controls.Add((Control) this.txtInvoicePassword);
      this.pnlInvoice.Controls.Add((Control) this.chkDisabled);
      this.pnlInvoice.Controls.Add((Control) this.txtInvoiceCounter);
      this.pnlInvoice.Controls.Add((Control) this.txtInvoiceNumber);
      this.pnlInvoice.Controls.Add((Control) this.lblInvoicePassword);
      this.pnlInvoice.Controls.Add((Control) this.lblInvoiceNumber);
      this.pnlInvoice.Controls.Add((Control) this.lblInvoiceCounter);
      this.pnlInvoice.Controls.Add((Control) this.lblMersisNo);
      this.pnlInvoice.Controls.Add((Control) this.lblInvoiceOptions);
      this.pnlInvoice.Controls.Add((Control) this.lblInvoiceOptionsLine);
      this.pnlInvoice.Controls.Add((Control) this.lblCounter);
      this.pnlInvoice.Controls.Add((Control) this.lblCounterLine);
      this.pnlInvoice.Controls.Add((Control) this.lblTaxHeader);
      this.pnlInvoice.Controls.Add((Control) this.lblOfficialTaxId);
      this.pnlInvoice.Controls.Add((Control) this.txtOfficialTaxId);
      this.pnlInvoice.Controls.Add((Control) this.lblTaxAddress);
      this.pnlInvoice.Controls.Add((Control) this.txtAddress2);
      this.pnlInvoice.Controls.Add((Control) this.lblTaxHeaderLine);
      this.pnlInvoice.Location = new Point(0, 166);
      this.pnlInvoice.Name = "uny";
      this.pnlInvoice.Size = new Size(697, 352);
      this.pnlInvoice.TabIndex = 16;
      this.pnlInvoice.Visible = false;

      this.txtRemarks.Font = new Font("Tahoma", 8.25f);
      this.txtRemarks.Location = new Point(12, 222);
      this.txtRemarks.Multiline = true;
      this.txtRemarks.Name = "unz";
      this.txtRemarks.OldValue = null;
      this.txtRemarks.Size = new Size(672, 118);
      this.txtRemarks.TabIndex = 85;
      this.txtRemarks.TargetTranslatorTextBox = null;
      this.txtRemarks.Value = componentResourceManager.GetObject("unz.Value");
      this.txtRemarks.Visible = false;

      this.txtAddress3.Font = new Font("Tahoma", 8.25f);
      this.txtAddress3.Location = new Point(108, 84);
      this.txtAddress3.MaxLength = 32;
      this.txtAddress3.Name = "upl";
      this.txtAddress3.OldValue = null;
      this.txtAddress3.Size = new Size(225, 20);
      this.txtAddress3.TabIndex = 66;
      this.txtAddress3.TargetTranslatorTextBox = null;
      this.txtAddress3.Value = componentResourceManager.GetObject("upl.Value");

      this.txtOfficialTaxIdType3.Font = new Font("Tahoma", 8.25f);
      this.txtOfficialTaxIdType3.Location = new Point(108, 52);
      this.txtOfficialTaxIdType3.MaxLength = 32;
      this.txtOfficialTaxIdType3.Name = "upm";
      this.txtOfficialTaxIdType3.OldValue = null;
      this.txtOfficialTaxIdType3.Size = new Size(225, 20);
      this.txtOfficialTaxIdType3.TabIndex = 62;
      this.txtOfficialTaxIdType3.TargetTranslatorTextBox = null;
      this.txtOfficialTaxIdType3.Value = componentResourceManager.GetObject("upm.Value");

      this.txtAddress4.Font = new Font("Tahoma", 8.25f);
      this.txtAddress4.Location = new Point(508, 84);
      this.txtAddress4.MaxLength = 128;
      this.txtAddress4.Name = "upn";
      this.txtAddress4.OldValue = null;
      this.txtAddress4.Size = new Size(176, 20);
      this.txtAddress4.TabIndex = 68;
      this.txtAddress4.TargetTranslatorTextBox = null;
      this.txtAddress4.UseSystemPasswordChar = true;
      this.txtAddress4.Value = componentResourceManager.GetObject("upn.Value");

      this.txtAddress2Type3.Font = new Font("Tahoma", 8.25f);
      this.txtAddress2Type3.Location = new Point(508, 52);
      this.txtAddress2Type3.MaxLength = 128;
      this.txtAddress2Type3.Name = "upo";
      this.txtAddress2Type3.OldValue = null;
      this.txtAddress2Type3.Size = new Size(176, 20);
      this.txtAddress2Type3.TabIndex = 64;
      this.txtAddress2Type3.TargetTranslatorTextBox = null;
      this.txtAddress2Type3.UseSystemPasswordChar = true;
      this.txtAddress2Type3.Value = componentResourceManager.GetObject("upo.Value");

      this.lblAddress4.AutoSize = true;
      this.lblAddress4.Location = new Point(449, 88);
      this.lblAddress4.Name = "upp";
      this.lblAddress4.Size = new Size(53, 13);
      this.lblAddress4.TabIndex = 75;
      this.lblAddress4.Text = "Address4";

      this.lblOfficialTaxIdType3.AutoSize = true;
      this.lblOfficialTaxIdType3.Location = new Point(9, 55);
      this.lblOfficialTaxIdType3.Name = "upq";
      this.lblOfficialTaxIdType3.Size = new Size(85, 13);
      this.lblOfficialTaxIdType3.TabIndex = 69;
      this.lblOfficialTaxIdType3.Text = "Tax Identifier 2";

      this.lblAddress2Type3.AutoSize = true;
      this.lblAddress2Type3.Location = new Point(449, 55);
      this.lblAddress2Type3.Name = "upr";
      this.lblAddress2Type3.Size = new Size(53, 13);
      this.lblAddress2Type3.TabIndex = 71;
      this.lblAddress2Type3.Text = "Address4";

      this.lblAddress3.AutoSize = true;
      this.lblAddress3.Location = new Point(9, 88);
      this.lblAddress3.Name = "ups";
      this.lblAddress3.Size = new Size(84, 13);
      this.lblAddress3.TabIndex = 73;
      this.lblAddress3.Text = "Tax Identifier 3";

      this.txtTaxIdentifierNumber.Font = new Font("Tahoma", 8.25f);
      this.txtTaxIdentifierNumber.Location = new Point(108, 20);
      this.txtTaxIdentifierNumber.MaxLength = 128;
      this.txtTaxIdentifierNumber.Name = "upt";
      this.txtTaxIdentifierNumber.OldValue = null;
      this.txtTaxIdentifierNumber.Size = new Size(576, 20);
      this.txtTaxIdentifierNumber.TabIndex = 57;
      this.txtTaxIdentifierNumber.TargetTranslatorTextBox = null;
      this.txtTaxIdentifierNumber.Value = componentResourceManager.GetObject("upt.Value");

      this.lblTaxIdentifierNumber.AutoSize = true;
      this.lblTaxIdentifierNumber.Location = new Point(9, 23);
      this.lblTaxIdentifierNumber.Name = "upu";
      this.lblTaxIdentifierNumber.Size = new Size(40, 13);
      this.lblTaxIdentifierNumber.TabIndex = 58;
      this.lblTaxIdentifierNumber.Text = "Vergi Kimliği";

      this.chkInvoiceTypeUsed.AutoSize = true;
      this.chkInvoiceTypeUsed.Location = new Point(580, 223);
      this.chkInvoiceTypeUsed.Name = "uoa";
      this.chkInvoiceTypeUsed.Size = new Size(81, 17);
      this.chkInvoiceTypeUsed.TabIndex = 86;
      this.chkInvoiceTypeUsed.TabStop = false;
      this.chkInvoiceTypeUsed.Text = "Kullanılıyor";
      this.chkInvoiceTypeUsed.UseVisualStyleBackColor = true;

      this.txtInvoicePasswordConnected.Font = new Font("Tahoma", 8.25f);
      this.txtInvoicePasswordConnected.Location = new Point(508, 310);
      this.txtInvoicePasswordConnected.MaxLength = 2;
      this.txtInvoicePasswordConnected.Name = "uob";
      this.txtInvoicePasswordConnected.OldValue = null;
      this.txtInvoicePasswordConnected.Size = new Size(176, 20);
      this.txtInvoicePasswordConnected.TabIndex = 96;
      this.txtInvoicePasswordConnected.TargetTranslatorTextBox = null;
      this.txtInvoicePasswordConnected.Value = componentResourceManager.GetObject("uob.Value");

      this.txtInvoiceSeries2.Font = new Font("Tahoma", 8.25f);
      this.txtInvoiceSeries2.Location = new Point(108, 310);
      this.txtInvoiceSeries2.MaxLength = 20;
      this.txtInvoiceSeries2.Name = "uoc";
      this.txtInvoiceSeries2.OldValue = null;
      this.txtInvoiceSeries2.Size = new Size(176, 20);
      this.txtInvoiceSeries2.TabIndex = 94;
      this.txtInvoiceSeries2.TargetTranslatorTextBox = null;
      this.txtInvoiceSeries2.Value = componentResourceManager.GetObject("uoc.Value");

      this.lblInvoicePasswordConnected.AutoSize = true;
      this.lblInvoicePasswordConnected.Location = new Point(445, 313);
      this.lblInvoicePasswordConnected.Name = "uod";
      this.lblInvoicePasswordConnected.Size = new Size(57, 13);
      this.lblInvoicePasswordConnected.TabIndex = 34;
      this.lblInvoicePasswordConnected.Text = "Internal No";

      this.txtInvoiceSeriesS2.Font = new Font("Tahoma", 8.25f);
      this.txtInvoiceSeriesS2.Location = new Point(108, 289);
      this.txtInvoiceSeriesS2.MaxLength = 128;
      this.txtInvoiceSeriesS2.Name = "uoe";
      this.txtInvoiceSeriesS2.OldValue = null;
      this.txtInvoiceSeriesS2.Size = new Size(576, 20);
      this.txtInvoiceSeriesS2.TabIndex = 92;
      this.txtInvoiceSeriesS2.TargetTranslatorTextBox = null;
      this.txtInvoiceSeriesS2.UseSystemPasswordChar = true;
      this.txtInvoiceSeriesS2.Value = componentResourceManager.GetObject("uoe.Value");

      this.txtInvoiceType2.Font = new Font("Tahoma", 8.25f);
      this.txtInvoiceType2.Location = new Point(108, 268);
      this.txtInvoiceType2.MaxLength = 128;
      this.txtInvoiceType2.Name = "uof";
      this.txtInvoiceType2.OldValue = null;
      this.txtInvoiceType2.Size = new Size(576, 20);
      this.txtInvoiceType2.TabIndex = 90;
      this.txtInvoiceType2.TargetTranslatorTextBox = null;
      this.txtInvoiceType2.Value = componentResourceManager.GetObject("uof.Value");

      this.txtInvoiceDate.Font = new Font("Tahoma", 8.25f);
      this.txtInvoiceDate.Location = new Point(108, 151);
      this.txtInvoiceDate.MaxLength = 128;
      this.txtInvoiceDate.Name = "uog";
      this.txtInvoiceDate.OldValue = null;
      this.txtInvoiceDate.Size = new Size(576, 20);
      this.txtInvoiceDate.TabIndex = 77;
      this.txtInvoiceDate.TargetTranslatorTextBox = null;
      this.txtInvoiceDate.Value = componentResourceManager.GetObject("uog.Value");

      this.txtInvoiceTypeS2.Font = new Font("Tahoma", 8.25f);
      this.txtInvoiceTypeS2.Location = new Point(108, 247);
      this.txtInvoiceTypeS2.MaxLength = 128;
      this.txtInvoiceTypeS2.Name = "uoh";
      this.txtInvoiceTypeS2.OldValue = null;
      this.txtInvoiceTypeS2.Size = new Size(576, 20);
      this.txtInvoiceTypeS2.TabIndex = 88;
      this.txtInvoiceTypeS2.TargetTranslatorTextBox = null;
      this.txtInvoiceTypeS2.Value = componentResourceManager.GetObject("uoh.Value");

      this.lblInvoiceSeriesS2.AutoSize = true;
      this.lblInvoiceSeriesS2.Location = new Point(9, 292);
      this.lblInvoiceSeriesS2.Name = "uoi";
      this.lblInvoiceSeriesS2.Size = new Size(59, 13);
      this.lblInvoiceSeriesS2.TabIndex = 30;
      this.lblInvoiceSeriesS2.Text = "Document S.";

      this.txtMersisNo.Font = new Font("Tahoma", 8.25f);
      this.txtMersisNo.Location = new Point(108, 130);
      this.txtMersisNo.MaxLength = 128;
      this.txtMersisNo.Name = "uoj";
      this.txtMersisNo.OldValue = null;
      this.txtMersisNo.Size = new Size(225, 20);
      this.txtMersisNo.TabIndex = 73;
      this.txtMersisNo.TargetTranslatorTextBox = null;
      this.txtMersisNo.Value = componentResourceManager.GetObject("uoj.Value");

      this.lblInvoiceSeries2.AutoSize = true;
      this.lblInvoiceSeries2.Location = new Point(9, 313);
      this.lblInvoiceSeries2.Name = "uok";
      this.lblInvoiceSeries2.Size = new Size(66, 13);
      this.lblInvoiceSeries2.TabIndex = 32;
      this.lblInvoiceSeries2.Text = "Document No";

      this.lblInvoiceDate.AutoSize = true;
      this.lblInvoiceDate.Location = new Point(9, 154);
      this.lblInvoiceDate.Name = "uol";
      this.lblInvoiceDate.Size = new Size(72, 13);
      this.lblInvoiceDate.TabIndex = 13;
      this.lblInvoiceDate.Text = "E-Invoice Sayı";

      this.lblInvoiceType2.AutoSize = true;
      this.lblInvoiceType2.Location = new Point(9, 271);
      this.lblInvoiceType2.Name = "uom";
      this.lblInvoiceType2.Size = new Size(45, 13);
      this.lblInvoiceType2.TabIndex = 28;
      this.lblInvoiceType2.Text = "Password";

      this.lblInvoiceTypeS2.AutoSize = true;
      this.lblInvoiceTypeS2.Location = new Point(9, 250);
      this.lblInvoiceTypeS2.Name = "uon";
      this.lblInvoiceTypeS2.Size = new Size(20, 13);
      this.lblInvoiceTypeS2.TabIndex = 26;
      this.lblInvoiceTypeS2.Text = "Ö.K";

      this.chkInvoiceSeriesUsed.AutoSize = true;
      this.chkInvoiceSeriesUsed.Location = new Point(508, 199);
      this.chkInvoiceSeriesUsed.Name = "uoo";
      this.chkInvoiceSeriesUsed.Size = new Size(137, 17);
      this.chkInvoiceSeriesUsed.TabIndex = 84;
      this.chkInvoiceSeriesUsed.Text = "Document Öneki Kullanılır";
      this.chkInvoiceSeriesUsed.UseVisualStyleBackColor = true;

      this.chkRemarks.Appearance = Appearance.Button;
      this.chkRemarks.AutoSize = true;
      this.chkRemarks.Location = new Point(11, 196);
      this.chkRemarks.Name = "uop";
      this.chkRemarks.Size = new Size(62, 23);
      this.chkRemarks.TabIndex = 82;
      this.chkRemarks.Text = "2. Açıklama";
      this.chkRemarks.UseVisualStyleBackColor = true;
      this.chkRemarks.CheckedChanged += new EventHandler(this.ChkRemarks_CheckedChanged);

      this.chkInvoicePasswordUsed.AutoSize = true;
      this.chkInvoicePasswordUsed.Location = new Point(98, 199);
      this.chkInvoicePasswordUsed.Name = "uoq";
      this.chkInvoicePasswordUsed.Size = new Size(82, 17);
      this.chkInvoicePasswordUsed.TabIndex = 83;
      this.chkInvoicePasswordUsed.Text = "Şifre Kullanılır";
      this.chkInvoicePasswordUsed.UseVisualStyleBackColor = true;

      this.txtInvoicePassword.Font = new Font("Tahoma", 8.25f);
      this.txtInvoicePassword.Location = new Point(508, 172);
      this.txtInvoicePassword.MaxLength = 32;
      this.txtInvoicePassword.Name = "uor";
      this.txtInvoicePassword.OldValue = null;
      this.txtInvoicePassword.Size = new Size(176, 20);
      this.txtInvoicePassword.TabIndex = 81;
      this.txtInvoicePassword.TargetTranslatorTextBox = null;
      this.txtInvoicePassword.UseSystemPasswordChar = true;
      this.txtInvoicePassword.Value = componentResourceManager.GetObject("uor.Value");

      this.chkDisabled.AutoSize = true;
      this.chkDisabled.Location = new Point(580, 105);
      this.chkDisabled.Name = "uos";
      this.chkDisabled.Size = new Size(81, 17);
      this.chkDisabled.TabIndex = 71;
      this.chkDisabled.TabStop = false;
      this.chkDisabled.Text = "Kullanılıyor";
      this.chkDisabled.UseVisualStyleBackColor = true;

      this.txtInvoiceCounter.Font = new Font("Tahoma", 8.25f);
      this.txtInvoiceCounter.Location = new Point(508, 130);
      this.txtInvoiceCounter.Name = "uot";
      this.txtInvoiceCounter.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.txtInvoiceCounter.OldValue = null;
      this.txtInvoiceCounter.Size = new Size(176, 20);
      this.txtInvoiceCounter.TabIndex = 75;
      this.txtInvoiceCounter.TextAlign = HorizontalAlignment.Right;
      this.txtInvoiceCounter.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
      this.txtInvoiceCounter.Value = componentResourceManager.GetObject("uot.Value");

      this.txtInvoiceNumber.Font = new Font("Tahoma", 8.25f);
      this.txtInvoiceNumber.Location = new Point(108, 172);
      this.txtInvoiceNumber.MaxLength = 128;
      this.txtInvoiceNumber.Name = "uou";
      this.txtInvoiceNumber.OldValue = null;
      this.txtInvoiceNumber.Size = new Size(225, 20);
      this.txtInvoiceNumber.TabIndex = 79;
      this.txtInvoiceNumber.TargetTranslatorTextBox = null;
      this.txtInvoiceNumber.Value = componentResourceManager.GetObject("uou.Value");

      this.lblInvoicePassword.AutoSize = true;
      this.lblInvoicePassword.Location = new Point(449, 175);
      this.lblInvoicePassword.Name = "uov";
      this.lblInvoicePassword.Size = new Size(53, 13);
      this.lblInvoicePassword.TabIndex = 17;
      this.lblInvoicePassword.Text = "Address4";

      this.lblInvoiceNumber.AutoSize = true;
      this.lblInvoiceNumber.Location = new Point(9, 175);
      this.lblInvoiceNumber.Name = "uow";
      this.lblInvoiceNumber.Size = new Size(41, 13);
      this.lblInvoiceNumber.TabIndex = 15;
      this.lblInvoiceNumber.Text = "Date of";

      this.lblInvoiceCounter.AutoSize = true;
      this.lblInvoiceCounter.Location = new Point(476, 133);
      this.lblInvoiceCounter.Name = "uox";
      this.lblInvoiceCounter.Size = new Size(26, 13);
      this.lblInvoiceCounter.TabIndex = 11;
      this.lblInvoiceCounter.Text = "Date";

      this.lblMersisNo.AutoSize = true;
      this.lblMersisNo.Location = new Point(9, 133);
      this.lblMersisNo.Name = "uoy";
      this.lblMersisNo.Size = new Size(29, 13);
      this.lblMersisNo.TabIndex = 9;
      this.lblMersisNo.Text = "Açma";

      this.lblInvoiceOptions.AutoSize = true;
      this.lblInvoiceOptions.ForeColor = Color.Blue;
      this.lblInvoiceOptions.Location = new Point(9, 224);
      this.lblInvoiceOptions.Name = "uoz";
      this.lblInvoiceOptions.Size = new Size(27, 13);
      this.lblInvoiceOptions.TabIndex = 23;
      this.lblInvoiceOptions.Text = "Bitiş";

      this.lblInvoiceOptionsLine.BorderStyle = BorderStyle.Fixed3D;
      this.lblInvoiceOptionsLine.Location = new Point(11, 232);
      this.lblInvoiceOptionsLine.Name = "upa";
      this.lblInvoiceOptionsLine.Size = new Size(620, 2);
      this.lblInvoiceOptionsLine.TabIndex = 24;

      this.lblCounter.AutoSize = true;
      this.lblCounter.ForeColor = Color.Blue;
      this.lblCounter.Location = new Point(9, 106);
      this.lblCounter.Name = "upb";
      this.lblCounter.Size = new Size(32, 13);
      this.lblCounter.TabIndex = 6;
      this.lblCounter.Text = "Sayaç";

      this.lblCounterLine.BorderStyle = BorderStyle.Fixed3D;
      this.lblCounterLine.Location = new Point(11, 114);
      this.lblCounterLine.Name = "upc";
      this.lblCounterLine.Size = new Size(620, 2);
      this.lblCounterLine.TabIndex = 7;

      this.lblTaxHeader.AutoSize = true;
      this.lblTaxHeader.Font = new Font("Tahoma", 8.25f);
      this.lblTaxHeader.ForeColor = Color.Blue;
      this.lblTaxHeader.Location = new Point(9, 5);
      this.lblTaxHeader.Name = "upd";
      this.lblTaxHeader.Size = new Size(94, 14);
      this.lblTaxHeader.TabIndex = 0;
      this.lblTaxHeader.Text = "Firma / Vergi Dairesi";
      this.lblTaxHeader.TextDoubleRows = false;
      this.lblTaxHeader.TextStringID = 1985;

      this.lblOfficialTaxId.Font = new Font("Tahoma", 8.25f);
      this.lblOfficialTaxId.Location = new Point(9, 48);
      this.lblOfficialTaxId.Name = "upe";
      this.lblOfficialTaxId.Size = new Size(93, 28);
      this.lblOfficialTaxId.TabIndex = 2;
      this.lblOfficialTaxId.Text = "Vergi Dairesi";
      this.lblOfficialTaxId.TextAlign = ContentAlignment.MiddleLeft;
      this.lblOfficialTaxId.TextStringID = 2043;

      this.txtOfficialTaxId.DisabledForeColor = Color.Empty;
      this.txtOfficialTaxId.Font = new Font("Tahoma", 8.25f);
      this.txtOfficialTaxId.Location = new Point(108, 52);
      this.txtOfficialTaxId.MaxLength = 32;
      this.txtOfficialTaxId.Name = "upf";
      this.txtOfficialTaxId.OldValue = null;
      this.txtOfficialTaxId.Size = new Size(576, 20);
      this.txtOfficialTaxId.TabIndex = 58;
      this.txtOfficialTaxId.TargetTranslatorTextBox = null;
      this.txtOfficialTaxId.Value = componentResourceManager.GetObject("upf.Value");

      this.lblTaxAddress.Font = new Font("Tahoma", 8.25f);
      this.lblTaxAddress.Location = new Point(9, 80);
      this.lblTaxAddress.Name = "upg";
      this.lblTaxAddress.Size = new Size(93, 28);
      this.lblTaxAddress.TabIndex = 4;
      this.lblTaxAddress.Text = "Vergi Numarası";
      this.lblTaxAddress.TextAlign = ContentAlignment.MiddleLeft;
      this.lblTaxAddress.TextStringID = 2044;

      this.txtAddress2.DisabledForeColor = Color.Empty;
      this.txtAddress2.Font = new Font("Tahoma", 8.25f);
      this.txtAddress2.Location = new Point(108, 84);
      this.txtAddress2.MaxLength = 128;
      this.txtAddress2.Name = "uph";
      this.txtAddress2.OldValue = null;
      this.txtAddress2.Size = new Size(576, 20);
      this.txtAddress2.TabIndex = 60;
      this.txtAddress2.TargetTranslatorTextBox = null;
      this.txtAddress2.Value = componentResourceManager.GetObject("uph.Value");

      this.lblTaxHeaderLine.BorderStyle = BorderStyle.Fixed3D;
      this.lblTaxHeaderLine.Font = new Font("Tahoma", 8.25f);
      this.lblTaxHeaderLine.Location = new Point(11, 13);
      this.lblTaxHeaderLine.Name = "upi";
      this.lblTaxHeaderLine.Size = new Size(674, 2);
      this.lblTaxHeaderLine.TabIndex = 1;

      this.btnPrevious.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnPrevious.Enabled = false;
      this.btnPrevious.Font = new Font("Tahoma", 8.25f);
      this.btnPrevious.Location = new Point(0, 512);
      this.btnPrevious.Name = "upj";
      this.btnPrevious.Size = new Size(27, 23);
      this.btnPrevious.TabIndex = 18;
      this.btnPrevious.TabStop = false;
      this.btnPrevious.Text = "<";
      this.btnPrevious.UseVisualStyleBackColor = true;
      this.btnPrevious.Click += new EventHandler(this.BtnPrevious_Click);

      this.btnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnNext.Font = new Font("Tahoma", 8.25f);
      this.btnNext.Location = new Point(670, 512);
      this.btnNext.Name = "upk";
      this.btnNext.Size = new Size(27, 23);
      this.btnNext.TabIndex = 19;
      this.btnNext.TabStop = false;
      this.btnNext.Text = ">";
      this.btnNext.UseVisualStyleBackColor = true;
      this.btnNext.Click += new EventHandler(this.BtnNext_Click);

      this.CancelButton = (IButtonControl) this.btnCancel;
      this.ClientSize = new Size(697, 568);
      this.Controls.Add((Control) this.btnPrevious);
      this.Controls.Add((Control) this.btnNext);
      this.Controls.Add((Control) this.pnlInvoice);
      this.Controls.Add((Control) this.pnlGeneral);
      this.Controls.Add((Control) this.pnlPicture);
      this.Controls.Add((Control) this.txtPrefix);
      this.Controls.Add((Control) this.txtCode);
      this.Controls.Add((Control) this.txtCountry);
      this.Controls.Add((Control) this.lblPrefix);
      this.Controls.Add((Control) this.lblCode);
      this.Controls.Add((Control) this.lblEditHint);
      this.Controls.Add((Control) this.lblCountry);
      this.Controls.Add((Control) this.lblBottomLine);
      this.Controls.Add((Control) this.txtCity);
      this.Controls.Add((Control) this.lblCity);
      this.Controls.Add((Control) this.txtAlfaName);
      this.Controls.Add((Control) this.lblAlfaName);
      this.Controls.Add((Control) this.txtCompanyName2);
      this.Controls.Add((Control) this.lblCompanyName2);
      this.Controls.Add((Control) this.txtCompanyName);
      this.Controls.Add((Control) this.lblTitle);
      this.Controls.Add((Control) this.btnCancel);
      this.Controls.Add((Control) this.btnOk);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormCompanyEditor";
      this.ShowInTaskbar = false;
      this.Text = "Şube Kartı";
      this.TextStringID = 602;
      this.Controls.SetChildIndex((Control) this.btnOk, 0);
      this.Controls.SetChildIndex((Control) this.btnCancel, 0);
      this.Controls.SetChildIndex((Control) this.lblTitle, 0);
      this.Controls.SetChildIndex((Control) this.txtCompanyName, 0);
      this.Controls.SetChildIndex((Control) this.lblCompanyName2, 0);
      this.Controls.SetChildIndex((Control) this.txtCompanyName2, 0);
      this.Controls.SetChildIndex((Control) this.lblAlfaName, 0);
      this.Controls.SetChildIndex((Control) this.txtAlfaName, 0);
      this.Controls.SetChildIndex((Control) this.lblCity, 0);
      this.Controls.SetChildIndex((Control) this.txtCity, 0);
      this.Controls.SetChildIndex((Control) this.lblBottomLine, 0);
      this.Controls.SetChildIndex((Control) this.lblCountry, 0);
      this.Controls.SetChildIndex((Control) this.lblEditHint, 0);
      this.Controls.SetChildIndex((Control) this.lblCode, 0);
      this.Controls.SetChildIndex((Control) this.lblPrefix, 0);
      this.Controls.SetChildIndex((Control) this.txtCountry, 0);
      this.Controls.SetChildIndex((Control) this.txtCode, 0);
      this.Controls.SetChildIndex((Control) this.txtPrefix, 0);
      this.Controls.SetChildIndex((Control) this.pnlPicture, 0);
      this.Controls.SetChildIndex((Control) this.pnlGeneral, 0);
      this.Controls.SetChildIndex((Control) this.pnlInvoice, 0);
      this.Controls.SetChildIndex((Control) this.btnNext, 0);
      this.Controls.SetChildIndex((Control) this.btnPrevious, 0);
      this.Controls.SetChildIndex((Control) this.TextValidateLastControl, 0);
      this.pnlPicture.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picCompany)).EndInit();
      this.pnlGeneral.ResumeLayout(false);
      this.pnlGeneral.PerformLayout();
      this.pnlInvoice.ResumeLayout(false);
      this.pnlInvoice.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
