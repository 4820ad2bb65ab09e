/*
 * Edits one row of a list in a form: OnShow copies that row's columns into text boxes and option
 * group boxes, and OnSave validates the inputs and writes them back. OnSave then saves the row
 * through DmCtDataAccess and commits the local table only when the save reports no problem. Both
 * methods work on the same LocalCurrentRow and LocalTable supplied by FormListEditor.
 * InitializeComponent must run before either method, because it creates every control they read.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public class FormDmCtEditor9 : FormListEditor
    {
        #region Public Properties, Methods, Functions and Events
        //Constructors
        public FormDmCtEditor9()
        {
            #region InitializeComponent
            InitializeComponent();
            #endregion
            // The add title and the edit title use the same text string, 620, so both modes show
            // the same caption.
            AddTitleText = EZInstance.GetTextString(620);
            EditTitleText = EZInstance.GetTextString(620);
        }

        public override void OnShow()
        {
            // Each control loads from one fixed column, and OnSave writes back to the same
            // columns, so any change to a pairing must be made in both methods.
            txtTen_CT.Value = LocalCurrentRow["ma_dtpt"];
            txtMa_Ky_Hieu.Value = LocalCurrentRow["ma_dtpn"];
            txtDien_Giai_Theo_Doi.Value = LocalCurrentRow["tk"];
            txtMa_DTPN.Value = LocalCurrentRow["tk_co"];
            txtDoanhThu.Value = LocalCurrentRow["cb_theodoi"];
            txtMa_DTPT.Value = LocalCurrentRow["ghi_chu579"];
            txtTieu_Thu_Quy_Doi_Loai.Value = LocalCurrentRow["tieuthu_quydoi_loai"];
            // Each option group's value is read as text and parsed to Int16, so a stored number of
            // any type works. An empty or non-numeric value throws a FormatException here, before
            // base.OnShow runs.
            grpAlloType.Value = Convert.ToInt16(LocalCurrentRow["allocation"].ToString());
            grpExpense.Value = Convert.ToInt16(LocalCurrentRow["allocation_tt"].ToString());
            grpBasbus.Value = Convert.ToInt16(LocalCurrentRow["doanh_thu"].ToString());
            grpResults.Value = Convert.ToInt16(LocalCurrentRow["xuong"].ToString());
            grpDGTT.Value = Convert.ToInt16(LocalCurrentRow["dieu_hanh"].ToString());
            grpOut.Value = Convert.ToInt16(LocalCurrentRow["cap_phi"].ToString());

            base.OnShow();
        }

        public override bool OnSave()
        {
            // Three fields are required. The first empty one shows its own error message, and the
            // method returns false so the form stays open with nothing written to the row.
            if (string.IsNullOrEmpty(txtTen_CT.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_Ky_Hieu.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtDoanhThu.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Each count is the number of commas in a field, found by subtracting the length
            // without commas from the full length. For example, "A,B,C" has length 5 and "ABC" has
            // length 3, so the count is 2. All four counts must be equal, so "A,B" beside "X" (1
            // against 0) is rejected with message 192.
            int TKLength = txtDoanhThu.Text.Length - txtDoanhThu.Text.Replace(",", string.Empty).Length;
            int TK_TDLength = txtMa_DTPT.Text.Length - txtMa_DTPT.Text.Replace(",", string.Empty).Length;
            int CB_TDLength = txtDien_Giai_Theo_Doi.Text.Length - txtDien_Giai_Theo_Doi.Text.Replace(",", string.Empty).Length;
            int DgTD_Len = txtMa_DTPN.Text.Length - txtMa_DTPN.Text.Replace(",", string.Empty).Length;
            if ((TKLength != TK_TDLength) || (TKLength != CB_TDLength) || (TKLength != DgTD_Len))
            {
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }            
            // The row is changed only after every check passes, so a rejected save leaves it
            // untouched.
            LocalCurrentRow["ma_dtpt"] = txtTen_CT.Value;
            LocalCurrentRow["ma_dtpn"] = txtMa_Ky_Hieu.Value;
            LocalCurrentRow["tk"] = txtDien_Giai_Theo_Doi.Value;
            LocalCurrentRow["tk_co"] = txtMa_DTPN.Value;
            LocalCurrentRow["cb_theodoi"] = txtDoanhThu.Value;
            LocalCurrentRow["ghi_chu579"] = txtMa_DTPT.Value;
            LocalCurrentRow["tieuthu_quydoi_loai"] = txtTieu_Thu_Quy_Doi_Loai.Value;
            LocalCurrentRow["allocation"] = grpAlloType.Value;
            LocalCurrentRow["allocation_tt"] = grpExpense.Value;
            LocalCurrentRow["doanh_thu"] = grpBasbus.Value;
            LocalCurrentRow["xuong"] = grpResults.Value;
            LocalCurrentRow["dieu_hanh"] = grpDGTT.Value;
            LocalCurrentRow["cap_phi"] = grpOut.Value;
            NorvaVel.DmCtDataAccess access = new NorvaVel.DmCtDataAccess();

            // When ShowMessage returns true for the SaveRow result, OnSave returns false, and
            // AcceptChanges and base.OnSave are skipped.
            if (ShowMessage(LocalCurrentRow, access.SaveRow(NewChecked, LocalCurrentRow)))
                return false;

            // After a successful save, the table's pending changes are marked as committed before
            // the base class completes the save.
            LocalTable.AcceptChanges();
            return base.OnSave();
        }
        #endregion
        #region Protected and Private Methods, Functions and Variables
        private IContainer components;
        private GBoxControl grpGeneral;
        private TextControl txtMa_Ky_Hieu;
        private LabelControl lblMa_Ky_Hieu;
        private TextControl txtTen_CT;
        private LabelControl lblTen_CT;
        private GBoxControl grpAlloType;
        private RdioControl rdoService;
        private RdioControl rdoMaterial;
        private RdioControl rdoProduct;
        private RdioControl rdoProcess;
        private GBoxControl grpExpense;
        private RdioControl rdoPersonnel;
        private RdioControl rdoOther;
        private GBoxControl grpBasbus;
        private RdioControl rdoDoanhSo;
        private RdioControl rdoDTPN;
        private RdioControl rdoNoType;
        private GBoxControl grpOut;
        private RdioControl rdoValue;
        private RdioControl rdoNumber;
        private GBoxControl grpBasis;
        private TextControl txtDien_Giai_Theo_Doi;
        private LabelControl lblDien_Giai_Theo_Doi;
        private TextControl txtMa_DTPN;
        private LabelControl lblMa_DTPN;
        private TextControl txtMa_DTPT;
        private LabelControl lblMa_DTPT;
        private GBoxControl grpResults;
        private RdioControl rdoTNLH;
        private RdioControl rdoTNKT;
        private RdioControl rdoTNGT;
        private TextNumeric txtTieu_Thu_Quy_Doi_Loai;
        private LabelControl lblTieu_Thu_Quy_Doi_Loai;
        private TextControl txtDoanhThu;
        private LabelControl lblTieu_Thu_Quy_Doi;
        private GBoxControl grpDGTT;
        private RdioControl rdoDGLH;
        private RdioControl rdoDDG;
        private RdioControl rdoSPP;
        #endregion
        #region Windows Forms Designer generated code
        /// <summary>
        /// The components container is disposed only on an explicit dispose, and only when it
        /// exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, places the radio buttons inside the option group boxes, and sets
        /// one checked default in each group.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor9));
            this.grpGeneral = new RALNOBEX.Controls.GBoxControl();
            this.txtMa_Ky_Hieu = new RALNOBEX.Controls.TextControl();
            this.lblMa_Ky_Hieu = new RALNOBEX.Controls.LabelControl();
            this.txtTen_CT = new RALNOBEX.Controls.TextControl();
            this.lblTen_CT = new RALNOBEX.Controls.LabelControl();
            this.grpAlloType = new RALNOBEX.Controls.GBoxControl();
            this.rdoMaterial = new RALNOBEX.Controls.RdioControl();
            this.rdoService = new RALNOBEX.Controls.RdioControl();
            this.rdoProduct = new RALNOBEX.Controls.RdioControl();
            this.rdoProcess = new RALNOBEX.Controls.RdioControl();
            this.grpExpense = new RALNOBEX.Controls.GBoxControl();
            this.rdoPersonnel = new RALNOBEX.Controls.RdioControl();
            this.rdoOther = new RALNOBEX.Controls.RdioControl();
            this.grpResults = new RALNOBEX.Controls.GBoxControl();
            this.rdoTNLH = new RALNOBEX.Controls.RdioControl();
            this.rdoTNKT = new RALNOBEX.Controls.RdioControl();
            this.rdoTNGT = new RALNOBEX.Controls.RdioControl();
            this.grpDGTT = new RALNOBEX.Controls.GBoxControl();
            this.rdoDGLH = new RALNOBEX.Controls.RdioControl();
            this.rdoDDG = new RALNOBEX.Controls.RdioControl();
            this.rdoSPP = new RALNOBEX.Controls.RdioControl();
            this.grpBasis = new RALNOBEX.Controls.GBoxControl();
            this.txtMa_DTPT = new RALNOBEX.Controls.TextControl();
            this.lblMa_DTPT = new RALNOBEX.Controls.LabelControl();
            this.txtTieu_Thu_Quy_Doi_Loai = new RALNOBEX.Controls.TextNumeric();
            this.txtDoanhThu = new RALNOBEX.Controls.TextControl();
            this.lblTieu_Thu_Quy_Doi_Loai = new RALNOBEX.Controls.LabelControl();
            this.lblTieu_Thu_Quy_Doi = new RALNOBEX.Controls.LabelControl();
            this.txtMa_DTPN = new RALNOBEX.Controls.TextControl();
            this.lblMa_DTPN = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai_Theo_Doi = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai_Theo_Doi = new RALNOBEX.Controls.LabelControl();
            this.grpBasbus = new RALNOBEX.Controls.GBoxControl();
            this.rdoDoanhSo = new RALNOBEX.Controls.RdioControl();
            this.rdoDTPN = new RALNOBEX.Controls.RdioControl();
            this.rdoNoType = new RALNOBEX.Controls.RdioControl();
            this.grpOut = new RALNOBEX.Controls.GBoxControl();
            this.rdoValue = new RALNOBEX.Controls.RdioControl();
            this.rdoNumber = new RALNOBEX.Controls.RdioControl();
            this.grpGeneral.SuspendLayout();
            this.grpAlloType.SuspendLayout();
            this.grpExpense.SuspendLayout();
            this.grpResults.SuspendLayout();
            this.grpDGTT.SuspendLayout();
            this.grpBasis.SuspendLayout();
            this.grpBasbus.SuspendLayout();
            this.grpOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "4";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "3";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "2";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.txtMa_Ky_Hieu);
            this.grpGeneral.Controls.Add(this.lblMa_Ky_Hieu);
            this.grpGeneral.Controls.Add(this.txtTen_CT);
            this.grpGeneral.Controls.Add(this.lblTen_CT);
            this.grpGeneral.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpGeneral.Location = new System.Drawing.Point(12, 28);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(860, 95);
            this.grpGeneral.TabIndex = 0;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "GENERAL INFORMATION";
            this.grpGeneral.TextStringID = 621;
            // 
            // txtMa_Ky_Hieu
            // 
            this.txtMa_Ky_Hieu.Anchor = AnchorStyles.None;
            this.txtMa_Ky_Hieu.CheckTextSearched = false;
            this.txtMa_Ky_Hieu.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Ky_Hieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Ky_Hieu.Location = new System.Drawing.Point(137, 59);
            this.txtMa_Ky_Hieu.MaxLength = 128;
            this.txtMa_Ky_Hieu.Name = "txtMa_Ky_Hieu";
            this.txtMa_Ky_Hieu.OldValue = null;
            this.txtMa_Ky_Hieu.Size = new System.Drawing.Size(717, 20);
            this.txtMa_Ky_Hieu.TabIndex = 1;
            this.txtMa_Ky_Hieu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ky_Hieu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ky_Hieu.Value = resources.GetObject("txtMa_Ky_Hieu.Value");
            // 
            // lblMa_Ky_Hieu
            // 
            this.lblMa_Ky_Hieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Ky_Hieu.Location = new System.Drawing.Point(6, 55);
            this.lblMa_Ky_Hieu.Name = "lblMa_Ky_Hieu";
            this.lblMa_Ky_Hieu.Size = new System.Drawing.Size(125, 28);
            this.lblMa_Ky_Hieu.TabIndex = 0;
            this.lblMa_Ky_Hieu.Text = "Allocation code";
            this.lblMa_Ky_Hieu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ky_Hieu.TextStringID = 623;
            // 
            // txtTen_CT
            // 
            this.txtTen_CT.Anchor = AnchorStyles.None;
            this.txtTen_CT.CheckTextSearched = false;
            this.txtTen_CT.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_CT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_CT.Location = new System.Drawing.Point(137, 27);
            this.txtTen_CT.MaxLength = 128;
            this.txtTen_CT.Name = "txtTen_CT";
            this.txtTen_CT.OldValue = null;
            this.txtTen_CT.Size = new System.Drawing.Size(717, 20);
            this.txtTen_CT.TabIndex = 0;
            this.txtTen_CT.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_CT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_CT.Value = resources.GetObject("txtTen_CT.Value");
            // 
            // lblTen_CT
            // 
            this.lblTen_CT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_CT.Location = new System.Drawing.Point(6, 23);
            this.lblTen_CT.Name = "lblTen_CT";
            this.lblTen_CT.Size = new System.Drawing.Size(125, 28);
            this.lblTen_CT.TabIndex = 0;
            this.lblTen_CT.Text = "Allocation name";
            this.lblTen_CT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_CT.TextStringID = 622;
            // 
            // grpAlloType
            // 
            this.grpAlloType.Controls.Add(this.rdoMaterial);
            this.grpAlloType.Controls.Add(this.rdoService);
            this.grpAlloType.Controls.Add(this.rdoProduct);
            this.grpAlloType.Controls.Add(this.rdoProcess);
            this.grpAlloType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpAlloType.Location = new System.Drawing.Point(12, 262);
            this.grpAlloType.Name = "grpAlloType";
            this.grpAlloType.OptionBox = true;
            this.grpAlloType.Size = new System.Drawing.Size(314, 67);
            this.grpAlloType.TabIndex = 2;
            this.grpAlloType.TabStop = false;
            this.grpAlloType.Text = "Allocation method";
            this.grpAlloType.TextStringID = 626;
            // 
            // rdoMaterial
            // 
            this.rdoMaterial.AutoSize = true;
            this.rdoMaterial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoMaterial.Location = new System.Drawing.Point(154, 43);
            this.rdoMaterial.Name = "rdoMD";
            this.rdoMaterial.Size = new System.Drawing.Size(87, 18);
            this.rdoMaterial.TabIndex = 3;
            this.rdoMaterial.Text = "Materials";
            this.rdoMaterial.TextStringID = 631;
            this.rdoMaterial.UseVisualStyleBackColor = true;
            // 
            // rdoService
            // 
            this.rdoService.AutoSize = true;
            this.rdoService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoService.Location = new System.Drawing.Point(154, 19);
            this.rdoService.Name = "rdoDV";
            this.rdoService.Size = new System.Drawing.Size(79, 18);
            this.rdoService.TabIndex = 2;
            this.rdoService.Text = "Service";
            this.rdoService.TextStringID = 628;
            this.rdoService.UseVisualStyleBackColor = true;
            // 
            // rdoProduct
            // 
            this.rdoProduct.AutoSize = true;
            this.rdoProduct.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoProduct.Location = new System.Drawing.Point(12, 43);
            this.rdoProduct.Name = "rdoTP";
            this.rdoProduct.Size = new System.Drawing.Size(72, 18);
            this.rdoProduct.TabIndex = 1;
            this.rdoProduct.Text = "Product";
            this.rdoProduct.TextStringID = 630;
            this.rdoProduct.UseVisualStyleBackColor = true;
            // 
            // rdoProcess
            // 
            this.rdoProcess.AutoSize = true;
            this.rdoProcess.Checked = true;
            this.rdoProcess.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoProcess.Location = new System.Drawing.Point(12, 19);
            this.rdoProcess.Name = "rdoQD";
            this.rdoProcess.Size = new System.Drawing.Size(63, 18);
            this.rdoProcess.TabIndex = 0;
            this.rdoProcess.TabStop = true;
            this.rdoProcess.Text = "Process";
            this.rdoProcess.TextStringID = 627;
            this.rdoProcess.UseVisualStyleBackColor = true;
            // 
            // grpExpense
            // 
            this.grpExpense.Controls.Add(this.rdoPersonnel);
            this.grpExpense.Controls.Add(this.rdoOther);
            this.grpExpense.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpExpense.Location = new System.Drawing.Point(332, 262);
            this.grpExpense.Name = "grpExpense";
            this.grpExpense.OptionBox = true;
            this.grpExpense.Size = new System.Drawing.Size(188, 67);
            this.grpExpense.TabIndex = 3;
            this.grpExpense.TabStop = false;
            this.grpExpense.Text = "Expense type";
            this.grpExpense.TextStringID = 632;
            // 
            // rdoPersonnel
            // 
            this.rdoPersonnel.AutoSize = true;
            this.rdoPersonnel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoPersonnel.Location = new System.Drawing.Point(12, 43);
            this.rdoPersonnel.Name = "rdoNS";
            this.rdoPersonnel.Size = new System.Drawing.Size(72, 18);
            this.rdoPersonnel.TabIndex = 1;
            this.rdoPersonnel.Text = "Personel";
            this.rdoPersonnel.TextStringID = 634;
            this.rdoPersonnel.UseVisualStyleBackColor = true;
            // 
            // rdoOther
            // 
            this.rdoOther.AutoSize = true;
            this.rdoOther.Checked = true;
            this.rdoOther.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoOther.Location = new System.Drawing.Point(12, 19);
            this.rdoOther.Name = "rdoCP";
            this.rdoOther.Size = new System.Drawing.Size(70, 18);
            this.rdoOther.TabIndex = 0;
            this.rdoOther.TabStop = true;
            this.rdoOther.Text = "Expense";
            this.rdoOther.TextStringID = 633;
            this.rdoOther.UseVisualStyleBackColor = true;
            // 
            // grpBasbus
            // 
            this.grpBasbus.Controls.Add(this.rdoDoanhSo);
            this.grpBasbus.Controls.Add(this.rdoDTPN);
            this.grpBasbus.Controls.Add(this.rdoNoType);
            this.grpBasbus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpBasbus.Location = new System.Drawing.Point(526, 262);
            this.grpBasbus.Name = "grpBasbus";
            this.grpBasbus.OptionBox = true;
            this.grpBasbus.Size = new System.Drawing.Size(346, 67);
            this.grpBasbus.TabIndex = 4;
            this.grpBasbus.TabStop = false;
            this.grpBasbus.Text = "Кiểu PB - Доходная/расходная обработка";
            this.grpBasbus.TextStringID = 1584;
            // 
            // rdoDoanhSo
            // 
            this.rdoDoanhSo.AutoSize = true;
            this.rdoDoanhSo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoDoanhSo.Location = new System.Drawing.Point(165, 19);
            this.rdoDoanhSo.Name = "rdoDTTSP";
            this.rdoDoanhSo.Size = new System.Drawing.Size(104, 18);
            this.rdoDoanhSo.TabIndex = 1;
            this.rdoDoanhSo.Text = "Doanh thu-SP";
            this.rdoDoanhSo.TextStringID = 1586;
            this.rdoDoanhSo.UseVisualStyleBackColor = true;
            // 
            // rdoDTPN
            // 
            this.rdoDTPN.AutoSize = true;
            this.rdoDTPN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoDTPN.Location = new System.Drawing.Point(12, 43);
            this.rdoDTPN.Name = "rdoDTPN";
            this.rdoDTPN.Size = new System.Drawing.Size(127, 18);
            this.rdoDTPN.TabIndex = 2;
            this.rdoDTPN.Text = "Doanh thu-Nhóm SP";
            this.rdoDTPN.TextStringID = 1587;
            this.rdoDTPN.UseVisualStyleBackColor = true;
            // 
            // rdoNoType
            // 
            this.rdoNoType.AutoSize = true;
            this.rdoNoType.Checked = true;
            this.rdoNoType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoNoType.Location = new System.Drawing.Point(12, 19);
            this.rdoNoType.Name = "rdoKhong";
            this.rdoNoType.Size = new System.Drawing.Size(71, 18);
            this.rdoNoType.TabIndex = 0;
            this.rdoNoType.TabStop = true;
            this.rdoNoType.Text = "Không";
            this.rdoNoType.TextStringID = 1585;
            this.rdoNoType.UseVisualStyleBackColor = true;
            // 
            // grpOut
            // 
            this.grpOut.Controls.Add(this.rdoValue);
            this.grpOut.Controls.Add(this.rdoNumber);
            this.grpOut.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpOut.Location = new System.Drawing.Point(589, 335);
            this.grpOut.Name = "grpOut";
            this.grpOut.OptionBox = true;
            this.grpOut.Size = new System.Drawing.Size(283, 95);
            this.grpOut.TabIndex = 43;
            this.grpOut.TabStop = false;
            this.grpOut.Text = "Biểu thị - Представление";
            this.grpOut.TextStringID = 1698;
            // 
            // rdoValue
            // 
            this.rdoValue.AutoSize = true;
            this.rdoValue.Checked = true;
            this.rdoValue.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoValue.Location = new System.Drawing.Point(23, 19);
            this.rdoValue.Name = "rdoValue";
            this.rdoValue.Size = new System.Drawing.Size(56, 18);
            this.rdoValue.TabIndex = 0;
            this.rdoValue.TabStop = true;
            this.rdoValue.Text = "Value";
            this.rdoValue.TextStringID = 348;
            this.rdoValue.UseVisualStyleBackColor = true;
            // 
            // rdoNumber
            // 
            this.rdoNumber.AutoSize = true;
            this.rdoNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoNumber.Location = new System.Drawing.Point(23, 43);
            this.rdoNumber.Name = "rdoNumber";
            this.rdoNumber.Size = new System.Drawing.Size(38, 18);
            this.rdoNumber.TabIndex = 1;
            this.rdoNumber.Text = "No.";
            this.rdoNumber.TextStringID = 347;
            this.rdoNumber.UseVisualStyleBackColor = true;
            // 
            // grpBasis
            // 
            this.grpBasis.Controls.Add(this.txtMa_DTPT);
            this.grpBasis.Controls.Add(this.lblMa_DTPT);
            this.grpBasis.Controls.Add(this.txtTieu_Thu_Quy_Doi_Loai);
            this.grpBasis.Controls.Add(this.txtDoanhThu);
            this.grpBasis.Controls.Add(this.lblTieu_Thu_Quy_Doi_Loai);
            this.grpBasis.Controls.Add(this.lblTieu_Thu_Quy_Doi);
            this.grpBasis.Controls.Add(this.txtMa_DTPN);
            this.grpBasis.Controls.Add(this.lblMa_DTPN);
            this.grpBasis.Controls.Add(this.txtDien_Giai_Theo_Doi);
            this.grpBasis.Controls.Add(this.lblDien_Giai_Theo_Doi);
            this.grpBasis.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpBasis.Location = new System.Drawing.Point(12, 129);
            this.grpBasis.Name = "grpBasis";
            this.grpBasis.Size = new System.Drawing.Size(860, 127);
            this.grpBasis.TabIndex = 1;
            this.grpBasis.TabStop = false;
            this.grpBasis.Text = "Base information";
            this.grpBasis.TextStringID = 624;
            // 
            // txtMa_DTPT
            // 
            this.txtMa_DTPT.Anchor = AnchorStyles.None;
            this.txtMa_DTPT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_DTPT.CheckTextSearched = false;
            this.txtMa_DTPT.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_DTPT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_DTPT.Location = new System.Drawing.Point(432, 91);
            this.txtMa_DTPT.MaxLength = 128;
            this.txtMa_DTPT.Name = "txtMa_DTPT";
            this.txtMa_DTPT.OldValue = null;
            this.txtMa_DTPT.Size = new System.Drawing.Size(150, 20);
            this.txtMa_DTPT.TabIndex = 3;
            this.txtMa_DTPT.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_DTPT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DTPT.Value = resources.GetObject("txtMa_DTPT.Value");
            // 
            // lblMa_DTPT
            // 
            this.lblMa_DTPT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_DTPT.Location = new System.Drawing.Point(312, 87);
            this.lblMa_DTPT.Name = "lblMa_DTPT";
            this.lblMa_DTPT.Size = new System.Drawing.Size(114, 28);
            this.lblMa_DTPT.TabIndex = 4;
            this.lblMa_DTPT.Text = "Product code";
            this.lblMa_DTPT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_DTPT.TextStringID = 313;
            // 
            // txtTieu_Thu_Quy_Doi_Loai
            // 
            this.txtTieu_Thu_Quy_Doi_Loai.AllowNegative = false;
            this.txtTieu_Thu_Quy_Doi_Loai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTieu_Thu_Quy_Doi_Loai.Location = new System.Drawing.Point(807, 91);
            this.txtTieu_Thu_Quy_Doi_Loai.Name = "txtTieu_Thu_Quy_Doi_Loai";
            this.txtTieu_Thu_Quy_Doi_Loai.NumericScaleOnFocus = 0;
            this.txtTieu_Thu_Quy_Doi_Loai.NumericScaleOnLostFocus = 0;
            this.txtTieu_Thu_Quy_Doi_Loai.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTieu_Thu_Quy_Doi_Loai.OldValue = null;
            this.txtTieu_Thu_Quy_Doi_Loai.Size = new System.Drawing.Size(47, 20);
            this.txtTieu_Thu_Quy_Doi_Loai.TabIndex = 4;
            this.txtTieu_Thu_Quy_Doi_Loai.Text = "0.0000";
            this.txtTieu_Thu_Quy_Doi_Loai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTieu_Thu_Quy_Doi_Loai.Value = resources.GetObject("txtTieu_Thu_Quy_Doi_Loai.Value");
            this.txtTieu_Thu_Quy_Doi_Loai.ZeroIsShown = true;
            // 
            // lblTieu_Thu_Quy_Doi_Loai
            // 
            this.lblTieu_Thu_Quy_Doi_Loai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTieu_Thu_Quy_Doi_Loai.Location = new System.Drawing.Point(624, 87);
            this.lblTieu_Thu_Quy_Doi_Loai.Name = "lblTieu_Thu_Quy_Doi_Loai";
            this.lblTieu_Thu_Quy_Doi_Loai.Size = new System.Drawing.Size(177, 28);
            this.lblTieu_Thu_Quy_Doi_Loai.TabIndex = 0;
            this.lblTieu_Thu_Quy_Doi_Loai.Text = "Type of item conversion unit:";
            this.lblTieu_Thu_Quy_Doi_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTieu_Thu_Quy_Doi_Loai.TextStringID = 625;
            // 
            // txtDoanhThu
            // 
            this.txtDoanhThu.Anchor = AnchorStyles.None;
            this.txtDoanhThu.CheckTextSearched = false;
            this.txtDoanhThu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoanhThu.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDoanhThu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDoanhThu.Location = new System.Drawing.Point(137, 91);
            this.txtDoanhThu.MaxLength = 128;
            this.txtDoanhThu.Name = "txtDoanhThu";
            this.txtDoanhThu.OldValue = null;
            this.txtDoanhThu.Size = new System.Drawing.Size(150, 20);
            this.txtDoanhThu.TabIndex = 2;
            this.txtDoanhThu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDoanhThu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDoanhThu.Value = resources.GetObject("txtDoanhThu.Value");
            // 
            // lblTieu_Thu_Quy_Doi
            // 
            this.lblTieu_Thu_Quy_Doi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTieu_Thu_Quy_Doi.Location = new System.Drawing.Point(6, 87);
            this.lblTieu_Thu_Quy_Doi.Name = "lblTieu_Thu_Quy_Doi";
            this.lblTieu_Thu_Quy_Doi.Size = new System.Drawing.Size(125, 28);
            this.lblTieu_Thu_Quy_Doi.TabIndex = 0;
            this.lblTieu_Thu_Quy_Doi.Text = "Net sales equivalent:";
            this.lblTieu_Thu_Quy_Doi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTieu_Thu_Quy_Doi.TextStringID = 310;
            // 
            // txtMa_DTPN
            // 
            this.txtMa_DTPN.Anchor = AnchorStyles.None;
            this.txtMa_DTPN.CheckTextSearched = false;
            this.txtMa_DTPN.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_DTPN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_DTPN.Location = new System.Drawing.Point(137, 59);
            this.txtMa_DTPN.MaxLength = 128;
            this.txtMa_DTPN.Name = "txtMa_DTPN";
            this.txtMa_DTPN.OldValue = null;
            this.txtMa_DTPN.Size = new System.Drawing.Size(717, 20);
            this.txtMa_DTPN.TabIndex = 1;
            this.txtMa_DTPN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_DTPN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DTPN.Value = resources.GetObject("txtMa_DTPN.Value");
            // 
            // lblMa_DTPN
            // 
            this.lblMa_DTPN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_DTPN.Location = new System.Drawing.Point(6, 55);
            this.lblMa_DTPN.Name = "lblMa_DTPN";
            this.lblMa_DTPN.Size = new System.Drawing.Size(125, 28);
            this.lblMa_DTPN.TabIndex = 0;
            this.lblMa_DTPN.Text = "Product group code:";
            this.lblMa_DTPN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_DTPN.TextStringID = 312;
            // 
            // txtDien_Giai_Theo_Doi
            // 
            this.txtDien_Giai_Theo_Doi.Anchor = AnchorStyles.None;
            this.txtDien_Giai_Theo_Doi.CheckTextSearched = false;
            this.txtDien_Giai_Theo_Doi.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDien_Giai_Theo_Doi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_Giai_Theo_Doi.Location = new System.Drawing.Point(137, 27);
            this.txtDien_Giai_Theo_Doi.MaxLength = 128;
            this.txtDien_Giai_Theo_Doi.Name = "txtDien_Giai_Theo_Doi";
            this.txtDien_Giai_Theo_Doi.OldValue = null;
            this.txtDien_Giai_Theo_Doi.Size = new System.Drawing.Size(717, 20);
            this.txtDien_Giai_Theo_Doi.TabIndex = 0;
            this.txtDien_Giai_Theo_Doi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai_Theo_Doi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDien_Giai_Theo_Doi.Value = resources.GetObject("txtDien_Giai_Theo_Doi.Value");
            // 
            // lblDien_Giai_Theo_Doi
            // 
            this.lblDien_Giai_Theo_Doi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDien_Giai_Theo_Doi.Location = new System.Drawing.Point(6, 23);
            this.lblDien_Giai_Theo_Doi.Name = "lblDien_Giai_Theo_Doi";
            this.lblDien_Giai_Theo_Doi.Size = new System.Drawing.Size(125, 28);
            this.lblDien_Giai_Theo_Doi.TabIndex = 0;
            this.lblDien_Giai_Theo_Doi.Text = "Tracking description";
            this.lblDien_Giai_Theo_Doi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai_Theo_Doi.TextStringID = 311;
            // 
            // grpResults
            // 
            this.grpResults.Controls.Add(this.rdoTNLH);
            this.grpResults.Controls.Add(this.rdoTNKT);
            this.grpResults.Controls.Add(this.rdoTNGT);
            this.grpResults.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpResults.Location = new System.Drawing.Point(12, 335);
            this.grpResults.Name = "grpResults";
            this.grpResults.OptionBox = true;
            this.grpResults.Size = new System.Drawing.Size(282, 95);
            this.grpResults.TabIndex = 5;
            this.grpResults.TabStop = false;
            this.grpResults.Text = "Measured financial results";
            this.grpResults.TextStringID = 324;
            // 
            // rdoTNLH
            // 
            this.rdoTNLH.AutoSize = true;
            this.rdoTNLH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoTNLH.Location = new System.Drawing.Point(26, 67);
            this.rdoTNLH.Name = "rdoTNLH";
            this.rdoTNLH.Size = new System.Drawing.Size(57, 18);
            this.rdoTNLH.TabIndex = 2;
            this.rdoTNLH.Text = "Quality";
            this.rdoTNLH.TextStringID = 637;
            this.rdoTNLH.UseVisualStyleBackColor = true;
            // 
            // rdoTNKT
            // 
            this.rdoTNKT.AutoSize = true;
            this.rdoTNKT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoTNKT.Location = new System.Drawing.Point(26, 43);
            this.rdoTNKT.Name = "rdoTNKT";
            this.rdoTNKT.Size = new System.Drawing.Size(70, 18);
            this.rdoTNKT.TabIndex = 1;
            this.rdoTNKT.Text = "Technical";
            this.rdoTNKT.TextStringID = 495;
            this.rdoTNKT.UseVisualStyleBackColor = true;
            // 
            // rdoTNGT
            // 
            this.rdoTNGT.AutoSize = true;
            this.rdoTNGT.Checked = true;
            this.rdoTNGT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoTNGT.Location = new System.Drawing.Point(26, 19);
            this.rdoTNGT.Name = "rdoTNGT";
            this.rdoTNGT.Size = new System.Drawing.Size(56, 18);
            this.rdoTNGT.TabIndex = 0;
            this.rdoTNGT.TabStop = true;
            this.rdoTNGT.Text = "Value";
            this.rdoTNGT.TextStringID = 348;
            this.rdoTNGT.UseVisualStyleBackColor = true;
            // 
            // grpDGTT
            // 
            this.grpDGTT.Controls.Add(this.rdoDGLH);
            this.grpDGTT.Controls.Add(this.rdoDDG);
            this.grpDGTT.Controls.Add(this.rdoSPP);
            this.grpDGTT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpDGTT.Location = new System.Drawing.Point(301, 335);
            this.grpDGTT.Name = "grpDGTT";
            this.grpDGTT.OptionBox = true;
            this.grpDGTT.Size = new System.Drawing.Size(282, 95);
            this.grpDGTT.TabIndex = 6;
            this.grpDGTT.TabStop = false;
            this.grpDGTT.Text = "Объекты оценки результатов деятельности";
            this.grpDGTT.TextStringID = 323;
            // 
            // rdoDGLH
            // 
            this.rdoDGLH.AutoSize = true;
            this.rdoDGLH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoDGLH.Location = new System.Drawing.Point(26, 67);
            this.rdoDGLH.Name = "rdoDGLH";
            this.rdoDGLH.Size = new System.Drawing.Size(57, 18);
            this.rdoDGLH.TabIndex = 2;
            this.rdoDGLH.Text = "Quality";
            this.rdoDGLH.TextStringID = 637;
            this.rdoDGLH.UseVisualStyleBackColor = true;
            // 
            // rdoDDG
            // 
            this.rdoDDG.AutoSize = true;
            this.rdoDDG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoDDG.Location = new System.Drawing.Point(26, 43);
            this.rdoDDG.Name = "rdoDDG";
            this.rdoDDG.Size = new System.Drawing.Size(70, 18);
            this.rdoDDG.TabIndex = 1;
            this.rdoDDG.Text = "Technical";
            this.rdoDDG.TextStringID = 495;
            this.rdoDDG.UseVisualStyleBackColor = true;
            // 
            // rdoSPP
            // 
            this.rdoSPP.AutoSize = true;
            this.rdoSPP.Checked = true;
            this.rdoSPP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoSPP.Location = new System.Drawing.Point(26, 19);
            this.rdoSPP.Name = "rdoSPP";
            this.rdoSPP.Size = new System.Drawing.Size(56, 18);
            this.rdoSPP.TabIndex = 0;
            this.rdoSPP.TabStop = true;
            this.rdoSPP.Text = "Value";
            this.rdoSPP.TextStringID = 348;
            this.rdoSPP.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor9
            // 
            this.AddTitleText = "ALLOCATION STATEMENT";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.grpOut);
            this.Controls.Add(this.grpBasbus);
            this.Controls.Add(this.grpGeneral);
            this.Controls.Add(this.grpBasis);
            this.Controls.Add(this.grpAlloType);
            this.Controls.Add(this.grpExpense);
            this.Controls.Add(this.grpResults);
            this.Controls.Add(this.grpDGTT);
            this.EditTitleText = "ALLOCATION STATEMENT";
            this.FirstFreeCode = "";
            this.Name = "FormDmCtEditor9";
            this.SecondFreeCode = "";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "ALLOCATION STATEMENT";
            this.TextStringID = 620;
            this.ThirdFreeCode = "";
            this.Controls.SetChildIndex(this.grpDGTT, 0);
            this.Controls.SetChildIndex(this.grpResults, 0);
            this.Controls.SetChildIndex(this.grpExpense, 0);
            this.Controls.SetChildIndex(this.grpAlloType, 0);
            this.Controls.SetChildIndex(this.grpBasis, 0);
            this.Controls.SetChildIndex(this.grpGeneral, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.grpBasbus, 0);
            this.Controls.SetChildIndex(this.grpOut, 0);
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            this.grpAlloType.ResumeLayout(false);
            this.grpAlloType.PerformLayout();
            this.grpExpense.ResumeLayout(false);
            this.grpExpense.PerformLayout();
            this.grpResults.ResumeLayout(false);
            this.grpResults.PerformLayout();
            this.grpDGTT.ResumeLayout(false);
            this.grpDGTT.PerformLayout();
            this.grpBasis.ResumeLayout(false);
            this.grpBasis.PerformLayout();
            this.grpBasbus.ResumeLayout(false);
            this.grpBasbus.PerformLayout();
            this.grpOut.ResumeLayout(false);
            this.grpOut.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
