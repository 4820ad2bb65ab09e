/*
 * Edits one row of a shared list table through a dialog of text boxes, a numeric box and four
 * radio groups. OnShow copies the row's columns into the controls. OnSave validates the input,
 * writes the controls back into the same row, and persists it through DmCtDataAccess.SaveRow.
 * Pending changes are accepted on the local table only when that save succeeds. The layout also
 * positions and filters three inherited lookup boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.SystemForms;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
	public class FormDmCtEditor7 : FormListEditor
	{
		#region Variables
		private System.ComponentModel.IContainer components;
		private GBoxControl gbxIdentify;
		private TextControl txtCodeName;
		private LabelControl lblCodeName;
		private TextControl txtCode;
		private LabelControl lblCode;
		private GBoxControl gbxInOut;
		private RdioControl rdoInOut1;
		private RdioControl rdoInOut0;
		private RdioControl rdoInOut3;
		private RdioControl rdoInOut2;
		private GBoxControl gbxPermission;
		private RdioControl rdoPermission1;
		private RdioControl rdoPermission0;
		private GBoxControl gbxOptions;
		private TextControl txtEditorCodeName;
		private LabelControl lblEditorCodeName;
		private TextControl txtEditorCaName;
		private LabelControl lblEditorCaName;
		private TextControl txtMenuCode;
		private LabelControl lblMenuCode;
		private TextNumeric numViewReport;
		private LabelControl lblViewReport;
		private TextControl txtPrintCode;
		private LabelControl lblPrintCode;
		private GBoxControl gbxViewPrintExcel;
		private RdioControl rdoViewPrint1;
		private RdioControl rdoViewPrint2;
		private RdioControl rdoViewPrint0;
		private GBoxControl gbxHsCodesScan;
		private RdioControl rdoHsScanNo;
		private RdioControl rdoHsScanYes;
		#endregion
		#region Constructor
		/// <summary>
		/// InitializeComponent assigns literal titles, so setting the localized titles afterwards
		/// makes them replace those literals.
		/// </summary>
		public FormDmCtEditor7()
		{
			InitializeComponent();
			AddTitleText = EZInstance.GetTextString(620);
			EditTitleText = EZInstance.GetTextString(620);
		}
		#endregion
		#region On show, on save, on dispose
		/// <summary>
		/// The controls are filled before base.OnShow runs, so anything the base does on show
		/// already sees the row's values.
		/// </summary>
		public override void OnShow()
		{
			txtCode.Value = LocalCurrentRow["MaCode"];
			txtCodeName.Value = LocalCurrentRow["TenCode"];
			txtEditorCaName.Value = LocalCurrentRow["EditorTenCa"];
			txtEditorCodeName.Value = LocalCurrentRow["EditorTenCode"];
			txtMenuCode.Value = LocalCurrentRow["MenuKycas"];
			txtPrintCode.Value = LocalCurrentRow["PrintKycas"];
			numViewReport.Value = LocalCurrentRow["XemBaoCao"];
			// Each radio-group column must hold text that parses as a 16-bit integer. An empty or
			// non-numeric value makes Convert.ToInt16 throw FormatException.
			gbxInOut.Value = Convert.ToInt16(LocalCurrentRow["BatVaoBatRa"].ToString());
			gbxPermission.Value = Convert.ToInt16(LocalCurrentRow["CanQuyen"].ToString());
			gbxViewPrintExcel.Value = Convert.ToInt16(LocalCurrentRow["XemInXuatExcel"].ToString());
			gbxHsCodesScan.Value = Convert.ToInt16(LocalCurrentRow["HsCodesScanNeeded"].ToString());
			base.OnShow();
		}
		public override bool OnSave()
		{
			// Each required-field check looks at Text and uses IsNullOrEmpty. Whitespace-only
			// input passes these checks.
			if (string.IsNullOrEmpty(txtCode.Text))
			{//Mã loại không được để trống
				MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (string.IsNullOrEmpty(txtCodeName.Text))
			{//Tên loại không được để trống
				MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (string.IsNullOrEmpty(txtMenuCode.Text))
			{//MENU chứng từ không được để trống
				MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			//Số dấu chấm trong code
			int vijsol = txtMenuCode.Text.Length - txtMenuCode.Text.Replace(".", string.Empty).Length;
			// For example, menu "A.B", print "P.Q", Ca name "x.y" and code name "m.n" all count 1
			// dot and pass. A print code of "PQ" counts 0 and blocks the save.
			int vijsol_in = txtPrintCode.Text.Length - txtPrintCode.Text.Replace(".", string.Empty).Length;
			int vijsol_tieng = txtEditorCaName.Text.Length - txtEditorCaName.Text.Replace(".", string.Empty).Length;
			int vijsol_tieng2 = txtEditorCodeName.Text.Length - txtEditorCodeName.Text.Replace(".", string.Empty).Length;
			//Nếu số dấu chấm k bằng nhau thì k cho lưu
			if (vijsol != vijsol_in || vijsol != vijsol_tieng || vijsol != vijsol_tieng2)
			{
				MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// The row is modified only after every check has passed, so a rejected save leaves it
			// as it was.
			LocalCurrentRow["MaCode"] = txtCode.Value;
			LocalCurrentRow["TenCode"] = txtCodeName.Value;
			LocalCurrentRow["EditorTenCa"] = txtEditorCaName.Value;
			LocalCurrentRow["EditorTenCode"] = txtEditorCodeName.Value;
			LocalCurrentRow["MenuKycas"] = txtMenuCode.Value;
			LocalCurrentRow["PrintKycas"] = txtPrintCode.Value;
			LocalCurrentRow["XemBaoCao"] = numViewReport.Value;
			LocalCurrentRow["BatVaoBatRa"] = gbxInOut.Value;
			LocalCurrentRow["CanQuyen"] = gbxPermission.Value;
			LocalCurrentRow["XemInXuatExcel"] = gbxViewPrintExcel.Value;
			LocalCurrentRow["HsCodesScanNeeded"] = gbxHsCodesScan.Value;
			DmCtDataAccess va = new DmCtDataAccess();
			// SaveRow receives NewChecked, which selects between saving a new row and updating an
			// existing one. A true result from ShowMessage aborts the save: the method returns
			// false and skips AcceptChanges, so the table keeps its pending changes.
			if (ShowMessage(LocalCurrentRow, va.SaveRow(NewChecked, LocalCurrentRow)))
			{
				return false;
			}
			LocalTable.AcceptChanges();
			return base.OnSave();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Designer:     InitializeComponent()
		/// <summary>
		/// Each radio group starts with its first option checked. The inherited lookup boxes get
		/// fixed filters whose group codes match FirstFreeCode, SecondFreeCode and ThirdFreeCode.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor7));
			this.gbxIdentify = new GBoxControl();
			this.txtCodeName = new TextControl();
			this.lblCodeName = new LabelControl();
			this.txtCode = new TextControl();
			this.lblCode = new LabelControl();
			this.gbxInOut = new GBoxControl();
			this.rdoInOut3 = new RdioControl();
			this.rdoInOut2 = new RdioControl();
			this.rdoInOut1 = new RdioControl();
			this.rdoInOut0 = new RdioControl();
			this.gbxPermission = new GBoxControl();
			this.rdoPermission1 = new RdioControl();
			this.rdoPermission0 = new RdioControl();
			this.gbxOptions = new GBoxControl();
			this.txtPrintCode = new TextControl();
			this.lblPrintCode = new LabelControl();
			this.numViewReport = new TextNumeric();
			this.txtMenuCode = new TextControl();
			this.lblViewReport = new LabelControl();
			this.lblMenuCode = new LabelControl();
			this.txtEditorCodeName = new TextControl();
			this.lblEditorCodeName = new LabelControl();
			this.txtEditorCaName = new TextControl();
			this.lblEditorCaName = new LabelControl();
			this.gbxViewPrintExcel = new GBoxControl();
			this.rdoViewPrint1 = new RdioControl();
			this.rdoViewPrint2 = new RdioControl();
			this.rdoViewPrint0 = new RdioControl();
			this.gbxHsCodesScan = new GBoxControl();
			this.rdoHsScanNo = new RdioControl();
			this.rdoHsScanYes = new RdioControl();
			this.gbxIdentify.SuspendLayout();
			this.gbxInOut.SuspendLayout();
			this.gbxPermission.SuspendLayout();
			this.gbxOptions.SuspendLayout();
			this.gbxViewPrintExcel.SuspendLayout();
			this.gbxHsCodesScan.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtMa_Loai3 - Override
			// 
			this.txtMa_Loai3.FirstFilter = "((NHOM_CODE = \'DZ\'))";
			this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
			this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
			this.txtMa_Loai3.TabIndex = 15;
			// 
			// txtMa_Loai2 - Override
			// 
			this.txtMa_Loai2.FirstFilter = "((NHOM_CODE = \'CX\'))";
			this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
			this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
			this.txtMa_Loai2.TabIndex = 14;
			// 
			// txtMa_Loai1 - Override
			// 
			this.txtMa_Loai1.FirstFilter = "((NHOM_CODE = \'CT\'))";
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
			this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
			this.txtMa_Loai1.TabIndex = 13;
			// 
			// lblPhan_Loai - Override
			// 
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
			// 
			// gbxIdentify
			// 
			this.gbxIdentify.Controls.Add(this.txtCodeName);
			this.gbxIdentify.Controls.Add(this.lblCodeName);
			this.gbxIdentify.Controls.Add(this.txtCode);
			this.gbxIdentify.Controls.Add(this.lblCode);
			this.gbxIdentify.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gbxIdentify.Location = new System.Drawing.Point(12, 28);
			this.gbxIdentify.Name = "vji";
			this.gbxIdentify.Size = new System.Drawing.Size(860, 95);
			this.gbxIdentify.TabIndex = 0;
			this.gbxIdentify.TabStop = false;
			this.gbxIdentify.Text = "Identify information";
			this.gbxIdentify.TextStringID = 621;
			// 
			// txtCodeName
			// 
			this.txtCodeName.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtCodeName.CheckTextSearched = false;
			this.txtCodeName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtCodeName.Location = new System.Drawing.Point(137, 59);
			this.txtCodeName.MaxLength = 128;
			this.txtCodeName.Name = "vjc";
			this.txtCodeName.OldValue = null;
			this.txtCodeName.Size = new System.Drawing.Size(717, 20);
			this.txtCodeName.TabIndex = 1;
			this.txtCodeName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtCodeName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtCodeName.Value = resources.GetObject("vev");
			// 
			// lblCodeName
			// 
			this.lblCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblCodeName.Location = new System.Drawing.Point(6, 55);
			this.lblCodeName.Name = "vjo";
			this.lblCodeName.Size = new System.Drawing.Size(125, 28);
			this.lblCodeName.TabIndex = 0;
			this.lblCodeName.Text = "Tên loại kê khai";
			this.lblCodeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCodeName.TextStringID = 623;
			// 
			// txtCode
			// 
			this.txtCode.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtCode.CheckTextSearched = false;
			this.txtCode.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtCode.Location = new System.Drawing.Point(137, 27);
			this.txtCode.MaxLength = 128;
			this.txtCode.Name = "vjw";
			this.txtCode.OldValue = null;
			this.txtCode.Size = new System.Drawing.Size(717, 20);
			this.txtCode.TabIndex = 0;
			this.txtCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtCode.Value = resources.GetObject("vex");
			// 
			// lblCode
			// 
			this.lblCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblCode.Location = new System.Drawing.Point(6, 23);
			this.lblCode.Name = "vjE";
			this.lblCode.Size = new System.Drawing.Size(125, 28);
			this.lblCode.TabIndex = 0;
			this.lblCode.Text = "Mã loại kê khai";
			this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCode.TextStringID = 622;
			// 
			// gbxInOut
			// 
			this.gbxInOut.Controls.Add(this.rdoInOut3);
			this.gbxInOut.Controls.Add(this.rdoInOut2);
			this.gbxInOut.Controls.Add(this.rdoInOut1);
			this.gbxInOut.Controls.Add(this.rdoInOut0);
			this.gbxInOut.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gbxInOut.Location = new System.Drawing.Point(12, 262);
			this.gbxInOut.Name = "vjf";
			this.gbxInOut.OptionBox = true;
			this.gbxInOut.Size = new System.Drawing.Size(314, 67);
			this.gbxInOut.TabIndex = 2;
			this.gbxInOut.TabStop = false;
			this.gbxInOut.Text = "Dung chung";
			this.gbxInOut.TextStringID = 626;
			// 
			// rdoInOut3
			// 
			this.rdoInOut3.AutoSize = true;
			this.rdoInOut3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoInOut3.Location = new System.Drawing.Point(154, 43);
			this.rdoInOut3.Name = "vjr";
			this.rdoInOut3.Size = new System.Drawing.Size(87, 18);
			this.rdoInOut3.TabIndex = 3;
			this.rdoInOut3.Text = "Vừa cả 2 loại";
			this.rdoInOut3.TextStringID = 631;
			this.rdoInOut3.UseVisualStyleBackColor = true;
			// 
			// rdoInOut2
			// 
			this.rdoInOut2.AutoSize = true;
			this.rdoInOut2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoInOut2.Location = new System.Drawing.Point(154, 19);
			this.rdoInOut2.Name = "vjq";
			this.rdoInOut2.Size = new System.Drawing.Size(79, 18);
			this.rdoInOut2.TabIndex = 2;
			this.rdoInOut2.Text = "Loại nhập";
			this.rdoInOut2.TextStringID = 628;
			this.rdoInOut2.UseVisualStyleBackColor = true;
			// 
			// rdoInOut1
			// 
			this.rdoInOut1.AutoSize = true;
			this.rdoInOut1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoInOut1.Location = new System.Drawing.Point(12, 43);
			this.rdoInOut1.Name = "vjn";
			this.rdoInOut1.Size = new System.Drawing.Size(72, 18);
			this.rdoInOut1.TabIndex = 1;
			this.rdoInOut1.Text = "Loại xuất";
			this.rdoInOut1.TextStringID = 630;
			this.rdoInOut1.UseVisualStyleBackColor = true;
			// 
			// rdoInOut0
			// 
			this.rdoInOut0.AutoSize = true;
			this.rdoInOut0.Checked = true;
			this.rdoInOut0.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoInOut0.Location = new System.Drawing.Point(12, 19);
			this.rdoInOut0.Name = "vjo";
			this.rdoInOut0.Size = new System.Drawing.Size(63, 18);
			this.rdoInOut0.TabIndex = 0;
			this.rdoInOut0.TabStop = true;
			this.rdoInOut0.Text = "Loại nhập";
			this.rdoInOut0.TextStringID = 627;
			this.rdoInOut0.UseVisualStyleBackColor = true;
			// 
			// gbxPermission
			// 
			this.gbxPermission.Controls.Add(this.rdoPermission1);
			this.gbxPermission.Controls.Add(this.rdoPermission0);
			this.gbxPermission.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gbxPermission.Location = new System.Drawing.Point(332, 262);
			this.gbxPermission.Name = "vjs";
			this.gbxPermission.OptionBox = true;
			this.gbxPermission.Size = new System.Drawing.Size(188, 67);
			this.gbxPermission.TabIndex = 3;
			this.gbxPermission.TabStop = false;
			this.gbxPermission.Text = "Phân quyền";
			this.gbxPermission.TextStringID = 632;
			// 
			// rdoPermission1
			// 
			this.rdoPermission1.AutoSize = true;
			this.rdoPermission1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoPermission1.Location = new System.Drawing.Point(12, 43);
			this.rdoPermission1.Name = "vjk";
			this.rdoPermission1.Size = new System.Drawing.Size(72, 18);
			this.rdoPermission1.TabIndex = 1;
			this.rdoPermission1.Text = "Loại xuất";
			this.rdoPermission1.TextStringID = 634;
			this.rdoPermission1.UseVisualStyleBackColor = true;
			// 
			// rdoPermission0
			// 
			this.rdoPermission0.AutoSize = true;
			this.rdoPermission0.Checked = true;
			this.rdoPermission0.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoPermission0.Location = new System.Drawing.Point(12, 19);
			this.rdoPermission0.Name = "vjl";
			this.rdoPermission0.Size = new System.Drawing.Size(70, 18);
			this.rdoPermission0.TabIndex = 0;
			this.rdoPermission0.TabStop = true;
			this.rdoPermission0.Text = "Loại nhập";
			this.rdoPermission0.TextStringID = 633;
			this.rdoPermission0.UseVisualStyleBackColor = true;
			// 
			// gbxOptions
			// 
			this.gbxOptions.Controls.Add(this.txtPrintCode);
			this.gbxOptions.Controls.Add(this.lblPrintCode);
			this.gbxOptions.Controls.Add(this.numViewReport);
			this.gbxOptions.Controls.Add(this.txtMenuCode);
			this.gbxOptions.Controls.Add(this.lblViewReport);
			this.gbxOptions.Controls.Add(this.lblMenuCode);
			this.gbxOptions.Controls.Add(this.txtEditorCodeName);
			this.gbxOptions.Controls.Add(this.lblEditorCodeName);
			this.gbxOptions.Controls.Add(this.txtEditorCaName);
			this.gbxOptions.Controls.Add(this.lblEditorCaName);
			this.gbxOptions.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gbxOptions.Location = new System.Drawing.Point(12, 129);
			this.gbxOptions.Name = "vjG";
			this.gbxOptions.Size = new System.Drawing.Size(860, 127);
			this.gbxOptions.TabIndex = 1;
			this.gbxOptions.TabStop = false;
			this.gbxOptions.Text = "Option information";
			this.gbxOptions.TextStringID = 624;
			// 
			// txtPrintCode
			// 
			this.txtPrintCode.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtPrintCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPrintCode.CheckTextSearched = false;
			this.txtPrintCode.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtPrintCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtPrintCode.Location = new System.Drawing.Point(432, 91);
			this.txtPrintCode.MaxLength = 128;
			this.txtPrintCode.Name = "vjj";
			this.txtPrintCode.OldValue = null;
			this.txtPrintCode.Size = new System.Drawing.Size(150, 20);
			this.txtPrintCode.TabIndex = 3;
			this.txtPrintCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtPrintCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtPrintCode.Value = resources.GetObject("vfq");
			// 
			// lblPrintCode
			// 
			this.lblPrintCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPrintCode.Location = new System.Drawing.Point(312, 87);
			this.lblPrintCode.Name = "vjo";
			this.lblPrintCode.Size = new System.Drawing.Size(114, 28);
			this.lblPrintCode.TabIndex = 4;
			this.lblPrintCode.Text = "Mã code in";
			this.lblPrintCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPrintCode.TextStringID = 313;
			// 
			// numViewReport
			// 
			this.numViewReport.AllowNegative = false;
			this.numViewReport.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.numViewReport.Location = new System.Drawing.Point(807, 91);
			this.numViewReport.Name = "vji";
			this.numViewReport.NumericScaleOnFocus = 0;
			this.numViewReport.NumericScaleOnLostFocus = 0;
			this.numViewReport.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numViewReport.OldValue = null;
			this.numViewReport.Size = new System.Drawing.Size(47, 20);
			this.numViewReport.TabIndex = 4;
			this.numViewReport.Text = "0";
			this.numViewReport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numViewReport.Value = resources.GetObject("resource.Value");
			this.numViewReport.ZeroIsShown = true;
			// 
			// txtMenuCode
			// 
			this.txtMenuCode.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtMenuCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMenuCode.CheckTextSearched = false;
			this.txtMenuCode.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtMenuCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtMenuCode.Location = new System.Drawing.Point(137, 91);
			this.txtMenuCode.MaxLength = 128;
			this.txtMenuCode.Name = "vjl";
			this.txtMenuCode.OldValue = null;
			this.txtMenuCode.Size = new System.Drawing.Size(150, 20);
			this.txtMenuCode.TabIndex = 2;
			this.txtMenuCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtMenuCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtMenuCode.Value = resources.GetObject("vfm");
			// 
			// lblViewReport
			// 
			this.lblViewReport.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblViewReport.Location = new System.Drawing.Point(624, 87);
			this.lblViewReport.Name = "vjL";
			this.lblViewReport.Size = new System.Drawing.Size(177, 28);
			this.lblViewReport.TabIndex = 0;
			this.lblViewReport.Text = "Bảng điều khiển code xem";
			this.lblViewReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblViewReport.TextStringID = 625;
			// 
			// lblMenuCode
			// 
			this.lblMenuCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblMenuCode.Location = new System.Drawing.Point(6, 87);
			this.lblMenuCode.Name = "vjm";
			this.lblMenuCode.Size = new System.Drawing.Size(125, 28);
			this.lblMenuCode.TabIndex = 0;
			this.lblMenuCode.Text = "Mã code (MENU kycas)";
			this.lblMenuCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMenuCode.TextStringID = 310;
			// 
			// txtEditorCodeName
			// 
			this.txtEditorCodeName.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtEditorCodeName.CheckTextSearched = false;
			this.txtEditorCodeName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtEditorCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtEditorCodeName.Location = new System.Drawing.Point(137, 59);
			this.txtEditorCodeName.MaxLength = 128;
			this.txtEditorCodeName.Name = "vjn";
			this.txtEditorCodeName.OldValue = null;
			this.txtEditorCodeName.Size = new System.Drawing.Size(717, 20);
			this.txtEditorCodeName.TabIndex = 1;
			this.txtEditorCodeName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtEditorCodeName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtEditorCodeName.Value = resources.GetObject("vfi");
			// 
			// lblEditorCodeName
			// 
			this.lblEditorCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblEditorCodeName.Location = new System.Drawing.Point(6, 55);
			this.lblEditorCodeName.Name = "vjo";
			this.lblEditorCodeName.Size = new System.Drawing.Size(125, 28);
			this.lblEditorCodeName.TabIndex = 0;
			this.lblEditorCodeName.Text = "Tên 2 (Editor tên code)";
			this.lblEditorCodeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEditorCodeName.TextStringID = 312;
			// 
			// txtEditorCaName
			// 
			this.txtEditorCaName.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtEditorCaName.CheckTextSearched = false;
			this.txtEditorCaName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtEditorCaName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtEditorCaName.Location = new System.Drawing.Point(137, 27);
			this.txtEditorCaName.MaxLength = 128;
			this.txtEditorCaName.Name = "vjo";
			this.txtEditorCaName.OldValue = null;
			this.txtEditorCaName.Size = new System.Drawing.Size(717, 20);
			this.txtEditorCaName.TabIndex = 0;
			this.txtEditorCaName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtEditorCaName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtEditorCaName.Value = resources.GetObject("vfk");
			// 
			// lblEditorCaName
			// 
			this.lblEditorCaName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblEditorCaName.Location = new System.Drawing.Point(6, 23);
			this.lblEditorCaName.Name = "vjp";
			this.lblEditorCaName.Size = new System.Drawing.Size(125, 28);
			this.lblEditorCaName.TabIndex = 0;
			this.lblEditorCaName.Text = "Tên 1 (Editor tên ca)";
			this.lblEditorCaName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEditorCaName.TextStringID = 311;
			// 
			// gbxViewPrintExcel
			// 
			this.gbxViewPrintExcel.Controls.Add(this.rdoViewPrint1);
			this.gbxViewPrintExcel.Controls.Add(this.rdoViewPrint2);
			this.gbxViewPrintExcel.Controls.Add(this.rdoViewPrint0);
			this.gbxViewPrintExcel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gbxViewPrintExcel.Location = new System.Drawing.Point(526, 262);
			this.gbxViewPrintExcel.Name = "vjJ";
			this.gbxViewPrintExcel.OptionBox = true;
			this.gbxViewPrintExcel.Size = new System.Drawing.Size(346, 67);
			this.gbxViewPrintExcel.TabIndex = 4;
			this.gbxViewPrintExcel.TabStop = false;
			this.gbxViewPrintExcel.Text = "Xem/In/Xuất excel";
			this.gbxViewPrintExcel.TextStringID = 1584;
			// 
			// rdoViewPrint1
			// 
			this.rdoViewPrint1.AutoSize = true;
			this.rdoViewPrint1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoViewPrint1.Location = new System.Drawing.Point(165, 19);
			this.rdoViewPrint1.Name = "vjK";
			this.rdoViewPrint1.Size = new System.Drawing.Size(104, 18);
			this.rdoViewPrint1.TabIndex = 1;
			this.rdoViewPrint1.Text = "Theo tháng/năm";
			this.rdoViewPrint1.TextStringID = 1586;
			this.rdoViewPrint1.UseVisualStyleBackColor = true;
			// 
			// rdoViewPrint2
			// 
			this.rdoViewPrint2.AutoSize = true;
			this.rdoViewPrint2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoViewPrint2.Location = new System.Drawing.Point(12, 43);
			this.rdoViewPrint2.Name = "vjo";
			this.rdoViewPrint2.Size = new System.Drawing.Size(127, 18);
			this.rdoViewPrint2.TabIndex = 2;
			this.rdoViewPrint2.Text = "Không kê từ ngày đến";
			this.rdoViewPrint2.TextStringID = 1587;
			this.rdoViewPrint2.UseVisualStyleBackColor = true;
			// 
			// rdoViewPrint0
			// 
			this.rdoViewPrint0.AutoSize = true;
			this.rdoViewPrint0.Checked = true;
			this.rdoViewPrint0.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoViewPrint0.Location = new System.Drawing.Point(12, 19);
			this.rdoViewPrint0.Name = "vjM";
			this.rdoViewPrint0.Size = new System.Drawing.Size(71, 18);
			this.rdoViewPrint0.TabIndex = 0;
			this.rdoViewPrint0.TabStop = true;
			this.rdoViewPrint0.Text = "Không xem";
			this.rdoViewPrint0.TextStringID = 1585;
			this.rdoViewPrint0.UseVisualStyleBackColor = true;
			// 
			// gbxHsCodesScan
			// 
			this.gbxHsCodesScan.Controls.Add(this.rdoHsScanNo);
			this.gbxHsCodesScan.Controls.Add(this.rdoHsScanYes);
			this.gbxHsCodesScan.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gbxHsCodesScan.Location = new System.Drawing.Point(12, 335);
			this.gbxHsCodesScan.Name = "vjP";
			this.gbxHsCodesScan.OptionBox = true;
			this.gbxHsCodesScan.Size = new System.Drawing.Size(314, 67);
			this.gbxHsCodesScan.TabIndex = 43;
			this.gbxHsCodesScan.TabStop = false;
			this.gbxHsCodesScan.Text = "Scan hs codes";
			this.gbxHsCodesScan.TextStringID = 1698;
			// 
			// rdoHsScanNo
			// 
			this.rdoHsScanNo.AutoSize = true;
			this.rdoHsScanNo.Checked = true;
			this.rdoHsScanNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoHsScanNo.Location = new System.Drawing.Point(23, 19);
			this.rdoHsScanNo.Name = "vjQ";
			this.rdoHsScanNo.Size = new System.Drawing.Size(56, 18);
			this.rdoHsScanNo.TabIndex = 0;
			this.rdoHsScanNo.TabStop = true;
			this.rdoHsScanNo.Text = "Không";
			this.rdoHsScanNo.TextStringID = 348;
			this.rdoHsScanNo.UseVisualStyleBackColor = true;
			// 
			// rdoHsScanYes
			// 
			this.rdoHsScanYes.AutoSize = true;
			this.rdoHsScanYes.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoHsScanYes.Location = new System.Drawing.Point(23, 43);
			this.rdoHsScanYes.Name = "vjR";
			this.rdoHsScanYes.Size = new System.Drawing.Size(38, 18);
			this.rdoHsScanYes.TabIndex = 1;
			this.rdoHsScanYes.Text = "Có";
			this.rdoHsScanYes.TextStringID = 347;
			this.rdoHsScanYes.UseVisualStyleBackColor = true;
			// 
			// FormDmCtEditor7
			// 
			AddTitleText = "Maintenance of import/export statement code";
			this.ClientSize = new System.Drawing.Size(884, 586);
			this.Controls.Add(this.gbxHsCodesScan);
			this.Controls.Add(this.gbxViewPrintExcel);
			this.Controls.Add(this.gbxIdentify);
			this.Controls.Add(this.gbxOptions);
			this.Controls.Add(this.gbxInOut);
			this.Controls.Add(this.gbxPermission);
			EditTitleText = "Maintenance of import/export statement code";
			FirstFreeCode = "CT";
			this.Name = "vji";
			SecondFreeCode = "CX";
			ShowAddButton = false;
			ShowFreeFields = false;
			Text = "Maintenance of import/export statement code";
			TextStringID = 620;
			ThirdFreeCode = "DZ";
			this.Controls.SetChildIndex(this.gbxPermission, 0);
			this.Controls.SetChildIndex(this.gbxInOut, 0);
			this.Controls.SetChildIndex(this.gbxOptions, 0);
			this.Controls.SetChildIndex(this.gbxIdentify, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.gbxViewPrintExcel, 0);
			this.Controls.SetChildIndex(this.gbxHsCodesScan, 0);
			this.gbxIdentify.ResumeLayout(false);
			this.gbxIdentify.PerformLayout();
			this.gbxInOut.ResumeLayout(false);
			this.gbxInOut.PerformLayout();
			this.gbxPermission.ResumeLayout(false);
			this.gbxPermission.PerformLayout();
			this.gbxOptions.ResumeLayout(false);
			this.gbxOptions.PerformLayout();
			this.gbxViewPrintExcel.ResumeLayout(false);
			this.gbxViewPrintExcel.PerformLayout();
			this.gbxHsCodesScan.ResumeLayout(false);
			this.gbxHsCodesScan.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
