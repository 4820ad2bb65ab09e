/*
 * Builds a report viewer that filters records by a date range and three lookup boxes, on top of
 * FormReportViewer's grid and report hooks. The constructor seeds the dates from EZInstance.
 * OnGenerateColumns lays out the grid columns. OnMakeReport rebuilds those columns with the two
 * free-text values in their headers, writes the dates back to EZInstance, fetches LocalTable
 * through ReportDataAccess.WCD01_Get and hands off to the base. OnSendParameters passes the filter
 * captions to StimulReport, and OnShowDetail opens a FormWCT01Viewer for the selected row.
 * Choosing a partner in TextSearchCarCompany fills the two free-text boxes, whose text then labels
 * the columns.
 */
namespace RALNOBEX.ReportForms
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using NorvaVel;

  using RALNOBEX.Controls;

  public class FormWCD01DViewer : FormReportViewer
  {
    private System.ComponentModel.IContainer components;
    private LabelControl labelControlSubsidiaries;
    private LabelControl labelControlEndWorkingDate;
    private TextDate TextDateStartWorkingDate;
    private LabelControl labelControlItem;
    private TextDate TextDateEndWorkingDate;
    private LabelControl labelControlStartWorkingDate;
    private TextControl TextControlItemName;
    /// <summary>
    /// Each lookup box writes its found name into the disabled blue box named in its TextDisplay:
    /// TextSearchSubsidiaries into TextControlItemName, TextSearchItem into
    /// TextControlCarCompanyName, and TextSearchCarCompany into textControlSubsidiaries, so a
    /// field's name does not tell which display it feeds.
    /// </summary>
    private TextSearch TextSearchItem;
    private LabelControl labelControlCarCompany;
    private TextControl TextControlCarCompanyName;
    private TextSearch TextSearchCarCompany;
    private TextControl textControlSubsidiaries;
    private TextSearch TextSearchSubsidiaries;
    private LabelControl labelControlCarNoEtc;
    private LabelControl labelControlTrunckOnWeight;
    /// <summary>
    /// Filled by TextSearchCarCompany_Validating, and also editable by hand up to 20 characters;
    /// OnMakeReport appends its text to the headers of columns without the S prefix, and
    /// OnSendParameters sends it as WCD01_Key.
    /// </summary>
    private TextControl TextControlCarNoEtc;
    /// <summary>
    /// Filled alongside TextControlCarNoEtc; its text goes into the headers of the S-prefixed
    /// columns and is sent to the report as CarWeight.
    /// </summary>
    private TextControl TextControlTrunckOnWeight;

    public FormWCD01DViewer()
    {
      InitializeComponent();
      // These lines run after InitializeComponent, so the shared range from EZInstance replaces
      // the designer's resource values; because OnMakeReport writes the range back, each new
      // viewer opens on the dates last reported.
      TextDateStartWorkingDate.Value = EZInstance.StartWorkingDate;
      TextDateEndWorkingDate.Value = EZInstance.EndWorkingDate;
    }

    /// <summary>
    /// 사용 중인 모든 리소스를 정리합니다.
    /// </summary>
    /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// 디자이너 지원에 필요한 메서드입니다. 
    /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCD01DViewer));
      PublicClass.DynamicFontColorClass DynamicFontColors = new PublicClass.DynamicFontColorClass();
      this.labelControlEndWorkingDate = new RALNOBEX.Controls.LabelControl();
      this.TextDateStartWorkingDate = new RALNOBEX.Controls.TextDate();
      this.labelControlStartWorkingDate = new RALNOBEX.Controls.LabelControl();
      this.TextControlItemName = new RALNOBEX.Controls.TextControl();
      this.TextSearchSubsidiaries = new RALNOBEX.Controls.TextSearch();
      this.labelControlCarCompany = new RALNOBEX.Controls.LabelControl();
      this.textControlSubsidiaries = new RALNOBEX.Controls.TextControl();
      this.labelControlSubsidiaries = new RALNOBEX.Controls.LabelControl();
      this.TextDateEndWorkingDate = new RALNOBEX.Controls.TextDate();
      this.TextControlCarNoEtc = new RALNOBEX.Controls.TextControl();
      this.labelControlCarNoEtc = new RALNOBEX.Controls.LabelControl();
      this.labelControlTrunckOnWeight = new RALNOBEX.Controls.LabelControl();
      this.TextControlTrunckOnWeight = new RALNOBEX.Controls.TextControl();
      this.labelControlItem = new RALNOBEX.Controls.LabelControl();
      this.TextSearchItem = new RALNOBEX.Controls.TextSearch();
      this.TextControlCarCompanyName = new RALNOBEX.Controls.TextControl();
      this.TextSearchCarCompany = new RALNOBEX.Controls.TextSearch();
      this.ReportContainer.Panel1.SuspendLayout();
      this.ReportContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // ReportContainer.Panel1
      // 
      this.ReportContainer.Panel1.Controls.Add(this.labelControlTrunckOnWeight);
      this.ReportContainer.Panel1.Controls.Add(this.labelControlCarNoEtc);
      this.ReportContainer.Panel1.Controls.Add(this.TextControlTrunckOnWeight);
      this.ReportContainer.Panel1.Controls.Add(this.TextControlCarNoEtc);
      this.ReportContainer.Panel1.Controls.Add(this.TextControlItemName);
      this.ReportContainer.Panel1.Controls.Add(this.TextSearchSubsidiaries);
      this.ReportContainer.Panel1.Controls.Add(this.labelControlSubsidiaries);
      this.ReportContainer.Panel1.Controls.Add(this.TextControlCarCompanyName);
      this.ReportContainer.Panel1.Controls.Add(this.TextSearchItem);
      this.ReportContainer.Panel1.Controls.Add(this.labelControlItem);
      this.ReportContainer.Panel1.Controls.Add(this.TextDateEndWorkingDate);
      this.ReportContainer.Panel1.Controls.Add(this.labelControlEndWorkingDate);
      this.ReportContainer.Panel1.Controls.Add(this.TextDateStartWorkingDate);
      this.ReportContainer.Panel1.Controls.Add(this.labelControlStartWorkingDate);
      this.ReportContainer.Panel1.Controls.Add(this.textControlSubsidiaries);
      this.ReportContainer.Panel1.Controls.Add(this.TextSearchCarCompany);
      this.ReportContainer.Panel1.Controls.Add(this.labelControlCarCompany);
      this.ReportContainer.SplitterDistance = 168;
      // 
      // labelControlEndWorkingDate
      // 
      this.labelControlEndWorkingDate.Font = new System.Drawing.Font("굴림", 8.25F);
      this.labelControlEndWorkingDate.Location = new System.Drawing.Point(245, 134);
      this.labelControlEndWorkingDate.Name = "labelControlEndWorkingDate";
      this.labelControlEndWorkingDate.Size = new System.Drawing.Size(100, 28);
      this.labelControlEndWorkingDate.TabIndex = 15;
      this.labelControlEndWorkingDate.Text = "종료일자";
      this.labelControlEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.labelControlEndWorkingDate.TextStringID = (int)(272U);
      // 
      // TextDateStartWorkingDate
      // 
      this.TextDateStartWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
      this.TextDateStartWorkingDate.Font = new System.Drawing.Font("굴림", 8.25F);
      this.TextDateStartWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.TextDateStartWorkingDate.Location = new System.Drawing.Point(123, 138);
      this.TextDateStartWorkingDate.Mask = "####-##-##";
      this.TextDateStartWorkingDate.Name = "TextDateStartWorkingDate";
      this.TextDateStartWorkingDate.OldValue = null;
      this.TextDateStartWorkingDate.Size = new System.Drawing.Size(100, 20);
      this.TextDateStartWorkingDate.TabIndex = 14;
      this.TextDateStartWorkingDate.Value = ((object)(resources.GetObject("TextDateStartWorkingDate.Value")));
      // 
      // labelControlStartWorkingDate
      // 
      this.labelControlStartWorkingDate.Font = new System.Drawing.Font("굴림", 8.25F);
      this.labelControlStartWorkingDate.Location = new System.Drawing.Point(12, 134);
      this.labelControlStartWorkingDate.Name = "labelControlStartWorkingDate";
      this.labelControlStartWorkingDate.Size = new System.Drawing.Size(100, 28);
      this.labelControlStartWorkingDate.TabIndex = 13;
      this.labelControlStartWorkingDate.Text = "시작일자";
      this.labelControlStartWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelControlStartWorkingDate.TextStringID = (int)(273U);
      // 
      // TextControlItemName
      // 
      this.TextControlItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TextControlItemName.BackColor = System.Drawing.SystemColors.Control;
      this.TextControlItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.TextControlItemName.CheckTextSearched = false;
      this.TextControlItemName.Enabled = false;
      this.TextControlItemName.Font = new System.Drawing.Font("굴림", 8.25F);
      this.TextControlItemName.ForeColor = System.Drawing.Color.Blue;
      this.TextControlItemName.Location = new System.Drawing.Point(229, 14);
      this.TextControlItemName.Name = "TextControlItemName";
      this.TextControlItemName.OldValue = null;
      this.TextControlItemName.Size = new System.Drawing.Size(458, 13);
      this.TextControlItemName.TabIndex = 2;
      this.TextControlItemName.Value = ((object)(resources.GetObject("TextControlItemName.Value")));
      // 
      // TextSearchSubsidiaries
      // 
      this.TextSearchSubsidiaries.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.TextSearchSubsidiaries.CheckTextSearched = false;
      this.TextSearchSubsidiaries.DisabledForeColor = System.Drawing.Color.Empty;
      this.TextSearchSubsidiaries.EmptyIsValid = true;
      this.TextSearchSubsidiaries.FieldDisplay = "CompanyCode";
      this.TextSearchSubsidiaries.FieldName = "";
      this.TextSearchSubsidiaries.Font = new System.Drawing.Font("굴림", 8.25F);
      this.TextSearchSubsidiaries.FoundIsValid = true;
      this.TextSearchSubsidiaries.Location = new System.Drawing.Point(123, 10);
      this.TextSearchSubsidiaries.MaxLength = 32;
      this.TextSearchSubsidiaries.Name = "TextSearchSubsidiaries";
      this.TextSearchSubsidiaries.OldValue = null;
      this.TextSearchSubsidiaries.Size = new System.Drawing.Size(100, 20);
      this.TextSearchSubsidiaries.TabIndex = 1;
      this.TextSearchSubsidiaries.TableName = "PublicCompany";
      this.TextSearchSubsidiaries.TextDisplay = this.TextControlItemName;
      this.TextSearchSubsidiaries.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.TextSearchSubsidiaries.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.TextSearchSubsidiaries.Value = ((object)(resources.GetObject("TextSearchSubsidiaries.Value")));
      // 
      // labelControlCarCompany
      // 
      this.labelControlCarCompany.Font = new System.Drawing.Font("굴림", 8.25F);
      this.labelControlCarCompany.Location = new System.Drawing.Point(12, 70);
      this.labelControlCarCompany.Name = "labelControlCarCompany";
      this.labelControlCarCompany.Size = new System.Drawing.Size(100, 28);
      this.labelControlCarCompany.TabIndex = 6;
      this.labelControlCarCompany.Text = "차량업체코드";
      this.labelControlCarCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelControlCarCompany.TextStringID = (int)(332U);
      // 
      // textControlSubsidiaries
      // 
      this.textControlSubsidiaries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textControlSubsidiaries.BackColor = System.Drawing.SystemColors.Control;
      this.textControlSubsidiaries.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textControlSubsidiaries.CheckTextSearched = false;
      this.textControlSubsidiaries.Enabled = false;
      this.textControlSubsidiaries.Font = new System.Drawing.Font("굴림", 8.25F);
      this.textControlSubsidiaries.ForeColor = System.Drawing.Color.Blue;
      this.textControlSubsidiaries.Location = new System.Drawing.Point(229, 78);
      this.textControlSubsidiaries.Name = "textControlSubsidiaries";
      this.textControlSubsidiaries.OldValue = null;
      this.textControlSubsidiaries.Size = new System.Drawing.Size(458, 13);
      this.textControlSubsidiaries.TabIndex = 8;
      this.textControlSubsidiaries.Value = ((object)(resources.GetObject("textControlSubsidiaries.Value")));
      // 
      // labelControlSubsidiaries
      // 
      this.labelControlSubsidiaries.Font = new System.Drawing.Font("굴림", 8.25F);
      this.labelControlSubsidiaries.Location = new System.Drawing.Point(12, 6);
      this.labelControlSubsidiaries.Name = "labelControlSubsidiaries";
      this.labelControlSubsidiaries.Size = new System.Drawing.Size(100, 28);
      this.labelControlSubsidiaries.TabIndex = 0;
      this.labelControlSubsidiaries.Text = "사업소";
      this.labelControlSubsidiaries.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelControlSubsidiaries.TextStringID = (int)(425U);
      // 
      // TextDateEndWorkingDate
      // 
      this.TextDateEndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
      this.TextDateEndWorkingDate.Font = new System.Drawing.Font("굴림", 8.25F);
      this.TextDateEndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.TextDateEndWorkingDate.Location = new System.Drawing.Point(351, 138);
      this.TextDateEndWorkingDate.Mask = "####-##-##";
      this.TextDateEndWorkingDate.Name = "TextDateEndWorkingDate";
      this.TextDateEndWorkingDate.OldValue = null;
      this.TextDateEndWorkingDate.Size = new System.Drawing.Size(100, 20);
      this.TextDateEndWorkingDate.TabIndex = 16;
      this.TextDateEndWorkingDate.Value = ((object)(resources.GetObject("TextDateEndWorkingDate.Value")));
      // 
      // TextControlCarNoEtc
      // 
      this.TextControlCarNoEtc.CheckTextSearched = false;
      this.TextControlCarNoEtc.DisabledForeColor = System.Drawing.Color.Empty;
      this.TextControlCarNoEtc.Font = new System.Drawing.Font("굴림", 8.25F);
      this.TextControlCarNoEtc.Location = new System.Drawing.Point(123, 106);
      this.TextControlCarNoEtc.MaxLength = 20;
      this.TextControlCarNoEtc.Name = "TextControlCarNoEtc";
      this.TextControlCarNoEtc.OldValue = null;
      this.TextControlCarNoEtc.Size = new System.Drawing.Size(100, 20);
      this.TextControlCarNoEtc.TabIndex = 10;
      this.TextControlCarNoEtc.UserTextLength = EZInstance.TextControlLength.ItemUnit;
      this.TextControlCarNoEtc.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.TextControlCarNoEtc.Value = ((object)(resources.GetObject("TextControlCarNoEtc.Value")));
      // 
      // labelControlCarNoEtc
      // 
      this.labelControlCarNoEtc.Font = new System.Drawing.Font("굴림", 8.25F);
      this.labelControlCarNoEtc.Location = new System.Drawing.Point(12, 102);
      this.labelControlCarNoEtc.Name = "labelControlCarNoEtc";
      this.labelControlCarNoEtc.Size = new System.Drawing.Size(100, 28);
      this.labelControlCarNoEtc.TabIndex = 9;
      this.labelControlCarNoEtc.Text = "기관차번호";
      this.labelControlCarNoEtc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelControlCarNoEtc.TextStringID = (int)(422U);
      // 
      // labelControlTrunckOnWeight
      // 
      this.labelControlTrunckOnWeight.Font = new System.Drawing.Font("굴림", 8.25F);
      this.labelControlTrunckOnWeight.Location = new System.Drawing.Point(245, 103);
      this.labelControlTrunckOnWeight.Name = "labelControlTrunckOnWeight";
      this.labelControlTrunckOnWeight.Size = new System.Drawing.Size(100, 28);
      this.labelControlTrunckOnWeight.TabIndex = 11;
      this.labelControlTrunckOnWeight.Text = "OL톤수";
      this.labelControlTrunckOnWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.labelControlTrunckOnWeight.TextStringID = (int)(1273U);
      // 
      // TextControlTrunckOnWeight
      // 
      this.TextControlTrunckOnWeight.CheckTextSearched = false;
      this.TextControlTrunckOnWeight.DisabledForeColor = System.Drawing.Color.Empty;
      this.TextControlTrunckOnWeight.Font = new System.Drawing.Font("굴림", 8.25F);
      this.TextControlTrunckOnWeight.Location = new System.Drawing.Point(351, 107);
      this.TextControlTrunckOnWeight.MaxLength = 20;
      this.TextControlTrunckOnWeight.Name = "TextControlTrunckOnWeight";
      this.TextControlTrunckOnWeight.OldValue = null;
      this.TextControlTrunckOnWeight.Size = new System.Drawing.Size(100, 20);
      this.TextControlTrunckOnWeight.TabIndex = 12;
      this.TextControlTrunckOnWeight.UserTextLength = EZInstance.TextControlLength.ItemUnit;
      this.TextControlTrunckOnWeight.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.TextControlTrunckOnWeight.Value = ((object)(resources.GetObject("TextControlTrunckOnWeight.Value")));
      // 
      // labelControlItem
      // 
      this.labelControlItem.Font = new System.Drawing.Font("굴림", 8.25F);
      this.labelControlItem.Location = new System.Drawing.Point(12, 38);
      this.labelControlItem.Name = "labelControlItem";
      this.labelControlItem.Size = new System.Drawing.Size(100, 28);
      this.labelControlItem.TabIndex = 3;
      this.labelControlItem.Text = "차량KEY";
      this.labelControlItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelControlItem.TextStringID = (int)(426U);
      // 
      // TextSearchItem
      // 
      this.TextSearchItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.TextSearchItem.CheckTextSearched = false;
      this.TextSearchItem.DisabledForeColor = System.Drawing.Color.Empty;
      this.TextSearchItem.EmptyIsValid = true;
      this.TextSearchItem.FieldDisplay = "CarYM";
      this.TextSearchItem.FieldName = "";
      this.TextSearchItem.Font = new System.Drawing.Font("굴림", 8.25F);
      this.TextSearchItem.FoundIsValid = true;
      this.TextSearchItem.Location = new System.Drawing.Point(123, 42);
      this.TextSearchItem.MaxLength = 32;
      this.TextSearchItem.Name = "TextSearchItem";
      this.TextSearchItem.OldValue = null;
      this.TextSearchItem.Size = new System.Drawing.Size(100, 20);
      this.TextSearchItem.TabIndex = 4;
      this.TextSearchItem.TableName = "SCarYM";
      this.TextSearchItem.TextDisplay = this.TextControlCarCompanyName;
      this.TextSearchItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.TextSearchItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.TextSearchItem.Value = ((object)(resources.GetObject("TextSearchItem.Value")));
      // 
      // TextControlCarCompanyName
      // 
      this.TextControlCarCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TextControlCarCompanyName.BackColor = System.Drawing.SystemColors.Control;
      this.TextControlCarCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.TextControlCarCompanyName.CheckTextSearched = false;
      this.TextControlCarCompanyName.Enabled = false;
      this.TextControlCarCompanyName.Font = new System.Drawing.Font("굴림", 8.25F);
      this.TextControlCarCompanyName.ForeColor = System.Drawing.Color.Blue;
      this.TextControlCarCompanyName.Location = new System.Drawing.Point(229, 46);
      this.TextControlCarCompanyName.Name = "TextControlCarCompanyName";
      this.TextControlCarCompanyName.OldValue = null;
      this.TextControlCarCompanyName.Size = new System.Drawing.Size(458, 13);
      this.TextControlCarCompanyName.TabIndex = 5;
      this.TextControlCarCompanyName.Value = ((object)(resources.GetObject("TextControlCarCompanyName.Value")));
      // 
      // TextSearchCarCompany
      // 
      this.TextSearchCarCompany.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.TextSearchCarCompany.CheckTextSearched = false;
      this.TextSearchCarCompany.DisabledForeColor = System.Drawing.Color.Empty;
      this.TextSearchCarCompany.EmptyIsValid = true;
      this.TextSearchCarCompany.FieldDisplay = "LocalLanguage";
      this.TextSearchCarCompany.FieldName = "";
      this.TextSearchCarCompany.Font = new System.Drawing.Font("굴림", 8.25F);
      this.TextSearchCarCompany.FoundIsValid = true;
      this.TextSearchCarCompany.Location = new System.Drawing.Point(123, 74);
      this.TextSearchCarCompany.MaxLength = 32;
      this.TextSearchCarCompany.Name = "TextSearchCarCompany";
      this.TextSearchCarCompany.OldValue = null;
      this.TextSearchCarCompany.Size = new System.Drawing.Size(100, 20);
      this.TextSearchCarCompany.TabIndex = 7;
      this.TextSearchCarCompany.TableName = "SBusinessPartner";
      this.TextSearchCarCompany.TextDisplay = this.textControlSubsidiaries;
      this.TextSearchCarCompany.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.TextSearchCarCompany.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.TextSearchCarCompany.Value = ((object)(resources.GetObject("TextSearchCarCompany.Value")));
      this.TextSearchCarCompany.Validating += new System.ComponentModel.CancelEventHandler(this.TextSearchCarCompany_Validating);
      // 
      // FormWCD01DViewer
      // 
      this.ClientSize = new System.Drawing.Size(1006, 688);
      DynamicFontColors.DynamicBackColor = System.Drawing.Color.White;
      DynamicFontColors.DynamicFontColor = System.Drawing.Color.Black;
      DynamicFontColors.DynamicFontColorCondition = "";
      DynamicFontColors.DynamicFontStyle = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Bold);
      this.DynamicFontColors.Add(DynamicFontColors);
      this.Name = "FormWCD01DViewer";
      this.ReportContainer.Panel1.ResumeLayout(false);
      this.ReportContainer.Panel1.PerformLayout();
      this.ReportContainer.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// Each row of LocalColNames holds a field name, a header, a one-letter column kind, and a
    /// numeric format or null. The header joins text strings with "/", and the last eight headers
    /// end in a bare "/" here because the free-text values are appended only in OnMakeReport.
    /// DynamicLanguageColumns is cleared first so that repeated calls do not add the two language
    /// fields twice.
    /// </summary>
    protected override void OnGenerateColumns()
    {
      // 다국어 컬럼들
      DynamicLanguageColumns.Clear();

      DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LocalLanguage"));
      DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignLanguage"));

      // 그리드 컬럼을 보여주기 위해 각 컬럼형식을 다음 배열로 만든다.
      LocalColNames = new object[][]{
            new object[] {"CompanyCode",     EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true),
                          "A", null},
            new object[] {"LocalLanguage",   EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true),
                          "C", null},
            new object[] {"ForeignLanguage", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true),
                          "C", null},
            new object[] {"WCD01_Key",       EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true),
                          "A", null},
            new object[] {"CarYM",           EZInstance.GetTextString(1406, false) + "/",
                          "R", EZInstance.TextNumericFormat.Quantity},
            new object[] {"SCarYM",          EZInstance.GetTextString(1406, false) + "/",
                          "R", EZInstance.TextNumericFormat.Quantity},
            new object[] {"CarNumber",       EZInstance.GetTextString(412, false) + "/",
                          "R", EZInstance.TextNumericFormat.Quantity},
            new object[] {"SCarNumber",      EZInstance.GetTextString(412, false) + "/",
                          "R", EZInstance.TextNumericFormat.Quantity},
            new object[] {"CarNoETC",        EZInstance.GetTextString(1901, false) + "/",
                          "R", EZInstance.TextNumericFormat.Quantity},
            new object[] {"SCarNoETC",       EZInstance.GetTextString(1901, false) + "/",
                          "R", EZInstance.TextNumericFormat.Quantity},
            new object[] {"CarTypeName",     EZInstance.GetTextString(1412, false) + "/",
                          "R", EZInstance.TextNumericFormat.Quantity},
            new object[] {"SCarTypeName",    EZInstance.GetTextString(1412, false) + "/",
                          "R", EZInstance.TextNumericFormat.Quantity},
      };

      base.OnGenerateColumns();
    }

    /// <summary>
    /// This rebuilds the same layout, but columns without the S prefix take TextControlCarNoEtc's
    /// text and S columns take TextControlTrunckOnWeight's. For example, with "12" and "30" in
    /// those boxes, CarYM is headed by string 1406 followed by "/12", and SCarYM by the same string
    /// followed by "/30".
    /// </summary>
    protected override void OnMakeReport()
    {
      // 그리드 컬럼을 보여주기 위해 각 컬럼형식을 다음 배열로 만든다.
      LocalColNames = new object[][]{
        new object[] {"CompanyCode",     EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true),
                      "A", null},
        new object[] {"LocalLanguage",   EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true),
                      "C", null},
        new object[] {"ForeignLanguage", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true),
                      "C", null},
        new object[] {"WCD01_Key",       EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true),
                      "A", null},
        new object[] {"CarYM",           EZInstance.GetTextString(1406, false) + "/" + TextControlCarNoEtc.Text,           
                      "R", EZInstance.TextNumericFormat.Quantity},
        new object[] {"SCarYM",          EZInstance.GetTextString(1406, false) + "/" + TextControlTrunckOnWeight.Text,           
                      "R", EZInstance.TextNumericFormat.Quantity},
        new object[] {"CarNumber",       EZInstance.GetTextString(412, false) + "/" + TextControlCarNoEtc.Text,
                      "R", EZInstance.TextNumericFormat.Quantity},
        new object[] {"SCarNumber",      EZInstance.GetTextString(412, false) + "/" + TextControlTrunckOnWeight.Text,
                      "R", EZInstance.TextNumericFormat.Quantity},
        new object[] {"CarNoETC",        EZInstance.GetTextString(1901, false) + "/" + TextControlCarNoEtc.Text,
                      "R", EZInstance.TextNumericFormat.Quantity},
        new object[] {"SCarNoETC",       EZInstance.GetTextString(1901, false) + "/" + TextControlTrunckOnWeight.Text,
                      "R", EZInstance.TextNumericFormat.Quantity},
        new object[] {"CarTypeName",     EZInstance.GetTextString(1412, false) + "/" + TextControlCarNoEtc.Text,
                      "R", EZInstance.TextNumericFormat.Quantity},
        new object[] {"SCarTypeName",    EZInstance.GetTextString(1412, false) + "/" + TextControlTrunckOnWeight.Text,
                      "R", EZInstance.TextNumericFormat.Quantity},
      };

      // This regenerates the columns from the headers above and runs before the date check, so the
      // headers change even when no report is made.
      base.OnGenerateColumns();

      // The chosen dates are written back to the shared instance, so the next viewer opened starts
      // from this range. An empty date box makes no report.
      if (!(TextDateStartWorkingDate.Value is DateTime) || !(TextDateEndWorkingDate.Value is DateTime))
        return;
      EZInstance.StartWorkingDate = (DateTime)TextDateStartWorkingDate.Value;
      EZInstance.EndWorkingDate = (DateTime)TextDateEndWorkingDate.Value;

      // With a start date of 1 January 2024, the {0:yyyy-MM-dd} pattern formats it as 2024-01-01; the
      // label text and dashes are spaced with ten blanks on each side.
      DateTimeString = EZInstance.GetReportString(273) + "          " + string.Format("{0:yyyy-MM-dd}", TextDateStartWorkingDate.Value) +
        "          " + EZInstance.GetReportString(1322) + "          " + string.Format("{0:yyyy-MM-dd}", TextDateEndWorkingDate.Value);

      // The three lookup values are passed as raw objects, so an empty box, which EmptyIsValid
      // accepts, reaches WCD01_Get as whatever value the box holds; the subsidiary, user name and
      // language come from the shared EZInstance.
      ReportDataAccess AccessDAC = new ReportDataAccess();
      LocalTable = AccessDAC.WCD01_Get(EZInstance.Subsidiaries,
        TextDateStartWorkingDate.Value, TextDateEndWorkingDate.Value, TextSearchSubsidiaries.Value,
        TextSearchItem.Value, TextSearchCarCompany.Value, EZInstance.UserName, EZInstance.DefLanguage);

      // This runs only after LocalTable has been assigned; the early return on a missing date
      // skips both the fetch and this call.
      base.OnMakeReport();
    }

    protected override void OnShowDetail()
    {
      DataRow InterfaceRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
      // code.ToString() is empty for an empty string or a DBNull value, so either of these, or an
      // IFlag of "A", opens nothing.
      object code = InterfaceRow["CompanyCode"];
      object iflag = InterfaceRow["IFlag"];

      if (string.IsNullOrEmpty(code.ToString()) || iflag.ToString() == "A") {
        return;
      }

      // The detail viewer receives the same date range and subsidiary lookup, plus the row's
      // company code and CurrencyIndex; it opens with Show, so several can stay open beside this
      // form.
      FormWCT01Viewer frmDetail = new FormWCT01Viewer(TextDateStartWorkingDate.Value,
        TextDateEndWorkingDate.Value, TextSearchSubsidiaries.Value, code, CurrencyIndex);

      frmDetail.TitleText = EZInstance.GetTextString(1425);
      frmDetail.ReportTitle = EZInstance.GetReportString(1425);
      frmDetail.ReportFile = "WCT01";
      frmDetail.Show();
    }

    /// <summary>
    /// Report variable names differ from the boxes that fill them: CarCompany is built from the
    /// subsidiaries lookup, ItemKey from the item lookup, and Subsidiaries from the car company
    /// lookup.
    /// </summary>
    protected override void OnSendParameters()
    {
      StimulReport["DateString"] = DateTimeString;
      StimulReport["WCD01_Key"] = TextControlCarNoEtc.Text;
      StimulReport["CarWeight"] = TextControlTrunckOnWeight.Text;

      // Each caption is added only when its lookup holds a code, and it reads label, ": ", merged
      // name, then the code in brackets; a code of "C01" ends the caption with "(C01)". An empty
      // box leaves that variable unset here.
      if (!string.IsNullOrEmpty(TextSearchSubsidiaries.Value.ToString()))
        StimulReport["CarCompany"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(TextControlItemName.Value,
          TextSearchSubsidiaries.GetFieldData("LocalLanguage")) + "(" + TextSearchSubsidiaries.Value + ")";

      if (!string.IsNullOrEmpty(TextSearchItem.Value.ToString()))
        StimulReport["ItemKey"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(TextControlCarCompanyName.Value,
          TextSearchItem.GetFieldData("CarTypeName")) + "(" + TextSearchItem.Value + ")";

      if (!string.IsNullOrEmpty(TextSearchCarCompany.Value.ToString()))
        StimulReport["Subsidiaries"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(textControlSubsidiaries.Value,
          TextSearchCarCompany.GetFieldData("ForeignLanguage")) + "(" + TextSearchCarCompany.Value + ")";
    }

    private void TextSearchCarCompany_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Only a changed, non-empty entry copies the partner's WCD01_Key and CarWeight into the two
      // free-text boxes, overwriting any hand edits; clearing the box keeps the values copied
      // last.
      if (TextSearchCarCompany.ValueChanged && !TextSearchCarCompany.Text.Equals(string.Empty))
      {
        TextControlCarNoEtc.Value = TextSearchCarCompany.GetFieldData("WCD01_Key");
        TextControlTrunckOnWeight.Value = TextSearchCarCompany.GetFieldData("CarWeight");
      }
    }
  }
}
