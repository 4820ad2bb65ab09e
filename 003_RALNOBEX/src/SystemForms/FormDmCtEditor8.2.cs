/*
 * Edits one row of a list table in a dialog built on FormListEditor. OnShow copies the row's text
 * columns into text boxes and its six option columns, parsed as Int16, into option group boxes,
 * then calls the base OnShow. OnSave validates the input, writes every control back into the same
 * row, saves the row through DmCtDataAccess, and only after that accepts the table's changes. The
 * row and the table are the inherited LocalCurrentRow and LocalTable, which both methods share.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using System.Drawing;

namespace RALNOBEX.SystemForms
{
    public class FormDmCtEditor8 : FormListEditor
    {
        /// <summary>
        /// Dispose releases this only when it is not null; InitializeComponent never assigns it, so
        /// it stays null here.
        /// </summary>
        private IContainer components;

        private GBoxControl gBoxControl1;

        private TextControl txtLoai_CT;

        private LabelControl lblLoai_CT;

        private TextControl txtTen_CT;

        private LabelControl lblTen_CT;

        /// <summary>
        /// Option box whose Value goes to and from the LOAI column; its four radio buttons are the
        /// choices, and rdoNone is checked by default.
        /// </summary>
        private GBoxControl gBox_Loai;

        private RdioControl rdoMaster;

        private RdioControl rdoSlaveMaster;

        private RdioControl rdoSlave;

        private RdioControl rdoNone;

        private GBoxControl gBox_FactoryType;

        private RdioControl rdoTier01;

        private RdioControl rdoTier02;

        private GBoxControl gBox_Unit;

        private RdioControl rdoA;

        private RdioControl rdoB;

        private GBoxControl grpProd_Master_01;

        private RdioControl rdoYes;

        private RdioControl rdoNo01;

        private GBoxControl grpSource_Flag;

        private RdioControl rdoImport;

        private RdioControl rdoLocal;

        private GBoxControl gBoxControl2;

        private TextControl txtTen_Nhap;

        private LabelControl lblMeasure_Name;

        /// <summary>
        /// Lead-time input bound to LEADTIME_ORDER; negatives are not allowed, and zero is
        /// displayed rather than left blank.
        /// </summary>
        private TextNumeric numLeadtimeOrder;

        private LabelControl lblLOrder;

        private LabelControl lblLOrder_Uom;

        private TextControl txtMeasure_Name;

        private LabelControl lblMeasure;

        private TextControl txtMeasure;

        private TextControl txtMeasure_Uom;

        private LabelControl lblMeasure_Uom;

        private RdioControl rdoYes1;

        private RdioControl rdoNo1;

        private GBoxControl gBox_Slave;

        private RdioControl rdoMahor;

        private RdioControl rdoNoMajor;

        private RdioControl rdoSlaveNoMajor;

        public FormDmCtEditor8()
        {
            InitializeComponent();
            // Add mode and edit mode use the same title text.
            AddTitleText = EZInstance.GetTextString(620);
            EditTitleText = EZInstance.GetTextString(620);
        }

        public override void OnShow()
        {
            txtTen_CT.Value = LocalCurrentRow[DmCtConstant.TEN_CT];
            txtLoai_CT.Value = LocalCurrentRow[DmCtConstant.LOAI_CT];
            txtMeasure_Uom.Value = LocalCurrentRow[DmCtConstant.MEASURE_UOM];
            txtMeasure.Value = LocalCurrentRow[DmCtConstant.MEASURE];
            txtTen_Nhap.Value = LocalCurrentRow[DmCtConstant.TEN_NHAP];
            txtMeasure_Name.Value = LocalCurrentRow[DmCtConstant.MEASURE_NAME];
            numLeadtimeOrder.Value = LocalCurrentRow[DmCtConstant.LEADTIME_ORDER];

            // Each of the six option columns must hold text that Convert.ToInt16 can parse. A
            // DBNull cell gives an empty string from ToString, and parsing that throws a
            // FormatException.
            gBox_Loai.Value = (Convert.ToInt16(LocalCurrentRow[DmCtConstant.LOAI].ToString()));
            gBox_FactoryType.Value = (Convert.ToInt16(LocalCurrentRow[DmCtConstant.FACTORY_TYPE].ToString()));
            gBox_Slave.Value = (Convert.ToInt16(LocalCurrentRow[DmCtConstant.SLAVE_REF].ToString()));
            gBox_Unit.Value = (Convert.ToInt16(LocalCurrentRow[DmCtConstant.UNIT].ToString()));
            grpProd_Master_01.Value = (Convert.ToInt16(LocalCurrentRow[DmCtConstant.PROD_MASTER_01].ToString()));
            grpSource_Flag.Value = (Convert.ToInt16(LocalCurrentRow[DmCtConstant.SOURCE_FLAG].ToString()));
            base.OnShow();
        }

        /// <summary>
        /// Returns false, leaving the table's changes unaccepted, when a check fails or ShowMessage
        /// reports the save. Otherwise it accepts the changes and returns the base result.
        /// </summary>
        public override bool OnSave()
        {
            if (String.IsNullOrEmpty(txtTen_CT.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(txtLoai_CT.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(txtTen_Nhap.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Counts commas as the length before removal minus the length after: "KG,PCS,BOX" has
            // 10 characters and 8 without commas, so 2. All four fields must have the same count.
            // For example, "KG,PCS" against "1,2,3" shows an error, and four empty fields pass
            // with 0 each.
            int intSoChuK = txtTen_Nhap.Text.Length - (txtTen_Nhap.Text.Replace(",", string.Empty)).Length;
            int intSoChuG = txtMeasure_Name.Text.Length - (txtMeasure_Name.Text.Replace(",", string.Empty)).Length;
            int intSoChuC = txtMeasure_Uom.Text.Length - (txtMeasure_Uom.Text.Replace(",", string.Empty)).Length;
            int intSoChuN = txtMeasure.Text.Length - (txtMeasure.Text.Replace(",", string.Empty)).Length;
            if (intSoChuK != intSoChuG || intSoChuK != intSoChuC || intSoChuK != intSoChuN)
            {
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Controls are written back only after every check passes, so a rejected input leaves
            // the row untouched.
            LocalCurrentRow[DmCtConstant.TEN_CT] = txtTen_CT.Value;
            LocalCurrentRow[DmCtConstant.LOAI_CT] = txtLoai_CT.Value;
            LocalCurrentRow[DmCtConstant.MEASURE_UOM] = txtMeasure_Uom.Value;
            LocalCurrentRow[DmCtConstant.MEASURE] = txtMeasure.Value;
            LocalCurrentRow[DmCtConstant.TEN_NHAP] = txtTen_Nhap.Value;
            LocalCurrentRow[DmCtConstant.MEASURE_NAME] = txtMeasure_Name.Value;
            LocalCurrentRow[DmCtConstant.LEADTIME_ORDER] = numLeadtimeOrder.Value;

            LocalCurrentRow[DmCtConstant.LOAI] = (gBox_Loai.Value);
            LocalCurrentRow[DmCtConstant.FACTORY_TYPE] = (gBox_FactoryType.Value);
            LocalCurrentRow[DmCtConstant.SLAVE_REF] = (gBox_Slave.Value);
            LocalCurrentRow[DmCtConstant.UNIT] = (gBox_Unit.Value);
            LocalCurrentRow[DmCtConstant.PROD_MASTER_01] = (grpProd_Master_01.Value);
            LocalCurrentRow[DmCtConstant.SOURCE_FLAG] = (grpSource_Flag.Value);

            DmCtDataAccess objDmCtDataAccess = new DmCtDataAccess();

            // A true result from ShowMessage for the save ends the method with false, before
            // AcceptChanges runs.
            if (ShowMessage(LocalCurrentRow, objDmCtDataAccess.SaveRow(NewChecked, LocalCurrentRow)))
            {
                return false;
            }
            // AcceptChanges commits the row's in-memory changes, so it has to follow a successful
            // save.
            LocalTable.AcceptChanges();
            return base.OnSave();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the group boxes and radio buttons and gives each control a text ID. It checks
        /// one radio button per option group as the default, which OnShow then replaces from the
        /// row. It also sets the inherited txtMa_Loai filters and turns off ShowAddButton and
        /// ShowFreeFields.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor8));
            this.gBoxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.txtLoai_CT = new RALNOBEX.Controls.TextControl();
            this.lblLoai_CT = new RALNOBEX.Controls.LabelControl();
            this.txtTen_CT = new RALNOBEX.Controls.TextControl();
            this.lblTen_CT = new RALNOBEX.Controls.LabelControl();
            this.gBox_Loai = new RALNOBEX.Controls.GBoxControl();
            this.rdoSlave = new RALNOBEX.Controls.RdioControl();
            this.rdoSlaveMaster = new RALNOBEX.Controls.RdioControl();
            this.rdoMaster = new RALNOBEX.Controls.RdioControl();
            this.rdoNone = new RALNOBEX.Controls.RdioControl();
            this.gBox_FactoryType = new RALNOBEX.Controls.GBoxControl();
            this.rdoTier02 = new RALNOBEX.Controls.RdioControl();
            this.rdoTier01 = new RALNOBEX.Controls.RdioControl();
            this.gBox_Unit = new RALNOBEX.Controls.GBoxControl();
            this.rdoA = new RALNOBEX.Controls.RdioControl();
            this.rdoYes1 = new RALNOBEX.Controls.RdioControl();
            this.rdoNo1 = new RALNOBEX.Controls.RdioControl();
            this.grpProd_Master_01 = new RALNOBEX.Controls.GBoxControl();
            this.rdoB = new RALNOBEX.Controls.RdioControl();
            this.rdoYes = new RALNOBEX.Controls.RdioControl();
            this.rdoNo01 = new RALNOBEX.Controls.RdioControl();
            this.gBoxControl2 = new RALNOBEX.Controls.GBoxControl();
            this.txtMeasure_Name = new RALNOBEX.Controls.TextControl();
            this.lblMeasure_Name = new RALNOBEX.Controls.LabelControl();
            this.numLeadtimeOrder = new RALNOBEX.Controls.TextNumeric();
            this.txtTen_Nhap = new RALNOBEX.Controls.TextControl();
            this.lblLOrder_Uom = new RALNOBEX.Controls.LabelControl();
            this.lblLOrder = new RALNOBEX.Controls.LabelControl();
            this.txtMeasure = new RALNOBEX.Controls.TextControl();
            this.lblMeasure = new RALNOBEX.Controls.LabelControl();
            this.txtMeasure_Uom = new RALNOBEX.Controls.TextControl();
            this.lblMeasure_Uom = new RALNOBEX.Controls.LabelControl();
            this.grpSource_Flag = new RALNOBEX.Controls.GBoxControl();
            this.rdoImport = new RALNOBEX.Controls.RdioControl();
            this.rdoLocal = new RALNOBEX.Controls.RdioControl();
            this.gBox_Slave = new RALNOBEX.Controls.GBoxControl();
            this.rdoSlaveNoMajor = new RALNOBEX.Controls.RdioControl();
            this.rdoNoMajor = new RALNOBEX.Controls.RdioControl();
            this.rdoMahor = new RALNOBEX.Controls.RdioControl();
            this.gBoxControl1.SuspendLayout();
            this.gBox_Loai.SuspendLayout();
            this.gBox_FactoryType.SuspendLayout();
            this.gBox_Unit.SuspendLayout();
            this.grpProd_Master_01.SuspendLayout();
            this.gBoxControl2.SuspendLayout();
            this.grpSource_Flag.SuspendLayout();
            this.gBox_Slave.SuspendLayout();
            this.SuspendLayout();
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "10,20,30";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "11,22,33";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "D";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // gBoxControl1
            // 
            this.gBoxControl1.Controls.Add(this.txtLoai_CT);
            this.gBoxControl1.Controls.Add(this.lblLoai_CT);
            this.gBoxControl1.Controls.Add(this.txtTen_CT);
            this.gBoxControl1.Controls.Add(this.lblTen_CT);
            this.gBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBoxControl1.Location = new System.Drawing.Point(12, 28);
            this.gBoxControl1.Name = "gBoxControl1";
            this.gBoxControl1.Size = new System.Drawing.Size(860, 95);
            this.gBoxControl1.TabIndex = 0;
            this.gBoxControl1.TabStop = false;
            this.gBoxControl1.Text = "Item";
            this.gBoxControl1.TextStringID = 621;
            // 
            // txtLoai_CT
            // 
            this.txtLoai_CT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLoai_CT.CheckTextSearched = false;
            this.txtLoai_CT.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtLoai_CT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoai_CT.Location = new System.Drawing.Point(137, 59);
            this.txtLoai_CT.MaxLength = 128;
            this.txtLoai_CT.Name = "txtLoai_CT";
            this.txtLoai_CT.OldValue = null;
            this.txtLoai_CT.Size = new System.Drawing.Size(717, 20);
            this.txtLoai_CT.TabIndex = 1;
            this.txtLoai_CT.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtLoai_CT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLoai_CT.Value = resources.GetObject("txtLoai_CT.Value");
            // 
            // lblLoai_CT
            // 
            this.lblLoai_CT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoai_CT.Location = new System.Drawing.Point(6, 55);
            this.lblLoai_CT.Name = "lblLoai_CT";
            this.lblLoai_CT.Size = new System.Drawing.Size(125, 28);
            this.lblLoai_CT.TabIndex = 0;
            this.lblLoai_CT.Text = "Type";
            this.lblLoai_CT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_CT.TextStringID = 623;
            // 
            // txtTen_CT
            // 
            this.txtTen_CT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_CT.CheckTextSearched = false;
            this.txtTen_CT.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_CT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblTen_CT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen_CT.Location = new System.Drawing.Point(6, 23);
            this.lblTen_CT.Name = "lblTen_CT";
            this.lblTen_CT.Size = new System.Drawing.Size(125, 28);
            this.lblTen_CT.TabIndex = 0;
            this.lblTen_CT.Text = "Item";
            this.lblTen_CT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_CT.TextStringID = 622;
            // 
            // gBox_Loai
            // 
            this.gBox_Loai.Controls.Add(this.rdoSlave);
            this.gBox_Loai.Controls.Add(this.rdoSlaveMaster);
            this.gBox_Loai.Controls.Add(this.rdoMaster);
            this.gBox_Loai.Controls.Add(this.rdoNone);
            this.gBox_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBox_Loai.Location = new System.Drawing.Point(12, 262);
            this.gBox_Loai.Name = "gBox_Loai";
            this.gBox_Loai.OptionBox = true;
            this.gBox_Loai.Size = new System.Drawing.Size(314, 67);
            this.gBox_Loai.TabIndex = 2;
            this.gBox_Loai.TabStop = false;
            this.gBox_Loai.Text = "Type";
            this.gBox_Loai.TextStringID = 626;
            // 
            // rdoSlave
            // 
            this.rdoSlave.AutoSize = true;
            this.rdoSlave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSlave.Location = new System.Drawing.Point(154, 43);
            this.rdoSlave.Name = "rdoSlave";
            this.rdoSlave.Size = new System.Drawing.Size(87, 18);
            this.rdoSlave.TabIndex = 3;
            this.rdoSlave.Text = "SLAVE";
            this.rdoSlave.TextStringID = 631;
            this.rdoSlave.UseVisualStyleBackColor = true;
            // 
            // rdoSlaveMaster
            // 
            this.rdoSlaveMaster.AutoSize = true;
            this.rdoSlaveMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSlaveMaster.Location = new System.Drawing.Point(154, 19);
            this.rdoSlaveMaster.Name = "rdoSlaveMaster";
            this.rdoSlaveMaster.Size = new System.Drawing.Size(79, 18);
            this.rdoSlaveMaster.TabIndex = 2;
            this.rdoSlaveMaster.Text = "SLAVE";
            this.rdoSlaveMaster.TextStringID = 628;
            this.rdoSlaveMaster.UseVisualStyleBackColor = true;
            // 
            // rdoMaster
            // 
            this.rdoMaster.AutoSize = true;
            this.rdoMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMaster.Location = new System.Drawing.Point(12, 43);
            this.rdoMaster.Name = "rdoMaster";
            this.rdoMaster.Size = new System.Drawing.Size(72, 18);
            this.rdoMaster.TabIndex = 1;
            this.rdoMaster.Text = "MASTER";
            this.rdoMaster.TextStringID = 630;
            this.rdoMaster.UseVisualStyleBackColor = true;
            // 
            // rdoNone
            // 
            this.rdoNone.AutoSize = true;
            this.rdoNone.Checked = true;
            this.rdoNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNone.Location = new System.Drawing.Point(12, 19);
            this.rdoNone.Name = "rdoNone";
            this.rdoNone.Size = new System.Drawing.Size(63, 18);
            this.rdoNone.TabIndex = 0;
            this.rdoNone.TabStop = true;
            this.rdoNone.Text = "NONE";
            this.rdoNone.TextStringID = 627;
            this.rdoNone.UseVisualStyleBackColor = true;
            // 
            // gBox_FactoryType
            // 
            this.gBox_FactoryType.Controls.Add(this.rdoTier02);
            this.gBox_FactoryType.Controls.Add(this.rdoTier01);
            this.gBox_FactoryType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBox_FactoryType.Location = new System.Drawing.Point(332, 262);
            this.gBox_FactoryType.Name = "gBox_FactoryType";
            this.gBox_FactoryType.OptionBox = true;
            this.gBox_FactoryType.Size = new System.Drawing.Size(188, 67);
            this.gBox_FactoryType.TabIndex = 3;
            this.gBox_FactoryType.TabStop = false;
            this.gBox_FactoryType.Text = "FactoryType";
            this.gBox_FactoryType.TextStringID = 632;
            // 
            // rdoTier02
            // 
            this.rdoTier02.AutoSize = true;
            this.rdoTier02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTier02.Location = new System.Drawing.Point(12, 43);
            this.rdoTier02.Name = "rdoTier02";
            this.rdoTier02.Size = new System.Drawing.Size(72, 18);
            this.rdoTier02.TabIndex = 1;
            this.rdoTier02.Text = "Tier 02";
            this.rdoTier02.TextStringID = 634;
            this.rdoTier02.UseVisualStyleBackColor = true;
            // 
            // rdoTier01
            // 
            this.rdoTier01.AutoSize = true;
            this.rdoTier01.Checked = true;
            this.rdoTier01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTier01.Location = new System.Drawing.Point(12, 19);
            this.rdoTier01.Name = "rdoTier01";
            this.rdoTier01.Size = new System.Drawing.Size(70, 18);
            this.rdoTier01.TabIndex = 0;
            this.rdoTier01.TabStop = true;
            this.rdoTier01.Text = "Tier 01";
            this.rdoTier01.TextStringID = 633;
            this.rdoTier01.UseVisualStyleBackColor = true;
            // 
            // gBox_Unit
            // 
            this.gBox_Unit.Controls.Add(this.rdoA);
            this.gBox_Unit.Controls.Add(this.rdoYes1);
            this.gBox_Unit.Controls.Add(this.rdoNo1);
            this.gBox_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBox_Unit.Location = new System.Drawing.Point(12, 335);
            this.gBox_Unit.Name = "gBox_Unit";
            this.gBox_Unit.OptionBox = true;
            this.gBox_Unit.Size = new System.Drawing.Size(282, 95);
            this.gBox_Unit.TabIndex = 5;
            this.gBox_Unit.TabStop = false;
            this.gBox_Unit.Text = "Unit";
            this.gBox_Unit.TextStringID = 324;
            // 
            // rdoA
            // 
            this.rdoA.AutoSize = true;
            this.rdoA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoA.Location = new System.Drawing.Point(26, 67);
            this.rdoA.Name = "rdoA";
            this.rdoA.Size = new System.Drawing.Size(57, 18);
            this.rdoA.TabIndex = 2;
            this.rdoA.Text = "Both";
            this.rdoA.TextStringID = 637;
            this.rdoA.UseVisualStyleBackColor = true;
            // 
            // rdoYes1
            // 
            this.rdoYes1.AutoSize = true;
            this.rdoYes1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoYes1.Location = new System.Drawing.Point(26, 43);
            this.rdoYes1.Name = "rdoYes1";
            this.rdoYes1.Size = new System.Drawing.Size(70, 18);
            this.rdoYes1.TabIndex = 1;
            this.rdoYes1.Text = "Yes";
            this.rdoYes1.TextStringID = 495;
            this.rdoYes1.UseVisualStyleBackColor = true;
            // 
            // rdoNo1
            // 
            this.rdoNo1.AutoSize = true;
            this.rdoNo1.Checked = true;
            this.rdoNo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNo1.Location = new System.Drawing.Point(26, 19);
            this.rdoNo1.Name = "rdoNo1";
            this.rdoNo1.Size = new System.Drawing.Size(56, 18);
            this.rdoNo1.TabIndex = 0;
            this.rdoNo1.TabStop = true;
            this.rdoNo1.Text = "No";
            this.rdoNo1.TextStringID = 348;
            this.rdoNo1.UseVisualStyleBackColor = true;
            // 
            // grpProd_Master_01
            // 
            this.grpProd_Master_01.Controls.Add(this.rdoB);
            this.grpProd_Master_01.Controls.Add(this.rdoYes);
            this.grpProd_Master_01.Controls.Add(this.rdoNo01);
            this.grpProd_Master_01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpProd_Master_01.Location = new System.Drawing.Point(301, 335);
            this.grpProd_Master_01.Name = "grpProd_Master_01";
            this.grpProd_Master_01.OptionBox = true;
            this.grpProd_Master_01.Size = new System.Drawing.Size(282, 95);
            this.grpProd_Master_01.TabIndex = 6;
            this.grpProd_Master_01.TabStop = false;
            this.grpProd_Master_01.Text = "Master 01";
            this.grpProd_Master_01.TextStringID = 323;
            // 
            // rdoB
            // 
            this.rdoB.AutoSize = true;
            this.rdoB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoB.Location = new System.Drawing.Point(26, 67);
            this.rdoB.Name = "rdoB";
            this.rdoB.Size = new System.Drawing.Size(57, 18);
            this.rdoB.TabIndex = 2;
            this.rdoB.Text = "Both";
            this.rdoB.TextStringID = 637;
            this.rdoB.UseVisualStyleBackColor = true;
            // 
            // rdoYes
            // 
            this.rdoYes.AutoSize = true;
            this.rdoYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoYes.Location = new System.Drawing.Point(26, 43);
            this.rdoYes.Name = "rdoYes";
            this.rdoYes.Size = new System.Drawing.Size(70, 18);
            this.rdoYes.TabIndex = 1;
            this.rdoYes.Text = "Yes";
            this.rdoYes.TextStringID = 495;
            this.rdoYes.UseVisualStyleBackColor = true;
            // 
            // rdoNo01
            // 
            this.rdoNo01.AutoSize = true;
            this.rdoNo01.Checked = true;
            this.rdoNo01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNo01.Location = new System.Drawing.Point(26, 19);
            this.rdoNo01.Name = "rdoNo01";
            this.rdoNo01.Size = new System.Drawing.Size(56, 18);
            this.rdoNo01.TabIndex = 0;
            this.rdoNo01.TabStop = true;
            this.rdoNo01.Text = "No";
            this.rdoNo01.TextStringID = 348;
            this.rdoNo01.UseVisualStyleBackColor = true;
            // 
            // gBoxControl2
            // 
            this.gBoxControl2.Controls.Add(this.txtMeasure_Name);
            this.gBoxControl2.Controls.Add(this.lblMeasure_Name);
            this.gBoxControl2.Controls.Add(this.numLeadtimeOrder);
            this.gBoxControl2.Controls.Add(this.txtTen_Nhap);
            this.gBoxControl2.Controls.Add(this.lblLOrder_Uom);
            this.gBoxControl2.Controls.Add(this.lblLOrder);
            this.gBoxControl2.Controls.Add(this.txtMeasure);
            this.gBoxControl2.Controls.Add(this.lblMeasure);
            this.gBoxControl2.Controls.Add(this.txtMeasure_Uom);
            this.gBoxControl2.Controls.Add(this.lblMeasure_Uom);
            this.gBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBoxControl2.Location = new System.Drawing.Point(12, 129);
            this.gBoxControl2.Name = "gBoxControl2";
            this.gBoxControl2.Size = new System.Drawing.Size(860, 127);
            this.gBoxControl2.TabIndex = 1;
            this.gBoxControl2.TabStop = false;
            this.gBoxControl2.Text = "Information";
            this.gBoxControl2.TextStringID = 624;
            // 
            // txtMeasure_Name
            // 
            this.txtMeasure_Name.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMeasure_Name.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMeasure_Name.CheckTextSearched = false;
            this.txtMeasure_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMeasure_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeasure_Name.Location = new System.Drawing.Point(432, 91);
            this.txtMeasure_Name.MaxLength = 128;
            this.txtMeasure_Name.Name = "txtMeasure_Name";
            this.txtMeasure_Name.OldValue = null;
            this.txtMeasure_Name.Size = new System.Drawing.Size(150, 20);
            this.txtMeasure_Name.TabIndex = 3;
            this.txtMeasure_Name.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMeasure_Name.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMeasure_Name.Value = resources.GetObject("txtMeasure_Name.Value");
            // 
            // lblMeasure_Name
            // 
            this.lblMeasure_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasure_Name.Location = new System.Drawing.Point(312, 87);
            this.lblMeasure_Name.Name = "lblMeasure_Name";
            this.lblMeasure_Name.Size = new System.Drawing.Size(114, 28);
            this.lblMeasure_Name.TabIndex = 4;
            this.lblMeasure_Name.Text = "Unit";
            this.lblMeasure_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMeasure_Name.TextStringID = 313;
            // 
            // numLeadtimeOrder
            // 
            this.numLeadtimeOrder.AllowNegative = false;
            this.numLeadtimeOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numLeadtimeOrder.Location = new System.Drawing.Point(807, 91);
            this.numLeadtimeOrder.Name = "numLeadtimeOrder";
            this.numLeadtimeOrder.NumericScaleOnFocus = 0;
            this.numLeadtimeOrder.NumericScaleOnLostFocus = 0;
            this.numLeadtimeOrder.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numLeadtimeOrder.OldValue = null;
            this.numLeadtimeOrder.Size = new System.Drawing.Size(47, 20);
            this.numLeadtimeOrder.TabIndex = 4;
            this.numLeadtimeOrder.Text = "0";
            this.numLeadtimeOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLeadtimeOrder.Value = resources.GetObject("numLeadtimeOrder.Value");
            this.numLeadtimeOrder.ZeroIsShown = true;
            // 
            // txtTen_Nhap
            // 
            this.txtTen_Nhap.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Nhap.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTen_Nhap.CheckTextSearched = false;
            this.txtTen_Nhap.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nhap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTen_Nhap.Location = new System.Drawing.Point(137, 91);
            this.txtTen_Nhap.MaxLength = 128;
            this.txtTen_Nhap.Name = "txtTen_Nhap";
            this.txtTen_Nhap.OldValue = null;
            this.txtTen_Nhap.Size = new System.Drawing.Size(150, 20);
            this.txtTen_Nhap.TabIndex = 2;
            this.txtTen_Nhap.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Nhap.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Nhap.Value = resources.GetObject("txtTen_Nhap.Value");
            // 
            // lblLOrder_Uom
            // 
            this.lblLOrder_Uom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLOrder_Uom.Location = new System.Drawing.Point(624, 87);
            this.lblLOrder_Uom.Name = "lblLOrder_Uom";
            this.lblLOrder_Uom.Size = new System.Drawing.Size(177, 28);
            this.lblLOrder_Uom.TabIndex = 0;
            this.lblLOrder_Uom.Text = "Lead Time Order";
            this.lblLOrder_Uom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLOrder_Uom.TextStringID = 625;
            // 
            // lblLOrder
            // 
            this.lblLOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLOrder.Location = new System.Drawing.Point(6, 87);
            this.lblLOrder.Name = "lblLOrder";
            this.lblLOrder.Size = new System.Drawing.Size(125, 28);
            this.lblLOrder.TabIndex = 0;
            this.lblLOrder.Text = "Unit Imp";
            this.lblLOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLOrder.TextStringID = 310;
            // 
            // txtMeasure
            // 
            this.txtMeasure.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMeasure.CheckTextSearched = false;
            this.txtMeasure.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMeasure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeasure.Location = new System.Drawing.Point(137, 59);
            this.txtMeasure.MaxLength = 128;
            this.txtMeasure.Name = "txtMeasure";
            this.txtMeasure.OldValue = null;
            this.txtMeasure.Size = new System.Drawing.Size(717, 20);
            this.txtMeasure.TabIndex = 1;
            this.txtMeasure.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMeasure.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMeasure.Value = resources.GetObject("txtMeasure.Value");
            // 
            // lblMeasure
            // 
            this.lblMeasure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasure.Location = new System.Drawing.Point(6, 55);
            this.lblMeasure.Name = "lblMeasure";
            this.lblMeasure.Size = new System.Drawing.Size(125, 28);
            this.lblMeasure.TabIndex = 0;
            this.lblMeasure.Text = "Unit";
            this.lblMeasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMeasure.TextStringID = 312;
            // 
            // txtMeasure_Uom
            // 
            this.txtMeasure_Uom.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMeasure_Uom.CheckTextSearched = false;
            this.txtMeasure_Uom.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMeasure_Uom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeasure_Uom.Location = new System.Drawing.Point(137, 27);
            this.txtMeasure_Uom.MaxLength = 128;
            this.txtMeasure_Uom.Name = "txtMeasure_Uom";
            this.txtMeasure_Uom.OldValue = null;
            this.txtMeasure_Uom.Size = new System.Drawing.Size(717, 20);
            this.txtMeasure_Uom.TabIndex = 0;
            this.txtMeasure_Uom.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMeasure_Uom.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMeasure_Uom.Value = resources.GetObject("txtMeasure_Uom.Value");
            // 
            // lblMeasure_Uom
            // 
            this.lblMeasure_Uom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasure_Uom.Location = new System.Drawing.Point(6, 23);
            this.lblMeasure_Uom.Name = "lblMeasure_Uom";
            this.lblMeasure_Uom.Size = new System.Drawing.Size(125, 28);
            this.lblMeasure_Uom.TabIndex = 0;
            this.lblMeasure_Uom.Text = "Unit Name";
            this.lblMeasure_Uom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMeasure_Uom.TextStringID = 311;
            // 
            // grpSource_Flag
            // 
            this.grpSource_Flag.Controls.Add(this.rdoImport);
            this.grpSource_Flag.Controls.Add(this.rdoLocal);
            this.grpSource_Flag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSource_Flag.Location = new System.Drawing.Point(590, 335);
            this.grpSource_Flag.Name = "grpSource_Flag";
            this.grpSource_Flag.OptionBox = true;
            this.grpSource_Flag.Size = new System.Drawing.Size(282, 95);
            this.grpSource_Flag.TabIndex = 7;
            this.grpSource_Flag.TabStop = false;
            this.grpSource_Flag.Text = "Imp/Local";
            this.grpSource_Flag.TextStringID = 338;
            // 
            // rdoImport
            // 
            this.rdoImport.AutoSize = true;
            this.rdoImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoImport.Location = new System.Drawing.Point(26, 43);
            this.rdoImport.Name = "rdoImport";
            this.rdoImport.Size = new System.Drawing.Size(38, 18);
            this.rdoImport.TabIndex = 1;
            this.rdoImport.Text = "Import";
            this.rdoImport.TextStringID = 347;
            this.rdoImport.UseVisualStyleBackColor = true;
            // 
            // rdoLocal
            // 
            this.rdoLocal.AutoSize = true;
            this.rdoLocal.Checked = true;
            this.rdoLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLocal.Location = new System.Drawing.Point(26, 19);
            this.rdoLocal.Name = "rdoLocal";
            this.rdoLocal.Size = new System.Drawing.Size(56, 18);
            this.rdoLocal.TabIndex = 0;
            this.rdoLocal.TabStop = true;
            this.rdoLocal.Text = "Local";
            this.rdoLocal.TextStringID = 348;
            this.rdoLocal.UseVisualStyleBackColor = true;
            // 
            // gBox_Slave
            // 
            this.gBox_Slave.Controls.Add(this.rdoSlaveNoMajor);
            this.gBox_Slave.Controls.Add(this.rdoNoMajor);
            this.gBox_Slave.Controls.Add(this.rdoMahor);
            this.gBox_Slave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBox_Slave.Location = new System.Drawing.Point(526, 262);
            this.gBox_Slave.Name = "gBox_Slave";
            this.gBox_Slave.OptionBox = true;
            this.gBox_Slave.Size = new System.Drawing.Size(346, 67);
            this.gBox_Slave.TabIndex = 4;
            this.gBox_Slave.TabStop = false;
            this.gBox_Slave.Text = "SLAVE REF";
            this.gBox_Slave.TextStringID = 1584;
            // 
            // rdoSlaveNoMajor
            // 
            this.rdoSlaveNoMajor.AutoSize = true;
            this.rdoSlaveNoMajor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSlaveNoMajor.Location = new System.Drawing.Point(165, 19);
            this.rdoSlaveNoMajor.Name = "rdoSlaveNoMajor";
            this.rdoSlaveNoMajor.Size = new System.Drawing.Size(104, 18);
            this.rdoSlaveNoMajor.TabIndex = 1;
            this.rdoSlaveNoMajor.Text = "Slave Minor";
            this.rdoSlaveNoMajor.TextStringID = 1586;
            this.rdoSlaveNoMajor.UseVisualStyleBackColor = true;
            // 
            // rdoNoMajor
            // 
            this.rdoNoMajor.AutoSize = true;
            this.rdoNoMajor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNoMajor.Location = new System.Drawing.Point(12, 43);
            this.rdoNoMajor.Name = "rdoNoMajor";
            this.rdoNoMajor.Size = new System.Drawing.Size(127, 18);
            this.rdoNoMajor.TabIndex = 2;
            this.rdoNoMajor.Text = "Minor 1";
            this.rdoNoMajor.TextStringID = 1587;
            this.rdoNoMajor.UseVisualStyleBackColor = true;
            // 
            // rdoMahor
            // 
            this.rdoMahor.AutoSize = true;
            this.rdoMahor.Checked = true;
            this.rdoMahor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMahor.Location = new System.Drawing.Point(12, 19);
            this.rdoMahor.Name = "rdoMahor";
            this.rdoMahor.Size = new System.Drawing.Size(71, 18);
            this.rdoMahor.TabIndex = 0;
            this.rdoMahor.TabStop = true;
            this.rdoMahor.Text = "MAJOR";
            this.rdoMahor.TextStringID = 1585;
            this.rdoMahor.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor8
            // 
            this.AddTitleText = "Add Item";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.gBox_Slave);
            this.Controls.Add(this.gBoxControl1);
            this.Controls.Add(this.gBoxControl2);
            this.Controls.Add(this.gBox_Loai);
            this.Controls.Add(this.gBox_FactoryType);
            this.Controls.Add(this.gBox_Unit);
            this.Controls.Add(this.grpSource_Flag);
            this.Controls.Add(this.grpProd_Master_01);
            this.EditTitleText = "Add Item";
            this.FirstFreeCode = "CT_O5,CT_O6,CT_O7,CT_O8,CT_O9";
            this.Name = "FormDmCtEditor8";
            this.SecondFreeCode = "CT_N5,CT_N6,CT_N7,CT_N8,CT_N9";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Add Item";
            this.TextStringID = 620;
            this.ThirdFreeCode = "";
            this.Controls.SetChildIndex(this.grpProd_Master_01, 0);
            this.Controls.SetChildIndex(this.grpSource_Flag, 0);
            this.Controls.SetChildIndex(this.gBox_Unit, 0);
            this.Controls.SetChildIndex(this.gBox_FactoryType, 0);
            this.Controls.SetChildIndex(this.gBox_Loai, 0);
            this.Controls.SetChildIndex(this.gBoxControl2, 0);
            this.Controls.SetChildIndex(this.gBoxControl1, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.gBox_Slave, 0);
            this.gBoxControl1.ResumeLayout(false);
            this.gBoxControl1.PerformLayout();
            this.gBox_Loai.ResumeLayout(false);
            this.gBox_Loai.PerformLayout();
            this.gBox_FactoryType.ResumeLayout(false);
            this.gBox_FactoryType.PerformLayout();
            this.gBox_Unit.ResumeLayout(false);
            this.gBox_Unit.PerformLayout();
            this.grpProd_Master_01.ResumeLayout(false);
            this.grpProd_Master_01.PerformLayout();
            this.gBoxControl2.ResumeLayout(false);
            this.gBoxControl2.PerformLayout();
            this.grpSource_Flag.ResumeLayout(false);
            this.grpSource_Flag.PerformLayout();
            this.gBox_Slave.ResumeLayout(false);
            this.gBox_Slave.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
