/*
 * A report form that takes an account code, a one-character option and a date range. It fetches
 * rows for those inputs and passes two totals to the printed report. The constructors fill the
 * inputs from the shared working period, and the second constructor also builds the report at
 * once. OnMakeReport writes the dates back to EZInstance and fills LocalTable through KCT075_Get.
 * It stores the two ref outputs in fields, which OnSendParameters later hands to StimulReport with
 * the period text and tax code. OnGenerateColumns maps each result field to a header, a type
 * string and a numeric format, or null for text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Properties;
using RALNOBEX.Controls;
using PublicClass;
//---------------------------------------------------------------
namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Grid columns come from OnGenerateColumns, the data from OnMakeReport and the report
	/// variables from OnSendParameters, and each override ends by calling the base class where the
	/// base has work to do.
	/// </summary>
	public class FormKCT075Viewer : FormReportViewer
	{

		#region -- Designer part --
		private IContainer components;
		private LabelControl LabelOptionDescription;
		private TextOption TextUC;
		private TextControl TextAccountName;
		private TextSearch TextAccountCode;
		private LabelControl LabelOption;
		private LabelControl LabelAccountCode;
		private TextDate TextEndDate;
		private LabelControl LabelEndDate;
		private TextDate TextStartDate;
		private LabelControl LabelStartDate;
		//------------------
		protected override void Dispose(bool disposing)
		{
			// The null check lets Dispose run safely whether or not a component container was ever
			// created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//------------------
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKCT075Viewer));
			DynamicFontColorClass dynamicFontColorClass1 = new DynamicFontColorClass();
			DynamicFontColorClass dynamicFontColorClass2 = new DynamicFontColorClass();
			LabelOptionDescription = new LabelControl();
			TextUC = new TextOption();
			TextAccountName = new TextControl();
			TextAccountCode = new TextSearch();
			LabelOption = new LabelControl();
			LabelAccountCode = new LabelControl();
			TextEndDate = new TextDate();
			LabelEndDate = new LabelControl();
			TextStartDate = new TextDate();
			LabelStartDate = new LabelControl();
			ReportContainer.Panel1.SuspendLayout();
			ReportContainer.SuspendLayout();
			this.SuspendLayout();
			//------------------
			ReportContainer.Panel1.Controls.Add(TextEndDate);
			ReportContainer.Panel1.Controls.Add(LabelEndDate);
			ReportContainer.Panel1.Controls.Add(TextStartDate);
			ReportContainer.Panel1.Controls.Add(LabelStartDate);
			ReportContainer.Panel1.Controls.Add(LabelOptionDescription);
			ReportContainer.Panel1.Controls.Add(TextUC);
			ReportContainer.Panel1.Controls.Add(TextAccountName);
			ReportContainer.Panel1.Controls.Add(TextAccountCode);
			ReportContainer.Panel1.Controls.Add(LabelOption);
			ReportContainer.Panel1.Controls.Add(LabelAccountCode);
			//------------------
			LabelOptionDescription.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			LabelOptionDescription.ForeColor = Color.Blue;
			LabelOptionDescription.Location = new Point(151, 38);
			LabelOptionDescription.Name = StringDecryptor.Get(-1796425241);
			LabelOptionDescription.Size = new Size(670, 28);
			LabelOptionDescription.TabIndex = 92;
			LabelOptionDescription.Text = StringDecryptor.Get(-1796425324);
			LabelOptionDescription.TextAlign = ContentAlignment.MiddleLeft;
			LabelOptionDescription.TextStringID = 667;
			//------------------
			TextUC.CharacterCasing = CharacterCasing.Upper;
			TextUC.CheckTextSearched = false;
			TextUC.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			TextUC.InputMask = StringDecryptor.Get(-1796454883);
			TextUC.Location = new Point(123, 42);
			TextUC.Name = StringDecryptor.Get(-1796454895);
			TextUC.OldValue = null;
			TextUC.Size = new Size(22, 20);
			TextUC.TabIndex = 1;
			TextUC.Text = StringDecryptor.Get(-1796292400);
			TextUC.TextAlign = HorizontalAlignment.Center;
			TextUC.UserTextLength = EZInstance.TextControlLength.None;
			TextUC.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			TextUC.Value = StringDecryptor.Get(-1796292400);
			//------------------
			TextAccountName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			TextAccountName.BackColor = SystemColors.Control;
			TextAccountName.BorderStyle = BorderStyle.None;
			TextAccountName.CheckTextSearched = false;
			TextAccountName.Enabled = false;
			TextAccountName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			TextAccountName.ForeColor = Color.Blue;
			TextAccountName.Location = new Point(229, 14);
			TextAccountName.Name = StringDecryptor.Get(-1796222449);
			TextAccountName.OldValue = null;
			TextAccountName.Size = new Size(670, 13);
			TextAccountName.TabIndex = 91;
			TextAccountName.UserTextLength = EZInstance.TextControlLength.None;
			TextAccountName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			TextAccountName.Value = resources.GetObject(StringDecryptor.Get(-1796222401));
			//------------------
			TextAccountCode.CharacterCasing = CharacterCasing.Upper;
			TextAccountCode.CheckTextSearched = false;
			TextAccountCode.DisabledForeColor = Color.Empty;
			TextAccountCode.FieldDisplay = "Account_Description";
			TextAccountCode.FieldName = string.Empty;
			TextAccountCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			TextAccountCode.FoundIsValid = true;
			TextAccountCode.Location = new Point(123, 10);
			TextAccountCode.MaxLength = 32;
			TextAccountCode.Name = StringDecryptor.Get(-1796222423);
			TextAccountCode.OldValue = null;
			TextAccountCode.Size = new Size(100, 20);
			TextAccountCode.TabIndex = 0;
			TextAccountCode.TableName = StringDecryptor.Get(-1796298596);
			TextAccountCode.TextDisplay = TextAccountName;
			TextAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			TextAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			TextAccountCode.Value = resources.GetObject(StringDecryptor.Get(-1796222243));
			//------------------
			LabelOption.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			LabelOption.Location = new Point(12, 38);
			LabelOption.Name = StringDecryptor.Get(-1796454911);
			LabelOption.Size = new Size(100, 28);
			LabelOption.TabIndex = 88;
			LabelOption.Text = StringDecryptor.Get(-1796230656);
			LabelOption.TextAlign = ContentAlignment.MiddleLeft;
			LabelOption.TextStringID = 574;
			//------------------
			LabelAccountCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			LabelAccountCode.Location = new Point(12, 6);
			LabelAccountCode.Name = StringDecryptor.Get(-1796222261);
			LabelAccountCode.Size = new Size(100, 28);
			LabelAccountCode.TabIndex = 87;
			LabelAccountCode.Text = StringDecryptor.Get(-1796222209);
			LabelAccountCode.TextAlign = ContentAlignment.MiddleLeft;
			LabelAccountCode.TextStringID = 416;
			//------------------
			TextEndDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			TextEndDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			TextEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
			TextEndDate.Location = new Point(351, 74);
			TextEndDate.Mask = StringDecryptor.Get(-1796285778);
			TextEndDate.Name = StringDecryptor.Get(-1796281751);
			TextEndDate.OldValue = null;
			TextEndDate.Size = new Size(100, 20);
			TextEndDate.TabIndex = 3;
			TextEndDate.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
			//------------------
			LabelEndDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			LabelEndDate.Location = new Point(245, 70);
			LabelEndDate.Name = StringDecryptor.Get(-1796281793);
			LabelEndDate.Size = new Size(100, 28);
			LabelEndDate.TabIndex = 97;
			LabelEndDate.Text = StringDecryptor.Get(-1796281811);
			LabelEndDate.TextAlign = ContentAlignment.MiddleRight;
			LabelEndDate.TextStringID = 272;
			//------------------
			TextStartDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			TextStartDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			TextStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
			TextStartDate.Location = new Point(123, 74);
			TextStartDate.Mask = StringDecryptor.Get(-1796285778);
			TextStartDate.Name = StringDecryptor.Get(-1796281644);
			TextStartDate.OldValue = null;
			TextStartDate.Size = new Size(100, 20);
			TextStartDate.TabIndex = 2;
			TextStartDate.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
			//------------------
			LabelStartDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			LabelStartDate.Location = new Point(12, 70);
			LabelStartDate.Name = StringDecryptor.Get(-1796281622);
			LabelStartDate.Size = new Size(100, 28);
			LabelStartDate.TabIndex = 98;
			LabelStartDate.Text = StringDecryptor.Get(-1796281704);
			LabelStartDate.TextAlign = ContentAlignment.MiddleLeft;
			LabelStartDate.TextStringID = 273;
			//------------------
			CheckDetailMost = true;
			ClientSize = new Size(1006, 688);
			dynamicFontColorClass1.DynamicBackColor = Color.White;
			dynamicFontColorClass1.DynamicFontColor = Color.Black;
			dynamicFontColorClass1.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
			dynamicFontColorClass1.DynamicFontStyle = new Font(StringDecryptor.Get(-1796285428), 8.25f, FontStyle.Bold);
			dynamicFontColorClass2.DynamicBackColor = Color.White;
			dynamicFontColorClass2.DynamicFontColor = Color.Red;
			dynamicFontColorClass2.DynamicFontColorCondition = StringDecryptor.Get(-1796454863);
			dynamicFontColorClass2.DynamicFontStyle = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			DynamicFontColors.Add(dynamicFontColorClass1);
			DynamicFontColors.Add(dynamicFontColorClass2);
			this.Name = StringDecryptor.Get(-1796454513);
			ShowEditVATButton = true;
			this.Controls.SetChildIndex(ReportContainer, 0);
			this.Controls.SetChildIndex(TextValidateLastControl, 0);
			ReportContainer.Panel1.ResumeLayout(false);
			ReportContainer.Panel1.PerformLayout();
			ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region -- Constructor part --
		/// <summary>
		/// Builds the controls first, then seeds the inputs, because the inputs don't exist before
		/// InitializeComponent.
		/// </summary>
		public FormKCT075Viewer()
		{
			//------------------		
			InitializeComponent();
			//------------------
			TextStartDate.Value = EZInstance.StartWorkingDate;
			// The range comes from the shared EZInstance working period, so a period chosen on an
			// earlier report carries over to this one.
			TextEndDate.Value = EZInstance.EndWorkingDate;
			//------------------
			TextAccountCode.Value = "111";
			// GetFieldData reads the same Account_Description field that the designer set as
			// FieldDisplay, so the name box matches the preset code "111" before the user edits
			// anything.
			TextAccountName.Value = TextAccountCode.GetFieldData("Account_Description");
			//------------------
		}
		//------------------------------
		public FormKCT075Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2)
			: this()
		{
			//------------------
			TextStartDate.Value = pd_Ngay_Ct1;
			// These values replace the defaults set by this(), and they must be DateTime values
			// because OnMakeReport casts them directly; a null or other type throws
			// InvalidCastException.
			TextEndDate.Value = pd_Ngay_Ct2;
			//------------------
			OnMakeReport();
			//------------------
		}
		//------------------------------------------
		protected override void OnLoad(EventArgs e)
		{
			//------------------------------------------
			AddButtonMST oAddButtonMST = new AddButtonMST();
			// Adds the extra grid button before base.OnLoad, so the grid already has it when the
			// base load logic runs.
			oAddButtonMST.AddButtonToGrid(DataGridBrowser);
			//------------------
			base.OnLoad(e);
			//------------------
		}
		//--------------
		#endregion

		#region -- Properties part --
		//---------------------------
		object _t_ton_dau = 0;
		/// <summary>
		/// Hold the two ref outputs of the last OnMakeReport run; they stay 0 until a report has
		/// been built.
		/// </summary>
		object _t_ton_cuoi = 0;
		//---------------------------
		#endregion

		#region -- Methods part --
		//-----------------------------------------
		protected override void OnGenerateColumns()
		{
			//------------
			object[][] arrColumnName= 
			{
				new object[]{"NBr"                            , EZInstance.GetTextString(1094, true)                                                 , StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber},
				new object[]{"Account_Code"                   , EZInstance.GetTextString(1920, false) + "\n" + EZInstance.GetTextString(644, true)  , StringDecryptor.Get(-1796289685), null},
				new object[]{"RefNo"                          , EZInstance.GetTextString(1920, false) + "\n" + EZInstance.GetTextString(1979, true) , StringDecryptor.Get(-1796289685), null},
				new object[]{"RefID"                          , EZInstance.GetTextString(1920, false) + "\n" + EZInstance.GetTextString(562, true)  , StringDecryptor.Get(-1796289685), null},
				new object[]{"RefDetailID"                    , EZInstance.GetTextString(1920, false) + "\n" + EZInstance.GetTextString(270, true)  , StringDecryptor.Get(-1796289685), null},
				new object[]{StringDecryptor.Get(-1796286994)     , EZInstance.GetTextString(1920, false) + "\n" + EZInstance.GetTextString(284, true)  , StringDecryptor.Get(-1796284090), null},
				new object[]{"Account_Name"                   , EZInstance.GetTextString(1339, true)                                                 , StringDecryptor.Get(-1796289685), null},
				new object[]{"Account_Code_2"                 , EZInstance.GetTextString(567, true)                                                  , StringDecryptor.Get(-1796289685), null},
				new object[]{"Account_Category"               , EZInstance.GetTextString(568, true)                                                  , StringDecryptor.Get(-1796289685), null},
				new object[]{"DebitFirst"                     , EZInstance.GetTextString(1340, true)                                                 , StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"KCT075_Ty_Le"                   , EZInstance.GetTextString(569, true)                                                  , StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Percent},
				new object[]{"CreditLast"                     , EZInstance.GetTextString(374, true)                                                  , StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"Reciprocal_Account_Code"        , EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(644, true)   , StringDecryptor.Get(-1796289685), null},
				new object[]{"InvoiceIndex"                   , EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(284, true)   , StringDecryptor.Get(-1796284090), null},
				new object[]{"Reciprocal_Account_Description" , EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(270, true)   , StringDecryptor.Get(-1796289685), null},
				new object[]{"Note_Other"                     , EZInstance.GetTextString(330, true)                                                  , StringDecryptor.Get(-1796289685), null}
			};                                                                                                                                                          
			//------------
			LocalColNames = arrColumnName;
			//------------                                                                                                
			base.OnGenerateColumns();
			//------------
		}
		//-------------
		protected override void OnMakeReport()
		{
			//------------
			EZInstance.StartWorkingDate = (DateTime)TextStartDate.Value;
			// A failed cast throws here before anything else is changed, so the shared period and
			// the report stay as they were.
			EZInstance.EndWorkingDate = (DateTime)TextEndDate.Value;
			//------------
			DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", TextStartDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", TextEndDate.Value);
			//------------
			object t_ton_dau = 0;
			// Both locals start at 0 and get their values through the ref arguments; if KCT075_Get
			// throws, the fields keep the previous run's totals.
			object t_ton_cuoi = 0;
			//--------------
			LocalTable = new NorvaVel.ReportDataAccess().KCT075_Get(EZInstance.Subsidiaries, TextStartDate.Value, TextEndDate.Value, TextAccountCode.Value, TextUC.Value, ref t_ton_dau, ref t_ton_cuoi, EZInstance.DefLanguage);
			//--------------
			_t_ton_dau = t_ton_dau;
			// Copied into fields because OnSendParameters runs separately and has no access to
			// these locals.
			_t_ton_cuoi = t_ton_cuoi;
			//--------------
			base.OnMakeReport();
			//--------------
		}
		//--------------------------------
		protected override void OnSendParameters()
		{
			//--------------
			StimulReport["DateTimeString"] = DateTimeString;
			// The dd/MM/yyyy format pads the day and month to two digits, so the 5th of month 3
			// shows as 05/03 followed by the four-digit year, placed between report strings 273
			// and 1322.
			StimulReport["TaxCodeOfEnterprise"] = EZInstance.TaxCodeOfEnterprise;
			// Sends the totals from the most recent OnMakeReport, or 0 if no report has been made
			// yet.
			StimulReport["t_ton_dau"] = _t_ton_dau;
			StimulReport["t_ton_cuoi"] = _t_ton_cuoi;
			//--------------
		}
		//--------------
		#endregion

	}
}
