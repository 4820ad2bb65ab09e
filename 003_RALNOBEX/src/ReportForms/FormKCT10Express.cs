/*
 * Dialog for entering the fields of a receipt/payment voucher: a list of document codes, two
 * document numbers, two amounts, lookup codes with their display names, two descriptions, a
 * payer/payee name and a status choice. The caller sets the public properties before showing the
 * form, and each setter stores the value and also writes it into its control, which pre-fills the
 * dialog. Confirming, by button or Ctrl+Enter, runs Save_Data, which copies every control back
 * into the properties before the form closes. Closing any other way leaves the properties as the
 * caller last set them.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    ///==========================================================================
    /// <summary>
    /// Form shows the Khai báo CT thu / chi điều CT
    /// </summary>
    public partial class FormKCT10Express : FormControl
    {
        ///=========================================================================
        /// <summary>
        /// The ma_list. 
        /// </summary>
        private object ma_list;    // ==> Ma_Ct_List; 
        
        /// <summary>
        /// The so_Ct 1. 
        /// </summary>
        private object so_Ct1;    // ==> So_Ct1; 
        
        /// <summary>
        /// The so_Ct 2. 
        /// </summary>
        private object so_Ct2;    // ==> So_Ct2; 
        
        /// <summary>
        /// The tTien_Nt 1. 
        /// </summary>
        private object tTien_Nt1;    // ==> TTien_Nt1; 
        
        /// <summary>
        /// The tTien_Nt 2. 
        /// </summary>
        private object tTien_Nt2;    // ==> TTien_Nt2; 
        
        /// <summary>
        /// The ma_bp. 
        /// </summary>
        private object ma_bp;    // ==> Ma_Bp; 
        
        /// <summary>
        /// The ten_bp. 
        /// </summary>
        private object ten_bp;    // ==> Ten_Bp; 
        
        /// <summary>
        /// The ma_hd. 
        /// </summary>
        private object ma_hd;    // ==> Ma_Hd; 
        
        /// <summary>
        /// The ten_hd. 
        /// </summary>
        private object ten_hd;    // ==> Ten_Hd; 
        
        /// <summary>
        /// The ma_dt 0. 
        /// </summary>
        private object ma_dt0;    // ==> Ma_Dt0; 
        
        /// <summary>
        /// The ma_sp. 
        /// </summary>
        private object ma_sp;    // ==> Ma_Sp; 
        
        /// <summary>
        /// The ten_sp. 
        /// </summary>
        private object ten_sp;    // ==> Ten_Sp; 
        
        /// <summary>
        /// The ma_km. 
        /// </summary>
        private object ma_km;    // ==> Ma_Km; 
        
        /// <summary>
        /// The ten_km. 
        /// </summary>
        private object ten_km;    // ==> Ten_Km; 
        
        /// <summary>
        /// The dien_giai. 
        /// </summary>
        private object dien_giai;    // ==> Dien_Giai; 
        
        /// <summary>
        /// The desc_en. 
        /// </summary>
        private object desc_en;    // ==> Desc_EN; 
        
        /// <summary>
        /// The ong_Ba. 
        /// </summary>
        private object ong_Ba;    // ==> Ong_Ba; 
        
        /// <summary>
        /// The posted. 
        /// </summary>
        private int posted;    // ==> Posted; 
        
        public FormKCT10Express()
        {
            InitializeComponent();
        }

        // **********************************************************************************: 
        // ****************************    Design Zone   ************************************: 
        // **********************************************************************************: 
        
        public object Ma_Ct_List
        {
            // The getter returns the stored field, not the live control text, so edits in the form
            // show up here only after Save_Data runs; the same pattern holds for every property
            // below.
            get { return ma_list; }
            set { ma_list = value; Txt_Ma_Ct_List.Value = value; }
        }

        public object So_Ct1
        {
            get { return so_Ct1; }
            set { so_Ct1 = value; Txt_So_Ct1.Value = value; }
        }
  
        public object So_Ct2
        {
            get { return so_Ct2; }
            set { so_Ct2 = value; Txt_So_Ct2.Value = value; }
        }

        public object TTien_Nt1
        {
            get { return tTien_Nt1; }
            set { tTien_Nt1 = value; Txt_TTien_Nt1.Value = value; }
        }

        public object TTien_Nt2
        {
            get { return tTien_Nt2; }
            set { tTien_Nt2 = value; Txt_TTien_Nt2.Value = value; }
        }

        public object Ma_Bp
        {
            get { return ma_bp; }
            set { ma_bp = value; Txt_Ma_Bp.Value = value; }
        }

        public object Ten_Bp
        {
            get { return ten_bp; }
            set { ten_bp = value; Txt_Ten_Bp.Value = value; }
        }

        public object Ma_Hd
        {
            get { return ma_hd; }
            set { ma_hd = value; Txt_Ma_Hd.Value = value; }
        }

        public object Ten_Hd
        {
            get { return ten_hd; }
            set { ten_hd = value; Txt_Ten_Hd.Value = value; }
        }

        public object Ma_Dt0
        {
            get { return ma_dt0; }
            set { ma_dt0 = value; Txt_Ma_Dt0.Value = value; }
        }

        public object Ma_Sp
        {
            get { return ma_sp; }
            set { ma_sp = value; Txt_Ma_Sp.Value = value; }
        }

        public object Ten_Sp
        {
            get { return ten_sp; }
            set { ten_sp = value; Txt_Ten_Sp.Value = value; }
        }
  
        public object Ma_Km
        {
            get { return ma_km; }
            set { ma_km = value; Txt_Ma_Km.Value = value; }
        }

        public object Ten_Km
        {
            get { return ten_km; }
            set { ten_km = value; Txt_Ten_Km.Value = value; }
        }

        public object Dien_Giai
        {
            get { return dien_giai; }
            set { dien_giai = value; Txt_Dien_Giai.Value = value; }
        }

        public object Desc_EN
        {
            get { return desc_en; }
            set { desc_en = value; Txt_Desc_EN.Value = value; }
        }

        public object Ong_Ba
        {
            get { return ong_Ba; }
            set { ong_Ba = value; Txt_Ong_Ba.Value = value; }
        }

        public int Posted
        {
            get { return posted; }
            // Posted is an int, so Gbox_Posted.Value must hold the status as an int; which radio
            // button gives which number is decided inside the group box control.
            set { posted = value; Gbox_Posted.Value = value; }
        }

        /// <summary>
        /// Reads every input control into its property, including the disabled name boxes, so the
        /// caller gets codes and names together after the dialog closes.
        /// </summary>
        private void Save_Data()
        {
            // Each assignment goes through a property setter, so the value is also written back
            // into the same control; this round trip leaves the screen unchanged.
            this.Ma_Ct_List = this.Txt_Ma_Ct_List.Value;  
            this.So_Ct1 = this.Txt_So_Ct1.Value;
            this.So_Ct2 = this.Txt_So_Ct2.Value;            
            this.TTien_Nt1 = this.Txt_TTien_Nt1.Value;
            this.TTien_Nt2 = this.Txt_TTien_Nt2.Value;
            this.Ma_Bp = this.Txt_Ma_Bp.Value;
            this.Ten_Bp = this.Txt_Ten_Bp.Value;
            this.Ma_Hd = this.Txt_Ma_Hd.Value;
            this.Ten_Hd = this.Txt_Ten_Hd.Value;
            this.Ma_Dt0 = this.Txt_Ma_Dt0.Value;
            this.Ma_Sp = this.Txt_Ma_Sp.Value;
            this.Ten_Sp = this.Txt_Ten_Sp.Value;
            this.Ma_Km = this.Txt_Ma_Km.Value;
            this.Ten_Km = this.Txt_Ten_Km.Value;
            this.Dien_Giai = this.Txt_Dien_Giai.Value;
            this.Desc_EN = this.Txt_Desc_EN.Value;
            this.Ong_Ba = this.Txt_Ong_Ba.Value;
            this.Posted = this.Gbox_Posted.Value;
        }

        private void Txt_Ma_Ct_List_ButtonInTextboxMouseUp(object sender, MouseEventArgs e)
        {
            // Opens the code list just below the mouse. The form's Top plus the textbox Top plus
            // e.Y gives a client position; adding Height minus ClientRectangle.Height adds the
            // title bar and border. For example, with Top 100, Height 548, client height 509,
            // textbox Top 19 and e.Y 5, the result is 100 + 19 + 5 + 39 = 163. The current text is
            // passed in as the starting selection.
            RALNOBEX.Lists.FormDmNxCtLister Dm_Nx_Ct = new RALNOBEX.Lists.FormDmNxCtLister(this.Top + Txt_Ma_Ct_List.Top + e.Y - this.ClientRectangle.Height + this.Height, this.Left + Txt_Ma_Ct_List.Left + e.X, null, null, Txt_Ma_Ct_List.Text);
            Dm_Nx_Ct.ShowDialog();
            // ShowDialog blocks until the list closes; then the textbox text is replaced by
            // whatever CtList holds, without checking how the list was closed.
            Txt_Ma_Ct_List.Text = Dm_Nx_Ct.CtList;
        }

        /// <summary>
        /// The designer attaches this handler to the BtnClose button. It saves before closing, so
        /// the caller reads the edited values.
        /// </summary>
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            Save_Data();
            this.Close();
        }
        
        /// <summary>
        /// The designer attaches this handler to BtnUpdate, which is also the form's CancelButton,
        /// so Escape ends up here too. It closes without Save_Data, so the properties keep their
        /// earlier values.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only the exact Ctrl+Enter combination matches; adding Shift or Alt changes keyData
            // and skips the save.
            if (keyData == (Keys.Enter | Keys.Control))
            {
                Save_Data();
                this.Close();
            }   //  if
            // The key still goes to the base handler after saving, and its result is returned, so
            // the key is not marked as handled here.
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }   //  class FormKCT10Express.
}
