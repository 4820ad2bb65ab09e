/*
 * Shows the same date-range report as the KTH09A viewer and, apart from its name, differs only in
 * passing 1 as KTH09_Get's fourth argument and in the PS_TKNT caption text. The constructor loads
 * the boxes from EZInstance's working range, and OnMakeReport checks them, saves them back, builds
 * the range caption and fills LocalTable. OnSendParameters hands that caption to the report as
 * fDateTime.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
	public class FormKTH09BViewer : RALNOBEX.Controls.FormReportViewer
	{

        #region "Form Controls"
        private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.TextDate txtFromDate;
		private RALNOBEX.Controls.LabelControl lblFromDate;
		private RALNOBEX.Controls.TextDate txtSeatsDate;
		private RALNOBEX.Controls.LabelControl lblSeatsDate;
        #endregion



        #region "Constructor"
        public FormKTH09BViewer()
		{
			InitializeComponent();
			// Set after InitializeComponent so these values override the resource defaults it
			// loads.
			txtSeatsDate.Value = EZInstance.StartWorkingDate;
			txtFromDate.Value = EZInstance.EndWorkingDate;
		}
        #endregion

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Puts both date boxes with their labels in the top panel, tab order start then end, and
		/// adds a rule that draws rows whose TEN_TK equals the fixed text in bold black on white.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH09BViewer));
			PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
			this.txtFromDate = new RALNOBEX.Controls.TextDate();
			this.lblFromDate = new RALNOBEX.Controls.LabelControl();
			this.txtSeatsDate = new RALNOBEX.Controls.TextDate();
			this.lblSeatsDate = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtSeatsDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblSeatsDate);
			this.ReportContainer.Panel1.Controls.Add(this.txtFromDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
			this.ReportContainer.SplitterDistance = 72;
			// 
			// txtFromDate
			// 
			this.txtFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtFromDate.Location = new System.Drawing.Point(129, 42);
			this.txtFromDate.Mask = "9/9/9999";
			this.txtFromDate.Name = "txtFromDate";
			this.txtFromDate.OldValue = null;
			this.txtFromDate.Size = new System.Drawing.Size(100, 20);
			this.txtFromDate.TabIndex = 1;
			this.txtFromDate.Value = ((object)(resources.GetObject("txtFromDate.Value")));
			// 
			// lblFromDate
			// 
			this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblFromDate.Location = new System.Drawing.Point(12, 38);
			this.lblFromDate.Name = "lblFromDate";
			this.lblFromDate.Size = new System.Drawing.Size(100, 28);
			this.lblFromDate.TabIndex = 97;
			this.lblFromDate.Text = "Đến ngày";
			this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFromDate.TextStringID = 272;
			// 
			// txtSeatsDate
			// 
			this.txtSeatsDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtSeatsDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtSeatsDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtSeatsDate.Location = new System.Drawing.Point(129, 10);
			this.txtSeatsDate.Mask = "9/9/9999";
			this.txtSeatsDate.Name = "txtSeatsDate";
			this.txtSeatsDate.OldValue = null;
			this.txtSeatsDate.Size = new System.Drawing.Size(100, 20);
			this.txtSeatsDate.TabIndex = 0;
			this.txtSeatsDate.Value = ((object)(resources.GetObject("txtSeatsDate.Value")));
			// 
			// lblSeatsDate
			// 
			this.lblSeatsDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblSeatsDate.Location = new System.Drawing.Point(12, 6);
			this.lblSeatsDate.Name = "lblSeatsDate";
			this.lblSeatsDate.Size = new System.Drawing.Size(100, 28);
			this.lblSeatsDate.TabIndex = 100;
			this.lblSeatsDate.Text = "Từ ngày";
			this.lblSeatsDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSeatsDate.TextStringID = 273;
			// 
			// FormKTH09BViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass.DynamicFontColorCondition = "TEN_TK='Tổng cộng'";
			dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorClass);
			this.Name = "FormKTH09BViewer";
			this.UserLastKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Menu | System.Windows.Forms.Keys.Alt)));
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion


        #region "Methods"
        protected override void OnGenerateColumns()
		{
			// Rebuilt from empty on each call so the two language-switched fields are not added
			// twice.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "SO_TK"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_TK"));

			// Here PS_TKNT takes caption text 453; the other rows match the KTH09A viewer's.
			LocalColNames = new object[][]
			{
			   new object[] {"KT1", EZInstance.GetTextString (495, false) + ". " + EZInstance.GetTextString (644, true), "System.String", null},
			   new object[] {"KT2", EZInstance.GetTextString (495, false) + ". " + EZInstance.GetTextString (284, true), "System.String", null},
			   new object[] {"KT3", EZInstance.GetTextString (495, false) + ". " + EZInstance.GetTextString (270, true), "System.String", null},
			   new object[] {"SO_TK", EZInstance.GetTextString (345, false) + ". " + EZInstance.GetTextString (622, true), "System.String", null},
			   new object[] {"TEN_TK", EZInstance.GetTextString (345, false) + ". " + EZInstance.GetTextString (623, true), "System.String", null},
			   new object[] {"PS_TKVND", EZInstance.GetTextString (1331, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount},
			   new object[] {"PS_TKNT", EZInstance.GetTextString (453, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount},
			   new object[] {"PS_NVVND", EZInstance.GetTextString (1386, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount},
			};
			// Called after both lists are filled so the base class sees this column set.
			base.OnGenerateColumns();
		}

        protected override void OnMakeReport()
		{
			// An empty date box makes no report. The stored range becomes the default for screens
			// opened later.
			if (!(txtSeatsDate.Value is DateTime) || !(txtFromDate.Value is DateTime))
			{
				return;
			}
			EZInstance.StartWorkingDate = (DateTime)txtSeatsDate.Value;
			EZInstance.EndWorkingDate = (DateTime)txtFromDate.Value;

			// Formats each date as dd/MM/yyyy with the culture's separator, giving start label,
			// start date, end label and end date joined by ": ".
			DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", txtSeatsDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", txtFromDate.Value);
			NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
			// Passes 1 as the fourth argument where the KTH09A viewer passes 0.
			LocalTable = reportDataAccess.KTH09_Get(EZInstance.Subsidiaries, txtSeatsDate.Value, txtFromDate.Value, 1, EZInstance.DefLanguage);
			base.OnMakeReport();
		}
        #endregion



        #region "Report Overrides"
		protected override void OnSendParameters()
		{
			StimulReport["fDateTime"] = DateTimeString;
		}

        #endregion
    }
}
