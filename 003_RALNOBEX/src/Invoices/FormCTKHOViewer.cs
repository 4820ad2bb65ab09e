/*
 * Shows a read-only record in a header-plus-detail-grid layout. The constructor localizes the grid
 * headers. ApplyColumnLayout hides columns and controls according to instance and invoice
 * settings, and reclaims the freed space for the grid. OnResize splits the width of the paired
 * header fields. LoadHistory copies values from LocalMasterRow into the header controls. Grid
 * columns are addressed by index, so the indexes follow the order given to Columns.AddRange: 0
 * Ma_Hang, 3 Sl_Xuat, 5 Ma_Kho_Nhap_Display, 11 Ma_Vach_Display, 12 Sl_Cu_The, 13 Sl_Xuat_Quy_Doi.
 */
#pragma warning disable
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using System.Data.SqlClient;

namespace RALNOBEX.Invoices
{
    public partial class FormCTKHOViewer : FormHistoryViewer
    {
        public FormCTKHOViewer()
        {
            InitializeComponent();

            // Initialize column header text
            {
                // These run after InitializeComponent because the columns only exist once it has
                // run. They replace the designer header texts with localized strings. The first
                // three headers join string 340, the "(*)" marker and a second string.
                Ma_Hang.HeaderText = EZInstance.GetTextString(340, false) + "(*)" + EZInstance.GetTextString(644, true);
                Ma_Hang_Display.HeaderText = EZInstance.GetTextString(340, false) + "(*)" + EZInstance.GetTextString(1184, true);
                Ma_Thue.HeaderText = EZInstance.GetTextString(340, false) + "(*)" + EZInstance.GetTextString(334, true);
                Ma_Kho_Nhap.HeaderText = EZInstance.GetTextString(365, true);
                Ma_Kho_Nhap_Display.HeaderText = EZInstance.GetTextString(449, true);
                Ma_Kho_Xuat.HeaderText = EZInstance.GetTextString(359, true);
                Han_Su_Dung.HeaderText = EZInstance.GetTextString(360, true);
                T_Tl.HeaderText = EZInstance.GetTextString(366, true);
                T_Dam.HeaderText = EZInstance.GetTextString(367, true);
                T_Nuoc.HeaderText = EZInstance.GetTextString(368, true);
                Ma_Vach_Display.HeaderText = EZInstance.GetTextString(451, true);
                Ma_Phi.HeaderText = EZInstance.GetTextString(330, true);
                Sl_Cu_The.HeaderText = EZInstance.GetTextString(335, true);
                Sl_Xuat.HeaderText = EZInstance.GetTextString(1698, true);
                Sl_Xuat_Quy_Doi.HeaderText = EZInstance.GetTextString(1799, true);


            }

        }

        internal override void ApplyColumnLayout()
        {
            // DetailGridBrowser must be assigned before the Columns lookups below, which all go
            // through it.
            DetailGridBrowser = gridDetail;

            int AdjustPosition = 0;

            // Make Bilingual field visible/invisible
            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblEnglish.Visible = false;
                txtVietnamese.Visible = false;
                // Stretches txtEnglish to the right edge of the hidden txtVietnamese. With the
                // designer values the width becomes 594 + 400 - 99 = 895.
                txtEnglish.Width = txtVietnamese.Left + txtVietnamese.Width - txtEnglish.Left;
                txtEnglish.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            }

            // Make column "Insurance" visible/invisible
            if (!EZInvoiceParameters.AllowInsurance)
            {
                // Index 3 is Sl_Xuat in the AddRange order.
                this.DetailGridBrowser.Columns[3].Visible = false;
            }

            // Make column "Location" visible/invisible
            if (!EZInstance.LocationCtrl)
            {
                this.DetailGridBrowser.Columns[5].Visible = false;
            }

            // Make column "Lot#" visible/invisible
            if (!EZInstance.LotNumberCtrl)
            {
                this.DetailGridBrowser.Columns[6].Visible = false;
            }

            // Make column "Dead Line" visible/invisible
            if (!EZInstance.DeadLineCtrl)
            {
                this.DetailGridBrowser.Columns[7].Visible = false;
            }

            // Make column "Quality" visible/invisible
            if (!EZInstance.QualityCtrl)
            {
                this.DetailGridBrowser.Columns[8].Visible = false;
            }

            // Make column "Damp" visible/invisible
            if (!EZInstance.DampCtrl)
            {
                this.DetailGridBrowser.Columns[9].Visible = false;
            }

            // Make column "Alcohol" visible/invisible
            if (!EZInstance.AlcoholCtrl)
            {
                this.DetailGridBrowser.Columns[10].Visible = false;
            }

            // Make column "Ma_Vach_Display" visible/invisible
            if (!EZInstance.LocationCtrl || EZInvoiceParameters.InvoiceCode != StringDecryptor.Get(-1796215451))
            {
                // This column stays visible only when location control is on and the invoice code
                // matches the decrypted value.
                this.DetailGridBrowser.Columns[11].Visible = false;
            }

            // Column Sl_Xuat_Quy_Doi is visible or not
            this.DetailGridBrowser.Columns[12].DataPropertyName = EZInstance.DoubleQuantityColumns
                                                                            ? StringDecryptor.Get(-1796292594)
                                                                            : "Sl_Xuat";

            // Column 12 switches its bound field when double quantities are used, and column 13 is
            // shown only in that same case.
            this.DetailGridBrowser.Columns[13].Visible = EZInstance.DoubleQuantityColumns;

            // Arrange control in case user invoice parameter "Number of free fields" = 0
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                // The offset is usually negative, so the bottom controls move up by the distance
                // between the two rows. The grid's height changes by the same amount, which keeps
                // its bottom edge against the moved controls.
                AdjustPosition = txtMa_Loai1.Top - txtT_TT_Nt.Top;

                lblMa_Hang.Top = lblMa_Hang.Top + AdjustPosition;
                txtMa_Q.Top = txtMa_Q.Top + AdjustPosition;
                txtMa_Q_Display.Top = txtMa_Q_Display.Top + AdjustPosition;
                lblMa_Q.Top = lblMa_Q.Top + AdjustPosition;
                txtT_TT_Nt.Top = txtT_TT_Nt.Top + AdjustPosition;
                gridDetail.Height = gridDetail.Height + AdjustPosition;
            }

            // Arrange control depending on invoice code
            if (EZInvoiceParameters.InvoiceCode != StringDecryptor.Get(-1796215451))
            {
                // With the designer values this is 629 - 597 = 32. If the free-fields block above
                // ran, both controls moved by the same offset, so the difference is still 32. The
                // grid then grows into the hidden row.
                AdjustPosition = txtT_TT_Nt.Top - txtMa_Q.Top;

                lblMa_Hang.Visible = false;
                txtMa_Q.Visible = false;
                txtMa_Q_Display.Visible = false;
                gridDetail.Height = gridDetail.Height + AdjustPosition;
            }
            // The base layout runs last, after the visibility and sizes set here.
            base.ApplyColumnLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            // The base handler runs first, so the client size is current before the field widths
            // are computed.
            base.OnResize(e);

            // Resize fields
            if (txtMa_Sp != null)
            {
                // Reserves 203 pixels for the labels and margins. At a client width of 1006:
                // remaining = 803, txtMa_Sp width = 401, txtMa_Vv left = 99 + 401 + 92 = 592,
                // txtMa_Vv width = 402, lblMa_Vv left = 592 - 80 - 6 = 506.
                int RemainingWidth = this.ClientSize.Width - 203;

                txtMa_Sp.Width = RemainingWidth / 2;
                txtMa_Vv.Left = txtMa_Sp.Left + txtMa_Sp.Width + 92;
                txtMa_Vv.Width = RemainingWidth - txtMa_Sp.Width;
                lblMa_Vv.Left = txtMa_Vv.Left - lblMa_Vv.Width - 6;

                // Checked for null because a resize can happen before the invoice parameters are
                // set. The bilingual pair is realigned only when both text boxes are shown.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    txtEnglish.Width = txtMa_Sp.Width;
                    txtVietnamese.Left = txtMa_Vv.Left;
                    txtVietnamese.Width = txtMa_Vv.Width;
                    lblEnglish.Left = txtVietnamese.Left - lblEnglish.Width - 6;
                }
            }
        }

        internal override void LoadHistory()
        {
            base.LoadHistory();
            // Both the search boxes and their display boxes are filled straight from the row.
            // txtMa_Kh and txtMa_Q_Display are the TextDisplay targets of txtMa_Hang and txtMa_Q.
            txtMa_Hang.Value = LocalMasterRow["Ma_Hang"];
            txtMa_Kh.Value = LocalMasterRow["Ma_Hang_Display"];
            txtMa_Sp.Value = LocalMasterRow["Item_Name"];
            txtMa_Vv.Value = LocalMasterRow["Item_Name2"];
            txtEnglish.Value = LocalMasterRow[StringDecryptor.Get(-1796282359)];
            txtVietnamese.Value = LocalMasterRow[StringDecryptor.Get(-1796282170)];
            txtMa_Q.Value = LocalMasterRow["Ma_Q"];
            txtMa_Q_Display.Value = LocalMasterRow["Ma_Q_Display"];
            txtT_TT_Nt.Value = LocalMasterRow[StringDecryptor.Get(-1796296194)];
        }
    }
}
