/*
 * Pre-fills a filter dialog from caller-set properties, lets the user edit the values in its
 * controls, and hands the edited values back to the caller. Each property setter stores the value
 * and pushes it into the matching control, so setting properties before showing the form fills the
 * fields. Confirming with the OK button or Ctrl+Enter runs AssignValues, which copies every
 * control value back into the properties, sets DialogResult to OK and closes. Cancel closes
 * without copying, so the caller still reads the values it set beforehand.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using EZInstance;

namespace RALNOBEX.ReportForms
{
  public partial class FormVCT00NExpress : FormControl
    {
        /// <summary>
        /// Backing fields for the public properties below; each holds the last value assigned,
        /// either by the caller or by AssignValues.
        /// </summary>
        private object maCtList;
        private object soCt1;
        private object soCt2;
        private object tTienNt1;
        private object tTienNt2;
        private object maBp;
        private object tenBp;
        private object maHd;
        private object tenHd;
        private object maNhDt;
        private object tenNhDt;
        private object maSp;
        private object tenSp;
        private object maKm;
        private object tenKm;
        private object maNx;
        private object tenNx;
        private object maNhVt;
        private object tenNhVt;
        private object tenNhVtE;
        private object tkNo;
        private object tenTkNo;
        private object tkCo;
        private object tenTkCo;
        private object dienGiai;
        private object descEn;
        private object ongBa;

        public FormVCT00NExpress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter returns the stored field rather than the live control, so edits made in the
        /// form are only visible to the caller after AssignValues has run.
        /// </summary>
        public object Ma_Ct_List { get => maCtList; set { maCtList = value; Ma_Ct_ListControl.Value = value; } }

        public object So_Ct1 { get => soCt1; set { soCt1 = value; So_Ct1Control.Value = value; } }
        public object So_Ct2 { get => soCt2; set { soCt2 = value; So_Ct2Control.Value = value; } }
        public object TTien_Nt1 { get => tTienNt1; set { tTienNt1 = value; TTien_Nt1Control.Value = value; } }
        public object TTien_Nt2 { get => tTienNt2; set { tTienNt2 = value; TTien_Nt2Control.Value = value; } }
        public object Ma_Bp { get => maBp; set { maBp = value; Ma_BpControl.Value = value; } }
        public object Ten_Bp { get => tenBp; set { tenBp = value; Ten_BpControl.Value = value; } }
        public object Ma_Hd { get => maHd; set { maHd = value; Ma_HdControl.Value = value; } }
        public object Ten_Hd { get => tenHd; set { tenHd = value; Ten_HdControl.Value = value; } }
        public object Ma_Nh_Dt { get => maNhDt; set { maNhDt = value; Ma_Nh_DtControl.Value = value; } }
        public object Ten_Nh_Dt { get => tenNhDt; set { tenNhDt = value; Ten_Nh_DtControl.Value = value; } }
        public object Ma_Sp { get => maSp; set { maSp = value; Ma_SpControl.Value = value; } }
        public object Ten_Sp { get => tenSp; set { tenSp = value; Ten_SpControl.Value = value; } }
        public object Ma_Km { get => maKm; set { maKm = value; Ma_KmControl.Value = value; } }
        public object Ten_Km { get => tenKm; set { tenKm = value; Ten_KmControl.Value = value; } }
        public object Ma_Nx { get => maNx; set { maNx = value; Ma_NxControl.Value = value; } }
        public object Ten_Nx { get => tenNx; set { tenNx = value; Ten_NxControl.Value = value; } }
        public object Ma_Nh_Vt { get => maNhVt; set { maNhVt = value; Ma_Nh_VtControl.Value = value; } }
        public object Ten_Nh_Vt { get => tenNhVt; set { tenNhVt = value; Ten_Nh_VtControl.Value = value; } }
        /// <summary>
        /// Unlike the other properties this setter updates no control, so the value is only filled
        /// by AssignValues from data attached to Ma_Nh_VtControl.
        /// </summary>
        public object Ten_Nh_Vt_E { get => tenNhVtE; set => tenNhVtE = value; }
        public object Tk_No { get => tkNo; set { tkNo = value; Tk_NoControl.Value = value; } }
        public object Ten_Tk_No { get => tenTkNo; set { tenTkNo = value; Ten_Tk_NoControl.Value = value; } }
        public object Tk_Co { get => tkCo; set { tkCo = value; Tk_CoControl.Value = value; } }
        public object Ten_Tk_Co { get => tenTkCo; set { tenTkCo = value; Ten_Tk_CoControl.Value = value; } }
        public object Dien_Giai { get => dienGiai; set { dienGiai = value; Dien_GiaiControl.Value = value; } }
        public object Desc_EN { get => descEn; set { descEn = value; Desc_ENControl.Value = value; } }
        public object Ong_Ba { get => ongBa; set { ongBa = value; Ong_BaControl.Value = value; } }

        /// <summary>
        /// Copying values must happen before Close so the caller reads the edited values once the
        /// dialog returns OK.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            AssignValues();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Assigns through the property setters, so each control value is also written back into
        /// its own control; that write is harmless because it is the value the control already
        /// holds.
        /// </summary>
        private void AssignValues()
        {
            Ma_Ct_List = Ma_Ct_ListControl.Value;
            So_Ct1 = So_Ct1Control.Value;
            So_Ct2 = So_Ct2Control.Value;
            TTien_Nt1 = TTien_Nt1Control.Value;
            TTien_Nt2 = TTien_Nt2Control.Value;
            Ma_Bp = Ma_BpControl.Value;
            Ten_Bp = Ten_BpControl.Value;
            Ma_Hd = Ma_HdControl.Value;
            Ten_Hd = Ten_HdControl.Value;
            Ma_Nh_Dt = Ma_Nh_DtControl.Value;
            Ten_Nh_Dt = Ten_Nh_DtControl.Value;
            Ma_Sp = Ma_SpControl.Value;
            Ten_Sp = Ten_SpControl.Value;
            Ma_Km = Ma_KmControl.Value;
            Ten_Km = Ten_KmControl.Value;
            Ma_Nx = Ma_NxControl.Value;
            Ten_Nx = Ten_NxControl.Value;
            Ma_Nh_Vt = Ma_Nh_VtControl.Value;
            Ten_Nh_Vt = Ten_Nh_VtControl.Value;
            // Reads an extra field from Ma_Nh_VtControl's selected entry, whose field name comes
            // from StringDecryptor.Get at run time, instead of a control value.
            Ten_Nh_Vt_E = Ma_Nh_VtControl.GetFieldData(StringDecryptor.Get(-1796273847));
            Tk_No = Tk_NoControl.Value;
            Ten_Tk_No = Ten_Tk_NoControl.Value;
            Tk_Co = Tk_CoControl.Value;
            Ten_Tk_Co = Ten_Tk_CoControl.Value;
            Dien_Giai = Dien_GiaiControl.Value;
            Desc_EN = Desc_ENControl.Value;
            Ong_Ba = Ong_BaControl.Value;
        }

        /// <summary>
        /// DialogResult is not set to OK and AssignValues is skipped, so a caller checking for OK
        /// ignores this close and keeps its earlier values.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the keyboard shortcut before the focused control sees it, so it works from any
        /// field on the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The flags are 1 | 4 | 8 = 13, the value of Keys.Enter, so this matches Ctrl+Enter
            // and repeats the OK button steps; returning true marks the key as handled.
            if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
            {
                AssignValues();
                DialogResult = DialogResult.OK;
                Close();
                return true;
            }
            // Every other key goes through the normal base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
