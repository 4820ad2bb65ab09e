/*
 * Report form whose columns are split into ranges bounded by four day counts, filtered by a
 * cut-off date and three optional lookup fields. The four counts live in so_ngay1 to so_ngay4. The
 * constructor loads them from the NorvaVel buffer, OnExpression lets the user edit them in
 * FormVCD12Express, and OnMakeReport writes them back. OnMakeReport fetches LocalTable through
 * ReportDataAccess.VCD12_Get and rebuilds the headings from the current counts. OnSendParameters
 * then passes the date line, the counts and each filled filter to StimulReport.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

#endregion

namespace RALNOBEX.ReportForms
{
    public class FormVCD12Viewer : FormReportViewer
    {
        #region Variables
        /// <summary>
        /// Day-count thresholds shared by the headings, the VCD12_Get query, the report parameters
        /// and the edit dialog. The defaults 90, 180, 360 and 540 are ascending, which the range
        /// headings assume.
        /// </summary>
        private int so_ngay1;
        private int so_ngay2;
        private int so_ngay3;
        private int so_ngay4;
        private IContainer components;
        private TextControl DETKView;
        private TextSearch DETKhach;
        private LabelControl LELEndDate;
        private TextDate DElToDate;
        private LabelControl LEEntryDate1;
        private TextControl CodeKhachView;
        private TextSearch CodeKhach;
        private LabelControl LECodeKhach;
        private TextControl DEMaKhachView;
        private TextSearch DEMaKhach;
        private LabelControl LEMaKhach;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public FormVCD12Viewer()
        {
            InitializeComponent();

            // The cut-off date starts at the shared EndWorkingDate, and OnMakeReport writes the
            // chosen date back to it.
            DElToDate.Value = EZInstance.EndWorkingDate;
            // Get the default value
            try
            {
                // Each buffer value is read as text and parsed as a short. A missing key or text
                // that does not parse ends up in the catch below.
                so_ngay1 = short.Parse(NorvaVel.NorvaVel.GetBuffer("So_Ngay_AC010_1").ToString());
                so_ngay2 = short.Parse(NorvaVel.NorvaVel.GetBuffer("So_Ngay_AC010_2").ToString());
                so_ngay3 = short.Parse(NorvaVel.NorvaVel.GetBuffer("So_Ngay_AC010_3").ToString());
                so_ngay4 = short.Parse(NorvaVel.NorvaVel.GetBuffer("So_Ngay_AC010_4").ToString());
            }
            catch
            {
                // The catch resets all four counts, so one bad value also discards any that parsed
                // before it.
                so_ngay1 = 90;
                so_ngay2 = 180;
                so_ngay3 = 360;
                so_ngay4 = 540;
            }
            // Headings must be built after the counts are known, because several of them embed the
            // counts.
            OnGenerateColumns();
        }
        #endregion

        #region Override OnGenerateColumns event
        /// <summary>
        /// Generate Columns name
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Set the dynamic language
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ColVieTen"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ColEngTen"));
            // Each row holds a column name, heading text, a format string and an optional numeric
            // format. Only the PS rows get TextNumericFormat.Quantity. Each range has three
            // columns using text 359, 360 and 1843. With the defaults, the range labels read
            // 91-180, 181-360 and 361-540, and the last group is labelled with 540.
            LocalColNames = new[]
            {
                    new object[] {"MaDonVi", EZInstance.GetTextString(340, false) + "." + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"ColVieTen", EZInstance.GetTextString(340, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"ColEngTen", EZInstance.GetTextString(340, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"MaKhach", EZInstance.GetTextString(340, false) + "." + EZInstance.GetTextString(334, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"Cuoi_NT", EZInstance.GetTextString(1944, false) + "." + EZInstance.GetTextString(359, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"Cuoi", EZInstance.GetTextString(1944, false) + "." + EZInstance.GetTextString(360, true), StringDecryptor.Get(-1796284090), null},
                    new object[] {"PS_CT", EZInstance.GetTextString(1944, false) + "." + EZInstance.GetTextString(1843, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity},
                    new object[] {"Qua_Hsc_Nt", StringDecryptor.Get(-1796356203) + so_ngay1 + "." + EZInstance.GetTextString(359, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"Qua_Hsc", StringDecryptor.Get(-1796356203) + so_ngay1 + "." + EZInstance.GetTextString(360, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"Qua_PS", StringDecryptor.Get(-1796356203) + so_ngay1 + "." + EZInstance.GetTextString(1843, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity},
                    new object[] {"Qua1_Hsc_Nt", (so_ngay1 + 1) + "-" + so_ngay2 + "." + EZInstance.GetTextString(359, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"Qua1_Hsc", (so_ngay1 + 1) + "-" + so_ngay2 + "." + EZInstance.GetTextString(360, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"Qua1_PS", (so_ngay1 + 1) + "-" + so_ngay2 + "." + EZInstance.GetTextString(1843, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity},
                    new object[] {"Qua2_Hsc_Nt", (so_ngay2 + 1) + "-" + so_ngay3 + "." + EZInstance.GetTextString(359, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"Qua2_Hsc", (so_ngay2 + 1) + "-" + so_ngay3 + "." + EZInstance.GetTextString(360, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"Qua2_PS", (so_ngay2 + 1) + "-" + so_ngay3 + "." + EZInstance.GetTextString(1843, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity},
                    new object[] {"Qua3_Hsc_Nt", (so_ngay3 + 1) + "-" + so_ngay4 + "." + EZInstance.GetTextString(359, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"Qua3_Hsc", (so_ngay3 + 1) + "-" + so_ngay4 + "." + EZInstance.GetTextString(360, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"Qua3_PS", (so_ngay3 + 1) + "-" + so_ngay4 + "." + EZInstance.GetTextString(1843, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity},
                    new object[] {"QuaTren1_Hsc_Nt", EZInstance.GetTextString(1980, false) + StringDecryptor.Get(-1796285374) + so_ngay4 + "." + EZInstance.GetTextString(359, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"QuaTren1_Hsc", EZInstance.GetTextString(1980, false) + StringDecryptor.Get(-1796285374) + so_ngay4 + "." + EZInstance.GetTextString(360, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"QuaTren1_PS", EZInstance.GetTextString(1980, false) + StringDecryptor.Get(-1796285374) + so_ngay4 + "." + EZInstance.GetTextString(1843, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity}
            };

            // The base call runs after LocalColNames is filled, so it sees the new rows.
            base.OnGenerateColumns();
        }
        #endregion

        #region Override OnMakeReport event
        /// <summary>
        /// Make data for report
        /// </summary>
        protected override void OnMakeReport()
        {
            // Send the sub value to the system variable.
            NorvaVel.NorvaVel.SetBuffer("So_Ngay_AC010_1", so_ngay1.ToString());
            // Together with the write just above, these store the counts under the keys the
            // constructor reads. The next opening of this form therefore starts from the last
            // values used.
            NorvaVel.NorvaVel.SetBuffer("So_Ngay_AC010_2", so_ngay2.ToString());
            NorvaVel.NorvaVel.SetBuffer("So_Ngay_AC010_3", so_ngay3.ToString());
            NorvaVel.NorvaVel.SetBuffer("So_Ngay_AC010_4", so_ngay4.ToString());
            // Get the value.
            EZInstance.EndWorkingDate = (DateTime)DElToDate.Value;
            // The date is shown as day/month/year after report text 272.
            DateTimeString = EZInstance.GetReportString(272) + " : " + string.Format("{0:dd/MM/yyyy}", DElToDate.Value);
            // Create the data source.
            var report = new ReportDataAccess();
            // The three lookup values are passed in the order DEMaKhach, CodeKhach, DETKhach,
            // followed by the four counts, the fixed argument 1 and the default language.
            LocalTable = report.VCD12_Get(EZInstance.Subsidiaries, DElToDate.Value, DEMaKhach.Value, CodeKhach.Value,
                DETKhach.Value, so_ngay1, so_ngay2, so_ngay3, so_ngay4, 1, EZInstance.DefLanguage);
            // Headings are rebuilt here because OnExpression may have changed the counts since the
            // constructor built them.
            OnGenerateColumns();
            // Call the common event
            base.OnMakeReport();
        }
        #endregion

        #region Override SendParameters event
        /// <summary>
        /// Send the extra parameter to form.
        /// </summary>
        protected override void OnSendParameters()
        {
            // Add an export value.
            StimulReport["Param_Date"] = DateTimeString;
            // The four counts go to the report as LTam_1 to LTam_4, in the same order as the query
            // arguments.
            StimulReport["LTam_1"] = so_ngay1;
            StimulReport["LTam_2"] = so_ngay2;
            StimulReport["LTam_3"] = so_ngay3;
            StimulReport["LTam_4"] = so_ngay4;
            // Add the selected values in sub and parent folder.
            if (!string.IsNullOrEmpty(DEMaKhach.Value.ToString()))
                StimulReport["DETK"] = EZInstance.GetReportString(365) + " : " +
                    EZInstance.MergeReportString(DEMaKhachView.Value, DEMaKhach.GetFieldData(StringDecryptor.Get(-1796244658)))
                    + " - " + DEMaKhach.Value + StringDecryptor.Get(-1796286286);
            // Each filter parameter is set only when its lookup holds text. It joins the report
            // label, the merged display text, the code and a closing string. DEMaKhach fills the
            // DETK parameter, while DETKhach fills MaKhach.
            if (!string.IsNullOrEmpty(CodeKhach.Value.ToString()))
                StimulReport["CodeKhach"] = EZInstance.GetReportString(426) + " : " +
                    EZInstance.MergeReportString(CodeKhachView.Value, CodeKhach.GetFieldData(StringDecryptor.Get(-1796273847)))
                    + " - " + CodeKhach.Value + StringDecryptor.Get(-1796286286);
            if (!string.IsNullOrEmpty(DETKhach.Value.ToString()))
                StimulReport["MaKhach"] = EZInstance.GetReportString(340) + " : " +
                    EZInstance.MergeReportString(DETKView.Value, DETKhach.GetFieldData("ColEngTen"))
                    + " - " + DETKhach.Value + StringDecryptor.Get(-1796286286);
        }
        #endregion

        #region Override OnExpression event
        protected override void OnExpression()
        {
            // The base handler runs before the dialog opens.
            base.OnExpression();
            // The dialog is seeded with the current counts.
            var f = new FormVCD12Express {So_Ngay1 = so_ngay1, So_Ngay2 = so_ngay2, So_Ngay3 = so_ngay3, So_Ngay4 = so_ngay4};
            f.ShowDialog();
            // The dialog values are copied back whatever ShowDialog returns. They reach the
            // headings, query and buffer at the next OnMakeReport.
            so_ngay1 = f.So_Ngay1;
            so_ngay2 = f.So_Ngay2;
            so_ngay3 = f.So_Ngay3;
            so_ngay4 = f.So_Ngay4;
        }
        #endregion

        #region Override Dispose event
        /// <summary>
        /// Override Dispose Method
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the components container. The null check covers a
            // form whose container was never created.
            if (disposing)
                components?.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds the filter panel. Each TextSearch has a disabled, borderless, blue TextControl as
        /// its TextDisplay, set beside it to show the looked-up text. Tab order runs DEMaKhach,
        /// CodeKhach, DETKhach, then the date. A DynamicFontColorClass with a LEVEL-based condition
        /// is added with bold Tahoma on white.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormVCD12Viewer));
            var dynamicFontColor = new PublicClass.DynamicFontColorClass();
            this.DETKView = new RALNOBEX.Controls.TextControl();
            this.DETKhach = new RALNOBEX.Controls.TextSearch();
            this.LELEndDate = new RALNOBEX.Controls.LabelControl();
            this.DElToDate = new RALNOBEX.Controls.TextDate();
            this.LEEntryDate1 = new RALNOBEX.Controls.LabelControl();
            this.CodeKhachView = new RALNOBEX.Controls.TextControl();
            this.CodeKhach = new RALNOBEX.Controls.TextSearch();
            this.LECodeKhach = new RALNOBEX.Controls.LabelControl();
            this.DEMaKhachView = new RALNOBEX.Controls.TextControl();
            this.DEMaKhach = new RALNOBEX.Controls.TextSearch();
            this.LEMaKhach = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.DEMaKhachView);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.DEMaKhach);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.LEMaKhach);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.CodeKhachView);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.CodeKhach);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.LECodeKhach);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.DElToDate);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.LEEntryDate1);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.DETKView);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.DETKhach);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.LELEndDate);
            this.ReportContainer.SplitterDistance = 136;
            this.TextValidateLastControl.Font = new Font("Tahoma", 8.25f);
            this.DETKView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DETKView.BackColor = SystemColors.Control;
            this.DETKView.BorderStyle = BorderStyle.None;
            this.DETKView.CheckTextSearched = false;
            this.DETKView.Enabled = false;
            this.DETKView.Font = new Font("Tahoma", 8.25f);
            this.DETKView.ForeColor = Color.Blue;
            this.DETKView.Location = new Point(229, 77);
            this.DETKView.Name = "DETKView";
            this.DETKView.OldValue = (object)null;
            this.DETKView.Size = new Size(670, 13);
            this.DETKView.TabIndex = 5;
            this.DETKView.Value = resources.GetObject("DETKView.Value");
            this.DETKhach.CharacterCasing = CharacterCasing.Upper;
            this.DETKhach.CheckTextSearched = false;
            this.DETKhach.DisabledForeColor = Color.Empty;
            this.DETKhach.EmptyIsValid = true;
            this.DETKhach.FieldDisplay = "ColVieTen";
            this.DETKhach.FieldName = string.Empty;
            this.DETKhach.Font = new Font("Tahoma", 8.25f);
            this.DETKhach.FoundIsValid = true;
            this.DETKhach.Location = new Point(123, 74);
            this.DETKhach.MaxLength = 32;
            this.DETKhach.Name = "DETKhach";
            this.DETKhach.OldValue = (object)null;
            this.DETKhach.Size = new Size(100, 20);
            this.DETKhach.TabIndex = 4;
            this.DETKhach.TableName = "%Mã_Chi_Tiêu";
            this.DETKhach.TextDisplay = this.DETKView;
            this.DETKhach.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.DETKhach.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.DETKhach.Value = resources.GetObject("DETKhach.Value");
            this.LELEndDate.Font = new Font("Tahoma", 8.25f);
            this.LELEndDate.Location = new Point(12, 70);
            this.LELEndDate.Name = "LELEndDate";
            this.LELEndDate.Size = new Size(100, 28);
            this.LELEndDate.TabIndex = 87;
            this.LELEndDate.Text = "LELEndDate";
            this.LELEndDate.TextAlign = ContentAlignment.MiddleLeft;
            this.LELEndDate.TextStringID = 332;
            this.DElToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.DElToDate.Font = new Font("Tahoma", 8.25f);
            this.DElToDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.DElToDate.Location = new Point(123, 106);
            this.DElToDate.Mask = "__/__/____";
            this.DElToDate.Name = "DElToDate";
            this.DElToDate.OldValue = (object)null;
            this.DElToDate.Size = new Size(100, 20);
            this.DElToDate.TabIndex = 6;
            this.DElToDate.Value = resources.GetObject("DElToDate.Value");
            this.LEEntryDate1.Font = new Font("Tahoma", 8.25f);
            this.LEEntryDate1.Location = new Point(12, 102);
            this.LEEntryDate1.Name = "LEEntryDate1";
            this.LEEntryDate1.Size = new Size(100, 28);
            this.LEEntryDate1.TabIndex = 98;
            this.LEEntryDate1.Text = "LEEntryDate1";
            this.LEEntryDate1.TextAlign = ContentAlignment.MiddleLeft;
            this.LEEntryDate1.TextStringID = 272;
            this.CodeKhachView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.CodeKhachView.BackColor = SystemColors.Control;
            this.CodeKhachView.BorderStyle = BorderStyle.None;
            this.CodeKhachView.CheckTextSearched = false;
            this.CodeKhachView.Enabled = false;
            this.CodeKhachView.Font = new Font("Tahoma", 8.25f);
            this.CodeKhachView.ForeColor = Color.Blue;
            this.CodeKhachView.Location = new Point(229, 45);
            this.CodeKhachView.Name = "CodeKhachView";
            this.CodeKhachView.OldValue = (object)null;
            this.CodeKhachView.Size = new Size(670, 13);
            this.CodeKhachView.TabIndex = 3;
            this.CodeKhachView.Value = resources.GetObject("CodeKhachView.Value");
            this.CodeKhach.CharacterCasing = CharacterCasing.Upper;
            this.CodeKhach.CheckTextSearched = false;
            this.CodeKhach.DisabledForeColor = Color.Empty;
            this.CodeKhach.EmptyIsValid = true;
            this.CodeKhach.FieldDisplay = "%Code";
            this.CodeKhach.FieldName = string.Empty;
            this.CodeKhach.Font = new Font("Tahoma", 8.25f);
            this.CodeKhach.FoundIsValid = true;
            this.CodeKhach.Location = new Point(123, 42);
            this.CodeKhach.MaxLength = 32;
            this.CodeKhach.Name = "CodeKhach";
            this.CodeKhach.OldValue = (object)null;
            this.CodeKhach.Size = new Size(100, 20);
            this.CodeKhach.TabIndex = 2;
            this.CodeKhach.TableName = "%Mã_Code";
            this.CodeKhach.TextDisplay = this.CodeKhachView;
            this.CodeKhach.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.CodeKhach.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.CodeKhach.Value = resources.GetObject("CodeKhach.Value");
            this.LECodeKhach.Font = new Font("Tahoma", 8.25f);
            this.LECodeKhach.Location = new Point(12, 38);
            this.LECodeKhach.Name = "LECodeKhach";
            this.LECodeKhach.Size = new Size(100, 28);
            this.LECodeKhach.TabIndex = 105;
            this.LECodeKhach.Text = "LECodeKhach";
            this.LECodeKhach.TextAlign = ContentAlignment.MiddleLeft;
            this.LECodeKhach.TextStringID = 426;
            this.DEMaKhachView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DEMaKhachView.BackColor = SystemColors.Control;
            this.DEMaKhachView.BorderStyle = BorderStyle.None;
            this.DEMaKhachView.CheckTextSearched = false;
            this.DEMaKhachView.Enabled = false;
            this.DEMaKhachView.Font = new Font("Tahoma", 8.25f);
            this.DEMaKhachView.ForeColor = Color.Blue;
            this.DEMaKhachView.Location = new Point(229, 13);
            this.DEMaKhachView.Name = "DEMaKhachView";
            this.DEMaKhachView.OldValue = (object)null;
            this.DEMaKhachView.Size = new Size(670, 13);
            this.DEMaKhachView.TabIndex = 1;
            this.DEMaKhachView.Value = resources.GetObject("DEMaKhachView.Value");
            this.DEMaKhach.CharacterCasing = CharacterCasing.Upper;
            this.DEMaKhach.CheckTextSearched = false;
            this.DEMaKhach.DisabledForeColor = Color.Empty;
            this.DEMaKhach.EmptyIsValid = true;
            this.DEMaKhach.FieldDisplay = "%Mã_Khách_Hàng";
            this.DEMaKhach.FieldName = string.Empty;
            this.DEMaKhach.Font = new Font("Tahoma", 8.25f);
            this.DEMaKhach.FoundIsValid = true;
            this.DEMaKhach.Location = new Point(123, 10);
            this.DEMaKhach.MaxLength = 32;
            this.DEMaKhach.Name = "DEMaKhach";
            this.DEMaKhach.OldValue = (object)null;
            this.DEMaKhach.Size = new Size(100, 20);
            this.DEMaKhach.TabIndex = 0;
            this.DEMaKhach.TableName = "%Mã_Khách_Hàng";
            this.DEMaKhach.TextDisplay = this.DEMaKhachView;
            this.DEMaKhach.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.DEMaKhach.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.DEMaKhach.Value = resources.GetObject("DEMaKhach.Value");
            this.LEMaKhach.Font = new Font("Tahoma", 8.25f);
            this.LEMaKhach.Location = new Point(12, 6);
            this.LEMaKhach.Name = "LEMaKhach";
            this.LEMaKhach.Size = new Size(100, 28);
            this.LEMaKhach.TabIndex = 108;
            this.LEMaKhach.Text = "LEMaKhach";
            this.LEMaKhach.TextAlign = ContentAlignment.MiddleLeft;
            this.LEMaKhach.TextStringID = 425;
            this.CheckDetailMost = true;
            this.ClientSize = new Size(1006, 688);
            dynamicFontColor.DynamicBackColor = Color.White;
            dynamicFontColor.DynamicFontColor = Color.Black;
            dynamicFontColor.DynamicFontColorCondition = "IIF(%InStr(LEVEL,.)=0,1,0)";
            dynamicFontColor.DynamicFontStyle = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor);
            this.Name = nameof(FormVCD12Viewer);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
