/*
 * Edits one item record inside a list editor form. OnShow copies the columns of LocalCurrentRow
 * into the controls, the user edits them, and OnSave checks the required fields, writes every
 * control back into a new or existing DataRow, saves it through DmVtDataAccess and then stores any
 * newly chosen picture. Focus handlers keep a chain in which txtFree_TySo1, txtFree_TySo2,
 * txtFree_TySo3 and txtFree_MaDanhMuc1, each with its row of numeric fields, become editable only
 * once the field before them has text. The import code is required only when the XNK flag is "L".
 * OnReset seeds defaults for new rows, a double-click on the picture picks a JPEG file, and Ctrl+T
 * in the import-code field runs a SQL command built from the current name and unit fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Inherits LocalCurrentRow, LocalTable, LocalFormLister, NewChecked and the txtMa_Loai1–3
    /// search boxes from FormListEditor, which this class reads and writes but does not declare.
    /// </summary>
    public class FormDmVtEditor : RALNOBEX.Controls.FormListEditor
    {
        /// <summary>
        /// All sixteen fields of the chain share one GotFocus handler, so entering any of them
        /// re-evaluates the whole chain rather than only its own row.
        /// </summary>
        public FormDmVtEditor()
        {
            // Must run before the lines below, because the handlers attach to controls it creates.
            InitializeComponent();

            // These assignments come after InitializeComponent, so they replace the add and edit
            // titles the designer code sets.
            this.AddTitleText = EZInstance.GetTextString(1270);
            this.EditTitleText = EZInstance.GetTextString(1271);

            this.txtFree_TySo1.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_TySo1.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_TyGia1.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_DDio1.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            txtFree_TySo2.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_TySo2.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_TyGia2.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_DDio2.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            txtFree_TySo3.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_TySo3.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_TyGia3.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_DDio3.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            txtFree_MaDanhMuc1.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_TySo4.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_TyGia4.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            nmrFree_TySo5.GotFocus += new EventHandler(OnFree_TySo1_GotFocus);
            // The XNK rule runs both when the flag loses focus and when the import-code field
            // gains focus. A value loaded by OnShow is therefore applied as soon as the user
            // enters the import code.
            txtMa_NhapKho.GotFocus += new EventHandler(OnMa_ThueXNK_LostFocus);
            txtMa_ThueXNK.LostFocus += new EventHandler(OnMa_ThueXNK_LostFocus);
        }

        /// <summary>
        /// Holds designer components released in Dispose; it stays null unless the designer code
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextControl txtMa_VatTu;
        private RALNOBEX.Controls.LabelControl lblMa_VatTu;
        private RALNOBEX.Controls.TextControl txtTen_VatTu;
        private RALNOBEX.Controls.LabelControl lblTen_VatTu;
        private RALNOBEX.Controls.TextControl txtTen_VatTu2;
        private RALNOBEX.Controls.LabelControl lblTen_VatTu2;
        private RALNOBEX.Controls.TextControl txtMa_DonViTinh;
        private RALNOBEX.Controls.LabelControl lblMa_DonViTinh;
        private RALNOBEX.Controls.TextControl txtMa_DonViTinh2;
        private RALNOBEX.Controls.LabelControl lblMa_DonViTinh2;
        private RALNOBEX.Controls.TextControl txtFree_TySo1;
        private RALNOBEX.Controls.LabelControl lblMa_Loai;
        private RALNOBEX.Controls.TextControl txtFree_TySo2;
        private RALNOBEX.Controls.LabelControl lblMa_Vi_Tri;
        private RALNOBEX.Controls.TextControl txtFree_TySo3;
        private RALNOBEX.Controls.LabelControl lblMa_VuViec;
        private RALNOBEX.Controls.TextNumeric nmrHeSoQuyDoi;
        /// <summary>
        /// Single-character flag with designer default "N"; the value "L" turns on the import-code
        /// requirement in OnMa_ThueXNK_LostFocus and in OnSave.
        /// </summary>
        private RALNOBEX.Controls.TextOption txtMa_ThueXNK;
        private RALNOBEX.Controls.LabelControl lblMa_ThueXNK;
        private RALNOBEX.Controls.LabelControl lblMa_ThueGTGT;
        private RALNOBEX.Controls.TextOption txtMa_ThueGTGT;
        private RALNOBEX.Controls.TextNumeric nmrMa_Gia;
        private RALNOBEX.Controls.TextNumeric nmrFree_TySo1;
        private RALNOBEX.Controls.TextNumeric nmrFree_TyGia1;
        private RALNOBEX.Controls.TextNumeric nmrFree_DDio1;
        private RALNOBEX.Controls.TextNumeric nmrFree_TyGia2;
        private RALNOBEX.Controls.TextNumeric nmrFree_TySo2;
        private RALNOBEX.Controls.TextNumeric nmrFree_DDio2;
        private RALNOBEX.Controls.TextNumeric nmrFree_TyGia3;
        private RALNOBEX.Controls.TextNumeric nmrFree_TySo3;
        private RALNOBEX.Controls.TextNumeric nmrFree_DDio3;
        private RALNOBEX.Controls.TextNumeric nmrTi_Le_Nhap;
        private RALNOBEX.Controls.LabelControl lblHDSD2;
        private RALNOBEX.Controls.LabelControl lblHDSD3;
        private RALNOBEX.Controls.TextNumeric nmrHDSD;
        private RALNOBEX.Controls.LabelControl lblTi_Le_Nhap;
        private RALNOBEX.Controls.TextNumeric nmrGia_Ban5;
        private RALNOBEX.Controls.TextSearch txtMa_QuyCachTS;
        private RALNOBEX.Controls.LabelControl lblMa_QuyCachTS;
        private RALNOBEX.Controls.LabelControl lblFree_TyLe1;
        private RALNOBEX.Controls.LabelControl lblFree_TyLe2;
        private RALNOBEX.Controls.LabelControl lblGia_Nhap;
        private RALNOBEX.Controls.LabelControl lblMa_XuatXu;
        private RALNOBEX.Controls.TextSearch txtMa_XuatXu;
        private RALNOBEX.Controls.LabelControl lblCopyRight_Info;
        private RALNOBEX.Controls.TextSearch txtCopyRight_Info;
        private RALNOBEX.Controls.LabelControl lblLink_Images;
        private RALNOBEX.Controls.TextSearch txtMa_LoaiTS;
        private RALNOBEX.Controls.LabelControl lblMa_LoaiTS;
        private RALNOBEX.Controls.TextSearch txtMa_TonKho;
        private RALNOBEX.Controls.LabelControl lblMa_TonKho;
        private RALNOBEX.Controls.TextSearch txtMa_XuatKho;
        private RALNOBEX.Controls.LabelControl lblMa_XuatKho;
        private RALNOBEX.Controls.TextSearch txtMa_NhapKho;
        private RALNOBEX.Controls.LabelControl lblMa_NhapKho;
        private RALNOBEX.Controls.TextSearch txtMa_HanMucKho;
        private System.Windows.Forms.Panel pnlPicture;
        private RALNOBEX.Controls.TextControl txtMa_QuyCachTS_TextDisplay;
        private RALNOBEX.Controls.TextControl txtMa_XuatXu_TextDisplay;
        private System.Windows.Forms.PictureBox pbxHINH_NEN;
        private RALNOBEX.Controls.TextControl txtCopyRight_Info_TextDisplay;
        private RALNOBEX.Controls.TextControl txtMa_LoaiTS_TextDisplay;
        private RALNOBEX.Controls.TextControl txtMa_TonKho_TextDisplay;
        private RALNOBEX.Controls.TextControl txtMa_XuatKho_TextDisplay;
        private RALNOBEX.Controls.TextControl txtMa_NhapKho_TextDisplay;
        private RALNOBEX.Controls.TextControl txtMa_HanMucKho_TextDisplay;
        private RALNOBEX.Controls.LabelControl lblHDSD;
        private RALNOBEX.Controls.LabelControl lblMa_Vatu2;
        private RALNOBEX.Controls.LabelControl lblGia_Ban;
        private RALNOBEX.Controls.TextControl txtFree_MaDanhMuc1;
        private RALNOBEX.Controls.LabelControl lblGia_Nhap2;
        private RALNOBEX.Controls.LabelControl lblMa_HanMucKho;
        private RALNOBEX.Controls.TextNumeric nmrFree_TyGia4;
        private RALNOBEX.Controls.TextNumeric nmrFree_TySo4;
        private RALNOBEX.Controls.TextNumeric nmrFree_TySo5;
        private RALNOBEX.Controls.LabelControl lblGia_Ban6;
        private RALNOBEX.Controls.TextNumeric nmrGia_Ban6;
        private RALNOBEX.Controls.LabelControl lblGia_Ban7;
        private RALNOBEX.Controls.TextNumeric nmrGia_Ban7;
        private RALNOBEX.Controls.TextOption cbShowTS;

        /// <summary>
        /// Path returned by the picture dialog; it is passed to SetPicture on save and is empty
        /// when the dialog was cancelled.
        /// </summary>
        private string sFile;
        /// <summary>
        /// Set on any double-click of the picture and cleared after each successful save, so the
        /// picture is written only once per change.
        /// </summary>
        private bool bPictureChanged;

        /// <summary>
        /// Keeps txtMa_NhapKho consistent with the XNK flag. With "L" the code becomes editable and
        /// may not be left empty. With any other value the code and its display name are cleared
        /// and the field is locked, so OnSave writes empty values to both columns.
        /// </summary>
        private void OnMa_ThueXNK_LostFocus(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, but the control uppercases its input, so
            // a typed "l" arrives here as "L".
            if (txtMa_ThueXNK.Text.Equals("L"))
            {
                txtMa_NhapKho.EmptyIsValid = false;
                txtMa_NhapKho.ReadOnly = false;
            }
            else
            {
                txtMa_NhapKho.Text = string.Empty;
                txtMa_NhapKho_TextDisplay.Text = string.Empty;
                txtMa_NhapKho.EmptyIsValid = true;
                txtMa_NhapKho.ReadOnly = true;
            }
        }

        /// <summary>
        /// Walks the chain top to bottom in one pass, so clearing an upper field also clears every
        /// field below it. For example, with unit "KG", txtFree_TySo1 empty and txtFree_TySo2
        /// "HOP", the call clears and locks txtFree_TySo2, txtFree_TySo3 and txtFree_MaDanhMuc1. It
        /// then resets all four numeric rows to 1, 0, 0 and locks them.
        /// </summary>
        private void OnFree_TySo1_GotFocus(object sender, EventArgs e)
        {
            // The base unit is the root of the chain; without it no extra field can be filled in.
            if (txtMa_DonViTinh.Text.Equals(String.Empty))
            {
                txtFree_TySo1.Text = String.Empty;
                txtFree_TySo1.ReadOnly = true;
            }
            else
            {
                txtFree_TySo1.ReadOnly = false;
            }

            // Reads txtFree_TySo1 after the step above may have cleared it, so this order must be
            // kept for the cascade to work.
            if (txtFree_TySo1.Text.Equals(String.Empty))
            {
                txtFree_TySo2.Text = String.Empty;
                txtFree_TySo2.ReadOnly = true;
            }
            else
            {
                txtFree_TySo2.ReadOnly = false;
            }

            if (txtFree_TySo2.Text.Equals(String.Empty))
            {
                txtFree_TySo3.Text = String.Empty;
                txtFree_TySo3.ReadOnly = true;
            }
            else
            {
                txtFree_TySo3.ReadOnly = false;
            }

            if (txtFree_TySo3.Text.Equals(String.Empty))
            {
                txtFree_MaDanhMuc1.Text = String.Empty;
                txtFree_MaDanhMuc1.ReadOnly = true;
            }
            else
            {
                txtFree_MaDanhMuc1.ReadOnly = false;
            }

            // Numeric rows are checked after all text fields are settled, so each row follows the
            // final state of its text field. The first column is reset to 1, the same default
            // OnReset gives it.
            if (txtFree_TySo1.Text.Equals(String.Empty))
            {
                nmrFree_TySo1.Value = 1;
                nmrFree_TyGia1.Value = 0;
                nmrFree_DDio1.Value = 0;
                nmrFree_TySo1.ReadOnly = true;
                nmrFree_TyGia1.ReadOnly = true;
                nmrFree_DDio1.ReadOnly = true;
            }
            else
            {
                nmrFree_TySo1.ReadOnly = false;
                nmrFree_TyGia1.ReadOnly = false;
                nmrFree_DDio1.ReadOnly = false;
            }

            if (txtFree_TySo2.Text.Equals(String.Empty))
            {
                nmrFree_TySo2.Value = 1;
                nmrFree_TyGia2.Value = 0;
                nmrFree_DDio2.Value = 0;
                nmrFree_TySo2.ReadOnly = true;
                nmrFree_TyGia2.ReadOnly = true;
                nmrFree_DDio2.ReadOnly = true;
            }
            else
            {
                nmrFree_TySo2.ReadOnly = false;
                nmrFree_TyGia2.ReadOnly = false;
                nmrFree_DDio2.ReadOnly = false;
            }

            if (txtFree_TySo3.Text.Equals(string.Empty))
            {
                nmrFree_TySo3.Value = 1;
                nmrFree_TyGia3.Value = 0;
                nmrFree_DDio3.Value = 0;
                nmrFree_TySo3.ReadOnly = true;
                nmrFree_TyGia3.ReadOnly = true;
                nmrFree_DDio3.ReadOnly = true;
            }
            else
            {
                nmrFree_TySo3.ReadOnly = false;
                nmrFree_TyGia3.ReadOnly = false;
                nmrFree_DDio3.ReadOnly = false;
            }

            // The fourth row uses nmrFree_TySo5 as its third column, in place of a DDio field.
            if (txtFree_MaDanhMuc1.Text.Equals(string.Empty))
            {
                nmrFree_TySo4.Value = 1;
                nmrFree_TyGia4.Value = 0;
                nmrFree_TySo5.Value = 0;
                nmrFree_TySo4.ReadOnly = true;
                nmrFree_TyGia4.ReadOnly = true;
                nmrFree_TySo5.ReadOnly = true;
            }
            else
            {
                nmrFree_TySo4.ReadOnly = false;
                nmrFree_TyGia4.ReadOnly = false;
                nmrFree_TySo5.ReadOnly = false;
            }
        }

        /// <summary>
        /// Releases the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control. It also configures the inherited txtMa_Loai1–3,
        /// lblPhan_Loai and TextValidateLastControl. It pairs the name and unit boxes as translator
        /// targets of each other, with the second box of each pair reversed. It links each search
        /// box to the display box that shows the found name, sets the defaults "N", "L" and "1" for
        /// the three flags, and wires the picture double-click. The SetChildIndex calls bring each
        /// control to the front in turn, so the last one called ends up at index 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmVtEditor));
            this.txtMa_VatTu = new RALNOBEX.Controls.TextControl();
            this.lblMa_VatTu = new RALNOBEX.Controls.LabelControl();
            this.txtTen_VatTu = new RALNOBEX.Controls.TextControl();
            this.lblTen_VatTu = new RALNOBEX.Controls.LabelControl();
            this.txtTen_VatTu2 = new RALNOBEX.Controls.TextControl();
            this.lblTen_VatTu2 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_DonViTinh = new RALNOBEX.Controls.TextControl();
            this.lblMa_DonViTinh = new RALNOBEX.Controls.LabelControl();
            this.txtMa_DonViTinh2 = new RALNOBEX.Controls.TextControl();
            this.lblMa_DonViTinh2 = new RALNOBEX.Controls.LabelControl();
            this.txtFree_TySo1 = new RALNOBEX.Controls.TextControl();
            this.lblMa_Loai = new RALNOBEX.Controls.LabelControl();
            this.txtFree_TySo2 = new RALNOBEX.Controls.TextControl();
            this.lblMa_Vi_Tri = new RALNOBEX.Controls.LabelControl();
            this.txtFree_TySo3 = new RALNOBEX.Controls.TextControl();
            this.lblMa_VuViec = new RALNOBEX.Controls.LabelControl();
            this.nmrHeSoQuyDoi = new RALNOBEX.Controls.TextNumeric();
            this.txtMa_ThueXNK = new RALNOBEX.Controls.TextOption();
            this.lblMa_ThueXNK = new RALNOBEX.Controls.LabelControl();
            this.lblMa_ThueGTGT = new RALNOBEX.Controls.LabelControl();
            this.txtMa_ThueGTGT = new RALNOBEX.Controls.TextOption();
            this.nmrMa_Gia = new RALNOBEX.Controls.TextNumeric();
            this.nmrFree_TySo1 = new RALNOBEX.Controls.TextNumeric();
            this.nmrFree_TyGia1 = new RALNOBEX.Controls.TextNumeric();
            this.nmrFree_DDio1 = new RALNOBEX.Controls.TextNumeric();
            this.nmrFree_TyGia2 = new RALNOBEX.Controls.TextNumeric();
            this.nmrFree_TySo2 = new RALNOBEX.Controls.TextNumeric();
            this.nmrFree_DDio2 = new RALNOBEX.Controls.TextNumeric();
            this.nmrFree_TyGia3 = new RALNOBEX.Controls.TextNumeric();
            this.nmrFree_TySo3 = new RALNOBEX.Controls.TextNumeric();
            this.nmrFree_DDio3 = new RALNOBEX.Controls.TextNumeric();
            this.nmrTi_Le_Nhap = new RALNOBEX.Controls.TextNumeric();
            this.lblHDSD2 = new RALNOBEX.Controls.LabelControl();
            this.lblHDSD3 = new RALNOBEX.Controls.LabelControl();
            this.nmrHDSD = new RALNOBEX.Controls.TextNumeric();
            this.lblTi_Le_Nhap = new RALNOBEX.Controls.LabelControl();
            this.nmrGia_Ban5 = new RALNOBEX.Controls.TextNumeric();
            this.txtMa_QuyCachTS = new RALNOBEX.Controls.TextSearch();
            this.txtMa_QuyCachTS_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.lblMa_QuyCachTS = new RALNOBEX.Controls.LabelControl();
            this.lblFree_TyLe1 = new RALNOBEX.Controls.LabelControl();
            this.lblFree_TyLe2 = new RALNOBEX.Controls.LabelControl();
            this.lblGia_Nhap = new RALNOBEX.Controls.LabelControl();
            this.lblMa_XuatXu = new RALNOBEX.Controls.LabelControl();
            this.txtMa_XuatXu = new RALNOBEX.Controls.TextSearch();
            this.txtMa_XuatXu_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.lblCopyRight_Info = new RALNOBEX.Controls.LabelControl();
            this.txtCopyRight_Info = new RALNOBEX.Controls.TextSearch();
            this.txtCopyRight_Info_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.lblLink_Images = new RALNOBEX.Controls.LabelControl();
            this.txtMa_LoaiTS = new RALNOBEX.Controls.TextSearch();
            this.txtMa_LoaiTS_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.lblMa_LoaiTS = new RALNOBEX.Controls.LabelControl();
            this.txtMa_TonKho = new RALNOBEX.Controls.TextSearch();
            this.txtMa_TonKho_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.lblMa_TonKho = new RALNOBEX.Controls.LabelControl();
            this.txtMa_XuatKho = new RALNOBEX.Controls.TextSearch();
            this.txtMa_XuatKho_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.lblMa_XuatKho = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NhapKho = new RALNOBEX.Controls.TextSearch();
            this.txtMa_NhapKho_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.lblMa_NhapKho = new RALNOBEX.Controls.LabelControl();
            this.txtMa_HanMucKho = new RALNOBEX.Controls.TextSearch();
            this.txtMa_HanMucKho_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.pnlPicture = new System.Windows.Forms.Panel();
            this.pbxHINH_NEN = new System.Windows.Forms.PictureBox();
            this.lblHDSD = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Vatu2 = new RALNOBEX.Controls.LabelControl();
            this.lblGia_Ban = new RALNOBEX.Controls.LabelControl();
            this.txtFree_MaDanhMuc1 = new RALNOBEX.Controls.TextControl();
            this.lblGia_Nhap2 = new RALNOBEX.Controls.LabelControl();
            this.lblMa_HanMucKho = new RALNOBEX.Controls.LabelControl();
            this.nmrFree_TyGia4 = new RALNOBEX.Controls.TextNumeric();
            this.nmrFree_TySo4 = new RALNOBEX.Controls.TextNumeric();
            this.nmrFree_TySo5 = new RALNOBEX.Controls.TextNumeric();
            this.lblGia_Ban6 = new RALNOBEX.Controls.LabelControl();
            this.nmrGia_Ban6 = new RALNOBEX.Controls.TextNumeric();
            this.lblGia_Ban7 = new RALNOBEX.Controls.LabelControl();
            this.nmrGia_Ban7 = new RALNOBEX.Controls.TextNumeric();
            this.cbShowTS = new RALNOBEX.Controls.TextOption();
            this.pnlPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxHINH_NEN)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = StringDecryptor.Get(-1796417111);
            this.txtMa_Loai3.Location = new System.Drawing.Point(664, 611);
            this.txtMa_Loai3.Size = new System.Drawing.Size(268, 20);
            this.txtMa_Loai3.TabIndex = 41;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = StringDecryptor.Get(-1796413868);
            this.txtMa_Loai2.Location = new System.Drawing.Point(393, 611);
            this.txtMa_Loai2.Size = new System.Drawing.Size(269, 20);
            this.txtMa_Loai2.TabIndex = 40;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = StringDecryptor.Get(-1796413885);
            this.txtMa_Loai1.Location = new System.Drawing.Point(122, 611);
            this.txtMa_Loai1.Size = new System.Drawing.Size(269, 20);
            this.txtMa_Loai1.TabIndex = 39;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 607);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_VatTu
            // 
            this.txtMa_VatTu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_VatTu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_VatTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_VatTu.Location = new System.Drawing.Point(123, 35);
            this.txtMa_VatTu.MaxLength = 32;
            this.txtMa_VatTu.Name = "txtMa_VatTu";
            this.txtMa_VatTu.OldValue = null;
            this.txtMa_VatTu.Size = new System.Drawing.Size(140, 20);
            this.txtMa_VatTu.TabIndex = 0;
            this.txtMa_VatTu.TargetTranslatorTextBox = null;
            this.txtMa_VatTu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_VatTu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_VatTu.Value = ((object)(resources.GetObject("txtMa_VatTu.Value")));
            // 
            // lblMa_VatTu
            // 
            this.lblMa_VatTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_VatTu.Location = new System.Drawing.Point(12, 31);
            this.lblMa_VatTu.Name = "lblMa_VatTu";
            this.lblMa_VatTu.Size = new System.Drawing.Size(109, 28);
            this.lblMa_VatTu.TabIndex = 4;
            this.lblMa_VatTu.Text = "Mã Vật tư";
            this.lblMa_VatTu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_VatTu.TextStringID = 332;
            // 
            // txtTen_VatTu
            // 
            this.txtTen_VatTu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_VatTu.ButtonTranslatorIsShowed = true;
            this.txtTen_VatTu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_VatTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_VatTu.Location = new System.Drawing.Point(123, 67);
            this.txtTen_VatTu.MaxLength = 128;
            this.txtTen_VatTu.Name = "txtTen_VatTu";
            this.txtTen_VatTu.OldValue = null;
            this.txtTen_VatTu.Size = new System.Drawing.Size(809, 20);
            this.txtTen_VatTu.TabIndex = 1;
            this.txtTen_VatTu.TargetTranslatorTextBox = this.txtTen_VatTu2;
            this.txtTen_VatTu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_VatTu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_VatTu.Value = ((object)(resources.GetObject("txtTen_VatTu.Value")));
            // 
            // lblTen_VatTu
            // 
            this.lblTen_VatTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_VatTu.Location = new System.Drawing.Point(12, 63);
            this.lblTen_VatTu.Name = "lblTen_VatTu";
            this.lblTen_VatTu.Size = new System.Drawing.Size(109, 28);
            this.lblTen_VatTu.TabIndex = 4;
            this.lblTen_VatTu.Text = "Tên Vật tư";
            this.lblTen_VatTu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_VatTu.TextStringID = 333;
            // 
            // txtTen_VatTu2
            // 
            this.txtTen_VatTu2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_VatTu2.ButtonTranslatorIsShowed = true;
            this.txtTen_VatTu2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_VatTu2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_VatTu2.Location = new System.Drawing.Point(123, 99);
            this.txtTen_VatTu2.MaxLength = 128;
            this.txtTen_VatTu2.Name = "txtTen_VatTu2";
            this.txtTen_VatTu2.OldValue = null;
            this.txtTen_VatTu2.Size = new System.Drawing.Size(809, 20);
            this.txtTen_VatTu2.TabIndex = 2;
            this.txtTen_VatTu2.TargetTranslatorTextBox = this.txtTen_VatTu;
            this.txtTen_VatTu2.TranslatorReversed = true;
            this.txtTen_VatTu2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_VatTu2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_VatTu2.Value = ((object)(resources.GetObject("txtTen_VatTu2.Value")));
            // 
            // lblTen_VatTu2
            // 
            this.lblTen_VatTu2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_VatTu2.Location = new System.Drawing.Point(12, 95);
            this.lblTen_VatTu2.Name = "lblTen_VatTu2";
            this.lblTen_VatTu2.Size = new System.Drawing.Size(109, 28);
            this.lblTen_VatTu2.TabIndex = 4;
            this.lblTen_VatTu2.Text = "Tên khác";
            this.lblTen_VatTu2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_VatTu2.TextStringID = 606;
            // 
            // txtMa_DonViTinh
            // 
            this.txtMa_DonViTinh.ButtonTranslatorIsShowed = true;
            this.txtMa_DonViTinh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_DonViTinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_DonViTinh.Location = new System.Drawing.Point(123, 131);
            this.txtMa_DonViTinh.MaxLength = 20;
            this.txtMa_DonViTinh.Name = "txtMa_DonViTinh";
            this.txtMa_DonViTinh.OldValue = null;
            this.txtMa_DonViTinh.Size = new System.Drawing.Size(140, 20);
            this.txtMa_DonViTinh.TabIndex = 3;
            this.txtMa_DonViTinh.TargetTranslatorTextBox = this.txtMa_DonViTinh2;
            this.txtMa_DonViTinh.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtMa_DonViTinh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DonViTinh.Value = ((object)(resources.GetObject("txtMa_DonViTinh.Value")));
            // 
            // lblMa_DonViTinh
            // 
            this.lblMa_DonViTinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_DonViTinh.Location = new System.Drawing.Point(12, 127);
            this.lblMa_DonViTinh.Name = "lblMa_DonViTinh";
            this.lblMa_DonViTinh.Size = new System.Drawing.Size(109, 28);
            this.lblMa_DonViTinh.TabIndex = 4;
            this.lblMa_DonViTinh.Text = "Đơn vị tính";
            this.lblMa_DonViTinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_DonViTinh.TextStringID = 422;
            // 
            // txtMa_DonViTinh2
            // 
            this.txtMa_DonViTinh2.ButtonTranslatorIsShowed = true;
            this.txtMa_DonViTinh2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_DonViTinh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_DonViTinh2.Location = new System.Drawing.Point(380, 131);
            this.txtMa_DonViTinh2.MaxLength = 20;
            this.txtMa_DonViTinh2.Name = "txtMa_DonViTinh2";
            this.txtMa_DonViTinh2.OldValue = null;
            this.txtMa_DonViTinh2.Size = new System.Drawing.Size(140, 20);
            this.txtMa_DonViTinh2.TabIndex = 4;
            this.txtMa_DonViTinh2.TargetTranslatorTextBox = this.txtMa_DonViTinh;
            this.txtMa_DonViTinh2.TranslatorReversed = true;
            this.txtMa_DonViTinh2.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtMa_DonViTinh2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DonViTinh2.Value = ((object)(resources.GetObject("txtMa_DonViTinh2.Value")));
            // 
            // lblMa_DonViTinh2
            // 
            this.lblMa_DonViTinh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_DonViTinh2.Location = new System.Drawing.Point(269, 127);
            this.lblMa_DonViTinh2.Name = "lblMa_DonViTinh2";
            this.lblMa_DonViTinh2.Size = new System.Drawing.Size(109, 28);
            this.lblMa_DonViTinh2.TabIndex = 4;
            this.lblMa_DonViTinh2.Text = "ĐVT Giá đối tượng";
            this.lblMa_DonViTinh2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_DonViTinh2.TextStringID = 1106;
            // 
            // txtFree_TySo1
            // 
            this.txtFree_TySo1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFree_TySo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFree_TySo1.Location = new System.Drawing.Point(123, 163);
            this.txtFree_TySo1.MaxLength = 20;
            this.txtFree_TySo1.Name = StringDecryptor.Get(-1796221097);
            this.txtFree_TySo1.OldValue = null;
            this.txtFree_TySo1.Size = new System.Drawing.Size(140, 20);
            this.txtFree_TySo1.TabIndex = 7;
            this.txtFree_TySo1.TargetTranslatorTextBox = null;
            this.txtFree_TySo1.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtFree_TySo1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFree_TySo1.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796212206))));
            // 
            // lblMa_Loai
            // 
            this.lblMa_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Loai.Location = new System.Drawing.Point(12, 159);
            this.lblMa_Loai.Name = "lblMa_Loai";
            this.lblMa_Loai.Size = new System.Drawing.Size(109, 28);
            this.lblMa_Loai.TabIndex = 4;
            this.lblMa_Loai.Text = StringDecryptor.Get(-1796413740);
            this.lblMa_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Loai.TextStringID = 1273;
            // 
            // txtFree_TySo2
            // 
            this.txtFree_TySo2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFree_TySo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFree_TySo2.Location = new System.Drawing.Point(123, 195);
            this.txtFree_TySo2.MaxLength = 20;
            this.txtFree_TySo2.Name = StringDecryptor.Get(-1796221080);
            this.txtFree_TySo2.OldValue = null;
            this.txtFree_TySo2.Size = new System.Drawing.Size(140, 20);
            this.txtFree_TySo2.TabIndex = 11;
            this.txtFree_TySo2.TargetTranslatorTextBox = null;
            this.txtFree_TySo2.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtFree_TySo2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFree_TySo2.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796413709))));
            // 
            // lblMa_Vi_Tri
            // 
            this.lblMa_Vi_Tri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Vi_Tri.Location = new System.Drawing.Point(12, 191);
            this.lblMa_Vi_Tri.Name = "lblMa_Vi_Tri";
            this.lblMa_Vi_Tri.Size = new System.Drawing.Size(109, 28);
            this.lblMa_Vi_Tri.TabIndex = 4;
            this.lblMa_Vi_Tri.Text = StringDecryptor.Get(-1796413740);
            this.lblMa_Vi_Tri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vi_Tri.TextStringID = 1273;
            // 
            // txtFree_TySo3
            // 
            this.txtFree_TySo3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFree_TySo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFree_TySo3.Location = new System.Drawing.Point(123, 227);
            this.txtFree_TySo3.MaxLength = 20;
            this.txtFree_TySo3.Name = StringDecryptor.Get(-1796413807);
            this.txtFree_TySo3.OldValue = null;
            this.txtFree_TySo3.Size = new System.Drawing.Size(140, 20);
            this.txtFree_TySo3.TabIndex = 15;
            this.txtFree_TySo3.TargetTranslatorTextBox = null;
            this.txtFree_TySo3.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtFree_TySo3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFree_TySo3.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796413821))));
            // 
            // lblMa_VuViec
            // 
            this.lblMa_VuViec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_VuViec.Location = new System.Drawing.Point(12, 223);
            this.lblMa_VuViec.Name = "lblMa_VuViec";
            this.lblMa_VuViec.Size = new System.Drawing.Size(109, 28);
            this.lblMa_VuViec.TabIndex = 4;
            this.lblMa_VuViec.Text = StringDecryptor.Get(-1796413740);
            this.lblMa_VuViec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_VuViec.TextStringID = 1273;
            // 
            // nmrHeSoQuyDoi
            // 
            this.nmrHeSoQuyDoi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrHeSoQuyDoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrHeSoQuyDoi.Location = new System.Drawing.Point(650, 131);
            this.nmrHeSoQuyDoi.Name = "nmrHeSoQuyDoi";
            this.nmrHeSoQuyDoi.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrHeSoQuyDoi.OldValue = null;
            this.nmrHeSoQuyDoi.Size = new System.Drawing.Size(140, 20);
            this.nmrHeSoQuyDoi.TabIndex = 5;
            this.nmrHeSoQuyDoi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrHeSoQuyDoi.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nmrHeSoQuyDoi.Value = ((object)(resources.GetObject("nmrHeSoQuyDoi.Value")));
            // 
            // txtMa_ThueXNK
            // 
            this.txtMa_ThueXNK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_ThueXNK.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_ThueXNK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_ThueXNK.InputMask = StringDecryptor.Get(-1796413575);
            this.txtMa_ThueXNK.Location = new System.Drawing.Point(123, 323);
            this.txtMa_ThueXNK.Name = "txtMa_ThueXNK";
            this.txtMa_ThueXNK.OldValue = null;
            this.txtMa_ThueXNK.Size = new System.Drawing.Size(23, 20);
            this.txtMa_ThueXNK.TabIndex = 26;
            this.txtMa_ThueXNK.TargetTranslatorTextBox = null;
            this.txtMa_ThueXNK.Text = "N";
            this.txtMa_ThueXNK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_ThueXNK.Value = "N";
            // 
            // lblMa_ThueXNK
            // 
            this.lblMa_ThueXNK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_ThueXNK.Location = new System.Drawing.Point(12, 319);
            this.lblMa_ThueXNK.Name = "lblMa_ThueXNK";
            this.lblMa_ThueXNK.Size = new System.Drawing.Size(109, 28);
            this.lblMa_ThueXNK.TabIndex = 4;
            this.lblMa_ThueXNK.Text = "Chịu thuế XNK";
            this.lblMa_ThueXNK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_ThueXNK.TextStringID = 1276;
            // 
            // lblMa_ThueGTGT
            // 
            this.lblMa_ThueGTGT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_ThueGTGT.Location = new System.Drawing.Point(12, 287);
            this.lblMa_ThueGTGT.Name = "lblMa_ThueGTGT";
            this.lblMa_ThueGTGT.Size = new System.Drawing.Size(109, 28);
            this.lblMa_ThueGTGT.TabIndex = 4;
            this.lblMa_ThueGTGT.Text = StringDecryptor.Get(-1796252138);
            this.lblMa_ThueGTGT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_ThueGTGT.TextStringID = 1035;
            // 
            // txtMa_ThueGTGT
            // 
            this.txtMa_ThueGTGT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_ThueGTGT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_ThueGTGT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_ThueGTGT.InputMask = StringDecryptor.Get(-1796227609);
            this.txtMa_ThueGTGT.Location = new System.Drawing.Point(123, 291);
            this.txtMa_ThueGTGT.Name = "txtMa_ThueGTGT";
            this.txtMa_ThueGTGT.OldValue = null;
            this.txtMa_ThueGTGT.Size = new System.Drawing.Size(23, 20);
            this.txtMa_ThueGTGT.TabIndex = 23;
            this.txtMa_ThueGTGT.TargetTranslatorTextBox = null;
            this.txtMa_ThueGTGT.Text = "L";
            this.txtMa_ThueGTGT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_ThueGTGT.Value = "L";
            // 
            // nmrMa_Gia
            // 
            this.nmrMa_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrMa_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrMa_Gia.Location = new System.Drawing.Point(792, 131);
            this.nmrMa_Gia.Name = "nmrMa_Gia";
            this.nmrMa_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrMa_Gia.OldValue = null;
            this.nmrMa_Gia.Size = new System.Drawing.Size(140, 20);
            this.nmrMa_Gia.TabIndex = 6;
            this.nmrMa_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrMa_Gia.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nmrMa_Gia.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796413475))));
            // 
            // nmrFree_TySo1
            // 
            this.nmrFree_TySo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_TySo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_TySo1.Location = new System.Drawing.Point(508, 163);
            this.nmrFree_TySo1.Name = StringDecryptor.Get(-1796413500);
            this.nmrFree_TySo1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_TySo1.OldValue = null;
            this.nmrFree_TySo1.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_TySo1.TabIndex = 8;
            this.nmrFree_TySo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_TySo1.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.nmrFree_TySo1.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796413452))));
            // 
            // nmrFree_TyGia1
            // 
            this.nmrFree_TyGia1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_TyGia1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_TyGia1.Location = new System.Drawing.Point(650, 163);
            this.nmrFree_TyGia1.Name = StringDecryptor.Get(-1796413538);
            this.nmrFree_TyGia1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_TyGia1.OldValue = null;
            this.nmrFree_TyGia1.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_TyGia1.TabIndex = 9;
            this.nmrFree_TyGia1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_TyGia1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nmrFree_TyGia1.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796413556))));
            // 
            // nmrFree_DDio1
            // 
            this.nmrFree_DDio1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_DDio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_DDio1.Location = new System.Drawing.Point(792, 163);
            this.nmrFree_DDio1.Name = StringDecryptor.Get(-1796413516);
            this.nmrFree_DDio1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_DDio1.OldValue = null;
            this.nmrFree_DDio1.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_DDio1.TabIndex = 10;
            this.nmrFree_DDio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_DDio1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nmrFree_DDio1.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796413534))));
            // 
            // nmrFree_TyGia2
            // 
            this.nmrFree_TyGia2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_TyGia2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_TyGia2.Location = new System.Drawing.Point(650, 195);
            this.nmrFree_TyGia2.Name = StringDecryptor.Get(-1796414390);
            this.nmrFree_TyGia2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_TyGia2.OldValue = null;
            this.nmrFree_TyGia2.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_TyGia2.TabIndex = 13;
            this.nmrFree_TyGia2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_TyGia2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nmrFree_TyGia2.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796414344))));
            // 
            // nmrFree_TySo2
            // 
            this.nmrFree_TySo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_TySo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_TySo2.Location = new System.Drawing.Point(508, 195);
            this.nmrFree_TySo2.Name = StringDecryptor.Get(-1796414368);
            this.nmrFree_TySo2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_TySo2.OldValue = null;
            this.nmrFree_TySo2.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_TySo2.TabIndex = 12;
            this.nmrFree_TySo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_TySo2.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.nmrFree_TySo2.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796414448))));
            // 
            // nmrFree_DDio2
            // 
            this.nmrFree_DDio2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_DDio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_DDio2.Location = new System.Drawing.Point(792, 195);
            this.nmrFree_DDio2.Name = StringDecryptor.Get(-1796414406);
            this.nmrFree_DDio2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_DDio2.OldValue = null;
            this.nmrFree_DDio2.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_DDio2.TabIndex = 14;
            this.nmrFree_DDio2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_DDio2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nmrFree_DDio2.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796414424))));
            // 
            // nmrFree_TyGia3
            // 
            this.nmrFree_TyGia3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_TyGia3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_TyGia3.Location = new System.Drawing.Point(650, 227);
            this.nmrFree_TyGia3.Name = StringDecryptor.Get(-1796414256);
            this.nmrFree_TyGia3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_TyGia3.OldValue = null;
            this.nmrFree_TyGia3.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_TyGia3.TabIndex = 17;
            this.nmrFree_TyGia3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_TyGia3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nmrFree_TyGia3.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796414210))));
            // 
            // nmrFree_TySo3
            // 
            this.nmrFree_TySo3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_TySo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_TySo3.Location = new System.Drawing.Point(508, 227);
            this.nmrFree_TySo3.Name = StringDecryptor.Get(-1796414234);
            this.nmrFree_TySo3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_TySo3.OldValue = null;
            this.nmrFree_TySo3.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_TySo3.TabIndex = 16;
            this.nmrFree_TySo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_TySo3.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.nmrFree_TySo3.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796414314))));
            // 
            // nmrFree_DDio3
            // 
            this.nmrFree_DDio3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_DDio3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_DDio3.Location = new System.Drawing.Point(792, 227);
            this.nmrFree_DDio3.Name = StringDecryptor.Get(-1796414336);
            this.nmrFree_DDio3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_DDio3.OldValue = null;
            this.nmrFree_DDio3.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_DDio3.TabIndex = 18;
            this.nmrFree_DDio3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_DDio3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nmrFree_DDio3.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796414290))));
            // 
            // nmrTi_Le_Nhap
            // 
            this.nmrTi_Le_Nhap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrTi_Le_Nhap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrTi_Le_Nhap.Location = new System.Drawing.Point(508, 291);
            this.nmrTi_Le_Nhap.Name = "nmrTi_Le_Nhap";
            this.nmrTi_Le_Nhap.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrTi_Le_Nhap.OldValue = null;
            this.nmrTi_Le_Nhap.Size = new System.Drawing.Size(140, 20);
            this.nmrTi_Le_Nhap.TabIndex = 24;
            this.nmrTi_Le_Nhap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrTi_Le_Nhap.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.nmrTi_Le_Nhap.Value = ((object)(resources.GetObject("nmrTi_Le_Nhap.Value")));
            // 
            // lblHDSD2
            // 
            this.lblHDSD2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHDSD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHDSD2.Location = new System.Drawing.Point(397, 287);
            this.lblHDSD2.Name = "lblHDSD2";
            this.lblHDSD2.Size = new System.Drawing.Size(109, 28);
            this.lblHDSD2.TabIndex = 4;
            this.lblHDSD2.Text = StringDecryptor.Get(-1796414188);
            this.lblHDSD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHDSD2.TextStringID = 1274;
            // 
            // lblHDSD3
            // 
            this.lblHDSD3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHDSD3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHDSD3.Location = new System.Drawing.Point(688, 287);
            this.lblHDSD3.Name = StringDecryptor.Get(-1796414173);
            this.lblHDSD3.Size = new System.Drawing.Size(98, 28);
            this.lblHDSD3.TabIndex = 4;
            this.lblHDSD3.Text = StringDecryptor.Get(-1796414001);
            this.lblHDSD3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHDSD3.TextStringID = 1275;
            // 
            // nmrHDSD
            // 
            this.nmrHDSD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrHDSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrHDSD.Location = new System.Drawing.Point(792, 291);
            this.nmrHDSD.Name = "nmrHDSD";
            this.nmrHDSD.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrHDSD.OldValue = null;
            this.nmrHDSD.Size = new System.Drawing.Size(140, 20);
            this.nmrHDSD.TabIndex = 25;
            this.nmrHDSD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrHDSD.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.nmrHDSD.Value = ((object)(resources.GetObject("nmrHDSD.Value")));
            // 
            // lblTi_Le_Nhap
            // 
            this.lblTi_Le_Nhap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTi_Le_Nhap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTi_Le_Nhap.Location = new System.Drawing.Point(397, 319);
            this.lblTi_Le_Nhap.Name = "lblTi_Le_Nhap";
            this.lblTi_Le_Nhap.Size = new System.Drawing.Size(109, 28);
            this.lblTi_Le_Nhap.TabIndex = 4;
            this.lblTi_Le_Nhap.Text = "Tỉ lệ nhập";
            this.lblTi_Le_Nhap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTi_Le_Nhap.TextStringID = 569;
            // 
            // nmrGia_Ban5
            // 
            this.nmrGia_Ban5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrGia_Ban5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrGia_Ban5.Location = new System.Drawing.Point(533, 323);
            this.nmrGia_Ban5.Name = "nmrGia_Ban5";
            this.nmrGia_Ban5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrGia_Ban5.OldValue = null;
            this.nmrGia_Ban5.Size = new System.Drawing.Size(56, 20);
            this.nmrGia_Ban5.TabIndex = 28;
            this.nmrGia_Ban5.Text = "0";
            this.nmrGia_Ban5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrGia_Ban5.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.nmrGia_Ban5.Value = ((object)(resources.GetObject("nmrGia_Ban5.Value")));
            this.nmrGia_Ban5.ZeroIsShown = true;
            // 
            // txtMa_QuyCachTS
            // 
            this.txtMa_QuyCachTS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_QuyCachTS.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_QuyCachTS.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtMa_QuyCachTS.FieldName = string.Empty;
            this.txtMa_QuyCachTS.FirstFilter = StringDecryptor.Get(-1796226812);
            this.txtMa_QuyCachTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_QuyCachTS.Location = new System.Drawing.Point(123, 355);
            this.txtMa_QuyCachTS.MaxLength = 32;
            this.txtMa_QuyCachTS.Name = "txtMa_QuyCachTS";
            this.txtMa_QuyCachTS.OldValue = null;
            this.txtMa_QuyCachTS.Size = new System.Drawing.Size(140, 20);
            this.txtMa_QuyCachTS.TabIndex = 31;
            this.txtMa_QuyCachTS.TableName = StringDecryptor.Get(-1796298596);
            this.txtMa_QuyCachTS.TargetTranslatorTextBox = null;
            this.txtMa_QuyCachTS.TextDisplay = this.txtMa_QuyCachTS_TextDisplay;
            this.txtMa_QuyCachTS.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_QuyCachTS.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_QuyCachTS.Value = ((object)(resources.GetObject("txtMa_QuyCachTS.Value")));
            // 
            // txtMa_QuyCachTS_TextDisplay
            // 
            this.txtMa_QuyCachTS_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_QuyCachTS_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_QuyCachTS_TextDisplay.Enabled = false;
            this.txtMa_QuyCachTS_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_QuyCachTS_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_QuyCachTS_TextDisplay.Location = new System.Drawing.Point(269, 359);
            this.txtMa_QuyCachTS_TextDisplay.Name = "txtMa_QuyCachTS_TextDisplay";
            this.txtMa_QuyCachTS_TextDisplay.OldValue = null;
            this.txtMa_QuyCachTS_TextDisplay.Size = new System.Drawing.Size(369, 13);
            this.txtMa_QuyCachTS_TextDisplay.TabIndex = 13;
            this.txtMa_QuyCachTS_TextDisplay.TargetTranslatorTextBox = null;
            this.txtMa_QuyCachTS_TextDisplay.Value = ((object)(resources.GetObject("txtMa_QuyCachTS_TextDisplay.Value")));
            // 
            // lblMa_QuyCachTS
            // 
            this.lblMa_QuyCachTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_QuyCachTS.Location = new System.Drawing.Point(12, 351);
            this.lblMa_QuyCachTS.Name = "lblMa_QuyCachTS";
            this.lblMa_QuyCachTS.Size = new System.Drawing.Size(109, 28);
            this.lblMa_QuyCachTS.TabIndex = 4;
            this.lblMa_QuyCachTS.Text = StringDecryptor.Get(-1796414764);
            this.lblMa_QuyCachTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_QuyCachTS.TextStringID = 1278;
            // 
            // lblFree_TyLe1
            // 
            this.lblFree_TyLe1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFree_TyLe1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFree_TyLe1.Location = new System.Drawing.Point(397, 159);
            this.lblFree_TyLe1.Name = StringDecryptor.Get(-1796414737);
            this.lblFree_TyLe1.Size = new System.Drawing.Size(109, 28);
            this.lblFree_TyLe1.TabIndex = 4;
            this.lblFree_TyLe1.Text = StringDecryptor.Get(-1796243672);
            this.lblFree_TyLe1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFree_TyLe1.TextStringID = 1075;
            // 
            // lblFree_TyLe2
            // 
            this.lblFree_TyLe2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFree_TyLe2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFree_TyLe2.Location = new System.Drawing.Point(397, 191);
            this.lblFree_TyLe2.Name = StringDecryptor.Get(-1796414817);
            this.lblFree_TyLe2.Size = new System.Drawing.Size(109, 28);
            this.lblFree_TyLe2.TabIndex = 4;
            this.lblFree_TyLe2.Text = StringDecryptor.Get(-1796243672);
            this.lblFree_TyLe2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFree_TyLe2.TextStringID = 1075;
            // 
            // lblGia_Nhap
            // 
            this.lblGia_Nhap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGia_Nhap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia_Nhap.Location = new System.Drawing.Point(397, 223);
            this.lblGia_Nhap.Name = "lblGia_Nhap";
            this.lblGia_Nhap.Size = new System.Drawing.Size(109, 28);
            this.lblGia_Nhap.TabIndex = 4;
            this.lblGia_Nhap.Text = StringDecryptor.Get(-1796243672);
            this.lblGia_Nhap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGia_Nhap.TextStringID = 1075;
            // 
            // lblMa_XuatXu
            // 
            this.lblMa_XuatXu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_XuatXu.Location = new System.Drawing.Point(12, 383);
            this.lblMa_XuatXu.Name = "lblMa_XuatXu";
            this.lblMa_XuatXu.Size = new System.Drawing.Size(109, 28);
            this.lblMa_XuatXu.TabIndex = 4;
            this.lblMa_XuatXu.Text = StringDecryptor.Get(-1796414802);
            this.lblMa_XuatXu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_XuatXu.TextStringID = 1279;
            // 
            // txtMa_XuatXu
            // 
            this.txtMa_XuatXu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_XuatXu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_XuatXu.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtMa_XuatXu.FieldName = string.Empty;
            this.txtMa_XuatXu.FirstFilter = StringDecryptor.Get(-1796226812);
            this.txtMa_XuatXu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_XuatXu.Location = new System.Drawing.Point(123, 387);
            this.txtMa_XuatXu.MaxLength = 32;
            this.txtMa_XuatXu.Name = "txtMa_XuatXu";
            this.txtMa_XuatXu.OldValue = null;
            this.txtMa_XuatXu.Size = new System.Drawing.Size(140, 20);
            this.txtMa_XuatXu.TabIndex = 32;
            this.txtMa_XuatXu.TableName = StringDecryptor.Get(-1796298596);
            this.txtMa_XuatXu.TargetTranslatorTextBox = null;
            this.txtMa_XuatXu.TextDisplay = this.txtMa_XuatXu_TextDisplay;
            this.txtMa_XuatXu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_XuatXu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_XuatXu.Value = ((object)(resources.GetObject("txtMa_XuatXu.Value")));
            // 
            // txtMa_XuatXu_TextDisplay
            // 
            this.txtMa_XuatXu_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_XuatXu_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_XuatXu_TextDisplay.Enabled = false;
            this.txtMa_XuatXu_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_XuatXu_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_XuatXu_TextDisplay.Location = new System.Drawing.Point(269, 391);
            this.txtMa_XuatXu_TextDisplay.Name = "txtMa_XuatXu_TextDisplay";
            this.txtMa_XuatXu_TextDisplay.OldValue = null;
            this.txtMa_XuatXu_TextDisplay.Size = new System.Drawing.Size(369, 13);
            this.txtMa_XuatXu_TextDisplay.TabIndex = 13;
            this.txtMa_XuatXu_TextDisplay.TargetTranslatorTextBox = null;
            this.txtMa_XuatXu_TextDisplay.Value = ((object)(resources.GetObject("txtMa_XuatXu_TextDisplay.Value")));
            // 
            // lblCopyRight_Info
            // 
            this.lblCopyRight_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCopyRight_Info.Location = new System.Drawing.Point(12, 415);
            this.lblCopyRight_Info.Name = "lblCopyRight_Info";
            this.lblCopyRight_Info.Size = new System.Drawing.Size(109, 28);
            this.lblCopyRight_Info.TabIndex = 4;
            this.lblCopyRight_Info.Text = "Copyright info";
            this.lblCopyRight_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCopyRight_Info.TextStringID = 1280;
            // 
            // txtCopyRight_Info
            // 
            this.txtCopyRight_Info.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCopyRight_Info.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCopyRight_Info.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtCopyRight_Info.FieldName = string.Empty;
            this.txtCopyRight_Info.FirstFilter = StringDecryptor.Get(-1796226812);
            this.txtCopyRight_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCopyRight_Info.Location = new System.Drawing.Point(123, 419);
            this.txtCopyRight_Info.MaxLength = 32;
            this.txtCopyRight_Info.Name = StringDecryptor.Get(-1796420422);
            this.txtCopyRight_Info.OldValue = null;
            this.txtCopyRight_Info.Size = new System.Drawing.Size(140, 20);
            this.txtCopyRight_Info.TabIndex = 33;
            this.txtCopyRight_Info.TableName = StringDecryptor.Get(-1796298596);
            this.txtCopyRight_Info.TargetTranslatorTextBox = null;
            this.txtCopyRight_Info.TextDisplay = this.txtCopyRight_Info_TextDisplay;
            this.txtCopyRight_Info.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCopyRight_Info.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCopyRight_Info.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796414520))));
            // 
            // txtCopyRight_Info_TextDisplay
            // 
            this.txtCopyRight_Info_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.txtCopyRight_Info_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCopyRight_Info_TextDisplay.Enabled = false;
            this.txtCopyRight_Info_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCopyRight_Info_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.txtCopyRight_Info_TextDisplay.Location = new System.Drawing.Point(269, 423);
            this.txtCopyRight_Info_TextDisplay.Name = StringDecryptor.Get(-1796414475);
            this.txtCopyRight_Info_TextDisplay.OldValue = null;
            this.txtCopyRight_Info_TextDisplay.Size = new System.Drawing.Size(369, 13);
            this.txtCopyRight_Info_TextDisplay.TabIndex = 13;
            this.txtCopyRight_Info_TextDisplay.TargetTranslatorTextBox = null;
            this.txtCopyRight_Info_TextDisplay.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796414496))));
            // 
            // lblLink_Images
            // 
            this.lblLink_Images.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLink_Images.Location = new System.Drawing.Point(12, 447);
            this.lblLink_Images.Name = "lblLink_Images";
            this.lblLink_Images.Size = new System.Drawing.Size(109, 28);
            this.lblLink_Images.TabIndex = 4;
            this.lblLink_Images.Text = "Link hình ảnh";
            this.lblLink_Images.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLink_Images.TextStringID = 1281;
            // 
            // txtMa_LoaiTS
            // 
            this.txtMa_LoaiTS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_LoaiTS.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_LoaiTS.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtMa_LoaiTS.FieldName = string.Empty;
            this.txtMa_LoaiTS.FirstFilter = StringDecryptor.Get(-1796226812);
            this.txtMa_LoaiTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_LoaiTS.Location = new System.Drawing.Point(123, 451);
            this.txtMa_LoaiTS.MaxLength = 32;
            this.txtMa_LoaiTS.Name = "txtMa_LoaiTS";
            this.txtMa_LoaiTS.OldValue = null;
            this.txtMa_LoaiTS.Size = new System.Drawing.Size(140, 20);
            this.txtMa_LoaiTS.TabIndex = 34;
            this.txtMa_LoaiTS.TableName = StringDecryptor.Get(-1796298596);
            this.txtMa_LoaiTS.TargetTranslatorTextBox = null;
            this.txtMa_LoaiTS.TextDisplay = this.txtMa_LoaiTS_TextDisplay;
            this.txtMa_LoaiTS.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_LoaiTS.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_LoaiTS.Value = ((object)(resources.GetObject("txtMa_LoaiTS.Value")));
            // 
            // txtMa_LoaiTS_TextDisplay
            // 
            this.txtMa_LoaiTS_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_LoaiTS_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_LoaiTS_TextDisplay.Enabled = false;
            this.txtMa_LoaiTS_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_LoaiTS_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_LoaiTS_TextDisplay.Location = new System.Drawing.Point(269, 455);
            this.txtMa_LoaiTS_TextDisplay.Name = "txtMa_LoaiTS_TextDisplay";
            this.txtMa_LoaiTS_TextDisplay.OldValue = null;
            this.txtMa_LoaiTS_TextDisplay.Size = new System.Drawing.Size(369, 13);
            this.txtMa_LoaiTS_TextDisplay.TabIndex = 13;
            this.txtMa_LoaiTS_TextDisplay.TargetTranslatorTextBox = null;
            this.txtMa_LoaiTS_TextDisplay.Value = ((object)(resources.GetObject("txtMa_LoaiTS_TextDisplay.Value")));
            // 
            // lblMa_LoaiTS
            // 
            this.lblMa_LoaiTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_LoaiTS.Location = new System.Drawing.Point(12, 479);
            this.lblMa_LoaiTS.Name = "lblMa_LoaiTS";
            this.lblMa_LoaiTS.Size = new System.Drawing.Size(109, 28);
            this.lblMa_LoaiTS.TabIndex = 4;
            this.lblMa_LoaiTS.Text = "Loại tài sản";
            this.lblMa_LoaiTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_LoaiTS.TextStringID = 1282;
            // 
            // txtMa_TonKho
            // 
            this.txtMa_TonKho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_TonKho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_TonKho.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtMa_TonKho.FieldName = string.Empty;
            this.txtMa_TonKho.FirstFilter = StringDecryptor.Get(-1796226812);
            this.txtMa_TonKho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_TonKho.Location = new System.Drawing.Point(123, 483);
            this.txtMa_TonKho.MaxLength = 32;
            this.txtMa_TonKho.Name = "txtMa_TonKho";
            this.txtMa_TonKho.OldValue = null;
            this.txtMa_TonKho.Size = new System.Drawing.Size(140, 20);
            this.txtMa_TonKho.TabIndex = 35;
            this.txtMa_TonKho.TableName = StringDecryptor.Get(-1796298596);
            this.txtMa_TonKho.TargetTranslatorTextBox = null;
            this.txtMa_TonKho.TextDisplay = this.txtMa_TonKho_TextDisplay;
            this.txtMa_TonKho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_TonKho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_TonKho.Value = ((object)(resources.GetObject("txtMa_TonKho.Value")));
            // 
            // txtMa_TonKho_TextDisplay
            // 
            this.txtMa_TonKho_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_TonKho_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_TonKho_TextDisplay.Enabled = false;
            this.txtMa_TonKho_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_TonKho_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_TonKho_TextDisplay.Location = new System.Drawing.Point(269, 487);
            this.txtMa_TonKho_TextDisplay.Name = "txtMa_TonKho_TextDisplay";
            this.txtMa_TonKho_TextDisplay.OldValue = null;
            this.txtMa_TonKho_TextDisplay.Size = new System.Drawing.Size(369, 13);
            this.txtMa_TonKho_TextDisplay.TabIndex = 13;
            this.txtMa_TonKho_TextDisplay.TargetTranslatorTextBox = null;
            this.txtMa_TonKho_TextDisplay.Value = ((object)(resources.GetObject("txtMa_TonKho_TextDisplay.Value")));
            // 
            // lblMa_TonKho
            // 
            this.lblMa_TonKho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_TonKho.Location = new System.Drawing.Point(12, 511);
            this.lblMa_TonKho.Name = "lblMa_TonKho";
            this.lblMa_TonKho.Size = new System.Drawing.Size(109, 28);
            this.lblMa_TonKho.TabIndex = 4;
            this.lblMa_TonKho.Text = "Mã tồn kho";
            this.lblMa_TonKho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_TonKho.TextStringID = 426;
            // 
            // txtMa_XuatKho
            // 
            this.txtMa_XuatKho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_XuatKho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_XuatKho.FieldDisplay = StringDecryptor.Get(-1796220381);
            this.txtMa_XuatKho.FieldName = string.Empty;
            this.txtMa_XuatKho.FirstFilter = StringDecryptor.Get(-1796415323);
            this.txtMa_XuatKho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_XuatKho.Location = new System.Drawing.Point(123, 515);
            this.txtMa_XuatKho.MaxLength = 32;
            this.txtMa_XuatKho.Name = "txtMa_XuatKho";
            this.txtMa_XuatKho.OldValue = null;
            this.txtMa_XuatKho.Size = new System.Drawing.Size(140, 20);
            this.txtMa_XuatKho.TabIndex = 36;
            this.txtMa_XuatKho.TableName = "DM_KHO";
            this.txtMa_XuatKho.TargetTranslatorTextBox = null;
            this.txtMa_XuatKho.TextDisplay = this.txtMa_XuatKho_TextDisplay;
            this.txtMa_XuatKho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_XuatKho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_XuatKho.Value = ((object)(resources.GetObject("txtMa_XuatKho.Value")));
            // 
            // txtMa_XuatKho_TextDisplay
            // 
            this.txtMa_XuatKho_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_XuatKho_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_XuatKho_TextDisplay.Enabled = false;
            this.txtMa_XuatKho_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_XuatKho_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_XuatKho_TextDisplay.Location = new System.Drawing.Point(269, 519);
            this.txtMa_XuatKho_TextDisplay.Name = "txtMa_XuatKho_TextDisplay";
            this.txtMa_XuatKho_TextDisplay.OldValue = null;
            this.txtMa_XuatKho_TextDisplay.Size = new System.Drawing.Size(369, 13);
            this.txtMa_XuatKho_TextDisplay.TabIndex = 13;
            this.txtMa_XuatKho_TextDisplay.TargetTranslatorTextBox = null;
            this.txtMa_XuatKho_TextDisplay.Value = ((object)(resources.GetObject("txtMa_XuatKho_TextDisplay.Value")));
            // 
            // lblMa_XuatKho
            // 
            this.lblMa_XuatKho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_XuatKho.Location = new System.Drawing.Point(12, 543);
            this.lblMa_XuatKho.Name = "lblMa_XuatKho";
            this.lblMa_XuatKho.Size = new System.Drawing.Size(109, 28);
            this.lblMa_XuatKho.TabIndex = 4;
            this.lblMa_XuatKho.Text = "Mã xuất kho";
            this.lblMa_XuatKho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_XuatKho.TextStringID = 544;
            // 
            // txtMa_NhapKho
            // 
            this.txtMa_NhapKho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NhapKho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NhapKho.FieldDisplay = StringDecryptor.Get(-1796216008);
            this.txtMa_NhapKho.FieldName = string.Empty;
            this.txtMa_NhapKho.FirstFilter = StringDecryptor.Get(-1796415156);
            this.txtMa_NhapKho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NhapKho.Location = new System.Drawing.Point(123, 547);
            this.txtMa_NhapKho.MaxLength = 32;
            this.txtMa_NhapKho.Name = "txtMa_NhapKho";
            this.txtMa_NhapKho.OldValue = null;
            this.txtMa_NhapKho.Size = new System.Drawing.Size(140, 20);
            this.txtMa_NhapKho.TabIndex = 37;
            this.txtMa_NhapKho.TableName = "DM_NX";
            this.txtMa_NhapKho.TargetTranslatorTextBox = null;
            this.txtMa_NhapKho.TextDisplay = this.txtMa_NhapKho_TextDisplay;
            this.txtMa_NhapKho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NhapKho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NhapKho.Value = ((object)(resources.GetObject("txtMa_NhapKho.Value")));
            // 
            // txtMa_NhapKho_TextDisplay
            // 
            this.txtMa_NhapKho_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_NhapKho_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_NhapKho_TextDisplay.Enabled = false;
            this.txtMa_NhapKho_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NhapKho_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_NhapKho_TextDisplay.Location = new System.Drawing.Point(269, 551);
            this.txtMa_NhapKho_TextDisplay.Name = "txtMa_NhapKho_TextDisplay";
            this.txtMa_NhapKho_TextDisplay.OldValue = null;
            this.txtMa_NhapKho_TextDisplay.Size = new System.Drawing.Size(369, 13);
            this.txtMa_NhapKho_TextDisplay.TabIndex = 13;
            this.txtMa_NhapKho_TextDisplay.TargetTranslatorTextBox = null;
            this.txtMa_NhapKho_TextDisplay.Value = ((object)(resources.GetObject("txtMa_NhapKho_TextDisplay.Value")));
            // 
            // lblMa_NhapKho
            // 
            this.lblMa_NhapKho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_NhapKho.Location = new System.Drawing.Point(12, 575);
            this.lblMa_NhapKho.Name = "lblMa_NhapKho";
            this.lblMa_NhapKho.Size = new System.Drawing.Size(109, 28);
            this.lblMa_NhapKho.TabIndex = 4;
            this.lblMa_NhapKho.Text = "Mã nhập kho";
            this.lblMa_NhapKho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NhapKho.TextStringID = 976;
            // 
            // txtMa_HanMucKho
            // 
            this.txtMa_HanMucKho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_HanMucKho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_HanMucKho.EmptyIsValid = true;
            this.txtMa_HanMucKho.FieldDisplay = "TEN_TK";
            this.txtMa_HanMucKho.FieldName = string.Empty;
            this.txtMa_HanMucKho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_HanMucKho.FoundIsValid = true;
            this.txtMa_HanMucKho.Location = new System.Drawing.Point(123, 579);
            this.txtMa_HanMucKho.MaxLength = 32;
            this.txtMa_HanMucKho.Name = "txtMa_HanMucKho";
            this.txtMa_HanMucKho.OldValue = null;
            this.txtMa_HanMucKho.Size = new System.Drawing.Size(140, 20);
            this.txtMa_HanMucKho.TabIndex = 38;
            this.txtMa_HanMucKho.TableName = "DM_TK";
            this.txtMa_HanMucKho.TargetTranslatorTextBox = null;
            this.txtMa_HanMucKho.TextDisplay = this.txtMa_HanMucKho_TextDisplay;
            this.txtMa_HanMucKho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_HanMucKho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_HanMucKho.Value = ((object)(resources.GetObject("txtMa_HanMucKho.Value")));
            // 
            // txtMa_HanMucKho_TextDisplay
            // 
            this.txtMa_HanMucKho_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_HanMucKho_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_HanMucKho_TextDisplay.Enabled = false;
            this.txtMa_HanMucKho_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_HanMucKho_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_HanMucKho_TextDisplay.Location = new System.Drawing.Point(269, 582);
            this.txtMa_HanMucKho_TextDisplay.Name = "txtMa_HanMucKho_TextDisplay";
            this.txtMa_HanMucKho_TextDisplay.OldValue = null;
            this.txtMa_HanMucKho_TextDisplay.Size = new System.Drawing.Size(369, 13);
            this.txtMa_HanMucKho_TextDisplay.TabIndex = 13;
            this.txtMa_HanMucKho_TextDisplay.TargetTranslatorTextBox = null;
            this.txtMa_HanMucKho_TextDisplay.Value = ((object)(resources.GetObject("txtMa_HanMucKho_TextDisplay.Value")));
            // 
            // pnlPicture
            // 
            this.pnlPicture.BackColor = System.Drawing.SystemColors.Desktop;
            this.pnlPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPicture.Controls.Add(this.pbxHINH_NEN);
            this.pnlPicture.Location = new System.Drawing.Point(644, 349);
            this.pnlPicture.Name = "pnlPicture";
            this.pnlPicture.Size = new System.Drawing.Size(288, 256);
            this.pnlPicture.TabIndex = 12;
            // 
            // pbxHINH_NEN
            // 
            this.pbxHINH_NEN.BackgroundImage = Resources2.cz();
            this.pbxHINH_NEN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxHINH_NEN.Location = new System.Drawing.Point(3, 3);
            this.pbxHINH_NEN.Name = "pbxHINH_NEN";
            this.pbxHINH_NEN.Size = new System.Drawing.Size(277, 245);
            this.pbxHINH_NEN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxHINH_NEN.TabIndex = 0;
            this.pbxHINH_NEN.TabStop = false;
            this.pbxHINH_NEN.DoubleClick += new System.EventHandler(this.pbxHINH_NEN_DoubleClick);
            // 
            // lblHDSD
            // 
            this.lblHDSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHDSD.ForeColor = System.Drawing.Color.Blue;
            this.lblHDSD.Location = new System.Drawing.Point(152, 319);
            this.lblHDSD.Name = "lblHDSD";
            this.lblHDSD.Size = new System.Drawing.Size(225, 28);
            this.lblHDSD.TabIndex = 33;
            this.lblHDSD.Text = "E_CN_TIEU_HAO_FORMULA";
            this.lblHDSD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHDSD.TextStringID = 1277;
            // 
            // lblMa_Vatu2
            // 
            this.lblMa_Vatu2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Vatu2.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_Vatu2.Location = new System.Drawing.Point(152, 287);
            this.lblMa_Vatu2.Name = "lblMa_Vatu2";
            this.lblMa_Vatu2.Size = new System.Drawing.Size(225, 28);
            this.lblMa_Vatu2.TabIndex = 33;
            this.lblMa_Vatu2.Text = "E_THUE_VAT";
            this.lblMa_Vatu2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vatu2.TextStringID = 1036;
            // 
            // lblGia_Ban
            // 
            this.lblGia_Ban.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGia_Ban.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia_Ban.ForeColor = System.Drawing.Color.Blue;
            this.lblGia_Ban.Location = new System.Drawing.Point(526, 127);
            this.lblGia_Ban.Name = "lblGia_Ban";
            this.lblGia_Ban.Size = new System.Drawing.Size(118, 28);
            this.lblGia_Ban.TabIndex = 33;
            this.lblGia_Ban.Text = "P_GIA_BAN_ME";
            this.lblGia_Ban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGia_Ban.TextStringID = 1272;
            // 
            // txtFree_MaDanhMuc1
            // 
            this.txtFree_MaDanhMuc1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFree_MaDanhMuc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFree_MaDanhMuc1.Location = new System.Drawing.Point(123, 259);
            this.txtFree_MaDanhMuc1.MaxLength = 20;
            this.txtFree_MaDanhMuc1.Name = StringDecryptor.Get(-1796415008);
            this.txtFree_MaDanhMuc1.OldValue = null;
            this.txtFree_MaDanhMuc1.Size = new System.Drawing.Size(140, 20);
            this.txtFree_MaDanhMuc1.TabIndex = 19;
            this.txtFree_MaDanhMuc1.TargetTranslatorTextBox = null;
            this.txtFree_MaDanhMuc1.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtFree_MaDanhMuc1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFree_MaDanhMuc1.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796415086))));
            // 
            // lblGia_Nhap2
            // 
            this.lblGia_Nhap2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGia_Nhap2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia_Nhap2.Location = new System.Drawing.Point(397, 255);
            this.lblGia_Nhap2.Name = "lblGia_Nhap2";
            this.lblGia_Nhap2.Size = new System.Drawing.Size(109, 28);
            this.lblGia_Nhap2.TabIndex = 4;
            this.lblGia_Nhap2.Text = StringDecryptor.Get(-1796243672);
            this.lblGia_Nhap2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGia_Nhap2.TextStringID = 1075;
            // 
            // lblMa_HanMucKho
            // 
            this.lblMa_HanMucKho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_HanMucKho.Location = new System.Drawing.Point(12, 255);
            this.lblMa_HanMucKho.Name = "lblMa_HanMucKho";
            this.lblMa_HanMucKho.Size = new System.Drawing.Size(109, 28);
            this.lblMa_HanMucKho.TabIndex = 4;
            this.lblMa_HanMucKho.Text = StringDecryptor.Get(-1796413740);
            this.lblMa_HanMucKho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_HanMucKho.TextStringID = 1273;
            // 
            // nmrFree_TyGia4
            // 
            this.nmrFree_TyGia4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_TyGia4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_TyGia4.Location = new System.Drawing.Point(650, 259);
            this.nmrFree_TyGia4.Name = StringDecryptor.Get(-1796415072);
            this.nmrFree_TyGia4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_TyGia4.OldValue = null;
            this.nmrFree_TyGia4.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_TyGia4.TabIndex = 21;
            this.nmrFree_TyGia4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_TyGia4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nmrFree_TyGia4.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796411826))));
            // 
            // nmrFree_TySo4
            // 
            this.nmrFree_TySo4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_TySo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_TySo4.Location = new System.Drawing.Point(508, 259);
            this.nmrFree_TySo4.Name = StringDecryptor.Get(-1796411786);
            this.nmrFree_TySo4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_TySo4.OldValue = null;
            this.nmrFree_TySo4.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_TySo4.TabIndex = 20;
            this.nmrFree_TySo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_TySo4.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.nmrFree_TySo4.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796411802))));
            // 
            // nmrFree_TySo5
            // 
            this.nmrFree_TySo5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrFree_TySo5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrFree_TySo5.Location = new System.Drawing.Point(792, 259);
            this.nmrFree_TySo5.Name = StringDecryptor.Get(-1796411888);
            this.nmrFree_TySo5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrFree_TySo5.OldValue = null;
            this.nmrFree_TySo5.Size = new System.Drawing.Size(140, 20);
            this.nmrFree_TySo5.TabIndex = 22;
            this.nmrFree_TySo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrFree_TySo5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nmrFree_TySo5.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796411842))));
            // 
            // lblGia_Ban6
            // 
            this.lblGia_Ban6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGia_Ban6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia_Ban6.Location = new System.Drawing.Point(587, 319);
            this.lblGia_Ban6.Name = StringDecryptor.Get(-1796411866);
            this.lblGia_Ban6.Size = new System.Drawing.Size(98, 28);
            this.lblGia_Ban6.TabIndex = 4;
            this.lblGia_Ban6.Text = StringDecryptor.Get(-1796327303);
            this.lblGia_Ban6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGia_Ban6.TextStringID = 354;
            // 
            // nmrGia_Ban6
            // 
            this.nmrGia_Ban6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrGia_Ban6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrGia_Ban6.Location = new System.Drawing.Point(691, 323);
            this.nmrGia_Ban6.Name = "nmrGia_Ban6";
            this.nmrGia_Ban6.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrGia_Ban6.OldValue = null;
            this.nmrGia_Ban6.Size = new System.Drawing.Size(56, 20);
            this.nmrGia_Ban6.TabIndex = 29;
            this.nmrGia_Ban6.Text = "0";
            this.nmrGia_Ban6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrGia_Ban6.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.nmrGia_Ban6.Value = ((object)(resources.GetObject("nmrGia_Ban6.Value")));
            this.nmrGia_Ban6.ZeroIsShown = true;
            // 
            // lblGia_Ban7
            // 
            this.lblGia_Ban7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGia_Ban7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia_Ban7.Location = new System.Drawing.Point(772, 319);
            this.lblGia_Ban7.Name = StringDecryptor.Get(-1796411676);
            this.lblGia_Ban7.Size = new System.Drawing.Size(98, 28);
            this.lblGia_Ban7.TabIndex = 4;
            this.lblGia_Ban7.Text = StringDecryptor.Get(-1796226471);
            this.lblGia_Ban7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGia_Ban7.TextStringID = 1698;
            // 
            // nmrGia_Ban7
            // 
            this.nmrGia_Ban7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmrGia_Ban7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmrGia_Ban7.Location = new System.Drawing.Point(876, 323);
            this.nmrGia_Ban7.Name = "nmrGia_Ban7";
            this.nmrGia_Ban7.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmrGia_Ban7.OldValue = null;
            this.nmrGia_Ban7.Size = new System.Drawing.Size(56, 20);
            this.nmrGia_Ban7.TabIndex = 30;
            this.nmrGia_Ban7.Text = "0";
            this.nmrGia_Ban7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmrGia_Ban7.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.nmrGia_Ban7.Value = ((object)(resources.GetObject("nmrGia_Ban7.Value")));
            this.nmrGia_Ban7.ZeroIsShown = true;
            // 
            // cbShowTS
            // 
            this.cbShowTS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbShowTS.DisabledForeColor = System.Drawing.Color.Empty;
            this.cbShowTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbShowTS.InputMask = StringDecryptor.Get(-1796328637);
            this.cbShowTS.Location = new System.Drawing.Point(508, 323);
            this.cbShowTS.Name = "cbShowTS";
            this.cbShowTS.OldValue = null;
            this.cbShowTS.Size = new System.Drawing.Size(23, 20);
            this.cbShowTS.TabIndex = 27;
            this.cbShowTS.TargetTranslatorTextBox = null;
            this.cbShowTS.Text = "1";
            this.cbShowTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cbShowTS.Value = "1";
            // 
            // FormDmVtEditor
            // 
            this.AddTitleText = StringDecryptor.Get(-1796411736);
            this.ClientSize = new System.Drawing.Size(944, 643);
            this.Controls.Add(this.cbShowTS);
            this.Controls.Add(this.lblMa_Vatu2);
            this.Controls.Add(this.lblHDSD);
            this.Controls.Add(this.txtMa_HanMucKho_TextDisplay);
            this.Controls.Add(this.txtMa_NhapKho_TextDisplay);
            this.Controls.Add(this.lblGia_Ban);
            this.Controls.Add(this.txtMa_XuatKho_TextDisplay);
            this.Controls.Add(this.txtMa_TonKho_TextDisplay);
            this.Controls.Add(this.txtMa_LoaiTS_TextDisplay);
            this.Controls.Add(this.txtCopyRight_Info_TextDisplay);
            this.Controls.Add(this.txtMa_XuatXu_TextDisplay);
            this.Controls.Add(this.txtMa_QuyCachTS_TextDisplay);
            this.Controls.Add(this.txtMa_HanMucKho);
            this.Controls.Add(this.pnlPicture);
            this.Controls.Add(this.txtMa_NhapKho);
            this.Controls.Add(this.txtMa_XuatKho);
            this.Controls.Add(this.txtMa_TonKho);
            this.Controls.Add(this.txtMa_LoaiTS);
            this.Controls.Add(this.txtCopyRight_Info);
            this.Controls.Add(this.txtMa_XuatXu);
            this.Controls.Add(this.txtMa_QuyCachTS);
            this.Controls.Add(this.txtMa_ThueGTGT);
            this.Controls.Add(this.txtMa_ThueXNK);
            this.Controls.Add(this.nmrFree_TySo5);
            this.Controls.Add(this.nmrFree_DDio3);
            this.Controls.Add(this.nmrGia_Ban7);
            this.Controls.Add(this.nmrGia_Ban6);
            this.Controls.Add(this.nmrGia_Ban5);
            this.Controls.Add(this.nmrFree_TySo4);
            this.Controls.Add(this.nmrFree_TySo3);
            this.Controls.Add(this.nmrHDSD);
            this.Controls.Add(this.nmrFree_DDio2);
            this.Controls.Add(this.nmrFree_DDio1);
            this.Controls.Add(this.nmrMa_Gia);
            this.Controls.Add(this.nmrFree_TyGia4);
            this.Controls.Add(this.nmrFree_TyGia3);
            this.Controls.Add(this.nmrTi_Le_Nhap);
            this.Controls.Add(this.nmrFree_TySo2);
            this.Controls.Add(this.nmrFree_TySo1);
            this.Controls.Add(this.nmrFree_TyGia2);
            this.Controls.Add(this.nmrFree_TyGia1);
            this.Controls.Add(this.nmrHeSoQuyDoi);
            this.Controls.Add(this.lblTen_VatTu2);
            this.Controls.Add(this.lblMa_ThueGTGT);
            this.Controls.Add(this.lblMa_NhapKho);
            this.Controls.Add(this.lblMa_XuatKho);
            this.Controls.Add(this.lblMa_TonKho);
            this.Controls.Add(this.lblMa_LoaiTS);
            this.Controls.Add(this.lblLink_Images);
            this.Controls.Add(this.lblGia_Ban7);
            this.Controls.Add(this.lblTen_VatTu);
            this.Controls.Add(this.lblGia_Ban6);
            this.Controls.Add(this.lblCopyRight_Info);
            this.Controls.Add(this.lblTi_Le_Nhap);
            this.Controls.Add(this.lblMa_XuatXu);
            this.Controls.Add(this.lblMa_ThueXNK);
            this.Controls.Add(this.lblMa_QuyCachTS);
            this.Controls.Add(this.lblHDSD3);
            this.Controls.Add(this.lblMa_HanMucKho);
            this.Controls.Add(this.lblMa_VuViec);
            this.Controls.Add(this.lblHDSD2);
            this.Controls.Add(this.lblMa_Vi_Tri);
            this.Controls.Add(this.lblFree_TyLe2);
            this.Controls.Add(this.lblMa_Loai);
            this.Controls.Add(this.lblGia_Nhap2);
            this.Controls.Add(this.lblGia_Nhap);
            this.Controls.Add(this.lblMa_DonViTinh2);
            this.Controls.Add(this.lblFree_TyLe1);
            this.Controls.Add(this.lblMa_DonViTinh);
            this.Controls.Add(this.lblMa_VatTu);
            this.Controls.Add(this.txtTen_VatTu2);
            this.Controls.Add(this.txtTen_VatTu);
            this.Controls.Add(this.txtFree_MaDanhMuc1);
            this.Controls.Add(this.txtFree_TySo3);
            this.Controls.Add(this.txtFree_TySo2);
            this.Controls.Add(this.txtFree_TySo1);
            this.Controls.Add(this.txtMa_DonViTinh2);
            this.Controls.Add(this.txtMa_DonViTinh);
            this.Controls.Add(this.txtMa_VatTu);
            this.EditTitleText = StringDecryptor.Get(-1796411535);
            this.FirstFreeCode = StringDecryptor.Get(-1796411648);
            this.Name = "FormDmVtEditor";
            this.SecondFreeCode = StringDecryptor.Get(-1796411613);
            this.Text = StringDecryptor.Get(-1796411736);
            this.ThirdFreeCode = StringDecryptor.Get(-1796411431);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_VatTu, 0);
            this.Controls.SetChildIndex(this.txtMa_DonViTinh, 0);
            this.Controls.SetChildIndex(this.txtMa_DonViTinh2, 0);
            this.Controls.SetChildIndex(this.txtFree_TySo1, 0);
            this.Controls.SetChildIndex(this.txtFree_TySo2, 0);
            this.Controls.SetChildIndex(this.txtFree_TySo3, 0);
            this.Controls.SetChildIndex(this.txtFree_MaDanhMuc1, 0);
            this.Controls.SetChildIndex(this.txtTen_VatTu, 0);
            this.Controls.SetChildIndex(this.txtTen_VatTu2, 0);
            this.Controls.SetChildIndex(this.lblMa_VatTu, 0);
            this.Controls.SetChildIndex(this.lblMa_DonViTinh, 0);
            this.Controls.SetChildIndex(this.lblFree_TyLe1, 0);
            this.Controls.SetChildIndex(this.lblMa_DonViTinh2, 0);
            this.Controls.SetChildIndex(this.lblGia_Nhap, 0);
            this.Controls.SetChildIndex(this.lblGia_Nhap2, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai, 0);
            this.Controls.SetChildIndex(this.lblFree_TyLe2, 0);
            this.Controls.SetChildIndex(this.lblMa_Vi_Tri, 0);
            this.Controls.SetChildIndex(this.lblHDSD2, 0);
            this.Controls.SetChildIndex(this.lblMa_VuViec, 0);
            this.Controls.SetChildIndex(this.lblMa_HanMucKho, 0);
            this.Controls.SetChildIndex(this.lblHDSD3, 0);
            this.Controls.SetChildIndex(this.lblMa_QuyCachTS, 0);
            this.Controls.SetChildIndex(this.lblMa_ThueXNK, 0);
            this.Controls.SetChildIndex(this.lblMa_XuatXu, 0);
            this.Controls.SetChildIndex(this.lblTi_Le_Nhap, 0);
            this.Controls.SetChildIndex(this.lblCopyRight_Info, 0);
            this.Controls.SetChildIndex(this.lblGia_Ban6, 0);
            this.Controls.SetChildIndex(this.lblTen_VatTu, 0);
            this.Controls.SetChildIndex(this.lblGia_Ban7, 0);
            this.Controls.SetChildIndex(this.lblLink_Images, 0);
            this.Controls.SetChildIndex(this.lblMa_LoaiTS, 0);
            this.Controls.SetChildIndex(this.lblMa_TonKho, 0);
            this.Controls.SetChildIndex(this.lblMa_XuatKho, 0);
            this.Controls.SetChildIndex(this.lblMa_NhapKho, 0);
            this.Controls.SetChildIndex(this.lblMa_ThueGTGT, 0);
            this.Controls.SetChildIndex(this.lblTen_VatTu2, 0);
            this.Controls.SetChildIndex(this.nmrHeSoQuyDoi, 0);
            this.Controls.SetChildIndex(this.nmrFree_TyGia1, 0);
            this.Controls.SetChildIndex(this.nmrFree_TyGia2, 0);
            this.Controls.SetChildIndex(this.nmrFree_TySo1, 0);
            this.Controls.SetChildIndex(this.nmrFree_TySo2, 0);
            this.Controls.SetChildIndex(this.nmrTi_Le_Nhap, 0);
            this.Controls.SetChildIndex(this.nmrFree_TyGia3, 0);
            this.Controls.SetChildIndex(this.nmrFree_TyGia4, 0);
            this.Controls.SetChildIndex(this.nmrMa_Gia, 0);
            this.Controls.SetChildIndex(this.nmrFree_DDio1, 0);
            this.Controls.SetChildIndex(this.nmrFree_DDio2, 0);
            this.Controls.SetChildIndex(this.nmrHDSD, 0);
            this.Controls.SetChildIndex(this.nmrFree_TySo3, 0);
            this.Controls.SetChildIndex(this.nmrFree_TySo4, 0);
            this.Controls.SetChildIndex(this.nmrGia_Ban5, 0);
            this.Controls.SetChildIndex(this.nmrGia_Ban6, 0);
            this.Controls.SetChildIndex(this.nmrGia_Ban7, 0);
            this.Controls.SetChildIndex(this.nmrFree_DDio3, 0);
            this.Controls.SetChildIndex(this.nmrFree_TySo5, 0);
            this.Controls.SetChildIndex(this.txtMa_ThueXNK, 0);
            this.Controls.SetChildIndex(this.txtMa_ThueGTGT, 0);
            this.Controls.SetChildIndex(this.txtMa_QuyCachTS, 0);
            this.Controls.SetChildIndex(this.txtMa_XuatXu, 0);
            this.Controls.SetChildIndex(this.txtCopyRight_Info, 0);
            this.Controls.SetChildIndex(this.txtMa_LoaiTS, 0);
            this.Controls.SetChildIndex(this.txtMa_TonKho, 0);
            this.Controls.SetChildIndex(this.txtMa_XuatKho, 0);
            this.Controls.SetChildIndex(this.txtMa_NhapKho, 0);
            this.Controls.SetChildIndex(this.pnlPicture, 0);
            this.Controls.SetChildIndex(this.txtMa_HanMucKho, 0);
            this.Controls.SetChildIndex(this.txtMa_QuyCachTS_TextDisplay, 0);
            this.Controls.SetChildIndex(this.txtMa_XuatXu_TextDisplay, 0);
            this.Controls.SetChildIndex(this.txtCopyRight_Info_TextDisplay, 0);
            this.Controls.SetChildIndex(this.txtMa_LoaiTS_TextDisplay, 0);
            this.Controls.SetChildIndex(this.txtMa_TonKho_TextDisplay, 0);
            this.Controls.SetChildIndex(this.txtMa_XuatKho_TextDisplay, 0);
            this.Controls.SetChildIndex(this.lblGia_Ban, 0);
            this.Controls.SetChildIndex(this.txtMa_NhapKho_TextDisplay, 0);
            this.Controls.SetChildIndex(this.txtMa_HanMucKho_TextDisplay, 0);
            this.Controls.SetChildIndex(this.lblHDSD, 0);
            this.Controls.SetChildIndex(this.lblMa_Vatu2, 0);
            this.Controls.SetChildIndex(this.cbShowTS, 0);
            this.pnlPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxHINH_NEN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Loads the current row into the controls, mostly one column per control. The same column
        /// keys are written back in OnSave, so a key changed here must also be changed there.
        /// </summary>
        public override void OnShow()
        {
            txtMa_VatTu.Value = LocalCurrentRow["MA_VT"];
            txtTen_VatTu.Value = LocalCurrentRow["TEN_VT"];
            txtTen_VatTu2.Value = LocalCurrentRow["TEN_VT2"];
            txtMa_DonViTinh.Value = LocalCurrentRow["MA_DVT"];
            // Some column names come from StringDecryptor.Get; OnSave uses the same call for the
            // same column.
            txtMa_DonViTinh2.Value = LocalCurrentRow[StringDecryptor.Get(-1796327188)];
            nmrHeSoQuyDoi.Value = LocalCurrentRow["HESOQD"];
            nmrMa_Gia.Value = LocalCurrentRow[StringDecryptor.Get(-1796215594)];

            txtFree_TySo1.Value = LocalCurrentRow[StringDecryptor.Get(-1796331216)];
            nmrFree_TySo1.Value = LocalCurrentRow[StringDecryptor.Get(-1796331068)];
            nmrFree_TyGia1.Value = LocalCurrentRow[StringDecryptor.Get(-1796411441)];
            nmrFree_DDio1.Value = LocalCurrentRow[StringDecryptor.Get(-1796411394)];
            txtFree_TySo2.Value = LocalCurrentRow[StringDecryptor.Get(-1796331225)];
            nmrFree_TySo2.Value = LocalCurrentRow[StringDecryptor.Get(-1796331015)];
            nmrFree_TyGia2.Value = LocalCurrentRow[StringDecryptor.Get(-1796411407)];
            nmrFree_DDio2.Value = LocalCurrentRow[StringDecryptor.Get(-1796411424)];
            txtFree_TySo3.Value = LocalCurrentRow[StringDecryptor.Get(-1796331046)];
            nmrFree_TySo3.Value = LocalCurrentRow[StringDecryptor.Get(-1796331030)];
            nmrFree_TyGia3.Value = LocalCurrentRow[StringDecryptor.Get(-1796411501)];
            nmrFree_DDio3.Value = LocalCurrentRow[StringDecryptor.Get(-1796411518)];
            txtFree_MaDanhMuc1.Value = LocalCurrentRow[StringDecryptor.Get(-1796331055)];
            nmrFree_TySo4.Value = LocalCurrentRow[StringDecryptor.Get(-1796224066)];
            nmrFree_TyGia4.Value = LocalCurrentRow[StringDecryptor.Get(-1796411467)];
            nmrFree_TySo5.Value = LocalCurrentRow[StringDecryptor.Get(-1796411484)];

            nmrTi_Le_Nhap.Value = LocalCurrentRow["TI_LE_VANCHUYEN_BAOHIEM"];
            nmrHDSD.Value = LocalCurrentRow["HDSD"];
            cbShowTS.Value = LocalCurrentRow["SHOW_TS"];
            nmrGia_Ban5.Value = LocalCurrentRow["NANG_LUC"];
            txtMa_ThueGTGT.Value = LocalCurrentRow["THUE_GTGT"];
            nmrGia_Ban7.Value = LocalCurrentRow["SO_MAY"];
            nmrGia_Ban6.Value = LocalCurrentRow["TI_LE_LOI"];
            txtMa_ThueXNK.Value = LocalCurrentRow["THUE_XNK"];

            txtMa_QuyCachTS.Value = LocalCurrentRow["MA_QUA2"];
            // Display names are read from columns of the row as well, so the lookup names appear
            // at once without a search.
            txtMa_QuyCachTS_TextDisplay.Value = LocalCurrentRow[StringDecryptor.Get(-1796412299)];
            txtMa_XuatXu.Value = LocalCurrentRow["MA_NUOC"];
            txtMa_XuatXu_TextDisplay.Value = LocalCurrentRow[StringDecryptor.Get(-1796412315)];
            txtCopyRight_Info.Value = LocalCurrentRow[StringDecryptor.Get(-1796327099)];
            txtCopyRight_Info_TextDisplay.Value = LocalCurrentRow[StringDecryptor.Get(-1796412395)];
            txtMa_LoaiTS.Value = LocalCurrentRow["MA_LTS"];
            txtMa_LoaiTS_TextDisplay.Value = LocalCurrentRow[StringDecryptor.Get(-1796412411)];
            txtMa_TonKho.Value = LocalCurrentRow["MA_TON_KHO"];
            txtMa_TonKho_TextDisplay.Value = LocalCurrentRow[StringDecryptor.Get(-1796412363)];
            txtMa_XuatKho.Value = LocalCurrentRow["MA_RA"];
            txtMa_XuatKho_TextDisplay.Value = LocalCurrentRow[StringDecryptor.Get(-1796220381)];
            txtMa_NhapKho.Value = LocalCurrentRow["MA_NX"];
            txtMa_NhapKho_TextDisplay.Value = LocalCurrentRow[StringDecryptor.Get(-1796216008)];
            txtMa_HanMucKho.Value = LocalCurrentRow["MA_TK"];
            txtMa_HanMucKho_TextDisplay.Value = LocalCurrentRow["TEN_TK"];
            txtMa_Loai1.Value = LocalCurrentRow["MA_LOAI2"];
            txtMa_Loai2.Value = LocalCurrentRow["MA_LOAI3"];
            txtMa_Loai3.Value = LocalCurrentRow["MA_LOAI4"];

            // Looks up the stored picture by the lister's table, key field and this row's key
            // value. When none is found the designer's default background stays in place.
            Bitmap pic = NorvaVel.NorvaVel.GetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, LocalCurrentRow[LocalFormLister.LocalKeyField], "Images", "IMG_VT.JPG");
            if (pic != null)
            {
                pbxHINH_NEN.BackgroundImage = pic;
            }
            // Called last, after every control has been filled.
            base.OnShow();
        }

        /// <summary>
        /// Two exclusive cases, since the first needs LocalCurrentRow to be null and the second
        /// needs it to be set.
        /// </summary>
        protected override void OnReset()
        {
            // A new row under a parent row: numeric ratios start at 1, counters at 0, the show
            // flag at "1", and the export code and its name are copied from the parent.
            if (NewChecked && LocalCurrentRow == null && LocalFormLister.ParentCurrentRow != null)
            {
                nmrFree_TySo1.Value = 1;
                nmrFree_TySo2.Value = 1;
                nmrFree_TySo3.Value = 1;
                nmrFree_TySo4.Value = 1;
                nmrHDSD.Value = 0;
                nmrTi_Le_Nhap.Value = 0;
                cbShowTS.Value = "1";
                // The parent's field named by ParentFieldName supplies the code, so the required
                // export code is already filled in for a new child item.
                txtMa_XuatKho.Text = LocalFormLister.ParentCurrentRow[LocalFormLister.ParentFieldName].ToString();
                txtMa_XuatKho_TextDisplay.Text = LocalFormLister.ParentCurrentRow[StringDecryptor.Get(-1796220381)].ToString();
            }
            // A new row while a row is current: only the item code is replaced, by one
            // NewDictionaryCode derives from the current code.
            if (NewChecked && LocalCurrentRow != null)
            {
                // The length 32 matches txtMa_VatTu.MaxLength, so the generated code fits the
                // field.
                txtMa_VatTu.Value = NorvaVel.NorvaVel.NewDictionaryCode(StringDecryptor.Get(-1796298431), StringDecryptor.Get(-1796412379), 32, LocalCurrentRow["MA_VT"]);
            }
            base.OnReset();
        }

        /// <summary>
        /// Opens a JPEG picker and previews the file chosen.
        /// </summary>
        private void pbxHINH_NEN_DoubleClick(object sender, EventArgs e)
        {
            // Set before the dialog opens, so it stays true even when the dialog is cancelled.
            bPictureChanged = true;
            OpenFileDialog file = new OpenFileDialog();
            file.InitialDirectory = string.Empty;
            file.Filter = @"JPEG Files (*.JFIF;*.JPEG;*.JPG)|*.JFIF;*.JPEG;*.JPG";
            file.CheckFileExists = true;
            file.ShowDialog();
            // A cancelled dialog leaves FileName empty. The else branch then restores the default
            // image, and the next save passes the empty path to SetPicture.
            sFile = file.FileName;
            if (!sFile.Equals(String.Empty))
            {
                pbxHINH_NEN.BackgroundImage = new Bitmap(sFile);
            }
            else
            {
                pbxHINH_NEN.BackgroundImage = Resources2.cz();
            }
        }

        /// <summary>
        /// Returns false without touching the table when a check fails or the data layer reports a
        /// problem. Otherwise it commits the row, stores the picture and defers to the base save.
        /// </summary>
        public override bool OnSave()
        {
            // Checks run in a fixed order and only the first failure is reported: code, name,
            // unit, export code, then the five lookup codes as a group, then the import code.
            if (String.IsNullOrEmpty(txtMa_VatTu.Text))
            {
                // Lỗi chưa nhập mã vật tư
                MessageBox.Show(EZInstance.GetTextString(157), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (String.IsNullOrEmpty(txtTen_VatTu.Text))
            {
                // Lỗi chưa nhập tên vật tư
                MessageBox.Show(EZInstance.GetTextString(158), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (String.IsNullOrEmpty(txtMa_DonViTinh.Text))
            {
                // Lỗi chưa nhập đơn vị tính
                MessageBox.Show(EZInstance.GetTextString(145), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (String.IsNullOrEmpty(txtMa_XuatKho.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(113), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (String.IsNullOrEmpty(txtMa_QuyCachTS.Text) || String.IsNullOrEmpty(txtMa_XuatXu.Text) || String.IsNullOrEmpty(txtCopyRight_Info.Text) || String.IsNullOrEmpty(txtMa_LoaiTS.Text) || String.IsNullOrEmpty(txtMa_TonKho.Text))
            {
                // One message covers all five lookup codes, so it does not say which of them is
                // empty.
                MessageBox.Show(EZInstance.GetTextString(159), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (txtMa_ThueXNK.Text == "L" && String.IsNullOrEmpty(txtMa_NhapKho.Text))
            {
                // Same rule as OnMa_ThueXNK_LostFocus, checked again here in case the field was
                // never focused.
                MessageBox.Show(EZInstance.GetTextString(87), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow LocalRow;
            // A new row is created from LocalTable but is not added to it until the data layer has
            // accepted it.
            if (NewChecked)
            {
                // NewRow gives the row the table's schema without inserting it, so a failed save
                // leaves the table unchanged.
                LocalRow = LocalTable.NewRow();
            }
            else
            {
                LocalRow = LocalCurrentRow;
            }

            // Mirrors OnShow column for column; display names are saved too, so the row keeps them
            // without a new lookup.
            LocalRow["MA_VT"] = txtMa_VatTu.Value;
            LocalRow["TEN_VT"] = txtTen_VatTu.Value;
            LocalRow["TEN_VT2"] = txtTen_VatTu2.Value;
            LocalRow["MA_DVT"] = txtMa_DonViTinh.Value;
            LocalRow[StringDecryptor.Get(-1796327188)] = txtMa_DonViTinh2.Value;
            LocalRow["HESOQD"] = nmrHeSoQuyDoi.Value;
            LocalRow[StringDecryptor.Get(-1796215594)] = nmrMa_Gia.Value;

            LocalRow[StringDecryptor.Get(-1796331216)] = txtFree_TySo1.Value;
            LocalRow[StringDecryptor.Get(-1796331068)] = nmrFree_TySo1.Value;
            LocalRow[StringDecryptor.Get(-1796411441)] = nmrFree_TyGia1.Value;
            LocalRow[StringDecryptor.Get(-1796411394)] = nmrFree_DDio1.Value;
            LocalRow[StringDecryptor.Get(-1796331225)] = txtFree_TySo2.Value;
            LocalRow[StringDecryptor.Get(-1796331015)] = nmrFree_TySo2.Value;
            LocalRow[StringDecryptor.Get(-1796411407)] = nmrFree_TyGia2.Value;
            LocalRow[StringDecryptor.Get(-1796411424)] = nmrFree_DDio2.Value;
            LocalRow[StringDecryptor.Get(-1796331046)] = txtFree_TySo3.Value;
            LocalRow[StringDecryptor.Get(-1796331030)] = nmrFree_TySo3.Value;
            LocalRow[StringDecryptor.Get(-1796411501)] = nmrFree_TyGia3.Value;
            LocalRow[StringDecryptor.Get(-1796411518)] = nmrFree_DDio3.Value;
            LocalRow[StringDecryptor.Get(-1796331055)] = txtFree_MaDanhMuc1.Value;
            LocalRow[StringDecryptor.Get(-1796224066)] = nmrFree_TySo4.Value;
            LocalRow[StringDecryptor.Get(-1796411467)] = nmrFree_TyGia4.Value;
            LocalRow[StringDecryptor.Get(-1796411484)] = nmrFree_TySo5.Value;

            LocalRow["TI_LE_VANCHUYEN_BAOHIEM"] = nmrTi_Le_Nhap.Value;
            LocalRow["HDSD"] = nmrHDSD.Value;
            LocalRow["SHOW_TS"] = cbShowTS.Value;
            LocalRow["NANG_LUC"] = nmrGia_Ban5.Value;
            LocalRow["THUE_GTGT"] = txtMa_ThueGTGT.Value;
            LocalRow["SO_MAY"] = nmrGia_Ban7.Value;
            LocalRow["TI_LE_LOI"] = nmrGia_Ban6.Value;
            LocalRow["THUE_XNK"] = txtMa_ThueXNK.Value;

            LocalRow["MA_QUA2"] = txtMa_QuyCachTS.Value;
            LocalRow[StringDecryptor.Get(-1796412299)] = txtMa_QuyCachTS_TextDisplay.Value;
            LocalRow["MA_NUOC"] = txtMa_XuatXu.Value;
            LocalRow[StringDecryptor.Get(-1796412315)] = txtMa_XuatXu_TextDisplay.Value;
            LocalRow[StringDecryptor.Get(-1796327099)] = txtCopyRight_Info.Value;
            LocalRow[StringDecryptor.Get(-1796412395)] = txtCopyRight_Info_TextDisplay.Value;
            LocalRow["MA_LTS"] = txtMa_LoaiTS.Value;
            LocalRow[StringDecryptor.Get(-1796412411)] = txtMa_LoaiTS_TextDisplay.Value;
            LocalRow["MA_TON_KHO"] = txtMa_TonKho.Value;
            LocalRow[StringDecryptor.Get(-1796412363)] = txtMa_TonKho_TextDisplay.Value;
            LocalRow["MA_RA"] = txtMa_XuatKho.Value;
            LocalRow[StringDecryptor.Get(-1796220381)] = txtMa_XuatKho_TextDisplay.Value;
            LocalRow["MA_NX"] = txtMa_NhapKho.Value;
            LocalRow[StringDecryptor.Get(-1796216008)] = txtMa_NhapKho_TextDisplay.Value;
            LocalRow["MA_TK"] = txtMa_HanMucKho.Value;
            LocalRow["TEN_TK"] = txtMa_HanMucKho_TextDisplay.Value;
            LocalRow["MA_LOAI2"] = txtMa_Loai1.Value;
            LocalRow["MA_LOAI3"] = txtMa_Loai2.Value;
            LocalRow["MA_LOAI4"] = txtMa_Loai3.Value;

            // The data layer receives NewChecked, so it can tell an insert from an update of the
            // same row.
            DmVtDataAccess LocalVt = new DmVtDataAccess();

            // When ShowMessage returns true for the save result, the method stops here and the row
            // is neither added nor accepted.
            if (ShowMessage(LocalRow, LocalVt.SaveRow(NewChecked, LocalRow)))
            {
                return false;
            }
            // Only a new row needs adding; an edited row is already LocalCurrentRow inside the
            // table.
            if (NewChecked)
            {
                LocalTable.Rows.Add(LocalRow);
            }
            LocalCurrentRow = LocalRow;
            // Marks the row unchanged, so the table no longer counts it as pending.
            LocalTable.AcceptChanges();

            // The picture is stored after the row is saved, keyed by the saved row's key value.
            if (bPictureChanged)
            {
                NorvaVel.NorvaVel.SetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, LocalCurrentRow[LocalFormLister.LocalKeyField], "Images", "IMG_VT.JPG", sFile);
            }
            // Cleared on every successful save, so a later save without a double-click does not
            // write the picture again.
            bPictureChanged = false;
            // Returns focus to the item code, ready for the next entry.
            txtMa_VatTu.Focus();
            return base.OnSave();
        }

        /// <summary>
        /// Handles Ctrl+T only while txtMa_NhapKho has focus; every other key goes to the base
        /// handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.T) && ActiveControl == txtMa_NhapKho)
            {
                // Builds one SQL command from fixed pieces and the current field values. Each
                // value is trimmed and its single quotes are doubled, and the import code is also
                // uppercased, so "ab'c" becomes "AB''C".
                string strSQL = StringDecryptor.Get(-1796412199) + txtMa_NhapKho.Text.Trim().Replace("'", "''").ToUpper() + StringDecryptor.Get(-1796309618);
                strSQL += StringDecryptor.Get(-1796314838);
                strSQL += StringDecryptor.Get(-1796412187) + txtTen_VatTu.Text.Trim().Replace("'", "''");
                strSQL += StringDecryptor.Get(-1796412288) + txtTen_VatTu2.Text.Trim().Replace("'", "''");
                strSQL += StringDecryptor.Get(-1796412245) + txtMa_DonViTinh.Text.Trim().Replace("'", "''");
                strSQL += StringDecryptor.Get(-1796412071) + txtMa_DonViTinh2.Text.Trim().Replace("'", "''");
                strSQL += StringDecryptor.Get(-1796412091) + txtMa_NhapKho.Text.Trim().Replace("'", "''").ToUpper() + "'";
                strSQL += StringDecryptor.Get(-1796314654);
                strSQL += StringDecryptor.Get(-1796314727);
                strSQL += StringDecryptor.Get(-1796314838);
                strSQL += StringDecryptor.Get(-1796412054) + txtMa_NhapKho.Text.Trim().Replace("'", "''").ToUpper();
                strSQL += StringDecryptor.Get(-1796313200) + txtTen_VatTu.Text.Trim().Replace("'", "''");
                strSQL += StringDecryptor.Get(-1796313200) + txtTen_VatTu2.Text.Trim().Replace("'", "''");
                strSQL += StringDecryptor.Get(-1796313200) + txtMa_DonViTinh.Text.Trim().Replace("'", "''");
                strSQL += StringDecryptor.Get(-1796313200) + txtMa_DonViTinh2.Text.Trim().Replace("'", "''");
                // The process code is placed in the same command with its quotes doubled as well.
                strSQL += StringDecryptor.Get(-1796411905) + EZInstance.ProcessCode.Replace("'", "''") + StringDecryptor.Get(-1796411927);
                strSQL += StringDecryptor.Get(-1796314654);
                // The command runs at once; nothing in this method waits for the record to be
                // saved.
                NorvaVel.NorvaVel.RunSQLCommand(strSQL);
                // Stores the code uppercased, as the command used it, and shows the item name as
                // its display text.
                txtMa_NhapKho.Value = txtMa_NhapKho.Text.ToUpper();
                txtMa_NhapKho_TextDisplay.Value = txtTen_VatTu.Value;
                // Returning true consumes the key, so the control does not also receive Ctrl+T.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
