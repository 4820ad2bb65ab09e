/*
 * A report viewer form that takes a date range, one account code, a one-letter option and up to
 * three counterpart accounts, loads a table for them and passes the same filters on as report
 * parameters. The parameterless constructor starts from the shared working period in EZInstance.
 * The other constructor fills every filter and builds the report at once. OnMakeReport saves the
 * dates back to EZInstance, calls KCT14_Get, keeps the three counterpart values it returns in
 * fields and puts them in grid headers. OnSendParameters reads those fields, so it reflects the
 * last report that was made.
 */
namespace RALNOBEX.ReportForms {
    public class  FormKCT14Viewer : RALNOBEX.Controls.FormReportViewer {
        private System.ComponentModel.IContainer components = null;  // Used for disposal
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextOption txtNoCo1;
        private RALNOBEX.Controls.TextControl txtTK_Name1;
        private RALNOBEX.Controls.TextControl txtTK_Name;
        private RALNOBEX.Controls.TextSearch txtTK_TKe1;
        private RALNOBEX.Controls.TextSearch txtTK_TK;
        private RALNOBEX.Controls.LabelControl label22;
        private RALNOBEX.Controls.LabelControl label23;
        private RALNOBEX.Controls.LabelControl label18;
        private RALNOBEX.Controls.TextDate txtDate2;
        private RALNOBEX.Controls.LabelControl label17;
        private RALNOBEX.Controls.TextDate txtDate1;
        private RALNOBEX.Controls.LabelControl label11;
        private RALNOBEX.Controls.TextControl txtTK_Name2;
        private RALNOBEX.Controls.TextSearch txtTK_TKe2;
        private RALNOBEX.Controls.LabelControl label4;
        private RALNOBEX.Controls.TextControl txtTK_Name3;
        private RALNOBEX.Controls.TextSearch txtTK_TKe3;
        private RALNOBEX.Controls.LabelControl label5;
        
        /// <summary>
        /// These hold the counterpart values that the last KCT14_Get call returned through its ref
        /// arguments. They stay DBNull until a report is made, and OnSendParameters sends them as
        /// TK_Du1 to TK_Du3.
        /// </summary>
        private System.Object moTK_Du1 = System.DBNull.Value;
        private System.Object moTK_Du2 = System.DBNull.Value;
        private System.Object moTK_Du3 = System.DBNull.Value;
        #region "<< 1. Contructors >>"
        public FormKCT14Viewer() {
            InitializeComponent();
            txtDate1.Value = EZInstance.StartWorkingDate;
            txtDate2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Filter values must be assigned before the name lookups and before OnMakeReport, because
        /// both read the controls' current values.
        /// </summary>
        public FormKCT14Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_No_Co, object ps_Tk_Du1, 
            object ps_Tk_Du2, object ps_Tk_Du3, int pi_Loai_Tte) {
            InitializeComponent();

            CurrencyIndex = pi_Loai_Tte;
            txtDate1.Value = pd_Ngay_Ct1;
            txtDate2.Value = pd_Ngay_Ct2;
            txtTK_TK.Value = ps_Tk;
            txtNoCo1.Value = ps_No_Co;
            txtTK_TKe1.Value = ps_Tk_Du1;
            txtTK_TKe2.Value = ps_Tk_Du2;
            txtTK_TKe3.Value = ps_Tk_Du3;
            
            // Each name box is filled from the "Ten" field of the record that its search control
            // found for the code just assigned.
            txtTK_Name.Value = txtTK_TK.GetFieldData("Ten");
            txtTK_Name1.Value = txtTK_TKe1.GetFieldData("Ten");
            txtTK_Name2.Value = txtTK_TKe2.GetFieldData("Ten");
            txtTK_Name3.Value = txtTK_TKe3.GetFieldData("Ten");

            OnMakeReport();
        }
        #endregion
        /// <summary>
        /// Each row holds a field name, a header text, a type marker and a numeric format or null,
        /// and the rows must be in LocalColNames before the base call. Counting from 0, Ma_Tk is 0,
        /// the two "_TK" rows are 2 and 3, Ma_Tk_Du is 5 and So_No_CT, So_Co_CT and So_CT_Du3 are 6
        /// to 8. OnMakeReport relabels those last three by index, so inserting a row above them
        /// shifts its labels.
        /// </summary>
        protected override void OnGenerateColumns() {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "_TK"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "_TKn"));

            object[][] saColumn ={
                                     new object[] {"Ma_Tk", EZInstance.GetTextString(496, true), "string", null}, //496: Mã TK
                                     new object[] {"Ten", EZInstance.GetTextString(495) + " " + EZInstance.GetTextString(284, true), "string", null},//284: Tên TK
                                     new object[] {"_TK", EZInstance.GetTextString(495) + " " + EZInstance.GetTextString(270, true), "sys", null},//270: Ma ngoai te
                                     new object[] {"_TK", EZInstance.GetTextString(345) + " " + EZInstance.GetTextString(622, true), "sys", null},
                                     new object[] {"_TKn", EZInstance.GetTextString(345) + " " + EZInstance.GetTextString(623, true), "sys", null},

                                     new object[] {"Ma_Tk_Du", EZInstance.GetTextString(536) + " " + EZInstance.GetTextString(447, true), "D", EZInstance.TextNumericFormat.LocalAmount},// Tk DU
                                     new object[] {"So_No_CT", EZInstance.GetTextString(536) + " " + EZInstance.GetTextString(416) + "1", "D", EZInstance.TextNumericFormat.LocalAmount},
                                     new object[] {"So_Co_CT", EZInstance.GetTextString(536) + " " + EZInstance.GetTextString(416) + "2", "D", EZInstance.TextNumericFormat.LocalAmount},
                                     new object[] {"So_CT_Du3", EZInstance.GetTextString(536) + " " + EZInstance.GetTextString(416) + "3", "D", EZInstance.TextNumericFormat.LocalAmount},
                                     new object[] {"Du_No_CT", EZInstance.GetTextString(424) + " " + EZInstance.GetTextString(416, true), "sys", null},// Du no
                                     new object[] {"Du_Co_CT", EZInstance.GetTextString(424) + " " + EZInstance.GetTextString(536, true), "D", EZInstance.TextNumericFormat.LocalAmount} // Du Co
                                 };
            LocalColNames = saColumn;
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Both date controls must hold DateTime values, because they are cast directly when stored
        /// into EZInstance.
        /// </summary>
        protected override void OnMakeReport() {

            //Cap nhat ngay trong ca lam viec
            //Cap nhat dieu kien xu ly bao cao
            EZInstance.StartWorkingDate = (System.DateTime)txtDate1.Value;
            EZInstance.EndWorkingDate = (System.DateTime)txtDate2.Value;

            // Both dates are written as dd/MM/yyyy and separated by the localized texts 273 and
            // 1322.
            DateTimeString = EZInstance.GetReportString(273) + " : " +
                             string.Format("{0:dd/MM/yyyy}", txtDate1.Value) + " : " + EZInstance.GetReportString(1322) + " : " +
                             string.Format("{0:dd/MM/yyyy}", txtDate2.Value);

            // These are locals because ref arguments need variables. After the call they may hold
            // values that KCT14_Get replaced, not the typed codes.
            System.Object loTK_Du1 = this.txtTK_TKe1.Value;
            System.Object loTK_Du2 = this.txtTK_TKe2.Value;
            System.Object loTK_Du3 = this.txtTK_TKe3.Value;

            NorvaVel.ReportDataAccess lo = new NorvaVel.ReportDataAccess();
            LocalTable = lo.KCT14_Get(EZInstance.Subsidiaries, txtDate1.Value, txtDate2.Value, txtTK_TK.Value,
                                                                        txtNoCo1.Value, ref loTK_Du1, ref loTK_Du2, ref loTK_Du3, EZInstance.DefLanguage);

            moTK_Du1 = loTK_Du1;
            moTK_Du2 = loTK_Du2;
            moTK_Du3 = loTK_Du3;

            // The header is text 536, then text 416, then the returned account value. With a value
            // of 131, column 6 ends in " 131".
            DataGridBrowser.Columns[6].HeaderText = EZInstance.GetTextString(536, false) + " " + EZInstance.GetTextString(416, false) + " " + moTK_Du1;
            DataGridBrowser.Columns[7].HeaderText = EZInstance.GetTextString(536, false) + " " + EZInstance.GetTextString(416, false) + " " + moTK_Du2;
            DataGridBrowser.Columns[8].HeaderText = EZInstance.GetTextString(536, false) + " " + EZInstance.GetTextString(416, false) + " " + moTK_Du3;

            base.OnMakeReport();
        }

        /// <summary>
        /// An empty account sends ItemFix as string.Empty and any other value is sent unchanged.
        /// </summary>
        protected override void OnSendParameters() {
            StimulReport["DateTimeString"] = DateTimeString;
            if (string.IsNullOrEmpty(txtTK_TK.Value.ToString())) {
                StimulReport["ItemFix"] = string.Empty;
            } else {
                StimulReport["ItemFix"] = txtTK_TK.Value;
            }
            StimulReport["MaNgoaiTe"] = txtNoCo1.Value;
            StimulReport["TK_Du1"] = moTK_Du1;
            StimulReport["TK_Du2"] = moTK_Du2;
            StimulReport["TK_Du3"] = moTK_Du3;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each search control looks up table DM_Tk and shows Ten_Tk in its linked name box. Only
        /// the three counterpart boxes set EmptyIsValid. txtNoCo1 starts as "D" with a
        /// one-character upper-case mask.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT14Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtNoCo1 = new RALNOBEX.Controls.TextOption();
            this.txtTK_Name1 = new RALNOBEX.Controls.TextControl();
            this.txtTK_Name = new RALNOBEX.Controls.TextControl();
            this.txtTK_TKe1 = new RALNOBEX.Controls.TextSearch();
            this.txtTK_TK = new RALNOBEX.Controls.TextSearch();
            this.label22 = new RALNOBEX.Controls.LabelControl();
            this.label23 = new RALNOBEX.Controls.LabelControl();
            this.label18 = new RALNOBEX.Controls.LabelControl();
            this.txtDate2 = new RALNOBEX.Controls.TextDate();
            this.label17 = new RALNOBEX.Controls.LabelControl();
            this.txtDate1 = new RALNOBEX.Controls.TextDate();
            this.label11 = new RALNOBEX.Controls.LabelControl();
            this.txtTK_Name2 = new RALNOBEX.Controls.TextControl();
            this.txtTK_TKe2 = new RALNOBEX.Controls.TextSearch();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.txtTK_Name3 = new RALNOBEX.Controls.TextControl();
            this.txtTK_TKe3 = new RALNOBEX.Controls.TextSearch();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(this.txtTK_Name3);
            ReportContainer.Panel1.Controls.Add(this.txtTK_TKe3);
            ReportContainer.Panel1.Controls.Add(this.label5);
            ReportContainer.Panel1.Controls.Add(this.txtTK_Name2);
            ReportContainer.Panel1.Controls.Add(this.txtTK_TKe2);
            ReportContainer.Panel1.Controls.Add(this.label4);
            ReportContainer.Panel1.Controls.Add(this.txtDate2);
            ReportContainer.Panel1.Controls.Add(this.label17);
            ReportContainer.Panel1.Controls.Add(this.txtDate1);
            ReportContainer.Panel1.Controls.Add(this.label11);
            ReportContainer.Panel1.Controls.Add(this.labelControl1);
            ReportContainer.Panel1.Controls.Add(this.txtNoCo1);
            ReportContainer.Panel1.Controls.Add(this.txtTK_Name1);
            ReportContainer.Panel1.Controls.Add(this.txtTK_Name);
            ReportContainer.Panel1.Controls.Add(this.txtTK_TKe1);
            ReportContainer.Panel1.Controls.Add(this.txtTK_TK);
            ReportContainer.Panel1.Controls.Add(this.label22);
            ReportContainer.Panel1.Controls.Add(this.label23);
            ReportContainer.Panel1.Controls.Add(this.label18);
            ReportContainer.SplitterDistance = 200;
            ReportContainer.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl1.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Location = new System.Drawing.Point(151, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(295, 28);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1440;
            // 
            // txtNoCo1
            // 
            this.txtNoCo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoCo1.CheckTextSearched = false;
            this.txtNoCo1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtNoCo1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNoCo1.InputMask = "a";
            this.txtNoCo1.Location = new System.Drawing.Point(123, 74);
            this.txtNoCo1.Name = "txtNoCo1";
            this.txtNoCo1.OldValue = null;
            this.txtNoCo1.Size = new System.Drawing.Size(22, 20);
            this.txtNoCo1.TabIndex = 4;
            this.txtNoCo1.Text = "D";
            this.txtNoCo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNoCo1.Value = "D";
            // 
            // txtTK_Name1
            // 
            this.txtTK_Name1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTK_Name1.BackColor = System.Drawing.SystemColors.Control;
            this.txtTK_Name1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTK_Name1.CheckTextSearched = false;
            this.txtTK_Name1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTK_Name1.Enabled = false;
            this.txtTK_Name1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTK_Name1.ForeColor = System.Drawing.Color.Blue;
            this.txtTK_Name1.Location = new System.Drawing.Point(221, 110);
            this.txtTK_Name1.Name = "txtTK_Name1";
            this.txtTK_Name1.OldValue = null;
            this.txtTK_Name1.Size = new System.Drawing.Size(424, 13);
            this.txtTK_Name1.TabIndex = 7;
            this.txtTK_Name1.Value = resources.GetObject("txtTK_Name1.Value");
            // 
            // txtTK_Name
            // 
            this.txtTK_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTK_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtTK_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTK_Name.CheckTextSearched = false;
            this.txtTK_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTK_Name.Enabled = false;
            this.txtTK_Name.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTK_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtTK_Name.Location = new System.Drawing.Point(221, 46);
            this.txtTK_Name.Name = "txtTK_Name";
            this.txtTK_Name.OldValue = null;
            this.txtTK_Name.Size = new System.Drawing.Size(424, 13);
            this.txtTK_Name.TabIndex = 3;
            this.txtTK_Name.Value = resources.GetObject("txtTK_Name.Value");
            // 
            // txtTK_TKe1
            // 
            this.txtTK_TKe1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTK_TKe1.CheckTextSearched = false;
            this.txtTK_TKe1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTK_TKe1.EmptyIsValid = true;
            this.txtTK_TKe1.FieldDisplay = "Ten_Tk";
            this.txtTK_TKe1.FieldName = "";
            this.txtTK_TKe1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTK_TKe1.FoundIsValid = true;
            this.txtTK_TKe1.Location = new System.Drawing.Point(123, 106);
            this.txtTK_TKe1.MaxLength = 32;
            this.txtTK_TKe1.Name = "txtTK_TKe1";
            this.txtTK_TKe1.OldValue = null;
            this.txtTK_TKe1.Size = new System.Drawing.Size(90, 20);
            this.txtTK_TKe1.TabIndex = 6;
            this.txtTK_TKe1.TableName = "DM_Tk";
            this.txtTK_TKe1.TextDisplay = this.txtTK_Name1;
            this.txtTK_TKe1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTK_TKe1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTK_TKe1.Value = resources.GetObject("txtTK_TKe1.Value");
            // 
            // txtTK_TK
            // 
            this.txtTK_TK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTK_TK.CheckTextSearched = false;
            this.txtTK_TK.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTK_TK.FieldDisplay = "Ten_Tk";
            this.txtTK_TK.FieldName = "";
            this.txtTK_TK.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTK_TK.FoundIsValid = true;
            this.txtTK_TK.Location = new System.Drawing.Point(123, 42);
            this.txtTK_TK.MaxLength = 32;
            this.txtTK_TK.Name = "txtTK_TK";
            this.txtTK_TK.OldValue = null;
            this.txtTK_TK.Size = new System.Drawing.Size(90, 20);
            this.txtTK_TK.TabIndex = 2;
            this.txtTK_TK.TableName = "DM_Tk";
            this.txtTK_TK.TextDisplay = this.txtTK_Name;
            this.txtTK_TK.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTK_TK.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTK_TK.Value = resources.GetObject("txtTK_TK.Value");
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label22.Location = new System.Drawing.Point(12, 102);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 28);
            this.label22.TabIndex = 89;
            this.label22.Text = "label22";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.TextStringID = 957;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label23.Location = new System.Drawing.Point(12, 70);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 28);
            this.label23.TabIndex = 88;
            this.label23.Text = "label23";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.TextStringID = 464;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label18.Location = new System.Drawing.Point(12, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 28);
            this.label18.TabIndex = 87;
            this.label18.Text = "label18";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.TextStringID = 416;
            // 
            // txtDate2
            // 
            this.txtDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtDate2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDate2.Location = new System.Drawing.Point(351, 10);
            this.txtDate2.Mask = "00/00/0000";
            this.txtDate2.Name = "txtDate2";
            this.txtDate2.OldValue = null;
            this.txtDate2.Size = new System.Drawing.Size(90, 20);
            this.txtDate2.TabIndex = 1;
            this.txtDate2.Value = resources.GetObject("txtDate2.Value");
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label17.Location = new System.Drawing.Point(291, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 28);
            this.label17.TabIndex = 97;
            this.label17.Text = "label17";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.TextStringID = 272;
            // 
            // txtDate1
            // 
            this.txtDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtDate1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDate1.Location = new System.Drawing.Point(123, 10);
            this.txtDate1.Mask = "00/00/0000";
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.OldValue = null;
            this.txtDate1.Size = new System.Drawing.Size(90, 20);
            this.txtDate1.TabIndex = 0;
            this.txtDate1.Value = resources.GetObject("txtDate1.Value");
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label11.Location = new System.Drawing.Point(12, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 28);
            this.label11.TabIndex = 98;
            this.label11.Text = "label11";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.TextStringID = 273;
            // 
            // txtTK_Name2
            // 
            this.txtTK_Name2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTK_Name2.BackColor = System.Drawing.SystemColors.Control;
            this.txtTK_Name2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTK_Name2.CheckTextSearched = false;
            this.txtTK_Name2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTK_Name2.Enabled = false;
            this.txtTK_Name2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTK_Name2.ForeColor = System.Drawing.Color.Blue;
            this.txtTK_Name2.Location = new System.Drawing.Point(221, 142);
            this.txtTK_Name2.Name = "txtTK_Name2";
            this.txtTK_Name2.OldValue = null;
            this.txtTK_Name2.Size = new System.Drawing.Size(424, 13);
            this.txtTK_Name2.TabIndex = 9;
            this.txtTK_Name2.Value = resources.GetObject("txtTK_Name2.Value");
            // 
            // txtTK_TKe2
            // 
            this.txtTK_TKe2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTK_TKe2.CheckTextSearched = false;
            this.txtTK_TKe2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTK_TKe2.EmptyIsValid = true;
            this.txtTK_TKe2.FieldDisplay = "Ten_Tk";
            this.txtTK_TKe2.FieldName = "";
            this.txtTK_TKe2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTK_TKe2.FoundIsValid = true;
            this.txtTK_TKe2.Location = new System.Drawing.Point(123, 138);
            this.txtTK_TKe2.MaxLength = 32;
            this.txtTK_TKe2.Name = "txtTK_TKe2";
            this.txtTK_TKe2.OldValue = null;
            this.txtTK_TKe2.Size = new System.Drawing.Size(90, 20);
            this.txtTK_TKe2.TabIndex = 8;
            this.txtTK_TKe2.TableName = "DM_Tk";
            this.txtTK_TKe2.TextDisplay = this.txtTK_Name2;
            this.txtTK_TKe2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTK_TKe2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTK_TKe2.Value = resources.GetObject("txtTK_TKe2.Value");
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label4.Location = new System.Drawing.Point(12, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 28);
            this.label4.TabIndex = 100;
            this.label4.Text = "label4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.TextStringID = 957;
            // 
            // txtTK_Name3
            // 
            this.txtTK_Name3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTK_Name3.BackColor = System.Drawing.SystemColors.Control;
            this.txtTK_Name3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTK_Name3.CheckTextSearched = false;
            this.txtTK_Name3.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTK_Name3.Enabled = false;
            this.txtTK_Name3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTK_Name3.ForeColor = System.Drawing.Color.Blue;
            this.txtTK_Name3.Location = new System.Drawing.Point(221, 174);
            this.txtTK_Name3.Name = "txtTK_Name3";
            this.txtTK_Name3.OldValue = null;
            this.txtTK_Name3.Size = new System.Drawing.Size(424, 13);
            this.txtTK_Name3.TabIndex = 11;
            this.txtTK_Name3.Value = resources.GetObject("txtTK_Name3.Value");
            // 
            // txtTK_TKe3
            // 
            this.txtTK_TKe3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTK_TKe3.CheckTextSearched = false;
            this.txtTK_TKe3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTK_TKe3.EmptyIsValid = true;
            this.txtTK_TKe3.FieldDisplay = "Ten_Tk";
            this.txtTK_TKe3.FieldName = "";
            this.txtTK_TKe3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTK_TKe3.FoundIsValid = true;
            this.txtTK_TKe3.Location = new System.Drawing.Point(123, 170);
            this.txtTK_TKe3.MaxLength = 32;
            this.txtTK_TKe3.Name = "txtTK_TKe3";
            this.txtTK_TKe3.OldValue = null;
            this.txtTK_TKe3.Size = new System.Drawing.Size(90, 20);
            this.txtTK_TKe3.TabIndex = 10;
            this.txtTK_TKe3.TableName = "DM_Tk";
            this.txtTK_TKe3.TextDisplay = this.txtTK_Name3;
            this.txtTK_TKe3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTK_TKe3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTK_TKe3.Value = resources.GetObject("txtTK_TKe3.Value");
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 28);
            this.label5.TabIndex = 103;
            this.label5.Text = "label5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 957;
            // 
            // formKCT14Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "1=1";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "formKCT14Viewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }//InitializeComponent()
    }    
}
