/*
 * Declares a WinForms screen derived from FormControl. It holds a toolbar with buttons and a
 * TbarSearch control, a table layout panel, 35 GridControl grids and the text and tree columns for
 * those grids. The constructor runs in a fixed order: InitializeComponent, then turning off
 * automatic column generation on every grid, then FillData. Any grid that gets a data source
 * during FillData therefore shows only its declared columns. The using alias above makes every
 * DataGridViewTextBoxColumn here the System.Windows.Forms type, because a using alias takes
 * precedence over a same-named type brought in by the namespace imports. Dispose releases the
 * components container and then passes the same flag to the base class.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;

namespace RALNOBEX.ReportForms
{
    public partial class FormKQT09Lister : FormControl
    {
        /// <summary>
        /// Container for non-visual components. It has no initializer, so it stays null unless
        /// something assigns it. Dispose checks for null before using it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Toolbar host for the buttons, separators and search control declared below. None of
        /// these fields has an initializer, so each is null until InitializeComponent sets it.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton btnCreateNew;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnView;
        private ToolStripButton btnPrint;
        private ToolStripButton btnPDF;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// TbarSearch comes from one of the imported namespaces, not from System.Windows.Forms. The
        /// toolbar holds it alongside the plain ToolStripButton items.
        /// </summary>
        private TbarSearch tbarSearch1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnExit;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnEdit;
        /// <summary>
        /// Layout container declared next to the grids. No code here adds controls to it, so any
        /// placement of the grids inside it happens in InitializeComponent.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// First of 35 GridControl fields. Numbers 1 through 33 are declared in this run, and 34
        /// and 35 are declared further down among the column fields. The constructor sets
        /// AutoGenerateColumns on each of the 35, so adding a grid means adding its line there too.
        /// </summary>
        private GridControl dataGridViewApp1;
        private GridControl dataGridViewApp2;
        private GridControl dataGridViewApp3;
        private GridControl dataGridViewApp4;
        private GridControl dataGridViewApp5;
        private GridControl dataGridViewApp6;
        private GridControl dataGridViewApp7;
        private GridControl dataGridViewApp8;
        private GridControl dataGridViewApp9;
        private GridControl dataGridViewApp10;
        private GridControl dataGridViewApp11;
        private GridControl dataGridViewApp12;
        private GridControl dataGridViewApp13;
        private GridControl dataGridViewApp14;
        private GridControl dataGridViewApp15;
        private GridControl dataGridViewApp16;
        private GridControl dataGridViewApp17;
        private GridControl dataGridViewApp18;
        private GridControl dataGridViewApp19;
        private GridControl dataGridViewApp20;
        private GridControl dataGridViewApp21;
        private GridControl dataGridViewApp22;
        private GridControl dataGridViewApp23;
        private GridControl dataGridViewApp24;
        private GridControl dataGridViewApp25;
        private GridControl dataGridViewApp26;
        private GridControl dataGridViewApp27;
        private GridControl dataGridViewApp28;
        private GridControl dataGridViewApp29;
        private GridControl dataGridViewApp30;
        private GridControl dataGridViewApp31;
        private GridControl dataGridViewApp32;
        private GridControl dataGridViewApp33;
        /// <summary>
        /// The column fields use the aliased System.Windows.Forms DataGridViewTextBoxColumn. Their
        /// numbers are neither contiguous nor in order; Column4, for example, appears well after
        /// Column24. So a column's number says nothing about which grid it belongs to or where it
        /// sits.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// TreeColumn has no alias, so it resolves from one of the imported namespaces. TreeColumn
        /// fields are interleaved with the text columns throughout this list.
        /// </summary>
        private TreeColumn treeColumn1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column7;
        private TreeColumn treeColumn3;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private TreeColumn treeColumn4;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column20;
        private TreeColumn treeColumn6;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column23;
        private DataGridViewTextBoxColumn Column24;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column25;
        private TreeColumn treeColumn7;
        private DataGridViewTextBoxColumn Column26;
        private DataGridViewTextBoxColumn Column27;
        private DataGridViewTextBoxColumn Column28;
        private DataGridViewTextBoxColumn Column29;
        private TreeColumn treeColumn9;
        private DataGridViewTextBoxColumn Column30;
        private DataGridViewTextBoxColumn Column31;
        private DataGridViewTextBoxColumn Column32;
        private DataGridViewTextBoxColumn Column33;
        private DataGridViewTextBoxColumn Column35;
        private DataGridViewTextBoxColumn Column43;
        private TreeColumn treeColumn10;
        private DataGridViewTextBoxColumn Column34;
        private DataGridViewTextBoxColumn Column36;
        private DataGridViewTextBoxColumn Column37;
        private DataGridViewTextBoxColumn Column38;
        private DataGridViewTextBoxColumn Column39;
        private DataGridViewTextBoxColumn Column87;
        private TreeColumn treeColumn12;
        private DataGridViewTextBoxColumn Column88;
        private DataGridViewTextBoxColumn Column92;
        private DataGridViewTextBoxColumn Column93;
        private DataGridViewTextBoxColumn Column94;
        private DataGridViewTextBoxColumn Column95;
        private DataGridViewTextBoxColumn Column96;
        private DataGridViewTextBoxColumn Column97;
        private DataGridViewTextBoxColumn Column98;
        private TreeColumn treeColumn13;
        private DataGridViewTextBoxColumn Column99;
        private DataGridViewTextBoxColumn Column100;
        private DataGridViewTextBoxColumn Column101;
        private DataGridViewTextBoxColumn Column102;
        private DataGridViewTextBoxColumn Column103;
        private DataGridViewTextBoxColumn Column104;
        private TreeColumn treeColumn14;
        private DataGridViewTextBoxColumn Column44;
        private DataGridViewTextBoxColumn Column45;
        private DataGridViewTextBoxColumn Column46;
        private DataGridViewTextBoxColumn Column47;
        private DataGridViewTextBoxColumn Column48;
        private DataGridViewTextBoxColumn Column105;
        private TreeColumn treeColumn15;
        private DataGridViewTextBoxColumn Column50;
        private DataGridViewTextBoxColumn Column51;
        private DataGridViewTextBoxColumn Column52;
        private DataGridViewTextBoxColumn Column106;
        private TreeColumn treeColumn16;
        private DataGridViewTextBoxColumn Column53;
        private DataGridViewTextBoxColumn Column54;
        private DataGridViewTextBoxColumn Column55;
        private DataGridViewTextBoxColumn Column56;
        private DataGridViewTextBoxColumn Column57;
        private DataGridViewTextBoxColumn Column58;
        private TreeColumn treeColumn17;
        private DataGridViewTextBoxColumn Column59;
        private DataGridViewTextBoxColumn Column60;
        private DataGridViewTextBoxColumn Column61;
        private DataGridViewTextBoxColumn Column107;
        private TreeColumn treeColumn18;
        private DataGridViewTextBoxColumn Column62;
        private DataGridViewTextBoxColumn Column63;
        private DataGridViewTextBoxColumn Column64;
        private DataGridViewTextBoxColumn Column65;
        private DataGridViewTextBoxColumn Column66;
        private DataGridViewTextBoxColumn Column67;
        private DataGridViewTextBoxColumn Column108;
        private DataGridViewTextBoxColumn Column109;
        private TreeColumn treeColumn19;
        private DataGridViewTextBoxColumn Column68;
        private DataGridViewTextBoxColumn Column69;
        private DataGridViewTextBoxColumn Column70;
        private DataGridViewTextBoxColumn Column71;
        private DataGridViewTextBoxColumn Column110;
        private DataGridViewTextBoxColumn Column111;
        private DataGridViewTextBoxColumn Column112;
        private DataGridViewTextBoxColumn Column113;
        private DataGridViewTextBoxColumn Column114;
        private DataGridViewTextBoxColumn Column115;
        private DataGridViewTextBoxColumn Column116;
        private DataGridViewTextBoxColumn Column117;
        private DataGridViewTextBoxColumn Column118;
        private DataGridViewTextBoxColumn Column119;
        private DataGridViewTextBoxColumn Column120;
        private DataGridViewTextBoxColumn Column121;
        private DataGridViewTextBoxColumn Column122;
        private DataGridViewTextBoxColumn Column123;
        private DataGridViewTextBoxColumn Column124;
        private DataGridViewTextBoxColumn Column125;
        private DataGridViewTextBoxColumn Column126;
        private DataGridViewTextBoxColumn Column127;
        private DataGridViewTextBoxColumn Column128;
        private DataGridViewTextBoxColumn Column129;
        private DataGridViewTextBoxColumn Column130;
        private DataGridViewTextBoxColumn Column131;
        private DataGridViewTextBoxColumn Column132;
        private DataGridViewTextBoxColumn Column133;
        private DataGridViewTextBoxColumn Column134;
        private TreeColumn treeColumn21;
        private DataGridViewTextBoxColumn Column72;
        private DataGridViewTextBoxColumn Column73;
        private DataGridViewTextBoxColumn Column74;
        private DataGridViewTextBoxColumn Column75;
        private TreeColumn treeColumn22;
        private DataGridViewTextBoxColumn Column76;
        private DataGridViewTextBoxColumn Column77;
        private DataGridViewTextBoxColumn Column78;
        private DataGridViewTextBoxColumn Column135;
        private DataGridViewTextBoxColumn Column136;
        private DataGridViewTextBoxColumn Column137;
        private DataGridViewTextBoxColumn Column138;
        private DataGridViewTextBoxColumn Column139;
        private TreeColumn treeColumn25;
        private DataGridViewTextBoxColumn Column140;
        private DataGridViewTextBoxColumn Column141;
        private DataGridViewTextBoxColumn Column142;
        private TreeColumn treeColumn26;
        private DataGridViewTextBoxColumn Column143;
        private DataGridViewTextBoxColumn Column144;
        private DataGridViewTextBoxColumn Column145;
        private DataGridViewTextBoxColumn Column146;
        private TreeColumn treeColumn27;
        private DataGridViewTextBoxColumn Column147;
        private DataGridViewTextBoxColumn Column148;
        private DataGridViewTextBoxColumn Column149;
        private DataGridViewTextBoxColumn Column150;
        private TreeColumn treeColumn28;
        private DataGridViewTextBoxColumn Column151;
        private DataGridViewTextBoxColumn Column152;
        private DataGridViewTextBoxColumn Column153;
        private DataGridViewTextBoxColumn Column154;
        private TreeColumn treeColumn29;
        private DataGridViewTextBoxColumn Column155;
        private DataGridViewTextBoxColumn Column156;
        private DataGridViewTextBoxColumn Column157;
        private DataGridViewTextBoxColumn Column158;
        private TreeColumn treeColumn30;
        private DataGridViewTextBoxColumn Column159;
        private DataGridViewTextBoxColumn Column160;
        private DataGridViewTextBoxColumn Column161;
        private TreeColumn treeColumn31;
        private DataGridViewTextBoxColumn Column162;
        private DataGridViewTextBoxColumn Column163;
        private DataGridViewTextBoxColumn Column164;
        private DataGridViewTextBoxColumn Column165;
        private TreeColumn treeColumn32;
        private DataGridViewTextBoxColumn Column166;
        private DataGridViewTextBoxColumn Column167;
        private DataGridViewTextBoxColumn Column168;
        private TreeColumn treeColumn33;
        private DataGridViewTextBoxColumn Column169;
        private DataGridViewTextBoxColumn Column170;
        private DataGridViewTextBoxColumn Column171;
        private DataGridViewTextBoxColumn Column172;
        private DataGridViewTextBoxColumn Column173;
        private DataGridViewTextBoxColumn Column174;
        private DataGridViewTextBoxColumn Column175;
        private DataGridViewTextBoxColumn Column176;
        private DataGridViewTextBoxColumn Column177;
        private DataGridViewTextBoxColumn Column178;
        private TreeColumn treeColumn34;
        private DataGridViewTextBoxColumn Column179;
        private DataGridViewTextBoxColumn Column180;
        private DataGridViewTextBoxColumn Column181;
        private DataGridViewTextBoxColumn Column182;
        private DataGridViewTextBoxColumn Column183;
        private DataGridViewTextBoxColumn Column184;
        private TreeColumn treeColumn35;
        private DataGridViewTextBoxColumn Column185;
        private DataGridViewTextBoxColumn Column186;
        private DataGridViewTextBoxColumn Column187;
        private DataGridViewTextBoxColumn Column188;
        private DataGridViewTextBoxColumn Column189;
        private DataGridViewTextBoxColumn Column190;
        private DataGridViewTextBoxColumn Column191;
        private DataGridViewTextBoxColumn Column192;
        private DataGridViewTextBoxColumn Column193;
        private TreeColumn treeColumn36;
        private DataGridViewTextBoxColumn Column194;
        private DataGridViewTextBoxColumn Column195;
        private DataGridViewTextBoxColumn Column196;
        private DataGridViewTextBoxColumn Column197;
        private DataGridViewTextBoxColumn Column198;
        private DataGridViewTextBoxColumn Column199;
        private DataGridViewTextBoxColumn Column200;
        private DataGridViewTextBoxColumn Column201;
        private DataGridViewTextBoxColumn Column202;
        private DataGridViewTextBoxColumn Column203;
        private TreeColumn treeColumn37;
        private DataGridViewTextBoxColumn Column204;
        private DataGridViewTextBoxColumn Column205;
        private DataGridViewTextBoxColumn Column206;
        private DataGridViewTextBoxColumn Column207;
        private DataGridViewTextBoxColumn Column208;
        private DataGridViewTextBoxColumn Column209;
        private DataGridViewTextBoxColumn Column210;
        /// <summary>
        /// Grid 34 is declared here, after the long column list rather than with grids 1 to 33. The
        /// constructor still covers it.
        /// </summary>
        private GridControl dataGridViewApp34;
        private DataGridViewTextBoxColumn Column79;
        private DataGridViewTextBoxColumn Column80;
        private TreeColumn treeColumn23;
        private DataGridViewTextBoxColumn Column81;
        private DataGridViewTextBoxColumn Column82;
        /// <summary>
        /// Grid 35 is also declared out of sequence. Like grid 34, it is set in the constructor
        /// before FillData runs.
        /// </summary>
        private GridControl dataGridViewApp35;
        private DataGridViewTextBoxColumn Column83;
        private DataGridViewTextBoxColumn Column84;
        private TreeColumn treeColumn24;
        private DataGridViewTextBoxColumn Column85;
        private DataGridViewTextBoxColumn Column86;
        private DataTable dt;

        /// <summary>
        /// A field initializer runs before the constructor body. That makes this data-access
        /// instance ready by the time FillData is called from the constructor. Each form instance
        /// creates and keeps its own copy for its whole lifetime.
        /// </summary>
        private ReportDeclarationDataAccess da = new ReportDeclarationDataAccess();
        /// <summary>
        /// Construction runs three steps in a fixed order. First the controls are created, then
        /// column generation is disabled on all 35 grids, then FillData is called. Reordering them
        /// would either dereference null grid fields or let FillData run while grids still generate
        /// their own columns.
        /// </summary>
        public FormKQT09Lister()
        {
            // Must come first. Every grid field is null until it is assigned, and the lines below
            // dereference all 35 of them. If InitializeComponent left any one unset, the
            // constructor would throw a NullReferenceException at that line.
            InitializeComponent();

            // With AutoGenerateColumns false, a DataGridView-style grid bound to a DataTable adds
            // no column per source field. It shows only the columns already added to it, such as
            // the declared text and tree columns. If this line ran after binding, any columns
            // already generated from the source would stay in the grid.
            dataGridViewApp1.AutoGenerateColumns = false;
            // Every grid gets the same setting. A grid left out of this list would keep the
            // default of true and could show extra columns for every field of whatever data it is
            // bound to.
            dataGridViewApp2.AutoGenerateColumns = false;
            dataGridViewApp3.AutoGenerateColumns = false;
            dataGridViewApp4.AutoGenerateColumns = false;
            dataGridViewApp5.AutoGenerateColumns = false;
            dataGridViewApp6.AutoGenerateColumns = false;
            dataGridViewApp7.AutoGenerateColumns = false;
            dataGridViewApp8.AutoGenerateColumns = false;
            dataGridViewApp9.AutoGenerateColumns = false;
            dataGridViewApp10.AutoGenerateColumns = false;
            dataGridViewApp11.AutoGenerateColumns = false;
            dataGridViewApp12.AutoGenerateColumns = false;
            dataGridViewApp13.AutoGenerateColumns = false;
            dataGridViewApp14.AutoGenerateColumns = false;
            dataGridViewApp15.AutoGenerateColumns = false;
            dataGridViewApp16.AutoGenerateColumns = false;
            dataGridViewApp17.AutoGenerateColumns = false;
            dataGridViewApp18.AutoGenerateColumns = false;
            dataGridViewApp19.AutoGenerateColumns = false;
            dataGridViewApp20.AutoGenerateColumns = false;
            dataGridViewApp21.AutoGenerateColumns = false;
            dataGridViewApp22.AutoGenerateColumns = false;
            dataGridViewApp23.AutoGenerateColumns = false;
            dataGridViewApp24.AutoGenerateColumns = false;
            dataGridViewApp25.AutoGenerateColumns = false;
            dataGridViewApp26.AutoGenerateColumns = false;
            dataGridViewApp27.AutoGenerateColumns = false;
            dataGridViewApp28.AutoGenerateColumns = false;
            dataGridViewApp29.AutoGenerateColumns = false;
            dataGridViewApp30.AutoGenerateColumns = false;
            dataGridViewApp31.AutoGenerateColumns = false;
            // Grid 32 is the last one in numeric order. Grids 33, 34 and 35 follow below in
            // reverse order.
            dataGridViewApp32.AutoGenerateColumns = false;
            // Grids 35, 34 and 33 are set out of numeric order. Order does not matter here, as
            // long as all three run before FillData.
            dataGridViewApp35.AutoGenerateColumns = false;
            // Grid 34 is declared apart from grids 1 to 33. It is easy to miss when the list is
            // edited, but it needs this setting like the rest.
            dataGridViewApp34.AutoGenerateColumns = false;
            // Grid 33 is the last grid configured here. All 35 grids now have automatic column
            // generation off before any data is loaded.
            dataGridViewApp33.AutoGenerateColumns = false;
            // FillData runs inside the constructor, before the form can be shown. Any exception it
            // throws leaves the constructor, so the caller of new FormKQT09Lister() gets no
            // instance. FillData may bind data sources or read grid settings, so it must stay
            // after the AutoGenerateColumns lines.
            FillData();

        }
        /// <summary>
        /// Standard dispose pattern. The disposing flag is true when Dispose is called from code,
        /// for example when the form is closed or disposed. It is false when the finalizer runs,
        /// and then managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed. On the finalizer path, disposing is false and components may
            // already have been finalized. On either path, components may never have been
            // assigned, and calling Dispose on null would throw.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component added to it. This releases
                // their resources without waiting for garbage collection.
                components.Dispose();
            }
            // Runs whether or not the branch above was taken, passing the same flag through. The
            // base classes then release their own resources on both the explicit and finalizer
            // paths. For a Windows Forms control that includes the window handle and, when
            // disposing is true, the child controls.
            base.Dispose(disposing);
        }
    }
}
