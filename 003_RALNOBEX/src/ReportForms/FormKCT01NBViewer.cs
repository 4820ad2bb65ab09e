/*
 * Shows a filtered KCT01NB report built on FormReportViewer. The filters are one GI_ITEM code, an
 * optional GI_KHO code, a two-letter option and a date range. The constructors fill the filter
 * controls from the shared working period or from caller arguments, and the argument form runs the
 * report at once. OnMakeReport saves the dates into the shared EZInstance working period, loads
 * KCT01NB_Get results into LocalTable and hands over to the base. OnGenerateColumns supplies
 * local, foreign and both-currency column layouts. OnSendParameters reuses the DateTimeString that
 * OnMakeReport builds, so a report must be made first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Controls;
using EZAPP.Main;

namespace RALNOBEX.ReportForms
{
  /// <summary>
  /// Each code box's Value feeds the query, and the two disabled *_Text boxes only show the names
  /// found for the codes beside them.
  /// </summary>
  public class FormKCT01NBViewer : FormReportViewer
  {
    /// <summary>
    /// Container for designer components, released in Dispose when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private LabelControl m_Label1;
    /// <summary>
    /// Uppercase two-character field (mask "aa") that starts as "*)" and is passed unchanged to
    /// KCT01NB_Get as a filter.
    /// </summary>
    private TextOption m_US_Option;
    private TextControl m_Item_Text;
    /// <summary>
    /// Searches GI_ITEM and writes the STK_Name of a match into m_Item_Text through its TextDisplay
    /// link.
    /// </summary>
    private TextSearch m_Item_Code;
    private LabelControl m_Label2;
    private LabelControl m_Label3;
    private TextControl m_Customer_Text;
    /// <summary>
    /// Searches GI_KHO and, unlike the item box, has EmptyIsValid set, so its Value may be blank.
    /// OnSendParameters then leaves TEN_KHO unset.
    /// </summary>
    private TextSearch m_Customer_Code;
    private LabelControl m_Label4;
    /// <summary>
    /// End of the date range. OnMakeReport casts it to DateTime, so it must hold a date whenever a
    /// report is made.
    /// </summary>
    private TextDate m_Ngay_Ct2;
    private LabelControl m_Label5;
    /// <summary>
    /// Start of the date range, cast to DateTime in the same way as the end date.
    /// </summary>
    private TextDate m_Ngay_Ct1;
    private LabelControl m_Label6;

    #region Constructors and Destructor

    public FormKCT01NBViewer()
    {
      InitializeComponent();
      // Starts from the shared working period, which every OnMakeReport call overwrites, so this
      // form opens with the range of the last report made.
      m_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
      m_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
    }

    /// <summary>
    /// Maps ps_Tk to the item code, ps_No_Co to the option and ps_Ma_Dt to the GI_KHO code, then
    /// makes the report straight away.
    /// </summary>
    public FormKCT01NBViewer(
      object pd_Ngay_Ct1,
      object pd_Ngay_Ct2,
      object ps_Ma_Ct,
      object ps_Tk,
      object ps_Tk_Du,
      object ps_No_Co,
      object ps_Ma_Dt,
      object ps_Ma_Dt_Du,
      int pi_Loai_Tte
      )
    {
      InitializeComponent();
      // Must be set before OnMakeReport below, which passes CurrencyIndex on to KCT01NB_Get.
      CurrencyIndex = pi_Loai_Tte;

      m_Ngay_Ct1.Value = pd_Ngay_Ct1;
      m_Ngay_Ct2.Value = pd_Ngay_Ct2;
      m_Item_Code.Value = ps_Tk;
      m_US_Option.Value = ps_No_Co;
      m_Customer_Code.Value = ps_Ma_Dt;
      
      // Looks up the names for the codes just assigned, so the display boxes match them before the
      // report is made.
      m_Item_Text.Value = m_Item_Code.GetFieldData(NorvaVel.KCT01NB.cnsSTK_Name);
      m_Customer_Text.Value = m_Customer_Code.GetFieldData(NorvaVel.KCT01NB.cnsKHO_Name);

      // Running the query here also copies pd_Ngay_Ct1 and pd_Ngay_Ct2 into the shared EZInstance
      // working period. Both must be DateTime values, or the casts in OnMakeReport throw.
      OnMakeReport();
    }

    protected override void Dispose( bool disposing )
    {
      // Components are released only on an explicit Dispose call, not from a finalizer, as in the
      // usual dispose pattern.
      if(disposing && components != null)
      {
        components.Dispose();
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01NBViewer));
      PublicClass.DynamicFontColorClass dynamicfontcolorclass1 = new PublicClass.DynamicFontColorClass();
      this.m_Label1 = new RALNOBEX.Controls.LabelControl();
      this.m_US_Option = new RALNOBEX.Controls.TextOption();
      this.m_Item_Text = new RALNOBEX.Controls.TextControl();
      this.m_Item_Code = new RALNOBEX.Controls.TextSearch();
      this.m_Label2 = new RALNOBEX.Controls.LabelControl();
      this.m_Label3 = new RALNOBEX.Controls.LabelControl();
      this.m_Customer_Text = new RALNOBEX.Controls.TextControl();
      this.m_Customer_Code = new RALNOBEX.Controls.TextSearch();
      this.m_Label4 = new RALNOBEX.Controls.LabelControl();
      this.m_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
      this.m_Label5 = new RALNOBEX.Controls.LabelControl();
      this.m_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
      this.m_Label6 = new RALNOBEX.Controls.LabelControl();
      this.ReportContainer.Panel1.SuspendLayout();
      this.ReportContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // ReportContainer.Panel1
      // 
      this.ReportContainer.Panel1.Controls.Add(this.m_Ngay_Ct2);
      this.ReportContainer.Panel1.Controls.Add(this.m_Label5);
      this.ReportContainer.Panel1.Controls.Add(this.m_Ngay_Ct1);
      this.ReportContainer.Panel1.Controls.Add(this.m_Label6);
      this.ReportContainer.Panel1.Controls.Add(this.m_Customer_Text);
      this.ReportContainer.Panel1.Controls.Add(this.m_Customer_Code);
      this.ReportContainer.Panel1.Controls.Add(this.m_Label4);
      this.ReportContainer.Panel1.Controls.Add(this.m_Label1);
      this.ReportContainer.Panel1.Controls.Add(this.m_US_Option);
      this.ReportContainer.Panel1.Controls.Add(this.m_Item_Text);
      this.ReportContainer.Panel1.Controls.Add(this.m_Item_Code);
      this.ReportContainer.Panel1.Controls.Add(this.m_Label2);
      this.ReportContainer.Panel1.Controls.Add(this.m_Label3);
      this.ReportContainer.SplitterDistance = 136;
      // 
      // TextValidateLastControl
      // 
      this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
      // 
      // m_Label1
      // 
      this.m_Label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Label1.ForeColor = System.Drawing.Color.Blue;
      this.m_Label1.Location = new System.Drawing.Point(151, 70);
      this.m_Label1.Name = "m_Label1";
      this.m_Label1.Size = new System.Drawing.Size(214, 28);
      this.m_Label1.TabIndex = 92;
      this.m_Label1.Text = "m_Label1";
      this.m_Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_Label1.TextStringID = ((short)(500));
      // 
      // m_US_Option
      // 
      this.m_US_Option.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.m_US_Option.CheckTextSearched = false;
      this.m_US_Option.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_US_Option.InputMask = "aa";
      this.m_US_Option.Location = new System.Drawing.Point(123, 74);
      this.m_US_Option.Name = "m_US_Option";
      this.m_US_Option.OldValue = null;
      this.m_US_Option.Size = new System.Drawing.Size(22, 20);
      this.m_US_Option.TabIndex = 2;
      this.m_US_Option.Text = "*)";
      this.m_US_Option.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.m_US_Option.Value = "*)";
      // 
      // m_Item_Text
      // 
      this.m_Item_Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_Item_Text.BackColor = System.Drawing.SystemColors.Control;
      this.m_Item_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.m_Item_Text.CheckTextSearched = false;
      this.m_Item_Text.Enabled = false;
      this.m_Item_Text.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Item_Text.ForeColor = System.Drawing.Color.Blue;
      this.m_Item_Text.Location = new System.Drawing.Point(229, 14);
      this.m_Item_Text.Name = "m_Item_Text";
      this.m_Item_Text.OldValue = null;
      this.m_Item_Text.Size = new System.Drawing.Size(458, 13);
      this.m_Item_Text.TabIndex = 91;
      this.m_Item_Text.Value = ((object)(resources.GetObject("m_Item_Text.Value")));
      // 
      // m_Item_Code
      // 
      this.m_Item_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.m_Item_Code.CheckTextSearched = false;
      this.m_Item_Code.DisabledForeColor = System.Drawing.Color.Empty;
      this.m_Item_Code.FieldDisplay = "STK_Name";
      this.m_Item_Code.FieldName = "";
      this.m_Item_Code.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Item_Code.FoundIsValid = true;
      this.m_Item_Code.Location = new System.Drawing.Point(123, 10);
      this.m_Item_Code.MaxLength = 32;
      this.m_Item_Code.Name = "m_Item_Code";
      this.m_Item_Code.OldValue = null;
      this.m_Item_Code.Size = new System.Drawing.Size(100, 20);
      this.m_Item_Code.TabIndex = 0;
      this.m_Item_Code.TableName = "GI_ITEM";
      this.m_Item_Code.TextDisplay = this.m_Item_Text;
      this.m_Item_Code.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.m_Item_Code.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.m_Item_Code.Value = ((object)(resources.GetObject("m_Item_Code.Value")));
      // 
      // m_Label2
      // 
      this.m_Label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Label2.Location = new System.Drawing.Point(12, 70);
      this.m_Label2.Name = "m_Label2";
      this.m_Label2.Size = new System.Drawing.Size(100, 28);
      this.m_Label2.TabIndex = 88;
      this.m_Label2.Text = "m_Label2";
      this.m_Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_Label2.TextStringID = ((short)(464));
      // 
      // m_Label3
      // 
      this.m_Label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Label3.Location = new System.Drawing.Point(12, 6);
      this.m_Label3.Name = "m_Label3";
      this.m_Label3.Size = new System.Drawing.Size(100, 28);
      this.m_Label3.TabIndex = 87;
      this.m_Label3.Text = "m_Label3";
      this.m_Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_Label3.TextStringID = ((short)(416));
      // 
      // m_Customer_Text
      // 
      this.m_Customer_Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_Customer_Text.BackColor = System.Drawing.SystemColors.Control;
      this.m_Customer_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.m_Customer_Text.CheckTextSearched = false;
      this.m_Customer_Text.Enabled = false;
      this.m_Customer_Text.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Customer_Text.ForeColor = System.Drawing.Color.Blue;
      this.m_Customer_Text.Location = new System.Drawing.Point(229, 46);
      this.m_Customer_Text.Name = "m_Customer_Text";
      this.m_Customer_Text.OldValue = null;
      this.m_Customer_Text.Size = new System.Drawing.Size(458, 13);
      this.m_Customer_Text.TabIndex = 95;
      this.m_Customer_Text.Value = ((object)(resources.GetObject("m_Customer_Text.Value")));
      // 
      // m_Customer_Code
      // 
      this.m_Customer_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.m_Customer_Code.CheckTextSearched = false;
      this.m_Customer_Code.DisabledForeColor = System.Drawing.Color.Empty;
      this.m_Customer_Code.EmptyIsValid = true;
      this.m_Customer_Code.FieldDisplay = "KHO_Name";
      this.m_Customer_Code.FieldName = "";
      this.m_Customer_Code.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Customer_Code.FoundIsValid = true;
      this.m_Customer_Code.Location = new System.Drawing.Point(123, 42);
      this.m_Customer_Code.MaxLength = 32;
      this.m_Customer_Code.Name = "m_Customer_Code";
      this.m_Customer_Code.OldValue = null;
      this.m_Customer_Code.Size = new System.Drawing.Size(100, 20);
      this.m_Customer_Code.TabIndex = 1;
      this.m_Customer_Code.TableName = "GI_KHO";
      this.m_Customer_Code.TextDisplay = this.m_Customer_Text;
      this.m_Customer_Code.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.m_Customer_Code.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.m_Customer_Code.Value = ((object)(resources.GetObject("m_Customer_Code.Value")));
      // 
      // m_Label4
      // 
      this.m_Label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Label4.Location = new System.Drawing.Point(12, 38);
      this.m_Label4.Name = "m_Label4";
      this.m_Label4.Size = new System.Drawing.Size(100, 28);
      this.m_Label4.TabIndex = 94;
      this.m_Label4.Text = "m_Label4";
      this.m_Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_Label4.TextStringID = ((short)(325));
      // 
      // m_Ngay_Ct2
      // 
      this.m_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
      this.m_Ngay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.m_Ngay_Ct2.Location = new System.Drawing.Point(351, 106);
      this.m_Ngay_Ct2.Mask = "##/##/####";
      this.m_Ngay_Ct2.Name = "m_Ngay_Ct2";
      this.m_Ngay_Ct2.OldValue = null;
      this.m_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
      this.m_Ngay_Ct2.TabIndex = 6;
      this.m_Ngay_Ct2.Value = ((object)(resources.GetObject("m_Ngay_Ct2.Value")));
      // 
      // m_Label5
      // 
      this.m_Label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Label5.Location = new System.Drawing.Point(245, 102);
      this.m_Label5.Name = "m_Label5";
      this.m_Label5.Size = new System.Drawing.Size(100, 28);
      this.m_Label5.TabIndex = 97;
      this.m_Label5.Text = "m_Label5";
      this.m_Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.m_Label5.TextStringID = ((short)(272));
      // 
      // m_Ngay_Ct1
      // 
      this.m_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
      this.m_Ngay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.m_Ngay_Ct1.Location = new System.Drawing.Point(123, 106);
      this.m_Ngay_Ct1.Mask = "##/##/####";
      this.m_Ngay_Ct1.Name = "m_Ngay_Ct1";
      this.m_Ngay_Ct1.OldValue = null;
      this.m_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
      this.m_Ngay_Ct1.TabIndex = 5;
      this.m_Ngay_Ct1.Value = ((object)(resources.GetObject("m_Ngay_Ct1.Value")));
      // 
      // m_Label6
      // 
      this.m_Label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.m_Label6.Location = new System.Drawing.Point(12, 102);
      this.m_Label6.Name = "m_Label6";
      this.m_Label6.Size = new System.Drawing.Size(100, 28);
      this.m_Label6.TabIndex = 98;
      this.m_Label6.Text = "m_Label6";
      this.m_Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_Label6.TextStringID = ((short)(273));
      // 
      // FormKCT01NBViewer
      // 
      this.CheckDetailMost = true;
      this.ClientSize = new System.Drawing.Size(1006, 688);
      dynamicfontcolorclass1.DynamicBackColor = System.Drawing.Color.White;
      dynamicfontcolorclass1.DynamicFontColor = System.Drawing.Color.Black;
      dynamicfontcolorclass1.DynamicFontColorCondition = "DivisionRow > 0";
      dynamicfontcolorclass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.DynamicFontColors.Add(dynamicfontcolorclass1);
      this.Name = "FormKCT01NBViewer";
      this.ReportContainer.Panel1.ResumeLayout(false);
      this.ReportContainer.Panel1.PerformLayout();
      this.ReportContainer.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
		#endregion

    #region DataAccess and Events

    /// <summary>
    /// Each column row is {field name, header text, alignment, numeric format or null}, and headers
    /// join text strings with single spaces. The local and foreign sets each have 12 rows and
    /// differ only in the amount fields and formats. The 16-row both-currency set lists local
    /// amounts prefixed with DefaultCurrency, then foreign amounts prefixed with text string 320.
    /// </summary>
    protected override void OnGenerateColumns()
    {
      // Cau hinh ngon ngu hien thi cua cac cot
      DynamicLanguageColumns.Clear();
      // Pairs Ten_Dt with the local interface language and Ten_Dt_Du with the foreign one.
      DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
        EZInstance.InterfaceLanguageEnum.LocalLanguage, NorvaVel.KCT01NB.cnsTen_Dt));
      DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
        EZInstance.InterfaceLanguageEnum.ForeignLanguage, NorvaVel.KCT01NB.cnsTen_Dt_Du));

      // Local only columns
      LocalColNames = new object[12][] { 
        new object[4]{NorvaVel.KCT01NB.cnsNgay_Ct,				    EZInstance.GetTextString(496,true), EZInstance.ControlTextAlignEnum.MiddleCenter, null},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Ct0,				      EZInstance.GetTextString(495,false) + " " + EZInstance.GetTextString(284,true), EZInstance.ControlTextAlignEnum.MiddleCenter, null},
        new object[4]{NorvaVel.KCT01NB.cnsDien_giai,			    EZInstance.GetTextString(495,false) + " " + EZInstance.GetTextString(270,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsTk,					      EZInstance.GetTextString(325,false) + " " + EZInstance.GetTextString(644,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsKHO_Name,				      EZInstance.GetTextString(325,false) + " " + EZInstance.GetTextString(1184,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsTen_Dt,				      EZInstance.GetTextString(345,false) + " " + EZInstance.GetTextString(622,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsTen_Dt_Du,			    EZInstance.GetTextString(345,false) + " " + EZInstance.GetTextString(623,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Ct,				      EZInstance.GetTextString(417,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Tien1,			      EZInstance.GetTextString(464,false) + " " + EZInstance.GetTextString(638,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Tien2,			      EZInstance.GetTextString(464,false) + " " + EZInstance.GetTextString(639,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
        new object[4]{NorvaVel.KCT01NB.cnsLuyKe_Tk_Du_Co,		  EZInstance.GetTextString(1415,false) + " " + EZInstance.GetTextString(638,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
        new object[4]{NorvaVel.KCT01NB.cnsLuyKe_Tk_Du_No,		  EZInstance.GetTextString(1415,false) + " " + EZInstance.GetTextString(639,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.LocalAmount}
      };

      // Foreign only columns
      ForeignColNames = new object[12][] { 
        new object[4]{NorvaVel.KCT01NB.cnsNgay_Ct,				    EZInstance.GetTextString(496,true), EZInstance.ControlTextAlignEnum.MiddleCenter, null},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Ct0,				      EZInstance.GetTextString(495,false) + " " + EZInstance.GetTextString(284,true), EZInstance.ControlTextAlignEnum.MiddleCenter, null},
        new object[4]{NorvaVel.KCT01NB.cnsDien_giai,			    EZInstance.GetTextString(495,false) + " " + EZInstance.GetTextString(270,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsTk,					      EZInstance.GetTextString(325,false) + " " + EZInstance.GetTextString(644,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsKHO_Name,				      EZInstance.GetTextString(325,false) + " " + EZInstance.GetTextString(1184,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsTen_Dt,				      EZInstance.GetTextString(345,false) + " " + EZInstance.GetTextString(622,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsTen_Dt_Du,			    EZInstance.GetTextString(345,false) + " " + EZInstance.GetTextString(623,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Ct,				      EZInstance.GetTextString(417,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Tien1_nt,		    EZInstance.GetTextString(464,false) + " " + EZInstance.GetTextString(638,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Tien2_nt,		    EZInstance.GetTextString(464,false) + " " + EZInstance.GetTextString(639,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
        new object[4]{NorvaVel.KCT01NB.cnsLuyKe_Tk_Du_Co_NT,	  EZInstance.GetTextString(1415,false) + " " + EZInstance.GetTextString(638,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
        new object[4]{NorvaVel.KCT01NB.cnsLuyKe_Tk_Du_No_NT,	  EZInstance.GetTextString(1415,false) + " " + EZInstance.GetTextString(639,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount}
      };

      // Both Currency columns
      BothCurrColNames = new object[16][] { 
        new object[4]{NorvaVel.KCT01NB.cnsNgay_Ct,				    EZInstance.GetTextString(496,true), EZInstance.ControlTextAlignEnum.MiddleCenter, null},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Ct0,				      EZInstance.GetTextString(495,false) + " " + EZInstance.GetTextString(284,true), EZInstance.ControlTextAlignEnum.MiddleCenter, null},
        new object[4]{NorvaVel.KCT01NB.cnsDien_giai,			    EZInstance.GetTextString(495,false) + " " + EZInstance.GetTextString(270,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsTk,					      EZInstance.GetTextString(325,false) + " " + EZInstance.GetTextString(644,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsKHO_Name,				      EZInstance.GetTextString(325,false) + " " + EZInstance.GetTextString(1184,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsTen_Dt,				      EZInstance.GetTextString(345,false) + " " + EZInstance.GetTextString(622,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsTen_Dt_Du,			    EZInstance.GetTextString(345,false) + " " + EZInstance.GetTextString(623,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Ct,				      EZInstance.GetTextString(417,true), EZInstance.ControlTextAlignEnum.MiddleLeft, null},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Tien1,			      EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464,false) + " " + EZInstance.GetTextString(638,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Tien2,			      EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464,false) + " " + EZInstance.GetTextString(639,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
        new object[4]{NorvaVel.KCT01NB.cnsLuyKe_Tk_Du_Co,		  EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1415,false) + " " + EZInstance.GetTextString(638,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
        new object[4]{NorvaVel.KCT01NB.cnsLuyKe_Tk_Du_No,		  EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1415,false) + " " + EZInstance.GetTextString(639,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Tien1_nt,		    EZInstance.GetTextString(320,false) + " " + EZInstance.GetTextString(464,false) + " " + EZInstance.GetTextString(638,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
        new object[4]{NorvaVel.KCT01NB.cnsSo_Tien2_nt,		    EZInstance.GetTextString(320,false) + " " + EZInstance.GetTextString(464,false) + " " + EZInstance.GetTextString(639,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
        new object[4]{NorvaVel.KCT01NB.cnsLuyKe_Tk_Du_Co_NT,	  EZInstance.GetTextString(320,false) + " " + EZInstance.GetTextString(1415,false) + " " + EZInstance.GetTextString(638,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
        new object[4]{NorvaVel.KCT01NB.cnsLuyKe_Tk_Du_No_NT,	  EZInstance.GetTextString(320,false) + " " + EZInstance.GetTextString(1415,false) + " " + EZInstance.GetTextString(639,true), EZInstance.ControlTextAlignEnum.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount}
      };

      // Called only after all three arrays and the language list are assigned, so the base sees
      // the complete layout.
      base.OnGenerateColumns();
    }

    protected override void OnMakeReport()
    {
      // Writes the chosen range back to the shared working period. A later viewer built with the
      // parameterless constructor opens with these dates.
      EZInstance.StartWorkingDate = (DateTime)m_Ngay_Ct1.Value;
      EZInstance.EndWorkingDate = (DateTime)m_Ngay_Ct2.Value;
      // Builds "<text 273>: dd/MM/yyyy: <text 1322>: dd/MM/yyyy" from the two date boxes.
      // OnSendParameters passes it to the report as TrinhBay.
      DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", m_Ngay_Ct1.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", m_Ngay_Ct2.Value);

      var da = new NorvaVel.ReportDataAccess();

      // The fourth argument is always an empty string, and the control Values are passed as
      // objects without conversion. LocalTable is assigned before base.OnMakeReport, so the base
      // works on the fresh result.
      LocalTable = da.KCT01NB_Get(
        EZInstance.Subsidiaries,
        m_Ngay_Ct1.Value,
        m_Ngay_Ct2.Value,
        string.Empty,
        m_Item_Code.Value,
        m_US_Option.Value,
        m_Customer_Code.Value,
        EZInstance.DefLanguage,
        CurrencyIndex
        );

      base.OnMakeReport();
    }

    protected override void OnSendParameters()
    {
      // Send more parameters to report
      StimulReport["TrinhBay"] = DateTimeString;
      // Builds label text 416, then the item name passed through MergeReportString together with a
      // fresh GetFieldData lookup, then the code in brackets.
      StimulReport["LuyKe"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(m_Item_Text.Value, m_Item_Code.GetFieldData(NorvaVel.KCT01NB.cnsSTK_Name)) + " (" + m_Item_Code.Value + ")";
      // Calls ToString on the GI_KHO code's Value, so that Value must not be null here. An empty
      // code skips the TEN_KHO line entirely.
      if(!string.IsNullOrEmpty(m_Customer_Code.Value.ToString()))
        StimulReport["TEN_KHO"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(m_Customer_Text.Value, m_Customer_Code.GetFieldData(NorvaVel.KCT01NB.cnsKHO_Name)) + " (" + m_Customer_Code.Value + ")";
    }

    #endregion
  }
}
