/*
 * A report viewer that collects filter values, queries a table through ReportDataAccess.KCT01_Get,
 * and hands the result to the FormReportViewer base for display and printing. The filter values
 * come from the date, account, contra account, debit/credit, customer and contra customer
 * controls, plus the user* fields. Both parameter constructors fill the controls and fields and
 * call OnMakeReport at once, so the form opens with data. OnExpression edits the user* fields
 * through a FormKCT10Express dialog, and the next OnMakeReport reads them. OnGenerateColumns
 * defines the grid layouts for the three currency views, and OnSendParameters builds the header
 * strings the report prints.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Holds its extra filters in fields rather than controls, so they keep their values between
    /// report runs for the life of the form.
    /// </summary>
    public class FormKCT01Viewer : FormReportViewer
    {
        #region User Variables

        /// <summary>
        /// Every filter field starts as DBNull.Value. OnMakeReport passes it to KCT01_Get unchanged
        /// until a constructor or OnExpression assigns it.
        /// </summary>
        private object userMa_Ct_List = DBNull.Value, userSo_Ct1 = DBNull.Value, userSo_Ct2 = DBNull.Value;
        private object userTTien_Nt1 = DBNull.Value, userTTien_Nt2 = DBNull.Value;
        /// <summary>
        /// The Ten_* fields are never sent to KCT01_Get. They only go into the OnExpression dialog
        /// and come back out of it.
        /// </summary>
        private object userMa_Bp = DBNull.Value, userTen_Bp = DBNull.Value;
        private object userMa_Hd = DBNull.Value, userTen_Hd = DBNull.Value;
        private object userMa_Dt0 = DBNull.Value;
        private object userMa_Sp = DBNull.Value, userTen_Sp = DBNull.Value;
        private object userMa_Km = DBNull.Value, userTen_Km = DBNull.Value;
        private object userDien_Giai = DBNull.Value;
        private object userDesc_EN = DBNull.Value;
        private object userOng_Ba = DBNull.Value;
        /// <summary>
        /// Passed to KCT01_Get as an int and round-tripped through the dialog's Posted property. It
        /// starts at 1, not DBNull.
        /// </summary>
        private int userPosted = 1;
        
        #endregion

        #region Constructors

        /// <summary> Constructor:  Normal Mode </summary>
        public FormKCT01Viewer()
        {
            // Must run first, because every control used below is created inside
            // InitializeComponent.
            InitializeComponent();

            // Defaults the range to the shared working dates. OnMakeReport writes the range back
            // to EZInstance, so the next viewer opened starts from the last range used.
            txtEndDate.Value = EZInstance.EndWorkingDate;
            txtStartDate.Value = EZInstance.StartWorkingDate;
        }

        /// <summary> Constructor:  Parameter Mode </summary>
        /// <param name="pi_Loai_Tte">0:Local Currency View;1:Foreign Currency View;2:All Currencies View</param>
        public FormKCT01Viewer(
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Ct,
            object ps_Tk,
            object ps_Tk_Du,
            object ps_No_Co,
            object ps_Ma_Dt,
            object ps_Ma_Dt_Du,
            int pi_Loai_Tte)
        {
            // Same setup as the normal constructor, except the filters come from the caller
            // instead of the shared working dates.
            InitializeComponent();
            // Set before OnMakeReport, which passes CurrencyIndex to the query.
            CurrencyIndex = pi_Loai_Tte;

            // OnMakeReport casts both date values to DateTime, so pd_Ngay_Ct1 and pd_Ngay_Ct2 must
            // be DateTime values.
            txtStartDate.Value = pd_Ngay_Ct1;
            txtEndDate.Value = pd_Ngay_Ct2;
            txtID.Value = ps_Tk;
            txtIDseacrh.Value = ps_Tk_Du;
            txtDbCr.Value = ps_No_Co;
            txtCustID.Value = ps_Ma_Dt;
            txtCustIDSearch.Value = ps_Ma_Dt_Du;
            // There is no control for the voucher-type list, so it goes straight into the field
            // that OnMakeReport sends.
            userMa_Ct_List = ps_Ma_Ct;

            // The descriptions are read only after the codes above are assigned, so they match the
            // passed codes.
            txtIDDesc.Value = txtID.GetFieldData(FN.Ten_Tk);
            txtIDSearchDesc.Value = txtIDseacrh.GetFieldData(FN.Ten_Tk);
            txtCustIDDesc.Value = txtCustID.GetFieldData(FN.Ten_Dt);
            txtCustIDSearchDesc.Value = txtCustIDSearch.GetFieldData(FN.Ten_Dt);

            // Runs the query inside the constructor, so any failure there surfaces while the form
            // is still being built.
            OnMakeReport();
        }

        /// <summary> Constructor:  Parameter Mode 2</summary>
        /// <param name="pi_Loai_Tte">0:Local Currency View;1:Foreign Currency View;2:All Currencies View</param>
        public FormKCT01Viewer(
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Ct,
            object ps_Tk,
            object ps_Tk_Du,
            object ps_No_Co,
            object ps_Ma_Dt,
            object ps_Ma_Dt_Du,
            object ps_Ma_Bp,
            object ps_Ma_Hd,
            object ps_Ma_Km,
            object ps_Ma_Sp,
            int pi_Loai_Tte)
        {
            // Same as the first parameter constructor, plus the four extra code filters.
            InitializeComponent();
            CurrencyIndex = pi_Loai_Tte;

            txtStartDate.Value = pd_Ngay_Ct1;
            txtEndDate.Value = pd_Ngay_Ct2;
            txtID.Value = ps_Tk;
            txtIDseacrh.Value = ps_Tk_Du;
            txtDbCr.Value = ps_No_Co;
            txtCustID.Value = ps_Ma_Dt;
            txtCustIDSearch.Value = ps_Ma_Dt_Du;

            userMa_Ct_List = ps_Ma_Ct;
            // Only the codes are set. The matching Ten_* fields stay DBNull, so the OnExpression
            // dialog receives these codes without names.
            userMa_Bp = ps_Ma_Bp;
            userMa_Hd = ps_Ma_Hd;
            userMa_Km = ps_Ma_Km;
            userMa_Sp = ps_Ma_Sp;

            txtIDDesc.Value = txtID.GetFieldData(FN.Ten_Tk);
            txtIDSearchDesc.Value = txtIDseacrh.GetFieldData(FN.Ten_Tk);
            txtCustIDDesc.Value = txtCustID.GetFieldData(FN.Ten_Dt);
            txtCustIDSearchDesc.Value = txtCustIDSearch.GetFieldData(FN.Ten_Dt);

            OnMakeReport();
        }


        #endregion

        #region OnEvents

        /// <summary>Override:  Generate Columns</summary>

        protected override void OnGenerateColumns()
        {
            // Clears the list first so that repeated calls do not add the language columns twice.
            // Each row in the three arrays below holds a field name, header text, alignment, and a
            // numeric format (null for non-amount columns). The local and foreign layouts both
            // have 12 rows and differ only in the four amount fields (the _Nt versions) and their
            // format. The 16-row combined layout holds both amount sets, with DefaultCurrency or
            // text 320 prefixed to tell them apart.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(
                new PublicClass.InterfaceLanguageField(
                    EZInstance.InterfaceLanguageEnum.LocalLanguage,
                    FN.Desc));

            // Desc is tied to the local interface language and Desc_N to the foreign one.
            DynamicLanguageColumns.Add(
                new PublicClass.InterfaceLanguageField(
                    EZInstance.InterfaceLanguageEnum.ForeignLanguage,
                    FN.Desc_N));

            // SINGLE:  Local Currency Display
            LocalColNames = new object[12][] {
                new object[] {FN.Ngay_Ct, EZInstance.GetTextString(496, true), EZInstance.TextAlignType.Center, null},
                new object[] {FN.Ten_Ct, EZInstance.GetTextString(495, false) + Delimeter.D1 + EZInstance.GetTextString(284, true), EZInstance.TextAlignType.Center, null},
                new object[] {FN.So_Ct, EZInstance.GetTextString(495, false) + Delimeter.D1 + EZInstance.GetTextString(270, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ma_Dt, EZInstance.GetTextString(325, false) + Delimeter.D1 + EZInstance.GetTextString(644, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ten_Dt, EZInstance.GetTextString(325, false) + Delimeter.D1 + EZInstance.GetTextString(1184, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Desc, EZInstance.GetTextString(345, false) + Delimeter.D1 + EZInstance.GetTextString(622, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Desc_N, EZInstance.GetTextString(345, false) + Delimeter.D1 + EZInstance.GetTextString(623, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ma_Tk, EZInstance.GetTextString(417, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ps_No, EZInstance.GetTextString(464, false) + Delimeter.D1 + EZInstance.GetTextString(638, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {FN.Ps_Co, EZInstance.GetTextString(464, false) + Delimeter.D1 + EZInstance.GetTextString(639, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {FN.Sp_No, EZInstance.GetTextString(1415, false) + Delimeter.D1 + EZInstance.GetTextString(638, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {FN.Sp_Co, EZInstance.GetTextString(1415, false) + Delimeter.D1 + EZInstance.GetTextString(639, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.LocalAmount},                
            };

            // SINGLE:  Foreign Currency Display
            ForeignColNames = new object[12][] {
                new object[] {FN.Ngay_Ct, EZInstance.GetTextString(496, true), EZInstance.TextAlignType.Center, null},
                new object[] {FN.Ten_Ct, EZInstance.GetTextString(495, false) + Delimeter.D1 + EZInstance.GetTextString(284, true), EZInstance.TextAlignType.Center, null},
                new object[] {FN.So_Ct, EZInstance.GetTextString(495, false) + Delimeter.D1 + EZInstance.GetTextString(270, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ma_Dt, EZInstance.GetTextString(325, false) + Delimeter.D1 + EZInstance.GetTextString(644, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ten_Dt, EZInstance.GetTextString(325, false) + Delimeter.D1 + EZInstance.GetTextString(1184, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Desc, EZInstance.GetTextString(345, false) + Delimeter.D1 + EZInstance.GetTextString(622, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Desc_N, EZInstance.GetTextString(345, false) + Delimeter.D1 + EZInstance.GetTextString(623, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ma_Tk, EZInstance.GetTextString(417, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ps_No_Nt, EZInstance.GetTextString(464, false) + Delimeter.D1 + EZInstance.GetTextString(638, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {FN.Ps_Co_Nt, EZInstance.GetTextString(464, false) + Delimeter.D1 + EZInstance.GetTextString(639, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {FN.Sp_No_Nt, EZInstance.GetTextString(1415, false) + Delimeter.D1 + EZInstance.GetTextString(638, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {FN.Sp_Co_Nt, EZInstance.GetTextString(1415, false) + Delimeter.D1 + EZInstance.GetTextString(639, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.ForeignAmount},              
            };

            // BOTH:  Local Currency Display
            BothCurrColNames = new object[16][] {
                new object[] {FN.Ngay_Ct, EZInstance.GetTextString(496, true), EZInstance.TextAlignType.Center, null},
                new object[] {FN.Ten_Ct, EZInstance.GetTextString(495, false) + Delimeter.D1 + EZInstance.GetTextString(284, true), EZInstance.TextAlignType.Center, null},
                new object[] {FN.So_Ct, EZInstance.GetTextString(495, false) + Delimeter.D1 + EZInstance.GetTextString(270, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ma_Dt, EZInstance.GetTextString(325, false) + Delimeter.D1 + EZInstance.GetTextString(644, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ten_Dt, EZInstance.GetTextString(325, false) + Delimeter.D1 + EZInstance.GetTextString(1184, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Desc, EZInstance.GetTextString(345, false) + Delimeter.D1 + EZInstance.GetTextString(622, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Desc_N, EZInstance.GetTextString(345, false) + Delimeter.D1 + EZInstance.GetTextString(623, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ma_Tk, EZInstance.GetTextString(417, true), EZInstance.TextAlignType.Left, null},
                new object[] {FN.Ps_No, EZInstance.DefaultCurrency + Delimeter.D1 + EZInstance.GetTextString(464, false) + Delimeter.D1 + EZInstance.GetTextString(638, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {FN.Ps_Co, EZInstance.DefaultCurrency + Delimeter.D1 + EZInstance.GetTextString(464, false) + Delimeter.D1 + EZInstance.GetTextString(639, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {FN.Sp_No, EZInstance.DefaultCurrency + Delimeter.D1 + EZInstance.GetTextString(1415, false) + Delimeter.D1 + EZInstance.GetTextString(638, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {FN.Sp_Co, EZInstance.DefaultCurrency + Delimeter.D1 + EZInstance.GetTextString(1415, false) + Delimeter.D1 + EZInstance.GetTextString(639, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {FN.Ps_No_Nt, EZInstance.GetTextString(320, false)+ Delimeter.D1 + EZInstance.GetTextString(464, false) + Delimeter.D1 + EZInstance.GetTextString(638, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.ForeignAmount} ,
                new object[] {FN.Ps_Co_Nt, EZInstance.GetTextString(320, false) + Delimeter.D1 + EZInstance.GetTextString(464, false) + Delimeter.D1 + EZInstance.GetTextString(639, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {FN.Sp_No_Nt, EZInstance.GetTextString(320, false) + Delimeter.D1 + EZInstance.GetTextString(1415, false) + Delimeter.D1 + EZInstance.GetTextString(638, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.ForeignAmount}, 
                new object[] {FN.Sp_Co_Nt, EZInstance.GetTextString(320, false) + Delimeter.D1 + EZInstance.GetTextString(1415, false) + Delimeter.D1 + EZInstance.GetTextString(639, true), EZInstance.TextAlignType.Right, EZInstance.TextNumericFormat.ForeignAmount}, 
            };

            // Called after all three arrays are assigned, so the base implementation finds them in
            // place.
            base.OnGenerateColumns();
        }

        /// <summary>Override:  Querying DataTable</summary>
        protected override void OnMakeReport()
        {
            // Casting to DateTime requires both date controls to hold DateTime values; anything
            // else throws here, before any query runs. This also updates the shared working range.
            EZInstance.StartWorkingDate = (DateTime)txtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtEndDate.Value;

            // The header text is report string 273, the start date, report string 1322, and the
            // end date. The parts are joined with the D3 delimiter, and each date is formatted as
            // two-digit day, two-digit month and four-digit year.
            DateTimeString = EZInstance.GetReportString(273) + Delimeter.D3 + string.Format("{0:dd/MM/yyyy}", txtStartDate.Value)
                           + Delimeter.D3 + EZInstance.GetReportString(1322) + Delimeter.D3 + string.Format("{0:dd/MM/yyyy}", txtEndDate.Value);


            // A new data-access object is created on every run.
            NorvaVel.ReportDataAccess pobjReportDataAccess = new NorvaVel.ReportDataAccess();

            // Arguments are positional, so this order must match KCT01_Get's parameters. The
            // returned table replaces LocalTable, and it reflects the current subsidiaries,
            // language and currency view.
            LocalTable = pobjReportDataAccess.KCT01_Get(
                            EZInstance.Subsidiaries,
                            txtStartDate.Value,
                            txtEndDate.Value,
                            userMa_Ct_List,
                            userSo_Ct1,
                            userSo_Ct2,
                            userTTien_Nt1,
                            userTTien_Nt2,
                            txtID.Value,
                            txtIDseacrh.Value,
                            txtDbCr.Value,
                            userMa_Dt0,
                            txtCustID.Value,
                            txtCustIDSearch.Value,
                            userMa_Hd,
                            userMa_Bp,
                            userMa_Km,
                            userMa_Sp,
                            userDien_Giai,
                            userDesc_EN,
                            userOng_Ba,
                            userPosted,
					        EZInstance.DefLanguage,
                            CurrencyIndex
                    );

            // Called after LocalTable is assigned, so the base works with the new result.
            base.OnMakeReport();

        }

        /// <summary>Override:  Send Parameters</summary>
        protected override void OnSendParameters()
        {
            // Reuses the header text built in OnMakeReport, so OnMakeReport must have run first.
            StimulReport["DateTimeString"] = DateTimeString;
            // The account line is always set, even when no account is entered. Its format is
            // "label: merged description - [code]", with the M3 field merged into the description.
            StimulReport["CutomerID"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(txtIDDesc.Value, txtID.GetFieldData(FN.M3)) + " - " + "[" + txtID.Value + "]";

            // Each of these three lines is set only when its code is not empty. Calling ToString
            // on Value requires the control's Value to be non-null.
            if (!string.IsNullOrEmpty(txtCustID.Value.ToString()))
                StimulReport["CutomerCustID"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(txtCustIDDesc.Value, txtCustID.GetFieldData(FN.M4)) + " - " + "[" + txtCustID.Value + "]";
            if (!string.IsNullOrEmpty(txtIDseacrh.Value.ToString()))
                StimulReport["CutomerSearchID"] = EZInstance.GetReportString(417) + ": " + EZInstance.MergeReportString(txtIDSearchDesc.Value, txtIDseacrh.GetFieldData(FN.M3)) + " - " + "[" + txtIDseacrh.Value + "]";
            if (!string.IsNullOrEmpty(txtCustIDSearch.Value.ToString()))
                StimulReport["CustomerSearchCustID"] = EZInstance.GetReportString(1335) + ": " + EZInstance.MergeReportString(txtCustIDSearchDesc.Value, txtCustIDSearch.GetFieldData(FN.M4)) + " - " + "[" + txtCustIDSearch.Value + "]";
        }


        #endregion

        #region Main Features
        /// <summary>
        /// Opens the filter dialog and stores what it returns. It does not rerun the report itself.
        /// </summary>
        protected override void OnExpression()
        {
            // The base step runs before the dialog opens.
            base.OnExpression();

            // A new dialog is created on each call and seeded with every current filter value,
            // names included.
            FormKCT10Express pobjFormProssTypeEx = new FormKCT10Express();
            pobjFormProssTypeEx.Ma_Ct_List = userMa_Ct_List;
            pobjFormProssTypeEx.So_Ct1 = userSo_Ct1;
            pobjFormProssTypeEx.So_Ct2 = userSo_Ct2;
            pobjFormProssTypeEx.TTien_Nt1 = userTTien_Nt1;
            pobjFormProssTypeEx.TTien_Nt2 = userTTien_Nt2;
            pobjFormProssTypeEx.Ma_Bp = userMa_Bp;
            pobjFormProssTypeEx.Ten_Bp = userTen_Bp;
            pobjFormProssTypeEx.Ma_Hd = userMa_Hd;
            pobjFormProssTypeEx.Ten_Hd = userTen_Hd;
            pobjFormProssTypeEx.Ma_Dt0 = userMa_Dt0;
            pobjFormProssTypeEx.Ma_Sp = userMa_Sp;
            pobjFormProssTypeEx.Ten_Sp = userTen_Sp;
            pobjFormProssTypeEx.Ma_Km = userMa_Km;
            pobjFormProssTypeEx.Ten_Km = userTen_Km;
            pobjFormProssTypeEx.Dien_Giai = userDien_Giai;
            pobjFormProssTypeEx.Desc_EN = userDesc_EN;
            pobjFormProssTypeEx.Ong_Ba = userOng_Ba;
            pobjFormProssTypeEx.Posted = userPosted;
            // The dialog result is ignored, so every field below is copied back however the dialog
            // was closed. Whether a value changes depends on what the dialog returns.
            pobjFormProssTypeEx.ShowDialog();

            // The next OnMakeReport uses these copied values.
            userMa_Ct_List = pobjFormProssTypeEx.Ma_Ct_List;
            userSo_Ct1 = pobjFormProssTypeEx.So_Ct1;
            userSo_Ct2 = pobjFormProssTypeEx.So_Ct2;
            userTTien_Nt1 = pobjFormProssTypeEx.TTien_Nt1;
            userTTien_Nt2 = pobjFormProssTypeEx.TTien_Nt2;
            userMa_Bp = pobjFormProssTypeEx.Ma_Bp;
            userTen_Bp = pobjFormProssTypeEx.Ten_Bp;
            userMa_Hd = pobjFormProssTypeEx.Ma_Hd;
            userTen_Hd = pobjFormProssTypeEx.Ten_Hd;
            userMa_Dt0 = pobjFormProssTypeEx.Ma_Dt0;
            userMa_Sp = pobjFormProssTypeEx.Ma_Sp;
            userTen_Sp = pobjFormProssTypeEx.Ten_Sp;
            userMa_Km = pobjFormProssTypeEx.Ma_Km;
            userTen_Km = pobjFormProssTypeEx.Ten_Km;
            userDien_Giai = pobjFormProssTypeEx.Dien_Giai;
            userDesc_EN = pobjFormProssTypeEx.Desc_EN;
            userOng_Ba = pobjFormProssTypeEx.Ong_Ba;
            userPosted = pobjFormProssTypeEx.Posted;
        }

        #endregion

        #region Framework Definition

        private System.ComponentModel.IContainer components = null;
        private LabelControl lblDbCrNote;
        /// <summary>
        /// Restricted by InputMask "NC", upper-cased, and defaulting to "N"; the value goes to
        /// KCT01_Get as the debit/credit side.
        /// </summary>
        private TextOption txtDbCr;
        private TextControl txtIDSearchDesc;
        private TextControl txtIDDesc;
        /// <summary>
        /// Both account search boxes look up table DmTk, and both customer search boxes look up
        /// DmDt. Each one writes its looked-up name into the description TextControl set as its
        /// TextDisplay.
        /// </summary>
        private TextSearch txtIDseacrh;
        private TextSearch txtID;
        private LabelControl lblIDSearch;
        private LabelControl lblDbCr;
        private LabelControl lblID;
        private TextControl txtCustIDSearchDesc;
        private TextControl txtCustIDDesc;
        private TextSearch txtCustIDSearch;
        private LabelControl lblCustIDSearch;
        private TextSearch txtCustID;
        private LabelControl lblCustID;
        private TextDate txtEndDate;
        private LabelControl lblEndDate;
        private TextDate txtStartDate;
        private LabelControl lblStartDate;

        /// <summary>
        /// Standard disposal: the components container is released only on an explicit dispose, and
        /// the base always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and places them all on ReportContainer.Panel1. Initial
        /// control values load from resources, and the constructors overwrite them afterwards.
        /// Unlike the other three search boxes, txtID does not set EmptyIsValid. The dynamic font
        /// rule shows rows where Ngay_Ct IS NULL in bold on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.lblDbCrNote = new RALNOBEX.Controls.LabelControl();
            this.txtDbCr = new RALNOBEX.Controls.TextOption();
            this.txtIDSearchDesc = new RALNOBEX.Controls.TextControl();
            this.txtIDDesc = new RALNOBEX.Controls.TextControl();
            this.txtIDseacrh = new RALNOBEX.Controls.TextSearch();
            this.txtID = new RALNOBEX.Controls.TextSearch();
            this.lblIDSearch = new RALNOBEX.Controls.LabelControl();
            this.lblDbCr = new RALNOBEX.Controls.LabelControl();
            this.lblID = new RALNOBEX.Controls.LabelControl();
            this.txtCustIDDesc = new RALNOBEX.Controls.TextControl();
            this.txtCustID = new RALNOBEX.Controls.TextSearch();
            this.lblCustID = new RALNOBEX.Controls.LabelControl();
            this.lblCustIDSearch = new RALNOBEX.Controls.LabelControl();
            this.txtCustIDSearch = new RALNOBEX.Controls.TextSearch();
            this.txtCustIDSearchDesc = new RALNOBEX.Controls.TextControl();
            this.txtEndDate = new RALNOBEX.Controls.TextDate();
            this.lblEndDate = new RALNOBEX.Controls.LabelControl();
            this.txtStartDate = new RALNOBEX.Controls.TextDate();
            this.lblStartDate = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtCustIDSearchDesc);
            this.ReportContainer.Panel1.Controls.Add(this.txtCustIDDesc);
            this.ReportContainer.Panel1.Controls.Add(this.txtCustIDSearch);
            this.ReportContainer.Panel1.Controls.Add(this.lblCustIDSearch);
            this.ReportContainer.Panel1.Controls.Add(this.txtCustID);
            this.ReportContainer.Panel1.Controls.Add(this.lblCustID);
            this.ReportContainer.Panel1.Controls.Add(this.lblDbCrNote);
            this.ReportContainer.Panel1.Controls.Add(this.txtDbCr);
            this.ReportContainer.Panel1.Controls.Add(this.txtIDSearchDesc);
            this.ReportContainer.Panel1.Controls.Add(this.txtIDDesc);
            this.ReportContainer.Panel1.Controls.Add(this.txtIDseacrh);
            this.ReportContainer.Panel1.Controls.Add(this.txtID);
            this.ReportContainer.Panel1.Controls.Add(this.lblIDSearch);
            this.ReportContainer.Panel1.Controls.Add(this.lblDbCr);
            this.ReportContainer.Panel1.Controls.Add(this.lblID);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // lblDbCrNote
            // 
            this.lblDbCrNote.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDbCrNote.ForeColor = System.Drawing.Color.Blue;
            this.lblDbCrNote.Location = new System.Drawing.Point(151, 70);
            this.lblDbCrNote.Name = "lblDbCrNote";
            this.lblDbCrNote.Size = new System.Drawing.Size(214, 28);
            this.lblDbCrNote.TabIndex = 92;
            this.lblDbCrNote.Text = "N: Debit, C: Credit";
            this.lblDbCrNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDbCrNote.TextStringID = 500;
            // 
            // txtDbCr
            // 
            this.txtDbCr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDbCr.CheckTextSearched = false;
            this.txtDbCr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDbCr.InputMask = "NC";
            this.txtDbCr.Location = new System.Drawing.Point(123, 74);
            this.txtDbCr.Name = "txtDbCr";
            this.txtDbCr.OldValue = null;
            this.txtDbCr.Size = new System.Drawing.Size(22, 20);
            this.txtDbCr.TabIndex = 2;
            this.txtDbCr.Text = "N";
            this.txtDbCr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDbCr.Value = "N";
            // 
            // txtIDSearchDesc
            // 
            this.txtIDSearchDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIDSearchDesc.BackColor = System.Drawing.SystemColors.Control;
            this.txtIDSearchDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIDSearchDesc.CheckTextSearched = false;
            this.txtIDSearchDesc.Enabled = false;
            this.txtIDSearchDesc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtIDSearchDesc.ForeColor = System.Drawing.Color.Blue;
            this.txtIDSearchDesc.Location = new System.Drawing.Point(229, 110);
            this.txtIDSearchDesc.Name = "txtIDSearchDesc";
            this.txtIDSearchDesc.OldValue = null;
            this.txtIDSearchDesc.Size = new System.Drawing.Size(458, 13);
            this.txtIDSearchDesc.TabIndex = 90;
            this.txtIDSearchDesc.Value = resources.GetObject("txtIDSearchDesc.Value");
            // 
            // txtIDDesc
            // 
            this.txtIDDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIDDesc.BackColor = System.Drawing.SystemColors.Control;
            this.txtIDDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIDDesc.CheckTextSearched = false;
            this.txtIDDesc.Enabled = false;
            this.txtIDDesc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtIDDesc.ForeColor = System.Drawing.Color.Blue;
            this.txtIDDesc.Location = new System.Drawing.Point(229, 14);
            this.txtIDDesc.Name = "txtIDDesc";
            this.txtIDDesc.OldValue = null;
            this.txtIDDesc.Size = new System.Drawing.Size(458, 13);
            this.txtIDDesc.TabIndex = 91;
            this.txtIDDesc.Value = resources.GetObject("txtIDDesc.Value");
            // 
            // txtIDseacrh
            // 
            this.txtIDseacrh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIDseacrh.CheckTextSearched = false;
            this.txtIDseacrh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtIDseacrh.EmptyIsValid = true;
            this.txtIDseacrh.FieldDisplay = FN.Ten_Tk;
            this.txtIDseacrh.FieldName = string.Empty;
            this.txtIDseacrh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtIDseacrh.FoundIsValid = true;
            this.txtIDseacrh.Location = new System.Drawing.Point(123, 106);
            this.txtIDseacrh.MaxLength = 32;
            this.txtIDseacrh.Name = "txtIDseacrh";
            this.txtIDseacrh.OldValue = null;
            this.txtIDseacrh.Size = new System.Drawing.Size(100, 20);
            this.txtIDseacrh.TabIndex = 3;
            this.txtIDseacrh.TableName = "DmTk";
            this.txtIDseacrh.TextDisplay = this.txtIDSearchDesc;
            this.txtIDseacrh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtIDseacrh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtIDseacrh.Value = resources.GetObject("txtIDseacrh.Value");
            // 
            // txtID
            // 
            this.txtID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtID.CheckTextSearched = false;
            this.txtID.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtID.FieldDisplay = FN.Ten_Tk;
            this.txtID.FieldName = string.Empty;
            this.txtID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtID.FoundIsValid = true;
            this.txtID.Location = new System.Drawing.Point(123, 10);
            this.txtID.MaxLength = 32;
            this.txtID.Name = "txtID";
            this.txtID.OldValue = null;
            this.txtID.Size = new System.Drawing.Size(100, 20);
            this.txtID.TabIndex = 0;
            this.txtID.TableName = "DmTk";
            this.txtID.TextDisplay = this.txtIDDesc;
            this.txtID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtID.Value = resources.GetObject("txtID.Value");
            // 
            // lblIDSearch
            // 
            this.lblIDSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblIDSearch.Location = new System.Drawing.Point(12, 102);
            this.lblIDSearch.Name = "lblIDSearch";
            this.lblIDSearch.Size = new System.Drawing.Size(100, 28);
            this.lblIDSearch.TabIndex = 89;
            this.lblIDSearch.Text = "Contra account";
            this.lblIDSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIDSearch.TextStringID = 417;
            // 
            // lblDbCr
            // 
            this.lblDbCr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDbCr.Location = new System.Drawing.Point(12, 70);
            this.lblDbCr.Name = "lblDbCr";
            this.lblDbCr.Size = new System.Drawing.Size(100, 28);
            this.lblDbCr.TabIndex = 88;
            this.lblDbCr.Text = "Debit / Credit";
            this.lblDbCr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDbCr.TextStringID = 464;
            // 
            // lblID
            // 
            this.lblID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblID.Location = new System.Drawing.Point(12, 6);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(100, 28);
            this.lblID.TabIndex = 87;
            this.lblID.Text = "Account";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID.TextStringID = 416;
            // 
            // txtCustIDDesc
            // 
            this.txtCustIDDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustIDDesc.BackColor = System.Drawing.SystemColors.Control;
            this.txtCustIDDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCustIDDesc.CheckTextSearched = false;
            this.txtCustIDDesc.Enabled = false;
            this.txtCustIDDesc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCustIDDesc.ForeColor = System.Drawing.Color.Blue;
            this.txtCustIDDesc.Location = new System.Drawing.Point(229, 46);
            this.txtCustIDDesc.Name = "txtCustIDDesc";
            this.txtCustIDDesc.OldValue = null;
            this.txtCustIDDesc.Size = new System.Drawing.Size(458, 13);
            this.txtCustIDDesc.TabIndex = 95;
            this.txtCustIDDesc.Value = resources.GetObject("txtCustIDDesc.Value");
            // 
            // txtCustID
            // 
            this.txtCustID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustID.CheckTextSearched = false;
            this.txtCustID.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCustID.EmptyIsValid = true;
            this.txtCustID.FieldDisplay = FN.Ten_Dt;
            this.txtCustID.FieldName = string.Empty;
            this.txtCustID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCustID.FoundIsValid = true;
            this.txtCustID.Location = new System.Drawing.Point(123, 42);
            this.txtCustID.MaxLength = 32;
            this.txtCustID.Name = "txtCustID";
            this.txtCustID.OldValue = null;
            this.txtCustID.Size = new System.Drawing.Size(100, 20);
            this.txtCustID.TabIndex = 1;
            this.txtCustID.TableName = "DmDt";
            this.txtCustID.TextDisplay = this.txtCustIDDesc;
            this.txtCustID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCustID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustID.Value = resources.GetObject("txtCustID.Value");
            // 
            // lblCustID
            // 
            this.lblCustID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCustID.Location = new System.Drawing.Point(12, 38);
            this.lblCustID.Name = "lblCustID";
            this.lblCustID.Size = new System.Drawing.Size(100, 28);
            this.lblCustID.TabIndex = 94;
            this.lblCustID.Text = "Customer";
            this.lblCustID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustID.TextStringID = 325;
            // 
            // lblCustIDSearch
            // 
            this.lblCustIDSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCustIDSearch.Location = new System.Drawing.Point(12, 134);
            this.lblCustIDSearch.Name = "lblCustIDSearch";
            this.lblCustIDSearch.Size = new System.Drawing.Size(100, 28);
            this.lblCustIDSearch.TabIndex = 94;
            this.lblCustIDSearch.Text = "Contra customer";
            this.lblCustIDSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustIDSearch.TextStringID = 1335;
            // 
            // txtCustIDSearch
            // 
            this.txtCustIDSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustIDSearch.CheckTextSearched = false;
            this.txtCustIDSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCustIDSearch.EmptyIsValid = true;
            this.txtCustIDSearch.FieldDisplay = FN.Ten_Dt;
            this.txtCustIDSearch.FieldName = string.Empty;
            this.txtCustIDSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCustIDSearch.FoundIsValid = true;
            this.txtCustIDSearch.Location = new System.Drawing.Point(123, 138);
            this.txtCustIDSearch.MaxLength = 32;
            this.txtCustIDSearch.Name = "txtCustIDSearch";
            this.txtCustIDSearch.OldValue = null;
            this.txtCustIDSearch.Size = new System.Drawing.Size(100, 20);
            this.txtCustIDSearch.TabIndex = 4;
            this.txtCustIDSearch.TableName = "DmDt";
            this.txtCustIDSearch.TextDisplay = this.txtCustIDSearchDesc;
            this.txtCustIDSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCustIDSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustIDSearch.Value = resources.GetObject("txtCustIDSearch.Value");
            // 
            // txtCustIDSearchDesc
            // 
            this.txtCustIDSearchDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustIDSearchDesc.BackColor = System.Drawing.SystemColors.Control;
            this.txtCustIDSearchDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCustIDSearchDesc.CheckTextSearched = false;
            this.txtCustIDSearchDesc.Enabled = false;
            this.txtCustIDSearchDesc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCustIDSearchDesc.ForeColor = System.Drawing.Color.Blue;
            this.txtCustIDSearchDesc.Location = new System.Drawing.Point(229, 142);
            this.txtCustIDSearchDesc.Name = "txtCustIDSearchDesc";
            this.txtCustIDSearchDesc.OldValue = null;
            this.txtCustIDSearchDesc.Size = new System.Drawing.Size(458, 13);
            this.txtCustIDSearchDesc.TabIndex = 95;
            this.txtCustIDSearchDesc.Value = resources.GetObject("txtCustIDSearchDesc.Value");
            // 
            // txtEndDate
            // 
            this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(351, 170);
            this.txtEndDate.Mask = "00/00/0000";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 6;
            this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");
            // 
            // lblEndDate
            // 
            this.lblEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblEndDate.Location = new System.Drawing.Point(245, 166);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(100, 28);
            this.lblEndDate.TabIndex = 97;
            this.lblEndDate.Text = "To date";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndDate.TextStringID = 272;
            // 
            // txtStartDate
            // 
            this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(123, 170);
            this.txtStartDate.Mask = "00/00/0000";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 5;
            this.txtStartDate.Value = resources.GetObject("txtStartDate.Value");
            // 
            // lblStartDate
            // 
            this.lblStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblStartDate.Location = new System.Drawing.Point(12, 166);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(100, 28);
            this.lblStartDate.TabIndex = 98;
            this.lblStartDate.Text = "From date";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartDate.TextStringID = 273;
            // 
            // FormKCT01Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Ngay_Ct IS NULL";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT01Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
