using RALNOBEX.Controls;
using RALNOBEX.PublicClass;
using NorvaVel;

namespace RALNOBEX.ReportForms {
  public class FormKTH20Viewer : FormReportViewer {
    private System.ComponentModel.IContainer components;

    private TextControl TextValidateAccountName;
    private TextSearch TextValidateAccountCode;
    private LabelControl LabelValidateAccountCode;
    private TextControl TextValidateBankAccountName;
    private TextControl TextValidateBankAccountDebitName;
    private TextSearch TextValidateBankAccountCode;
    private LabelControl LabelValidateBankAccountCode;
    private TextSearch TextValidateBankAccountDebitCode;
    private LabelControl LabelValidateBankAccountDebitCode;
    private TextDate TextValidatePaymentDateEnd;
    private LabelControl LabelValidatePaymentDateEnd;
    private TextDate TextValidatePaymentDateStart;
    private LabelControl LabelValidatePaymentDateStart;
    private TextControl TextValidateBankAccountCode1Name;
    private TextControl TextValidateEvalName;
    private TextSearch TextValidateBankAccountCode1;
    private LabelControl LabelValidateBankAccountCode1;
    private TextSearch TextValidateEvalCode;
    private LabelControl LabelValidateEvalName;

    public FormKTH20Viewer() {
      InitializeComponent();
      TextValidatePaymentDateStart.Value = EZInstance.StartWorkingDate;
      TextValidatePaymentDateEnd.Value = EZInstance.EndWorkingDate;
      TextValidateAccountCode.Value = "1112";
    }

    public FormKTH20Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte) {
      InitializeComponent();
      CurrencyIndex = pi_Loai_Tte;
      TextValidatePaymentDateStart.Value = pd_Ngay_Ct1;
      TextValidatePaymentDateEnd.Value = pd_Ngay_Ct2;
      TextValidateAccountCode.Value = ps_Tk;
      TextValidateBankAccountCode1.Value = ps_Ma_Bp;
      TextValidateEvalCode.Value = ps_Ma_Hd;
      TextValidateBankAccountCode.Value = ps_Ma_Nh_Dt;
      TextValidateBankAccountDebitCode.Value = ps_Ma_Dt;
      TextValidateAccountName.Value = TextValidateAccountCode.GetFieldData("FACC_NAME");
      TextValidateBankAccountCode1Name.Value = TextValidateBankAccountCode1.GetFieldData("FFullname");
      TextValidateEvalName.Value = TextValidateEvalCode.GetFieldData("TITLE");
      TextValidateBankAccountName.Value = TextValidateBankAccountCode.GetFieldData("TITLE");
      TextValidateBankAccountDebitName.Value = TextValidateBankAccountDebitCode.GetFieldData("TITLE");

      OnMakeReport();

    }

    protected override void OnGenerateColumns() {
      DynamicLanguageColumns.Clear();
      DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TITLE"));
      DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ContentPayment2"));

      LocalColNames = new object[][] {
        new object[] { "BillNo", EZInstance.GetTextString(1805, true), TextAlignment.MiddleLeft, null },
        new object[] { "BankNumberAndBillNoDate", EZInstance.GetTextString(1803, false) + " / " + EZInstance.GetTextString(644, true), TextAlignment.MiddleLeft, null },
        new object[] { "TITLE", EZInstance.GetTextString(1803, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(622, true), TextAlignment.MiddleLeft, null },
        new object[] { "ContentPayment2", EZInstance.GetTextString(1803, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(623, true), TextAlignment.MiddleLeft, null },
        new object[] { "DebitLocalAmount", EZInstance.GetTextString(1812, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount },
        new object[] { "Credit", EZInstance.GetTextString(1808, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount },
        new object[] { "Balance", EZInstance.GetTextString(1807, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount },
        new object[] { "ContentPayment", EZInstance.GetTextString(1806, true), TextAlignment.MiddleLeft, null },
        new object[] { "AmountConversionRate", EZInstance.GetTextString(1929, false) + " / " + EZInstance.GetTextString(1805, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.Percent },
        new object[] { "AmountConversionRate2", EZInstance.GetTextString(1929, false) + " / " + EZInstance.GetTextString(1928, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.Percent },
      };

      ForeignColNames = new object[][] {
        new object[] { "BillNo", EZInstance.GetTextString(1805, true), TextAlignment.MiddleLeft, null },
        new object[] { "BankNumberAndBillNoDate", EZInstance.GetTextString(1803, false) + " / " + EZInstance.GetTextString(644, true), TextAlignment.MiddleLeft, null },
        new object[] { "TITLE", EZInstance.GetTextString(1803, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(622, true), TextAlignment.MiddleLeft, null },
        new object[] { "ContentPayment2", EZInstance.GetTextString(1803, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(623, true), TextAlignment.MiddleLeft, null },
        new object[] { "DebitForeignAmount", EZInstance.GetTextString(1812, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount },
        new object[] { "CreditForeign", EZInstance.GetTextString(1808, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount },
        new object[] { "BalanceForeign", EZInstance.GetTextString(1807, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount },
        new object[] { "ContentPayment", EZInstance.GetTextString(1806, true), TextAlignment.MiddleLeft, null },
        new object[] { "AmountConversionRate", EZInstance.GetTextString(1929, false) + " / " + EZInstance.GetTextString(1805, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.Percent },
        new object[] { "AmountConversionRate2", EZInstance.GetTextString(1929, false) + " / " + EZInstance.GetTextString(1928, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.Percent },
      };

      BothCurrColNames = new object[][] {
        new object[] { "BillNo", EZInstance.GetTextString(1805, true), TextAlignment.MiddleLeft, null },
        new object[] { "BankNumberAndBillNoDate", EZInstance.GetTextString(1803, false) + " / " + EZInstance.GetTextString(644, true), TextAlignment.MiddleLeft, null },
        new object[] { "TITLE", EZInstance.GetTextString(1803, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(622, true), TextAlignment.MiddleLeft, null },
        new object[] { "ContentPayment2", EZInstance.GetTextString(1803, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(623, true), TextAlignment.MiddleLeft, null },
        new object[] { "DebitLocalAmount", EZInstance.DefaultCurrency + " / " + EZInstance.GetTextString(1812, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount },
        new object[] { "Credit", EZInstance.DefaultCurrency + " / " + EZInstance.GetTextString(1808, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount },
        new object[] { "Balance", EZInstance.DefaultCurrency + " / " + EZInstance.GetTextString(1807, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount },
        new object[] { "DebitForeignAmount", EZInstance.GetTextString(320, false) + " / " + EZInstance.GetTextString(1812, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount },
        new object[] { "CreditForeign", EZInstance.GetTextString(320, false) + " / " + EZInstance.GetTextString(1808, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount },
        new object[] { "BalanceForeign", EZInstance.GetTextString(320, false) + " / " + EZInstance.GetTextString(1807, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount },
        new object[] { "ContentPayment", EZInstance.GetTextString(1806, true), TextAlignment.MiddleLeft, null },
        new object[] { "AmountConversionRate", EZInstance.GetTextString(1929, false) + " / " + EZInstance.GetTextString(1805, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.Percent },
        new object[] { "AmountConversionRate2", EZInstance.GetTextString(1929, false) + " / " + EZInstance.GetTextString(1928, true), TextAlignment.MiddleRight, EZInstance.TextNumericFormat.Percent },
      };

      base.OnGenerateColumns();

    }

    protected override void OnMakeReport() {

      EZInstance.StartWorkingDate = (System.DateTime)TextValidatePaymentDateStart.Value;
      EZInstance.EndWorkingDate = (System.DateTime)TextValidatePaymentDateEnd.Value;

      DateTimeString = string.Concat(EZInstance.GetReportString(273), " ", string.Format("{0:dd/MM/yyyy}", TextValidatePaymentDateStart.Value), " ", EZInstance.GetReportString(1322), " ", string.Format("{0:dd/MM/yyyy}", TextValidatePaymentDateEnd.Value));

      ReportDataAccess ReportDataAccess = new ReportDataAccess();
      LocalTable = ReportDataAccess.KTH20_Get(EZInstance.Subsidiaries, TextValidatePaymentDateStart.Value, TextValidatePaymentDateEnd.Value, TextValidateAccountCode.Value, TextValidateBankAccountCode1.Value, TextValidateEvalCode.Value, TextValidateBankAccountCode.Value, TextValidateBankAccountDebitCode.Value, EZInstance.DefLanguage, CurrencyIndex);
      base.OnMakeReport();
    }

    protected override void OnShowDetail() {
      System.Data.DataRow rowSelect = ((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

      object pi_kdt = rowSelect["TypeTable"];
      object ps_MaCT = rowSelect["BillCode"];
      if (string.IsNullOrEmpty(pi_kdt.ToString())) { return; }

      FormKTH18Viewer FormViewer = new FormKTH18Viewer(EZInstance.OpeningDateOfEnterprise, TextValidatePaymentDateEnd.Value, pi_kdt, TextValidateBankAccountCode1.Value, ps_MaCT, TextValidateBankAccountCode.Value, TextValidateBankAccountDebitCode.Value, CurrencyIndex);
      FormViewer.TitleText = EZInstance.GetTextString(1802);
      FormViewer.ReportTitle = EZInstance.GetReportString(1802);
      FormViewer.ReportFile = "KTH18_Reports/KTH18Viewer.mrt";
      FormViewer.Show();

    }

    protected override void OnSendParameters() {
      StimulReport[EZStimulInstance.GetName(EZStimulInstance.FormVariableTypeArray.ParamReportPeriod)] = DateTimeString;

      if (string.IsNullOrEmpty(TextValidateAccountCode.Value.ToString())) {
        StimulReport[EZStimulInstance.GetName(EZStimulInstance.FormVariableTypeArray.ParamAccountCode)] = string.Empty;
      } else {
        StimulReport[EZStimulInstance.GetName(EZStimulInstance.FormVariableTypeArray.ParamAccountCode)] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(TextValidateAccountName.Value, TextValidateAccountCode.GetFieldData("FACC_NAME")) + "; Mã: " + TextValidateAccountCode.Value + " ";
      }

      if (string.IsNullOrEmpty(TextValidateBankAccountCode1.Value.ToString())) {
        StimulReport[EZStimulInstance.GetName(EZStimulInstance.FormVariableTypeArray.ParamEvalCode)] = string.Empty;
      } else {
        StimulReport[EZStimulInstance.GetName(EZStimulInstance.FormVariableTypeArray.ParamEvalCode)] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(TextValidateBankAccountCode1Name.Value, TextValidateBankAccountCode1.GetFieldData("FFullName")) + "; Mã: " + TextValidateBankAccountCode1.Value + " ";
      }
      if (string.IsNullOrEmpty(TextValidateEvalCode.Value.ToString())) {
        StimulReport[EZStimulInstance.GetName(EZStimulInstance.FormVariableTypeArray.ParamBankAccountCode)] = string.Empty;
      } else {
        StimulReport[EZStimulInstance.GetName(EZStimulInstance.FormVariableTypeArray.ParamBankAccountCode)] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(TextValidateEvalName.Value, TextValidateEvalCode.GetFieldData("ContentPayment2")) + "; Mã: " + TextValidateEvalCode.Value + " ";
      }
      if (string.IsNullOrEmpty(TextValidateBankAccountCode.Value.ToString())) {
        StimulReport[EZStimulInstance.GetName(EZStimulInstance.FormVariableTypeArray.ParamBankAccountDebitCode)] = string.Empty;
      } else {
        StimulReport[EZStimulInstance.GetName(EZStimulInstance.FormVariableTypeArray.ParamBankAccountDebitCode)] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(TextValidateBankAccountName.Value, TextValidateBankAccountCode.GetFieldData("FFullName")) + "; Mã: " + TextValidateBankAccountCode.Value + " ";
      }

      if (string.IsNullOrEmpty(TextValidateBankAccountDebitCode.Value.ToString())) {
        StimulReport[EZStimulInstance.GetName(EZStimulInstance.FormVariableTypeArray.ParamSubBankDebitCode)] = string.Empty;
      } else {
        StimulReport[EZStimulInstance.GetName(EZStimulInstance.FormVariableTypeArray.ParamSubBankDebitCode)] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(TextValidateBankAccountDebitName.Value, TextValidateBankAccountDebitCode.GetFieldData("FFullName")) + "; Mã: " + TextValidateBankAccountDebitCode.Value + " ";
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Windows Form Designer generated code

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager ResourceReader = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH20Viewer));
      TextValidateAccountName = new RALNOBEX.Controls.TextControl();
      TextValidateAccountCode = new RALNOBEX.Controls.TextSearch();
      LabelValidateAccountCode = new RALNOBEX.Controls.LabelControl();
      TextValidateBankAccountDebitName = new RALNOBEX.Controls.TextControl();
      TextValidateBankAccountDebitCode = new RALNOBEX.Controls.TextSearch();
      LabelValidateBankAccountDebitCode = new RALNOBEX.Controls.LabelControl();
      LabelValidateBankAccountCode = new RALNOBEX.Controls.LabelControl();
      TextValidateBankAccountCode = new RALNOBEX.Controls.TextSearch();
      TextValidateBankAccountName = new RALNOBEX.Controls.TextControl();
      TextValidatePaymentDateEnd = new RALNOBEX.Controls.TextDate();
      LabelValidatePaymentDateEnd = new RALNOBEX.Controls.LabelControl();
      TextValidatePaymentDateStart = new RALNOBEX.Controls.TextDate();
      LabelValidatePaymentDateStart = new RALNOBEX.Controls.LabelControl();
      TextValidateBankAccountCode1Name = new RALNOBEX.Controls.TextControl();
      TextValidateEvalName = new RALNOBEX.Controls.TextControl();
      TextValidateBankAccountCode1 = new RALNOBEX.Controls.TextSearch();
      LabelValidateBankAccountCode1 = new RALNOBEX.Controls.LabelControl();
      TextValidateEvalCode = new RALNOBEX.Controls.TextSearch();
      LabelValidateEvalName = new RALNOBEX.Controls.LabelControl();
      ReportContainer.Panel1.SuspendLayout();
      ReportContainer.SuspendLayout();
      SuspendLayout();
      // 
      // ReportContainer.Panel1
      // 
      ReportContainer.Panel1.Controls.Add(TextValidateBankAccountCode1Name);
      ReportContainer.Panel1.Controls.Add(TextValidateEvalName);
      ReportContainer.Panel1.Controls.Add(TextValidateBankAccountCode1);
      ReportContainer.Panel1.Controls.Add(LabelValidateBankAccountCode1);
      ReportContainer.Panel1.Controls.Add(TextValidateEvalCode);
      ReportContainer.Panel1.Controls.Add(LabelValidateEvalName);
      ReportContainer.Panel1.Controls.Add(TextValidatePaymentDateEnd);
      ReportContainer.Panel1.Controls.Add(LabelValidatePaymentDateEnd);
      ReportContainer.Panel1.Controls.Add(TextValidatePaymentDateStart);
      ReportContainer.Panel1.Controls.Add(LabelValidatePaymentDateStart);
      ReportContainer.Panel1.Controls.Add(TextValidateBankAccountName);
      ReportContainer.Panel1.Controls.Add(TextValidateBankAccountDebitName);
      ReportContainer.Panel1.Controls.Add(TextValidateBankAccountCode);
      ReportContainer.Panel1.Controls.Add(LabelValidateBankAccountCode);
      ReportContainer.Panel1.Controls.Add(TextValidateBankAccountDebitCode);
      ReportContainer.Panel1.Controls.Add(LabelValidateBankAccountDebitCode);
      ReportContainer.Panel1.Controls.Add(TextValidateAccountName);
      ReportContainer.Panel1.Controls.Add(TextValidateAccountCode);
      ReportContainer.Panel1.Controls.Add(LabelValidateAccountCode);
      ReportContainer.SplitterDistance = 200;
      // 
      // TextValidateAccountName
      // 
      TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidateAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      TextValidateAccountName.BackColor = System.Drawing.SystemColors.Control;
      TextValidateAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
      TextValidateAccountName.CheckTextSearched = false;
      TextValidateAccountName.Enabled = false;
      TextValidateAccountName.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidateAccountName.ForeColor = System.Drawing.Color.Blue;
      TextValidateAccountName.Location = new System.Drawing.Point(229, 45);
      TextValidateAccountName.Name = "TextValidateAccountName";
      TextValidateAccountName.OldValue = null;
      TextValidateAccountName.Size = new System.Drawing.Size(458, 13);
      TextValidateAccountName.TabIndex = 1;
      TextValidateAccountName.Value = ResourceReader.GetObject("TextValidateAccountName.Value");
      // 
      // TextValidateAccountCode
      // 
      TextValidateAccountCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      TextValidateAccountCode.CheckTextSearched = false;
      TextValidateAccountCode.DisabledForeColor = System.Drawing.Color.Empty;
      TextValidateAccountCode.FieldDisplay = "FACC_NAME";
      TextValidateAccountCode.FieldName = string.Empty;
      TextValidateAccountCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidateAccountCode.FoundIsValid = true;
      TextValidateAccountCode.Location = new System.Drawing.Point(123, 42);
      TextValidateAccountCode.MaxLength = 32;
      TextValidateAccountCode.Name = "TextValidateAccountCode";
      TextValidateAccountCode.OldValue = null;
      TextValidateAccountCode.Size = new System.Drawing.Size(100, 20);
      TextValidateAccountCode.TabIndex = 2;
      TextValidateAccountCode.TableName = "Accounts";
      TextValidateAccountCode.TextDisplay = TextValidateAccountName;
      TextValidateAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
      TextValidateAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
      TextValidateAccountCode.Value = ResourceReader.GetObject("TextValidateAccountCode.Value");
      // 
      // LabelValidateAccountCode
      // 
      LabelValidateAccountCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
      LabelValidateAccountCode.Location = new System.Drawing.Point(12, 38);
      LabelValidateAccountCode.Name = "LabelValidateAccountCode";
      LabelValidateAccountCode.Size = new System.Drawing.Size(100, 28);
      LabelValidateAccountCode.TabIndex = 87;
      LabelValidateAccountCode.Text = "Từ tài khoản tiền";
      LabelValidateAccountCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TextValidateBankAccountDebitName
      // 
      TextValidateBankAccountDebitName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      TextValidateBankAccountDebitName.BackColor = System.Drawing.SystemColors.Control;
      TextValidateBankAccountDebitName.BorderStyle = System.Windows.Forms.BorderStyle.None;
      TextValidateBankAccountDebitName.CheckTextSearched = false;
      TextValidateBankAccountDebitName.Enabled = false;
      TextValidateBankAccountDebitName.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidateBankAccountDebitName.ForeColor = System.Drawing.Color.Blue;
      TextValidateBankAccountDebitName.Location = new System.Drawing.Point(229, 173);
      TextValidateBankAccountDebitName.Name = "TextValidateBankAccountDebitName";
      TextValidateBankAccountDebitName.OldValue = null;
      TextValidateBankAccountDebitName.Size = new System.Drawing.Size(458, 13);
      TextValidateBankAccountDebitName.TabIndex = 3;
      TextValidateBankAccountDebitName.Value = ResourceReader.GetObject("TextValidateBankAccountDebitName.Value");
      // 
      // TextValidateBankAccountDebitCode
      // 
      TextValidateBankAccountDebitCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      TextValidateBankAccountDebitCode.CheckTextSearched = false;
      TextValidateBankAccountDebitCode.DisabledForeColor = System.Drawing.Color.Empty;
      TextValidateBankAccountDebitCode.EmptyIsValid = true;
      TextValidateBankAccountDebitCode.FieldDisplay = "TITLE";
      TextValidateBankAccountDebitCode.FieldName = string.Empty;
      TextValidateBankAccountDebitCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidateBankAccountDebitCode.FoundIsValid = true;
      TextValidateBankAccountDebitCode.Location = new System.Drawing.Point(123, 170);
      TextValidateBankAccountDebitCode.MaxLength = 32;
      TextValidateBankAccountDebitCode.Name = "TextValidateBankAccountDebitCode";
      TextValidateBankAccountDebitCode.OldValue = null;
      TextValidateBankAccountDebitCode.Size = new System.Drawing.Size(100, 20);
      TextValidateBankAccountDebitCode.TabIndex = 6;
      TextValidateBankAccountDebitCode.TableName = "BANKACC";
      TextValidateBankAccountDebitCode.TextDisplay = TextValidateBankAccountDebitName;
      TextValidateBankAccountDebitCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
      TextValidateBankAccountDebitCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
      TextValidateBankAccountDebitCode.Value = ResourceReader.GetObject("TextValidateBankAccountDebitCode.Value");
      // 
      // LabelValidateBankAccountDebitCode
      // 
      LabelValidateBankAccountDebitCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
      LabelValidateBankAccountDebitCode.Location = new System.Drawing.Point(12, 166);
      LabelValidateBankAccountDebitCode.Name = "LabelValidateBankAccountDebitCode";
      LabelValidateBankAccountDebitCode.Size = new System.Drawing.Size(100, 28);
      LabelValidateBankAccountDebitCode.TabIndex = 94;
      LabelValidateBankAccountDebitCode.Text = "Từ mã phân loại";
      LabelValidateBankAccountDebitCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // LabelValidateBankAccountCode
      // 
      LabelValidateBankAccountCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
      LabelValidateBankAccountCode.Location = new System.Drawing.Point(12, 134);
      LabelValidateBankAccountCode.Name = "LabelValidateBankAccountCode";
      LabelValidateBankAccountCode.Size = new System.Drawing.Size(100, 28);
      LabelValidateBankAccountCode.TabIndex = 94;
      LabelValidateBankAccountCode.Text = "Từ số TK NH";
      LabelValidateBankAccountCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TextValidateBankAccountCode
      // 
      TextValidateBankAccountCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      TextValidateBankAccountCode.CheckTextSearched = false;
      TextValidateBankAccountCode.DisabledForeColor = System.Drawing.Color.Empty;
      TextValidateBankAccountCode.EmptyIsValid = true;
      TextValidateBankAccountCode.FieldDisplay = "TITLE";
      TextValidateBankAccountCode.FieldName = string.Empty;
      TextValidateBankAccountCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidateBankAccountCode.FoundIsValid = true;
      TextValidateBankAccountCode.Location = new System.Drawing.Point(123, 138);
      TextValidateBankAccountCode.MaxLength = 32;
      TextValidateBankAccountCode.Name = "TextValidateBankAccountCode";
      TextValidateBankAccountCode.OldValue = null;
      TextValidateBankAccountCode.Size = new System.Drawing.Size(100, 20);
      TextValidateBankAccountCode.TabIndex = 5;
      TextValidateBankAccountCode.TableName = "BANKACC";
      TextValidateBankAccountCode.TextDisplay = TextValidateBankAccountName;
      TextValidateBankAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
      TextValidateBankAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
      TextValidateBankAccountCode.Value = ResourceReader.GetObject("TextValidateBankAccountCode.Value");
      // 
      // TextValidateBankAccountName
      // 
      TextValidateBankAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      TextValidateBankAccountName.BackColor = System.Drawing.SystemColors.Control;
      TextValidateBankAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
      TextValidateBankAccountName.CheckTextSearched = false;
      TextValidateBankAccountName.Enabled = false;
      TextValidateBankAccountName.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidateBankAccountName.ForeColor = System.Drawing.Color.Blue;
      TextValidateBankAccountName.Location = new System.Drawing.Point(229, 142);
      TextValidateBankAccountName.Name = "TextValidateBankAccountName";
      TextValidateBankAccountName.OldValue = null;
      TextValidateBankAccountName.Size = new System.Drawing.Size(458, 13);
      TextValidateBankAccountName.TabIndex = 5;
      TextValidateBankAccountName.Value = ResourceReader.GetObject("TextValidateBankAccountName.Value");
      // 
      // TextValidatePaymentDateEnd
      // 
      TextValidatePaymentDateEnd.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
      TextValidatePaymentDateEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidatePaymentDateEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      TextValidatePaymentDateEnd.Location = new System.Drawing.Point(351, 10);
      TextValidatePaymentDateEnd.Mask = "00/00/0000";
      TextValidatePaymentDateEnd.Name = "TextValidatePaymentDateEnd";
      TextValidatePaymentDateEnd.OldValue = null;
      TextValidatePaymentDateEnd.Size = new System.Drawing.Size(100, 20);
      TextValidatePaymentDateEnd.TabIndex = 1;
      TextValidatePaymentDateEnd.Value = ResourceReader.GetObject("TextValidatePaymentDateEnd.Value");
      // 
      // LabelValidatePaymentDateEnd
      // 
      LabelValidatePaymentDateEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
      LabelValidatePaymentDateEnd.Location = new System.Drawing.Point(245, 6);
      LabelValidatePaymentDateEnd.Name = "LabelValidatePaymentDateEnd";
      LabelValidatePaymentDateEnd.Size = new System.Drawing.Size(100, 28);
      LabelValidatePaymentDateEnd.TabIndex = 97;
      LabelValidatePaymentDateEnd.Text = "đến ngày";
      LabelValidatePaymentDateEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TextValidatePaymentDateStart
      // 
      TextValidatePaymentDateStart.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
      TextValidatePaymentDateStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidatePaymentDateStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      TextValidatePaymentDateStart.Location = new System.Drawing.Point(123, 10);
      TextValidatePaymentDateStart.Mask = "00/00/0000";
      TextValidatePaymentDateStart.Name = "TextValidatePaymentDateStart";
      TextValidatePaymentDateStart.OldValue = null;
      TextValidatePaymentDateStart.Size = new System.Drawing.Size(100, 20);
      TextValidatePaymentDateStart.TabIndex = 0;
      TextValidatePaymentDateStart.Value = ResourceReader.GetObject("TextValidatePaymentDateStart.Value");
      // 
      // LabelValidatePaymentDateStart
      // 
      LabelValidatePaymentDateStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
      LabelValidatePaymentDateStart.Location = new System.Drawing.Point(12, 6);
      LabelValidatePaymentDateStart.Name = "LabelValidatePaymentDateStart";
      LabelValidatePaymentDateStart.Size = new System.Drawing.Size(100, 28);
      LabelValidatePaymentDateStart.TabIndex = 98;
      LabelValidatePaymentDateStart.Text = "Từ ngày";
      LabelValidatePaymentDateStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TextValidateBankAccountCode1Name
      // 
      TextValidateBankAccountCode1Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      TextValidateBankAccountCode1Name.BackColor = System.Drawing.SystemColors.Control;
      TextValidateBankAccountCode1Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
      TextValidateBankAccountCode1Name.CheckTextSearched = false;
      TextValidateBankAccountCode1Name.Enabled = false;
      TextValidateBankAccountCode1Name.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidateBankAccountCode1Name.ForeColor = System.Drawing.Color.Blue;
      TextValidateBankAccountCode1Name.Location = new System.Drawing.Point(229, 78);
      TextValidateBankAccountCode1Name.Name = "TextValidateBankAccountCode1Name";
      TextValidateBankAccountCode1Name.OldValue = null;
      TextValidateBankAccountCode1Name.Size = new System.Drawing.Size(458, 13);
      TextValidateBankAccountCode1Name.TabIndex = 102;
      TextValidateBankAccountCode1Name.Value = ResourceReader.GetObject("TextValidateBankAccountCode1Name.Value");
      // 
      // TextValidateEvalName
      // 
      TextValidateEvalName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      TextValidateEvalName.BackColor = System.Drawing.SystemColors.Control;
      TextValidateEvalName.BorderStyle = System.Windows.Forms.BorderStyle.None;
      TextValidateEvalName.CheckTextSearched = false;
      TextValidateEvalName.Enabled = false;
      TextValidateEvalName.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidateEvalName.ForeColor = System.Drawing.Color.Blue;
      TextValidateEvalName.Location = new System.Drawing.Point(229, 110);
      TextValidateEvalName.Name = "TextValidateEvalName";
      TextValidateEvalName.OldValue = null;
      TextValidateEvalName.Size = new System.Drawing.Size(458, 13);
      TextValidateEvalName.TabIndex = 101;
      TextValidateEvalName.Value = ResourceReader.GetObject("TextValidateEvalName.Value");
      // 
      // TextValidateBankAccountCode1
      // 
      TextValidateBankAccountCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      TextValidateBankAccountCode1.CheckTextSearched = false;
      TextValidateBankAccountCode1.DisabledForeColor = System.Drawing.Color.Empty;
      TextValidateBankAccountCode1.EmptyIsValid = true;
      TextValidateBankAccountCode1.FieldDisplay = "FFullname";
      TextValidateBankAccountCode1.FieldName = string.Empty;
      TextValidateBankAccountCode1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidateBankAccountCode1.FoundIsValid = true;
      TextValidateBankAccountCode1.Location = new System.Drawing.Point(123, 74);
      TextValidateBankAccountCode1.MaxLength = 32;
      TextValidateBankAccountCode1.Name = "TextValidateBankAccountCode1";
      TextValidateBankAccountCode1.OldValue = null;
      TextValidateBankAccountCode1.Size = new System.Drawing.Size(100, 20);
      TextValidateBankAccountCode1.TabIndex = 3;
      TextValidateBankAccountCode1.TableName = "Evals";
      TextValidateBankAccountCode1.TextDisplay = TextValidateBankAccountCode1Name;
      TextValidateBankAccountCode1.UserTextLength = EZInstance.TextControlLength.ItemCode;
      TextValidateBankAccountCode1.UserTrimMode = EZInstance.TextControlTrimMode.All;
      TextValidateBankAccountCode1.Value = ResourceReader.GetObject("TextValidateBankAccountCode1.Value");
      // 
      // LabelValidateBankAccountCode1
      // 
      LabelValidateBankAccountCode1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      LabelValidateBankAccountCode1.Location = new System.Drawing.Point(12, 70);
      LabelValidateBankAccountCode1.Name = "LabelValidateBankAccountCode1";
      LabelValidateBankAccountCode1.Size = new System.Drawing.Size(100, 28);
      LabelValidateBankAccountCode1.TabIndex = 104;
      LabelValidateBankAccountCode1.Text = "Từ Bộ phận";
      LabelValidateBankAccountCode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TextValidateEvalCode
      // 
      TextValidateEvalCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      TextValidateEvalCode.CheckTextSearched = false;
      TextValidateEvalCode.DisabledForeColor = System.Drawing.Color.Empty;
      TextValidateEvalCode.EmptyIsValid = true;
      TextValidateEvalCode.FieldDisplay = "TITLE";
      TextValidateEvalCode.FieldName = string.Empty;
      TextValidateEvalCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
      TextValidateEvalCode.FoundIsValid = true;
      TextValidateEvalCode.Location = new System.Drawing.Point(123, 106);
      TextValidateEvalCode.MaxLength = 32;
      TextValidateEvalCode.Name = "TextValidateEvalCode";
      TextValidateEvalCode.OldValue = null;
      TextValidateEvalCode.Size = new System.Drawing.Size(100, 20);
      TextValidateEvalCode.TabIndex = 4;
      TextValidateEvalCode.TableName = "Evaluation";
      TextValidateEvalCode.TextDisplay = TextValidateEvalName;
      TextValidateEvalCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
      TextValidateEvalCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
      TextValidateEvalCode.Value = ResourceReader.GetObject("TextValidateEvalCode.Value");
      // 
      // LabelValidateEvalName
      // 
      LabelValidateEvalName.Font = new System.Drawing.Font("Tahoma", 8.25F);
      LabelValidateEvalName.Location = new System.Drawing.Point(12, 102);
      LabelValidateEvalName.Name = "LabelValidateEvalName";
      LabelValidateEvalName.Size = new System.Drawing.Size(100, 28);
      LabelValidateEvalName.TabIndex = 103;
      LabelValidateEvalName.Text = "Từ TC,Bộ phận";
      LabelValidateEvalName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // FormKTH20Viewer
      // 
      ClientSize = new System.Drawing.Size(1006, 688);
      DynamicFontColors.Add(new DynamicFontColorClass() { DynamicFontColorCondition = @"((TYPE = '0'))", DynamicFontColor = System.Drawing.Color.Black, DynamicBackColor = System.Drawing.Color.White, DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold)});
      Name = "FormKTH20Viewer";
      ReportContainer.Panel1.ResumeLayout(false);
      ReportContainer.Panel1.PerformLayout();
      ReportContainer.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion
  }
}
