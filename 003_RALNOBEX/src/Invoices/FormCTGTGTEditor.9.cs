/*
 * Declares the fields and constructors of an invoice editor form built on Controls.FormEditor,
 * with a large set of text, search, numeric, date and option controls and two detail grids with
 * typed columns. Each constructor builds the controls through InitializeDataComponents and
 * InitializeDisplayComponents, captions cmdGetBarcode0 from EZInstance.GetTextString(387) and the
 * default currency, and limits txtT_Gia_Nt to the configured currencies. It also makes
 * txtSo_Luong0 the input-type box and hooks cell events on DetailGridBrowser and DetailSubBrowser.
 * The constructor taking an invoice code and master order also loads saved master and detail data
 * through CTGTGTDataAccess and opens the master for editing, and Dispose releases the designer
 * container.
 */
using System.ComponentModel;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using EZUtilities;
using EZUtilities.Helper;
using EZUtilities.StringEncrypt;

namespace RALNOBEX.Invoices
{
    // ReSharper disable once InconsistentNaming
    public partial class FormCTGTGTEditor : Controls.FormEditor
    {
        /// <summary>
        /// Container for designer components that need disposal; Dispose checks it for null before
        /// releasing it.
        /// </summary>
        private IContainer components;
        private TextControl textControl1;
        private TextControl textControl2;
        private TextControl textControl3;
        private TextControl textControl4;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextSearch textSearch1;
        private LabelControl labelControl3;
        private TextSearch textSearch2;
        private LabelControl labelControl4;
        private TextOption txtT_Gia_Nt;
        private TextNumeric textNumeric1;
        private TextControl textControl5;
        private TextControl textControl6;
        private TextControl textControl7;
        private LabelControl labelControl5;
        private TextSearch textSearch3;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        /// <summary>
        /// Public, as are txtNgay_Ct0, txtSo_Ct0, txtSo_Seri0, txtSo_Seri and grdSubDetail, so code
        /// outside this form can reach these controls directly; the other controls are private.
        /// </summary>
        public TextDate txtHan_Tt;
        private LabelControl labelControl9;
        private TextNumeric textNumeric2;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private TextSearch textSearch4;
        private TextControl textControl8;
        private LabelControl labelControl12;
        private TextSearch txtSo_Luong0;
        private TextControl textControl9;
        private LabelControl labelControl13;
        private TextNumeric textNumeric3;
        private LabelControl labelControl14;
        private TextNumeric textNumeric4;
        private LabelControl labelControl15;
        private TextNumeric textNumeric5;
        private LabelControl labelControl16;
        private TextNumeric textNumeric6;
        private LabelControl labelControl17;
        private TextNumeric textNumeric7;
        private LabelControl labelControl18;
        private TextNumeric textNumeric8;
        private LabelControl labelControl19;
        private TextNumeric textNumeric9;
        private LabelControl labelControl20;
        private TextNumeric textNumeric10;
        private LabelControl labelControl21;
        public TextDate txtNgay_Ct0;
        private LabelControl labelControl22;
        public TextControl txtSo_Ct0;
        private TextOption textOption1;
        private LabelControl labelControl23;
        public TextControl txtSo_Seri0;
        private LabelControl labelControl24;
        private GridDetail grdDetail;
        public TextControl txtSo_Seri;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private TextOption textOption2;
        public GridDetail grdSubDetail;
        private BtnControl cmdGetBarcode0;
        private TextOption textOption3;
        private TextControl textControl10;
        private TextControl textControl11;
        private TextSearch textSearch5;
        private LabelControl labelControl27;
        private TextSearch textSearch6;
        private LabelControl labelControl28;
        private TextControl textControl12;
        private SearchColumn searchColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private OptionColumn optionColumn1;
        private NumericColumn numericColumn1;
        private SearchColumn searchColumn2;
        private SearchColumn searchColumn3;
        private SearchColumn searchColumn4;
        private SearchColumn searchColumn5;
        private SearchLotNumberColumn searchLotNumberColumn1;
        private DateColumn dateColumn1;
        private NumericColumn numericColumn2;
        private NumericColumn numericColumn3;
        private NumericColumn numericColumn4;
        private NumericColumn numericColumn5;
        private NumericColumn numericColumn6;
        private NumericColumn numericColumn7;
        private NumericColumn numericColumn8;
        private NumericColumn numericColumn9;
        private NumericColumn numericColumn10;
        private NumericColumn numericColumn11;
        private NumericColumn numericColumn12;
        private NumericColumn numericColumn13;
        private NumericColumn numericColumn14;
        private NumericColumn numericColumn15;
        private NumericColumn numericColumn16;
        private NumericColumn numericColumn17;
        private TextControl textControl13;
        private TextSearch textSearch7;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private TextOption textOption4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private OptionColumn optionColumn2;
        private SearchColumn searchColumn6;
        private SearchColumn searchColumn7;
        private SearchColumn searchColumn8;
        private SearchColumn searchColumn9;
        private SearchColumn searchColumn10;
        private SearchColumn searchColumn11;
        private SearchColumn searchColumn12;
        private SearchColumn searchColumn13;
        private SearchColumn searchColumn14;
        private SearchColumn searchColumn15;
        private SearchColumn searchColumn16;
        private SearchColumn searchColumn17;
        private OptionColumn optionColumn3;
        private NumericColumn numericColumn18;
        private NumericColumn numericColumn19;
        private SearchColumn searchColumn18;
        private SearchColumn searchColumn19;
        private int _rowIndex;

        /// <summary>
        /// Created by a field initializer, so it exists before any constructor body runs, including
        /// the third constructor that loads data through it; each form instance gets its own.
        /// </summary>
        readonly CTGTGTDataAccess _objCTGTGTDataAccesss = new CTGTGTDataAccess();

        public FormCTGTGTEditor()
        {
            // Must run first: the control fields are declared without initializers, so the lines
            // below that touch cmdGetBarcode0, txtT_Gia_Nt and txtSo_Luong0 depend on these calls
            // having filled them.
            InitializeDataComponents();
            InitializeDisplayComponents();
            // The caption joins the text from GetTextString(387), the literal " (" and the default
            // currency code.
            cmdGetBarcode0.Text = EZInstance.GetTextString(387) + " (" + EZInstance.DefaultCurrency;
            // Restricts the entries txtT_Gia_Nt accepts to the list in EZInstance.Currencies.
            txtT_Gia_Nt.InputMask = EZInstance.Currencies;
            InputTypeTextBox = txtSo_Luong0;
            // Each constructor subscribes these handlers on its own, so a new constructor must
            // repeat these five lines or the grids lose their cell handling.
            DetailGridBrowser.CellEnter += DetailGridBrowser_CellEnter;
            DetailGridBrowser.CellEndEdit += DetailGridBrowser_CellEndEdit;
            DetailGridBrowser.CellValidating += DetailGridBrowser_CellValidating;
            DetailSubBrowser.CellEnter += DetailSubBrowser_CellEnter;
            DetailSubBrowser.CellEndEdit += DetailSubBrowser_CellEndEdit;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one passes the library object to the base,
        /// copies its InvoiceCode and clears ToolStripFunctions.
        /// </summary>
        public FormCTGTGTEditor(EZInvoiceLib po_EZInvoiceLib)
            : base(po_EZInvoiceLib)
        {
            InitializeDataComponents();
            InitializeDisplayComponents();
            InvoiceCode = po_EZInvoiceLib.InvoiceCode;
            cmdGetBarcode0.Text = EZInstance.GetTextString(387) + " (" + EZInstance.DefaultCurrency;
            txtT_Gia_Nt.InputMask = EZInstance.Currencies;
            InputTypeTextBox = txtSo_Luong0;
            DetailGridBrowser.CellEnter += DetailGridBrowser_CellEnter;
            DetailGridBrowser.CellEndEdit += DetailGridBrowser_CellEndEdit;
            DetailGridBrowser.CellValidating += DetailGridBrowser_CellValidating;
            DetailSubBrowser.CellEnter += DetailSubBrowser_CellEnter;
            DetailSubBrowser.CellEndEdit += DetailSubBrowser_CellEndEdit;
            ToolStripFunctions = null;
        }

        /// <summary>
        /// Opens an existing invoice: after the same setup as the other constructors it loads
        /// master and detail data for SavedMasterOrder and starts editing.
        /// </summary>
        public FormCTGTGTEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeDataComponents();
            InitializeDisplayComponents();
            InvoiceCode = ps_InvoiceCode;
            cmdGetBarcode0.Text = EZInstance.GetTextString(387) + " (" + EZInstance.DefaultCurrency;
            txtT_Gia_Nt.InputMask = EZInstance.Currencies;
            InputTypeTextBox = txtSo_Luong0;
            DetailGridBrowser.CellEnter += DetailGridBrowser_CellEnter;
            DetailGridBrowser.CellEndEdit += DetailGridBrowser_CellEndEdit;
            DetailGridBrowser.CellValidating += DetailGridBrowser_CellValidating;
            DetailSubBrowser.CellEnter += DetailSubBrowser_CellEnter;
            DetailSubBrowser.CellEndEdit += DetailSubBrowser_CellEndEdit;
            ToolStripFunctions = null;
            // SavedMasterOrder is not assigned in this file; the base constructor call with
            // ps_MasterInvoiceOrder completes before this body, and the lookup uses whatever value
            // it holds then.
            LocalMasterRow = _objCTGTGTDataAccesss.GetMasterDataRow(SavedMasterOrder);
            LocalDetailDataSet = _objCTGTGTDataAccesss.GetDetailDataSet(SavedMasterOrder);
            // Called only after both LocalMasterRow and LocalDetailDataSet are set, so editing
            // begins with the loaded data in place.
            StartEditingMaster();
        }

        /// <summary>
        /// Standard dispose pattern: disposing is true on an explicit Dispose call and false from a
        /// finalizer, when managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers forms whose designer container was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always forwarded so the base form releases its own resources whichever path called
            // this.
            base.Dispose(disposing);
        }
    }
}
