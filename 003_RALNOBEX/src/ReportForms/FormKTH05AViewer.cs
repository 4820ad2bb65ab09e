/*
 * Shows a report built from a query filtered by subsidiary, labor code, employee code and a date
 * range, with the filter controls placed in the top panel of the inherited report viewer. The
 * constructor fills the dates from the shared working dates. OnGenerateColumns sets the column
 * layout. OnMakeReport checks both dates, saves them back, builds the date header text and loads
 * LocalTable. OnSendParameters then writes that header, and one line for each filled code box,
 * into the report.
 */
using static RALNOBEX.PublicClass;

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;

namespace RALNOBEX.ReportForms
{
	public class FormKTH05AViewer : RALNOBEX.Controls.FormReportViewer
	{
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each TextSearch below looks its code up in a table (BASEMPL, BASLABOR or CLIENT) and
        /// shows the matched name in its paired read-only TextControl through TextDisplay.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtEmplName;
        private RALNOBEX.Controls.TextSearch txtEmplCode;
        private RALNOBEX.Controls.LabelControl labEmplCode;
        private RALNOBEX.Controls.TextControl txtLaborName;
        private RALNOBEX.Controls.TextSearch txtLaborCode;
        private RALNOBEX.Controls.LabelControl labLaborCode;
        private RALNOBEX.Controls.TextDate txtEndDate;
        private RALNOBEX.Controls.LabelControl labEndDate;
        private RALNOBEX.Controls.TextDate txtStartDate;
        private RALNOBEX.Controls.LabelControl labStartDate;
        private RALNOBEX.Controls.TextControl txtSubsdName;
        private RALNOBEX.Controls.TextSearch txtSubsdCode;
        private RALNOBEX.Controls.LabelControl labSubsdCode;

		public FormKTH05AViewer()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // These shared dates are the same ones OnMakeReport writes back, so each new viewer
            // opens on the range last used.
            txtStartDate.Value = EZInstance.StartWorkingDate;
            txtEndDate.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH05AViewer));

            //
            // Required control variable declaration
            //
            this.txtEmplName = new RALNOBEX.Controls.TextControl();
            this.txtEmplCode = new RALNOBEX.Controls.TextSearch();
            this.labEmplCode = new RALNOBEX.Controls.LabelControl();
            this.txtLaborName = new RALNOBEX.Controls.TextControl();
            this.txtLaborCode = new RALNOBEX.Controls.TextSearch();
            this.labLaborCode = new RALNOBEX.Controls.LabelControl();
            this.txtEndDate = new RALNOBEX.Controls.TextDate();
            this.labEndDate = new RALNOBEX.Controls.LabelControl();
            this.txtStartDate = new RALNOBEX.Controls.TextDate();
            this.labStartDate = new RALNOBEX.Controls.LabelControl();
            this.labSubsdCode = new RALNOBEX.Controls.LabelControl();
            this.txtSubsdCode = new RALNOBEX.Controls.TextSearch();
            this.txtSubsdName = new RALNOBEX.Controls.TextControl();

            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();

            //
            // txtEmplName
            // 
            this.txtEmplName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtEmplName.BackColor = System.Drawing.SystemColors.Control;
            this.txtEmplName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmplName.CheckTextSearched = false;
            this.txtEmplName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtEmplName.Enabled = false;
            this.txtEmplName.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.txtEmplName.ForeColor = System.Drawing.Color.Blue;
            this.txtEmplName.Location = new System.Drawing.Point(229, 78);
            this.txtEmplName.Name = "txtEmplName";
            this.txtEmplName.OldValue = null;
            this.txtEmplName.Size = new System.Drawing.Size(670, 13);
            this.txtEmplName.TabIndex = 90;
            this.txtEmplName.Value = resources.GetObject("txtEmplName.Value");

            //
            // txtEmplCode
            // 
            this.txtEmplCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmplCode.CheckTextSearched = false;
            this.txtEmplCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtEmplCode.EmptyIsValid = true;
            this.txtEmplCode.FieldDisplay = "Code";
            this.txtEmplCode.FieldName = "";
            this.txtEmplCode.FirstFilter = "SubsdCode = @SubsdCode";
            this.txtEmplCode.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.txtEmplCode.FoundIsValid = true;
            this.txtEmplCode.Location = new System.Drawing.Point(123, 74);
            this.txtEmplCode.MaxLength = 32;
            this.txtEmplCode.Name = "txtEmplCode";
            this.txtEmplCode.OldValue = null;
            this.txtEmplCode.Size = new System.Drawing.Size(100, 20);
            this.txtEmplCode.TabIndex = 4;
            this.txtEmplCode.TableName = "BASEMPL";
            this.txtEmplCode.TextDisplay = this.txtEmplName;
            this.txtEmplCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtEmplCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtEmplCode.Value = resources.GetObject("txtEmplCode.Value");

            //
            // labEmplCode
            // 
            this.labEmplCode.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.labEmplCode.Location = new System.Drawing.Point(12, 70);
            this.labEmplCode.Name = "labEmplCode";
            this.labEmplCode.Size = new System.Drawing.Size(100, 28);
            this.labEmplCode.TabIndex = 89;
            this.labEmplCode.Text = "EmplCode";
            this.labEmplCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labEmplCode.TextStringID = 463;

            //
            // txtLaborName
            // 
            this.txtLaborName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtLaborName.BackColor = System.Drawing.SystemColors.Control;
            this.txtLaborName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLaborName.CheckTextSearched = false;
            this.txtLaborName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtLaborName.Enabled = false;
            this.txtLaborName.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.txtLaborName.ForeColor = System.Drawing.Color.Blue;
            this.txtLaborName.Location = new System.Drawing.Point(229, 46);
            this.txtLaborName.Name = "txtLaborName";
            this.txtLaborName.OldValue = null;
            this.txtLaborName.Size = new System.Drawing.Size(670, 13);
            this.txtLaborName.TabIndex = 95;
            this.txtLaborName.Value = resources.GetObject("txtLaborName.Value");

            //
            // txtLaborCode
            // 
            this.txtLaborCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLaborCode.CheckTextSearched = false;
            this.txtLaborCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLaborCode.EmptyIsValid = true;
            this.txtLaborCode.FieldDisplay = "Code";
            this.txtLaborCode.FieldName = "";
            this.txtLaborCode.FirstFilter = "SubsdCode = @SubsdCode";
            this.txtLaborCode.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.txtLaborCode.FoundIsValid = true;
            this.txtLaborCode.Location = new System.Drawing.Point(123, 42);
            this.txtLaborCode.MaxLength = 32;
            this.txtLaborCode.Name = "txtLaborCode";
            this.txtLaborCode.OldValue = null;
            this.txtLaborCode.Size = new System.Drawing.Size(100, 20);
            this.txtLaborCode.TabIndex = 3;
            this.txtLaborCode.TableName = "BASLABOR";
            this.txtLaborCode.TextDisplay = this.txtLaborName;
            this.txtLaborCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtLaborCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLaborCode.Value = resources.GetObject("txtLaborCode.Value");

            //
            // labLaborCode
            // 
            this.labLaborCode.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.labLaborCode.Location = new System.Drawing.Point(12, 38);
            this.labLaborCode.Name = "labLaborCode";
            this.labLaborCode.Size = new System.Drawing.Size(100, 28);
            this.labLaborCode.TabIndex = 94;
            this.labLaborCode.Text = "LaborCode";
            this.labLaborCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labLaborCode.TextStringID = 540;

            //
            // txtEndDate
            // 
            this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndDate.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(351, 106);
            this.txtEndDate.Mask = "####/##/##";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 6;
            this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");

            //
            // labEndDate
            // 
            this.labEndDate.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.labEndDate.Location = new System.Drawing.Point(245, 102);
            this.labEndDate.Name = "labEndDate";
            this.labEndDate.Size = new System.Drawing.Size(100, 28);
            this.labEndDate.TabIndex = 97;
            this.labEndDate.Text = "AccMngDate";
            this.labEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labEndDate.TextStringID = 272;

            //
            // txtStartDate
            // 
            this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtStartDate.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(123, 106);
            this.txtStartDate.Mask = "####/##/##";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 5;
            this.txtStartDate.Value = resources.GetObject("txtStartDate.Value");

            //
            // labStartDate
            // 
            this.labStartDate.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.labStartDate.Location = new System.Drawing.Point(12, 102);
            this.labStartDate.Name = "labStartDate";
            this.labStartDate.Size = new System.Drawing.Size(100, 28);
            this.labStartDate.TabIndex = 98;
            this.labStartDate.Text = "MngDate";
            this.labStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labStartDate.TextStringID = 273;

            //
            // labSubsdCode
            // 
            this.labSubsdCode.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.labSubsdCode.Location = new System.Drawing.Point(12, 6);
            this.labSubsdCode.Name = "labSubsdCode";
            this.labSubsdCode.Size = new System.Drawing.Size(100, 28);
            this.labSubsdCode.TabIndex = 89;
            this.labSubsdCode.Text = "SubsdCode";
            this.labSubsdCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labSubsdCode.TextStringID = 504;

            //
            // txtSubsdCode
            // 
            this.txtSubsdCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubsdCode.CheckTextSearched = false;
            this.txtSubsdCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSubsdCode.FieldDisplay = "Code";
            this.txtSubsdCode.FieldName = "";
            this.txtSubsdCode.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.txtSubsdCode.FoundIsValid = true;
            this.txtSubsdCode.Location = new System.Drawing.Point(123, 10);
            this.txtSubsdCode.MaxLength = 32;
            this.txtSubsdCode.Name = "txtSubsdCode";
            this.txtSubsdCode.OldValue = null;
            this.txtSubsdCode.Size = new System.Drawing.Size(100, 20);
            this.txtSubsdCode.TabIndex = 0;
            this.txtSubsdCode.TableName = "CLIENT";
            this.txtSubsdCode.TextDisplay = this.txtSubsdName;
            this.txtSubsdCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSubsdCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSubsdCode.Value = resources.GetObject("txtSubsdCode.Value");

            //
            // txtSubsdName
            // 
            this.txtSubsdName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtSubsdName.BackColor = System.Drawing.SystemColors.Control;
            this.txtSubsdName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubsdName.CheckTextSearched = false;
            this.txtSubsdName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSubsdName.Enabled = false;
            this.txtSubsdName.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F);
            this.txtSubsdName.ForeColor = System.Drawing.Color.Blue;
            this.txtSubsdName.Location = new System.Drawing.Point(229, 14);
            this.txtSubsdName.Name = "txtSubsdName";
            this.txtSubsdName.OldValue = null;
            this.txtSubsdName.Size = new System.Drawing.Size(670, 13);
            this.txtSubsdName.TabIndex = 90;
            this.txtSubsdName.Value = resources.GetObject("txtSubsdName.Value");

            //
            // FormKTH05AViewer
            //
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);

            this.Name = "FormKTH05AViewer";

            //
            // Required control variable ReportContainer.Panel1 
            //
            this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtLaborName);
            this.ReportContainer.Panel1.Controls.Add(this.txtLaborCode);
            this.ReportContainer.Panel1.Controls.Add(this.labLaborCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubsdName);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmplName);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubsdCode);
            this.ReportContainer.Panel1.Controls.Add(this.labSubsdCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmplCode);
            this.ReportContainer.Panel1.Controls.Add(this.labEmplCode);
            this.ReportContainer.SplitterDistance = 136;

            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the two language entries again.
            this.DynamicLanguageColumns.Clear();
            // The local language reads names from the "Code" field and the foreign language reads
            // them from "ForeignName".
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Code"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignName"));

            // Each row holds a field name, a header made of text strings joined with "/", a width
            // as a string, and a numeric format or null. For example, row 5 builds its header from
            // strings 913 and 1897 and uses the local amount format.
            this.LocalColNames = new object[][] {
				                                      new object[] { "Code", EZInstance.GetTextString(463, false) + "/" + EZInstance.GetTextString(644, true), "200", null },                     // 0
				                                      new object[] { "Code", EZInstance.GetTextString(463, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "400", null },              // 1
				                                      new object[] { "ForeignName", EZInstance.GetTextString(463, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "400", null },    // 2
				                                      new object[] { "BirDate", EZInstance.GetTextString(463, false) + "/" + EZInstance.GetTextString(334, true), "200", null },                  // 3
				                                      new object[] { "HourRate", EZInstance.GetTextString(548, true), "100", EZInstance.TextNumericFormat.Quantity },       // 4
				                                      new object[] { "WorkAmount", EZInstance.GetTextString(913, false) + "/" + EZInstance.GetTextString(1897, true), "100", EZInstance.TextNumericFormat.LocalAmount },        // 5
				                                      new object[] { "WorkSalaries", EZInstance.GetTextString(913, false) + "/" + EZInstance.GetTextString(536, true), "100", EZInstance.TextNumericFormat.LocalAmount },       // 6
                                                      new object[] { "OvertimeAmount", EZInstance.GetTextString(1950, false) + "/" + EZInstance.GetTextString(1897, true), "100", EZInstance.TextNumericFormat.LocalAmount },      // 7
				                                      new object[] { "OvertimeSalaries", EZInstance.GetTextString(1950, false) + "/" + EZInstance.GetTextString(536, true), "100", EZInstance.TextNumericFormat.LocalAmount }      // 8
			                                     };

            // Called only after both lists above are filled.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Stores the chosen range back in the shared working dates that the constructor reads,
            // so the next viewer opens with the same range. An empty date box makes no report.
            if (!(txtStartDate.Value is DateTime) || !(txtEndDate.Value is DateTime))
            {
                // Leaving here also skips the base call, so no data is loaded and no report is
                // made.
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)txtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtEndDate.Value;

            // Builds text such as "<string 273> : <start>  <string 1322> : <end>", using the
            // current culture's short date pattern; OnSendParameters puts it in the report header.
            this.DateTimeString = EZInstance.GetReportString(273) + " : " + String.Format("{0:d}", txtStartDate.Value) + "  " + EZInstance.GetReportString(1322) + " : " + String.Format("{0:d}", txtEndDate.Value);

            //Сonnect to the database
            NorvaVel.ReportDataAccess objDataAccess = new NorvaVel.ReportDataAccess();
            // The code boxes are passed as their raw values, so an empty employee or labor box
            // goes through as its empty value.
            this.LocalTable = objDataAccess.KTH05A_Get(EZInstance.Subsidiaries, txtStartDate.Value, txtEndDate.Value, txtLaborCode.Value, txtEmplCode.Value, txtSubsdCode.Value, EZInstance.DefLanguage);

            // Called only after LocalTable is set.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString holds the text built in the last OnMakeReport run.
            this.StimulReport["ReportHeaderText2"] = this.DateTimeString;

            // An empty labor box leaves txtAdditionalText1 unset, so the report shows a filter
            // line only for codes that were entered.
            if (!String.IsNullOrEmpty(txtLaborCode.Value.ToString()))
            {
                this.StimulReport["txtAdditionalText1"] = EZInstance.GetReportString(540) + " : " + EZInstance.MergeReportString(txtLaborName.Value, txtLaborCode.GetFieldData("ForeignName")) + " ( " + txtLaborCode.Value + " )";
            }

            if (!String.IsNullOrEmpty(txtEmplCode.Value.ToString()))
            {
                this.StimulReport["txtAdditionalText2"] = EZInstance.GetReportString(463) + " : " + EZInstance.MergeReportString(txtEmplName.Value, txtEmplCode.GetFieldData("ForeignName")) + " ( " + txtEmplCode.Value + " )";
            }

            if (!String.IsNullOrEmpty(txtSubsdCode.Value.ToString()))
            {
                // Unlike the labor and employee lines, the subsidiary line merges the shown name
                // with the "CurLocalFld" field of the match instead of "ForeignName".
                this.StimulReport["txtAdditionalText3"] = EZInstance.GetReportString(504) + " : " + EZInstance.MergeReportString(txtSubsdName.Value, txtSubsdCode.GetFieldData("CurLocalFld")) + " ( " + txtSubsdCode.Value + " )";
            }
        }
	}
}
