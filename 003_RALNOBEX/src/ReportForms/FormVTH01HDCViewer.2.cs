/*
 * A report viewer form that collects a date range, four lookup codes, and extra filter values held
 * in fields, then loads a table through ReportDataAccess.VTH01HDC_Get. OnMakeReport checks the
 * dates, stores them as the shared working dates, builds a date caption and sets LocalTable before
 * calling the base. OnSendParameters turns the same dates, codes and fields into report captions.
 * OnExpression edits the fields through a modal dialog, and the next OnMakeReport uses the new
 * values. OnShowDetail opens a detail viewer for the selected row with the same filter values.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.ReportForms;

#endregion

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Of the overrides, OnGenerateColumns and OnMakeReport call the base version last and
    /// OnExpression calls it first; OnShowDetail and OnSendParameters never call it.
    /// </summary>
    public class FormVTH01HDCViewer : FormReportViewer
    {
        private IContainer components;
        /// <summary>
        /// Disabled, borderless box that txtMa_Nh_Dt fills through its TextDisplay link;
        /// OnShowDetail passes its text to the detail viewer.
        /// </summary>
        private TextControl txtMa_Nh_Dt_IO;
        private LabelControl lblNgay_Ct2;
        private TextDate txtNgay_Ct2;
        private LabelControl lblNgay_Ct1;
        private TextDate txtNgay_Ct1;
        private LabelControl lblMa_Nh_Dt;
        /// <summary>
        /// Despite its name, this is the disabled display box linked to txtMa_Nx through
        /// TextDisplay, not an input.
        /// </summary>
        private TextControl txtSo_Ct2;
        private TextSearch txtMa_Km;
        private LabelControl lblSo_Ct2;
        /// <summary>
        /// Display box linked to txtMa_Km, not to txtMa_Nx.
        /// </summary>
        private TextControl txtMa_Nx_IO;
        private TextSearch txtMa_Nx;
        private LabelControl lblMa_Nx;
        private TextSearch txtMa_Nh_Dt;
        private LabelControl lblMa_Km;
        private TextControl txtMa_Km2_IO;
        private TextSearch txtMa_Km2;

        /// <summary>
        /// Extra filters that only OnExpression changes. They start as DBNull.Value, whose ToString
        /// is empty, so OnSendParameters writes no caption for them until the dialog sets them.
        /// </summary>
        private object strMa_Ct_List = DBNull.Value;
        private object strSo_Ct1 = DBNull.Value;
        private object strSo_Ct2 = DBNull.Value;
        private object strTTien_Nt1 = DBNull.Value;
        private object strTTien_Nt2 = DBNull.Value;
        private object strMa_Bp = DBNull.Value;
        private object strTen_Bp = DBNull.Value;
        private object strMa_NVBH = DBNull.Value;
        private object strTen_NVBH = DBNull.Value;
        private object strMa_NVGH = DBNull.Value;
        private object strTen_NVGH = DBNull.Value;
        private object strMa_Hd = DBNull.Value;
        private object strTen_Hd = DBNull.Value;
        private object strMa_Nh_Dt = DBNull.Value;
        private object strTen_Nh_Dt = DBNull.Value;
        private object strMa_Km = DBNull.Value;
        private object strTen_Km = DBNull.Value;
        private object strMa_Nx = DBNull.Value;
        private object strTen_Nx = DBNull.Value;

        public FormVTH01HDCViewer()
        {
            InitializeComponent();
            // This must run after InitializeComponent, which creates the date boxes and loads
            // their designer values; it replaces those values with the shared working range.
            txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            txtNgay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        #region "Component Designer generated code."

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVTH01HDCViewer));
            PublicClass.DynamicFontColorClass DynamicFontColor = new PublicClass.DynamicFontColorClass();
        this.txtMa_Nh_Dt_IO = new RALNOBEX.Controls.TextControl();
        this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
        this.lblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
        this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
        this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
        this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
        this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
        this.txtMa_Nx_IO = new RALNOBEX.Controls.TextControl();
        this.txtMa_Km = new RALNOBEX.Controls.TextSearch();
        this.lblSo_Ct2 = new RALNOBEX.Controls.LabelControl();
        this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
        this.txtMa_Nx = new RALNOBEX.Controls.TextSearch();
        this.lblMa_Nx = new RALNOBEX.Controls.LabelControl();
        this.txtMa_Km2_IO = new RALNOBEX.Controls.TextControl();
        this.txtMa_Km2 = new RALNOBEX.Controls.TextSearch();
        this.lblMa_Km = new RALNOBEX.Controls.LabelControl();
        this.ReportContainer.Panel1.SuspendLayout();
        this.ReportContainer.SuspendLayout();
        this.SuspendLayout();
        // 
        // ReportContainer.Panel1
        // 
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Km2_IO);
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Km2);
        this.ReportContainer.Panel1.Controls.Add(this.lblMa_Km);
        this.ReportContainer.Panel1.Controls.Add(this.txtSo_Ct2);
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nx);
        this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nx);
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nx_IO);
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Km);
        this.ReportContainer.Panel1.Controls.Add(this.lblSo_Ct2);
        this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
        this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
        this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
        this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt_IO);
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt);
        this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nh_Dt);
        this.ReportContainer.SplitterDistance = 168;
        // 
        // txtMa_Nh_Dt_IO
        // 
        this.txtMa_Nh_Dt_IO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txtMa_Nh_Dt_IO.BackColor = System.Drawing.SystemColors.Control;
        this.txtMa_Nh_Dt_IO.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtMa_Nh_Dt_IO.CheckTextSearched = false;
        this.txtMa_Nh_Dt_IO.DisabledForeColor = System.Drawing.Color.Blue;
        this.txtMa_Nh_Dt_IO.Enabled = false;
        this.txtMa_Nh_Dt_IO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.txtMa_Nh_Dt_IO.ForeColor = System.Drawing.Color.Blue;
        this.txtMa_Nh_Dt_IO.Location = new System.Drawing.Point(229, 110);
        this.txtMa_Nh_Dt_IO.Name = "txtMa_Nh_Dt_IO";
        this.txtMa_Nh_Dt_IO.OldValue = null;
        this.txtMa_Nh_Dt_IO.Size = new System.Drawing.Size(670, 13);
        this.txtMa_Nh_Dt_IO.TabIndex = 7;
        this.txtMa_Nh_Dt_IO.Value = ((object)(resources.GetObject("txtMa_Nh_Dt_IO.Value")));
        // 
        // txtMa_Nh_Dt
        // 
        this.txtMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtMa_Nh_Dt.CheckTextSearched = false;
        this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
        this.txtMa_Nh_Dt.EmptyIsValid = true;
        this.txtMa_Nh_Dt.FieldDisplay = "IO.Ten_Nh_Dt";
        this.txtMa_Nh_Dt.FieldName = "";
        this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.txtMa_Nh_Dt.FoundIsValid = true;
        this.txtMa_Nh_Dt.Location = new System.Drawing.Point(123, 106);
        this.txtMa_Nh_Dt.MaxLength = 32;
        this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
        this.txtMa_Nh_Dt.OldValue = null;
        this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
        this.txtMa_Nh_Dt.TabIndex = 4;
        this.txtMa_Nh_Dt.TableName = "IO";
        this.txtMa_Nh_Dt.TextDisplay = this.txtMa_Nh_Dt_IO;
        this.txtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
        this.txtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
        this.txtMa_Nh_Dt.Value = ((object)(resources.GetObject("txtMa_Nh_Dt.Value")));
        // 
        // lblMa_Nh_Dt
        // 
        this.lblMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.lblMa_Nh_Dt.Location = new System.Drawing.Point(12, 102);
        this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
        this.lblMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
        this.lblMa_Nh_Dt.TabIndex = 87;
        this.lblMa_Nh_Dt.Text = "Mã nh/dt";
        this.lblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblMa_Nh_Dt.TextStringID = 332;
        // 
        // txtNgay_Ct2
        // 
        this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
        this.txtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
        this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 10);
        this.txtNgay_Ct2.Mask = "00/00/0000";
        this.txtNgay_Ct2.Name = "txtNgay_Ct2";
        this.txtNgay_Ct2.OldValue = null;
        this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
        this.txtNgay_Ct2.TabIndex = 1;
        this.txtNgay_Ct2.Value = ((object)(resources.GetObject("txtNgay_Ct2.Value")));
        // 
        // lblNgay_Ct2
        // 
        this.lblNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.lblNgay_Ct2.Location = new System.Drawing.Point(245, 6);
        this.lblNgay_Ct2.Name = "lblNgay_Ct2";
        this.lblNgay_Ct2.Size = new System.Drawing.Size(100, 28);
        this.lblNgay_Ct2.TabIndex = 97;
        this.lblNgay_Ct2.Text = "Đến ngày";
        this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lblNgay_Ct2.TextStringID = 272;
        // 
        // txtNgay_Ct1
        // 
        this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
        this.txtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
        this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 10);
        this.txtNgay_Ct1.Mask = "00/00/0000";
        this.txtNgay_Ct1.Name = "txtNgay_Ct1";
        this.txtNgay_Ct1.OldValue = null;
        this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
        this.txtNgay_Ct1.TabIndex = 0;
        this.txtNgay_Ct1.Value = ((object)(resources.GetObject("txtNgay_Ct1.Value")));
        // 
        // lblNgay_Ct1
        // 
        this.lblNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 6);
        this.lblNgay_Ct1.Name = "lblNgay_Ct1";
        this.lblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
        this.lblNgay_Ct1.TabIndex = 98;
        this.lblNgay_Ct1.Text = "Từ ngày";
        this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblNgay_Ct1.TextStringID = 273;
        // 
        // txtMa_Nx_IO
        // 
        this.txtMa_Nx_IO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txtMa_Nx_IO.BackColor = System.Drawing.SystemColors.Control;
        this.txtMa_Nx_IO.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtMa_Nx_IO.CheckTextSearched = false;
        this.txtMa_Nx_IO.DisabledForeColor = System.Drawing.Color.Blue;
        this.txtMa_Nx_IO.Enabled = false;
        this.txtMa_Nx_IO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.txtMa_Nx_IO.ForeColor = System.Drawing.Color.Blue;
        this.txtMa_Nx_IO.Location = new System.Drawing.Point(229, 142);
        this.txtMa_Nx_IO.Name = "txtMa_Nx_IO";
        this.txtMa_Nx_IO.OldValue = null;
        this.txtMa_Nx_IO.Size = new System.Drawing.Size(670, 13);
        this.txtMa_Nx_IO.TabIndex = 5;
        this.txtMa_Nx_IO.Value = ((object)(resources.GetObject("txtMa_Nx_IO.Value")));
        // 
        // txtMa_Km
        // 
        this.txtMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtMa_Km.CheckTextSearched = false;
        this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
        this.txtMa_Km.EmptyIsValid = true;
        this.txtMa_Km.FieldDisplay = "IO.Ten_Nx";
        this.txtMa_Km.FieldName = "";
        this.txtMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.txtMa_Km.FoundIsValid = true;
        this.txtMa_Km.Location = new System.Drawing.Point(123, 138);
        this.txtMa_Km.MaxLength = 32;
        this.txtMa_Km.Name = "txtMa_Km";
        this.txtMa_Km.OldValue = null;
        this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
        this.txtMa_Km.TabIndex = 5;
        this.txtMa_Km.TableName = "IO";
        this.txtMa_Km.TextDisplay = this.txtMa_Nx_IO;
        this.txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
        this.txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
        this.txtMa_Km.Value = ((object)(resources.GetObject("txtMa_Km.Value")));
        // 
        // lblSo_Ct2
        // 
        this.lblSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.lblSo_Ct2.Location = new System.Drawing.Point(12, 134);
        this.lblSo_Ct2.Name = "lblSo_Ct2";
        this.lblSo_Ct2.Size = new System.Drawing.Size(100, 28);
        this.lblSo_Ct2.TabIndex = 105;
        this.lblSo_Ct2.Text = "Mã khu vực";
        this.lblSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblSo_Ct2.TextStringID = 427;
        // 
        // txtSo_Ct2
        // 
        this.txtSo_Ct2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txtSo_Ct2.BackColor = System.Drawing.SystemColors.Control;
        this.txtSo_Ct2.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtSo_Ct2.CheckTextSearched = false;
        this.txtSo_Ct2.DisabledForeColor = System.Drawing.Color.Blue;
        this.txtSo_Ct2.Enabled = false;
        this.txtSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.txtSo_Ct2.ForeColor = System.Drawing.Color.Blue;
        this.txtSo_Ct2.Location = new System.Drawing.Point(229, 46);
        this.txtSo_Ct2.Name = "txtSo_Ct2";
        this.txtSo_Ct2.OldValue = null;
        this.txtSo_Ct2.Size = new System.Drawing.Size(670, 13);
        this.txtSo_Ct2.TabIndex = 9;
        this.txtSo_Ct2.Value = ((object)(resources.GetObject("txtSo_Ct2.Value")));
        // 
        // txtMa_Nx
        // 
        this.txtMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtMa_Nx.CheckTextSearched = false;
        this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
        this.txtMa_Nx.EmptyIsValid = true;
        this.txtMa_Nx.FieldDisplay = "IO.Ten_NVBH";
        this.txtMa_Nx.FieldName = "";
        this.txtMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.txtMa_Nx.FoundIsValid = true;
        this.txtMa_Nx.Location = new System.Drawing.Point(123, 42);
        this.txtMa_Nx.MaxLength = 32;
        this.txtMa_Nx.Name = "txtMa_Nx";
        this.txtMa_Nx.OldValue = null;
        this.txtMa_Nx.Size = new System.Drawing.Size(100, 20);
        this.txtMa_Nx.TabIndex = 2;
        this.txtMa_Nx.TableName = "IO";
        this.txtMa_Nx.TextDisplay = this.txtSo_Ct2;
        this.txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
        this.txtMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
        this.txtMa_Nx.Value = ((object)(resources.GetObject("txtMa_Nx.Value")));
        // 
        // lblMa_Nx
        // 
        this.lblMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.lblMa_Nx.Location = new System.Drawing.Point(12, 38);
        this.lblMa_Nx.Name = "lblMa_Nx";
        this.lblMa_Nx.Size = new System.Drawing.Size(100, 28);
        this.lblMa_Nx.TabIndex = 108;
        this.lblMa_Nx.Text = "Mã vùng";
        this.lblMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblMa_Nx.TextStringID = 425;
        // 
        // txtMa_Km2_IO
        // 
        this.txtMa_Km2_IO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txtMa_Km2_IO.BackColor = System.Drawing.SystemColors.Control;
        this.txtMa_Km2_IO.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtMa_Km2_IO.CheckTextSearched = false;
        this.txtMa_Km2_IO.DisabledForeColor = System.Drawing.Color.Blue;
        this.txtMa_Km2_IO.Enabled = false;
        this.txtMa_Km2_IO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.txtMa_Km2_IO.ForeColor = System.Drawing.Color.Blue;
        this.txtMa_Km2_IO.Location = new System.Drawing.Point(229, 78);
        this.txtMa_Km2_IO.Name = "txtMa_Km2_IO";
        this.txtMa_Km2_IO.OldValue = null;
        this.txtMa_Km2_IO.Size = new System.Drawing.Size(670, 13);
        this.txtMa_Km2_IO.TabIndex = 110;
        this.txtMa_Km2_IO.Value = ((object)(resources.GetObject("txtMa_Km2_IO.Value")));
        // 
        // txtMa_Km2
        // 
        this.txtMa_Km2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtMa_Km2.CheckTextSearched = false;
        this.txtMa_Km2.DisabledForeColor = System.Drawing.Color.Empty;
        this.txtMa_Km2.EmptyIsValid = true;
        this.txtMa_Km2.FieldDisplay = "IO.Ten_Km";
        this.txtMa_Km2.FieldName = "";
        this.txtMa_Km2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.txtMa_Km2.FoundIsValid = true;
        this.txtMa_Km2.Location = new System.Drawing.Point(123, 74);
        this.txtMa_Km2.MaxLength = 32;
        this.txtMa_Km2.Name = "txtMa_Km2";
        this.txtMa_Km2.OldValue = null;
        this.txtMa_Km2.Size = new System.Drawing.Size(100, 20);
        this.txtMa_Km2.TabIndex = 3;
        this.txtMa_Km2.TableName = "IO";
        this.txtMa_Km2.TextDisplay = this.txtMa_Km2_IO;
        this.txtMa_Km2.UserTextLength = EZInstance.TextControlLength.ItemCode;
        this.txtMa_Km2.UserTrimMode = EZInstance.TextControlTrimMode.All;
        this.txtMa_Km2.Value = ((object)(resources.GetObject("txtMa_Km2.Value")));
        // 
        // lblMa_Km
        // 
        this.lblMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.lblMa_Km.Location = new System.Drawing.Point(12, 70);
        this.lblMa_Km.Name = "lblMa_Km";
        this.lblMa_Km.Size = new System.Drawing.Size(100, 28);
        this.lblMa_Km.TabIndex = 111;
        this.lblMa_Km.Text = "Mã nh/dt";
        this.lblMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblMa_Km.TextStringID = 426;
        // 
        // FormVTH01HDCViewer
        // 
        this.ClientSize = new System.Drawing.Size(1006, 688);
        this.CheckDetailMost = true;
        DynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
        DynamicFontColor.DynamicFontColor = System.Drawing.Color.Black;
        DynamicFontColor.DynamicFontColorCondition = "IsTotal = 1";
        DynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        this.DynamicFontColors.Add(((PublicClass.DynamicFontColorClass)(DynamicFontColor)));
        this.Name = "FormVTH01HDCViewer";
        this.ReportContainer.Panel1.ResumeLayout(false);
        this.ReportContainer.Panel1.PerformLayout();
        this.ReportContainer.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

        }
        #endregion

        protected override void OnGenerateColumns()
        {
            // The list is cleared first so that repeated column generation does not stack
            // duplicate entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ma_Nh_Dt"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ma_Km"));

            // Each row holds a column name, a caption, an alignment ("R" or empty) and a numeric
            // format or null. Captions join text strings with "."; for example, Ma_Km becomes text
            // 323, then ".", text 1184, ".", and text 623.
            this.LocalColNames = new object[][]
            {
                new object[] {"So_Ct4", EZInstance.GetTextString(323, false) + "." + EZInstance.GetTextString(644, true), "", null},
                new object[] {"Ma_Nh_Dt", EZInstance.GetTextString(323, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(622, true), "R", null},
                new object[] {"Ma_Km", EZInstance.GetTextString(323, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(623, true), "R", null},
                new object[] {"So_Ct0", EZInstance.GetTextString(335, true), "R", EZInstance.TextNumericFormat.Quantity},
                new object[] {"T_Tien_Nt", EZInstance.GetTextString(1371, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_Tien", EZInstance.GetTextString(570, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_CP1_Nt", EZInstance.GetTextString(354, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_CP1", EZInstance.GetTextString(403, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Gia_Von", EZInstance.GetTextString(1372, true), "R", EZInstance.TextNumericFormat.LocalAmount}
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An empty date box makes no report. Otherwise the shared working dates move to this
            // range for later reports.
            if (!(txtNgay_Ct1.Value is DateTime) || !(txtNgay_Ct2.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
            // The format string concatenates to {0:dd/MM/yyyy}, so the caption reads: text 273,
            // start date, text 1322, end date, each date as dd/MM/yyyy.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:" + @"dd/MM/yyyy" + "}", txtNgay_Ct1.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:" + @"dd/MM/yyyy" + "}", txtNgay_Ct2.Value);

            ReportDataAccess clsReport = new ReportDataAccess();
            // The four lookup controls pass their current Value directly, and the remaining
            // filters come from the fields, which may still be DBNull.Value. LocalTable must be
            // set before base.OnMakeReport runs.
            LocalTable = clsReport.VTH01HDC_Get(EZInstance.Subsidiaries, strMa_Ct_List, txtNgay_Ct1.Value, txtNgay_Ct2.Value, strSo_Ct1, strSo_Ct2, strTTien_Nt1, strTTien_Nt2, strMa_Nh_Dt, txtMa_Km.Value, txtMa_Nx.Value, txtMa_Km2.Value, txtMa_Nh_Dt.Value, strMa_Bp, strMa_NVBH, strMa_NVGH, strMa_Hd, strMa_Km, strMa_Nx, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // The row's So_Ct4 is the document id and Ma_Nh_Dt is the type handed on. An id that
            // prints as empty, including DBNull, opens nothing.
            DataRow row = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object id = row["So_Ct4"];
            object doc_type = row["Ma_Nh_Dt"];
            if (string.IsNullOrEmpty(id.ToString())) return;

            // The detail viewer gets the same date range and filter fields, each lookup code with
            // its display box text, the row's id and trimmed type, and CurrencyIndex. Show is
            // modeless, so this form stays usable.
            FormVCT01HDViewer frmVCT01HD = new FormVCT01HDViewer(txtNgay_Ct1.Value, txtNgay_Ct2.Value, strSo_Ct1, strSo_Ct2, strTTien_Nt1, strTTien_Nt2, strMa_Nh_Dt, strTen_Nh_Dt, txtMa_Km.Value, txtMa_Nx_IO.Value, txtMa_Km2.Value, txtMa_Km2_IO.Value, txtMa_Nx.Value, txtSo_Ct2.Value, txtMa_Nh_Dt.Value, txtMa_Nh_Dt_IO.Value, id, doc_type.ToString().Trim(), strMa_NVBH, strTen_NVBH, strMa_NVGH, strTen_NVGH, strMa_Hd, strTen_Hd, strMa_Km, strTen_Km, strMa_Nx, strTen_Nx, CurrencyIndex);
            frmVCT01HD.TitleText = EZInstance.GetTextString(1423);
            frmVCT01HD.ReportTitle = EZInstance.GetReportString(1423);
            frmVCT01HD.ReportFile = "SA_Rpt_VCT01HD_MA.mrt";
            frmVCT01HD.Show();
        }

        protected override void OnSendParameters()
        {
            // Each caption below is written only when its code prints as non-empty, in the form
            // "label : name (code)" followed by three spaces.
            StimulReport["DateTimeString"] = DateTimeString;
            if (!string.IsNullOrEmpty(txtMa_Nx.Value.ToString())) StimulReport["Ma_Nx_Filter"] = EZInstance.GetReportString(365) + " : " + EZInstance.MergeReportString(txtSo_Ct2.Value, txtMa_Nx.GetFieldData("Ten_Nx")) + " (" + txtMa_Nx.Value + ")   ";
            if (!string.IsNullOrEmpty(txtMa_Km2.Value.ToString())) StimulReport["Ma_Nh_Dt_Filter"] = EZInstance.GetReportString(426) + " : " + EZInstance.MergeReportString(txtMa_Km2_IO.Value, txtMa_Km2.GetFieldData("Ten_Nh_Dt")) + " (" + txtMa_Km2.Value + ")   ";
            if (!string.IsNullOrEmpty(txtMa_Nh_Dt.Value.ToString())) StimulReport["Ma_Km_Filter"] = EZInstance.GetReportString(340) + " : " + EZInstance.MergeReportString(txtMa_Nh_Dt_IO.Value, txtMa_Nh_Dt.GetFieldData("Ten_Km")) + " (" + txtMa_Nh_Dt.Value + ")   ";
            if (!string.IsNullOrEmpty(strMa_Bp.ToString())) StimulReport["Ma_Bp_Filter"] = EZInstance.GetReportString(323) + " : " + strTen_Bp + " (" + strMa_Bp + ")   ";
            if (!string.IsNullOrEmpty(strMa_Hd.ToString())) StimulReport["Ma_NVBH_Filter"] = EZInstance.GetReportString(324) + " : " + strTen_Hd + " (" + strMa_Hd + ")   ";
            if (!string.IsNullOrEmpty(strMa_NVBH.ToString())) StimulReport["Ma_Hd_Filter"] = EZInstance.GetReportString(2079) + " : " + strTen_NVBH + " (" + strMa_NVBH + ")   ";
            // This writes the same Ma_Nh_Dt_Filter key as the txtMa_Km2 caption above, so when
            // both codes are set this caption replaces that one.
            if (!string.IsNullOrEmpty(strMa_NVGH.ToString())) StimulReport["Ma_Nh_Dt_Filter"] = EZInstance.GetReportString(2080) + " : " + strTen_NVGH + " (" + strMa_NVGH + ")   ";
        }

        protected override void OnExpression()
        {
            // The base runs first. The dialog is then seeded with every current field value so
            // that it opens showing the filters already in force.
            base.OnExpression();
            FormVTH01HDAExpress frmVTH01HDAExpress = new FormVTH01HDAExpress();
            frmVTH01HDAExpress.Ma_Ct_List = strMa_Ct_List;
            frmVTH01HDAExpress.So_Ct1 = strSo_Ct1;
            frmVTH01HDAExpress.So_Ct2 = strSo_Ct2;
            frmVTH01HDAExpress.TTien_Nt1 = strTTien_Nt1;
            frmVTH01HDAExpress.TTien_Nt2 = strTTien_Nt2;
            frmVTH01HDAExpress.Ma_Bp = strMa_Bp;
            frmVTH01HDAExpress.Ten_Bp = strTen_Bp;
            frmVTH01HDAExpress.Ma_NVBH = strMa_NVBH;
            frmVTH01HDAExpress.Ten_NVBH = strTen_NVBH;
            frmVTH01HDAExpress.Ma_NVGH = strMa_NVGH;
            frmVTH01HDAExpress.Ten_NVGH = strTen_NVGH;
            frmVTH01HDAExpress.Ma_Hd = strMa_Hd;
            frmVTH01HDAExpress.Ten_Hd = strTen_Hd;
            frmVTH01HDAExpress.Ma_Nh_Dt = strMa_Nh_Dt;
            frmVTH01HDAExpress.Ten_Nh_Dt = strTen_Nh_Dt;
            frmVTH01HDAExpress.Ma_Km = strMa_Km;
            frmVTH01HDAExpress.Ten_Km = strTen_Km;
            frmVTH01HDAExpress.Ma_Nx = strMa_Nx;
            frmVTH01HDAExpress.Ten_Nx = strTen_Nx;
            // ShowDialog blocks until the dialog closes, so the copy-back below sees its final
            // values. They are copied back whatever the dialog result, and the table is not
            // reloaded here; the new values apply on the next OnMakeReport.
            frmVTH01HDAExpress.ShowDialog();

            strMa_Ct_List = frmVTH01HDAExpress.Ma_Ct_List;
            strSo_Ct1 = frmVTH01HDAExpress.So_Ct1;
            strSo_Ct2 = frmVTH01HDAExpress.So_Ct2;
            strTTien_Nt1 = frmVTH01HDAExpress.TTien_Nt1;
            strTTien_Nt2 = frmVTH01HDAExpress.TTien_Nt2;
            strMa_Bp = frmVTH01HDAExpress.Ma_Bp;
            strTen_Bp = frmVTH01HDAExpress.Ten_Bp;
            strMa_NVBH = frmVTH01HDAExpress.Ma_NVBH;
            strTen_NVBH = frmVTH01HDAExpress.Ten_NVBH;
            strMa_NVGH = frmVTH01HDAExpress.Ma_NVGH;
            strTen_NVGH = frmVTH01HDAExpress.Ten_NVGH;
            strMa_Hd = frmVTH01HDAExpress.Ma_Hd;
            strTen_Hd = frmVTH01HDAExpress.Ten_Hd;
            strMa_Nh_Dt = frmVTH01HDAExpress.Ma_Nh_Dt;
            strTen_Nh_Dt = frmVTH01HDAExpress.Ten_Nh_Dt;
            strMa_Km = frmVTH01HDAExpress.Ma_Km;
            strTen_Km = frmVTH01HDAExpress.Ten_Km;
            strMa_Nx = frmVTH01HDAExpress.Ma_Nx;
            strTen_Nx = frmVTH01HDAExpress.Ten_Nx;
        }
    }
}
