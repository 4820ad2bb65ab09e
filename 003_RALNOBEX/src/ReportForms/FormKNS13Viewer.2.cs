/*
 * A report viewer form with the same inputs as the other viewer: a date range plus optional codes
 * from the КодЖурнал and КОДВАЛ lookups. Its data comes from NorvaVel.ReportDataAccess.KNS06_Get.
 * The constructor seeds the dates from EZInstance's working period. OnMakeReport validates them,
 * saves them back, builds DateTimeString and fills LocalTable. OnSendParameters sends that string
 * and any entered codes to StimulReport. Unlike the other viewer, this form typesets its amount
 * columns with a currency precision, and it adds a bold-font rule keyed on Status.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace RALNOBEX.ReportForms
{
  public class FormKNS13Viewer : RALNOBEX.Controls.FormReportViewer
  {
    /// <summary>
    /// Disposed in Dispose when set; InitializeComponent never assigns it, so it stays null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private RALNOBEX.Controls.TextControl DescriptionSubsidiary;
    private RALNOBEX.Controls.TextSearch SubsidiaryCode;
    private RALNOBEX.Controls.LabelControl LabelSubsidiaryCode;
    private RALNOBEX.Controls.TextDate EndPeriod;
    private RALNOBEX.Controls.LabelControl LabelEndPeriod;
    private RALNOBEX.Controls.TextDate StartPeriod;
    private RALNOBEX.Controls.LabelControl LabelStartPeriod;
    private RALNOBEX.Controls.TextControl DescriptionMainCurrency;
    private RALNOBEX.Controls.TextSearch MainCurrencyCode;
    private RALNOBEX.Controls.LabelControl LabelMainCurrencyCode;

    public FormKNS13Viewer()
    {
      // Creates the date controls, so it must come before the two assignments that overwrite their
      // resource values with the shared working dates.
      InitializeComponent();

      this.StartPeriod.Value = EZInstance.StartWorkingDate;
      this.EndPeriod.Value = EZInstance.EndWorkingDate;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Besides the layout, this registers one DynamicFontColors entry: rows matching the condition
    /// "Status=0" get a bold font, black on white.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS13Viewer));
      PublicClass.DynamicFontColorClass DynamicFontColorClassTemp = new PublicClass.DynamicFontColorClass();
      this.DescriptionSubsidiary = new RALNOBEX.Controls.TextControl();
      this.SubsidiaryCode = new RALNOBEX.Controls.TextSearch();
      this.LabelSubsidiaryCode = new RALNOBEX.Controls.LabelControl();
      this.EndPeriod = new RALNOBEX.Controls.TextDate();
      this.LabelEndPeriod = new RALNOBEX.Controls.LabelControl();
      this.StartPeriod = new RALNOBEX.Controls.TextDate();
      this.LabelStartPeriod = new RALNOBEX.Controls.LabelControl();
      this.DescriptionMainCurrency = new RALNOBEX.Controls.TextControl();
      this.MainCurrencyCode = new RALNOBEX.Controls.TextSearch();
      this.LabelMainCurrencyCode = new RALNOBEX.Controls.LabelControl();
      this.ReportContainer.Panel1.SuspendLayout();
      this.ReportContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // ReportContainer.Panel1
      // 
      this.ReportContainer.Panel1.Controls.Add(this.DescriptionMainCurrency);
      this.ReportContainer.Panel1.Controls.Add(this.MainCurrencyCode);
      this.ReportContainer.Panel1.Controls.Add(this.LabelMainCurrencyCode);
      this.ReportContainer.Panel1.Controls.Add(this.DescriptionSubsidiary);
      this.ReportContainer.Panel1.Controls.Add(this.SubsidiaryCode);
      this.ReportContainer.Panel1.Controls.Add(this.LabelSubsidiaryCode);
      this.ReportContainer.Panel1.Controls.Add(this.EndPeriod);
      this.ReportContainer.Panel1.Controls.Add(this.LabelEndPeriod);
      this.ReportContainer.Panel1.Controls.Add(this.StartPeriod);
      this.ReportContainer.Panel1.Controls.Add(this.LabelStartPeriod);
      // 
      // DescriptionSubsidiary
      // 
      this.DescriptionSubsidiary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
      this.DescriptionSubsidiary.BackColor = System.Drawing.SystemColors.Control;
      this.DescriptionSubsidiary.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.DescriptionSubsidiary.CheckTextSearched = false;
      this.DescriptionSubsidiary.Enabled = false;
      this.DescriptionSubsidiary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DescriptionSubsidiary.ForeColor = System.Drawing.Color.Blue;
      this.DescriptionSubsidiary.Location = new System.Drawing.Point(229, 45);
      this.DescriptionSubsidiary.Name = "DescriptionSubsidiary";
      this.DescriptionSubsidiary.OldValue = null;
      this.DescriptionSubsidiary.Size = new System.Drawing.Size(458, 13);
      this.DescriptionSubsidiary.TabIndex = 6;
      this.DescriptionSubsidiary.Value = ((object)(resources.GetObject("DescriptionSubsidiary.Value")));
      // 
      // SubsidiaryCode
      // 
      this.SubsidiaryCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.SubsidiaryCode.CheckTextSearched = false;
      this.SubsidiaryCode.DisabledForeColor = System.Drawing.Color.Empty;
      this.SubsidiaryCode.EmptyIsValid = true;
      this.SubsidiaryCode.FieldDisplay = "КОДЛИЦ";
      this.SubsidiaryCode.FieldName = string.Empty;
      this.SubsidiaryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SubsidiaryCode.FoundIsValid = true;
      this.SubsidiaryCode.Location = new System.Drawing.Point(123, 42);
      this.SubsidiaryCode.MaxLength = 32;
      this.SubsidiaryCode.Name = "SubsidiaryCode";
      this.SubsidiaryCode.OldValue = null;
      this.SubsidiaryCode.Size = new System.Drawing.Size(100, 20);
      this.SubsidiaryCode.TabIndex = 5;
      this.SubsidiaryCode.TableName = "КодЖурнал";
      this.SubsidiaryCode.TextDisplay = this.DescriptionSubsidiary;
      this.SubsidiaryCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.SubsidiaryCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.SubsidiaryCode.Value = ((object)(resources.GetObject("SubsidiaryCode.Value")));
      // 
      // LabelSubsidiaryCode
      // 
      this.LabelSubsidiaryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSubsidiaryCode.Location = new System.Drawing.Point(12, 38);
      this.LabelSubsidiaryCode.Name = "LabelSubsidiaryCode";
      this.LabelSubsidiaryCode.Size = new System.Drawing.Size(100, 28);
      this.LabelSubsidiaryCode.TabIndex = 4;
      this.LabelSubsidiaryCode.Text = "LabelSubsidiaryCode";
      this.LabelSubsidiaryCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.LabelSubsidiaryCode.TextStringID = 323;
      // 
      // EndPeriod
      // 
      this.EndPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EndPeriod.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.EndPeriod.Location = new System.Drawing.Point(351, 10);
      this.EndPeriod.Mask = "00/00/0000";
      this.EndPeriod.Name = "EndPeriod";
      this.EndPeriod.OldValue = null;
      this.EndPeriod.Size = new System.Drawing.Size(100, 20);
      this.EndPeriod.TabIndex = 3;
      this.EndPeriod.Value = ((object)(resources.GetObject("EndPeriod.Value")));
      // 
      // LabelEndPeriod
      // 
      this.LabelEndPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelEndPeriod.Location = new System.Drawing.Point(245, 6);
      this.LabelEndPeriod.Name = "LabelEndPeriod";
      this.LabelEndPeriod.Size = new System.Drawing.Size(100, 28);
      this.LabelEndPeriod.TabIndex = 2;
      this.LabelEndPeriod.Text = "Дата";
      this.LabelEndPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.LabelEndPeriod.TextStringID = 272;
      // 
      // StartPeriod
      // 
      this.StartPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.StartPeriod.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.StartPeriod.Location = new System.Drawing.Point(123, 10);
      this.StartPeriod.Mask = "00/00/0000";
      this.StartPeriod.Name = "StartPeriod";
      this.StartPeriod.OldValue = null;
      this.StartPeriod.Size = new System.Drawing.Size(100, 20);
      this.StartPeriod.TabIndex = 1;
      this.StartPeriod.Value = ((object)(resources.GetObject("StartPeriod.Value")));
      // 
      // LabelStartPeriod
      // 
      this.LabelStartPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelStartPeriod.Location = new System.Drawing.Point(12, 6);
      this.LabelStartPeriod.Name = "LabelStartPeriod";
      this.LabelStartPeriod.Size = new System.Drawing.Size(100, 28);
      this.LabelStartPeriod.TabIndex = 0;
      this.LabelStartPeriod.Text = "Дата";
      this.LabelStartPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.LabelStartPeriod.TextStringID = 273;
      // 
      // DescriptionMainCurrency
      // 
      this.DescriptionMainCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
      this.DescriptionMainCurrency.BackColor = System.Drawing.SystemColors.Control;
      this.DescriptionMainCurrency.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.DescriptionMainCurrency.CheckTextSearched = false;
      this.DescriptionMainCurrency.Enabled = false;
      this.DescriptionMainCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DescriptionMainCurrency.ForeColor = System.Drawing.Color.Blue;
      this.DescriptionMainCurrency.Location = new System.Drawing.Point(229, 77);
      this.DescriptionMainCurrency.Name = "DescriptionMainCurrency";
      this.DescriptionMainCurrency.OldValue = null;
      this.DescriptionMainCurrency.Size = new System.Drawing.Size(458, 13);
      this.DescriptionMainCurrency.TabIndex = 10;
      this.DescriptionMainCurrency.Value = ((object)(resources.GetObject("DescriptionMainCurrency.Value")));
      // 
      // MainCurrencyCode
      // 
      this.MainCurrencyCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.MainCurrencyCode.CheckTextSearched = false;
      this.MainCurrencyCode.DisabledForeColor = System.Drawing.Color.Empty;
      this.MainCurrencyCode.EmptyIsValid = true;
      this.MainCurrencyCode.FieldDisplay = "SYM";
      this.MainCurrencyCode.FieldName = string.Empty;
      this.MainCurrencyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MainCurrencyCode.FoundIsValid = true;
      this.MainCurrencyCode.Location = new System.Drawing.Point(123, 74);
      this.MainCurrencyCode.MaxLength = 32;
      this.MainCurrencyCode.Name = "MainCurrencyCode";
      this.MainCurrencyCode.OldValue = null;
      this.MainCurrencyCode.Size = new System.Drawing.Size(100, 20);
      this.MainCurrencyCode.TabIndex = 9;
      this.MainCurrencyCode.TableName = "КОДВАЛ";
      this.MainCurrencyCode.TextDisplay = this.DescriptionMainCurrency;
      this.MainCurrencyCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.MainCurrencyCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.MainCurrencyCode.Value = ((object)(resources.GetObject("MainCurrencyCode.Value")));
      // 
      // LabelMainCurrencyCode
      // 
      this.LabelMainCurrencyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelMainCurrencyCode.Location = new System.Drawing.Point(12, 70);
      this.LabelMainCurrencyCode.Name = "LabelMainCurrencyCode";
      this.LabelMainCurrencyCode.Size = new System.Drawing.Size(100, 28);
      this.LabelMainCurrencyCode.TabIndex = 8;
      this.LabelMainCurrencyCode.Text = "LabelCurrencyCode";
      this.LabelMainCurrencyCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.LabelMainCurrencyCode.TextStringID = 322;
      // 
      // FormKNS13Viewer
      // 
      this.CheckDetailMost = true;
      this.ClientSize = new System.Drawing.Size(1006, 688);
      DynamicFontColorClassTemp.DynamicBackColor = System.Drawing.Color.White;
      DynamicFontColorClassTemp.DynamicFontColor = System.Drawing.Color.Black;
      DynamicFontColorClassTemp.DynamicFontColorCondition = "Status=0";
      DynamicFontColorClassTemp.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DynamicFontColors.Add(DynamicFontColorClassTemp);
      this.Name = "FormKNS13Viewer";
      this.ReportContainer.Panel1.ResumeLayout(false);
      this.ReportContainer.Panel1.PerformLayout();
      this.ReportContainer.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    protected override void OnGenerateColumns()
    {
      // The eight rows each hold field, header, type and format. The four amount columns use
      // PRECISIONMAINCURRENCY with the LocalAmount format. The trailing comma after the last row
      // is legal C# and adds no row.
      LocalColNames = new Object[][] {
        new Object[] {"SubsidiaryCode", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(644, true), "System.String", null},
        new Object[] {"SYM", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(1184, true), "System.String", null},
        new Object[] {"КОДЛИЦ", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(323, true), "System.String", null},
        new Object[] {"MainCurrCode", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(2090, true), "System.String", null},
        new Object[] {"FinalPrevAmount", EZInstance.GetTextString(1742, true), "PRECISIONMAINCURRENCY", EZInstance.TextNumericFormat.LocalAmount},
        new Object[] {"FinalDbtAmount", EZInstance.GetTextString(2129, false) + ":" + EZInstance.GetTextString(2128, true), "PRECISIONMAINCURRENCY", EZInstance.TextNumericFormat.LocalAmount},
        new Object[] {"FinalCrdAmount", EZInstance.GetTextString(2129, false) + ":" + EZInstance.GetTextString(2133, true), "PRECISIONMAINCURRENCY", EZInstance.TextNumericFormat.LocalAmount},
        new Object[] {"FinalCurrAmount", EZInstance.GetTextString(2116, true), "PRECISIONMAINCURRENCY", EZInstance.TextNumericFormat.LocalAmount},
      };
      // LocalColNames must be filled before this base call.
      base.OnGenerateColumns();
    }

    protected override void OnMakeReport()
    {
      // The chosen dates are written back to the shared working period before the query, so later
      // screens open on them. An empty date box makes no report.
      if (!(StartPeriod.Value is DateTime) || !(EndPeriod.Value is DateTime))
        return;
      // Reached only when both boxes hold a DateTime, so these casts cannot fail.
      EZInstance.StartWorkingDate = (DateTime)StartPeriod.Value;
      EZInstance.EndWorkingDate = (DateTime)EndPeriod.Value;

      // Built as report string 273, the start date in short date form, report string 1322 and the
      // end date, joined by ConvertFromUtf32(58).
      DateTimeString =
        EZInstance.GetReportString(273) + Char.ConvertFromUtf32(58) +
        String.Format("{0:d}", StartPeriod.Value) + Char.ConvertFromUtf32(58) +
        EZInstance.GetReportString(1322) + Char.ConvertFromUtf32(58) +
        String.Format("{0:d}", EndPeriod.Value);

      NorvaVel.ReportDataAccess ReportLocalAccess = new NorvaVel.ReportDataAccess();
      // The arguments go in this order: subsidiaries, both dates, both code Values (either may be
      // empty), CurrencyIndex, language and user name. The result becomes LocalTable.
      LocalTable = ReportLocalAccess.KNS06_Get(
          EZInstance.Subsidiaries,
          this.StartPeriod.Value,
          this.EndPeriod.Value,
          SubsidiaryCode.Value,
          MainCurrencyCode.Value,
          CurrencyIndex,
          EZInstance.DefLanguage,
          EZInstance.UserName);
      
      // Runs after LocalTable is filled, so the base sees this run's data.
      base.OnMakeReport();
    }

    protected override void OnSendParameters()
    {
      // This reuses the text OnMakeReport last stored in DateTimeString.
      StimulReport[Char.ConvertFromUtf32(71)] = DateTimeString;    

      // Skipped when no subsidiary code was entered. Otherwise the variable joins report string
      // 323, the typed code and its looked-up description.
      if (!String.IsNullOrEmpty(SubsidiaryCode.Value.ToString()))
      {
        StimulReport[Char.ConvertFromUtf32(67) + Char.ConvertFromUtf32(68) + Char.ConvertFromUtf32(69) + Char.ConvertFromUtf32(58)] = EZInstance.GetReportString(323) + Char.ConvertFromUtf32(58) + SubsidiaryCode.Text + Char.ConvertFromUtf32(58) + DescriptionSubsidiary.Text;
      }

      if (!String.IsNullOrEmpty(MainCurrencyCode.Value.ToString()))
      {
        // Built like the subsidiary variable, using report string 322 and the currency
        // description.
        StimulReport[Char.ConvertFromUtf32(67) + Char.ConvertFromUtf32(67) + Char.ConvertFromUtf32(84) + Char.ConvertFromUtf32(58)] = EZInstance.GetReportString(322) + Char.ConvertFromUtf32(58) + MainCurrencyCode.Text + Char.ConvertFromUtf32(58) + DescriptionMainCurrency.Text;
      }
    }
  }
}
