/*
 * Edits one document made of a master row and a detail table that are shown in header controls and
 * the GrdData grid. The constructors either load a saved document through ctycmDataAccess, or
 * build a new one from another document's master row and order rows. ApplyLayout hides header rows
 * and grid columns according to EZInvoiceParameters and shifts the remaining controls. While lines
 * are edited, grid events keep each row's Price and QuantityOfNoteBook in step with its unit and
 * OriginalQuantity. OnSave validates dates, required codes, status and number, copies the control
 * values back into LocalMasterRow and saves master and detail together.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
/// <summary>
/// Works on the base form's LocalMasterRow, LocalDetailTable and DetailGridBrowser.
/// LoadMasterValues and OnSave copy each master column to and from its control by hand.
/// </summary>
public class FormCTYCMEditor : FormEditor
{
    private IContainer components;
    /// <summary>
    /// Holds the master RequestDate column. It is filled in LoadMasterValues and read back in
    /// OnSave.
    /// </summary>
    public TextDate txtNgay_YC;
    private LabelControl lblNgay_YC;
    /// <summary>
    /// txtManage_Name and txtManage_First name each other as TargetTranslatorTextBox. They hold the
    /// ManageName and ManageFirst master columns.
    /// </summary>
    private TextControl txtManage_Name;
    private TextControl txtManage_First;
    /// <summary>
    /// txtAddress, txtMail_To and lblManage_First are disabled, borderless boxes. They are filled
    /// through the TextDisplay link of txtDepartment, txtEmployee and txtCommandCode. Their values
    /// are saved as DepartmentName, EmployeeName and PrefixName.
    /// </summary>
    private TextControl txtAddress;
    private TextControl txtMail_To;
    private TextControl lblManage_First;
    private LabelControl lblManage_Title;
    /// <summary>
    /// Searches the LeaderRole table and holds DepartmentCode. OnSave refuses to save while its
    /// value is DBNull.
    /// </summary>
    private TextSearch txtDepartment;
    private LabelControl lblDepartment;
    private LabelControl txtTitle;
    private TextSearch txtEmployee;
    private LabelControl lblSalesman;
    /// <summary>
    /// Searches StructureSuffix and holds the master CommandCode. Its Validated event pushes a
    /// changed code into matching detail rows.
    /// </summary>
    private TextSearch txtCommandCode;
    private LabelControl lblAdress;
    private LabelControl txtCommandText;
    /// <summary>
    /// Also searches LeaderRole, but its value is stored in the master Title column. Its display
    /// box is stored in CommandText. OnSave requires it.
    /// </summary>
    private TextSearch txtProductDepartment;
    private TextControl txtProductDepartmentName;
    private LabelControl lblCommandText;
    private TextControl txtTerms;
    /// <summary>
    /// ApplyLayout assigns this grid to DetailGridBrowser. The column order set in
    /// InitializeComponent (0 item code, 1 name, 2 unit, 3 CommandCode, 4 SuffixCode, 5 Terms, 6
    /// OriginalQuantity) is relied on by index in the cell handlers and in ApplyLayout.
    /// </summary>
    private GridDetail GrdData;
    private SearchColumn txtItemCode;
    private DataGridViewTextBoxColumn ItemName;
    private OptionColumn txtUnitName;
    private SearchColumn txtDepartmentCode;
    private SearchColumn txtExpensesCode;
    private DataGridViewTextBoxColumn Description;
    private NumericColumn ConvertedQuantity;

    /// <summary>
    /// Every load, numbering, status check and save in this form goes through this single instance.
    /// </summary>
    private CTYCMDataAccess ctycmDataAccess = new CTYCMDataAccess();

    /// <summary>
    /// Creates the form without loading any document data.
    /// </summary>
    public FormCTYCMEditor()
	{
		InitializeComponent();
		InitializeTextsAndToolTips();
		ToolStripFunctions = null;
        DetailGridBrowser.CellEnter += DetailGridBrowser_CellEnter;
		DetailGridBrowser.CellEndEdit += DetailGridBrowser_CellEndEdit;
	}
	
	/// <summary>
	/// Takes InvoiceCode from the passed EZInvoiceLib. It loads no rows.
	/// </summary>
	public FormCTYCMEditor(EZInvoiceLib po_EZInvoiceLib)
		: base(po_EZInvoiceLib)
	{
		InitializeComponent();
		InitializeTextsAndToolTips();
		ToolStripFunctions = null;

		InvoiceCode = po_EZInvoiceLib.InvoiceCode;
        DetailGridBrowser.CellEnter += DetailGridBrowser_CellEnter;
		DetailGridBrowser.CellEndEdit += DetailGridBrowser_CellEndEdit;
	}
	
	/// <summary>
	/// Opens a saved document. The base constructor supplies SavedMasterOrder. Both the master row
	/// and the detail set must be assigned before LoadMasterValues reads LocalMasterRow.
	/// </summary>
	public FormCTYCMEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder) 
		: base(ps_InvoiceCode, ps_MasterInvoiceOrder)
	{
		InitializeComponent();
		InitializeTextsAndToolTips();
		ToolStripFunctions = null;
		
		InvoiceCode = ps_InvoiceCode;
        DetailGridBrowser.CellEnter += DetailGridBrowser_CellEnter;
		DetailGridBrowser.CellEndEdit += DetailGridBrowser_CellEndEdit;
		
		LocalMasterRow = ctycmDataAccess.GetMasterDataRow(SavedMasterOrder);
		LocalDetailDataSet = ctycmDataAccess.GetDetailDataSet(SavedMasterOrder);
		LoadMasterValues();		
	}
	
	/// <summary>
	/// Builds a new, unsaved document from another document's master row and detail rows, with
	/// InvoiceCode fixed to "CTYCM". Unlike the other constructors, it leaves ToolStripFunctions
	/// unchanged.
	/// </summary>
	public FormCTYCMEditor(int pi_TransType, DataRow po_MasterRow, DataTable po_OrderTable)
	{
		InitializeComponent();
		InitializeTextsAndToolTips();

		InvoiceCode = "CTYCM";
        DetailGridBrowser.CellEnter += DetailGridBrowser_CellEnter;
		DetailGridBrowser.CellEndEdit += DetailGridBrowser_CellEndEdit;
		
		AddNewMasterAndDetailTable(pi_TransType, po_MasterRow, po_OrderTable);
		LoadMasterValues();
	}
	
	#region >> Designers Functions
	/// <summary>
	/// Disposes the designer container and then lets the base form dispose the rest.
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
	/// Designer layout. It sets tab order (including the inherited txtMa_Loai1 to txtMa_Loai3,
	/// txtSo_Ct, txtNgay_Ps and txtNgay_Ct) and links each search box to the box that shows its
	/// found name. It also attaches the Validated and grid edge handlers. The SetChildIndex(…, 0)
	/// calls bring each control to the front in turn, so GrdData ends up frontmost.
	/// </summary>
	private void InitializeComponent()
	{
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTYCMEditor));
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        txtNgay_YC = new TextDate();
        lblNgay_YC = new LabelControl();
        txtManage_Name = new TextControl();
        txtManage_First = new TextControl();
        txtAddress = new TextControl();
        txtMail_To = new TextControl();
        lblManage_First = new TextControl();
        lblManage_Title = new LabelControl();
        txtDepartment = new TextSearch();
        lblDepartment = new LabelControl();
        txtTitle = new LabelControl();
        txtEmployee = new TextSearch();
        lblSalesman = new LabelControl();
        txtCommandCode = new TextSearch();
        lblAdress = new LabelControl();
        txtCommandText = new LabelControl();
        txtProductDepartment = new TextSearch();
        txtProductDepartmentName = new TextControl();
        lblCommandText = new LabelControl();
        txtTerms = new TextControl();
        GrdData = new GridDetail();
        txtItemCode = new SearchColumn();
        ItemName = new DataGridViewTextBoxColumn();
        txtUnitName = new OptionColumn();
        txtDepartmentCode = new SearchColumn();
        txtExpensesCode = new SearchColumn();
        Description = new DataGridViewTextBoxColumn();
        ConvertedQuantity = new NumericColumn();
        ((System.ComponentModel.ISupportInitialize)(GrdData)).BeginInit();
        SuspendLayout();
        // 
        // txtMa_Loai1
        // 
        txtMa_Loai1.TabIndex = 12;
        // 
        // txtMa_Loai2
        // 
        txtMa_Loai2.TabIndex = 13;
        // 
        // txtMa_Loai3
        // 
        txtMa_Loai3.TabIndex = 14;
        // 
        // txtSo_Ct
        // 
        txtSo_Ct.TabIndex = 2;
        // 
        // txtNgay_Ps
        // 
        txtNgay_Ps.TabIndex = 0;
        // 
        // txtNgay_Ct
        // 
        txtNgay_Ct.TabIndex = 1;
        // 
        // txtNgay_YC
        // 
        txtNgay_YC.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtNgay_YC.InsertKeyMode = InsertKeyMode.Overwrite;
        txtNgay_YC.Location = new Point(445, 74);
        txtNgay_YC.Mask = "00/00/0000";
        txtNgay_YC.Name = "txtNgay_YC";
        txtNgay_YC.OldValue = null;
        txtNgay_YC.Size = new Size(79, 20);
        txtNgay_YC.TabIndex = 3;
        txtNgay_YC.Value = resources.GetObject("txtNgay_YC.Value");
        // 
        // lblNgay_YC
        // 
        lblNgay_YC.Font = new Font("Microsoft Sans Serif", 8.25F);
        lblNgay_YC.Location = new Point(359, 70);
        lblNgay_YC.Name = "lblNgay_YC";
        lblNgay_YC.Size = new Size(80, 28);
        lblNgay_YC.TabIndex = 11;
        lblNgay_YC.Text = "Ngày yêu cầu:";
        lblNgay_YC.TextAlign = ContentAlignment.MiddleRight;
        lblNgay_YC.TextStringID = 518;
        // 
        // txtManage_Name
        // 
        txtManage_Name.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txtManage_Name.ButtonTranslatorIsShowed = true;
        txtManage_Name.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtManage_Name.Location = new Point(594, 234);
        txtManage_Name.MaxLength = 254;
        txtManage_Name.Name = "txtManage_Name";
        txtManage_Name.OldValue = null;
        txtManage_Name.Size = new Size(400, 20);
        txtManage_Name.TabIndex = 9;
        txtManage_Name.TargetTranslatorTextBox = txtManage_First;
        txtManage_Name.TranslatorReversed = true;
        txtManage_Name.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
        txtManage_Name.Value = resources.GetObject("txtManage_Name.Value");
        // 
        // txtManage_First
        // 
        txtManage_First.ButtonTranslatorIsShowed = true;
        txtManage_First.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtManage_First.Location = new Point(99, 234);
        txtManage_First.MaxLength = 254;
        txtManage_First.Name = "txtManage_First";
        txtManage_First.OldValue = null;
        txtManage_First.Size = new Size(400, 20);
        txtManage_First.TabIndex = 8;
        txtManage_First.TargetTranslatorTextBox = txtManage_Name;
        txtManage_First.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
        txtManage_First.Value = resources.GetObject("txtManage_First.Value");
        // 
        // txtAddress
        // 
        txtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtAddress.BackColor = SystemColors.Control;
        txtAddress.BorderStyle = BorderStyle.None;
        txtAddress.Enabled = false;
        txtAddress.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtAddress.ForeColor = Color.Blue;
        txtAddress.Location = new Point(223, 109);
        txtAddress.Name = "txtAddress";
        txtAddress.OldValue = null;
        txtAddress.Size = new Size(771, 13);
        txtAddress.TabIndex = 85;
        txtAddress.TargetTranslatorTextBox = null;
        txtAddress.Value = resources.GetObject("txtAddress.Value");
        // 
        // txtMail_To
        // 
        txtMail_To.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtMail_To.BackColor = SystemColors.Control;
        txtMail_To.BorderStyle = BorderStyle.None;
        txtMail_To.Enabled = false;
        txtMail_To.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtMail_To.ForeColor = Color.Blue;
        txtMail_To.Location = new Point(223, 205);
        txtMail_To.Name = "txtMail_To";
        txtMail_To.OldValue = null;
        txtMail_To.Size = new Size(771, 13);
        txtMail_To.TabIndex = 86;
        txtMail_To.TargetTranslatorTextBox = null;
        txtMail_To.Value = resources.GetObject("txtMail_To.Value");
        // 
        // lblManage_First
        // 
        lblManage_First.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblManage_First.BackColor = SystemColors.Control;
        lblManage_First.BorderStyle = BorderStyle.None;
        lblManage_First.Enabled = false;
        lblManage_First.Font = new Font("Microsoft Sans Serif", 8.25F);
        lblManage_First.ForeColor = Color.Blue;
        lblManage_First.Location = new Point(223, 173);
        lblManage_First.Name = "lblManage_First";
        lblManage_First.OldValue = null;
        lblManage_First.Size = new Size(771, 13);
        lblManage_First.TabIndex = 87;
        lblManage_First.TargetTranslatorTextBox = null;
        lblManage_First.Value = resources.GetObject("lblManage_First.Value");
        // 
        // lblManage_Title
        // 
        lblManage_Title.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblManage_Title.Font = new Font("Microsoft Sans Serif", 8.25F);
        lblManage_Title.Location = new Point(508, 230);
        lblManage_Title.Name = "lblManage_Title";
        lblManage_Title.Size = new Size(80, 28);
        lblManage_Title.TabIndex = 80;
        lblManage_Title.Text = "Họ tên người nhận:";
        lblManage_Title.TextAlign = ContentAlignment.MiddleRight;
        lblManage_Title.TextStringID = 286;
        // 
        // txtDepartment
        // 
        txtDepartment.CharacterCasing = CharacterCasing.Upper;
        txtDepartment.DisabledForeColor = Color.Empty;
        txtDepartment.FieldDisplay = "DepartmentNameEx";
        txtDepartment.FieldName = "";
        txtDepartment.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtDepartment.Location = new Point(99, 106);
        txtDepartment.MaxLength = 32;
        txtDepartment.Name = "txtDepartment";
        txtDepartment.OldValue = null;
        txtDepartment.Size = new Size(118, 20);
        txtDepartment.TabIndex = 4;
        txtDepartment.TableName = "LeaderRole";
        txtDepartment.TargetTranslatorTextBox = null;
        txtDepartment.TextDisplay = txtAddress;
        txtDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
        txtDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
        txtDepartment.Value = resources.GetObject("txtDepartment.Value");
        // 
        // lblDepartment
        // 
        lblDepartment.Font = new Font("Microsoft Sans Serif", 8.25F);
        lblDepartment.Location = new Point(12, 230);
        lblDepartment.Name = "lblDepartment";
        lblDepartment.Size = new Size(80, 28);
        lblDepartment.TabIndex = 81;
        lblDepartment.Text = "Người cho đi:";
        lblDepartment.TextAlign = ContentAlignment.MiddleLeft;
        lblDepartment.TextStringID = 285;
        // 
        // txtTitle
        // 
        txtTitle.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtTitle.Location = new Point(12, 102);
        txtTitle.Name = "txtTitle";
        txtTitle.Size = new Size(80, 28);
        txtTitle.TabIndex = 84;
        txtTitle.Text = "Mã nhóm sp -> nhóm hai";
        txtTitle.TextAlign = ContentAlignment.MiddleLeft;
        txtTitle.TextStringID = 508;
        // 
        // txtEmployee
        // 
        txtEmployee.CharacterCasing = CharacterCasing.Upper;
        txtEmployee.DisabledForeColor = Color.Empty;
        txtEmployee.EmptyIsValid = true;
        txtEmployee.FieldDisplay = "EmployeeName";
        txtEmployee.FieldName = "";
        txtEmployee.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtEmployee.FoundIsValid = true;
        txtEmployee.Location = new Point(99, 202);
        txtEmployee.MaxLength = 32;
        txtEmployee.Name = "txtEmployee";
        txtEmployee.OldValue = null;
        txtEmployee.Size = new Size(118, 20);
        txtEmployee.TabIndex = 7;
        txtEmployee.TableName = "Employee";
        txtEmployee.TargetTranslatorTextBox = null;
        txtEmployee.TextDisplay = txtMail_To;
        txtEmployee.UserTextLength = EZInstance.TextControlLength.ItemCode;
        txtEmployee.UserTrimMode = EZInstance.TextControlTrimMode.All;
        txtEmployee.Value = resources.GetObject("txtEmployee.Value");
        txtEmployee.Validated += DetailExpenses_ValueChanged;
        // 
        // lblSalesman
        // 
        lblSalesman.Font = new Font("Microsoft Sans Serif", 8.25F);
        lblSalesman.Location = new Point(12, 198);
        lblSalesman.Name = "lblSalesman";
        lblSalesman.Size = new Size(80, 28);
        lblSalesman.TabIndex = 82;
        lblSalesman.Text = "Người nhận:";
        lblSalesman.TextAlign = ContentAlignment.MiddleLeft;
        lblSalesman.TextStringID = 324;
        // 
        // txtCommandCode
        // 
        txtCommandCode.CharacterCasing = CharacterCasing.Upper;
        txtCommandCode.DisabledForeColor = Color.Empty;
        txtCommandCode.EmptyIsValid = true;
        txtCommandCode.FieldDisplay = "PrefixName";
        txtCommandCode.FieldName = "";
        txtCommandCode.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtCommandCode.FoundIsValid = true;
        txtCommandCode.Location = new Point(99, 170);
        txtCommandCode.MaxLength = 32;
        txtCommandCode.Name = "txtCommandCode";
        txtCommandCode.OldValue = null;
        txtCommandCode.Size = new Size(118, 20);
        txtCommandCode.TabIndex = 6;
        txtCommandCode.TableName = "StructureSuffix";
        txtCommandCode.TargetTranslatorTextBox = null;
        txtCommandCode.TextDisplay = lblManage_First;
        txtCommandCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
        txtCommandCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
        txtCommandCode.Value = resources.GetObject("txtCommandCode.Value");
        txtCommandCode.Validated += DetailDepartment_ValueChanged;
        // 
        // lblAdress
        // 
        lblAdress.Font = new Font("Microsoft Sans Serif", 8.25F);
        lblAdress.Location = new Point(12, 166);
        lblAdress.Name = "lblAdress";
        lblAdress.Size = new Size(80, 28);
        lblAdress.TabIndex = 83;
        lblAdress.Text = "Đối tượng NV:";
        lblAdress.TextAlign = ContentAlignment.MiddleLeft;
        lblAdress.TextStringID = 323;
        // 
        // txtCommandText
        // 
        txtCommandText.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtCommandText.Location = new Point(12, 134);
        txtCommandText.Name = "txtCommandText";
        txtCommandText.Size = new Size(80, 28);
        txtCommandText.TabIndex = 84;
        txtCommandText.Text = "M/h -> nhóm sp:";
        txtCommandText.TextAlign = ContentAlignment.MiddleLeft;
        txtCommandText.TextStringID = 509;
        // 
        // txtProductDepartment
        // 
        txtProductDepartment.CharacterCasing = CharacterCasing.Upper;
        txtProductDepartment.DisabledForeColor = Color.Empty;
        txtProductDepartment.FieldDisplay = "DepartmentNameEx";
        txtProductDepartment.FieldName = "";
        txtProductDepartment.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtProductDepartment.Location = new Point(99, 138);
        txtProductDepartment.MaxLength = 32;
        txtProductDepartment.Name = "txtProductDepartment";
        txtProductDepartment.OldValue = null;
        txtProductDepartment.Size = new Size(118, 20);
        txtProductDepartment.TabIndex = 5;
        txtProductDepartment.TableName = "LeaderRole";
        txtProductDepartment.TargetTranslatorTextBox = null;
        txtProductDepartment.TextDisplay = txtProductDepartmentName;
        txtProductDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
        txtProductDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
        txtProductDepartment.Value = resources.GetObject("txtProductDepartment.Value");
        // 
        // txtProductDepartmentName
        // 
        txtProductDepartmentName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtProductDepartmentName.BackColor = SystemColors.Control;
        txtProductDepartmentName.BorderStyle = BorderStyle.None;
        txtProductDepartmentName.Enabled = false;
        txtProductDepartmentName.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtProductDepartmentName.ForeColor = Color.Blue;
        txtProductDepartmentName.Location = new Point(223, 141);
        txtProductDepartmentName.Name = "txtProductDepartmentName";
        txtProductDepartmentName.OldValue = null;
        txtProductDepartmentName.Size = new Size(771, 13);
        txtProductDepartmentName.TabIndex = 85;
        txtProductDepartmentName.TargetTranslatorTextBox = null;
        txtProductDepartmentName.Value = resources.GetObject("txtProductDepartmentName.Value");
        // 
        // lblCommandText
        // 
        lblCommandText.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        lblCommandText.Font = new Font("Microsoft Sans Serif", 8.25F);
        lblCommandText.Location = new Point(12, 601);
        lblCommandText.Name = "lblCommandText";
        lblCommandText.Size = new Size(80, 28);
        lblCommandText.TabIndex = 81;
        lblCommandText.Text = "Nội dung:";
        lblCommandText.TextAlign = ContentAlignment.MiddleLeft;
        lblCommandText.TextStringID = 330;
        // 
        // txtTerms
        // 
        txtTerms.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        txtTerms.Font = new Font("Microsoft Sans Serif", 8.25F);
        txtTerms.Location = new Point(99, 605);
        txtTerms.MaxLength = 254;
        txtTerms.Name = "txtTerms";
        txtTerms.OldValue = null;
        txtTerms.Size = new Size(895, 20);
        txtTerms.TabIndex = 11;
        txtTerms.TargetTranslatorTextBox = null;
        txtTerms.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
        txtTerms.Value = resources.GetObject("txtTerms.Value");
        // 
        // GrdData
        // 
        GrdData.AllowUserToAddRows = false;
        GrdData.AllowUserToDeleteRows = false;
        GrdData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        GrdData.CheckAutoSize = true;
        GrdData.CheckColor = false;
        GrdData.ColumnHeadersHeight = 46;
        GrdData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        GrdData.Columns.AddRange(new DataGridViewColumn[] { txtItemCode, ItemName, txtUnitName, txtDepartmentCode, txtExpensesCode, Description, ConvertedQuantity });
        GrdData.Font = new Font("Microsoft Sans Serif", 8.25F);
        GrdData.IsParentBrowser = false;
        GrdData.Location = new Point(0, 261);
        GrdData.Name = "DetailGridBrowser";
        GrdData.Size = new Size(1006, 337);
        GrdData.TabIndex = 10;
        GrdData.CellRightLeaved += DetailGridBrowser_CellRightLeaved;
        GrdData.CellBottomLeftLeaved += DetailGridBrowser_CellBottomLeftLeaved;
        // 
        // txtItemCode
        // 
        txtItemCode.DataPropertyName = "InventoryCode";
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        txtItemCode.DefaultCellStyle = dataGridViewCellStyle1;
        txtItemCode.DestinationFields = "InventoryCode";
        txtItemCode.DisabledForeColor = Color.Blue;
        txtItemCode.EmptyIsValid = true;
        txtItemCode.FirstFilter = "TypeID = 'A'";
        txtItemCode.HeaderText = "Mã hàng (F7)";
        txtItemCode.Name = "txtItemCode";
        txtItemCode.SortMode = DataGridViewColumnSortMode.Programmatic;
        txtItemCode.SourceFields = "InventoryCode";
        txtItemCode.TableName = "Inventory";
        txtItemCode.Width = 89;
        // 
        // ItemName
        // 
        ItemName.DataPropertyName = "InventoryName";
        ItemName.HeaderText = "Tên hàng";
        ItemName.Name = "ItemName";
        ItemName.SortMode = DataGridViewColumnSortMode.Programmatic;
        ItemName.Width = 286;
        // 
        // txtUnitName
        // 
        txtUnitName.DataPropertyName = "UnitName";
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        txtUnitName.DefaultCellStyle = dataGridViewCellStyle2;
        txtUnitName.DisabledForeColor = Color.Blue;
        txtUnitName.HeaderText = "ĐVT (F8)";
        txtUnitName.Name = "txtUnitName";
        txtUnitName.SortMode = DataGridViewColumnSortMode.Programmatic;
        txtUnitName.UserTextLength = EZInstance.TextControlLength.None;
        txtUnitName.Width = 51;
        // 
        // txtDepartmentCode
        // 
        txtDepartmentCode.DataPropertyName = "CommandCode";
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        txtDepartmentCode.DefaultCellStyle = dataGridViewCellStyle3;
        txtDepartmentCode.DestinationFields = "PrefixName";
        txtDepartmentCode.DisabledForeColor = Color.Blue;
        txtDepartmentCode.EmptyIsValid = true;
        txtDepartmentCode.HeaderText = "Đối tượng NV:";
        txtDepartmentCode.Name = "txtDepartmentCode";
        txtDepartmentCode.SortMode = DataGridViewColumnSortMode.Programmatic;
        txtDepartmentCode.SourceFields = "PrefixName";
        txtDepartmentCode.TableName = "StructureSuffix";
        txtDepartmentCode.Width = 89;
        // 
        // txtExpensesCode
        // 
        txtExpensesCode.DataPropertyName = "SuffixCode";
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
        txtExpensesCode.DefaultCellStyle = dataGridViewCellStyle4;
        txtExpensesCode.DestinationFields = "EmployeeName";
        txtExpensesCode.DisabledForeColor = Color.Blue;
        txtExpensesCode.HeaderText = "Người nhận:";
        txtExpensesCode.Name = "txtExpensesCode";
        txtExpensesCode.SortMode = DataGridViewColumnSortMode.Programmatic;
        txtExpensesCode.SourceFields = "EmployeeName";
        txtExpensesCode.TableName = "Employee";
        txtExpensesCode.Width = 89;
        // 
        // Description
        // 
        Description.DataPropertyName = "Terms";
        Description.HeaderText = "Nội dung:";
        Description.Name = "Description";
        Description.SortMode = DataGridViewColumnSortMode.Programmatic;
        Description.Width = 256;
        // 
        // ConvertedQuantity
        // 
        ConvertedQuantity.DataPropertyName = "OriginalQuantity";
        dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
        ConvertedQuantity.DefaultCellStyle = dataGridViewCellStyle5;
        ConvertedQuantity.HeaderText = "Mức tồn";
        ConvertedQuantity.Name = "ConvertedQuantity";
        ConvertedQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
        ConvertedQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
        ConvertedQuantity.Width = 103;
        // 
        // FormCTYCMEditor
        // 
        ClientSize = new Size(1006, 688);
        Controls.Add(GrdData);
        Controls.Add(txtManage_Name);
        Controls.Add(txtTerms);
        Controls.Add(txtManage_First);
        Controls.Add(txtProductDepartmentName);
        Controls.Add(txtAddress);
        Controls.Add(txtMail_To);
        Controls.Add(lblManage_First);
        Controls.Add(lblManage_Title);
        Controls.Add(txtProductDepartment);
        Controls.Add(txtDepartment);
        Controls.Add(lblCommandText);
        Controls.Add(txtCommandText);
        Controls.Add(lblDepartment);
        Controls.Add(txtTitle);
        Controls.Add(txtEmployee);
        Controls.Add(lblSalesman);
        Controls.Add(txtCommandCode);
        Controls.Add(lblAdress);
        Controls.Add(txtNgay_YC);
        Controls.Add(lblNgay_YC);
        Name = "FormCTYCMEditor";
        Controls.SetChildIndex(TextValidateLastControl, 0);
        Controls.SetChildIndex(lblPhan_Loai, 0);
        Controls.SetChildIndex(txtSo_Ct, 0);
        Controls.SetChildIndex(txtNgay_Ps, 0);
        Controls.SetChildIndex(txtNgay_Ct, 0);
        Controls.SetChildIndex(txtMa_Loai1, 0);
        Controls.SetChildIndex(txtMa_Loai2, 0);
        Controls.SetChildIndex(txtMa_Loai3, 0);
        Controls.SetChildIndex(lblNgay_YC, 0);
        Controls.SetChildIndex(txtNgay_YC, 0);
        Controls.SetChildIndex(lblAdress, 0);
        Controls.SetChildIndex(txtCommandCode, 0);
        Controls.SetChildIndex(lblSalesman, 0);
        Controls.SetChildIndex(txtEmployee, 0);
        Controls.SetChildIndex(txtTitle, 0);
        Controls.SetChildIndex(lblDepartment, 0);
        Controls.SetChildIndex(txtCommandText, 0);
        Controls.SetChildIndex(lblCommandText, 0);
        Controls.SetChildIndex(txtDepartment, 0);
        Controls.SetChildIndex(txtProductDepartment, 0);
        Controls.SetChildIndex(lblManage_Title, 0);
        Controls.SetChildIndex(lblManage_First, 0);
        Controls.SetChildIndex(txtMail_To, 0);
        Controls.SetChildIndex(txtAddress, 0);
        Controls.SetChildIndex(txtProductDepartmentName, 0);
        Controls.SetChildIndex(txtManage_First, 0);
        Controls.SetChildIndex(txtTerms, 0);
        Controls.SetChildIndex(txtManage_Name, 0);
        Controls.SetChildIndex(GrdData, 0);
        ((System.ComponentModel.ISupportInitialize)(GrdData)).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
	#endregion
	
	#region >> Internal Event Functions
    /// <summary>
    /// Replaces the designer's column headers with text strings looked up by id. It must run after
    /// InitializeComponent has created the columns. Ids 323, 324 and 330 are the same ids the
    /// header labels lblAdress, lblSalesman and lblCommandText use.
    /// </summary>
    private void InitializeTextsAndToolTips()
    {
        txtItemCode.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true);
        ItemName.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, true);
        txtUnitName.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true);
        txtDepartmentCode.HeaderText = EZInstance.GetTextString(323, true);
        txtExpensesCode.HeaderText = EZInstance.GetTextString(324, true);
        Description.HeaderText = EZInstance.GetTextString(330, true);
        ConvertedQuantity.HeaderText = EZInstance.GetTextString(335, true);
    }

    /// <summary>
    /// Adds a blank detail line and returns whether it did. It refuses when there is no bound
    /// current row, or when the current row has both OriginalQuantity and QuantityOfNoteBook equal
    /// to 0. The decimal casts require both columns to hold values.
    /// </summary>
    private bool AddNewRow(bool pb_TopRow)
    {
        if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
        {
            return false;
        }

        DataRow lo_CurrentRow = ((DataRowView) DetailGridBrowser.CurrentRow.DataBoundItem).Row;
        if ((decimal) lo_CurrentRow["OriginalQuantity"] == 0 && (decimal)lo_CurrentRow["QuantityOfNoteBook"] == 0)
        {
            return false;
        }
        
        int li_CurrentLine = 0;

        if (pb_TopRow)
        {
            li_CurrentLine = (int) lo_CurrentRow["SOrder"];
            foreach (DataRow lo_Row in LocalDetailTable.Rows)
            {
                if (lo_Row.RowState != DataRowState.Deleted && (int) lo_Row["SOrder"] > li_CurrentLine)
                {
                    lo_Row["SOrder"] = (int) lo_Row["SOrder"] + 1;
                }
            }
        }
        else
        {
            foreach (DataRow lo_Row in LocalDetailTable.Rows)
            {
                if (lo_Row.RowState != DataRowState.Deleted && (int) lo_Row["SOrder"] > li_CurrentLine)
                {
                    li_CurrentLine = (int) lo_Row["SOrder"];
                }
            }

            if ((int) lo_CurrentRow["SOrder"] < li_CurrentLine)
            {
                return false;
            }
        }

        // The new line inherits the header's CommandCode and SuffixCode when those boxes have
        // text. Otherwise it copies the current row's values.
        object lo_Department = string.IsNullOrEmpty(txtCommandCode.Text) ? lo_CurrentRow["CommandCode"] : txtCommandCode.Value;
        object lo_Expenses = string.IsNullOrEmpty(txtEmployee.Text) ? lo_CurrentRow["SuffixCode"] : txtEmployee.Value;

        // Commits any pending cell edit before a row is added and the binding position moves.
        DetailGridBrowser.EndEdit();

        DataRow lo_NewRow = NewDetailRow();
        int li_NewLine = li_CurrentLine + 1;
        lo_NewRow["SOrder"] = li_NewLine;
        // A Price of 1 makes QuantityOfNoteBook equal OriginalQuantity in the recalculation
        // formula.
        lo_NewRow["Price"] = 1;
        lo_NewRow["CommandCode"] = lo_Department;
        lo_NewRow["SuffixCode"] = lo_Expenses;
        lo_NewRow["OriginalQuantity"] = 0;
        lo_NewRow["QuantityOfNoteBook"] = 0;
        LocalDetailTable.Rows.Add(lo_NewRow);

        BindingSource lo_BindingSource = DetailGridBrowser.DataSource as BindingSource;
        // Moves the grid to the new line by finding li_NewLine in the property named by
        // DetailOrderString.
        lo_BindingSource.Position = lo_BindingSource.Find(DetailOrderString, li_NewLine);
        
        return true;
    }

    /// <summary>
    /// Runs after column 6 (OriginalQuantity) is edited. A positive Price multiplies and any other
    /// Price divides by its absolute value, rounded to QuantityDecimals with halves away from zero.
    /// For example, quantity 3 with Price 12 gives 36, and with Price -4 gives 0.75. A Price of 0
    /// takes the division branch, where decimal division throws DivideByZeroException.
    /// </summary>
    private void ItemCode_LeaveCell() 
    {
        DataRow lo_CurrentRow = ((DataRowView) GrdData.CurrentRow.DataBoundItem).Row;
        
        lo_CurrentRow["QuantityOfNoteBook"] = decimal.Round(((decimal) lo_CurrentRow["Price"]) > 0 ? (decimal) lo_CurrentRow["OriginalQuantity"] * ((decimal) lo_CurrentRow["Price"]) : ((decimal) lo_CurrentRow["OriginalQuantity"]) / (Math.Abs((decimal) lo_CurrentRow["Price"])), QuantityDecimals, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Runs on entering column 2, the unit option cell. It looks up the row's InventoryCode in
    /// Inventory. If the item is missing or has no UnitID, the cell is locked read-only. Otherwise
    /// the non-empty values of UnitName, UnitID, ConversionFactor, UnitID2 and UnitID3 are joined
    /// with ";" into the cell's InputMask. For example, UnitName "A", UnitID "B" and the rest empty
    /// give "A;B".
    /// </summary>
    private void ItemCode_EnterCell()
    {
        DataRow lo_CurrentRow = ((DataRowView) DetailGridBrowser.CurrentRow.DataBoundItem).Row;

        DataRow lo_DataRow = NorvaVel.NorvaVel.SelectDataRow(false, "Inventory", "InventoryCode", lo_CurrentRow["InventoryCode"].ToString(), null);
        if (lo_DataRow == null || string.IsNullOrEmpty(lo_DataRow["UnitID"].ToString()))
        {
            DetailGridBrowser.CurrentCell.ReadOnly = true;
            return;
        }

        string ls_InputMask = (string.IsNullOrEmpty(lo_DataRow["UnitName"].ToString()) ? string.Empty : lo_DataRow["UnitName"].ToString())
                              + (string.IsNullOrEmpty(lo_DataRow["UnitID"].ToString()) ? string.Empty : ";" + lo_DataRow["UnitID"].ToString())
                              + (string.IsNullOrEmpty(lo_DataRow["ConversionFactor"].ToString()) ? string.Empty : ";" + lo_DataRow["ConversionFactor"].ToString())
                              + (string.IsNullOrEmpty(lo_DataRow["UnitID2"].ToString()) ? string.Empty : ";" + lo_DataRow["UnitID2"].ToString())
                              + (string.IsNullOrEmpty(lo_DataRow["UnitID3"].ToString()) ? string.Empty : ";" + lo_DataRow["UnitID3"].ToString());

        ((OptionCell) DetailGridBrowser.CurrentCell).InputMask = ls_InputMask;
        DetailGridBrowser.CurrentCell.ReadOnly = false;
    }

    /// <summary>
    /// Runs after column 0 or 2 is edited. It chooses Price by matching the row's UnitName against
    /// the inventory's UnitName, UnitID, ConversionFactor and UnitID2, giving 1, FactorID,
    /// FactorID2 and FactorID3. A unit matching none of these, UnitID3 included, keeps the previous
    /// Price. It then recalculates QuantityOfNoteBook with the same formula as ItemCode_LeaveCell.
    /// </summary>
    private void UnitID_EnterCell()
    {
        DataRow lo_CurrentRow = ((DataRowView) DetailGridBrowser.CurrentRow.DataBoundItem).Row;

        DataRow lo_DataRow = NorvaVel.NorvaVel.SelectDataRow(false, "Inventory", "InventoryCode", lo_CurrentRow["InventoryCode"].ToString(), null);
        // A missing inventory item leaves both Price and QuantityOfNoteBook unchanged.
        if (lo_DataRow == null)
        {
            return;
        }

        if (lo_CurrentRow["UnitName"].Equals(lo_DataRow["UnitName"]))
        {
            lo_CurrentRow["Price"] = 1;
        }
        else if (lo_CurrentRow["UnitName"].Equals(lo_DataRow["UnitID"]))
        {
            lo_CurrentRow["Price"] = lo_DataRow["FactorID"];
        }
        else if (lo_CurrentRow["UnitName"].Equals(lo_DataRow["ConversionFactor"]))
        {
            lo_CurrentRow["Price"] = lo_DataRow["FactorID2"];
        }
        else if (lo_CurrentRow["UnitName"].Equals(lo_DataRow["UnitID2"]))
        {
            lo_CurrentRow["Price"] = lo_DataRow["FactorID3"];
        }

        lo_CurrentRow["QuantityOfNoteBook"] = decimal.Round(((decimal) lo_CurrentRow["Price"]) > 0 ? (decimal) lo_CurrentRow["OriginalQuantity"] * ((decimal) lo_CurrentRow["Price"]) : ((decimal) lo_CurrentRow["OriginalQuantity"]) / (Math.Abs((decimal) lo_CurrentRow["Price"])), QuantityDecimals, MidpointRounding.AwayFromZero);
        lo_CurrentRow.EndEdit();
    }
	#endregion
	
	#region >> Override Functions
    /// <summary>
    /// Wires DetailGridBrowser to GrdData, then adapts the layout to the invoice parameters.
    /// base.ApplyLayout runs last.
    /// </summary>
    internal override void ApplyLayout()
    {
        DetailGridBrowser = GrdData;

        // li_Height collects the vertical space freed by hidden header rows. Both gaps are 32
        // pixels in the designer positions (170 to 202 and 202 to 234), so hiding both rows frees
        // 64.
        int li_Height = 0;
        if (EZInvoiceParameters.AllowDepartmentControl != 1)
        {
            li_Height += txtEmployee.Top - txtCommandCode.Top;

            lblAdress.Visible = false;
            txtCommandCode.Visible = false;
            lblManage_First.Visible = false;
        }
        
        if (EZInvoiceParameters.AllowContractControl != 1)
        {
            li_Height += txtManage_First.Top - txtEmployee.Top;
            lblSalesman.Visible = false;
            txtEmployee.Visible = false;
            txtMail_To.Visible = false;
        }

        // Everything below a hidden row moves up by the freed space, and the grid grows by the
        // same amount. The employee row moves only when it is still shown. When only the employee
        // row is hidden, it stays in place but invisible.
        if (li_Height != 0)
        {
            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                lblSalesman.Top = lblSalesman.Top - li_Height;
                txtEmployee.Top = txtEmployee.Top - li_Height;
                txtMail_To.Top = txtMail_To.Top - li_Height;
            }
            
            lblDepartment.Top = lblDepartment.Top - li_Height;
            txtManage_First.Top = txtManage_First.Top - li_Height;
            lblManage_Title.Top = lblManage_Title.Top - li_Height;
            txtManage_Name.Top = txtManage_Name.Top - li_Height;
            GrdData.Top = GrdData.Top - li_Height;
            GrdData.Height = GrdData.Height + li_Height;
        }

        // Without bilingual text, the second-language box is hidden. The first box is stretched to
        // the old right edge of the second box: 594 + 400 - 99 = 895 with designer values.
        if (!EZInvoiceParameters.BilingualUsed)
        {
            lblManage_Title.Visible = false;
            txtManage_Name.Visible = false;

            txtManage_First.Width = (txtManage_Name.Left + txtManage_Name.Width) - txtManage_First.Left;
            txtManage_First.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        }

        // Grid columns 3 (CommandCode) and 4 (SuffixCode) show only when the matching parameter
        // equals 2. A value of 1 shows the header control instead.
        if (EZInvoiceParameters.AllowDepartmentControl != 2)
        {
            DetailGridBrowser.Columns[3].Visible = false;
        }

        if (EZInvoiceParameters.AllowContractControl != 2)
        {
            DetailGridBrowser.Columns[4].Visible = false;
        }

        // With no free fields, the Terms row moves down to the inherited txtMa_Loai1 row, and the
        // grid takes up the difference.
        if (EZInvoiceParameters.FreeFields <= 0)
        {
            li_Height = (txtMa_Loai1.Top - txtTerms.Top);
            txtTerms.Top = txtTerms.Top + li_Height;
            lblCommandText.Top = lblCommandText.Top + li_Height;
            GrdData.Height = GrdData.Height + li_Height;
        }
        base.ApplyLayout();
    }

    /// <summary>
    /// Re-splits the bilingual name boxes on every resize. The null checks skip resize events
    /// raised before the controls or parameters are set.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);

        if (txtManage_First != null && EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
        {
            // For example, a client width of 1006 leaves 803. The first box gets 401, the second
            // starts at 99 + 401 + 92 = 592 with width 402, and the label moves to 592 - 80 - 6 =
            // 506.
            int li_Width = ClientSize.Width - 203;
            
            txtManage_First.Width = li_Width / 2;
            txtManage_Name.Left = txtManage_First.Left + txtManage_First.Width + 92;
            txtManage_Name.Width = li_Width - txtManage_First.Width;
            lblManage_Title.Left = txtManage_Name.Left - lblManage_Title.Width - 6;
        }
    }

    /// <summary>
    /// Resets the form to a new document. The new master row's number is computed from the previous
    /// row's InvoiceOrderForNumber. The header codes are then pushed into, or cleared from, the
    /// single placeholder detail row.
    /// </summary>
    internal override void InitializeNewInvoice()
    {
        // The previous row's number must be read before LocalMasterRow is replaced.
        object saveInvoiceOrderForNumber = LocalMasterRow["InvoiceOrderForNumber"];
        LocalMasterRow = NewMasterRow();
        LocalMasterRow["InvoiceOrderForNumber"] = ctycmDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["InvoiceDate"], saveInvoiceOrderForNumber);
        LocalMasterRow["TransactionType"] = 1;
        LocalMasterRow["RequestDate"] = DateTime.Today;
        NewDetailTable();

        // NewDetailTable is expected to leave exactly one placeholder row. It starts at SOrder 1
        // with Price 1.
        LocalDetailTable.Rows[0]["SOrder"] = 1;
        LocalDetailTable.Rows[0]["Price"] = 1;
        LocalDetailTable.Rows[0]["OriginalQuantity"] = 0;
        LocalDetailTable.Rows[0]["QuantityOfNoteBook"] = 0;

        // When the header CommandCode is hidden (parameter not 1), the master code and name are
        // cleared. A value of 1 copies the header values into the first line, and 0 clears that
        // line. A value of 2 leaves the line's own values untouched.
        if (EZInvoiceParameters.AllowDepartmentControl != 1)
        {
            LocalMasterRow["CommandCode"] = DBNull.Value;
            LocalMasterRow["PrefixName"] = DBNull.Value;
        }

        if (EZInvoiceParameters.AllowDepartmentControl == 1)
        {
            LocalDetailTable.Rows[0]["CommandCode"] = LocalMasterRow["CommandCode"];
            LocalDetailTable.Rows[0]["PrefixName"] = LocalMasterRow["PrefixName"];
        }
        else if (EZInvoiceParameters.AllowDepartmentControl == 0)
        {
            LocalDetailTable.Rows[0]["CommandCode"] = DBNull.Value;
            LocalDetailTable.Rows[0]["PrefixName"] = DBNull.Value;
        }

        // Uses the same three-way rule for SuffixCode and EmployeeName, driven by
        // AllowContractControl.
        if (EZInvoiceParameters.AllowContractControl != 1)
        {
            LocalMasterRow["SuffixCode"] = DBNull.Value;
            LocalMasterRow["EmployeeName"] = DBNull.Value;
        }

        if (EZInvoiceParameters.AllowContractControl == 1)
        {
            LocalDetailTable.Rows[0]["SuffixCode"] = LocalMasterRow["SuffixCode"];
            LocalDetailTable.Rows[0]["EmployeeName"] = LocalMasterRow["EmployeeName"];
        }
        else if (EZInvoiceParameters.AllowContractControl == 0)
        {
            LocalDetailTable.Rows[0]["SuffixCode"] = DBNull.Value;
            LocalDetailTable.Rows[0]["EmployeeName"] = DBNull.Value;
        }

        base.InitializeNewInvoice();
    }

    /// <summary>
    /// After the base refresh, recomputes the number from the current one with the current
    /// InvoiceDate and shows the result in txtSo_Ct.
    /// </summary>
    internal override void RefreshInvoiceNumber()
    {
        base.RefreshInvoiceNumber();

        object saveInvoiceOrderForNumber = LocalMasterRow["InvoiceOrderForNumber"];
        LocalMasterRow["InvoiceOrderForNumber"] = ctycmDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["InvoiceDate"], saveInvoiceOrderForNumber);
        txtSo_Ct.Value = LocalMasterRow["InvoiceOrderForNumber"];
    }

    /// <summary>
    /// Maps master columns to controls. OnSave writes the same pairs back, so a new header field
    /// needs a line in both methods. Title and CommandText are held by txtProductDepartment and
    /// txtProductDepartmentName.
    /// </summary>
    internal override void LoadMasterValues()
    {
        base.LoadMasterValues();

        txtNgay_YC.Value = LocalMasterRow["RequestDate"];
        txtDepartment.Value = LocalMasterRow["DepartmentCode"];
        txtAddress.Value = LocalMasterRow["DepartmentName"];
        txtProductDepartment.Value = LocalMasterRow["Title"];
        txtProductDepartmentName.Value = LocalMasterRow["CommandText"];
        txtCommandCode.Value = LocalMasterRow["CommandCode"];
        lblManage_First.Value = LocalMasterRow["PrefixName"];
        txtEmployee.Value = LocalMasterRow["SuffixCode"];
        txtMail_To.Value = LocalMasterRow["EmployeeName"];
        txtManage_First.Value = LocalMasterRow["ManageFirst"];
        txtManage_Name.Value = LocalMasterRow["ManageName"];
        txtTerms.Value = LocalMasterRow["Terms"];
    }

    /// <summary>
    /// Each check shows a message (except the licence check) and returns false before anything is
    /// written. The checks cover: a missing document date, the licence date, dates outside the
    /// enterprise period, a missing txtDepartment or txtProductDepartment, the saved status, and a
    /// duplicate number.
    /// </summary>
    protected override bool OnSave()
    {
        if (txtNgay_Ct.Value == DBNull.Value)
        {
            MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value))
        {
            return false;
        }
        
        if ((DateTime) txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
        {
            MessageBox.Show(EZInstance.GetTextString(25) + ": " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        
        // The message shows the day after EndingDateOfEnterprise.
        if ((DateTime) txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
        {
            MessageBox.Show(EZInstance.GetTextString(25) + ": " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        if (txtDepartment.Value.Equals(DBNull.Value))
        {
            MessageBox.Show(EZInstance.GetTextString(74), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        if (txtProductDepartment.Value.Equals(DBNull.Value))
        {
            MessageBox.Show(EZInstance.GetTextString(75), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        // Status checks apply only to saved documents. Status 9 or 7 always blocks. Status 6 or 5
        // blocks unless both posting and locking are allowed. Status 8 opens ShowInvoiceUsed
        // instead of a plain message.
        if (!CheckNewRow)
        {
            int li_CheckInvoiceStatus = ctycmDataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
            if (li_CheckInvoiceStatus == 9 
                || li_CheckInvoiceStatus == 7
                || ((!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (li_CheckInvoiceStatus == 6 || li_CheckInvoiceStatus == 5)))
            {
                MessageBox.Show(EZInvoiceParameters.StatusMessage(li_CheckInvoiceStatus), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (li_CheckInvoiceStatus == 8)
            {
                EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(li_CheckInvoiceStatus));
                return false;
            }
        }
        
        // Duplicate-number handling depends on NumberExistedType. With 0, answering Yes to the
        // first question saves with the same number. Answering No asks again, where Yes renumbers
        // and No aborts. With 1, Yes renumbers and No aborts. Any other value renumbers without
        // asking.
        if (ctycmDataAccess.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
        {
            object saveInvoiceOrderForNumber;
            if (EZInvoiceParameters.NumberExistedType == 0)
            {
                if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        saveInvoiceOrderForNumber = txtSo_Ct.Value;
                        txtSo_Ct.Value = ctycmDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["InvoiceDate"], saveInvoiceOrderForNumber);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (EZInvoiceParameters.NumberExistedType == 1)
            {
                if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    saveInvoiceOrderForNumber = txtSo_Ct.Value;
                    txtSo_Ct.Value = ctycmDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["InvoiceDate"], saveInvoiceOrderForNumber);
                }
                else
                {
                    return false;
                }                
            }
            else
            {
                saveInvoiceOrderForNumber = txtSo_Ct.Value;
                txtSo_Ct.Value = ctycmDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["InvoiceDate"], saveInvoiceOrderForNumber);
            }
        }

        // Commits the grid's pending edit so LocalDetailTable holds the last typed value before it
        // is saved.
        DetailGridBrowser.EndEdit();

		// PostedDate and InvoiceDate both take the document date from txtNgay_Ct.
		LocalMasterRow["PostedDate"] = txtNgay_Ct.Value;
        LocalMasterRow["InvoiceDate"] = txtNgay_Ct.Value;
        LocalMasterRow["InvoiceOrderForNumber"] = txtSo_Ct.Value;
        LocalMasterRow["RequestDate"] = txtNgay_YC.Value;
        LocalMasterRow["DepartmentCode"] = txtDepartment.Value;
        LocalMasterRow["DepartmentName"] = txtAddress.Value;
        LocalMasterRow["Title"] = txtProductDepartment.Value;
        LocalMasterRow["CommandText"] = txtProductDepartmentName.Value;
        LocalMasterRow["CommandCode"] = txtCommandCode.Value;
        LocalMasterRow["PrefixName"] = lblManage_First.Value;
        LocalMasterRow["SuffixCode"] = txtEmployee.Value;
        LocalMasterRow["EmployeeName"] = txtMail_To.Value;
        LocalMasterRow["ManageFirst"] = txtManage_First.Value;
        LocalMasterRow["ManageName"] = txtManage_Name.Value;
        LocalMasterRow["Terms"] = txtTerms.Value;
        LocalMasterRow["Voucher1"] = txtMa_Loai1.Value;
        LocalMasterRow["Voucher2"] = txtMa_Loai2.Value;
        LocalMasterRow["Voucher3"] = txtMa_Loai3.Value;
		LocalMasterRow["InvoiceLoanBookPrinCount"] = EZInstance.UserName;

        // Master and detail are saved in one call. Only a successful save reaches base.OnSave,
        // whose result is returned.
        if (ctycmDataAccess.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable))
        {
            return base.OnSave();
        }
            
        
        MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		return false;
	}
	#endregion
	
	#region >> Event Functions
	/// <summary>
	/// Handles txtCommandCode.Validated. When the value changed, every live detail row still
	/// holding the old code gets the new code and its name. Rows are matched by Equals or by equal
	/// string form, so a DBNull old value also matches rows whose code is DBNull or empty. For
	/// example, with old "A" and rows A, B, A, only the two A rows change.
	/// </summary>
	private void DetailDepartment_ValueChanged(Object SendingObject, EventArgs e)
    {
        if (txtCommandCode.ValueChanged)
        {
            foreach (DataRow lo_Row in LocalDetailTable.Rows)
            {
                if (lo_Row.RowState != DataRowState.Deleted)
                {
                    if (txtCommandCode.OldValue.Equals(lo_Row["CommandCode"]) || txtCommandCode.OldValue.ToString() == lo_Row["CommandCode"].ToString())
                    {
                        lo_Row["CommandCode"] = txtCommandCode.Value;
                        lo_Row["PrefixName"] = lblManage_First.Value;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Handles txtEmployee.Validated with the same matching rule as DetailDepartment_ValueChanged,
    /// applied to SuffixCode and EmployeeName.
    /// </summary>
    private void DetailExpenses_ValueChanged(object sender, EventArgs e)
    {
        if (txtEmployee.ValueChanged)
        {
            foreach (DataRow lo_Row in LocalDetailTable.Rows)
            {
                if (lo_Row.RowState != DataRowState.Deleted)
                {
                    if (txtEmployee.OldValue.Equals(lo_Row["SuffixCode"]) || txtEmployee.OldValue.ToString() == lo_Row["SuffixCode"].ToString())
                    {
                        lo_Row["SuffixCode"] = txtEmployee.Value;
                        lo_Row["EmployeeName"] = txtMail_To.Value;
                    }
                }
            }
        }
    }

    private void DetailGridBrowser_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        // Column 2 is the unit option cell, whose list of choices is rebuilt on each entry.
        if (e.ColumnIndex == 2)
        {
            ItemCode_EnterCell();
        }
    }

	private void DetailGridBrowser_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        // A new item (column 0) or a new unit (column 2) re-derives Price. A new OriginalQuantity
        // (column 6) only recalculates QuantityOfNoteBook.
        if (e.ColumnIndex == 0)
        {
            UnitID_EnterCell();
        }
        else if (e.ColumnIndex == 2)
        {
            UnitID_EnterCell();
        }
        else if (e.ColumnIndex == 6)
        {
            ItemCode_LeaveCell();
        }
	}

	/// <summary>
	/// Handles GrdData's CellBottomLeftLeaved event. Moving on is allowed when the grid has one
	/// row, the current row has an item, or the active editor has text. Otherwise focus goes to
	/// txtTerms and the grid is told to delete the empty current row.
	/// </summary>
	private void DetailGridBrowser_CellBottomLeftLeaved(object sender, EventArgs e)
    {
        if (DetailGridBrowser.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row["InventoryCode"].ToString()) || !string.IsNullOrEmpty(ActiveControl.Text))
        {
            ((GridDetail) DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
        }
        else
        {
            txtTerms.Focus();
            ((GridDetail) DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
        }
    }

    /// <summary>
    /// Handles GrdData's CellRightLeaved event. AddNewRow(false) appends a line only from the last
    /// line. On success the binding position already sits on the new row.
    /// </summary>
    private void DetailGridBrowser_CellRightLeaved(object sender, EventArgs e)
    {
        if (AddNewRow(false))
        {
            ((GridDetail) DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
        }
        else
        {
            ((GridDetail) DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }
    }
	#endregion
	
	#region >> Other Functions
    /// <summary>
    /// Builds a new document from another document. The header is copied from po_MasterRow, and
    /// lines are copied from the order rows that have quantity.
    /// </summary>
    private void AddNewMasterAndDetailTable(int pi_TransType, DataRow po_MasterRow, DataTable po_OrderTable)
    {
        // InitializeNewInvoice runs first, so the values copied from the source document below
        // override its defaults.
        LocalMasterRow = ctycmDataAccess.GetMasterDataRow("zero_row");
        LocalDetailDataSet = ctycmDataAccess.GetDetailDataSet("zero_row");

        InitializeNewInvoice();

        LocalMasterRow["TransactionType"] = pi_TransType;
        LocalMasterRow["PostedDate"] = DateTime.Today;
        LocalMasterRow["InvoiceDate"] = DateTime.Today;
        LocalMasterRow["CommandCode"] = po_MasterRow["CommandCode"];
        LocalMasterRow["PrefixName"] = po_MasterRow["PrefixName"];
        LocalMasterRow["SuffixCode"] = po_MasterRow["SuffixCode"];
        LocalMasterRow["EmployeeName"] = po_MasterRow["EmployeeName"];
        LocalMasterRow["ManageFirst"] = po_MasterRow["ManageFirst"];
        LocalMasterRow["ManageName"] = po_MasterRow["ManageName"];
        
        // Type 2 takes RequestDate and the department from Payer and the "Ex" columns, and leaves
        // Title and CommandText as initialized. Other types use Receiver and the plain columns.
        if (pi_TransType == 2)
        {
            LocalMasterRow["RequestDate"] = po_MasterRow["Payer"];
            LocalMasterRow["DepartmentCode"] = po_MasterRow["DepartmentCodeEx"];
            LocalMasterRow["DepartmentName"] = po_MasterRow["DepartmentNameEx"];
        }
        else
        {
            LocalMasterRow["RequestDate"] = po_MasterRow["Receiver"];
            LocalMasterRow["DepartmentCode"] = po_MasterRow["DepartmentCode"];
            LocalMasterRow["DepartmentName"] = po_MasterRow["DepartmentName"];
            LocalMasterRow["Title"] = po_MasterRow["Title"];
            LocalMasterRow["CommandText"] = po_MasterRow["CommandText"];
        }

        int li_SOrder = 0;
        // This removes the placeholder row added by InitializeNewInvoice.
        LocalDetailTable.Rows.Clear();
        // Skips deleted rows and rows whose QuantityOfNoteBook is DBNull or 0. SOrder is
        // renumbered 1, 2, 3… over the rows kept. CommandOrder keeps the source TransactionID.
        foreach (DataRow lo_Row in po_OrderTable.Rows)
        {
            if (lo_Row.RowState != DataRowState.Deleted && !lo_Row["QuantityOfNoteBook"].Equals(DBNull.Value) && (decimal) lo_Row["QuantityOfNoteBook"] != 0)
            {
                li_SOrder = li_SOrder + 1;
                DataRow lo_NewRow = NewDetailRow();
                lo_NewRow["CommandOrder"] = lo_Row["TransactionID"];
                lo_NewRow["SOrder"] = li_SOrder;
                lo_NewRow["InventoryCode"] = lo_Row["InventoryCode"];
                lo_NewRow["InventoryName"] = lo_Row["InventoryName"];
                lo_NewRow["UnitName"] = lo_Row["UnitName"];
                lo_NewRow["CommandCode"] = lo_Row["CommandCode"];
                lo_NewRow["SuffixCode"] = lo_Row["SuffixCode"];
                lo_NewRow["QuantityOfNoteBook"] = lo_Row["QuantityOfNoteBook"];
                
                if (pi_TransType == 2) 
                {
                    lo_NewRow["Terms"] = lo_Row["Terms"];
                    lo_NewRow["Price"] = lo_Row["Price"];
                    // Reverses the ItemCode_LeaveCell formula. A positive Price divides and any
                    // other Price multiplies by its absolute value. For example, 36 with Price 12
                    // gives 3, and 0.75 with Price -4 gives 3.
                    lo_NewRow["OriginalQuantity"] = decimal.Round(((decimal) lo_Row["Price"]) > 0 ? (decimal) lo_Row["QuantityOfNoteBook"] / ((decimal) lo_Row["Price"]) : ((decimal) lo_Row["QuantityOfNoteBook"]) * (Math.Abs((decimal) lo_Row["Price"])), QuantityDecimals, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // Other types copy the quantity unchanged with Price 1, which keeps both
                    // quantities equal under the recalculation formula.
                    lo_NewRow["Price"] = 1;
                    lo_NewRow["OriginalQuantity"] = lo_Row["QuantityOfNoteBook"];
                }
                
                LocalDetailTable.Rows.Add(lo_NewRow);
            }
        }
    }
	#endregion
}
}
