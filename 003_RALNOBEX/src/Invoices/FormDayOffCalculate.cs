/*
 * Shows one row per employee for a chosen year of the current branch in a grid, and writes those
 * rows back. The constructor sets localized column headers and fills the year box with the year of
 * the working period's end date. Calculate checks the year against the enterprise dates, fetches
 * the table, remembers the year and binds the grid to it. Save needs an earlier Calculate and
 * writes the stored table with the stored year, so Calculate must run first.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public class FormDayOffCalculate : FormControl
    {
        #region Properties

        /// <summary>
        /// Designer components container
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Calculate binds this grid to a BindingSource over the loaded table; with
        /// AutoGenerateColumns off, only the designer columns show, each matched to a table field
        /// by its DataPropertyName.
        /// </summary>
        private GridControl gridControl;
        private LabelControl labelYear;
        private ToolStrip tbarTop;
        private TbarSearch tbarSearch;
        private DataGridViewTextBoxColumn columnInvoiceEmployeeId;
        private DataGridViewTextBoxColumn columnEmployeeNumber;
        private DataGridViewTextBoxColumn columnEmployeeName;
        /// <summary>
        /// Bound to the table's check field; unlike most columns it is not set ReadOnly, so the
        /// user can tick it.
        /// </summary>
        private DataGridViewCheckBoxColumn columnCheck;
        private NumericColumn columnEmployeeSalary;
        private NumericColumn columnMunits;
        private NumericColumn columnJanuary;
        private NumericColumn columnFebruary;
        private NumericColumn columnMarch;
        private NumericColumn columnApril;
        private NumericColumn columnMay;
        private NumericColumn columnJune;
        private NumericColumn columnJuly;
        private NumericColumn columnAugust;
        private NumericColumn columnSeptember;
        private NumericColumn columnOctober;
        private NumericColumn columnNovember;
        private NumericColumn columnDecember;
        private NumericColumn columnSubsistenceAllowance;
        private NumericColumn columnWorkerQuota;
        private TextNumeric textYear;
        private BtnControl btnCalculate;
        private BtnControl btnSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbbClose;

        /// <summary>
        /// CDN Data acces
        /// </summary>
        private NorvaVel.CDNPDataAccess dataAccess = new NorvaVel.CDNPDataAccess();

        /// <summary>
        /// Holds the table from the last Calculate; it stays null until then, and Save returns
        /// early while it is null.
        /// </summary>
        private System.Data.DataTable dayOffTable;

        /// <summary>
        /// Year the last calculated table was loaded for.
        /// </summary>
        private decimal dayOffYear;

        #endregion Properties

        /// <summary>
        /// Constructor
        /// </summary>
        public FormDayOffCalculate()
        {
            // Must run first, because it creates the columns and the year box that the lines below
            // change.
            InitializeComponent();

            // Cargar los encabezados
            gridControl.AutoGenerateColumns = false;
            // Each header joins localized strings from EZInstance; the month headers put a shared
            // text on the first line and the month on the second, which the 46-pixel header height
            // leaves room for.
            columnInvoiceEmployeeId.HeaderText = EZInstance.GetTextString(322) + " " + EZInstance.GetTextString(644, true);
            columnEmployeeNumber.HeaderText = EZInstance.GetTextString(322) + " " + EZInstance.GetTextString(1184, true);
            columnEmployeeName.HeaderText = EZInstance.GetTextString(323, true);
            columnEmployeeSalary.HeaderText = EZInstance.GetTextString(1406, true);
            columnMunits.HeaderText = EZInstance.GetTextString(2276, true);
            columnJanuary.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(794, true);
            columnFebruary.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(795, true);
            columnMarch.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(796, true);
            columnApril.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(797, true);
            columnMay.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(798, true);
            columnJune.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(792, true);
            columnJuly.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(793, true);
            columnAugust.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(791, true);
            columnSeptember.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(789, true);
            columnOctober.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(790, true);
            columnNovember.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(788, true);
            columnDecember.HeaderText = EZInstance.GetTextString(1362) + Environment.NewLine + EZInstance.GetTextString(787, true);
            columnSubsistenceAllowance.HeaderText = EZInstance.GetTextString(2277, true);
            columnWorkerQuota.HeaderText = EZInstance.GetTextString(1412, true);

            // El año es el del periodo de trabajo
            textYear.Value = EZInstance.EndWorkingDate.Year;
        }

        /// <summary>
        /// Clean resources if anyone was used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Design Form

        /// <summary>
        /// Creates and places the controls, binds each grid column to a table field and wires the
        /// Close, Calculate and Save click handlers; the placeholder header texts set here are
        /// replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDayOffCalculate));
            gridControl = new GridControl();
            columnInvoiceEmployeeId = new DataGridViewTextBoxColumn();
            columnEmployeeNumber = new DataGridViewTextBoxColumn();
            columnEmployeeName = new DataGridViewTextBoxColumn();
            columnCheck = new DataGridViewCheckBoxColumn();
            columnEmployeeSalary = new NumericColumn();
            columnMunits = new NumericColumn();
            columnJanuary = new NumericColumn();
            columnFebruary = new NumericColumn();
            columnMarch = new NumericColumn();
            columnApril = new NumericColumn();
            columnMay = new NumericColumn();
            columnJune = new NumericColumn();
            columnJuly = new NumericColumn();
            columnAugust = new NumericColumn();
            columnSeptember = new NumericColumn();
            columnOctober = new NumericColumn();
            columnNovember = new NumericColumn();
            columnDecember = new NumericColumn();
            columnSubsistenceAllowance = new NumericColumn();
            columnWorkerQuota = new NumericColumn();
            labelYear = new LabelControl();
            tbarTop = new ToolStrip();
            tbarSearch = new TbarSearch();
            toolStripSeparator1 = new ToolStripSeparator();
            tbbClose = new ToolStripButton();
            textYear = new TextNumeric();
            btnCalculate = new BtnControl();
            btnSave = new BtnControl();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            tbarTop.SuspendLayout();
            SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // grids
            // 
            gridControl.AllowUserToAddRows = false;
            gridControl.AllowUserToDeleteRows = false;
            gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridControl.CheckAutoSize = true;
            gridControl.CheckColor = false;
            gridControl.ColumnHeadersHeight = 46;
            gridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            columnInvoiceEmployeeId,
            columnEmployeeNumber,
            columnEmployeeName,
            columnCheck,
            columnEmployeeSalary,
            columnMunits,
            columnJanuary,
            columnFebruary,
            columnMarch,
            columnApril,
            columnMay,
            columnJune,
            columnJuly,
            columnAugust,
            columnSeptember,
            columnOctober,
            columnNovember,
            columnDecember,
            columnSubsistenceAllowance,
            columnWorkerQuota});
            gridControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            gridControl.IsParentBrowser = false;
            gridControl.Location = new System.Drawing.Point(0, 67);
            gridControl.Name = "grids";
            gridControl.Size = new System.Drawing.Size(1006, 632);
            gridControl.TabIndex = 7;
            // 
            // payroll_invoice_employee_id
            // 
            columnInvoiceEmployeeId.DataPropertyName = "payroll_invoice_employee_id";
            columnInvoiceEmployeeId.HeaderText = "payroll_invoice_employee_id";
            columnInvoiceEmployeeId.Name = "payroll_invoice_employee_id";
            columnInvoiceEmployeeId.ReadOnly = true;
            columnInvoiceEmployeeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnInvoiceEmployeeId.Width = 77;
            // 
            // employee_number
            // 
            columnEmployeeNumber.DataPropertyName = "employee_number";
            columnEmployeeNumber.HeaderText = "employee_number";
            columnEmployeeNumber.Name = "employee_number";
            columnEmployeeNumber.ReadOnly = true;
            columnEmployeeNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnEmployeeNumber.Width = 191;
            // 
            // employee_name
            // 
            columnEmployeeName.DataPropertyName = "employee_name";
            columnEmployeeName.HeaderText = "employee_name";
            columnEmployeeName.Name = "employee_name";
            columnEmployeeName.ReadOnly = true;
            columnEmployeeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnEmployeeName.Width = 77;
            // 
            // columnCheck
            // 
            columnCheck.DataPropertyName = "check";
            columnCheck.HeaderText = "";
            columnCheck.Name = "columnCheck";
            columnCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            columnCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnCheck.Width = 30;
            // 
            // employee_salary
            // 
            columnEmployeeSalary.DataPropertyName = "employee_salary";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnEmployeeSalary.DefaultCellStyle = dataGridViewCellStyle1;
            columnEmployeeSalary.HeaderText = "employee_salary";
            columnEmployeeSalary.Name = "employee_salary";
            columnEmployeeSalary.ReadOnly = true;
            columnEmployeeSalary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnEmployeeSalary.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnEmployeeSalary.Width = 51;
            columnEmployeeSalary.ZeroIsValid = true;
            // 
            // munits
            // 
            columnMunits.DataPropertyName = "munits";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnMunits.DefaultCellStyle = dataGridViewCellStyle2;
            columnMunits.HeaderText = "munits";
            columnMunits.Name = "munits";
            columnMunits.ReadOnly = true;
            columnMunits.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnMunits.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnMunits.Width = 51;
            columnMunits.ZeroIsValid = true;
            // 
            // january_holidays
            // 
            columnJanuary.DataPropertyName = "january_holidays";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnJanuary.DefaultCellStyle = dataGridViewCellStyle3;
            columnJanuary.HeaderText = "january_holidays";
            columnJanuary.Name = "january_holidays";
            columnJanuary.ReadOnly = true;
            columnJanuary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnJanuary.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnJanuary.Width = 32;
            columnJanuary.ZeroIsValid = true;
            // 
            // february_holidays
            // 
            columnFebruary.DataPropertyName = "february_holidays";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnFebruary.DefaultCellStyle = dataGridViewCellStyle4;
            columnFebruary.HeaderText = "february_holidays";
            columnFebruary.Name = "february_holidays";
            columnFebruary.ReadOnly = true;
            columnFebruary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnFebruary.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnFebruary.Width = 32;
            columnFebruary.ZeroIsValid = true;
            // 
            // march_holidays
            // 
            columnMarch.DataPropertyName = "march_holidays";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnMarch.DefaultCellStyle = dataGridViewCellStyle5;
            columnMarch.HeaderText = "march_holidays";
            columnMarch.Name = "march_holidays";
            columnMarch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnMarch.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            columnMarch.Width = 32;
            columnMarch.ZeroIsValid = true;
            // 
            // april_holidays
            // 
            columnApril.DataPropertyName = "april_holidays";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnApril.DefaultCellStyle = dataGridViewCellStyle6;
            columnApril.HeaderText = "april_holidays";
            columnApril.Name = "april_holidays";
            columnApril.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnApril.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnApril.Width = 32;
            columnApril.ZeroIsValid = true;
            // 
            // may_holidays
            // 
            columnMay.DataPropertyName = "may_holidays";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnMay.DefaultCellStyle = dataGridViewCellStyle7;
            columnMay.HeaderText = "may_holidays";
            columnMay.Name = "may_holidays";
            columnMay.ReadOnly = true;
            columnMay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnMay.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnMay.Width = 32;
            columnMay.ZeroIsValid = true;
            // 
            // june_holidays
            // 
            columnJune.DataPropertyName = "june_holidays";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnJune.DefaultCellStyle = dataGridViewCellStyle8;
            columnJune.HeaderText = "june_holidays";
            columnJune.Name = "june_holidays";
            columnJune.ReadOnly = true;
            columnJune.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnJune.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnJune.Width = 32;
            columnJune.ZeroIsValid = true;
            // 
            // july_holidays
            // 
            columnJuly.DataPropertyName = "july_holidays";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnJuly.DefaultCellStyle = dataGridViewCellStyle9;
            columnJuly.HeaderText = "july_holidays";
            columnJuly.Name = "july_holidays";
            columnJuly.ReadOnly = true;
            columnJuly.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnJuly.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnJuly.Width = 32;
            columnJuly.ZeroIsValid = true;
            // 
            // august_holidays
            // 
            columnAugust.DataPropertyName = "august_holidays";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnAugust.DefaultCellStyle = dataGridViewCellStyle10;
            columnAugust.HeaderText = "august_holidays";
            columnAugust.Name = "august_holidays";
            columnAugust.ReadOnly = true;
            columnAugust.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnAugust.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnAugust.Width = 32;
            columnAugust.ZeroIsValid = true;
            // 
            // september_holidays
            // 
            columnSeptember.DataPropertyName = "september_holidays";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnSeptember.DefaultCellStyle = dataGridViewCellStyle11;
            columnSeptember.HeaderText = "september_holidays";
            columnSeptember.Name = "september_holidays";
            columnSeptember.ReadOnly = true;
            columnSeptember.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnSeptember.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnSeptember.Width = 32;
            columnSeptember.ZeroIsValid = true;
            // 
            // october_holidays
            // 
            columnOctober.DataPropertyName = "october_holidays";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnOctober.DefaultCellStyle = dataGridViewCellStyle12;
            columnOctober.HeaderText = "october_holidays";
            columnOctober.Name = "october_holidays";
            columnOctober.ReadOnly = true;
            columnOctober.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnOctober.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnOctober.Width = 32;
            columnOctober.ZeroIsValid = true;
            // 
            // november_holidays
            // 
            columnNovember.DataPropertyName = "november_holidays";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnNovember.DefaultCellStyle = dataGridViewCellStyle13;
            columnNovember.HeaderText = "november_holidays";
            columnNovember.Name = "november_holidays";
            columnNovember.ReadOnly = true;
            columnNovember.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnNovember.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnNovember.Width = 32;
            columnNovember.ZeroIsValid = true;
            // 
            // december_holidays
            // 
            columnDecember.DataPropertyName = "december_holidays";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnDecember.DefaultCellStyle = dataGridViewCellStyle14;
            columnDecember.HeaderText = "december_holidays";
            columnDecember.Name = "december_holidays";
            columnDecember.ReadOnly = true;
            columnDecember.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnDecember.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnDecember.Width = 32;
            columnDecember.ZeroIsValid = true;
            // 
            // subsistence_allowance
            // 
            columnSubsistenceAllowance.DataPropertyName = "subsistence_allowance";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnSubsistenceAllowance.DefaultCellStyle = dataGridViewCellStyle15;
            columnSubsistenceAllowance.HeaderText = "subsistence_allowance";
            columnSubsistenceAllowance.Name = "subsistence_allowance";
            columnSubsistenceAllowance.ReadOnly = true;
            columnSubsistenceAllowance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnSubsistenceAllowance.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnSubsistenceAllowance.Width = 51;
            columnSubsistenceAllowance.ZeroIsValid = true;
            // 
            // workerquota
            // 
            columnWorkerQuota.DataPropertyName = "workerquota";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnWorkerQuota.DefaultCellStyle = dataGridViewCellStyle16;
            columnWorkerQuota.HeaderText = "workerquota";
            columnWorkerQuota.Name = "workerquota";
            columnWorkerQuota.ReadOnly = true;
            columnWorkerQuota.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            columnWorkerQuota.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            columnWorkerQuota.Width = 51;
            columnWorkerQuota.ZeroIsValid = true;
            // 
            // icnYear
            // 
            labelYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            labelYear.Location = new System.Drawing.Point(12, 31);
            labelYear.Name = "icnYear";
            labelYear.Size = new System.Drawing.Size(50, 28);
            labelYear.TabIndex = 1;
            labelYear.Text = ": ";
            labelYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelYear.TextStringID = 1025;
            // 
            // tbarTop
            // 
            tbarTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tbarSearch,
            toolStripSeparator1,
            tbbClose});
            tbarTop.Location = new System.Drawing.Point(0, 0);
            tbarTop.Name = "tbarTop";
            tbarTop.Size = new System.Drawing.Size(1006, 25);
            tbarTop.TabIndex = 2;
            tbarTop.Text = "tbarTop";
            // 
            // tbarSearch
            // 
            tbarSearch.Name = "tbarSearch";
            tbarSearch.Size = new System.Drawing.Size(100, 25);
            tbarSearch.Text = "Buscar";
            tbarSearch.ToolTipText = "Buscar (F4)";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbbClose
            // 
            tbbClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tbbClose.Image = Resources2.em_pnlperiod_delete;
            tbbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbbClose.Name = "tbbClose";
            tbbClose.Size = new System.Drawing.Size(23, 22);
            tbbClose.Text = "toolStripButton1";
            tbbClose.ToolTipText = "CloseForm";
            tbbClose.Click += new EventHandler(CloseButtonOnClick);
            // 
            // icYear
            // 
            textYear.AllowNegative = false;
            textYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            textYear.Location = new System.Drawing.Point(68, 35);
            textYear.Name = "icYear";
            textYear.NumericPrecision = 4;
            textYear.NumericScaleOnFocus = 0;
            textYear.NumericScaleOnLostFocus = 0;
            textYear.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            textYear.OldValue = null;
            textYear.Size = new System.Drawing.Size(60, 20);
            textYear.TabIndex = 1;
            textYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textYear.Value = resources.GetObject("icanta.Value");
            textYear.ZeroIsValid = false;
            // 
            // icnCalculate
            // 
            btnCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnCalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnCalculate.Location = new System.Drawing.Point(768, 21);
            btnCalculate.Name = "icnCalculate";
            btnCalculate.Size = new System.Drawing.Size(110, 40);
            btnCalculate.TabIndex = 2;
            btnCalculate.Text = "\r\nCálcular Días Tomados";
            btnCalculate.TextDoubleRows = true;
            btnCalculate.TextStringID = 2275;
            btnCalculate.UseVisualStyleBackColor = true;
            btnCalculate.Click += new EventHandler(CalculateButtonOnClick);
            // 
            // icnSave
            // 
            btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnSave.Location = new System.Drawing.Point(884, 21);
            btnSave.Name = "icnSave";
            btnSave.Size = new System.Drawing.Size(110, 40);
            btnSave.TabIndex = 4;
            btnSave.Text = "Save";
            btnSave.TextDoubleRows = true;
            btnSave.TextStringID = 515;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(SaveButtonOnClick);
            // 
            // FormDayOffCalculate
            // 
            ClientSize = new System.Drawing.Size(1006, 688);
            Controls.Add(btnCalculate);
            Controls.Add(btnSave);
            Controls.Add(tbarTop);
            Controls.Add(labelYear);
            Controls.Add(textYear);
            Controls.Add(gridControl);
            MinimumSize = new System.Drawing.Size(1022, 726);
            Name = "FormDayOffCalculate";
            Text = "FormDayOffCalculate";
            TextStringID = 2274;
            Controls.SetChildIndex(gridControl, 0);
            Controls.SetChildIndex(textYear, 0);
            Controls.SetChildIndex(labelYear, 0);
            Controls.SetChildIndex(tbarTop, 0);
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(btnSave, 0);
            Controls.SetChildIndex(btnCalculate, 0);
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            tbarTop.ResumeLayout(false);
            tbarTop.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Design Form

        #region Methods

        /// <summary>
        /// F4 moves focus to the search box and Escape closes the form; returning true marks the
        /// key as handled so the focused control does not also get it, and all other keys go to the
        /// base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F4:
                    tbarSearch.Focus();
                    return true;

                case Keys.Escape:
                    Close();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Close form
        /// </summary>
        private void CloseButtonOnClick(object sender, EventArgs eventArgs)
        {
            Close();
        }

        /// <summary>
        /// Load the days off of the selected year
        /// </summary>
        private void CalculateButtonOnClick(object sender, EventArgs eventArgs)
        {
            // The year box allows no negatives, four digits and no decimals, so the cast yields a
            // whole year of at most 9999, the largest year DateTime accepts.
            DateTime start = new DateTime((int)textYear.NumericValue, 1, 1);
            DateTime end = new DateTime((int)textYear.NumericValue, 12, 31);
            // Refuses a year whose 31 December is before the opening date, or on or before the
            // ending date; with an ending date of 30 June 2023, year 2022 is refused and year 2023
            // passes.
            if (end < EZInstance.OpeningDateOfEnterprise || end <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Passes the branch, the first and last day of the year and the user name, together
            // with fixed positional arguments whose meaning the data access class defines.
            dayOffTable = dataAccess.GetDataTable(
                              EZInstance.Subsidiary,
                              start,
                              end,
                              DBNull.Value,
                              DBNull.Value,
                              1,
                              1,
                              EZInstance.UserName);
            // Kept so that Save writes the year the table was loaded for, even if the year box is
            // edited afterward.
            dayOffYear = textYear.NumericValue;
            // Binding to the table itself rebinds the grid to the new table, replacing rows
            // from any earlier year.
            gridControl.DataSource = new System.Windows.Forms.BindingSource(dayOffTable, string.Empty);
        }

        /// <summary>
        /// Save the days off of the selected year
        /// </summary>
        private void SaveButtonOnClick(object sender, EventArgs eventArgs)
        {
            if (dayOffTable == null)
            {
                return;
            }
            new DateTime((int)textYear.NumericValue, 1, 1);
            DateTime end = new DateTime((int)textYear.NumericValue, 12, 31);
            // This check reads the box's current year, not dayOffYear, so editing the box after
            // Calculate can block a save even though the year written is the stored one.
            if (end < EZInstance.OpeningDateOfEnterprise || end <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Writes the table from the last Calculate for the current branch, paired with the
            // year it was calculated for.
            dataAccess.SaveTable(EZInstance.Subsidiary, dayOffYear, dayOffTable);
            // Appears only after SaveTable returns; if SaveTable throws, this message is skipped.
            MessageBox.Show(
                EZInstance.EndMessage,
                EZInstance.SoftwareName,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        #endregion Methods
    }
}
