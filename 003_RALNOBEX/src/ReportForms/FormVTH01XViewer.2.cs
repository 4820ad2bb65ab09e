/*
 * Builds a summary report over a date range with optional filters and lets the user open a detail
 * report for a selected row. The constructor seeds the two date boxes from the shared working
 * period and the five Tk_ fields from the NorvaVel buffer. OnExpression lets a modal dialog edit
 * the filters that have no control on this form. OnMakeReport writes the dates and Tk_ values back
 * to shared state and then fills LocalTable through ReportDataAccess.VTH01X_Get. OnSendParameters
 * passes the date line and filter captions to the report, and OnShowDetail passes every current
 * filter on to FormVCT01XViewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using NorvaVel;
using PublicClass;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormVTH01XViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextDate txtNgay_Ct2;
        private RALNOBEX.Controls.LabelControl lblNgay_Ct2;
        private RALNOBEX.Controls.TextDate txtNgay_Ct1;
        private RALNOBEX.Controls.LabelControl lblNgay_Ct1;
        private RALNOBEX.Controls.TextControl txtTen_Vt;
        private RALNOBEX.Controls.TextSearch txtMa_Vt;
        private RALNOBEX.Controls.LabelControl lblMa_Vt;
        private RALNOBEX.Controls.TextControl txtTen_Lh;
        private RALNOBEX.Controls.TextSearch txtMa_Lh;
        private RALNOBEX.Controls.LabelControl lblMa_Lh;
        private RALNOBEX.Controls.TextControl txtTen_Bp;
        private RALNOBEX.Controls.TextSearch txtMa_Bp;
        private RALNOBEX.Controls.LabelControl lblMa_Bp;
        private RALNOBEX.Controls.LabelControl lblNote;
        private RALNOBEX.Controls.TextOption txtSo_Cai;
        private RALNOBEX.Controls.LabelControl lblSo_Cai;

        /// <summary>
        /// Filters with no control on this form start as DBNull.Value and change only when the
        /// expression dialog returns. They are passed unchanged to the query and to the detail
        /// viewer. The constructor overwrites the five Tk_ fields with strings.
        /// </summary>
        private object _Ma_Ct_List  = DBNull.Value;
        private object _So_Ct1      = DBNull.Value;
        private object _So_Ct2      = DBNull.Value;
        private object _TTien_Nt1   = DBNull.Value;
        private object _TTien_Nt2   = DBNull.Value;
        private object _Ma_Bp       = DBNull.Value;
        private object _Ten_Bp      = DBNull.Value;
        private object _Ma_Hd       = DBNull.Value;
        private object _Ten_Hd      = DBNull.Value;
        private object _Ma_Nh_Dt    = DBNull.Value;
        private object _Ten_Nh_Dt   = DBNull.Value;
        private object _Ma_Sp       = DBNull.Value;
        private object _Ten_Sp      = DBNull.Value;
        private object _Ma_Km       = DBNull.Value;
        private object _Ten_Km      = DBNull.Value;
        private object _Ma_Nx       = DBNull.Value;
        private object _Ten_Nx      = DBNull.Value;
        private object _Ma_Nh_Vt    = DBNull.Value;
        private object _Ten_Nh_Vt   = DBNull.Value;
        private object _Ten_Nh_Vt_E = DBNull.Value;
        private object _Tk_621      = DBNull.Value;
        private object _Tk_627      = DBNull.Value;
        private object _Tk_632      = DBNull.Value;
        private object _Tk_641      = DBNull.Value;
        private object _Tk_642      = DBNull.Value;

        #region Constructor & Initilization
        public FormVTH01XViewer()
        {
            InitializeComponent();
            
            // OnMakeReport writes the range back to these shared dates, so a later form opens with
            // the range of the last report run.
            this.txtNgay_Ct1.Value  = EZInstance.StartWorkingDate;
            this.txtNgay_Ct2.Value    = EZInstance.EndWorkingDate;
            // The Tk_ values are kept as strings in the NorvaVel buffer. OnMakeReport stores them
            // back there, so they carry over between instances of this form.
            this._Tk_621 = NorvaVel.NorvaVel.GetBuffer("Tk_621").ToString();
            this._Tk_627 = NorvaVel.NorvaVel.GetBuffer("Tk_627").ToString();
            this._Tk_632 = NorvaVel.NorvaVel.GetBuffer("Tk_632").ToString();
            this._Tk_641 = NorvaVel.NorvaVel.GetBuffer("Tk_641").ToString();
            this._Tk_642 = NorvaVel.NorvaVel.GetBuffer("Tk_642").ToString();
        }
        #endregion

        #region Interface Language & Data

        protected override void OnGenerateColumns()
        {
            // Clearing first stops the two language columns from being added again if columns are
            // generated more than once. Ten_Bp is tied to the local language and Ten_Bp_E to the
            // foreign one.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Bp"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Bp_E"));

            // Each row holds the field name, the header text, the width as a string and a numeric
            // format, or null for text columns. A "\n" starts a new header line, so "Tk_641" gets
            // a two-line header built from texts 338 and 1934.
            object[][] arrColName =
            {
                new object[] { "Stt",        EZInstance.GetTextString(340,false) + "\n" + EZInstance.GetTextString(644,true),    "150", null },
                new object[] { "Ten_Bp",     EZInstance.GetTextString(340,false) + "\n" + EZInstance.GetTextString(1184,false) + "\n" + EZInstance.GetTextString(622,true),  "150", null },
                new object[] { "Ten_Bp_E",   EZInstance.GetTextString(340,false) + "\n" + EZInstance.GetTextString(1184,false) + "\n" + EZInstance.GetTextString(623,true),  "150", null },
                new object[] { "Nhom",       EZInstance.GetTextString(340,false) + "\n" + EZInstance.GetTextString(334,true),    "150", null },
                new object[] { "SL",         EZInstance.GetTextString(335,true),  "120",  EZInstance.TextNumericFormat.Quantity},
                new object[] { "Tk_621",     EZInstance.GetTextString(1326,true), "120",  EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "Tk_627",     EZInstance.GetTextString(1329,true), "120",  EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "Tk_632",     EZInstance.GetTextString(403,true),  "120",  EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "Tk_641",     EZInstance.GetTextString(338,false) + "\n" + EZInstance.GetTextString(1934,true),"120",  EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "Tk_642",     EZInstance.GetTextString(338,false) + "\n" + EZInstance.GetTextString(1935,true),"120",  EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "TGT",    EZInstance.GetTextString(424,true),  "120",  EZInstance.TextNumericFormat.LocalAmount}

            };

            this.LocalColNames = arrColName;

            base.OnGenerateColumns();

        }
        protected override void OnMakeReport()
        {
            // The filter values are saved to the buffer before the query runs, even if the query
            // then fails.
            NorvaVel.NorvaVel.SetBuffer("Tk_621", _Tk_621.ToString());
            NorvaVel.NorvaVel.SetBuffer("Tk_627", _Tk_627.ToString());
            NorvaVel.NorvaVel.SetBuffer("Tk_632", _Tk_632.ToString());
            NorvaVel.NorvaVel.SetBuffer("Tk_641", _Tk_641.ToString());
            NorvaVel.NorvaVel.SetBuffer("Tk_642", _Tk_642.ToString());

            // The casts require both date boxes to hold DateTime values. These assignments change
            // the working period for the rest of the application.
            EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
            EZInstance.EndWorkingDate   = (DateTime)txtNgay_Ct2.Value;

            // Each date is written as a two-digit day, a two-digit month and a four-digit year,
            // separated by spaces.
            this.DateTimeString = EZInstance.GetReportString(273) + " : " + String.Format("{0:dd MM yyyy}", this.txtNgay_Ct1.Value) + " : "
                                + EZInstance.GetReportString(1322) + " : " + String.Format("{0:dd MM yyyy}", this.txtNgay_Ct2.Value);

            ReportDataAccess Data = new ReportDataAccess();
            // The arguments are positional, so their order must match VTH01X_Get's parameter list.
            // Code filters come from the search boxes, while the other filters come from the
            // fields set by the expression dialog.
            this.LocalTable = Data.VTH01X_Get(EZInstance.Subsidiaries, _Ma_Ct_List, txtNgay_Ct1.Value, txtNgay_Ct2.Value, 
                                              _So_Ct1, _So_Ct2, _TTien_Nt1, _TTien_Nt2, _Ma_Nh_Dt, txtMa_Vt.Value, _Ma_Nh_Vt, txtMa_Lh.Value, txtMa_Bp.Value, _Ma_Bp
                                             , _Ma_Sp, _Ma_Hd, _Ma_Km, _Ma_Nx, _Tk_621, _Tk_627, _Tk_632, _Tk_641, _Tk_642, txtSo_Cai.Value, EZInstance.DefLanguage);

            

            // The base call runs after LocalTable has been replaced, so it works on the new
            // result.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = this.DateTimeString;
            
            // Each Cond_ caption is set only when its code is non-empty, and reads "label : name -
            // code; ". A filter that is not in use leaves its key unset.
            if (!String.IsNullOrEmpty(txtMa_Lh.Value.ToString()))
            {
                StimulReport["Cond_Ma_Lh"] = EZInstance.GetReportString(365) + " : "
                                          + EZInstance.MergeReportString(txtTen_Lh.Value,txtMa_Lh.GetFieldData("Ma_Lh")) + " - "
                                          + txtMa_Lh.Value + "; ";
            }

            // _Ma_Nh_Vt stays DBNull until the dialog sets it. DBNull.Value.ToString() returns an
            // empty string, so this caption is then skipped.
            if (!String.IsNullOrEmpty(_Ma_Nh_Vt.ToString()))
            {
                StimulReport["Cond_Ma_Nh_Vt"] = EZInstance.GetReportString(426) + " : "
                                              + EZInstance.MergeReportString(_Ten_Nh_Vt,_Ten_Nh_Vt_E) + " - "
                                              + _Ma_Nh_Vt + "; ";
            }

            if (!String.IsNullOrEmpty(txtMa_Vt.Value.ToString()))
            {
                StimulReport["Cond_Ma_Vt"] = EZInstance.GetReportString(325) + " : "
                                           + EZInstance.MergeReportString(txtTen_Vt.Value,txtMa_Vt.GetFieldData("Ten_Vt")) + " - "
                                           + txtMa_Vt.Value + "; ";
            }

            if (!String.IsNullOrEmpty(txtMa_Bp.Value.ToString()))
            {
                StimulReport["Cond_Ma_Bp"] = EZInstance.GetReportString(340) + " : "
                                           + EZInstance.MergeReportString(txtTen_Bp.Value,txtMa_Bp.GetFieldData("Ten_Bp_E")) + " - "
                                           + txtMa_Bp.Value + "; ";
            }

        }

        #endregion

        protected override void OnShowDetail()
        {
            // Reads the row bound to the grid's current row. A row whose Ma_Bp is empty or DBNull
            // gives nothing to drill into.
            DataRow CurrentRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object  Ma_Bp = CurrentRow["Ma_Bp"];
            object  Ten_Bp = CurrentRow["Ten_Bp"];
            if (String.IsNullOrEmpty(Ma_Bp.ToString()))
                return;

            // The detail viewer receives every current filter plus the selected row's Ma_Bp and
            // its trimmed Ten_Bp. The search box value and the _Ma_Bp field are passed separately,
            // so both filters still apply. The constructor is positional, like the query call.
            FormVCT01XViewer rFrm = new FormVCT01XViewer(this.txtNgay_Ct1.Value, this.txtNgay_Ct2.Value, this._So_Ct1, this._So_Ct2, this._TTien_Nt1, this._TTien_Nt2, this._Ma_Nh_Dt, this._Ten_Nh_Dt, this.txtMa_Vt.Value, this.txtTen_Vt.Value, this._Ma_Nh_Vt, this._Ten_Nh_Vt, this._Ten_Nh_Vt_E, this.txtMa_Lh.Value, this.txtTen_Lh.Value, Ma_Bp, Ten_Bp.ToString().Trim(), this._Ma_Bp, this._Ten_Bp,
                                                          this._Ma_Hd, this._Ten_Hd, this._Ma_Km, this._Ten_Km, this._Ma_Sp, this._Ten_Sp, this._Ma_Nx, this._Ten_Nx,
                                                          this._Tk_621, this._Tk_627, this._Tk_632, this._Tk_641, this._Tk_642, this.txtSo_Cai.Value, CurrencyIndex);


            rFrm.TitleText  = EZInstance.GetTextString(1422);
            rFrm.ReportTitle = EZInstance.GetReportString(1422);
            // The path is relative, so it is resolved against the process's current directory.
            rFrm.ReportFile = "Reports\\VCT01X\\VCT01X_Viewer.mrt";
            
            // Show is non-modal, so several detail windows can be open at the same time, each
            // holding the filters it was given.
            rFrm.Show();
        }

        protected override void OnExpression()
        {
            // The base handler runs before the dialog opens.
            base.OnExpression();
            // The fields are copied into the dialog, the dialog is shown modally, and its
            // properties are copied back. The copy-back runs however the dialog closes, so only
            // the dialog's own property values decide whether a cancel keeps the old filters.
            FormVTH01XExpress rFrm = new FormVTH01XExpress();

            rFrm.Ma_Ct_List = this._Ma_Ct_List;
            rFrm.So_Ct1     = this._So_Ct1;
            rFrm.So_Ct2     = this._So_Ct2;
            rFrm.TTien_Nt1  = this._TTien_Nt1;
            rFrm.TTien_Nt2  = this._TTien_Nt2;
            rFrm.Ma_Bp       = this._Ma_Bp;
            rFrm.Ten_Bp      = this._Ten_Bp;
            rFrm.Ma_Hd       = this._Ma_Hd;
            rFrm.Ten_Hd      = this._Ten_Hd;
            rFrm.Ma_Nh_Dt    = this._Ma_Nh_Dt;
            rFrm.Ten_Nh_Dt   = this._Ten_Nh_Dt;
            rFrm.Ma_Sp       = this._Ma_Sp;
            rFrm.Ten_Sp      = this._Ten_Sp;
            rFrm.Ma_Km       = this._Ma_Km;
            rFrm.Ten_Km      = this._Ten_Km;
            rFrm.Ma_Nx       = this._Ma_Nx;
            rFrm.Ma_Nh_Vt      = this._Ma_Nh_Vt;
            rFrm.Ten_Nh_Vt     = this._Ten_Nh_Vt;
            rFrm.Ten_Nh_Vt_E   = this._Ten_Nh_Vt_E;
            rFrm.Ten_Nx      = this._Ten_Nx;
            rFrm.Tk_621       = this._Tk_621;
            rFrm.Tk_627       = this._Tk_627;
            rFrm.Tk_632       = this._Tk_632;
            rFrm.Tk_641       = this._Tk_641;
            rFrm.Tk_642       = this._Tk_642;

            rFrm.ShowDialog();

            this._Ma_Ct_List = rFrm.Ma_Ct_List;
            this._So_Ct1    = rFrm.So_Ct1;
            this._So_Ct2    = rFrm.So_Ct2;
            this._TTien_Nt1    = rFrm.TTien_Nt1;
            this._TTien_Nt2    = rFrm.TTien_Nt2;
            this._Ma_Bp     = rFrm.Ma_Bp;
            this._Ten_Bp     = rFrm.Ten_Bp;
            this._Ma_Hd     = rFrm.Ma_Hd;
            this._Ten_Hd     = rFrm.Ten_Hd;
            this._Ma_Nh_Dt     = rFrm.Ma_Nh_Dt;
            this._Ten_Nh_Dt     = rFrm.Ten_Nh_Dt;
            this._Ma_Sp     = rFrm.Ma_Sp;
            this._Ten_Sp     = rFrm.Ten_Sp;
            this._Ma_Km     = rFrm.Ma_Km;
            this._Ten_Km     = rFrm.Ten_Km;
            this._Ma_Nx     = rFrm.Ma_Nx;
            this._Ma_Nh_Vt     = rFrm.Ma_Nh_Vt;
            this._Ten_Nh_Vt     = rFrm.Ten_Nh_Vt;
            this._Ten_Nh_Vt_E     = rFrm.Ten_Nh_Vt_E;
            this._Ten_Nx     = rFrm.Ten_Nx;
            this._Tk_621     = rFrm.Tk_621;
            this._Tk_627     = rFrm.Tk_627;
            this._Tk_632     = rFrm.Tk_632;
            this._Tk_641     = rFrm.Tk_641;
            this._Tk_642     = rFrm.Tk_642;


        }


        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the controls in the report container's top panel. Each search box is linked
        /// through TextDisplay to a read-only box that shows the name of the code it finds.
        /// EmptyIsValid lets a search box stay blank, which means no filter on that code. txtSo_Cai
        /// starts as ".". The DynamicFontColor entry draws rows whose Stt equals "TC" in bold black
        /// on white.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01XViewer));
            PublicClass.DynamicFontColorClass dynamicFontColor = new PublicClass.DynamicFontColorClass();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Lh = new RALNOBEX.Controls.TextControl();
            this.txtMa_Lh = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Lh = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.lblNote = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Cai = new RALNOBEX.Controls.TextOption();
            this.lblSo_Cai = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblNote);
            this.ReportContainer.Panel1.Controls.Add(this.txtSo_Cai);
            this.ReportContainer.Panel1.Controls.Add(this.lblSo_Cai);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Lh);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Lh);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Lh);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Vt);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.txtNgay_Ct2.Mask = "##/##/####";
            this.txtNgay_Ct2.Name = "rzs";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 3;
            this.txtNgay_Ct2.Value = resources.GetObject("rzs.Value");
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(245, 6);
            this.lblNgay_Ct2.Name = "rzt";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct2.TabIndex = 2;
            this.lblNgay_Ct2.Text = "??? :";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.txtNgay_Ct1.Mask = "##/##/####";
            this.txtNgay_Ct1.Name = "rzu";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 1;
            this.txtNgay_Ct1.Value = resources.GetObject("rzu.Value");
            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 6);
            this.lblNgay_Ct1.Name = "rzv";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct1.TabIndex = 0;
            this.lblNgay_Ct1.Text = "???";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Vt.CheckTextSearched = false;
            this.txtTen_Vt.Enabled = false;
            this.txtTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Vt.Location = new System.Drawing.Point(229, 142);
            this.txtTen_Vt.Name = "rzw";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Vt.TabIndex = 15;
            this.txtTen_Vt.Value = resources.GetObject("rzw.Value");
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "Ma_Vt";
            this.txtMa_Vt.FieldName = "";
            this.txtMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(123, 138);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "rzx";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 14;
            this.txtMa_Vt.TableName = "MA_VT";
            this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = resources.GetObject("rzx.Value");
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Vt.Name = "rzy";
            this.lblMa_Vt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Vt.TabIndex = 13;
            this.lblMa_Vt.Text = "??????? :";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 427;
            // 
            // txtTen_Lh
            // 
            this.txtTen_Lh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Lh.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Lh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Lh.CheckTextSearched = false;
            this.txtTen_Lh.Enabled = false;
            this.txtTen_Lh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Lh.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Lh.Location = new System.Drawing.Point(229, 78);
            this.txtTen_Lh.Name = "rzz";
            this.txtTen_Lh.OldValue = null;
            this.txtTen_Lh.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Lh.TabIndex = 9;
            this.txtTen_Lh.Value = resources.GetObject("rzz.Value");
            // 
            // txtMa_Lh
            // 
            this.txtMa_Lh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Lh.CheckTextSearched = false;
            this.txtMa_Lh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Lh.EmptyIsValid = true;
            this.txtMa_Lh.FieldDisplay = "Ma_Lh";
            this.txtMa_Lh.FieldName = "";
            this.txtMa_Lh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Lh.FoundIsValid = true;
            this.txtMa_Lh.Location = new System.Drawing.Point(123, 74);
            this.txtMa_Lh.MaxLength = 32;
            this.txtMa_Lh.Name = "saa";
            this.txtMa_Lh.OldValue = null;
            this.txtMa_Lh.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Lh.TabIndex = 8;
            this.txtMa_Lh.TableName = "MA_LH";
            this.txtMa_Lh.TextDisplay = this.txtTen_Lh;
            this.txtMa_Lh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Lh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Lh.Value = resources.GetObject("saa.Value");
            // 
            // lblMa_Lh
            // 
            this.lblMa_Lh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Lh.Location = new System.Drawing.Point(12, 70);
            this.lblMa_Lh.Name = "sab";
            this.lblMa_Lh.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Lh.TabIndex = 7;
            this.lblMa_Lh.Text = "??? ?? ???? :";
            this.lblMa_Lh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Lh.TextStringID = 425;
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Bp.Name = "sae";
            this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Bp.TabIndex = 10;
            this.lblMa_Bp.Text = "?? ???? ? :";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 332;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ten_Bp";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(123, 106);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "sad";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 11;
            this.txtMa_Bp.TableName = "MA_BP";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = resources.GetObject("sad.Value");
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(229, 110);
            this.txtTen_Bp.Name = "sac";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Bp.TabIndex = 12;
            this.txtTen_Bp.Value = resources.GetObject("sac.Value");
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNote.ForeColor = System.Drawing.Color.Blue;
            this.lblNote.Location = new System.Drawing.Point(151, 38);
            this.lblNote.Name = "saf";
            this.lblNote.Size = new System.Drawing.Size(840, 28);
            this.lblNote.TabIndex = 6;
            this.lblNote.Text = "Báo cáo này bao gồm các chứng từ hình thức kết chuyển, phân bổ đã ghi sổ lên thẻ " +
    "sau ngày 25/03/2016 ";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote.TextStringID = 1851;
            // 
            // txtSo_Cai
            // 
            this.txtSo_Cai.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Cai.CheckTextSearched = false;
            this.txtSo_Cai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Cai.InputMask = ".";
            this.txtSo_Cai.Location = new System.Drawing.Point(123, 42);
            this.txtSo_Cai.Name = "sag";
            this.txtSo_Cai.OldValue = null;
            this.txtSo_Cai.Size = new System.Drawing.Size(22, 20);
            this.txtSo_Cai.TabIndex = 5;
            this.txtSo_Cai.Text = ".";
            this.txtSo_Cai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSo_Cai.Value = ".";
            // 
            // lblSo_Cai
            // 
            this.lblSo_Cai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Cai.Location = new System.Drawing.Point(12, 38);
            this.lblSo_Cai.Name = "sah";
            this.lblSo_Cai.Size = new System.Drawing.Size(100, 28);
            this.lblSo_Cai.TabIndex = 4;
            this.lblSo_Cai.Text = "Ngày sổ cái :";
            this.lblSo_Cai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Cai.TextStringID = 1835;
            // 
            // FormVTH01XViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor.DynamicFontColorCondition = "Stt = \"TC\"";
            dynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor);
            this.Name = "FormVTH01XViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
