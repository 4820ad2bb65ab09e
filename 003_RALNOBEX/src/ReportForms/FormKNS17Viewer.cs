/*
 * Builds a viewer form that takes a year and two optional item-store codes, loads one year of item
 * data and passes captions to a Stimulsoft report. OnGenerateColumns fills LocalColNames and then
 * calls the base. OnMakeReport turns the year into a date range, writes that range into the shared
 * EZInstance working dates, fetches LocalTable and then calls the base. OnSendParameters writes
 * the period and store captions into the report. The constructor preselects the year from
 * EZInstance.EndWorkingDate.
 */
#region		//	Using
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Stimulsoft.Report.Viewer;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report;
using Stimulsoft.Report.Blocks;
using Stimulsoft.Report.Versioning;
using Stimulsoft.Base;
using Stimulsoft.Base.Localization;
using EZInstance = NorvaVel.EZEnviromentInstance;
using RALNOBEX.Controls;
#endregion

namespace RALNOBEX.ReportForms	// ПРОСТРАНС ИМЕНА НА НАДПРОГРАМАТА
{
	public class FormKNS17Viewer : FormReportViewer	// КЛАС ЗА ВИЗУАЛНА ФОРМА
	{
		// DEFINITIONS
		#region		//	REPORT

			protected override void OnGenerateColumns()
			{
				// Each row holds a field name, a header text, an alignment name, and a numeric
				// format or null. Headers built as "A:B" join two localized strings with a colon.
				// The array is assigned before the base call so it is already set when the base
				// runs.
				LocalColNames = new object[][]
				{
					new object[] {"ITEM_CODE",		EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(644, true),	"MiddleLeft", null},
					new object[] {"ITEM_NAME",		EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(1184, true),	"MiddleLeft", null},
					new object[] {"ITEM_BARCOD",	EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(323, true),	"MiddleLeft", null},
					new object[] {"FACTORY_PART",	EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(2090, true),	"MiddleLeft", null},
					new object[] {"ITEM_FIELD_4",	EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(2103, true),	"MiddleLeft", null},
					new object[] {"ITEM_FIELD_5",	EZInstance.GetTextString(2152, true),											"MiddleLeft", null},
					new object[] {"FIRST_AMOUNT",	EZInstance.GetTextString(21, true),												"MiddleRight", EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"BUY_COST",		EZInstance.GetTextString(2108, true),											"MiddleRight", EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"FIRST_QUANT",	EZInstance.GetTextString(2109, false) + ":" + EZInstance.GetTextString(2110, true),	"MiddleRight", EZInstance.TextNumericFormat.Quantity},
					new object[] {"FIRST_COST",		EZInstance.GetTextString(2109, false) + ":" + EZInstance.GetTextString(1226, true),	"MiddleRight", EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"BINPUT_QUANT",	EZInstance.GetTextString(2111, true),											"MiddleRight", EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"INPUT_QUANT",	EZInstance.GetTextString(2112, true),											"MiddleRight", EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"OUTPUT_QUANT",	EZInstance.GetTextString(2113, true),											"MiddleRight", EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"STOCK",			"Stock",																		"MiddleRight", EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"LAST_EXPDATE",	EZInstance.GetTextString(2115, false) + ":" + EZInstance.GetTextString(2133, true),	"MiddleRight", EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"LAST_DJANDATE",	EZInstance.GetTextString(2115, false) + ":" + EZInstance.GetTextString(2153, true),	"MiddleRight", EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"LAST_CERTDATE",	EZInstance.GetTextString(2115, false) + ":" + EZInstance.GetTextString(2154, true),	"MiddleRight", EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"LAST_SCLDATE",	EZInstance.GetTextString(2115, false) + ":" + EZInstance.GetTextString(2155, true),	"MiddleRight", EZInstance.TextNumericFormat.LocalAmount}
				};
				base.OnGenerateColumns();
			}

		#endregion
		// BASE ACTIONS
		#region		//	REPORT
			protected override void OnMakeReport()
			{
				// The decimal year is cast to int, which drops any fraction. A year outside
				// 1..9999 makes the DateTime constructor throw, and nudYear marks zero as invalid.
				DateTime locStartDate = new DateTime((int)nudYear.NumericValue, 1, 1);
				// Stepping one year forward and one day back gives the last day of the year
				// whatever its length, for example 2024 gives 2024-01-01 to 2024-12-31.
				DateTime locEndDate = locStartDate.AddYears(1).AddDays(-1);
				// These dates are shared environment state, so code that reads EZInstance
				// afterwards sees this year.
				EZInstance.StartWorkingDate = locStartDate;
				EZInstance.EndWorkingDate = locEndDate;
				// The caption is report string 1025, a space and the year, and OnSendParameters
				// passes it on.
				DateTimeString = EZInstance.GetReportString(1025) + " " + nudYear.NumericValue.ToString();

				NorvaVel.ReportDataAccess rda = new NorvaVel.ReportDataAccess();
				// LocalTable must be filled before base.OnMakeReport runs.
				LocalTable = rda.KNS17_Get(EZInstance.Subsidiaries, locStartDate, locEndDate,
					txtToItemStoreCode.Value, txtFromItemStoreCode.Value, CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);
				base.OnMakeReport();
			}
			protected override void OnSendParameters()
			{
				StimulReport["PeriodParametersCaption"] = DateTimeString;

				// The store captions are set only when a code was entered, because empty codes
				// count as valid.
				if (!String.IsNullOrEmpty(txtToItemStoreCode.Value.ToString()))
					StimulReport["FromStoreParameterCaption"] = EZInstance.GetReportString(323) + ": " + txtToItemStoreCode.Text + " = " + txtToItemStoreName.Text;
				if (!String.IsNullOrEmpty(txtFromItemStoreCode.Value.ToString()))
					StimulReport["ToStoreParameterCaption"] = EZInstance.GetReportString(322) + ": " + txtFromItemStoreCode.Text + " = " + txtFromItemStoreName.Text;
			}
		#endregion
		// INITIALISE

			public FormKNS17Viewer()
			{
				InitializeComponent();
				// EndWorkingDate is set to 31 December of the last year reported, so a form opened
				// later starts on that year.
				nudYear.Value = EZInstance.EndWorkingDate.Year;
			}

			#region	//	FORM COMPONENT
				private System.ComponentModel.IContainer components = null;
				protected override void Dispose(bool disposing)
				{
					// Only the designer container is disposed here, and only on an explicit
					// dispose.
					if(disposing && components != null)
					{ components.Dispose(); }
					base.Dispose(disposing);
				}
				private RALNOBEX.Controls.TextControl txtToItemStoreName;
				private RALNOBEX.Controls.TextSearch txtToItemStoreCode;
				private RALNOBEX.Controls.LabelControl lblToItemStore;
				private RALNOBEX.Controls.TextControl txtFromItemStoreName;
				private RALNOBEX.Controls.TextSearch txtFromItemStoreCode;
				private RALNOBEX.Controls.LabelControl lblFromItemStore;
				private RALNOBEX.Controls.LabelControl lblPeriod;
				private RALNOBEX.Controls.TextNumeric nudYear;

				/// <summary>
				/// Each code box searches STOCKS_SP_ITEM_STORES_LIST, shows ITEM_NAME in its linked
				/// name box through TextDisplay, forces upper case and accepts at most 32
				/// characters. The final rule draws in bold any row whose NEGATIVOUT is non-null
				/// and non-zero.
				/// </summary>
				private void InitializeComponent()
				{
					System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS17Viewer));
					PublicClass.DynamicFontColorClass dfcAbsolutOut = new PublicClass.DynamicFontColorClass();
					this.txtToItemStoreName = new RALNOBEX.Controls.TextControl();
					this.txtToItemStoreCode = new RALNOBEX.Controls.TextSearch();
					this.lblToItemStore = new RALNOBEX.Controls.LabelControl();
					this.txtFromItemStoreName = new RALNOBEX.Controls.TextControl();
					this.txtFromItemStoreCode = new RALNOBEX.Controls.TextSearch();
					this.lblFromItemStore = new RALNOBEX.Controls.LabelControl();
					this.lblPeriod = new RALNOBEX.Controls.LabelControl();
					this.nudYear = new RALNOBEX.Controls.TextNumeric();
					this.ReportContainer.Panel1.SuspendLayout();
					this.ReportContainer.SuspendLayout();
					this.SuspendLayout();
					// 
					// ReportContainer.Panel1
					// 
					this.ReportContainer.Panel1.Controls.Add(this.lblPeriod);
					this.ReportContainer.Panel1.Controls.Add(this.nudYear);
					this.ReportContainer.Panel1.Controls.Add(this.txtFromItemStoreName);
					this.ReportContainer.Panel1.Controls.Add(this.txtFromItemStoreCode);
					this.ReportContainer.Panel1.Controls.Add(this.lblFromItemStore);
					this.ReportContainer.Panel1.Controls.Add(this.txtToItemStoreName);
					this.ReportContainer.Panel1.Controls.Add(this.txtToItemStoreCode);
					this.ReportContainer.Panel1.Controls.Add(this.lblToItemStore);
					// 
					// txtToItemStoreName
					// 
					this.txtToItemStoreName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
					this.txtToItemStoreName.BackColor = System.Drawing.SystemColors.Control;
					this.txtToItemStoreName.BorderStyle = System.Windows.Forms.BorderStyle.None;
					this.txtToItemStoreName.CheckTextSearched = false;
					this.txtToItemStoreName.Enabled = false;
					this.txtToItemStoreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.txtToItemStoreName.ForeColor = System.Drawing.Color.Blue;
					this.txtToItemStoreName.Location = new System.Drawing.Point(229, 45);
					this.txtToItemStoreName.Name = "txtToItemStoreName";
					this.txtToItemStoreName.OldValue = null;
					this.txtToItemStoreName.Size = new System.Drawing.Size(458, 13);
					this.txtToItemStoreName.TabIndex = 6;
					this.txtToItemStoreName.Value = resources.GetObject("txtToItemStoreName.Value");
					// 
					// txtToItemStoreCode
					// 
					this.txtToItemStoreCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
					this.txtToItemStoreCode.CheckTextSearched = false;
					this.txtToItemStoreCode.DisabledForeColor = System.Drawing.Color.Empty;
					this.txtToItemStoreCode.EmptyIsValid = true;
					this.txtToItemStoreCode.FieldDisplay = "ITEM_NAME";
					this.txtToItemStoreCode.FieldName = "";
					this.txtToItemStoreCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.txtToItemStoreCode.FoundIsValid = true;
					this.txtToItemStoreCode.Location = new System.Drawing.Point(123, 42);
					this.txtToItemStoreCode.MaxLength = 32;
					this.txtToItemStoreCode.Name = "txtToItemStoreCode";
					this.txtToItemStoreCode.OldValue = null;
					this.txtToItemStoreCode.Size = new System.Drawing.Size(100, 20);
					this.txtToItemStoreCode.TabIndex = 5;
					this.txtToItemStoreCode.TableName = "STOCKS_SP_ITEM_STORES_LIST";
					this.txtToItemStoreCode.TextDisplay = this.txtToItemStoreName;
					this.txtToItemStoreCode.UserTextLength = NorvaVel.EZEnviromentInstance.TextControlLength.ItemCode;
                    this.txtToItemStoreCode.UserTrimMode = NorvaVel.EZEnviromentInstance.TextControlTrimMode.All;
					this.txtToItemStoreCode.Value = resources.GetObject("txtToItemStoreCode.Value");
					// 
					// lblToItemStore
					// 
					this.lblToItemStore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.lblToItemStore.Location = new System.Drawing.Point(12, 38);
					this.lblToItemStore.Name = "lblToItemStore";
					this.lblToItemStore.Size = new System.Drawing.Size(100, 28);
					this.lblToItemStore.TabIndex = 4;
					this.lblToItemStore.Text = "До културен запис";
					this.lblToItemStore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					this.lblToItemStore.TextStringID = 323;
					// 
					// txtFromItemStoreName
					// 
					this.txtFromItemStoreName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
					this.txtFromItemStoreName.BackColor = System.Drawing.SystemColors.Control;
					this.txtFromItemStoreName.BorderStyle = System.Windows.Forms.BorderStyle.None;
					this.txtFromItemStoreName.CheckTextSearched = false;
					this.txtFromItemStoreName.Enabled = false;
					this.txtFromItemStoreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.txtFromItemStoreName.ForeColor = System.Drawing.Color.Blue;
					this.txtFromItemStoreName.Location = new System.Drawing.Point(229, 77);
					this.txtFromItemStoreName.Name = "txtFromItemStoreName";
					this.txtFromItemStoreName.OldValue = null;
					this.txtFromItemStoreName.Size = new System.Drawing.Size(458, 13);
					this.txtFromItemStoreName.TabIndex = 10;
					this.txtFromItemStoreName.Value = resources.GetObject("txtFromItemStoreName.Value");
					// 
					// txtFromItemStoreCode
					// 
					this.txtFromItemStoreCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
					this.txtFromItemStoreCode.CheckTextSearched = false;
					this.txtFromItemStoreCode.DisabledForeColor = System.Drawing.Color.Empty;
					this.txtFromItemStoreCode.EmptyIsValid = true;
					this.txtFromItemStoreCode.FieldDisplay = "ITEM_NAME";
					this.txtFromItemStoreCode.FieldName = "";
					this.txtFromItemStoreCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.txtFromItemStoreCode.FoundIsValid = true;
					this.txtFromItemStoreCode.Location = new System.Drawing.Point(123, 74);
					this.txtFromItemStoreCode.MaxLength = 32;
					this.txtFromItemStoreCode.Name = "txtFromItemStoreCode";
					this.txtFromItemStoreCode.OldValue = null;
					this.txtFromItemStoreCode.Size = new System.Drawing.Size(100, 20);
					this.txtFromItemStoreCode.TabIndex = 9;
					this.txtFromItemStoreCode.TableName = "STOCKS_SP_ITEM_STORES_LIST";
					this.txtFromItemStoreCode.TextDisplay = this.txtFromItemStoreName;
					this.txtFromItemStoreCode.UserTextLength = NorvaVel.EZEnviromentInstance.TextControlLength.ItemCode;
                    this.txtFromItemStoreCode.UserTrimMode = NorvaVel.EZEnviromentInstance.TextControlTrimMode.All;
					this.txtFromItemStoreCode.Value = resources.GetObject("txtFromItemStoreCode.Value");
					// 
					// lblFromItemStore
					// 
					this.lblFromItemStore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.lblFromItemStore.Location = new System.Drawing.Point(12, 70);
					this.lblFromItemStore.Name = "lblFromItemStore";
					this.lblFromItemStore.Size = new System.Drawing.Size(100, 28);
					this.lblFromItemStore.TabIndex = 8;
					this.lblFromItemStore.Text = "От културен запис";
					this.lblFromItemStore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					this.lblFromItemStore.TextStringID = 322;
					// 
					// lblPeriod
					// 
					this.lblPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.lblPeriod.Location = new System.Drawing.Point(12, 6);
					this.lblPeriod.Name = "lblPeriod";
					this.lblPeriod.Size = new System.Drawing.Size(100, 28);
					this.lblPeriod.TabIndex = 0;
					this.lblPeriod.Text = "За период";
					this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					this.lblPeriod.TextStringID = 1025;
					// 
					// nudYear
					// 
					this.nudYear.AllowNegative = false;
					this.nudYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.nudYear.Location = new System.Drawing.Point(123, 10);
					this.nudYear.Name = "nudYear";
					this.nudYear.NumericPrecision = 4;
					this.nudYear.NumericScaleOnFocus = 0;
					this.nudYear.NumericScaleOnLostFocus = 0;
					this.nudYear.NumericValue = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
					this.nudYear.OldValue = null;
					this.nudYear.Size = new System.Drawing.Size(65, 20);
					this.nudYear.TabIndex = 1;
					this.nudYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
					this.nudYear.Value = resources.GetObject("nudYear.Value");
					this.nudYear.ZeroIsValid = false;
					// 
					// Form
					// 
					this.CheckDetailMost = true;
					this.ClientSize = new System.Drawing.Size(1006, 688);
					dfcAbsolutOut.DynamicBackColor = System.Drawing.Color.White;
					dfcAbsolutOut.DynamicFontColor = System.Drawing.Color.Black;
					dfcAbsolutOut.DynamicFontColorCondition = "(IsNull([NEGATIVOUT],0) <> 0)";
					dfcAbsolutOut.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
					this.DynamicFontColors.Add(dfcAbsolutOut);
					this.Name = "FormKNS17Viewer";
					this.ReportContainer.Panel1.ResumeLayout(false);
					this.ReportContainer.Panel1.PerformLayout();
					this.ReportContainer.ResumeLayout(false);
					this.ResumeLayout(false);
					this.PerformLayout();

				}
			#endregion
	}
}
