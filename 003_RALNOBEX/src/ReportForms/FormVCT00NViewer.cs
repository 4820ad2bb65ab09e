/*
 * Report viewer form that gathers filter values, loads rows through ReportDataAccess.VCT00N_Get
 * and passes them, with header variables, to the inherited FormReportViewer and Stimulsoft report.
 * Filters come from two places: the controls on the form (a date range, three code search boxes
 * and a one-letter option) and a set of private fields that only the FormVCT00NExpress dialog
 * edits, opened from OnExpression. OnGenerateColumns defines the grid columns, and OnMakeReport
 * fills LocalTable and DateTimeString. OnSendParameters reads DateTimeString, so it expects
 * OnMakeReport to have run first. The EZInstance working-date period is read when the form is
 * built and written back each time a report is made.
 */
using System;
using System.Windows.Forms;
using NorvaVel;
using PublicClass;
using RALNOBEX.Controls;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms {
    /// <summary>
    /// Adds its filter controls to ReportContainer.Panel1 and fills the protected hooks of
    /// FormReportViewer with this report's columns, data query and header variables.
    /// </summary>
    public class FormVCT00NViewer : FormReportViewer {
      /// <summary>
      /// Designer container, disposed in Dispose only when it is not null.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      private RALNOBEX.Controls.TextDate DEN_BT;
      private RALNOBEX.Controls.LabelControl labelControl1;
      private RALNOBEX.Controls.TextDate TEN_BT;
      private RALNOBEX.Controls.LabelControl labelControl2;
      private RALNOBEX.Controls.TextControl TEN_KM;
      private RALNOBEX.Controls.TextSearch MA_KM;
      private RALNOBEX.Controls.LabelControl labelControl3;
      private RALNOBEX.Controls.TextControl TEN_NX;
      private RALNOBEX.Controls.TextSearch MA_NX;
      private RALNOBEX.Controls.LabelControl labelControl4;
      private RALNOBEX.Controls.TextControl TEN_NH_VT;
      private RALNOBEX.Controls.TextSearch MA_NH_VT;
      private RALNOBEX.Controls.LabelControl labelControl5;
      private RALNOBEX.Controls.LabelControl labelControl7;
      private RALNOBEX.Controls.TextOption OPTION1;
      private RALNOBEX.Controls.LabelControl labelControl8;
      /// <summary>
      /// Advanced filter state shared by gf_Expression and OnMakeReport: each starts as
      /// DBNull.Value, meaning no criterion, and changes only when the expression dialog returns.
      /// The code fields (Ma_Km, Ma_Nx, Ma_Nh_Vt and others) are separate from the MA_KM, MA_NX and
      /// MA_NH_VT controls, and both sets go into VCT00N_Get. The Ten_ fields do not go into the
      /// query: they round-trip through the dialog, and OnSendParameters uses Ten_Nh_Vt and
      /// Ten_Nh_Vt_E for a header line.
      /// </summary>
      private Object Ma_Ct_List				= DBNull.Value;
      private Object So_Ct1				= DBNull.Value;
      private Object So_Ct2				= DBNull.Value;
      private Object TTien_Nt1 = DBNull.Value;
      private Object TTien_Nt2 = DBNull.Value;
      private Object Ma_Bp		= DBNull.Value;
      private Object Ten_Bp		= DBNull.Value;
      private Object Ma_Hd		= DBNull.Value;
      private Object Ten_Hd		= DBNull.Value;
      private Object Ma_Nh_Dt	= DBNull.Value;
      private Object Ten_Nh_Dt	= DBNull.Value;
      private Object Ma_Sp		= DBNull.Value;
      private Object Ten_Sp		= DBNull.Value;
      private Object Ma_Km		= DBNull.Value;
      private Object Ten_Km		= DBNull.Value;
      private Object Ma_Nx		= DBNull.Value;
      private Object Ten_Nx		= DBNull.Value;
      private Object Ma_Nh_Vt	= DBNull.Value;
      private Object Ten_Nh_Vt	= DBNull.Value;
      private Object Ten_Nh_Vt_E= DBNull.Value;
      private Object Tk_No			= DBNull.Value;
      private Object Ten_Tk_No	= DBNull.Value;
      private Object Tk_Co			= DBNull.Value;
      private Object Ten_Tk_Co	= DBNull.Value;
      private Object Dien_Giai	= DBNull.Value;
      private Object Desc_EN = DBNull.Value;
      private Object Ong_Ba		= DBNull.Value;
				
        /// <summary>
        /// InitializeComponent first loads designer values from resources, so the working dates
        /// must be assigned afterwards to override them. Swapping the two steps would show the
        /// resource dates instead of the current period.
        /// </summary>
        public FormVCT00NViewer() {
            InitializeComponent();
            TEN_BT.Value	 = EZInstance.StartWorkingDate;
            DEN_BT.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Releases designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify it the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources
            = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT00NViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass4
            = new PublicClass.DynamicFontColorClass();
            this.DEN_BT = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.TEN_BT = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.TEN_KM = new RALNOBEX.Controls.TextControl();
            this.MA_KM = new RALNOBEX.Controls.TextSearch();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.TEN_NX = new RALNOBEX.Controls.TextControl();
            this.MA_NX = new RALNOBEX.Controls.TextSearch();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.MA_NH_VT = new RALNOBEX.Controls.TextSearch();
            this.TEN_NH_VT = new RALNOBEX.Controls.TextControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.OPTION1 = new RALNOBEX.Controls.TextOption();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // ReportContainer.Panel1
            //
            this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.OPTION1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl8);
            this.ReportContainer.Panel1.Controls.Add(this.TEN_NX);
            this.ReportContainer.Panel1.Controls.Add(this.MA_NX);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.TEN_KM);
            this.ReportContainer.Panel1.Controls.Add(this.MA_KM);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.DEN_BT);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.TEN_BT);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.TEN_NH_VT);
            this.ReportContainer.Panel1.Controls.Add(this.MA_NH_VT);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            //
            // DEN_BT
            //
            this.DEN_BT.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.DEN_BT.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.DEN_BT.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.DEN_BT.Location = new System.Drawing.Point(351, 10);
            this.DEN_BT.Mask = TextControl.InputMask.gf_GetMask(TextControl.InputMaskType.Date);
            this.DEN_BT.Name = "DEN_BT";
            this.DEN_BT.OldValue = null;
            this.DEN_BT.Size = new System.Drawing.Size(100, 20);
            this.DEN_BT.TabIndex = 3;
            this.DEN_BT.Value = ((object)(resources.GetObject("DEN_BT.Value")));
            //
            // labelControl1
            //
            this.labelControl1.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.labelControl1.Location = new System.Drawing.Point(245, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl1.TextStringID = 272;
            //
            // TEN_BT
            //
            this.TEN_BT.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TEN_BT.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.TEN_BT.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TEN_BT.Location = new System.Drawing.Point(123, 10);
            this.TEN_BT.Mask = TextControl.InputMask.gf_GetMask(TextControl.InputMaskType.Date);
            this.TEN_BT.Name = "TEN_BT";
            this.TEN_BT.OldValue = null;
            this.TEN_BT.Size = new System.Drawing.Size(100, 20);
            this.TEN_BT.TabIndex = 1;
            this.TEN_BT.Value = ((object)(resources.GetObject("TEN_BT.Value")));
            //
            // labelControl2
            //
            this.labelControl2.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.labelControl2.Location = new System.Drawing.Point(12, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "labelControl2";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 273;
            //
            // TEN_KM
            //
            this.TEN_KM.Anchor = (AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.TEN_KM.BackColor = System.Drawing.SystemColors.Control;
            this.TEN_KM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TEN_KM.CheckTextSearched = false;
            this.TEN_KM.Enabled = false;
            this.TEN_KM.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.TEN_KM.ForeColor = System.Drawing.Color.Blue;
            this.TEN_KM.Location = new System.Drawing.Point(229, 142);
            this.TEN_KM.Name = "TEN_KM";
            this.TEN_KM.OldValue = null;
            this.TEN_KM.Size = new System.Drawing.Size(670, 13);
            this.TEN_KM.TabIndex = 15;
            this.TEN_KM.UserTextLength = EZInstance.TextControlLength.None;
            this.TEN_KM.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TEN_KM.Value = ((object)(resources.GetObject("TEN_KM.Value")));
            //
            // MA_KM
            //
            this.MA_KM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MA_KM.CheckTextSearched = false;
            this.MA_KM.DisabledForeColor = System.Drawing.Color.Empty;
            this.MA_KM.EmptyIsValid = true;
            this.MA_KM.FieldDisplay = "MA_NX";
            this.MA_KM.FieldName = String.Empty;
            this.MA_KM.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.MA_KM.FoundIsValid = true;
            this.MA_KM.Location = new System.Drawing.Point(123, 138);
            this.MA_KM.MaxLength = 32;
            this.MA_KM.Name = "MA_KM";
            this.MA_KM.OldValue = null;
            this.MA_KM.Size = new System.Drawing.Size(100, 20);
            this.MA_KM.TabIndex = 14;
            this.MA_KM.TableName = "NH0000";
            this.MA_KM.TextDisplay = this.TEN_KM;
            this.MA_KM.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.MA_KM.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.MA_KM.Value = ((object)(resources.GetObject("MA_KM.Value")));
            //
            // labelControl3
            //
            this.labelControl3.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.labelControl3.Location = new System.Drawing.Point(12, 134);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "labelControl3";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 427;
            //
            // TEN_NX
            //
            this.TEN_NX.Anchor = (AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.TEN_NX.BackColor = System.Drawing.SystemColors.Control;
            this.TEN_NX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TEN_NX.CheckTextSearched = false;
            this.TEN_NX.Enabled = false;
            this.TEN_NX.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.TEN_NX.ForeColor = System.Drawing.Color.Blue;
            this.TEN_NX.Location = new System.Drawing.Point(229, 78);
            this.TEN_NX.Name = "TEN_NX";
            this.TEN_NX.OldValue = null;
            this.TEN_NX.Size = new System.Drawing.Size(670, 13);
            this.TEN_NX.TabIndex = 9;
            this.TEN_NX.UserTextLength = EZInstance.TextControlLength.None;
            this.TEN_NX.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TEN_NX.Value = ((object)(resources.GetObject("TEN_NX.Value")));
            //
            // MA_NX
            //
            this.MA_NX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MA_NX.CheckTextSearched = false;
            this.MA_NX.DisabledForeColor = System.Drawing.Color.Empty;
            this.MA_NX.EmptyIsValid = true;
            this.MA_NX.FieldDisplay = "";
            this.MA_NX.FieldName = String.Empty;
            this.MA_NX.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.MA_NX.FoundIsValid = true;
            this.MA_NX.Location = new System.Drawing.Point(123, 74);
            this.MA_NX.MaxLength = 32;
            this.MA_NX.Name = "MA_NX";
            this.MA_NX.OldValue = null;
            this.MA_NX.Size = new System.Drawing.Size(100, 20);
            this.MA_NX.TabIndex = 8;
            this.MA_NX.TableName = "VTA01000";
            this.MA_NX.TextDisplay = this.TEN_NX;
            this.MA_NX.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.MA_NX.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.MA_NX.Value = ((object)(resources.GetObject("MA_NX.Value")));
            //
            // labelControl4
            //
            this.labelControl4.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.labelControl4.Location = new System.Drawing.Point(12, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "labelControl4";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 425;
            //
            // labelControl5
            //
            this.labelControl5.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.labelControl5.Location = new System.Drawing.Point(12, 102);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "labelControl5";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 332;
            //
            // MA_NH_VT
            //
            this.MA_NH_VT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MA_NH_VT.CheckTextSearched = false;
            this.MA_NH_VT.DisabledForeColor = System.Drawing.Color.Empty;
            this.MA_NH_VT.EmptyIsValid = true;
            this.MA_NH_VT.FieldDisplay = "";
            this.MA_NH_VT.FieldName = String.Empty;
            this.MA_NH_VT.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.MA_NH_VT.FoundIsValid = true;
            this.MA_NH_VT.Location = new System.Drawing.Point(123, 106);
            this.MA_NH_VT.MaxLength = 32;
            this.MA_NH_VT.Name = "MA_NH_VT";
            this.MA_NH_VT.OldValue = null;
            this.MA_NH_VT.Size = new System.Drawing.Size(100, 20);
            this.MA_NH_VT.TabIndex = 11;
            this.MA_NH_VT.TableName = "VTA01000";
            this.MA_NH_VT.TextDisplay = this.TEN_NH_VT;
            this.MA_NH_VT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.MA_NH_VT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.MA_NH_VT.Value = ((object)(resources.GetObject("MA_NH_VT.Value")));
            //
            // TEN_NH_VT
            //
            this.TEN_NH_VT.Anchor = (AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.TEN_NH_VT.BackColor = System.Drawing.SystemColors.Control;
            this.TEN_NH_VT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TEN_NH_VT.CheckTextSearched = false;
            this.TEN_NH_VT.Enabled = false;
            this.TEN_NH_VT.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.TEN_NH_VT.ForeColor = System.Drawing.Color.Blue;
            this.TEN_NH_VT.Location = new System.Drawing.Point(229, 110);
            this.TEN_NH_VT.Name = "TEN_NH_VT";
            this.TEN_NH_VT.OldValue = null;
            this.TEN_NH_VT.Size = new System.Drawing.Size(670, 13);
            this.TEN_NH_VT.TabIndex = 12;
            this.TEN_NH_VT.UserTextLength = EZInstance.TextControlLength.None;
            this.TEN_NH_VT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TEN_NH_VT.Value = ((object)(resources.GetObject("TEN_NH_VT.Value")));
            //
            // labelControl7
            //
            this.labelControl7.Anchor = (AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.labelControl7.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.labelControl7.ForeColor = System.Drawing.Color.Blue;
            this.labelControl7.Location = new System.Drawing.Point(153, 38);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(840, 28);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "labelControl7";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 1846;
            //
            // OPTION1
            //
            this.OPTION1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.OPTION1.CheckTextSearched = false;
            this.OPTION1.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.OPTION1.InputMask = "X";
            this.OPTION1.Location = new System.Drawing.Point(125, 42);
            this.OPTION1.Name = "OPTION1";
            this.OPTION1.OldValue = null;
            this.OPTION1.Size = new System.Drawing.Size(22, 20);
            this.OPTION1.TabIndex = 5;
            this.OPTION1.Text = "A";
            this.OPTION1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OPTION1.UserTextLength = EZInstance.TextControlLength.None;
            this.OPTION1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.OPTION1.Value = "A";
            //
            // labelControl8
            //
            this.labelControl8.Font = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f);
            this.labelControl8.Location = new System.Drawing.Point(14, 38);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 28);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "labelControl8";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 1835;
            //
            // FormVCT00NViewer
            //
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass4.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass4.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass4.DynamicFontColorCondition = "NOT DINHKHOAN";
            dynamicFontColorClass4.DynamicFontStyle = new System.Drawing.Font(Font2.gf_Selrozo_2_Font5(), 8.25f
            , System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass4);
            this.Name = "FormVCT00NViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Copies all 27 filter fields into a new expression dialog, shows it modally and copies
        /// all 27 back. The read-back happens whatever ShowDialog returns, so the dialog's own
        /// property values decide what a cancelled edit leaves behind. A field the dialog leaves
        /// untouched keeps its value, including DBNull.Value.
        /// </summary>
        private void gf_Expression() {
            var frm = new FormVCT00NExpress();
            frm.Ma_Ct_List = Ma_Ct_List;
            frm.So_Ct1		= So_Ct1;
            frm.So_Ct2		= So_Ct2;
            frm.TTien_Nt1 = TTien_Nt1;
            frm.TTien_Nt2 = TTien_Nt2;
            frm.Ma_Bp		 = Ma_Bp;
            frm.Ten_Bp		 = Ten_Bp;
            frm.Ma_Hd		 = Ma_Hd;
            frm.Ten_Hd		 = Ten_Hd;
            frm.Ma_Nh_Dt = Ma_Nh_Dt;
            frm.Ten_Nh_Dt = Ten_Nh_Dt;
            frm.Ma_Sp		 = Ma_Sp;
            frm.Ten_Sp		 = Ten_Sp;
            frm.Ma_Km		 = Ma_Km;
            frm.Ten_Km		 = Ten_Km;
            frm.Ma_Nx		 = Ma_Nx;
            frm.Ten_Nx		 = Ten_Nx;
            frm.Ma_Nh_Vt = Ma_Nh_Vt;
            frm.Ten_Nh_Vt = Ten_Nh_Vt;
            frm.Ten_Nh_Vt_E = Ten_Nh_Vt_E;
            frm.Tk_No		 = Tk_No;
            frm.Ten_Tk_No = Ten_Tk_No;
            frm.Tk_Co		 = Tk_Co;
            frm.Ten_Tk_Co = Ten_Tk_Co;
            frm.Dien_Giai = Dien_Giai;
            frm.Desc_EN = Desc_EN;
            frm.Ong_Ba		= Ong_Ba;
            // Modal, so the fields below are read only after the dialog closes.
            frm.ShowDialog();
            Ma_Ct_List	 = frm.Ma_Ct_List;
            So_Ct1		 = frm.So_Ct1;
            So_Ct2		 = frm.So_Ct2;
            TTien_Nt1 = frm.TTien_Nt1;
            TTien_Nt2 = frm.TTien_Nt2;
            Ma_Bp		 = frm.Ma_Bp;
            Ten_Bp		 = frm.Ten_Bp;
            Ma_Hd		 = frm.Ma_Hd;
            Ten_Hd		 = frm.Ten_Hd;
            Ma_Nh_Dt = frm.Ma_Nh_Dt;
            Ten_Nh_Dt = frm.Ten_Nh_Dt;
            Ma_Sp		= frm.Ma_Sp;
            Ten_Sp		 = frm.Ten_Sp;
            Ma_Km		 = frm.Ma_Km;
            Ten_Km		 = frm.Ten_Km;
            Ma_Nx		 = frm.Ma_Nx;
            Ten_Nx		 = frm.Ten_Nx;
            Ma_Nh_Vt = frm.Ma_Nh_Vt;
            Ten_Nh_Vt = frm.Ten_Nh_Vt;
            Ten_Nh_Vt_E = frm.Ten_Nh_Vt_E;
            Tk_No		 = frm.Tk_No;
            Ten_Tk_No = frm.Ten_Tk_No;
            Tk_Co		 = frm.Tk_Co;
            Ten_Tk_Co = frm.Ten_Tk_Co;
            Dien_Giai = frm.Dien_Giai;
            Desc_EN = frm.Desc_EN;
            Ong_Ba		= frm.Ong_Ba;
        }

        /// <summary>
        /// Builds the column definitions before delegating to the base implementation, so the base
        /// call runs with this list already in place.
        /// </summary>
        protected override void OnGenerateColumns() {


            ////NGON NGU
            DynamicLanguageColumns.Clear();
            // Pairs TEN_NH01T with TEN_NH01T_E as the local and foreign-language forms of one name
            // column. The list is cleared first so that repeated calls do not add duplicate pairs.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_NH01T"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_NH01T_E"));
            ////DATA
            LocalColNames = new object[][]{
            new object[]{"SO_CT" ,EZInstance.GetTextString(495,false) + EZInstance.TabColumn + EZInstance.GetTextString(644, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"NGAY_CT" ,EZInstance.GetTextString(495,false) + EZInstance.TabColumn + EZInstance.GetTextString(284, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"MA_CT" ,EZInstance.GetTextString(495,false) + EZInstance.TabColumn + EZInstance.GetTextString(270, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"SO_CT2" ,EZInstance.GetTextString(325 ,false) + EZInstance.TabColumn + EZInstance.GetTextString(644, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"MA_NX" ,EZInstance.GetTextString(325 ,false) + EZInstance.TabColumn + EZInstance.GetTextString(1184, true),TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"TEN_NH01T" ,EZInstance.GetTextString(345,false) + EZInstance.TabColumn + EZInstance.GetTextString(622, true),TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.LanguageName), null},
            new object[]{"TEN_NH01T_E" ,EZInstance.GetTextString(345,false) + EZInstance.TabColumn + EZInstance.GetTextString(623, true),TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.LanguageName), null},
            new object[]{"MA_DT" ,EZInstance.GetTextString(365, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"MA_NH_VT" ,EZInstance.GetTextString(340 ,false) + EZInstance.TabColumn + EZInstance.GetTextString(644, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"TEN_NH_VT" ,EZInstance.GetTextString(340 ,false) + EZInstance.TabColumn + EZInstance.GetTextString(334, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"TK_NO" ,EZInstance.GetTextString(416 ,false) + EZInstance.TabColumn + EZInstance.GetTextString(638, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"TK_CO" ,EZInstance.GetTextString(416 ,false) + EZInstance.TabColumn + EZInstance.GetTextString(639, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"DIEN_GIAI" ,EZInstance.GetTextString(463, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"SO_LUONG" ,EZInstance.GetTextString(335,false) + EZInstance.TabColumn + EZInstance.GetTextString(1799, true),TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.Numeric),EZInstance.TextNumericFormat.Quantity},
            new object[]{"SO_LUONG1" ,EZInstance.GetTextString(335,false) + EZInstance.TabColumn + EZInstance.GetTextString(335, true),TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.Numeric),EZInstance.TextNumericFormat.Quantity},
            new object[]{"DON_GIA_NT" ,EZInstance.GetTextString(336, true),TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.Numeric),EZInstance.TextNumericFormat.LocalPrice},
            new object[]{"TTIEN_NT" ,EZInstance.GetTextString(353, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.Numeric),EZInstance.TextNumericFormat.LocalAmount},
            new object[]{"TTIEN_NT2" ,EZInstance.GetTextString(570, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.Numeric),EZInstance.TextNumericFormat.LocalAmount},
            new object[]{"TTIEN_NT3" ,EZInstance.GetTextString(291, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.Numeric),EZInstance.TextNumericFormat.LocalAmount},
            new object[]{"SO_THE" ,EZInstance.GetTextString(1698, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.Numeric),EZInstance.TextNumericFormat.IntNumber},
            new object[]{"MA_BP" ,EZInstance.GetTextString(359, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"MA_HD" ,EZInstance.GetTextString(360, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"CT_SH" ,EZInstance.GetTextString(1920 ,false) + EZInstance.TabColumn + EZInstance.GetTextString(562, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"CT_SH1" ,EZInstance.GetTextString(1920 ,false) + EZInstance.TabColumn + EZInstance.GetTextString(284, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.Date), null},
            new object[]{"CT_SH2" ,EZInstance.GetTextString(1920 ,false) + EZInstance.TabColumn + EZInstance.GetTextString(270, true) ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"NOI_DUNG" ,EZInstance.GetTextString(271,false) + "1" ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"NOI_DUNG2" ,EZInstance.GetTextString(271,false) + "2" ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
            new object[]{"NOI_DUNG3" ,EZInstance.GetTextString(271,false) + "3" ,TextNumericKind.gf_GetNumericKind(TextNumericKind.TextNumericType.String), null},
                                            };
            // Each row above holds a field name, a caption built from text-string IDs, a numeric
            // kind, and a number format that is null for non-numeric columns. Rows such as SO_CT,
            // NGAY_CT and MA_CT share the first text ID 495 and differ only in the part after
            // TabColumn. NOI_DUNG, NOI_DUNG2 and NOI_DUNG3 take text 271 with "1", "2" or "3"
            // appended.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Writes the chosen period back to EZInstance, builds the date caption that
        /// OnSendParameters later reads, and replaces LocalTable with the query result before the
        /// base report step runs.
        /// </summary>
        protected override void OnMakeReport() {
            // The casts require both date controls to hold DateTime values. Storing them in
            // EZInstance makes the next form that reads the working dates start with this period.
            EZInstance.StartWorkingDate = (System.DateTime)TEN_BT.Value;
            EZInstance.EndWorkingDate = (System.DateTime)DEN_BT.Value;           
            // Produces "start label, start date, end label, end date" separated by TabColumn, with
            // each date formatted as day-month-four-digit year joined by dashes.
            DateTimeString = EZInstance.GetReportString(273) + EZInstance.TabColumn
                + string.Format("{0:dd-MM-yyyy}", TEN_BT.Value) + EZInstance.TabColumn
                + EZInstance.GetReportString(1322) + EZInstance.TabColumn
                + string.Format("{0:dd-MM-yyyy}", DEN_BT.Value);
            ReportDataAccess reportData2 = new ReportDataAccess();
            // Mixes the control values (dates, MA_KM, MA_NX, MA_NH_VT, OPTION1) with the dialog
            // fields. Ma_Nh_Vt and MA_NH_VT.Value are two different arguments, as are Ma_Km/MA_KM
            // and Ma_Nx/MA_NX. The argument order must match the parameter order of VCT00N_Get.
            LocalTable = reportData2.VCT00N_Get(
                EZInstance.Subsidiaries,
                Ma_Ct_List, //danh sách nhiều ma_ct
                TEN_BT.Value,
                DEN_BT.Value,
                So_Ct1,
                So_Ct2,
                TTien_Nt1,
                TTien_Nt2,
                Ma_Nh_Dt,
                MA_KM.Value,
                Dien_Giai,
                Desc_EN,
                Ma_Nh_Vt,
                MA_NX.Value,
                MA_NH_VT.Value,
                Ma_Bp,
                Ma_Sp,
                Ma_Hd,
                Ma_Km,
                Ma_Nx,
                Tk_No,
                Tk_Co,
                Ong_Ba,
                OPTION1.Value,
                EZInstance.DefLanguage);
            // Runs after LocalTable is assigned, so the base step sees the new rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// Sets report variables, adding a filter line only for a filter that has a value. Each
        /// line takes the form label, TabColumn, " : ", merged names, " - ", code, " ]".
        /// </summary>
        protected override void OnSendParameters() {


            // DateTimeString is the caption built in OnMakeReport.
            StimulReport["NGAYIN"] = DateTimeString;

            // An empty MA_NX skips the NGANH_HOC variable entirely, so the report keeps whatever
            // value it already holds for it.
            if (!String.IsNullOrEmpty(MA_NX.Value.ToString()))
                StimulReport["NGANH_HOC"] = EZInstance.GetReportString(365) + EZInstance.TabColumn + " : " + EZInstance.MergeReportString(TEN_NX.Value, MA_NX.GetFieldData(1)) + " - " + MA_NX.Value + " ]";

            // This line uses the dialog field, not the MA_NH_VT control. While the field still
            // holds DBNull.Value, its ToString() is empty and the line is skipped.
            if (!String.IsNullOrEmpty(Ma_Nh_Vt.ToString()))
                StimulReport["TEN_NH_VTIEN"] = EZInstance.GetReportString(426) + EZInstance.TabColumn + " : " + EZInstance.MergeReportString(Ten_Nh_Vt, Ten_Nh_Vt_E) + " - " + Ma_Nh_Vt + " ]";

            // Same pattern for the MA_KM search box: its displayed name and GetFieldData(1) are
            // merged into the KHOA_HOC line.
            if (!String.IsNullOrEmpty(MA_KM.Value.ToString()))
                StimulReport["KHOA_HOC"] = EZInstance.GetReportString(325) + EZInstance.TabColumn + " : " + EZInstance.MergeReportString(TEN_KM.Value, MA_KM.GetFieldData(1)) + " - " + MA_KM.Value + " ]";

            // MA_NH_VT feeds MA_HS, separate from the TEN_NH_VTIEN line built from the dialog's
            // Ma_Nh_Vt field above.
            if (!String.IsNullOrEmpty(MA_NH_VT.Value.ToString()))
                StimulReport["MA_HS"] = EZInstance.GetReportString(340) + EZInstance.TabColumn + " : " + EZInstance.MergeReportString(TEN_NH_VT.Value, MA_NH_VT.GetFieldData(1)) + " - " + MA_NH_VT.Value + " ]";

        }

        /// <summary>
        /// Runs the base expression handling first, then opens this form's dialog, so the dialog's
        /// edits are the last to change the filter fields.
        /// </summary>
        protected override void OnExpression() {
            base.OnExpression();
            this.gf_Expression();
        }
				
    }
}
