/*
 * A report viewer that filters documents by date range, a one-character status, department, goods
 * group and document type, plus many extra criteria kept in object fields that start as
 * DBNull.Value. OnExpression copies those fields into a FormVCT00HDExpress dialog and back, so the
 * extra criteria survive between runs of the report. OnMakeReport checks the dates, stores them as
 * the shared working period, and builds the period caption. It then passes the control values and
 * the extra fields to ReportDataAccess.VCT00HD_Get and puts the result in LocalTable.
 * OnSendParameters reads the caption that OnMakeReport built and adds a header line for each
 * filter that is set.
 */
#region [ Reference ]
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using RALNOBEX;
using RALNOBEX.Controls;

using Excel = Microsoft.Office.Interop.Excel;
#endregion [ Reference ]

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Only the filters that fit on the panel are controls here. Every other criterion is an object
    /// field edited through the expression dialog, and both sets go into the same data call.
    /// </summary>
    public class FormVCT00HDViewer : FormReportViewer
    {
        /// <summary>
        /// Designer container for non-visual components. Dispose releases it only when it was
        /// created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextDate Value_Den_Ngay;
        private RALNOBEX.Controls.LabelControl Label_Den_Ngay;
        private RALNOBEX.Controls.TextDate Value_Tu_Ngay;
        private RALNOBEX.Controls.LabelControl Label_Tu_Ngay;
        private RALNOBEX.Controls.TextControl Txt_Ma_Ct_Display;
        private RALNOBEX.Controls.TextSearch Value_Ma_Ct;
        private RALNOBEX.Controls.LabelControl Label_Ma_Ct;
        private RALNOBEX.Controls.TextControl Txt_Ma_Bp_Display;
        private RALNOBEX.Controls.TextSearch Value_Ma_Bp;
        private RALNOBEX.Controls.LabelControl Label_Ma_Bp;
        private RALNOBEX.Controls.TextControl Txt_Ma_Nh_Vt_Display;
        private RALNOBEX.Controls.TextSearch Value_Ma_Nh_Vt;
        private RALNOBEX.Controls.LabelControl Label_Ma_Nh_Vt;
        private RALNOBEX.Controls.LabelControl Label_Ma_Ct_List;
        /// <summary>
        /// Single-character status box masked to "C" that starts as "_". Its Value goes straight to
        /// the data call with no conversion.
        /// </summary>
        private RALNOBEX.Controls.TextOption Value_Ma_O2;
        private RALNOBEX.Controls.LabelControl Label_Ma_O2;

        /// <summary>
        /// From here on, each field holds one extra criterion or its display name. DBNull.Value
        /// means unset, and because DBNull.ToString() is empty, such fields also add no header line
        /// in OnSendParameters. These fields are kept only in this form instance and change only
        /// when the expression dialog closes.
        /// </summary>
        private object Value_Ma_Ct_List = DBNull.Value;
        private object Value_So_Ct1 = DBNull.Value;
        private object Value_So_Ct2 = DBNull.Value;
        private object Value_TTien_Nt1 = DBNull.Value;
        private object Value_TTien_Nt2 = DBNull.Value;
        /// <summary>
        /// Department code chosen in the expression dialog. It is separate from the Value_Ma_Bp
        /// control, and both go to the data call as different arguments.
        /// </summary>
        private object Value_Ma_Bp_Goc = DBNull.Value;
        private object Value_Ten_Bp = DBNull.Value;
        private object Value_Ma_NVBH = DBNull.Value;
        private object Value_Ten_NVBH = DBNull.Value;
        private object Value_Ma_NVGH = DBNull.Value;
        private object Value_Ten_NVGH = DBNull.Value;
        private object Value_Ma_Hd = DBNull.Value;
        private object Value_Ten_Hd = DBNull.Value;
        private object Value_Ma_Nh_Dt = DBNull.Value;
        private object Value_Ten_Nh_Dt = DBNull.Value;
        private object Value_Ma_Km = DBNull.Value;
        private object Value_Ten_Km = DBNull.Value;
        private object Value_Ma_Nx = DBNull.Value;
        private object Value_Ten_Nx = DBNull.Value;
        /// <summary>
        /// Goods-group code from the expression dialog, separate from the Value_Ma_Nh_Vt control.
        /// Its names in both languages are kept so the report header can merge them.
        /// </summary>
        private object Value_Ma_Nh_Vt_Goc = DBNull.Value;
        private object Value_Ten_Nh_Vt = DBNull.Value;
        private object Value_Ten_Nh_Vt_E = DBNull.Value;
        private object Value_Tk_No = DBNull.Value;
        private object Value_Ten_Tk_No = DBNull.Value;
        private object Value_Tk_Co = DBNull.Value;
        private object Value_Ten_Tk_Co = DBNull.Value;
        private object Value_Dien_Giai = DBNull.Value;
        private object Value_Desc_EN = DBNull.Value;
        private object Value_Ong_Ba = DBNull.Value;

        /// <summary>
        /// InitializeComponent first loads the date boxes from resources, and the next two lines
        /// then overwrite them. The form therefore always opens on the shared working period, not
        /// on designer values.
        /// </summary>
        public FormVCT00HDViewer()
        {
            InitializeComponent();
            // OnMakeReport writes a valid range back to these shared dates, so a later viewer
            // opens on the range used last.
            Value_Tu_Ngay.Value = EZInstance.StartWorkingDate;
            Value_Den_Ngay.Value = EZInstance.EndWorkingDate;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only on an explicit dispose and only when the designer created a container,
            // then lets the base class release its own resources.
            if (disposing && (components != null))  components.Dispose();
            base.Dispose(disposing);
        }

        #region [ Component Designer generated code ]
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT00HDViewer));
            RALNOBEX.PublicClass.DynamicFontColorClass DynamicFontColorClass2 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.Value_Den_Ngay = new RALNOBEX.Controls.TextDate();
            this.Label_Den_Ngay = new RALNOBEX.Controls.LabelControl();
            this.Value_Tu_Ngay = new RALNOBEX.Controls.TextDate();
            this.Label_Tu_Ngay = new RALNOBEX.Controls.LabelControl();
            this.Txt_Ma_Bp_Display = new RALNOBEX.Controls.TextControl();
            this.Value_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.Label_Ma_Bp = new RALNOBEX.Controls.LabelControl();
            this.Txt_Ma_Ct_Display = new RALNOBEX.Controls.TextControl();
            this.Value_Ma_Ct = new RALNOBEX.Controls.TextSearch();
            this.Label_Ma_Ct = new RALNOBEX.Controls.LabelControl();
            this.Txt_Ma_Nh_Vt_Display = new RALNOBEX.Controls.TextControl();
            this.Value_Ma_Nh_Vt = new RALNOBEX.Controls.TextSearch();
            this.Label_Ma_Nh_Vt = new RALNOBEX.Controls.LabelControl();
            this.Label_Ma_Ct_List = new RALNOBEX.Controls.LabelControl();
            this.Value_Ma_O2 = new RALNOBEX.Controls.TextOption();
            this.Label_Ma_O2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.Label_Ma_Ct_List);
            this.ReportContainer.Panel1.Controls.Add(this.Value_Ma_O2);
            this.ReportContainer.Panel1.Controls.Add(this.Label_Ma_O2);
            this.ReportContainer.Panel1.Controls.Add(this.Txt_Ma_Bp_Display);
            this.ReportContainer.Panel1.Controls.Add(this.Value_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.Label_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.Txt_Ma_Ct_Display);
            this.ReportContainer.Panel1.Controls.Add(this.Value_Ma_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.Label_Ma_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.Value_Den_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.Label_Den_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.Value_Tu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.Label_Tu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.Txt_Ma_Nh_Vt_Display);
            this.ReportContainer.Panel1.Controls.Add(this.Value_Ma_Nh_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.Label_Ma_Nh_Vt);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // Value_Den_Ngay
            // 
            this.Value_Den_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Value_Den_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Value_Den_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Value_Den_Ngay.Location = new System.Drawing.Point(351, 10);
            this.Value_Den_Ngay.Mask = "00/00/0000";
            this.Value_Den_Ngay.Name = "Value_Den_Ngay";
            this.Value_Den_Ngay.OldValue = null;
            this.Value_Den_Ngay.Size = new System.Drawing.Size(100, 20);
            this.Value_Den_Ngay.TabIndex = 3;
            this.Value_Den_Ngay.Value = ((object)(resources.GetObject("Value_Den_Ngay.Value")));
            // 
            // Label_Den_Ngay
            // 
            this.Label_Den_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_Den_Ngay.Location = new System.Drawing.Point(245, 6);
            this.Label_Den_Ngay.Name = "Label_Den_Ngay";
            this.Label_Den_Ngay.Size = new System.Drawing.Size(100, 28);
            this.Label_Den_Ngay.TabIndex = 2;
            this.Label_Den_Ngay.Text = "Đến ngày";
            this.Label_Den_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Den_Ngay.TextStringID = 272;
            // 
            // Value_Tu_Ngay
            // 
            this.Value_Tu_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Value_Tu_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Value_Tu_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Value_Tu_Ngay.Location = new System.Drawing.Point(123, 10);
            this.Value_Tu_Ngay.Mask = "00/00/0000";
            this.Value_Tu_Ngay.Name = "Value_Tu_Ngay";
            this.Value_Tu_Ngay.OldValue = null;
            this.Value_Tu_Ngay.Size = new System.Drawing.Size(100, 20);
            this.Value_Tu_Ngay.TabIndex = 1;
            this.Value_Tu_Ngay.Value = ((object)(resources.GetObject("Value_Tu_Ngay.Value")));
            // 
            // Label_Tu_Ngay
            // 
            this.Label_Tu_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_Tu_Ngay.Location = new System.Drawing.Point(12, 6);
            this.Label_Tu_Ngay.Name = "Label_Tu_Ngay";
            this.Label_Tu_Ngay.Size = new System.Drawing.Size(100, 28);
            this.Label_Tu_Ngay.TabIndex = 0;
            this.Label_Tu_Ngay.Text = "Từ ngày";
            this.Label_Tu_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Tu_Ngay.TextStringID = 273;
            // 
            // Txt_Ma_Bp_Display
            // 
            this.Txt_Ma_Bp_Display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Ma_Bp_Display.BackColor = System.Drawing.SystemColors.Control;
            this.Txt_Ma_Bp_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Ma_Bp_Display.CheckTextSearched = false;
            this.Txt_Ma_Bp_Display.Enabled = false;
            this.Txt_Ma_Bp_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Txt_Ma_Bp_Display.ForeColor = System.Drawing.Color.Blue;
            this.Txt_Ma_Bp_Display.Location = new System.Drawing.Point(229, 78);
            this.Txt_Ma_Bp_Display.Name = "Txt_Ma_Bp_Display";
            this.Txt_Ma_Bp_Display.OldValue = null;
            this.Txt_Ma_Bp_Display.Size = new System.Drawing.Size(670, 13);
            this.Txt_Ma_Bp_Display.TabIndex = 9;
            this.Txt_Ma_Bp_Display.UserTextLength = EZInstance.TextControlLength.None;
            this.Txt_Ma_Bp_Display.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Txt_Ma_Bp_Display.Value = ((object)(resources.GetObject("Txt_Ma_Bp_Display.Value")));
            // 
            // Value_Ma_Bp
            // 
            this.Value_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Value_Ma_Bp.CheckTextSearched = false;
            this.Value_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.Value_Ma_Bp.EmptyIsValid = true;
            this.Value_Ma_Bp.FieldDisplay = "Ten_Bp";
            this.Value_Ma_Bp.FieldName = "";
            this.Value_Ma_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Value_Ma_Bp.FoundIsValid = true;
            this.Value_Ma_Bp.Location = new System.Drawing.Point(123, 74);
            this.Value_Ma_Bp.MaxLength = 32;
            this.Value_Ma_Bp.Name = "Value_Ma_Bp";
            this.Value_Ma_Bp.OldValue = null;
            this.Value_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.Value_Ma_Bp.TabIndex = 8;
            this.Value_Ma_Bp.TableName = "DM_BOAC_PT";
            this.Value_Ma_Bp.TextDisplay = this.Txt_Ma_Bp_Display;
            this.Value_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Value_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Value_Ma_Bp.Value = ((object)(resources.GetObject("Value_Ma_Bp.Value")));
            // 
            // Label_Ma_Bp
            // 
            this.Label_Ma_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_Ma_Bp.Location = new System.Drawing.Point(12, 70);
            this.Label_Ma_Bp.Name = "Label_Ma_Bp";
            this.Label_Ma_Bp.Size = new System.Drawing.Size(100, 28);
            this.Label_Ma_Bp.TabIndex = 7;
            this.Label_Ma_Bp.Text = "Bộ phận";
            this.Label_Ma_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Ma_Bp.TextStringID = 425;
            // 
            // Txt_Ma_Ct_Display
            // 
            this.Txt_Ma_Ct_Display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Ma_Ct_Display.BackColor = System.Drawing.SystemColors.Control;
            this.Txt_Ma_Ct_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Ma_Ct_Display.CheckTextSearched = false;
            this.Txt_Ma_Ct_Display.Enabled = false;
            this.Txt_Ma_Ct_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Txt_Ma_Ct_Display.ForeColor = System.Drawing.Color.Blue;
            this.Txt_Ma_Ct_Display.Location = new System.Drawing.Point(229, 142);
            this.Txt_Ma_Ct_Display.Name = "Txt_Ma_Ct_Display";
            this.Txt_Ma_Ct_Display.OldValue = null;
            this.Txt_Ma_Ct_Display.Size = new System.Drawing.Size(670, 13);
            this.Txt_Ma_Ct_Display.TabIndex = 15;
            this.Txt_Ma_Ct_Display.UserTextLength = EZInstance.TextControlLength.None;
            this.Txt_Ma_Ct_Display.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Txt_Ma_Ct_Display.Value = ((object)(resources.GetObject("Txt_Ma_Ct_Display.Value")));
            // 
            // Value_Ma_Ct
            // 
            this.Value_Ma_Ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Value_Ma_Ct.CheckTextSearched = false;
            this.Value_Ma_Ct.DisabledForeColor = System.Drawing.Color.Empty;
            this.Value_Ma_Ct.EmptyIsValid = true;
            this.Value_Ma_Ct.FieldDisplay = "Ten_Ma_Ct";
            this.Value_Ma_Ct.FieldName = "";
            this.Value_Ma_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Value_Ma_Ct.FoundIsValid = true;
            this.Value_Ma_Ct.Location = new System.Drawing.Point(123, 138);
            this.Value_Ma_Ct.MaxLength = 32;
            this.Value_Ma_Ct.Name = "Value_Ma_Ct";
            this.Value_Ma_Ct.OldValue = null;
            this.Value_Ma_Ct.Size = new System.Drawing.Size(100, 20);
            this.Value_Ma_Ct.TabIndex = 14;
            this.Value_Ma_Ct.TableName = "DM_LOAI_CHUNG_TU";
            this.Value_Ma_Ct.TextDisplay = this.Txt_Ma_Ct_Display;
            this.Value_Ma_Ct.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Value_Ma_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Value_Ma_Ct.Value = ((object)(resources.GetObject("Value_Ma_Ct.Value")));
            // 
            // Label_Ma_Ct
            // 
            this.Label_Ma_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_Ma_Ct.Location = new System.Drawing.Point(12, 134);
            this.Label_Ma_Ct.Name = "Label_Ma_Ct";
            this.Label_Ma_Ct.Size = new System.Drawing.Size(100, 28);
            this.Label_Ma_Ct.TabIndex = 13;
            this.Label_Ma_Ct.Text = "Loại hóa đơn";
            this.Label_Ma_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Ma_Ct.TextStringID = 427;
            // 
            // Txt_Ma_Nh_Vt_Display
            // 
            this.Txt_Ma_Nh_Vt_Display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Ma_Nh_Vt_Display.BackColor = System.Drawing.SystemColors.Control;
            this.Txt_Ma_Nh_Vt_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Ma_Nh_Vt_Display.CheckTextSearched = false;
            this.Txt_Ma_Nh_Vt_Display.Enabled = false;
            this.Txt_Ma_Nh_Vt_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Txt_Ma_Nh_Vt_Display.ForeColor = System.Drawing.Color.Blue;
            this.Txt_Ma_Nh_Vt_Display.Location = new System.Drawing.Point(229, 110);
            this.Txt_Ma_Nh_Vt_Display.Name = "Txt_Ma_Nh_Vt_Display";
            this.Txt_Ma_Nh_Vt_Display.OldValue = null;
            this.Txt_Ma_Nh_Vt_Display.Size = new System.Drawing.Size(670, 13);
            this.Txt_Ma_Nh_Vt_Display.TabIndex = 12;
            this.Txt_Ma_Nh_Vt_Display.UserTextLength = EZInstance.TextControlLength.None;
            this.Txt_Ma_Nh_Vt_Display.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Txt_Ma_Nh_Vt_Display.Value = ((object)(resources.GetObject("Txt_Ma_Nh_Vt_Display.Value")));
            // 
            // Value_Ma_Nh_Vt
            // 
            this.Value_Ma_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Value_Ma_Nh_Vt.CheckTextSearched = false;
            this.Value_Ma_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.Value_Ma_Nh_Vt.EmptyIsValid = true;
            this.Value_Ma_Nh_Vt.FieldDisplay = "Ten_Nh_Vt";
            this.Value_Ma_Nh_Vt.FieldName = "";
            this.Value_Ma_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Value_Ma_Nh_Vt.FoundIsValid = true;
            this.Value_Ma_Nh_Vt.Location = new System.Drawing.Point(123, 106);
            this.Value_Ma_Nh_Vt.MaxLength = 32;
            this.Value_Ma_Nh_Vt.Name = "Value_Ma_Nh_Vt";
            this.Value_Ma_Nh_Vt.OldValue = null;
            this.Value_Ma_Nh_Vt.Size = new System.Drawing.Size(100, 20);
            this.Value_Ma_Nh_Vt.TabIndex = 11;
            this.Value_Ma_Nh_Vt.TableName = "DM_NHOM_VTHH";
            this.Value_Ma_Nh_Vt.TextDisplay = this.Txt_Ma_Nh_Vt_Display;
            this.Value_Ma_Nh_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Value_Ma_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Value_Ma_Nh_Vt.Value = ((object)(resources.GetObject("Value_Ma_Nh_Vt.Value")));
            // 
            // Label_Ma_Nh_Vt
            // 
            this.Label_Ma_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_Ma_Nh_Vt.Location = new System.Drawing.Point(12, 102);
            this.Label_Ma_Nh_Vt.Name = "Label_Ma_Nh_Vt";
            this.Label_Ma_Nh_Vt.Size = new System.Drawing.Size(100, 28);
            this.Label_Ma_Nh_Vt.TabIndex = 10;
            this.Label_Ma_Nh_Vt.Text = "Nhóm VTHH";
            this.Label_Ma_Nh_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Ma_Nh_Vt.TextStringID = 332;
            // 
            // Label_Ma_Ct_List
            // 
            this.Label_Ma_Ct_List.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Ma_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_Ma_Ct_List.ForeColor = System.Drawing.Color.Blue;
            this.Label_Ma_Ct_List.Location = new System.Drawing.Point(151, 38);
            this.Label_Ma_Ct_List.Name = "Label_Ma_Ct_List";
            this.Label_Ma_Ct_List.Size = new System.Drawing.Size(840, 28);
            this.Label_Ma_Ct_List.TabIndex = 6;
            this.Label_Ma_Ct_List.Text = resources.GetString("Label_Ma_Ct_List.Text");
            this.Label_Ma_Ct_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Ma_Ct_List.TextStringID = 1846;
            // 
            // Value_Ma_O2
            // 
            this.Value_Ma_O2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Value_Ma_O2.CheckTextSearched = false;
            this.Value_Ma_O2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Value_Ma_O2.InputMask = "C";
            this.Value_Ma_O2.Location = new System.Drawing.Point(123, 42);
            this.Value_Ma_O2.Name = "Value_Ma_O2";
            this.Value_Ma_O2.OldValue = null;
            this.Value_Ma_O2.Size = new System.Drawing.Size(22, 20);
            this.Value_Ma_O2.TabIndex = 5;
            this.Value_Ma_O2.Text = "_";
            this.Value_Ma_O2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Value_Ma_O2.UserTextLength = EZInstance.TextControlLength.None;
            this.Value_Ma_O2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Value_Ma_O2.Value = "_";
            // 
            // Label_Ma_O2
            // 
            this.Label_Ma_O2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_Ma_O2.Location = new System.Drawing.Point(12, 38);
            this.Label_Ma_O2.Name = "Label_Ma_O2";
            this.Label_Ma_O2.Size = new System.Drawing.Size(100, 28);
            this.Label_Ma_O2.TabIndex = 4;
            this.Label_Ma_O2.Text = "Trạng thái";
            this.Label_Ma_O2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Ma_O2.TextStringID = 1835;
            // 
            // FormVCT00HDViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass2.DynamicFontColorCondition = "[Result] <> \'OK\'";
            DynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColorClass2);
            this.Name = "FormVCT00HDViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }	
        #endregion [ Component Designer generated code ]
        
        /// <summary>
        /// Genenate DataGridView Columns
        /// </summary>
        protected override void OnGenerateColumns()
        {
            #region [ Generate Columns Header of DataGridView ]
            // Cleared first so that a repeated call does not add the language pair twice.
            DynamicLanguageColumns.Clear();
            // Ten_Ct is tied to the local language and Ten_Ct_E to the foreign one.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage,"Ten_Ct"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage,"Ten_Ct_E"));
            // Each row gives the data column name, header text, alignment word and numeric format,
            // or null for text. The "\n" splits a header into a group title over a sub-title, so
            // several columns share the same first line, for example the two So_Ct columns.
            LocalColNames = new object[][]  {   new object[] { "Ma_Ct", EZInstance.GetTextString(496),"CENTER", null }, 
                                                new object[] { "So_Ct", EZInstance.GetTextString(495,false) + "\n" + EZInstance.GetTextString(284), "CENTER", null },
                                                new object[] { "So_Ct_E", EZInstance.GetTextString(495,false) + "\n" + EZInstance.GetTextString(270), "CENTER", null },
                                                new object[] { "Ngay_Ct", EZInstance.GetTextString(325,false) + "\n" + EZInstance.GetTextString(644),"CENTER", null },
                                                new object[] { "Ten_Ma_Ct", EZInstance.GetTextString(325,false) + "\n" + EZInstance.GetTextString(1184),"CENTER", null },
                                                new object[] { "Ten_Ct", EZInstance.GetTextString(345,false) + "\n" + EZInstance.GetTextString(622),"LEFT", null },
                                                new object[] { "Ten_Ct_E", EZInstance.GetTextString(345,false) + "\n" + EZInstance.GetTextString(623),"LEFT", null },
                                                new object[] { "Ma_Dmct", EZInstance.GetTextString(365),"CENTER", null },
                                                new object[] { "Dien_Giai", EZInstance.GetTextString(340,false) + "\n" + EZInstance.GetTextString(644),"CENTER", null },
                                                new object[] { "Desc_VN", EZInstance.GetTextString(340,false) + "\n" + EZInstance.GetTextString(334),"CENTER", null },
                                                new object[] { "Ma_Ct_List", EZInstance.GetTextString(1279,false) + "\n" + EZInstance.GetTextString(638),"CENTER", null },
                                                new object[] { "Ten_Ct_List", EZInstance.GetTextString(1279,false) + "\n" + EZInstance.GetTextString(639),"CENTER", null },
                                                new object[] { "Ma_Ct_List_E", EZInstance.GetTextString(1280,false) + "\n" + EZInstance.GetTextString(638),"CENTER", null },
                                                new object[] { "Ten_Ct_List_E", EZInstance.GetTextString(1280,false) + "\n" + EZInstance.GetTextString(639),"CENTER", null },
                                                new object[] { "Ten_Nh_Vt", EZInstance.GetTextString(335,false) + "\n" + EZInstance.GetTextString(1799),"RIGHT", EZInstance.TextNumericFormat.Quantity },
                                                new object[] { "Ten_Nh_Vt_E", EZInstance.GetTextString(335,false) + "\n" + EZInstance.GetTextString(335),"RIGHT", EZInstance.TextNumericFormat.Quantity },
                                                new object[] { "Gia_Nt", EZInstance.GetTextString(403,false) + "\n" + EZInstance.GetTextString(336),"RIGHT", EZInstance.TextNumericFormat.LocalPrice },
                                                new object[] { "Tien_Nt", EZInstance.GetTextString(403,false) + "\n" + EZInstance.GetTextString(337),"RIGHT", EZInstance.TextNumericFormat.LocalAmount },
                                                new object[] { "Gia_Nt_Nt", EZInstance.GetTextString(1371,false) + "\n" + EZInstance.GetTextString(336),"RIGHT", EZInstance.TextNumericFormat.LocalPrice },
                                                new object[] { "Tien_Nt_Nt", EZInstance.GetTextString(1371,false) + "\n" + EZInstance.GetTextString(337),"RIGHT", EZInstance.TextNumericFormat.LocalAmount },
                                                new object[] { "Ty_Gia",EZInstance.GetTextString(570), "RIGHT", EZInstance.TextNumericFormat.LocalAmount },
                                                new object[] { "So_Luong", EZInstance.GetTextString(291), "RIGHT", EZInstance.TextNumericFormat.LocalAmount },
                                                new object[] { "Ky_Tu", EZInstance.GetTextString(1698), "RIGHT", EZInstance.TextNumericFormat.IntNumber },
                                                new object[] { "Status", EZInstance.GetTextString(359), "CENTER", null },
                                                new object[] { "StatusError", EZInstance.GetTextString(360), "CENTER", null },
                                                new object[] { "Ten_Nx", EZInstance.GetTextString(1920,false) + "\n" + EZInstance.GetTextString(562),"CENTER", null },
                                                new object[] { "Ma_Nx_Vt", EZInstance.GetTextString(1920,false) + "\n" + EZInstance.GetTextString(284),"CENTER", null },
                                                new object[] { "Ma_Nx", EZInstance.GetTextString(1920,false) + "\n" + EZInstance.GetTextString(270),"CENTER", null },
                                                new object[] { "Tk_No", EZInstance.GetTextString(271,false) + "\nNợ","CENTER", null },
                                                new object[] { "Tk_Co", EZInstance.GetTextString(271,false) + "\nCó","CENTER", null },
                                                new object[] { "Tk_Vt", EZInstance.GetTextString(271,false) + "\nVật tư","CENTER", null }
                                            };
            #endregion [ Generate Columns of DataGridView ]
            // The column lists are assigned before this base call, so they are already in place
            // when it runs.
            base.OnGenerateColumns();
        }
        
        /// <summary>
        /// Click Button OK to make Report
        /// </summary>
        protected override void OnMakeReport()
        {
            // The chosen range is written back to the shared working period, so the next viewer
            // opens on the same dates. If either box does not hold a DateTime, no report is made.
            if (!(Value_Tu_Ngay.Value is DateTime) || !(Value_Den_Ngay.Value is DateTime))
                return;
            // The casts cannot fail because the check above returned early unless both boxes hold
            // a DateTime.
            EZInstance.StartWorkingDate = (DateTime)Value_Tu_Ngay.Value;
            EZInstance.EndWorkingDate = (DateTime)Value_Den_Ngay.Value;
            
            // Builds the period caption as the start label, the start date in dd/MM/yyyy, the end
            // label and the end date, with two spaces between the parts. OnSendParameters reads
            // this field, so it must be set before parameters are sent.
            DateTimeString = EZInstance.GetReportString(273) + "  " + string.Format("{0:dd/MM/yyyy}", Value_Tu_Ngay.Value) + "  " + EZInstance.GetReportString(1322) + "  " + string.Format("{0:dd/MM/yyyy}", Value_Den_Ngay.Value);
            
            // A new data-access object is created for each report run.
            var ReportData = new NorvaVel.ReportDataAccess();
            // The arguments are positional and mix live control values with the expression-dialog
            // fields. Any field still at DBNull.Value goes through as DBNull, so adding or
            // reordering a criterion means changing this call and the VCT00HD_Get signature
            // together.
            LocalTable = ReportData.VCT00HD_Get(EZInstance.Subsidiaries
                                        ,'2'
                                        ,Value_Ma_Ct_List
                                        ,Value_Tu_Ngay.Value
                                        ,Value_Den_Ngay.Value
                                        ,Value_So_Ct1
                                        ,Value_So_Ct2
                                        ,Value_TTien_Nt1
                                        ,Value_TTien_Nt2
                                        ,Value_Ma_Nh_Dt
                                        ,Value_Ma_Ct.Value
                                        ,Value_Dien_Giai
                                        ,Value_Desc_EN
                                        ,Value_Ma_Nh_Vt_Goc
                                        ,Value_Ma_Bp.Value
                                        ,Value_Ma_Nh_Vt.Value
                                        ,Value_Ma_Bp_Goc
                                        ,Value_Ma_NVBH
                                        ,Value_Ma_NVGH
                                        ,Value_Ma_Hd
                                        ,Value_Ma_Km
                                        ,Value_Ma_Nx
                                        ,Value_Tk_No
                                        ,Value_Tk_Co
                                        ,Value_Ong_Ba
                                        ,Value_Ma_O2.Value
                                        ,EZInstance.DefLanguage
                                        );
            // Called after LocalTable is filled, so whatever the base does with the report data
            // sees this run's rows.
            base.OnMakeReport();
        }
        
        /// <summary>
        /// Send Parameters to Report
        /// </summary>
        protected override void OnSendParameters()
        {
            // Sent on every run, unlike the conditional filter lines below.
            StimulReport["DateTimeString"] = DateTimeString;
            // Each line below adds a header parameter only when its code is non-empty. The text is
            // the label, a colon, the name and the code in brackets. Calling ToString on the
            // control value assumes Value is never null, only empty or DBNull.
            if (!string.IsNullOrEmpty(Value_Ma_Bp.Value.ToString()))    StimulReport["Ma_Bp"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(Txt_Ma_Bp_Display.Value ,Value_Ma_Bp.GetFieldData("Ma_Ct_E")) + " (" + Value_Ma_Bp.Value + ")";
            // This code comes from the expression dialog. Its two stored names are merged here in
            // place of the lookup field data the control-based lines use.
            if (!string.IsNullOrEmpty(Value_Ma_Nh_Vt_Goc.ToString()))  StimulReport["Ma_Nh_Vt_Goc"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(Value_Ten_Nh_Vt ,Value_Ten_Nh_Vt_E) + " (" + Value_Ma_Nh_Vt_Goc + ")";
            if (!string.IsNullOrEmpty(Value_Ma_Ct.Value.ToString()))    StimulReport["Ma_Ct"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(Txt_Ma_Ct_Display.Value ,Value_Ma_Ct.GetFieldData("Ten_Bp")) + " (" + Value_Ma_Ct.Value + ")";
            if (!string.IsNullOrEmpty(Value_Ma_Nh_Vt.Value.ToString())) StimulReport["Ma_Nh_Vt"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(Txt_Ma_Nh_Vt_Display.Value ,Value_Ma_Nh_Vt.GetFieldData("Ten_Vt")) + " (" + Value_Ma_Nh_Vt.Value + ")";
            // Codes from the expression dialog that have only one stored name print that name
            // directly, without MergeReportString.
            if (!string.IsNullOrEmpty(Value_Ma_Bp_Goc.ToString()))      StimulReport["Ma_Bp_Goc"] = EZInstance.GetReportString(323) + ": " + Value_Ten_Bp + " (" + Value_Ma_Bp_Goc + ")";
            if (!string.IsNullOrEmpty(Value_Ma_Hd.ToString()))          StimulReport["Ma_Hd"] = EZInstance.GetReportString(324) + ": " + Value_Ten_Hd + " (" + Value_Ma_Hd + ")";
            if (!string.IsNullOrEmpty(Value_Ma_NVBH.ToString()))        StimulReport["Ma_NVBH"] = EZInstance.GetReportString(2079) + ": " + Value_Ten_NVBH + " (" + Value_Ma_NVBH + ")";
            if (!string.IsNullOrEmpty(Value_Ma_NVGH.ToString()))        StimulReport["Ma_NVGH"] = EZInstance.GetReportString(2080) + ": " + Value_Ten_NVGH + " (" + Value_Ma_NVGH + ")";
        }
        
        /// <summary>
        /// Click Button Expression
        /// </summary>
        protected override void OnExpression()
        {
            // The base handler runs before the dialog opens.
            base.OnExpression();
            // A new dialog is made on each click and seeded with the current criteria, so it shows
            // what the previous run used.
            FormVCT00HDExpress FormChildExpress = new FormVCT00HDExpress();
            FormChildExpress.Ma_Ct_List = Value_Ma_Ct_List;
            FormChildExpress.So_Ct1 = Value_So_Ct1;
            FormChildExpress.So_Ct2 = Value_So_Ct2;
            FormChildExpress.TTien_Nt1 = Value_TTien_Nt1;
            FormChildExpress.TTien_Nt2 = Value_TTien_Nt2;
            // The dialog's Ma_Bp property maps to Value_Ma_Bp_Goc, not to the department control
            // on the panel.
            FormChildExpress.Ma_Bp = Value_Ma_Bp_Goc;
            FormChildExpress.Ten_Bp = Value_Ten_Bp;
            FormChildExpress.Ma_NVBH = Value_Ma_NVBH;
            FormChildExpress.Ten_NVBH = Value_Ten_NVBH;
            FormChildExpress.Ma_NVGH = Value_Ma_NVGH;
            FormChildExpress.Ten_NVGH = Value_Ten_NVGH;
            FormChildExpress.Ma_Hd = Value_Ma_Hd;
            FormChildExpress.Ten_Hd = Value_Ten_Hd;
            FormChildExpress.Ma_Nh_Dt = Value_Ma_Nh_Dt;
            FormChildExpress.Ten_Nh_Dt = Value_Ten_Nh_Dt;
            FormChildExpress.Ma_Km = Value_Ma_Km;
            FormChildExpress.Ten_Km = Value_Ten_Km;
            FormChildExpress.Ma_Nx = Value_Ma_Nx;
            FormChildExpress.Ten_Nx = Value_Ten_Nx;
            // Likewise, the dialog's Ma_Nh_Vt maps to the _Goc field and not to the goods-group
            // control.
            FormChildExpress.Ma_Nh_Vt = Value_Ma_Nh_Vt_Goc;
            FormChildExpress.Ten_Nh_Vt = Value_Ten_Nh_Vt;
            FormChildExpress.Ten_Nh_Vt_E = Value_Ten_Nh_Vt_E;
            FormChildExpress.Tk_No = Value_Tk_No;
            FormChildExpress.Ten_Tk_No = Value_Ten_Tk_No;
            FormChildExpress.Tk_Co = Value_Tk_Co;
            FormChildExpress.Ten_Tk_Co = Value_Ten_Tk_Co;
            FormChildExpress.Dien_Giai = Value_Dien_Giai;
            FormChildExpress.Desc_EN = Value_Desc_EN;
            FormChildExpress.Ong_Ba = Value_Ong_Ba;
            
            // Modal, so the copy-back below waits until the dialog closes. The dialog result is
            // ignored.
            FormChildExpress.ShowDialog();
            
            // Every field is copied back however the dialog was closed. Whether a cancel keeps the
            // old criteria therefore depends on what the dialog's properties hold at that point.
            Value_Ma_Ct_List = FormChildExpress.Ma_Ct_List;
            Value_So_Ct1 = FormChildExpress.So_Ct1;
            Value_So_Ct2 = FormChildExpress.So_Ct2;
            Value_TTien_Nt1 = FormChildExpress.TTien_Nt1;
            Value_TTien_Nt2 = FormChildExpress.TTien_Nt2;
            Value_Ma_Bp_Goc = FormChildExpress.Ma_Bp;
            Value_Ten_Bp = FormChildExpress.Ten_Bp;
            Value_Ma_NVBH = FormChildExpress.Ma_NVBH;
            Value_Ten_NVBH = FormChildExpress.Ten_NVBH;
            Value_Ma_NVGH = FormChildExpress.Ma_NVGH;
            Value_Ten_NVGH = FormChildExpress.Ten_NVGH;
            Value_Ma_Hd = FormChildExpress.Ma_Hd;
            Value_Ten_Hd = FormChildExpress.Ten_Hd;
            Value_Ma_Nh_Dt = FormChildExpress.Ma_Nh_Dt;
            Value_Ten_Nh_Dt = FormChildExpress.Ten_Nh_Dt;
            Value_Ma_Km = FormChildExpress.Ma_Km;
            Value_Ten_Km = FormChildExpress.Ten_Km;
            Value_Ma_Nx = FormChildExpress.Ma_Nx;
            Value_Ten_Nx = FormChildExpress.Ten_Nx;
            // Keeps the goods-group code and both names together, since OnSendParameters merges
            // the two names for the header.
            Value_Ma_Nh_Vt_Goc = FormChildExpress.Ma_Nh_Vt;
            Value_Ten_Nh_Vt = FormChildExpress.Ten_Nh_Vt;
            Value_Ten_Nh_Vt_E = FormChildExpress.Ten_Nh_Vt_E;
            Value_Tk_No = FormChildExpress.Tk_No;
            Value_Ten_Tk_No = FormChildExpress.Ten_Tk_No;
            Value_Tk_Co = FormChildExpress.Tk_Co;
            Value_Ten_Tk_Co = FormChildExpress.Ten_Tk_Co;
            Value_Dien_Giai = FormChildExpress.Dien_Giai;
            Value_Desc_EN = FormChildExpress.Desc_EN;
            // Ong_Ba goes to the data call but has no header line in OnSendParameters.
            Value_Ong_Ba = FormChildExpress.Ong_Ba;
        }
    }
}
