/*
 * Collects four whole-number day counts in a dialog. Callers can preload them through the So_Ngay
 * properties, whose setters also push each value into its numeric box. Confirming copies the boxes
 * back through those setters before closing, so callers read the properties after the dialog
 * returns; cancelling closes without copying.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Form nhập số ngày báo trễ
    /// </summary>
    public partial class FormVCD12Express : Controls.FormControl
    {
        /// <summary>
        /// Backing values for callers; they change only through the setters, not while the user
        /// types.
        /// </summary>
        private int _so_Ngay1;
        private int _so_Ngay2;
        private int _so_Ngay3;
        private int _so_Ngay4;

        public FormVCD12Express()
        {
            InitializeComponent();
        }

        public int So_Ngay1
        {
            get { return _so_Ngay1; }
            set
            {
                _so_Ngay1 = value;
                numSo_Ngay1.Value = value;
            }
        }

        public int So_Ngay2
        {
            get { return _so_Ngay2; }
            set
            {
                _so_Ngay2 = value;
                numSo_Ngay2.Value = value;
            }
        }

        public int So_Ngay3
        {
            get { return _so_Ngay3; }
            set
            {
                _so_Ngay3 = value;
                numSo_Ngay3.Value = value;
            }
        }

        public int So_Ngay4
        {
            get { return _so_Ngay4; }
            set
            {
                _so_Ngay4 = value;
                numSo_Ngay4.Value = value;
            }
        }

        private void Onclick_OK()
        {
            // The decimal-to-int cast drops any fraction, so 3.7 becomes 3, and it throws
            // OverflowException past int.MaxValue.
            this.So_Ngay1 = (int)this.numSo_Ngay1.NumericValue;
            this.So_Ngay2 = (int)this.numSo_Ngay2.NumericValue;
            this.So_Ngay3 = (int)this.numSo_Ngay3.NumericValue;
            this.So_Ngay4 = (int)this.numSo_Ngay4.NumericValue;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.Onclick_OK();
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // cho phép ấn Ctrl+Enter
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Back (8), MButton (4) and LButton (1) combine to 13, the value of Keys.Enter, so
            // this matches Ctrl+Enter.
            if (keyData == (Keys.Control | Keys.Back | Keys.MButton | Keys.LButton))
            {
                this.Onclick_OK();
                this.Close();
            }
            // The key still reaches the base handler after the form closes.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
