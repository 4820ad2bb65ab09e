/*
 * A report viewer that lists customer balances up to an end date and prints a per-row form. The
 * user sets the date and three optional search filters. OnMakeReport fetches the list into
 * LocalTable, and OnGenerateColumns defines how its grid columns are shown. OnPrint picks grid
 * rows whose ReportPattern is "2" and hands each to MakeFormKTS05. That method loads the row's
 * detail table into StimulReport, copies the row's fields into report parameters, and prints or
 * previews it. The shared EZInstance.EndWorkingDate carries the last date used from one viewer to
 * the next.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Report
	/// </summary>
	public class FormKTS05Viewer : Controls.FormReportViewer
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Filter inputs: a date box, three search boxes whose values go to the data query, and
		/// read-only name boxes beside them.
		/// </summary>
		private Controls.TextDate txtEndWorkingDate;
		private Controls.LabelControl lblWorkingFrom;
		private Controls.LabelControl lblDepartment;
		private Controls.LabelControl lblDepartmentName;
		private Controls.TextControl txtDepartmentName;
		private Controls.TextControl txtPersonInChargeName;
		private Controls.TextControl txtSupplierGroupName;
		private Controls.TextSearch txtDepartment;
		private Controls.TextSearch txtPersonInCharge;
		private Controls.TextSearch txtSupplierGroup;
		private Controls.LabelControl lblSupplierGroup;

		public FormKTS05Viewer()
		{
			InitializeComponent();

			// This runs after InitializeComponent because the control does not exist before it,
			// and it replaces the designer's resource value with the shared date.
			txtEndWorkingDate.Value = EZInstance.EndWorkingDate;
		}

		#region Column definitions
		/// <summary>
		/// Each LocalColNames entry holds column name, caption, width as a string, and a numeric
		/// format, or null for none.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Both lists are cleared and refilled on each call, so calling again does not add
			// duplicate entries.
			DynamicLanguageColumns.Clear();
			// CustomerName is registered under the local language and CustomerFName under the
			// foreign language.
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "CustomerName"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "CustomerFName"));

			LocalColNames = new object[][] {
				//ColName			ColCaption					ColWidth	ColFormat
				new object[] {	"GroupCode",
					EZInstance.GetTextString(1397, false) + "_" + EZInstance.GetTextString(644, true),
					"100",
					null
				},
				new object[] {	"CustomerName",
					EZInstance.GetTextString(1397, false) + "_" + EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(622, true),
					"140",
					null
				},
				new object[] {	"CustomerFName",
					EZInstance.GetTextString(1397, false) + "_" + EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(623, true),
					"140",
					null
				},
				new object[] {	"GroupName",
					EZInstance.GetTextString(1397, false) + "_" + EZInstance.GetTextString(1967, true),
					"100",
					null
				},

				new object[] {	"SalesLocalAmount",
					EZInstance.GetTextString(1243, true),
					"150",
					null
				},
				new object[] {	"SalesReturnLocalAmount",
					EZInstance.GetTextString(1235, true),
					"100",
					null
				},
				
				new object[] {	"Amount",
					EZInstance.GetTextString(1249, true),
					"150",
					EZInstance.TextNumericFormat.LocalAmount,
				},
				
				new object[] {	"InvoiceCount",
					EZInstance.GetTextString(1965, true),
					"150",
					EZInstance.TextNumericFormat.IntNumber
				},
				new object[] {	"CollectAmount",
					EZInstance.GetTextString(1362, true),
					"150",
					EZInstance.TextNumericFormat.LocalAmount,
				},
				new object[] {	"Balance",
					EZInstance.GetTextString(1964, true),
					"150",
					EZInstance.TextNumericFormat.LocalAmount,
				},
			};
			
			// Runs last, after both lists are filled.
			base.OnGenerateColumns();
		}
		#endregion

		#region Make report
		protected override void OnMakeReport()
		{
			// The chosen date is written back to the shared EndWorkingDate, so the constructor
			// opens the next viewer on it. An empty date box makes no report.
			if (!(txtEndWorkingDate.Value is DateTime))
				return;
			EZInstance.EndWorkingDate = (DateTime)txtEndWorkingDate.Value;
			// DateTimeString keeps the date as the box displays it, not the DateTime value.
			DateTimeString = txtEndWorkingDate.Text;

			//Accumulation balance table
			NorvaVel.ReportDataAccess ReportDataAccess = new NorvaVel.ReportDataAccess();
			// The date box value fills both of the first two date arguments, followed by the
			// department, supplier group and person-in-charge filter values.
			LocalTable = ReportDataAccess.KTS01_Get(EZInstance.Subsidiaries, txtEndWorkingDate.Value, txtEndWorkingDate.Value, 
				txtDepartment.Value, txtSupplierGroup.Value, txtPersonInCharge.Value,
				"0", "100", EZInstance.DefLanguage);
			// Called only after LocalTable holds the new result.
			base.OnMakeReport();
		}
		#endregion

		#region Printing
		/// <summary>
		/// MakeFormKTS05 calls this after UpdateParameters, so EndWorkingDate is set after the base
		/// parameters.
		/// </summary>
		protected override void OnSendParameters()
		{
			StimulReport["EndWorkingDate"] = txtEndWorkingDate.Value;
		}

		/// <summary>
		/// pb_Printed true sends output to a printer; false previews it with Show. Nothing happens
		/// without a report object or with an empty result.
		/// </summary>
		protected override void OnPrint(bool pb_Printed)
		{
			if (StimulReport == null)
				return;
			if (LocalTable == null)
				return;
			if (LocalTable.Rows.Count == 0)
				return;

			object lobj_id;
			DataRow DtlRow;

			//選択行がローカルに存在するか
			if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 1 && pb_Printed)
			{
				PrintDialog objPD = new PrintDialog();
				objPD.UseEXDialog = true;

				// Cancelling the dialog stops the whole batch before any row prints.
				if (objPD.ShowDialog() != DialogResult.OK)
					return;

				foreach (DataGridViewRow ldgvr in DataGridBrowser.SelectedRows)
				{
					// Rows with any other ReportPattern are skipped without notice. For example,
					// three selected rows with patterns "2", "1", "2" give one dialog and two
					// printed forms.
					if (((DataRowView)ldgvr.DataBoundItem).Row["ReportPattern"].ToString() == "2")
					{
						DtlRow = ((DataRowView)ldgvr.DataBoundItem).Row;
						lobj_id = DtlRow["AutoRecordKey"];
						
						// Every form in the batch uses the printer settings chosen once in the
						// dialog.
						MakeFormKTS05(pb_Printed, objPD.PrinterSettings, lobj_id, DtlRow);
					}
				}
			}
			else
			{
				if (((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["ReportPattern"].ToString() == "2")
				{
				    DtlRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
				    lobj_id = DtlRow["AutoRecordKey"];

                    // Null settings make MakeFormKTS05 print with the report's default Print().
                    MakeFormKTS05(pb_Printed, null, lobj_id, DtlRow);
                }
			}
		}
        #endregion

        /// <summary>
        /// MakeFormKTS05 fills the shared StimulReport from scratch for one row, so the calls made
        /// in the OnPrint loop run one after another.
        /// </summary>
        void MakeFormKTS05(bool pb_Printed, PrinterSettings ao_PrintSettings, object aobj_id, DataRow DesignDr)
        {
            NorvaVel.DmTsDataAccess DmTsDataAccess = new NorvaVel.DmTsDataAccess();
            // The detail rows are looked up by the AutoRecordKey of the chosen grid row.
            DataTable ldt_DetailTable = DmTsDataAccess.GetDetailTable3(aobj_id);

            if (ldt_DetailTable.Rows.Count == 0)
            {
                // An empty result gets one blank row, so the report still has a row to register.
                ldt_DetailTable.Rows.Add(ldt_DetailTable.NewRow());
            }

            // Clearing first stops data from the previous row of a batch from staying registered.
            StimulReport.DataStore.Clear();
            StimulReport.RegData(ReportFile, ldt_DetailTable);
            UpdateParameters();
            OnSendParameters();

            // A DBNull column clears that parameter so it holds nothing for this row.
            if (!DesignDr["GroupCode"].Equals(System.DBNull.Value))
                StimulReport["GroupCode"] = DesignDr["GroupCode"];
            else
                StimulReport["GroupCode"] = null;

            // Only the two customer name fields are trimmed. The other values are passed on
            // unchanged.
            if (!DesignDr["CustomerName"].Equals(System.DBNull.Value))
                StimulReport["CustomerName"] = DesignDr["CustomerName"].ToString().Trim();
            else
                StimulReport["CustomerName"] = null;

            if (!DesignDr["CustomerFName"].Equals(System.DBNull.Value))
                StimulReport["CustomerFName"] = DesignDr["CustomerFName"].ToString().Trim();
            else
                StimulReport["CustomerFName"] = null;

            if (!DesignDr["GroupName"].Equals(System.DBNull.Value))
                StimulReport["GroupName"] = DesignDr["GroupName"];
            else
                StimulReport["GroupName"] = null;

            if (!DesignDr["Subtitle2"].Equals(System.DBNull.Value))
                StimulReport["Subtitle2"] = DesignDr["Subtitle2"];
            else
                StimulReport["Subtitle2"] = null;

            if (!DesignDr["DataText1"].Equals(System.DBNull.Value))
                StimulReport["DataText1"] = DesignDr["DataText1"];
            else
                StimulReport["DataText1"] = null;

            if (!DesignDr["DataText2"].Equals(System.DBNull.Value))
                StimulReport["DataText2"] = DesignDr["DataText2"];
            else
                StimulReport["DataText2"] = null;

            if (!DesignDr["Amount"].Equals(System.DBNull.Value))
                StimulReport["Amount"] = DesignDr["Amount"];
            else
                StimulReport["Amount"] = null;

            if (!DesignDr["SalesReturnLocalAmount"].Equals(System.DBNull.Value))
                StimulReport["SalesReturnLocalAmount"] = DesignDr["SalesReturnLocalAmount"];
            else
                StimulReport["SalesReturnLocalAmount"] = null;

            if (!DesignDr["DataText5"].Equals(System.DBNull.Value))
                StimulReport["DataText5"] = DesignDr["DataText5"];
            else
                StimulReport["DataText5"] = null;

            if (!DesignDr["DataText6"].Equals(System.DBNull.Value))
                StimulReport["DataText6"] = DesignDr["DataText6"];
            else
                StimulReport["DataText6"] = null;

            if (!DesignDr["SalesLocalAmount"].Equals(System.DBNull.Value))
                StimulReport["SalesLocalAmount"] = DesignDr["SalesLocalAmount"];
            else
                StimulReport["SalesLocalAmount"] = null;

            if (!DesignDr["OtherInfo1"].Equals(System.DBNull.Value))
                StimulReport["OtherInfo1"] = DesignDr["OtherInfo1"];
            else
                StimulReport["OtherInfo1"] = null;

            if (!DesignDr["HPageCaption1"].Equals(System.DBNull.Value))
                StimulReport["HPageCaption1"] = DesignDr["HPageCaption1"];
            else
                StimulReport["HPageCaption1"] = null;

            if (!DesignDr["DetailCaption1"].Equals(System.DBNull.Value))
                StimulReport["DetailCaption1"] = DesignDr["DetailCaption1"];
            else
                StimulReport["DetailCaption1"] = null;

            if (!DesignDr["Balance"].Equals(System.DBNull.Value))
                StimulReport["Balance"] = DesignDr["Balance"];
            else
                StimulReport["Balance"] = null;

            if (!DesignDr["DetailCaption3"].Equals(System.DBNull.Value))
                StimulReport["DetailCaption3"] = DesignDr["DetailCaption3"];
            else
                StimulReport["DetailCaption3"] = null;

            if (!DesignDr["DetailCaption4"].Equals(System.DBNull.Value))
                StimulReport["DetailCaption4"] = DesignDr["DetailCaption4"];
            else
                StimulReport["DetailCaption4"] = null;

            if (!DesignDr["DetailCaption5"].Equals(System.DBNull.Value))
                StimulReport["DetailCaption5"] = DesignDr["DetailCaption5"];
            else
                StimulReport["DetailCaption5"] = null;

            // A batch passes the dialog's settings. A single row passes null and takes the plain
            // Print().
            if (pb_Printed)
            {
                if (ao_PrintSettings == null)
                    StimulReport.Print();
                else
                    StimulReport.Print(false, ao_PrintSettings);
            }
            else
            {
                StimulReport.Show();
            }
        }

		/// <summary>
		/// Disposes the designer container, then lets the base form release its own resources.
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

		#region Designer generated code
		/// <summary>
		/// Builds the filter panel. Each search box sits on the same row as the disabled blue name
		/// box set as its TextDisplay: txtSupplierGroup with txtPersonInChargeName,
		/// txtPersonInCharge with txtDepartmentName, and txtDepartment with txtSupplierGroupName.
		/// Tab order runs through the three search boxes, then the date box, which takes input
		/// through the mask 0000/00/00. A DynamicFontColorClass with the condition [Amount] &lt; 0
		/// and a bold black-on-white style is added to DynamicFontColors.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS05Viewer));
			PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			this.txtEndWorkingDate = new Controls.TextDate();
			this.lblWorkingFrom = new Controls.LabelControl();
			this.lblDepartment = new Controls.LabelControl();
			this.lblDepartmentName = new Controls.LabelControl();
			this.txtPersonInChargeName = new Controls.TextControl();
			this.txtSupplierGroup = new Controls.TextSearch();
			this.txtPersonInCharge = new Controls.TextSearch();
			this.txtDepartmentName = new Controls.TextControl();
			this.lblSupplierGroup = new Controls.LabelControl();
			this.txtDepartment = new Controls.TextSearch();
			this.txtSupplierGroupName = new Controls.TextControl();
			ReportContainer.Panel1.SuspendLayout();
			ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtSupplierGroupName);
			this.ReportContainer.Panel1.Controls.Add(this.txtDepartmentName);
			this.ReportContainer.Panel1.Controls.Add(this.txtPersonInChargeName);
			this.ReportContainer.Panel1.Controls.Add(this.txtDepartment);
			this.ReportContainer.Panel1.Controls.Add(this.txtPersonInCharge);
			this.ReportContainer.Panel1.Controls.Add(this.txtSupplierGroup);
			this.ReportContainer.Panel1.Controls.Add(this.lblSupplierGroup);
			this.ReportContainer.Panel1.Controls.Add(this.lblDepartmentName);
			this.ReportContainer.Panel1.Controls.Add(this.lblDepartment);
			this.ReportContainer.Panel1.Controls.Add(this.txtEndWorkingDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblWorkingFrom);
			this.ReportContainer.SplitterDistance = 136;
			// 
			// txtEndWorkingDate
			// 
			this.txtEndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtEndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtEndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtEndWorkingDate.Location = new System.Drawing.Point(123, 106);
			this.txtEndWorkingDate.Mask = "0000/00/00";
			this.txtEndWorkingDate.Name = "txtEndWorkingDate";
			this.txtEndWorkingDate.OldValue = null;
			this.txtEndWorkingDate.Size = new System.Drawing.Size(100, 20);
			this.txtEndWorkingDate.TabIndex = 4;
			this.txtEndWorkingDate.Value = resources.GetObject("txtEndWorkingDate.Value");
			// 
			// lblWorkingFrom
			// 
			this.lblWorkingFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblWorkingFrom.Location = new System.Drawing.Point(12, 102);
			this.lblWorkingFrom.Name = "lblWorkingFrom";
			this.lblWorkingFrom.Size = new System.Drawing.Size(100, 28);
			this.lblWorkingFrom.TabIndex = 97;
			this.lblWorkingFrom.Text = "WorkingFrom";
			this.lblWorkingFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblWorkingFrom.TextStringID = 272;
			//
			// lblDepartment
			// 
			this.lblDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDepartment.Location = new System.Drawing.Point(12, 38);
			this.lblDepartment.Name = "lblDepartment";
			this.lblDepartment.Size = new System.Drawing.Size(100, 28);
			this.lblDepartment.TabIndex = 115;
			this.lblDepartment.Text = "Department";
			this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDepartment.TextStringID = 524;
			// 
			// lblDepartmentName
			// 
			this.lblDepartmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDepartmentName.Location = new System.Drawing.Point(12, 6);
			this.lblDepartmentName.Name = "lblDepartmentName";
			this.lblDepartmentName.Size = new System.Drawing.Size(100, 28);
			this.lblDepartmentName.TabIndex = 115;
			this.lblDepartmentName.Text = "TextSearchGroup";
			this.lblDepartmentName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDepartmentName.TextStringID = 1238;
			// 
			// txtPersonInChargeName
			// 
			this.txtPersonInChargeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPersonInChargeName.BackColor = System.Drawing.SystemColors.Control;
			this.txtPersonInChargeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPersonInChargeName.CheckTextSearched = false;
			this.txtPersonInChargeName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtPersonInChargeName.Enabled = false;
			this.txtPersonInChargeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtPersonInChargeName.ForeColor = System.Drawing.Color.Blue;
			this.txtPersonInChargeName.Location = new System.Drawing.Point(229, 14);
			this.txtPersonInChargeName.Name = "txtPersonInChargeName";
			this.txtPersonInChargeName.OldValue = null;
			this.txtPersonInChargeName.Size = new System.Drawing.Size(670, 13);
			this.txtPersonInChargeName.TabIndex = 117;
			this.txtPersonInChargeName.Value = resources.GetObject("txtPersonInChargeName.Value");
			// 
			// txtSupplierGroup
			// 
			this.txtSupplierGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSupplierGroup.CheckTextSearched = false;
			this.txtSupplierGroup.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtSupplierGroup.EmptyIsValid = true;
			this.txtSupplierGroup.FieldDisplay = "SupplierGroup";
			this.txtSupplierGroup.FieldName = "";
			this.txtSupplierGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSupplierGroup.FoundIsValid = true;
			this.txtSupplierGroup.Location = new System.Drawing.Point(123, 10);
			this.txtSupplierGroup.MaxLength = 32;
			this.txtSupplierGroup.Name = "txtSupplierGroup";
			this.txtSupplierGroup.OldValue = null;
			this.txtSupplierGroup.Size = new System.Drawing.Size(100, 20);
			this.txtSupplierGroup.TabIndex = 0;
			this.txtSupplierGroup.TableName = "SupplierGroup";
			this.txtSupplierGroup.TextDisplay = this.txtPersonInChargeName;
			this.txtSupplierGroup.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtSupplierGroup.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtSupplierGroup.Value = resources.GetObject("txtSupplierGroup.Value");
			// 
			// txtPersonInCharge
			// 
			this.txtPersonInCharge.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPersonInCharge.CheckTextSearched = false;
			this.txtPersonInCharge.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtPersonInCharge.EmptyIsValid = true;
			this.txtPersonInCharge.FieldDisplay = "CustomerName";
			this.txtPersonInCharge.FieldName = "";
			this.txtPersonInCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtPersonInCharge.FoundIsValid = true;
			this.txtPersonInCharge.Location = new System.Drawing.Point(123, 42);
			this.txtPersonInCharge.MaxLength = 32;
			this.txtPersonInCharge.Name = "txtPersonInCharge";
			this.txtPersonInCharge.OldValue = null;
			this.txtPersonInCharge.Size = new System.Drawing.Size(100, 20);
			this.txtPersonInCharge.TabIndex = 1;
			this.txtPersonInCharge.TableName = "PersonInCharge";
			this.txtPersonInCharge.TextDisplay = this.txtDepartmentName;
			this.txtPersonInCharge.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtPersonInCharge.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtPersonInCharge.Value = resources.GetObject("txtPersonInCharge.Value");
			// 
			// txtDepartmentName
			// 
			this.txtDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDepartmentName.BackColor = System.Drawing.SystemColors.Control;
			this.txtDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDepartmentName.CheckTextSearched = false;
			this.txtDepartmentName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtDepartmentName.Enabled = false;
			this.txtDepartmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDepartmentName.ForeColor = System.Drawing.Color.Blue;
			this.txtDepartmentName.Location = new System.Drawing.Point(229, 46);
			this.txtDepartmentName.Name = "txtDepartmentName";
			this.txtDepartmentName.OldValue = null;
			this.txtDepartmentName.Size = new System.Drawing.Size(670, 13);
			this.txtDepartmentName.TabIndex = 117;
			this.txtDepartmentName.Value = resources.GetObject("txtDepartmentName.Value");
			// 
			// txtDepartment
			// 
			this.txtDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDepartment.CheckTextSearched = false;
			this.txtDepartment.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtDepartment.EmptyIsValid = true;
			this.txtDepartment.FieldDisplay = "DataText5";
			this.txtDepartment.FieldName = "";
			this.txtDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDepartment.FoundIsValid = true;
			this.txtDepartment.Location = new System.Drawing.Point(123, 74);
			this.txtDepartment.MaxLength = 32;
			this.txtDepartment.Name = "txtDepartment";
			this.txtDepartment.OldValue = null;
			this.txtDepartment.Size = new System.Drawing.Size(100, 20);
			this.txtDepartment.TabIndex = 2;
			this.txtDepartment.TableName = "Department";
			this.txtDepartment.TextDisplay = this.txtSupplierGroupName;
			this.txtDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtDepartment.Value = resources.GetObject("txtDepartment.Value");
			// 
			// txtSupplierGroupName
			// 
			this.txtSupplierGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSupplierGroupName.BackColor = System.Drawing.SystemColors.Control;
			this.txtSupplierGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSupplierGroupName.CheckTextSearched = false;
			this.txtSupplierGroupName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtSupplierGroupName.Enabled = false;
			this.txtSupplierGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSupplierGroupName.ForeColor = System.Drawing.Color.Blue;
			this.txtSupplierGroupName.Location = new System.Drawing.Point(229, 78);
			this.txtSupplierGroupName.Name = "txtSupplierGroupName";
			this.txtSupplierGroupName.OldValue = null;
			this.txtSupplierGroupName.Size = new System.Drawing.Size(670, 13);
			this.txtSupplierGroupName.TabIndex = 117;
			this.txtSupplierGroupName.Value = resources.GetObject("txtSupplierGroupName.Value");
			// 
			// lblSupplierGroup
			// 
			this.lblSupplierGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblSupplierGroup.Location = new System.Drawing.Point(12, 70);
			this.lblSupplierGroup.Name = "lblSupplierGroup";
			this.lblSupplierGroup.Size = new System.Drawing.Size(100, 28);
			this.lblSupplierGroup.TabIndex = 115;
			this.lblSupplierGroup.Text = "SupplierGroup";
			this.lblSupplierGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSupplierGroup.TextStringID = 1241;
			// 
			// FormKTS05Viewer
			// 
			this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass1.DynamicFontColorCondition = "[Amount] < 0";
            DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColorClass1);
            this.Name = "FormKTS05Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
