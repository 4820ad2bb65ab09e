/*
 * Shows a month grid of day-off entries, one row per employee and one column per day, and lets the
 * user load it, change it, remove rows from it and save it. NewData and ShowData build the first
 * and last dates of the chosen month, reshape the day columns through ControlFormat, then fetch a
 * DataTable from DmDayOffDataAccess and bind it to the grid. That table, held in dmDayOff, is the
 * shared state. PutDayOff and DeleteData work on the bound rows, and SaveData passes the table
 * back to the data access object.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;


namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Every column index used below assumes the designer order: three frozen text columns (indices
    /// 0 to 2), then Day_01 to Day_31 at indices 3 to 33.
    /// </summary>
    public class FormTimeSheet : FormControl
    {
        private System.ComponentModel.IContainer components;
		private GridControl GridControl;
		private LabelControl LabelControl_Month;
		private ToolStrip ToolStrip;
		private TbarSearch ToolbarSearchBox_Name;
		private TextNumeric TextNumeric_Month;
		private TextNumeric TextNumeric_Year;
		private BtnControl ButtonControl_Apply;
		private BtnControl ButtonControl_Save;
		private BtnControl ButtonControl_Close;
		private ToolStripSeparator ToolStripSeparator_3;
		private ToolStripButton ButtonEdit;
		private LabelControl LabelControl_Save;
		private LabelControl LabelControl_Delete;
		private LabelControl LabelControl_Holiday;
		private LabelControl LabelControl_Weekday;
		private LabelControl LabelControl_Last;
		private ToolStripSeparator ToolStripSeparator_6;
		private ToolStripButton ButtonDelete;
		private ToolStripButton Toolbar_New;
		private ToolStripSeparator ToolStripSeparator_9;
		private LabelControl LabelControl_SundayCount;
		private ToolStripSeparator ToolStripSeparator_10;
		private ToolStripButton SundayPut;
		private DataGridViewTextBoxColumn Column_BranchCode;
		private DataGridViewTextBoxColumn Column_Name;
		private DataGridViewTextBoxColumn Column_AccountCode;
		private OptionColumn Day_01;
		private OptionColumn Day_02;
		private OptionColumn Day_03;
		private OptionColumn Day_04;
		private OptionColumn Day_05;
		private OptionColumn Day_06;
		private OptionColumn Day_07;
		private OptionColumn Day_08;
		private OptionColumn Day_09;
		private OptionColumn Day_10;
		private OptionColumn Day_11;
		private OptionColumn Day_12;
		private OptionColumn Day_13;
		private OptionColumn Day_14;
		private OptionColumn Day_15;
		private OptionColumn Day_16;
		private OptionColumn Day_17;
		private OptionColumn Day_18;
		private OptionColumn Day_19;
		private OptionColumn Day_20;
		private OptionColumn Day_21;
		private OptionColumn Day_22;
		private OptionColumn Day_23;
		private OptionColumn Day_24;
		private OptionColumn Day_25;
		private OptionColumn Day_26;
		private OptionColumn Day_27;
		private OptionColumn Day_28;
		private OptionColumn Day_29;
		private OptionColumn Day_30;
		private OptionColumn Day_31;
		/// <summary>
		/// The table bound to the grid. Each load replaces it. DeleteData removes rows from it, and
		/// SaveData hands it to Save. It stays null until a load has run.
		/// </summary>
		private DataTable dmDayOff;

        /// <summary>
        /// One data access instance serves every load and save made by this form.
        /// </summary>
        private DmDayOffDataAccess dmDayOffDataAccess = new DmDayOffDataAccess();

        public FormTimeSheet()
        {
		    InitializeComponent();
            // Turning off auto-generation makes the grid show only the designer columns, which are
            // bound through their DataPropertyName values. Extra table columns stay hidden.
            GridControl.AutoGenerateColumns = false;
            ButtonEdit.ToolTipText = EZInstance.GetTextString(2291);
            ButtonDelete.ToolTipText = EZInstance.GetTextString(2292);
            SundayPut.ToolTipText = EZInstance.GetTextString(2268);
            Toolbar_New.ToolTipText = EZInstance.GetTextString(262);

            LabelControl_SundayCount.Text = Words.Vrgl + EZInstance.GetTextString(2279);
            LabelControl_Delete.Text = "" + EZInstance.GetTextString(2288) + "" + EZInstance.GetTextString(2289);
            Column_BranchCode.HeaderText = EZInstance.GetTextString(322, false) + Words.Tire + EZInstance.GetTextString(644, true);
            Column_Name.HeaderText = EZInstance.GetTextString(322, false) + Words.Tire + EZInstance.GetTextString(1184, true);
            Column_AccountCode.HeaderText = EZInstance.GetTextString(323, true);

            // The month and year boxes default to EZInstance.EndWorkingDate, so the first load
            // needs no typing.
            TextNumeric_Month.Value = EZInstance.EndWorkingDate.Month;
            TextNumeric_Year.Value = EZInstance.EndWorkingDate.Year;
        }

        protected override void Dispose( bool disposing )
		{
            if ( disposing && (components != null))
                components.Dispose();
            base.Dispose( disposing );
		}
		#region Windows Form Designer generated code	
		/// <summary>
		/// Each Day column gets its own DataGridViewCellStyle instance. ControlFormat can then
		/// recolour one day column without touching the others.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle_9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_14 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_15 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_16 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_17 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_18 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_19 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_20 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_21 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_22 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_23 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_24 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_25 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_26 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_27 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_28 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_29 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_30 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_31 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_32 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_33 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_34 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_35 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_36 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_37 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_38 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle_39 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(FormTimeSheet));
			this.GridControl = new RALNOBEX.Controls.GridControl();
			this.Column_BranchCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_AccountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Day_01 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_02 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_03 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_04 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_05 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_06 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_07 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_08 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_09 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_10 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_11 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_12 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_13 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_14 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_15 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_16 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_17 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_18 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_19 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_20 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_21 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_22 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_23 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_24 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_25 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_26 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_27 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_28 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_29 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_30 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Day_31 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.LabelControl_Month = new RALNOBEX.Controls.LabelControl();
			this.ToolStrip = new System.Windows.Forms.ToolStrip();
			this.ToolbarSearchBox_Name = new RALNOBEX.Controls.TbarSearch();
			this.ToolStripSeparator_3 = new System.Windows.Forms.ToolStripSeparator();
			this.ButtonEdit = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator_6 = new System.Windows.Forms.ToolStripSeparator();
			this.ButtonDelete = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator_10 = new System.Windows.Forms.ToolStripSeparator();
			this.SundayPut = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator_9 = new System.Windows.Forms.ToolStripSeparator();
			this.Toolbar_New = new System.Windows.Forms.ToolStripButton();
			this.TextNumeric_Month = new RALNOBEX.Controls.TextNumeric();
			this.TextNumeric_Year = new RALNOBEX.Controls.TextNumeric();
			this.ButtonControl_Apply = new RALNOBEX.Controls.BtnControl();
			this.ButtonControl_Save = new RALNOBEX.Controls.BtnControl();
			this.ButtonControl_Close = new RALNOBEX.Controls.BtnControl();
			this.LabelControl_Save = new RALNOBEX.Controls.LabelControl();
			this.LabelControl_Delete = new RALNOBEX.Controls.LabelControl();
			this.LabelControl_Last = new RALNOBEX.Controls.LabelControl();
			this.LabelControl_Weekday = new RALNOBEX.Controls.LabelControl();
			this.LabelControl_Holiday = new RALNOBEX.Controls.LabelControl();
			this.LabelControl_SundayCount = new RALNOBEX.Controls.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			this.ToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
			// 
			// GridControl
			// 
			this.GridControl.AllowUserToAddRows = false;
			this.GridControl.AllowUserToDeleteRows = false;
			this.GridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GridControl.CheckColor = false;
			this.GridControl.ColumnHeadersHeight = 46;
			this.GridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.GridControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_BranchCode,
            this.Column_Name,
            this.Column_AccountCode,
            this.Day_01,
            this.Day_02,
            this.Day_03,
            this.Day_04,
            this.Day_05,
            this.Day_06,
            this.Day_07,
            this.Day_08,
            this.Day_09,
            this.Day_10,
            this.Day_11,
            this.Day_12,
            this.Day_13,
            this.Day_14,
            this.Day_15,
            this.Day_16,
            this.Day_17,
            this.Day_18,
            this.Day_19,
            this.Day_20,
            this.Day_21,
            this.Day_22,
            this.Day_23,
            this.Day_24,
            this.Day_25,
            this.Day_26,
            this.Day_27,
            this.Day_28,
            this.Day_29,
            this.Day_30,
            this.Day_31});
			this.GridControl.Font = new System.Drawing.Font("Arial", 8.25F);
			this.GridControl.FullRowSelect = true;
			this.GridControl.IsParentBrowser = false;
			this.GridControl.Location = new System.Drawing.Point(0, 67);
			this.GridControl.Name = "GridControl";
			this.GridControl.Size = new System.Drawing.Size(1006, 577);
			this.GridControl.TabIndex = 7;
			// 
			// Column_BranchCode
			// 
			this.Column_BranchCode.DataPropertyName = "SubsidiaryCode";
			this.Column_BranchCode.Frozen = true;
			this.Column_BranchCode.HeaderText = "ںŻŜźţ ĈĄŧžũ";
			this.Column_BranchCode.Name = "Column_BranchCode";
			this.Column_BranchCode.ReadOnly = true;
			this.Column_BranchCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Column_BranchCode.Width = 80;
			// 
			// Column_Name
			// 
			this.Column_Name.DataPropertyName = "EmployeeName";
			this.Column_Name.Frozen = true;
			this.Column_Name.HeaderText = "ںŻŜźţ Ŝũ ģǽŵî";
			this.Column_Name.Name = "Column_Name";
			this.Column_Name.ReadOnly = true;
			this.Column_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Column_Name.Width = 180;
			// 
			// Column_AccountCode
			// 
			this.Column_AccountCode.DataPropertyName = "SubsidiaryReference";
			this.Column_AccountCode.Frozen = true;
			this.Column_AccountCode.HeaderText = "ĈĄŧžũ";
			this.Column_AccountCode.Name = "Column_AccountCode";
			this.Column_AccountCode.ReadOnly = true;
			this.Column_AccountCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Column_AccountCode.Width = 80;
			// 
			// Day_01
			// 
			this.Day_01.DataPropertyName = "Day01";
			dataGridViewCellStyle_9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_01.DefaultCellStyle = dataGridViewCellStyle_9;
			this.Day_01.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_01.HeaderText = "01";
			this.Day_01.InputMask = "[ҊӪ]";
			this.Day_01.Name = "Day_01";
			this.Day_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_01.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_01.Width = 28;
			// 
			// Day_02
			// 
			this.Day_02.DataPropertyName = "Day02";
			dataGridViewCellStyle_10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_02.DefaultCellStyle = dataGridViewCellStyle_10;
			this.Day_02.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_02.HeaderText = "02";
			this.Day_02.InputMask = "[ҊӪ]";
			this.Day_02.Name = "Day_02";
			this.Day_02.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Day_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_02.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_02.Width = 28;
			// 
			// Day_03
			// 
			this.Day_03.DataPropertyName = "Day03";
			dataGridViewCellStyle_11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_03.DefaultCellStyle = dataGridViewCellStyle_11;
			this.Day_03.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_03.HeaderText = "03";
			this.Day_03.InputMask = "[ҊӪ]";
			this.Day_03.Name = "Day_03";
			this.Day_03.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Day_03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_03.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_03.Width = 28;
			// 
			// Day_04
			// 
			this.Day_04.DataPropertyName = "Day04";
			dataGridViewCellStyle_12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_04.DefaultCellStyle = dataGridViewCellStyle_12;
			this.Day_04.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_04.HeaderText = "04";
			this.Day_04.InputMask = "[ҊӪ]";
			this.Day_04.Name = "Day_04";
			this.Day_04.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Day_04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_04.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_04.Width = 28;
			// 
			// Day_05
			// 
			this.Day_05.DataPropertyName = "Day05";
			dataGridViewCellStyle_13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_05.DefaultCellStyle = dataGridViewCellStyle_13;
			this.Day_05.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_05.HeaderText = "05";
			this.Day_05.InputMask = "[ҊӪ]";
			this.Day_05.Name = "Day_05";
			this.Day_05.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Day_05.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_05.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_05.Width = 28;
			// 
			// Day_06
			// 
			this.Day_06.DataPropertyName = "Day06";
			dataGridViewCellStyle_14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_06.DefaultCellStyle = dataGridViewCellStyle_14;
			this.Day_06.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_06.HeaderText = "06";
			this.Day_06.InputMask = "[ҊӪ]";
			this.Day_06.Name = "Day_06";
			this.Day_06.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Day_06.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_06.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_06.Width = 28;
			// 
			// Day_07
			// 
			this.Day_07.DataPropertyName = "Day07";
			dataGridViewCellStyle_15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_07.DefaultCellStyle = dataGridViewCellStyle_15;
			this.Day_07.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_07.HeaderText = "07";
			this.Day_07.InputMask = "[ҊӪ]";
			this.Day_07.Name = "Day_07";
			this.Day_07.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_07.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_07.Width = 28;
			// 
			// Day_08
			// 
			this.Day_08.DataPropertyName = "Day08";
			dataGridViewCellStyle_16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_08.DefaultCellStyle = dataGridViewCellStyle_16;
			this.Day_08.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_08.HeaderText = "08";
			this.Day_08.InputMask = "[ҊӪ]";
			this.Day_08.Name = "Day_08";
			this.Day_08.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_08.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_08.Width = 28;
			// 
			// Day_09
			// 
			this.Day_09.DataPropertyName = "Day09";
			dataGridViewCellStyle_17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_09.DefaultCellStyle = dataGridViewCellStyle_17;
			this.Day_09.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_09.HeaderText = "09";
			this.Day_09.InputMask = "[ҊӪ]";
			this.Day_09.Name = "Day_09";
			this.Day_09.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_09.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_09.Width = 28;
			// 
			// Day_10
			// 
			this.Day_10.DataPropertyName = "Day10";
			dataGridViewCellStyle_18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_10.DefaultCellStyle = dataGridViewCellStyle_18;
			this.Day_10.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_10.HeaderText = "10";
			this.Day_10.InputMask = "[ҊӪ]";
			this.Day_10.Name = "Day_10";
			this.Day_10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_10.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_10.Width = 28;
			// 
			// Day_11
			// 
			this.Day_11.DataPropertyName = "Day11";
			dataGridViewCellStyle_19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_11.DefaultCellStyle = dataGridViewCellStyle_19;
			this.Day_11.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_11.HeaderText = "11";
			this.Day_11.InputMask = "[ҊӪ]";
			this.Day_11.Name = "Day_11";
			this.Day_11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_11.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_11.Width = 28;
			// 
			// Day_12
			// 
			this.Day_12.DataPropertyName = "Day12";
			dataGridViewCellStyle_20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_12.DefaultCellStyle = dataGridViewCellStyle_20;
			this.Day_12.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_12.HeaderText = "12";
			this.Day_12.InputMask = "[ҊӪ]";
			this.Day_12.Name = "Day_12";
			this.Day_12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_12.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_12.Width = 28;
			// 
			// Day_13
			// 
			this.Day_13.DataPropertyName = "Day13";
			dataGridViewCellStyle_21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_13.DefaultCellStyle = dataGridViewCellStyle_21;
			this.Day_13.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_13.HeaderText = "13";
			this.Day_13.InputMask = "[ҊӪ]";
			this.Day_13.Name = "Day_13";
			this.Day_13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_13.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_13.Width = 28;
			// 
			// Day_14
			// 
			this.Day_14.DataPropertyName = "Day14";
			dataGridViewCellStyle_22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_14.DefaultCellStyle = dataGridViewCellStyle_22;
			this.Day_14.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_14.HeaderText = "14";
			this.Day_14.InputMask = "[ҊӪ]";
			this.Day_14.Name = "Day_14";
			this.Day_14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_14.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_14.Width = 28;
			// 
			// Day_15
			// 
			this.Day_15.DataPropertyName = "Day15";
			dataGridViewCellStyle_23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_15.DefaultCellStyle = dataGridViewCellStyle_23;
			this.Day_15.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_15.HeaderText = "15";
			this.Day_15.InputMask = "[ҊӪ]";
			this.Day_15.Name = "Day_15";
			this.Day_15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_15.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_15.Width = 28;
			// 
			// Day_16
			// 
			this.Day_16.DataPropertyName = "Day16";
			dataGridViewCellStyle_24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_16.DefaultCellStyle = dataGridViewCellStyle_24;
			this.Day_16.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_16.HeaderText = "16";
			this.Day_16.InputMask = "[ҊӪ]";
			this.Day_16.Name = "Day_16";
			this.Day_16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_16.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_16.Width = 28;
			// 
			// Day_17
			// 
			this.Day_17.DataPropertyName = "Day17";
			dataGridViewCellStyle_25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_17.DefaultCellStyle = dataGridViewCellStyle_25;
			this.Day_17.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_17.HeaderText = "17";
			this.Day_17.InputMask = "[ҊӪ]";
			this.Day_17.Name = "Day_17";
			this.Day_17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_17.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_17.Width = 28;
			// 
			// Day_18
			// 
			this.Day_18.DataPropertyName = "Day18";
			dataGridViewCellStyle_26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_18.DefaultCellStyle = dataGridViewCellStyle_26;
			this.Day_18.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_18.HeaderText = "18";
			this.Day_18.InputMask = "[ҊӪ]";
			this.Day_18.Name = "Day_18";
			this.Day_18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_18.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_18.Width = 28;
			// 
			// Day_19
			// 
			this.Day_19.DataPropertyName = "Day19";
			dataGridViewCellStyle_27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_19.DefaultCellStyle = dataGridViewCellStyle_27;
			this.Day_19.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_19.HeaderText = "19";
			this.Day_19.InputMask = "[ҊӪ]";
			this.Day_19.Name = "Day_19";
			this.Day_19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_19.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_19.Width = 28;
			// 
			// Day_20
			// 
			this.Day_20.DataPropertyName = "Day20";
			dataGridViewCellStyle_28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_20.DefaultCellStyle = dataGridViewCellStyle_28;
			this.Day_20.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_20.HeaderText = "20";
			this.Day_20.InputMask = "[ҊӪ]";
			this.Day_20.Name = "Day_20";
			this.Day_20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_20.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_20.Width = 28;
			// 
			// Day_21
			// 
			this.Day_21.DataPropertyName = "Day21";
			dataGridViewCellStyle_29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_21.DefaultCellStyle = dataGridViewCellStyle_29;
			this.Day_21.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_21.HeaderText = "21";
			this.Day_21.InputMask = "[ҊӪ]";
			this.Day_21.Name = "Day_21";
			this.Day_21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_21.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_21.Width = 28;
			// 
			// Day_22
			// 
			this.Day_22.DataPropertyName = "Day22";
			dataGridViewCellStyle_30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_22.DefaultCellStyle = dataGridViewCellStyle_30;
			this.Day_22.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_22.HeaderText = "22";
			this.Day_22.InputMask = "[ҊӪ]";
			this.Day_22.Name = "Day_22";
			this.Day_22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_22.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_22.Width = 28;
			// 
			// Day_23
			// 
			this.Day_23.DataPropertyName = "Day23";
			dataGridViewCellStyle_31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_23.DefaultCellStyle = dataGridViewCellStyle_31;
			this.Day_23.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_23.HeaderText = "23";
			this.Day_23.InputMask = "[ҊӪ]";
			this.Day_23.Name = "Day_23";
			this.Day_23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_23.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_23.Width = 28;
			// 
			// Day_24
			// 
			this.Day_24.DataPropertyName = "Day24";
			dataGridViewCellStyle_32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_24.DefaultCellStyle = dataGridViewCellStyle_32;
			this.Day_24.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_24.HeaderText = "24";
			this.Day_24.InputMask = "[ҊӪ]";
			this.Day_24.Name = "Day_24";
			this.Day_24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_24.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_24.Width = 28;
			// 
			// Day_25
			// 
			this.Day_25.DataPropertyName = "Day25";
			dataGridViewCellStyle_33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_25.DefaultCellStyle = dataGridViewCellStyle_33;
			this.Day_25.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_25.HeaderText = "25";
			this.Day_25.InputMask = "[ҊӪ]";
			this.Day_25.Name = "Day_25";
			this.Day_25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_25.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_25.Width = 28;
			// 
			// Day_26
			// 
			this.Day_26.DataPropertyName = "Day26";
			dataGridViewCellStyle_34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_26.DefaultCellStyle = dataGridViewCellStyle_34;
			this.Day_26.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_26.HeaderText = "26";
			this.Day_26.InputMask = "[ҊӪ]";
			this.Day_26.Name = "Day_26";
			this.Day_26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_26.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_26.Width = 28;
			// 
			// Day_27
			// 
			this.Day_27.DataPropertyName = "Day27";
			dataGridViewCellStyle_35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_27.DefaultCellStyle = dataGridViewCellStyle_35;
			this.Day_27.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_27.HeaderText = "27";
			this.Day_27.InputMask = "[ҊӪ]";
			this.Day_27.Name = "Day_27";
			this.Day_27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_27.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_27.Width = 28;
			// 
			// Day_28
			// 
			this.Day_28.DataPropertyName = "Day28";
			dataGridViewCellStyle_36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_28.DefaultCellStyle = dataGridViewCellStyle_36;
			this.Day_28.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_28.HeaderText = "28";
			this.Day_28.InputMask = "[ҊӪ]";
			this.Day_28.Name = "Day_28";
			this.Day_28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_28.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_28.Width = 28;
			// 
			// Day_29
			// 
			this.Day_29.DataPropertyName = "Day29";
			dataGridViewCellStyle_37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_29.DefaultCellStyle = dataGridViewCellStyle_37;
			this.Day_29.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_29.HeaderText = "29";
			this.Day_29.Name = "Day_29";
			this.Day_29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_29.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_29.Width = 28;
			// 
			// Day_30
			// 
			this.Day_30.DataPropertyName = "Day30";
			dataGridViewCellStyle_38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_30.DefaultCellStyle = dataGridViewCellStyle_38;
			this.Day_30.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_30.HeaderText = "30";
			this.Day_30.Name = "Day_30";
			this.Day_30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_30.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_30.Width = 28;
			// 
			// Day_31
			// 
			this.Day_31.DataPropertyName = "Day31";
			dataGridViewCellStyle_39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Day_31.DefaultCellStyle = dataGridViewCellStyle_39;
			this.Day_31.DisabledForeColor = System.Drawing.Color.Blue;
			this.Day_31.HeaderText = "31";
			this.Day_31.Name = "Day_31";
			this.Day_31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Day_31.UserTextLength = EZInstance.TextControlLength.None;
			this.Day_31.Width = 28;
			// 
			// LabelControl_Month
			// 
			this.LabelControl_Month.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl_Month.Location = new System.Drawing.Point(12, 31);
			this.LabelControl_Month.Name = "LabelControl_Month";
			this.LabelControl_Month.Size = new System.Drawing.Size(60, 28);
			this.LabelControl_Month.TabIndex = 1;
			this.LabelControl_Month.Text = "{0}";
			this.LabelControl_Month.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl_Month.TextStringID = 1362;
			// 
			// ToolStrip
			// 
			this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolbarSearchBox_Name,
            this.ToolStripSeparator_3,
            this.ButtonEdit,
            this.ToolStripSeparator_6,
            this.ButtonDelete,
            this.ToolStripSeparator_10,
            this.SundayPut,
            this.ToolStripSeparator_9,
            this.Toolbar_New});
			this.ToolStrip.Location = new System.Drawing.Point(0, 0);
			this.ToolStrip.Name = "ToolStrip";
			this.ToolStrip.Size = new System.Drawing.Size(1006, 25);
			this.ToolStrip.TabIndex = 2;
			this.ToolStrip.Text = "ToolStrip";
			// 
			// ToolbarSearchBox_Name
			// 
			this.ToolbarSearchBox_Name.Name = "ToolbarSearchBox_Name";
			this.ToolbarSearchBox_Name.Size = new System.Drawing.Size(100, 25);
			this.ToolbarSearchBox_Name.Text = "ToolbarSearchBox_Name";
			this.ToolbarSearchBox_Name.ToolTipText = "Search box";
			// 
			// ToolStripSeparator_3
			// 
			this.ToolStripSeparator_3.Name = "ToolStripSeparator_3";
			this.ToolStripSeparator_3.Size = new System.Drawing.Size(6, 25);
			// 
			// ButtonEdit
			// 
			this.ButtonEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ButtonEdit.Image = global::RALNOBEX.Properties.Resources.Edit;
			this.ButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ButtonEdit.Name = "ButtonEdit";
			this.ButtonEdit.Size = new System.Drawing.Size(23, 22);
			this.ButtonEdit.ToolTipText = "Ǧżĸ";
			this.ButtonEdit.Click += new System.EventHandler(this.Toolbar_Edit_Click);
			// 
			// ToolStripSeparator_6
			// 
			this.ToolStripSeparator_6.Name = "ToolStripSeparator_6";
			this.ToolStripSeparator_6.Size = new System.Drawing.Size(6, 25);
			// 
			// ButtonDelete
			// 
			this.ButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ButtonDelete.Image = global::RALNOBEX.Properties.Resources.Delete;
			this.ButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ButtonDelete.Name = "ButtonDelete";
			this.ButtonDelete.Size = new System.Drawing.Size(23, 22);
			this.ButtonDelete.ToolTipText = "Ɵēçą";
			this.ButtonDelete.Click += new System.EventHandler(this.Toolbar_Delete_Click);
			// 
			// ToolStripSeparator_10
			// 
			this.ToolStripSeparator_10.Name = "ToolStripSeparator_10";
			this.ToolStripSeparator_10.Size = new System.Drawing.Size(6, 25);
			// 
			// SundayPut
			// 
			this.SundayPut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SundayPut.Image = global::RALNOBEX.Properties.Resources.SundayPut;
			this.SundayPut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SundayPut.Name = "SundayPut";
			this.SundayPut.Size = new System.Drawing.Size(23, 22);
			this.SundayPut.ToolTipText = "ųŷįžũ ĒƍǾŜǽū ŻũŜđĆ";
			this.SundayPut.Click += new System.EventHandler(this.Toolbar_SundayPut_Click);
			// 
			// ToolStripSeparator_9
			// 
			this.ToolStripSeparator_9.Name = "ToolStripSeparator_9";
			this.ToolStripSeparator_9.Size = new System.Drawing.Size(6, 25);
			// 
			// Toolbar_New
			// 
			this.Toolbar_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Toolbar_New.Image = global::RALNOBEX.Properties.Resources.New;
			this.Toolbar_New.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Toolbar_New.Name = "Toolbar_New";
			this.Toolbar_New.Size = new System.Drawing.Size(23, 22);
			this.Toolbar_New.Text = "Ǟđĸķ";
			this.Toolbar_New.ToolTipText = "| Alt + N";
			this.Toolbar_New.Click += new System.EventHandler(this.Toolbar_New_Click);
			// 
			// TextNumeric_Month
			// 
			this.TextNumeric_Month.AllowNegative = false;
			this.TextNumeric_Month.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextNumeric_Month.Location = new System.Drawing.Point(78, 35);
			this.TextNumeric_Month.Name = "TextNumeric_Month";
			this.TextNumeric_Month.NumericPrecision = 2;
			this.TextNumeric_Month.NumericScaleOnFocus = 0;
			this.TextNumeric_Month.NumericScaleOnLostFocus = 0;
			this.TextNumeric_Month.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TextNumeric_Month.OldValue = null;
			this.TextNumeric_Month.Size = new System.Drawing.Size(29, 20);
			this.TextNumeric_Month.TabIndex = 0;
			this.TextNumeric_Month.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextNumeric_Month.Value = ((object)(manager.GetObject("TextNumeric_Month.Value")));
			this.TextNumeric_Month.ZeroIsValid = false;
			// 
			// TextNumeric_Year
			// 
			this.TextNumeric_Year.AllowNegative = false;
			this.TextNumeric_Year.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextNumeric_Year.Location = new System.Drawing.Point(113, 35);
			this.TextNumeric_Year.Name = "TextNumeric_Year";
			this.TextNumeric_Year.NumericPrecision = 4;
			this.TextNumeric_Year.NumericScaleOnFocus = 0;
			this.TextNumeric_Year.NumericScaleOnLostFocus = 0;
			this.TextNumeric_Year.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TextNumeric_Year.OldValue = null;
			this.TextNumeric_Year.Size = new System.Drawing.Size(60, 20);
			this.TextNumeric_Year.TabIndex = 1;
			this.TextNumeric_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextNumeric_Year.Value = ((object)(manager.GetObject("TextNumeric_Year.Value")));
			this.TextNumeric_Year.ZeroIsValid = false;
			// 
			// ButtonControl_Apply
			// 
			this.ButtonControl_Apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonControl_Apply.Font = new System.Drawing.Font("Arial", 8.25F);
			this.ButtonControl_Apply.Location = new System.Drawing.Point(652, 21);
			this.ButtonControl_Apply.Name = "ButtonControl_Apply";
			this.ButtonControl_Apply.Size = new System.Drawing.Size(110, 40);
			this.ButtonControl_Apply.TabIndex = 2;
			this.ButtonControl_Apply.Text = "Ąųŷŏ";
			this.ButtonControl_Apply.TextDoubleRows = true;
			this.ButtonControl_Apply.TextStringID = 448;
			this.ButtonControl_Apply.UseVisualStyleBackColor = true;
			this.ButtonControl_Apply.Click += new System.EventHandler(this.ButtonControl_Apply_Click);
			// 
			// ButtonControl_Save
			// 
			this.ButtonControl_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonControl_Save.Font = new System.Drawing.Font("Arial", 8.25F);
			this.ButtonControl_Save.Location = new System.Drawing.Point(768, 21);
			this.ButtonControl_Save.Name = "ButtonControl_Save";
			this.ButtonControl_Save.Size = new System.Drawing.Size(110, 40);
			this.ButtonControl_Save.TabIndex = 3;
			this.ButtonControl_Save.Text = "ħŷźżũ";
			this.ButtonControl_Save.TextDoubleRows = true;
			this.ButtonControl_Save.TextStringID = 2266;
			this.ButtonControl_Save.UseVisualStyleBackColor = true;
			this.ButtonControl_Save.Click += new System.EventHandler(this.ButtonControl_Save_Click);
			// 
			// ButtonControl_Close
			// 
			this.ButtonControl_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonControl_Close.Font = new System.Drawing.Font("Arial", 8.25F);
			this.ButtonControl_Close.Location = new System.Drawing.Point(884, 21);
			this.ButtonControl_Close.Name = "ButtonControl_Close";
			this.ButtonControl_Close.Size = new System.Drawing.Size(110, 40);
			this.ButtonControl_Close.TabIndex = 4;
			this.ButtonControl_Close.Text = "ƞǣžŶ";
			this.ButtonControl_Close.TextDoubleRows = true;
			this.ButtonControl_Close.TextStringID = 515;
			this.ButtonControl_Close.UseVisualStyleBackColor = true;
			this.ButtonControl_Close.Click += new System.EventHandler(this.ButtonControl_Close_Click);
			// 
			// LabelControl_Save
			// 
			this.LabelControl_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LabelControl_Save.AutoSize = true;
			this.LabelControl_Save.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl_Save.ForeColor = System.Drawing.Color.Blue;
			this.LabelControl_Save.Location = new System.Drawing.Point(383, 651);
			this.LabelControl_Save.Name = "LabelControl_Save";
			this.LabelControl_Save.Size = new System.Drawing.Size(79, 28);
			this.LabelControl_Save.TabIndex = 9;
			this.LabelControl_Save.Text = "ħŷźżũ";
			// 
			// LabelControl_Delete
			// 
			this.LabelControl_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LabelControl_Delete.AutoSize = true;
			this.LabelControl_Delete.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl_Delete.ForeColor = System.Drawing.Color.Blue;
			this.LabelControl_Delete.Location = new System.Drawing.Point(146, 651);
			this.LabelControl_Delete.Name = "LabelControl_Delete";
			this.LabelControl_Delete.Size = new System.Drawing.Size(53, 28);
			this.LabelControl_Delete.TabIndex = 8;
			this.LabelControl_Delete.Text = "Ɵēç";
			// 
			// LabelControl_Last
			// 
			this.LabelControl_Last.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LabelControl_Last.AutoSize = true;
			this.LabelControl_Last.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl_Last.ForeColor = System.Drawing.Color.Blue;
			this.LabelControl_Last.Location = new System.Drawing.Point(262, 651);
			this.LabelControl_Last.Name = "LabelControl_Last";
			this.LabelControl_Last.Size = new System.Drawing.Size(58, 28);
			this.LabelControl_Last.TabIndex = 10;
			this.LabelControl_Last.Text = "§ūžż";
			// 
			// LabelControl_Weekday
			// 
			this.LabelControl_Weekday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LabelControl_Weekday.AutoSize = true;
			this.LabelControl_Weekday.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl_Weekday.ForeColor = System.Drawing.Color.Blue;
			this.LabelControl_Weekday.Location = new System.Drawing.Point(525, 651);
			this.LabelControl_Weekday.Name = "LabelControl_Weekday";
			this.LabelControl_Weekday.Size = new System.Drawing.Size(75, 28);
			this.LabelControl_Weekday.TabIndex = 11;
			this.LabelControl_Weekday.Text = "ǟžżųŶąžśū";
			// 
			// LabelControl_Holiday
			// 
			this.LabelControl_Holiday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LabelControl_Holiday.AutoSize = true;
			this.LabelControl_Holiday.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl_Holiday.ForeColor = System.Drawing.Color.Red;
			this.LabelControl_Holiday.Location = new System.Drawing.Point(663, 651);
			this.LabelControl_Holiday.Name = "LabelControl_Holiday";
			this.LabelControl_Holiday.Size = new System.Drawing.Size(68, 28);
			this.LabelControl_Holiday.TabIndex = 11;
			this.LabelControl_Holiday.Text = "ųŷįžũ ĒƍǾž";
			// 
			// LabelControl_SundayCount
			// 
			this.LabelControl_SundayCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LabelControl_SundayCount.AutoSize = true;
			this.LabelControl_SundayCount.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl_SundayCount.ForeColor = System.Drawing.Color.Red;
			this.LabelControl_SundayCount.Location = new System.Drawing.Point(12, 651);
			this.LabelControl_SundayCount.Name = "LabelControl_SundayCount";
			this.LabelControl_SundayCount.Size = new System.Drawing.Size(71, 14);
			this.LabelControl_SundayCount.TabIndex = 11;
			this.LabelControl_SundayCount.Text = "ųŷįžũ";
			// 
			// FormTimeSheet
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.ButtonControl_Close);
			this.Controls.Add(this.ButtonControl_Save);
			this.Controls.Add(this.ButtonControl_Apply);
			this.Controls.Add(this.LabelControl_SundayCount);
			this.Controls.Add(this.LabelControl_Holiday);
			this.Controls.Add(this.LabelControl_Weekday);
			this.Controls.Add(this.LabelControl_Last);
			this.Controls.Add(this.LabelControl_Save);
			this.Controls.Add(this.LabelControl_Delete);
			this.Controls.Add(this.ToolStrip);
			this.Controls.Add(this.LabelControl_Month);
			this.Controls.Add(this.TextNumeric_Year);
			this.Controls.Add(this.TextNumeric_Month);
			this.Controls.Add(this.GridControl);
			this.MinimumSize = new System.Drawing.Size(1022, 726);
			this.Name = "Payroll_TimeSheet";
			this.Text = "Ų§žŷ źû | ǦįǾžºŻ + Alt + Ŀ";
			this.TextStringID = 2290;
			this.Controls.SetChildIndex(this.GridControl, 0);
			this.Controls.SetChildIndex(this.TextNumeric_Month, 0);
			this.Controls.SetChildIndex(this.TextNumeric_Year, 0);
			this.Controls.SetChildIndex(this.LabelControl_Month, 0);
			this.Controls.SetChildIndex(this.ToolStrip, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.LabelControl_Delete, 0);
			this.Controls.SetChildIndex(this.LabelControl_Save, 0);
			this.Controls.SetChildIndex(this.LabelControl_Last, 0);
			this.Controls.SetChildIndex(this.LabelControl_Weekday, 0);
			this.Controls.SetChildIndex(this.LabelControl_Holiday, 0);
			this.Controls.SetChildIndex(this.LabelControl_SundayCount, 0);
			this.Controls.SetChildIndex(this.ButtonControl_Apply, 0);
			this.Controls.SetChildIndex(this.ButtonControl_Save, 0);
			this.Controls.SetChildIndex(this.ButtonControl_Close, 0);
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			this.ToolStrip.ResumeLayout(false);
			this.ToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Returning true consumes Escape and F4 here, so the focused control never receives
            // them.
            switch (keyData)
            {
                case Keys.Escape:
                    this.Close();
                    return true;
                case Keys.F4:
                    ToolbarSearchBox_Name.Focus();
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Toolbar

        /// <summary>
        /// Saves the bound table through SaveData. The form stays open.
        /// </summary>
        private void ButtonControl_Close_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Loads the chosen month through NewData.
        /// </summary>
        private void ButtonControl_Apply_Click(object sender, EventArgs e)
        {
            NewData();
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void Toolbar_New_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the updater in edit mode for the current cell.
        /// </summary>
        private void Toolbar_Edit_Click(object sender, EventArgs e)
        {
            PutDayOff(true);
        }

        /// <summary>
        /// Opens the updater with false as its mode flag.
        /// </summary>
        private void Toolbar_Delete_Click(object sender, EventArgs e)
        {
            PutDayOff(false);
        }

        /// <summary>
        /// Runs DeleteData, which asks for confirmation first.
        /// </summary>
        private void Toolbar_SundayPut_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        /// <summary>
        /// Reloads the chosen month through ShowData, passing false as the last GetDataTable
        /// argument.
        /// </summary>
        private void ButtonControl_Save_Click(object sender, EventArgs e)
        {
            ShowData();
        }


        #endregion Toolbar
        
        #region DmDayOff

        private void NewData()
        {
            // The month box must hold 1 to 12 and the year box a non-zero value, because the
            // DateTime constructor rejects anything else.
            if (TextNumeric_Month.NumericValue < 1 || TextNumeric_Month.NumericValue > 12 || TextNumeric_Year.NumericValue < 1)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Example: month 2, year 2024 gives 2024-02-01. Adding a month gives 2024-03-01, and
            // subtracting a day gives 2024-02-29, so last.Day is 29.
            DateTime plus_1Month = new DateTime((int)TextNumeric_Year.NumericValue, (int)TextNumeric_Month.NumericValue, 1);
            DateTime last = plus_1Month.AddMonths(1).AddDays(-1D);
            // The month is refused when its last day is before the opening date or on or before
            // the ending date. The refusal uses the same message as the range check.
            if (last < EZInstance.OpeningDateOfEnterprise || last <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The columns are reshaped before binding, so hidden columns and Sunday colours are
            // already set when rows appear.
            ControlFormat(plus_1Month, last.Day);

            // Passes true as the final argument. ShowData makes the same call with false.
            dmDayOff = dmDayOffDataAccess.GetDataTable(
                EZInstance.Subsidiary,
                plus_1Month, 
                last,
                EZInstance.UserName,
                true);

            GridControl.DataSource = new BindingSource(dmDayOff, dmDayOff.TableName);
        }

        /// <summary>
        /// Recomputes the month range from the boxes rather than from the loaded data. If the boxes
        /// were edited after loading, Save receives the new range together with the old table.
        /// </summary>
        private void SaveData()
        {
            DateTime plus_1Month = new DateTime((int)TextNumeric_Year.NumericValue, (int)TextNumeric_Month.NumericValue, 1);
            DateTime last = plus_1Month.AddMonths(1).AddDays(-1D);
            if (last < EZInstance.OpeningDateOfEnterprise || last <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            dmDayOffDataAccess.Save(
                EZInstance.Subsidiary,
                plus_1Month,
                last,
                dmDayOff);

            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ShowData()
        {
            DateTime plus_1Month = new DateTime((int)TextNumeric_Year.NumericValue, (int)TextNumeric_Month.NumericValue, 1);
            DateTime last = plus_1Month.AddMonths(1).AddDays(-1D);
            // Unlike NewData, this path applies no enterprise date check before loading.
            ControlFormat(plus_1Month, last.Day);

            dmDayOff = dmDayOffDataAccess.GetDataTable(
                EZInstance.Subsidiary,
                plus_1Month,
                last,
                EZInstance.UserName,
                false);

            GridControl.DataSource = new BindingSource(dmDayOff, dmDayOff.TableName);
        }

        /// <summary>
        /// Shows only the days of the month and highlights Sundays.
        /// </summary>
        private void ControlFormat(DateTime firstDate, int lastDay)
        {
            // Columns past the month's length are hidden. For February 2024 (lastDay 29), Day_29
            // shows while Day_30 and Day_31 hide.
            Day_29.Visible = lastDay > 28;
            Day_30.Visible = lastDay > 29;
            Day_31.Visible = lastDay > 30;

            // The offset of 3 skips the three frozen text columns, so loop 0 is Day_01. Only
            // visible days are recoloured. Hidden columns keep whatever colour they had before.
            for (int loop = 0; loop < lastDay; loop++)
            {
                if (firstDate.AddDays(loop).DayOfWeek == DayOfWeek.Sunday)
                {
                    // If the month starts on a Sunday, columns 3, 10, 17, 24 and 31 (days 1, 8,
                    // 15, 22, 29) turn LightCyan.
                    GridControl.Columns[loop + 3].DefaultCellStyle.BackColor = Color.LightCyan;
                }
                else
                {
                    GridControl.Columns[loop + 3].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        #endregion DmDayOff
        
        #region DayOff

        private void PutDayOff(bool edit)
        {
            // Nothing happens on an empty grid or when no bound row is selected.
            if (GridControl.Rows.Count == 0 || GridControl.CurrentRow == null || GridControl.CurrentRow.DataBoundItem == null)
            {
                return;
            }

            // In edit mode the current cell must be a day column. The three text columns at
            // indices 0 to 2 are ignored.
            if (edit && GridControl.CurrentCell.ColumnIndex < 3)
            {
                return;
            }

            // The dialog receives the grid itself and opens modally, so this form waits until it
            // closes.
            FormDmDayOffUpdator dmDayOffUpdator = new FormDmDayOffUpdator(edit, GridControl);
            dmDayOffUpdator.ShowDialog();
        }

        #endregion DayOff
        
        #region Delete

        private void DeleteData()
        {
            if (GridControl.Rows.Count == 0 || GridControl.CurrentRow == null || GridControl.CurrentRow.DataBoundItem == null)
            {
                return;
            }

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The grid row maps back to its DataRow through the DataRowView behind the
            // BindingSource.
            DataRow selectRow = ((DataRowView)GridControl.CurrentRow.DataBoundItem).Row;
            // DataRowCollection.Remove detaches the row from the table instead of marking it
            // Deleted. The grid drops it at once, and the table keeps no trace of it.
            dmDayOff.Rows.Remove(selectRow);
        }
        #endregion Delete
    }
}
