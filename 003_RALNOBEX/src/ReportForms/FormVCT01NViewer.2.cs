/*
 * A report viewer form that builds its report from a date range, a one-letter report type, and
 * warehouse, item and partner codes, plus a set of extra filters kept in fields. The parameterless
 * constructor only fills the dates, while the other constructor takes a full filter set and builds
 * the report at once. OnMakeReport reads the controls and fields, calls
 * ReportDataAccess.VCT01N_Get, and hands the table to the base viewer. OnExpression edits the
 * extra filters in a FormVCT01NExpress dialog for the next run. OnSendParameters writes header
 * strings into the Stimulsoft report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PublicClass;
using NorvaVel;
using RALNOBEX.Controls;
using Stimulsoft.Report;
namespace RALNOBEX.ReportForms
{
    public class FormVCT01NViewer : FormReportViewer
    {
        #region Designer
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private TextDate txtNgay_Ct2;
        private LabelControl lblNgay_Ct2;
        private TextDate txtNgay_Ct1;
        private LabelControl lblNgay_Ct1;

        private TextControl txtTen_Dt;
        /// <summary>
        /// Looks codes up in table PP_Dt, validates them, and shows the matched display expression
        /// in txtTen_Dt through TextDisplay; an empty code is accepted and counts as no filter.
        /// </summary>
        private TextSearch txtMa_Dt;
        private LabelControl lblMa_Dt;

        private TextControl txtTen_Kho;
        private TextSearch txtMa_Kho;
        private LabelControl lblMa_Kho;
        private TextControl txtTen_Vt;
        private TextSearch txtMa_Vt;
        private LabelControl lblMa_Vt;
        private LabelControl lblTen_BC_Kieu;
        /// <summary>
        /// Holds one upper-case letter, forced by the "&gt;L" mask and defaulting to "A"; its Value
        /// goes to VCT01N_Get unchanged as the report type.
        /// </summary>
        private TextOption txtBC_Kieu;
        private LabelControl lblBC_Kieu;

        /// <summary>
        /// Places all filter controls on Panel1 of ReportContainer and registers one dynamic font
        /// rule with a bold font. Its condition gives -1 when wem_Ton is negative and 0 otherwise;
        /// the base viewer decides how that result is used.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCT01NViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Dt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kho = new RALNOBEX.Controls.TextControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
            this.lblTen_BC_Kieu = new RALNOBEX.Controls.LabelControl();
            this.txtBC_Kieu = new RALNOBEX.Controls.TextOption();
            this.lblBC_Kieu = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblTen_BC_Kieu);
            this.ReportContainer.Panel1.Controls.Add(this.txtBC_Kieu);
            this.ReportContainer.Panel1.Controls.Add(this.lblBC_Kieu);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Vt);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.txtNgay_Ct2.Mask = "  /  /    ";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 3;
            this.txtNgay_Ct2.Value = resources.GetObject("txtNgay_Ct2.Value");
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(245, 6);
            this.lblNgay_Ct2.Name = "lblNgay_Ct2";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct2.TabIndex = 2;
            this.lblNgay_Ct2.Text = "EndDate";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.txtNgay_Ct1.Mask = "  /  /    ";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 1;
            this.txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");
            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 6);
            this.lblNgay_Ct1.Name = "lblNgay_Ct1";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct1.TabIndex = 0;
            this.lblNgay_Ct1.Text = "StartDate";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // txtTen_Dt
            // 
            this.txtTen_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Dt.CheckTextSearched = false;
            this.txtTen_Dt.Enabled = false;
            this.txtTen_Dt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt.Location = new System.Drawing.Point(229, 142);
            this.txtTen_Dt.Name = "txtTen_Dt";
            this.txtTen_Dt.OldValue = null;
            this.txtTen_Dt.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Dt.TabIndex = 15;
            this.txtTen_Dt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Dt.Value = resources.GetObject("txtTen_Dt.Value");
            // 
            // txtMa_Dt
            // 
            this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt.CheckTextSearched = false;
            this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt.EmptyIsValid = true;
            this.txtMa_Dt.FieldDisplay = "Ltrim(IsNull(Ten_DtL,\'\')+\' \'+IsNull(Ten_Dt2,\'\')+\' \'+IsNull(Ten_Dt3,\'\'))";
            this.txtMa_Dt.FieldName = "";
            this.txtMa_Dt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Dt.FoundIsValid = true;
            this.txtMa_Dt.Location = new System.Drawing.Point(123, 138);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = "txtMa_Dt";
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt.TabIndex = 14;
            this.txtMa_Dt.TableName = "PP_Dt";
            this.txtMa_Dt.TextDisplay = this.txtTen_Dt;
            this.txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = resources.GetObject("txtMa_Dt.Value");
            // 
            // lblMa_Dt
            // 
            this.lblMa_Dt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Dt.TabIndex = 13;
            this.lblMa_Dt.Text = "Supplier";
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 427;
            // 
            // txtTen_Kho
            // 
            this.txtTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Kho.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Kho.CheckTextSearched = false;
            this.txtTen_Kho.Enabled = false;
            this.txtTen_Kho.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Kho.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kho.Location = new System.Drawing.Point(229, 78);
            this.txtTen_Kho.Name = "txtTen_Kho";
            this.txtTen_Kho.OldValue = null;
            this.txtTen_Kho.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Kho.TabIndex = 9;
            this.txtTen_Kho.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Kho.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Kho.Value = resources.GetObject("txtTen_Kho.Value");
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.CheckTextSearched = false;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.EmptyIsValid = true;
            this.txtMa_Kho.FieldDisplay = "Ten_Kho";
            this.txtMa_Kho.FieldName = "";
            this.txtMa_Kho.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Kho.FoundIsValid = true;
            this.txtMa_Kho.Location = new System.Drawing.Point(123, 74);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kho.TabIndex = 8;
            this.txtMa_Kho.TableName = "PP_Kho";
            this.txtMa_Kho.TextDisplay = this.txtTen_Kho;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Kho.Location = new System.Drawing.Point(12, 70);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Kho.TabIndex = 7;
            this.lblMa_Kho.Text = "ItemWare";
            this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 425;
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Vt.TabIndex = 10;
            this.lblMa_Vt.Text = "Item";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 332;
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "Ten_VtL";
            this.txtMa_Vt.FieldName = "";
            this.txtMa_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(123, 106);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 11;
            this.txtMa_Vt.TableName = "PP_Dmvt";
            this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Vt.CheckTextSearched = false;
            this.txtTen_Vt.Enabled = false;
            this.txtTen_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Vt.Location = new System.Drawing.Point(229, 110);
            this.txtTen_Vt.Name = "txtTen_Vt";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Vt.TabIndex = 12;
            this.txtTen_Vt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Vt.Value = resources.GetObject("txtTen_Vt.Value");
            // 
            // lblTen_BC_Kieu
            // 
            this.lblTen_BC_Kieu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_BC_Kieu.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTen_BC_Kieu.ForeColor = System.Drawing.Color.Blue;
            this.lblTen_BC_Kieu.Location = new System.Drawing.Point(151, 38);
            this.lblTen_BC_Kieu.Name = "lblTen_BC_Kieu";
            this.lblTen_BC_Kieu.Size = new System.Drawing.Size(840, 28);
            this.lblTen_BC_Kieu.TabIndex = 6;
            this.lblTen_BC_Kieu.Text = "All";
            this.lblTen_BC_Kieu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_BC_Kieu.TextStringID = 1850;
            // 
            // txtBC_Kieu
            // 
            this.txtBC_Kieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBC_Kieu.CheckTextSearched = false;
            this.txtBC_Kieu.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtBC_Kieu.InputMask = ">L";
            this.txtBC_Kieu.Location = new System.Drawing.Point(123, 42);
            this.txtBC_Kieu.Name = "txtBC_Kieu";
            this.txtBC_Kieu.OldValue = null;
            this.txtBC_Kieu.Size = new System.Drawing.Size(22, 20);
            this.txtBC_Kieu.TabIndex = 5;
            this.txtBC_Kieu.Text = "A";
            this.txtBC_Kieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBC_Kieu.UserTextLength = EZInstance.TextControlLength.None;
            this.txtBC_Kieu.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtBC_Kieu.Value = "A";
            // 
            // lblBC_Kieu
            // 
            this.lblBC_Kieu.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblBC_Kieu.Location = new System.Drawing.Point(12, 38);
            this.lblBC_Kieu.Name = "lblBC_Kieu";
            this.lblBC_Kieu.Size = new System.Drawing.Size(100, 28);
            this.lblBC_Kieu.TabIndex = 4;
            this.lblBC_Kieu.Text = "Type";
            this.lblBC_Kieu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBC_Kieu.TextStringID = 1835;
            // 
            // FormVCT01NViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "IIf(wem_Ton < 0, -1, 0)";
            dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.Name = "FormVCT01NViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Variables
        /// <summary>
        /// Filters with no control on this form start as DBNull.Value, so an unset filter reaches
        /// VCT01N_Get as a database null. Only OnExpression sets localMa_Ct, the Tk_No and Tk_Co
        /// pairs, localDien_Giai, localDesc_EN and localOng_Ba.
        /// </summary>
        object localMa_Ct = DBNull.Value;
        object localSo_Ct1 = DBNull.Value;
        object localSo_Ct2 = DBNull.Value;
        object localTTien_Nt1 = DBNull.Value;
        object localTTien_Nt2 = DBNull.Value;
        object localMa_Bp = DBNull.Value;
        object localTen_Bp = DBNull.Value;
        object localMa_Hd = DBNull.Value;
        object localTen_Hd = DBNull.Value;
        object localMa_Nh_Dt = DBNull.Value;
        object localTen_Nh_Dt = DBNull.Value;
        object localMa_Sp = DBNull.Value;
        object localTen_Sp = DBNull.Value;
        object localEx_Ma_Km = DBNull.Value;
        object localEx_Ten_Km = DBNull.Value;
        object localMa_Nx = DBNull.Value;
        object localTen_Nx = DBNull.Value;
        object localMa_Nh_Vt = DBNull.Value;
        object localTen_Nh_Vt = DBNull.Value;
        object localTen_Nh_Vt_E = DBNull.Value;
        object localTk_No = DBNull.Value;
        object localTen_Tk_No = DBNull.Value;
        object localTk_Co = DBNull.Value;
        object localTen_Tk_Co = DBNull.Value;
        object localDien_Giai = DBNull.Value;
        object localDesc_EN = DBNull.Value;
        object localOng_Ba = DBNull.Value;
        #endregion
        #region Constructor
        /// <summary>
        /// Opens with an empty report; the date boxes start at the shared working dates.
        /// </summary>
        public FormVCT01NViewer()
        {
            InitializeComponent();

            txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            txtNgay_Ct2.Value = EZInstance.EndWorkingDate;

        }
        /// <summary>
        /// Codes that have a control go into its text box, and the rest go into the local fields.
        /// The Ten_ arguments are display text only and are never part of the query.
        /// </summary>
        public FormVCT01NViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2,
            object ps_So_Ct1, object ps_So_Ct2, 
            object pi_TTien_Nt1, object pi_TTien_Nt2, 
            object ps_Ma_Nh_Dt, object ps_Ten_Nh_Dt,
            object ps_Ma_Dt, object ps_Ten_Dt,
            object ps_Ma_Nh_Vt, object ps_Ten_Nh_Vt, object ps_Ten_Nh_Vt_E, 
            object ps_Ma_Kho, object ps_Ten_Kho, object ps_Ma_Vt, object ps_Ten_Vt,
            object ps_Ma_Bp, object ps_Ten_Bp,
            object ps_Ma_Hd, object ps_Ten_Hd,
            object ps_Ma_Km, object ps_Ten_Km,
            object ps_Ma_Sp, object ps_Ten_Sp,
            object ps_Ma_Nx, object ps_Ten_Nx, object ps_Kieu_BC, int pi_Loai_Tte)
        {
            InitializeComponent();

            // Set before OnMakeReport so the first build already uses the caller's currency
            // choice.
            CurrencyIndex = pi_Loai_Tte;
            txtNgay_Ct1.Value = pd_Ngay_Ct1;
            txtNgay_Ct2.Value = pd_Ngay_Ct2;
            localSo_Ct1 = ps_So_Ct1;
            localSo_Ct2 = ps_So_Ct2;
            localTTien_Nt1 = pi_TTien_Nt1;
            localTTien_Nt2 = pi_TTien_Nt2;
            localMa_Nh_Dt = ps_Ma_Nh_Dt;
            localTen_Nh_Dt = ps_Ten_Nh_Dt;
            txtMa_Dt.Value = ps_Ma_Dt;
            txtTen_Dt.Value = ps_Ten_Dt;
            localMa_Nh_Vt = ps_Ma_Nh_Vt;
            localTen_Nh_Vt = ps_Ten_Nh_Vt;
            localTen_Nh_Vt_E = ps_Ten_Nh_Vt_E;
            txtMa_Kho.Value = ps_Ma_Kho;
            txtTen_Kho.Value = ps_Ten_Kho;
            txtMa_Vt.Value = ps_Ma_Vt;
            txtTen_Vt.Value = ps_Ten_Vt;
            localMa_Bp = ps_Ma_Bp;
            localTen_Bp = ps_Ten_Bp;
            localMa_Hd = ps_Ma_Hd;
            localTen_Hd = ps_Ten_Hd;
            localEx_Ma_Km = ps_Ma_Km;
            localEx_Ten_Km = ps_Ten_Km;
            localMa_Sp = ps_Ma_Sp;
            localTen_Sp = ps_Ten_Sp;
            localMa_Nx = ps_Ma_Nx;
            localTen_Nx = ps_Ten_Nx;
            txtBC_Kieu.Value = ps_Kieu_BC;

            // Must stay last because it reads every control and field assigned above.
            OnMakeReport();
        }
        #endregion

        #region EventDefined - OnReportViewer Form

        /// <summary>
        /// The first entry in each row is the field name. The second is a caption joined from
        /// text-string IDs with a space, so Ngay_Ct becomes GetTextString(495,false) + " " +
        /// GetTextString(284,true). The third is an aggregate expression, and the fourth is a
        /// numeric format or null for text and dates.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so repeated column generation does not stack duplicate Ten_VtL/Ten_Vt
            // entries.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_VtL"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Vt"));

            this.LocalColNames = new object[][]{
	            new object[] { "Ngay_Ct", EZInstance.GetTextString(495,false)+" "+EZInstance.GetTextString(284,true), "dDate()", null },
                new object[] { "So_Ct", EZInstance.GetTextString(495,false)+" "+EZInstance.GetTextString(270,true), "cString()", null },
                new object[] { "Ma_Bp", EZInstance.GetTextString(340,false)+" "+EZInstance.GetTextString(644,true), "cString()", null },
	            new object[] { "Ten_VtL",EZInstance.GetTextString(340,false)+" "+EZInstance.GetTextString(1184,false) + " "+ EZInstance.GetTextString(622,true) , "cString()", null },
                new object[] { "Ten_Vt", EZInstance.GetTextString(340,false)+" "+EZInstance.GetTextString(1184,false) + " "+ EZInstance.GetTextString(623,true) , "cString()", null },
                new object[] { "Ma_Vt", EZInstance.GetTextString(340,false)+" "+EZInstance.GetTextString(334,true), "cString()", null },
                new object[] { "SL_N", EZInstance.GetTextString(335,true), "Sum()", EZInstance.TextNumericFormat.Quantity },
                new object[] { "SL_X", EZInstance.GetTextString(336,true), "Sum()", EZInstance.TextNumericFormat.LocalPrice},
                new object[] { "GT_N", EZInstance.GetTextString(337,true), "Sum()", EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "GT_N9", EZInstance.GetTextString(1936,false) + " " + EZInstance.GetTextString(377,true), "Sum()", EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "GT_N0", EZInstance.GetTextString(1936,false) + " " + EZInstance.GetTextString(423,true), "Sum()", EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "TGT_X", EZInstance.GetTextString(1936,false) + " " + EZInstance.GetTextString(424,true), "Sum()", EZInstance.TextNumericFormat.LocalAmount}
            };
            // Called after LocalColNames is filled so the base sees the new column list.
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // Both date boxes must hold a DateTime here, or the unboxing cast throws. The dates
            // are written back to the shared working dates, so the next form opened with the
            // parameterless constructor starts from this range.
            EZInstance.StartWorkingDate = (DateTime)(System.DateTime)txtNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)(System.DateTime)txtNgay_Ct2.Value;

            // The format has a space before dd, so each date part of the text starts with a space.
            // The result is label=date=label=date.
            DateTimeString = EZInstance.GetReportString(273) + "=" + string.Format("{0: dd/MM/yyyy}", txtNgay_Ct1.Value) + "=" + EZInstance.GetReportString(1322) + "=" + string.Format("{0: dd/MM/yyyy}", txtNgay_Ct2.Value);

            ReportDataAccess rwdaView = new ReportDataAccess();
            // Arguments are matched by position and all are object, so a swapped pair compiles but
            // filters the wrong column. Keep this order in step with VCT01N_Get.
            LocalTable = rwdaView.VCT01N_Get(EZInstance.Subsidiaries,
                localMa_Ct, txtNgay_Ct1.Value, txtNgay_Ct2.Value,
                localSo_Ct1, localSo_Ct2,
                localTTien_Nt1, localTTien_Nt2,
                localMa_Nh_Dt, txtMa_Dt.Value,
                localDien_Giai, localDesc_EN, 
                localMa_Nh_Vt, txtMa_Kho.Value, txtMa_Vt.Value,
                localMa_Bp, localMa_Sp, localMa_Hd, localEx_Ma_Km,
                localMa_Nx, localTk_No, localTk_Co, localOng_Ba,
                txtBC_Kieu.Value,
                EZInstance.DefLanguage);

            // Runs after LocalTable is set, because the base displays that table.
            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
            // DBNull.Value.ToString() is empty, so unset filters skip their header line. Each line
            // reads label: merged local and second-language names (code), with the second name
            // taken from the lookup row's field.
            if (!string.IsNullOrEmpty(txtMa_Kho.Value.ToString()))
                StimulReport["CustomString"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(txtTen_Kho.Value, txtMa_Kho.GetFieldData("Ten_Kho2")) + " (" + txtMa_Kho.Value + ")";
            // localMa_Nh_Vt has no control; it is non-empty only when passed to the constructor or
            // set in OnExpression.
            if (!string.IsNullOrEmpty(localMa_Nh_Vt.ToString()))
                StimulReport["CustomString1"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(localTen_Nh_Vt, localTen_Nh_Vt_E) + " (" + localMa_Nh_Vt + ")";
            if (!string.IsNullOrEmpty(txtMa_Dt.Value.ToString()))
                StimulReport["CustomString2"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(txtTen_Dt.Value, txtMa_Dt.GetFieldData("Ten_Dt2")) + " (" + txtMa_Dt.Value + ")";
            if (!string.IsNullOrEmpty(txtMa_Vt.Value.ToString()))
                StimulReport["CustomString3"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(txtTen_Vt.Value, txtMa_Vt.GetFieldData("Ten_Vt")) + " (" + txtMa_Vt.Value + ")";
        }

        /// <summary>
        /// Only the field-backed filters go through the dialog; dates, warehouse, item, partner and
        /// report type stay on this form. The ShowDialog result is not checked, so every value is
        /// copied back however the dialog closes. The report is not rebuilt here, and the new
        /// values apply at the next OnMakeReport.
        /// </summary>
        protected override void OnExpression()
        {
            base.OnExpression();
            FormVCT01NExpress fwvExpress = new FormVCT01NExpress();
            fwvExpress.Ma_Ct_List = localMa_Ct;
            fwvExpress.So_Ct1 = localSo_Ct1;
            fwvExpress.So_Ct2 = localSo_Ct2;
            fwvExpress.TTien_Nt1 = localTTien_Nt1;
            fwvExpress.TTien_Nt2 = localTTien_Nt2;
            fwvExpress.Ma_Bp = localMa_Bp;
            fwvExpress.Ten_Bp = localTen_Bp;
            fwvExpress.Ma_Hd = localMa_Hd;
            fwvExpress.Ten_Hd = localTen_Hd;
            fwvExpress.Ma_Nh_Dt = localMa_Nh_Dt;
            fwvExpress.Ten_Nh_Dt = localTen_Nh_Dt;
            fwvExpress.Ma_Sp = localMa_Sp;
            fwvExpress.Ten_Sp = localTen_Sp;
            fwvExpress.Ma_Km = localEx_Ma_Km;
            fwvExpress.Ten_Km = localEx_Ten_Km;
            fwvExpress.Ma_Nx = localMa_Nx;
            fwvExpress.Ten_Nx = localTen_Nx;
            fwvExpress.Ma_Nh_Vt = localMa_Nh_Vt;
            fwvExpress.Ten_Nh_Vt = localTen_Nh_Vt;
            fwvExpress.Ten_Nh_Vt_E = localTen_Nh_Vt_E;
            fwvExpress.Tk_No = localTk_No;
            fwvExpress.Ten_Tk_No = localTen_Tk_No;
            fwvExpress.Tk_Co = localTk_Co;
            fwvExpress.Ten_Tk_Co = localTen_Tk_Co;
            fwvExpress.Dien_Giai = localDien_Giai;
            fwvExpress.Desc_EN = localDesc_EN;
            fwvExpress.Ong_Ba = localOng_Ba;
            fwvExpress.ShowDialog();
            // The dialog's Ma_Ct_List maps to localMa_Ct, which VCT01N_Get receives right after
            // Subsidiaries.
            localMa_Ct = fwvExpress.Ma_Ct_List;
            localSo_Ct1 = fwvExpress.So_Ct1;
            localSo_Ct2 = fwvExpress.So_Ct2;
            localTTien_Nt1 = fwvExpress.TTien_Nt1;
            localTTien_Nt2 = fwvExpress.TTien_Nt2;
            localMa_Bp = fwvExpress.Ma_Bp;
            localTen_Bp = fwvExpress.Ten_Bp;
            localMa_Hd = fwvExpress.Ma_Hd;
            localTen_Hd = fwvExpress.Ten_Hd;
            localMa_Nh_Dt = fwvExpress.Ma_Nh_Dt;
            localTen_Nh_Dt = fwvExpress.Ten_Nh_Dt;
            localMa_Sp = fwvExpress.Ma_Sp;
            localTen_Sp = fwvExpress.Ten_Sp;
            localEx_Ma_Km = fwvExpress.Ma_Km;
            localEx_Ten_Km = fwvExpress.Ten_Km;
            localMa_Nx = fwvExpress.Ma_Nx;
            localTen_Nx = fwvExpress.Ten_Nx;
            localMa_Nh_Vt = fwvExpress.Ma_Nh_Vt;
            localTen_Nh_Vt = fwvExpress.Ten_Nh_Vt;
            localTen_Nh_Vt_E = fwvExpress.Ten_Nh_Vt_E;
            localTk_No = fwvExpress.Tk_No;
            localTen_Tk_No = fwvExpress.Ten_Tk_No;
            localTk_Co = fwvExpress.Tk_Co;
            localTen_Tk_Co = fwvExpress.Ten_Tk_Co;
            localDien_Giai = fwvExpress.Dien_Giai;
            localDesc_EN = fwvExpress.Desc_EN;
            localOng_Ba = fwvExpress.Ong_Ba;
        }
        #endregion
    }
}
