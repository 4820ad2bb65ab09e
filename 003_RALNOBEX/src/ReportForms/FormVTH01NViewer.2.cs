/*
 * Report viewer form that gathers a date range, an order option and three lookup filters, loads a
 * table through ReportDataAccess.VTH01N_Get and fills the report's header variables. It overrides
 * hooks of FormReportViewer. OnGenerateColumns defines the grid columns. OnMakeReport checks the
 * dates, saves them as the shared working dates and loads LocalTable. OnSendParameters writes the
 * report variables, OnShowDetail opens a detail viewer for the selected row, and OnExpression
 * edits extra filters in a modal dialog. Those extra filters are object fields that start as
 * DBNull.Value and are shared by the data call, the detail form and the dialog.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;

#endregion

namespace RALNOBEX.ReportForms {
    /// <summary>
    /// Builds on FormReportViewer and uses its ReportContainer panel and its LocalTable,
    /// LocalColNames, StimulReport, DataGridBrowser and DynamicFontColors members.
    /// </summary>
    public class FormVTH01NViewer : FormReportViewer {

        #region Private Variables
        private System.ComponentModel.IContainer components = null;
        private TextDate txtToDate;
        private LabelControl lblToDate;
        private TextDate txtFromDate;
        private LabelControl lblFromDate;
        private TextControl txtObjectCodeName;
        private TextSearch txtObjectCode;
        private LabelControl lblObjectCode;
        private TextControl txtCurrCodeName;
        private TextSearch txtCurrCode;
        private LabelControl lblCurrCode;
        private TextControl txtEmployeeCodeName;
        private TextSearch txtEmployeeCode;
        private LabelControl lblEmployeeCode;
        private LabelControl lblOrder;
        private TextOption txtOrder;
        private LabelControl lblSortType;

        /// <summary>
        /// The fields from here down are changed only in OnExpression. Each starts as DBNull.Value,
        /// so until the dialog is used they reach VTH01N_Get and the detail form as database nulls.
        /// The Ten_ fields are not passed to VTH01N_Get; they go to the dialog and the detail form,
        /// and Ten_Nh_Vt with Ten_Nh_Vt_E also builds the tennhvt report variable.
        /// </summary>
        private object Ma_Ct_List = DBNull.Value;
        private object So_Ct1 = DBNull.Value;
        private object So_Ct2 = DBNull.Value;
        private object TTien_Nt1 = DBNull.Value;
        private object TTien_Nt2 = DBNull.Value;
        private object Ma_Bp = DBNull.Value;
        private object Ten_Bp = DBNull.Value;
        private object Ma_Hd = DBNull.Value;
        private object Ten_Hd = DBNull.Value;
        private object Ma_Nh_Dt = DBNull.Value;
        private object Ten_Nh_Dt = DBNull.Value;
        private object Ma_Sp = DBNull.Value;
        private object Ten_Sp = DBNull.Value;
        private object Ma_Km = DBNull.Value;
        private object Ten_Km = DBNull.Value;
        private object Ma_Nx = DBNull.Value;
        private object Ten_Nx = DBNull.Value;
        private object Ma_Nh_Vt = DBNull.Value;
        private object Ten_Nh_Vt = DBNull.Value;
        private object Ten_Nh_Vt_E = DBNull.Value;
        #endregion

        #region Constructor
        public FormVTH01NViewer() {
            // InitializeComponent must run first because it creates the date boxes. The two lines
            // after it replace the designer's resource values with the shared working dates, which
            // OnMakeReport writes back.
            InitializeComponent();

            txtFromDate.Value = EZInstance.StartWorkingDate;
            txtToDate.Value = EZInstance.EndWorkingDate;
        }
        #endregion

        #region Disposal
        protected override void Dispose(bool disposing) {
            // components stays null unless the designer created a container, and base.Dispose runs
            // in both cases.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out the filter panel. Each TextSearch code box is tied through TextDisplay to a
        /// disabled, borderless, blue TextControl that shows the FieldDisplay column from its
        /// TableName. EmptyIsValid lets a code box stay blank. txtOrder starts as "N". One
        /// DynamicFontColors entry pairs the condition "LEN(TK) &gt; 3 OR LEN(TK_E) &gt; 3" with
        /// bold Tahoma, black on white.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01NViewer));
            PublicClass.DynamicFontColorClass DynamicFontColor2 = new PublicClass.DynamicFontColorClass();
            this.txtToDate = new RALNOBEX.Controls.TextDate();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.txtFromDate = new RALNOBEX.Controls.TextDate();
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.txtObjectCodeName = new RALNOBEX.Controls.TextControl();
            this.txtObjectCode = new RALNOBEX.Controls.TextSearch();
            this.lblObjectCode = new RALNOBEX.Controls.LabelControl();
            this.txtCurrCodeName = new RALNOBEX.Controls.TextControl();
            this.txtCurrCode = new RALNOBEX.Controls.TextSearch();
            this.lblCurrCode = new RALNOBEX.Controls.LabelControl();
            this.lblSortType = new RALNOBEX.Controls.LabelControl();
            this.txtEmployeeCode = new RALNOBEX.Controls.TextSearch();
            this.txtEmployeeCodeName = new RALNOBEX.Controls.TextControl();
            this.lblEmployeeCode = new RALNOBEX.Controls.LabelControl();
            this.txtOrder = new RALNOBEX.Controls.TextOption();
            this.lblOrder = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblEmployeeCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtOrder);
            this.ReportContainer.Panel1.Controls.Add(this.lblOrder);
            this.ReportContainer.Panel1.Controls.Add(this.txtObjectCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.txtObjectCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblObjectCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtCurrCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.txtCurrCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblCurrCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtToDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmployeeCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmployeeCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblSortType);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtToDate
            // 
            this.txtToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtToDate.Location = new System.Drawing.Point(351, 10);
            this.txtToDate.Mask = "99//99//9999";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.OldValue = null;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 3;
            this.txtToDate.Value = ((object)(resources.GetObject("txtToDate.Value")));
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(245, 6);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(100, 28);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "ToDate";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // txtFromDate
            // 
            this.txtFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFromDate.Location = new System.Drawing.Point(123, 10);
            this.txtFromDate.Mask = "99//99//9999";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.OldValue = null;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 1;
            this.txtFromDate.Value = ((object)(resources.GetObject("txtFromDate.Value")));
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(12, 6);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(100, 28);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "FromDate";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // txtObjectCodeName
            // 
            this.txtObjectCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjectCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtObjectCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObjectCodeName.CheckTextSearched = false;
            this.txtObjectCodeName.Enabled = false;
            this.txtObjectCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtObjectCodeName.ForeColor = System.Drawing.Color.Blue;
            this.txtObjectCodeName.Location = new System.Drawing.Point(229, 78);
            this.txtObjectCodeName.Name = "txtObjectCodeName";
            this.txtObjectCodeName.OldValue = null;
            this.txtObjectCodeName.Size = new System.Drawing.Size(670, 13);
            this.txtObjectCodeName.TabIndex = 9;
            this.txtObjectCodeName.Value = ((object)(resources.GetObject("txtObjectCodeName.Value")));
            // 
            // txtObjectCode
            // 
            this.txtObjectCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObjectCode.CheckTextSearched = false;
            this.txtObjectCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtObjectCode.EmptyIsValid = true;
            this.txtObjectCode.FieldDisplay = "Ten_Dt";
            this.txtObjectCode.FieldName = "";
            this.txtObjectCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtObjectCode.FoundIsValid = true;
            this.txtObjectCode.Location = new System.Drawing.Point(123, 74);
            this.txtObjectCode.MaxLength = 32;
            this.txtObjectCode.Name = "txtObjectCode";
            this.txtObjectCode.OldValue = null;
            this.txtObjectCode.Size = new System.Drawing.Size(100, 20);
            this.txtObjectCode.TabIndex = 8;
            this.txtObjectCode.TableName = "DMDT";
            this.txtObjectCode.TextDisplay = this.txtObjectCodeName;
            this.txtObjectCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtObjectCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtObjectCode.Value = ((object)(resources.GetObject("txtObjectCode.Value")));
            // 
            // lblObjectCode
            // 
            this.lblObjectCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblObjectCode.Location = new System.Drawing.Point(12, 70);
            this.lblObjectCode.Name = "lblObjectCode";
            this.lblObjectCode.Size = new System.Drawing.Size(100, 28);
            this.lblObjectCode.TabIndex = 7;
            this.lblObjectCode.Text = "Object";
            this.lblObjectCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblObjectCode.TextStringID = 425;
            // 
            // txtCurrCodeName
            // 
            this.txtCurrCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtCurrCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrCodeName.CheckTextSearched = false;
            this.txtCurrCodeName.Enabled = false;
            this.txtCurrCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCurrCodeName.ForeColor = System.Drawing.Color.Blue;
            this.txtCurrCodeName.Location = new System.Drawing.Point(229, 142);
            this.txtCurrCodeName.Name = "txtCurrCodeName";
            this.txtCurrCodeName.OldValue = null;
            this.txtCurrCodeName.Size = new System.Drawing.Size(670, 13);
            this.txtCurrCodeName.TabIndex = 15;
            this.txtCurrCodeName.Value = ((object)(resources.GetObject("txtCurrCodeName.Value")));
            // 
            // txtCurrCode
            // 
            this.txtCurrCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrCode.CheckTextSearched = false;
            this.txtCurrCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCurrCode.EmptyIsValid = true;
            this.txtCurrCode.FieldDisplay = "Ten_Nh_Dt";
            this.txtCurrCode.FieldName = "";
            this.txtCurrCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCurrCode.FoundIsValid = true;
            this.txtCurrCode.Location = new System.Drawing.Point(123, 138);
            this.txtCurrCode.MaxLength = 32;
            this.txtCurrCode.Name = "txtCurrCode";
            this.txtCurrCode.OldValue = null;
            this.txtCurrCode.Size = new System.Drawing.Size(100, 20);
            this.txtCurrCode.TabIndex = 14;
            this.txtCurrCode.TableName = "DMNH_DT";
            this.txtCurrCode.TextDisplay = this.txtCurrCodeName;
            this.txtCurrCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtCurrCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCurrCode.Value = ((object)(resources.GetObject("txtCurrCode.Value")));
            // 
            // lblCurrCode
            // 
            this.lblCurrCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCurrCode.Location = new System.Drawing.Point(12, 134);
            this.lblCurrCode.Name = "lblCurrCode";
            this.lblCurrCode.Size = new System.Drawing.Size(100, 28);
            this.lblCurrCode.TabIndex = 13;
            this.lblCurrCode.Text = "LoaiDT";
            this.lblCurrCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrCode.TextStringID = 427;
            // 
            // lblSortType
            // 
            this.lblSortType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSortType.Location = new System.Drawing.Point(12, 102);
            this.lblSortType.Name = "lblSortType";
            this.lblSortType.Size = new System.Drawing.Size(100, 28);
            this.lblSortType.TabIndex = 10;
            this.lblSortType.Text = "SortType";
            this.lblSortType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSortType.TextStringID = 332;
            // 
            // txtEmployeeCode
            // 
            this.txtEmployeeCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmployeeCode.CheckTextSearched = false;
            this.txtEmployeeCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtEmployeeCode.EmptyIsValid = true;
            this.txtEmployeeCode.FieldDisplay = "Ten_Nx";
            this.txtEmployeeCode.FieldName = "";
            this.txtEmployeeCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEmployeeCode.FoundIsValid = true;
            this.txtEmployeeCode.Location = new System.Drawing.Point(123, 106);
            this.txtEmployeeCode.MaxLength = 32;
            this.txtEmployeeCode.Name = "txtEmployeeCode";
            this.txtEmployeeCode.OldValue = null;
            this.txtEmployeeCode.Size = new System.Drawing.Size(100, 20);
            this.txtEmployeeCode.TabIndex = 11;
            this.txtEmployeeCode.TableName = "DMNX";
            this.txtEmployeeCode.TextDisplay = this.txtEmployeeCodeName;
            this.txtEmployeeCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtEmployeeCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtEmployeeCode.Value = ((object)(resources.GetObject("txtEmployeeCode.Value")));
            // 
            // txtEmployeeCodeName
            // 
            this.txtEmployeeCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmployeeCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtEmployeeCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmployeeCodeName.CheckTextSearched = false;
            this.txtEmployeeCodeName.Enabled = false;
            this.txtEmployeeCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEmployeeCodeName.ForeColor = System.Drawing.Color.Blue;
            this.txtEmployeeCodeName.Location = new System.Drawing.Point(229, 110);
            this.txtEmployeeCodeName.Name = "txtEmployeeCodeName";
            this.txtEmployeeCodeName.OldValue = null;
            this.txtEmployeeCodeName.Size = new System.Drawing.Size(670, 13);
            this.txtEmployeeCodeName.TabIndex = 12;
            this.txtEmployeeCodeName.Value = ((object)(resources.GetObject("txtEmployeeCodeName.Value")));
            // 
            // lblEmployeeCode
            // 
            this.lblEmployeeCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblEmployeeCode.ForeColor = System.Drawing.Color.Blue;
            this.lblEmployeeCode.Location = new System.Drawing.Point(151, 38);
            this.lblEmployeeCode.Name = "lblEmployeeCode";
            this.lblEmployeeCode.Size = new System.Drawing.Size(840, 28);
            this.lblEmployeeCode.TabIndex = 6;
            this.lblEmployeeCode.Text = "EmployeeCode";
            this.lblEmployeeCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmployeeCode.TextStringID = 1851;
            // 
            // txtOrder
            // 
            this.txtOrder.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrder.CheckTextSearched = false;
            this.txtOrder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtOrder.InputMask = ">000";
            this.txtOrder.Location = new System.Drawing.Point(123, 42);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.OldValue = null;
            this.txtOrder.Size = new System.Drawing.Size(22, 20);
            this.txtOrder.TabIndex = 5;
            this.txtOrder.Text = "N";
            this.txtOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOrder.Value = "N";
            // 
            // lblOrder
            // 
            this.lblOrder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOrder.Location = new System.Drawing.Point(12, 38);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(100, 28);
            this.lblOrder.TabIndex = 4;
            this.lblOrder.Text = "Order";
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOrder.TextStringID = 1835;
            // 
            // FormVTH01NViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColor2.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColor2.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColor2.DynamicFontColorCondition = "LEN(TK) > 3 OR LEN(TK_E) > 3";
            DynamicFontColor2.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColor2);
            this.Name = "FormVTH01NViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Generate Columns
        protected override void OnGenerateColumns() {
            // Clearing first means each call leaves exactly these two language entries instead of
            // adding them again.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Nx"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Nx_E"));

            // Each entry is {column name, header text, alignment, numeric format or null}. Headers
            // join text strings with " - ". Ps_No, Ps_Co and So_Du use the LocalAmount format,
            // while So_Du_Nt uses Quantity.
            LocalColNames = new object[][]{

				new object[] {"TK", 
                EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(644, true), "Left", null},

				new object[] {"Ten_Nx", 
									EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "Left", null},

				new object[] {"Ten_Nx_E", 
								  EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "Left", null},

				new object[] {"Ten_Dt", 
				EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(334, true), "Left", null},

				new object[] {"So_Du_Nt", EZInstance.GetTextString(335, true),
				"Right", EZInstance.TextNumericFormat.Quantity},

				new object[] {"So_Du", 
				EZInstance.GetTextString(337, false) + " - " + EZInstance.GetTextString(377, true), 
				"Right", EZInstance.TextNumericFormat.LocalAmount},

				new object[] {"Ps_No", 
				EZInstance.GetTextString(337, false) + " - " + EZInstance.GetTextString(423, true), 
				"Right", EZInstance.TextNumericFormat.LocalAmount},

				new object[] {"Ps_Co", 
				EZInstance.GetTextString(337, false) + " - " + EZInstance.GetTextString(424, true), 
				"Right", EZInstance.TextNumericFormat.LocalAmount},			
			};
            // The base call runs last, after LocalColNames and DynamicLanguageColumns have been
            // filled.
            base.OnGenerateColumns();
        }// OnGenerateColumns()
        #endregion

        #region Make Report
        protected override void OnMakeReport() {
            // Writing the chosen dates back to the shared working dates makes them the defaults
            // for the next form whose constructor reads them. An empty date box makes no report.
            if (!(txtFromDate.Value is DateTime) || !(txtToDate.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)txtFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtToDate.Value;

            // DateTimeString holds four lines split by "\n": report string 273, the start date as
            // dd/MM/yyyy, report string 1322 and the end date. OnSendParameters later hands it to
            // the report as "thoigian".
            this.DateTimeString = EZInstance.GetReportString(273) + "\n" +
                string.Format("{0:dd/MM/yyyy}", txtFromDate.Value) + "\n" +
                EZInstance.GetReportString(1322) + "\n" +
                string.Format("{0:dd/MM/yyyy}", txtToDate.Value);

            NorvaVel.ReportDataAccess objData = new NorvaVel.ReportDataAccess();
            // The arguments mix the text boxes' current values with the OnExpression fields, in
            // the positional order VTH01N_Get takes. All are typed object, so swapping two of them
            // still compiles; keep the order matched to that method.
            LocalTable = objData.VTH01N_Get(EZInstance.Subsidiaries,
                                            Ma_Ct_List,
                                            txtFromDate.Value,
                                            txtToDate.Value,
                                            So_Ct1, So_Ct2,
                                            TTien_Nt1, TTien_Nt2,
                                            Ma_Nh_Dt,
                                            txtCurrCode.Value,
                                            Ma_Nh_Vt,
                                            txtObjectCode.Value,
                                            txtEmployeeCode.Value,
                                            Ma_Bp,
                                            Ma_Sp,
                                            Ma_Hd,
                                            Ma_Km,
                                            Ma_Nx,
                                            txtOrder.Value,
                                            EZInstance.DefLanguage);

            // LocalTable is replaced with the new result before base.OnMakeReport runs.
            base.OnMakeReport();
        }// OnMakeReport()
        #endregion

        #region Set report parameters
        protected override void OnSendParameters() {
            StimulReport["thoigian"] = this.DateTimeString;

            // Each optional block sets its variable only when its code is non-empty. The text is
            // the label, ": ", the merged local and foreign names, a line break and the code in
            // brackets; for code ABC the last line reads (ABC).
            if (!string.IsNullOrEmpty(txtObjectCode.Value.ToString()))
                StimulReport["tendsnx"] = EZInstance.GetReportString(365) + ": "
                    + EZInstance.MergeReportString(txtObjectCodeName.Value,
                    txtObjectCode.GetFieldData("Ten_Dt_E")) + "\n"
                    + "(" + txtObjectCode.Value + ")";

            // Ten_Nh_Vt starts as DBNull.Value, whose ToString() is empty. So tennhvt is set only
            // after the dialog has given it a non-empty value, and it shows Ma_Nh_Vt in brackets.
            if (!string.IsNullOrEmpty(Ten_Nh_Vt.ToString()))
                StimulReport["tennhvt"] = EZInstance.GetReportString(426) + ": " 
                                            + EZInstance.MergeReportString(Ten_Nh_Vt,
                                                                           Ten_Nh_Vt_E) + "\n" 
                                            + "(" + Ma_Nh_Vt + ")";

            if (!string.IsNullOrEmpty(txtCurrCode.Value.ToString()))
                StimulReport["tennhdt"] = EZInstance.GetReportString(325) + ": "
                                            + EZInstance.MergeReportString(txtCurrCodeName.Value,
                                                                            txtCurrCode.GetFieldData("Ten_Nh_Dt_E")) + "\n"
                                            + "(" + txtCurrCode.Value + ")";

            if (!string.IsNullOrEmpty(txtEmployeeCode.Value.ToString()))
                StimulReport["tennx"] = EZInstance.GetReportString(340) + ": "
                                        + EZInstance.MergeReportString(txtEmployeeCodeName.Value,
                                                                       txtEmployeeCode.GetFieldData("Ten_Nx_E")) + "\n"
                                        + "(" + txtEmployeeCode.Value + ")";

        }// OnSendParameters()    
        #endregion

        #region Show detail
        protected override void OnShowDetail() {
            // Reads the DataRow behind the grid line that is currently selected.
            DataRow objRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;

            object objTK = objRow["TK"];
            // objTK_E comes from the Ten_Nx column and is trimmed before it goes to the detail
            // form next to objTK.
            object objTK_E = objRow["Ten_Nx"];

            // A TK that is DBNull or empty gives an empty string here, so such a row opens no
            // detail form.
            if (string.IsNullOrEmpty(objTK.ToString())) return;

            // Hands over this report's date range, text-box filters and dialog fields, plus the
            // row's TK, its name and CurrencyIndex, in the positional order the FormVCT01NViewer
            // constructor takes.
            FormVCT01NViewer objForm = new FormVCT01NViewer(txtFromDate.Value,
                                                            txtToDate.Value,
                                                            So_Ct1,
                                                            So_Ct2,
                                                            TTien_Nt1,
                                                            TTien_Nt2,
                                                            Ma_Nh_Dt,
                                                            Ten_Nh_Dt,
                                                            txtCurrCode.Value,
                                                            txtCurrCodeName.Value,
                                                            Ma_Nh_Vt,
                                                            Ten_Nh_Vt,
                                                            Ten_Nh_Vt_E,
                                                            txtObjectCode.Value,
                                                            txtObjectCodeName.Value,
                                                            objTK,
                                                            objTK_E.ToString().Trim(),
                                                            Ma_Bp,
                                                            Ten_Bp,
                                                            Ma_Hd,
                                                            Ten_Hd,
                                                            Ma_Km,
                                                            Ten_Km,
                                                            Ma_Sp,
                                                            Ten_Sp,
                                                            Ma_Nx,
                                                            Ten_Nx,
                                                            txtOrder.Value,
                                                            CurrencyIndex);

            objForm.TitleText = EZInstance.GetTextString(1424);
            objForm.ReportTitle = EZInstance.GetReportString(1424);
            objForm.ReportFile = "EXP_DM_01.MRT";
            // Show is not modal, so this viewer stays usable and several detail forms can be open
            // at once.
            objForm.Show();
        }
        #endregion

        #region On Expression
        protected override void OnExpression() {
            base.OnExpression();
            FormVTH01NExpress objExpr = new FormVTH01NExpress();
            // Copies every filter field into the dialog so it opens with the current choices.
            objExpr.Ma_Ct_List = this.Ma_Ct_List;
            objExpr.So_Ct1 = this.So_Ct1;
            objExpr.So_Ct2 = this.So_Ct2;
            objExpr.TTien_Nt1 = this.TTien_Nt1;
            objExpr.TTien_Nt2 = this.TTien_Nt2;
            objExpr.Ma_Bp = this.Ma_Bp;
            objExpr.Ten_Bp = this.Ten_Bp;
            objExpr.Ma_Hd = this.Ma_Hd;
            objExpr.Ten_Hd = this.Ten_Hd;
            objExpr.Ma_Nh_Dt = this.Ma_Nh_Dt;
            objExpr.Ten_Nh_Dt = this.Ten_Nh_Dt;
            objExpr.Ma_Sp = this.Ma_Sp;
            objExpr.Ten_Sp = this.Ten_Sp;
            objExpr.Ma_Km = this.Ma_Km;
            objExpr.Ten_Km = this.Ten_Km;
            objExpr.Ma_Nx = this.Ma_Nx;
            objExpr.Ten_Nx = this.Ten_Nx;
            objExpr.Ma_Nh_Vt = this.Ma_Nh_Vt;
            objExpr.Ten_Nh_Vt = this.Ten_Nh_Vt;
            objExpr.Ten_Nh_Vt_E = this.Ten_Nh_Vt_E;

            // ShowDialog blocks until the dialog closes, and its result is not checked.
            objExpr.ShowDialog();

            // The copy back runs however the dialog was closed. The new values take effect at the
            // next OnMakeReport and OnShowDetail.
            this.Ma_Ct_List = objExpr.Ma_Ct_List;
            this.So_Ct1 = objExpr.So_Ct1;
            this.So_Ct2 = objExpr.So_Ct2;
            this.TTien_Nt1 = objExpr.TTien_Nt1;
            this.TTien_Nt2 = objExpr.TTien_Nt2;
            this.Ma_Bp = objExpr.Ma_Bp;
            this.Ten_Bp = objExpr.Ten_Bp;
            this.Ma_Hd = objExpr.Ma_Hd;
            this.Ten_Hd = objExpr.Ten_Hd;
            this.Ma_Nh_Dt = objExpr.Ma_Nh_Dt;
            this.Ten_Nh_Dt = objExpr.Ten_Nh_Dt;
            this.Ma_Sp = objExpr.Ma_Sp;
            this.Ten_Sp = objExpr.Ten_Sp;
            this.Ma_Km = objExpr.Ma_Km;
            this.Ten_Km = objExpr.Ten_Km;
            this.Ma_Nx = objExpr.Ma_Nx;
            this.Ten_Nx = objExpr.Ten_Nx;
            this.Ma_Nh_Vt = objExpr.Ma_Nh_Vt;
            this.Ten_Nh_Vt = objExpr.Ten_Nh_Vt;
            this.Ten_Nh_Vt_E = objExpr.Ten_Nh_Vt_E;
        }// OnExpression()
        #endregion
    }// class
}// namespace
