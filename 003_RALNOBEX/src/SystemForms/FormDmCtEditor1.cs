/*
 * Edits one row of a list table in a dialog built on FormListEditor. OnShow copies the row's
 * columns into text boxes and into option group boxes, whose Value is a small integer, then lets
 * the base class finish showing. OnSave checks required fields and comma counts, then writes every
 * control back into the same LocalCurrentRow. It hands the row to DmCtDataAccess.SaveRow and stops
 * unless ShowMessage returns false for the result. Only then does it accept the table's changes
 * and call the base save; both methods rely on LocalCurrentRow being set beforehand.
 */
#region

using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

#endregion

namespace RALNOBEX.SystemForms
{
    public class FormDmCtEditor1 : Controls.FormListEditor
    {
        #region Fields

        /// <summary>
        /// Container disposed together with the form when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GBoxControl gboMain;
        private TextControl txtTen_Ctu;
        private LabelControl lblTen_Ctu;
        private TextControl txtMa_Ctu;
        private LabelControl lblMa_Ctu;
        /// <summary>
        /// Option group whose Value OnShow sets from the Sst column and OnSave stores back; its
        /// third radio button is hidden.
        /// </summary>
        private GBoxControl gboSst;
        private RdioControl rdoSst4;
        private RdioControl rdoSst1;
        private RdioControl rdoSst5;
        private RdioControl rdoSst3;
        private RdioControl rdoSst2;
        private GBoxControl gboAn_Mat;
        private RdioControl rdoAn_Mat2;
        private RdioControl rdoAn_Mat1;
        private GBoxControl gboCt_Mod;
        private GBoxControl gboKt_Noi_Gia;
        private RdioControl rdoKt_Noi_Gia3;
        private RdioControl rdoKt_Noi_Gia2;
        private RdioControl rdoKt_Noi_Gia1;
        private GBoxControl gboBen;
        private RdioControl rdoBen3;
        private RdioControl rdoBen2;
        private RdioControl rdoBen1;
        private GBoxControl gboCo_Tam;
        private RdioControl rdoCo_Tam2;
        private RdioControl rdoCo_Tam1;
        private RdioControl rdoCt_Mod1;
        private RdioControl rdoCt_Mod2;
        private GBoxControl gboMau_Sac;
        private RdioControl rdoMau_Sac1;
        private RdioControl rdoMau_Sac2;
        private GBoxControl gboMay_Lh;
        private RdioControl rdoMay_Lh1;
        private RdioControl rdoMay_Lh2;
        private GBoxControl gboGroup;
        private TextControl txtMa_Ctg;
        private LabelControl lblMa_Ctg;
        private TextControl txtTen_Ctm;
        private LabelControl lblTen_Ctm;
        private TextControl txtMa_Ctd;
        private LabelControl lblMa_Ctd;
        /// <summary>
        /// Numeric box that refuses negatives and shows zero, scale 0, bound to the Thu_Tu column.
        /// </summary>
        private TextNumeric txtThu_Tu;
        private LabelControl lblThu_Tu;
        private GBoxControl gboMat_Bac;
        private RdioControl rdoMat_Bac1;
        private RdioControl rdoMat_Bac2;
        private TextControl txtUser_Name;
        /// <summary>
        /// Search box over a table that shows the found name in txtUser_Name through TextDisplay;
        /// empty input counts as valid.
        /// </summary>
        private TextSearch txtUser_No;
        private LabelControl lblMat_Bac;
        private LabelControl lblUser_No;
        private TextControl txtPhan_Nhom;
        private LabelControl lblPhan_Nhom;
        private GBoxControl gboKh_Moc;
        private RdioControl rdoKh_Moc2;
        private RdioControl rdoKh_Moc3;
        private RdioControl rdoKh_Moc1;

        #endregion

        #region Constructors and Destructors

        public FormDmCtEditor1()
        {
            // Controls must exist before the titles are set and before OnShow reads them.
            InitializeComponent();
            // Add and edit titles share text entry 620, the same ID as the form's TextStringID.
            AddTitleText = EZInstance.GetTextString(620);
            EditTitleText = EZInstance.GetTextString(620);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout stays suspended while controls are built, so positions are applied once at the
        /// end. Radio buttons are nested inside their group boxes, and the first button in every
        /// option group starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor1));
            gboMain = new GBoxControl();
            txtTen_Ctu = new TextControl();
            lblTen_Ctu = new LabelControl();
            txtMa_Ctu = new TextControl();
            lblMa_Ctu = new LabelControl();
            gboSst = new GBoxControl();
            rdoSst5 = new RdioControl();
            rdoSst3 = new RdioControl();
            rdoSst2 = new RdioControl();
            rdoSst4 = new RdioControl();
            rdoSst1 = new RdioControl();
            gboAn_Mat = new GBoxControl();
            rdoAn_Mat2 = new RdioControl();
            rdoAn_Mat1 = new RdioControl();
            gboCt_Mod = new GBoxControl();
            rdoCt_Mod1 = new RdioControl();
            rdoCt_Mod2 = new RdioControl();
            gboKt_Noi_Gia = new GBoxControl();
            rdoKt_Noi_Gia3 = new RdioControl();
            rdoKt_Noi_Gia2 = new RdioControl();
            rdoKt_Noi_Gia1 = new RdioControl();
            gboBen = new GBoxControl();
            rdoBen3 = new RdioControl();
            rdoBen2 = new RdioControl();
            rdoBen1 = new RdioControl();
            gboCo_Tam = new GBoxControl();
            rdoCo_Tam2 = new RdioControl();
            rdoCo_Tam1 = new RdioControl();
            gboMau_Sac = new GBoxControl();
            rdoMau_Sac1 = new RdioControl();
            rdoMau_Sac2 = new RdioControl();
            gboMay_Lh = new GBoxControl();
            rdoMay_Lh1 = new RdioControl();
            rdoMay_Lh2 = new RdioControl();
            gboGroup = new GBoxControl();
            txtThu_Tu = new TextNumeric();
            txtPhan_Nhom = new TextControl();
            txtMa_Ctd = new TextControl();
            lblPhan_Nhom = new LabelControl();
            lblThu_Tu = new LabelControl();
            lblMa_Ctd = new LabelControl();
            txtMa_Ctg = new TextControl();
            lblMa_Ctg = new LabelControl();
            txtTen_Ctm = new TextControl();
            lblTen_Ctm = new LabelControl();
            gboMat_Bac = new GBoxControl();
            txtUser_Name = new TextControl();
            txtUser_No = new TextSearch();
            lblMat_Bac = new LabelControl();
            lblUser_No = new LabelControl();
            rdoMat_Bac1 = new RdioControl();
            rdoMat_Bac2 = new RdioControl();
            gboKh_Moc = new GBoxControl();
            rdoKh_Moc2 = new RdioControl();
            rdoKh_Moc3 = new RdioControl();
            rdoKh_Moc1 = new RdioControl();
            gboMain.SuspendLayout();
            gboSst.SuspendLayout();
            gboAn_Mat.SuspendLayout();
            gboCt_Mod.SuspendLayout();
            gboKt_Noi_Gia.SuspendLayout();
            gboBen.SuspendLayout();
            gboCo_Tam.SuspendLayout();
            gboMau_Sac.SuspendLayout();
            gboMay_Lh.SuspendLayout();
            gboGroup.SuspendLayout();
            gboMat_Bac.SuspendLayout();
            gboKh_Moc.SuspendLayout();
            SuspendLayout();
            //
            // txtMa_Loai3
            //
            txtMa_Loai3.FirstFilter = StringDecryptor.Get(-1796420034);
            txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            txtMa_Loai3.TabIndex = 15;
            //
            // txtMa_Loai2
            //
            txtMa_Loai2.FirstFilter = StringDecryptor.Get(-1796420051);
            txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            txtMa_Loai2.TabIndex = 14;
            //
            // txtMa_Loai1
            //
            txtMa_Loai1.FirstFilter = StringDecryptor.Get(-1796419880);
            txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            txtMa_Loai1.TabIndex = 13;
            //
            // lblPhan_Loai
            //
            lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            //
            // gboMain
            //
            gboMain.Controls.Add(txtTen_Ctu);
            gboMain.Controls.Add(lblTen_Ctu);
            gboMain.Controls.Add(txtMa_Ctu);
            gboMain.Controls.Add(lblMa_Ctu);
            gboMain.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboMain.Location = new System.Drawing.Point(12, 28);
            gboMain.Name = StringDecryptor.Get(-1796344526);
            gboMain.Size = new System.Drawing.Size(860, 95);
            gboMain.TabIndex = 0;
            gboMain.TabStop = false;
            gboMain.Text = StringDecryptor.Get(-1796344541);
            gboMain.TextStringID = 621;
            //
            // txtTen_Ctu
            //
            txtTen_Ctu.Anchor = AnchorStyles.None;
            txtTen_Ctu.CheckTextSearched = false;
            txtTen_Ctu.DisabledForeColor = System.Drawing.Color.Blue;
            txtTen_Ctu.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtTen_Ctu.Location = new System.Drawing.Point(137, 59);
            txtTen_Ctu.MaxLength = 128;
            txtTen_Ctu.Name = StringDecryptor.Get(-1796344382);
            txtTen_Ctu.OldValue = null;
            txtTen_Ctu.Size = new System.Drawing.Size(717, 20);
            txtTen_Ctu.TabIndex = 1;
            txtTen_Ctu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTen_Ctu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTen_Ctu.Value = resources.GetObject(StringDecryptor.Get(-1796344336));
            //
            // lblTen_Ctu
            //
            lblTen_Ctu.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblTen_Ctu.Location = new System.Drawing.Point(6, 55);
            lblTen_Ctu.Name = StringDecryptor.Get(-1796344424);
            lblTen_Ctu.Size = new System.Drawing.Size(125, 28);
            lblTen_Ctu.TabIndex = 0;
            lblTen_Ctu.Text = StringDecryptor.Get(-1796252529);
            lblTen_Ctu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTen_Ctu.TextStringID = 623;
            //
            // txtMa_Ctu
            //
            txtMa_Ctu.Anchor = AnchorStyles.None;
            txtMa_Ctu.CheckTextSearched = false;
            txtMa_Ctu.DisabledForeColor = System.Drawing.Color.Blue;
            txtMa_Ctu.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtMa_Ctu.Location = new System.Drawing.Point(137, 27);
            txtMa_Ctu.MaxLength = 128;
            txtMa_Ctu.Name = StringDecryptor.Get(-1796264318);
            txtMa_Ctu.OldValue = null;
            txtMa_Ctu.Size = new System.Drawing.Size(717, 20);
            txtMa_Ctu.TabIndex = 0;
            txtMa_Ctu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtMa_Ctu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Ctu.Value = resources.GetObject(StringDecryptor.Get(-1796264270));
            //
            // lblMa_Ctu
            //
            lblMa_Ctu.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblMa_Ctu.Location = new System.Drawing.Point(6, 23);
            lblMa_Ctu.Name = StringDecryptor.Get(-1796234484);
            lblMa_Ctu.Size = new System.Drawing.Size(125, 28);
            lblMa_Ctu.TabIndex = 0;
            lblMa_Ctu.Text = StringDecryptor.Get(-1796251742);
            lblMa_Ctu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMa_Ctu.TextStringID = 622;
            //
            // gboSst
            //
            gboSst.Controls.Add(rdoSst5);
            gboSst.Controls.Add(rdoSst3);
            gboSst.Controls.Add(rdoSst2);
            gboSst.Controls.Add(rdoSst4);
            gboSst.Controls.Add(rdoSst1);
            gboSst.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboSst.Location = new System.Drawing.Point(12, 262);
            gboSst.Name = StringDecryptor.Get(-1796344442);
            gboSst.OptionBox = true;
            gboSst.Size = new System.Drawing.Size(314, 67);
            gboSst.TabIndex = 2;
            gboSst.TabStop = false;
            gboSst.Text = StringDecryptor.Get(-1796344397);
            gboSst.TextStringID = 626;
            //
            // rdoSst5
            //
            rdoSst5.AutoSize = true;
            rdoSst5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoSst5.Location = new System.Drawing.Point(154, 43);
            rdoSst5.Name = StringDecryptor.Get(-1796329047);
            rdoSst5.Size = new System.Drawing.Size(87, 18);
            rdoSst5.TabIndex = 3;
            rdoSst5.Text = StringDecryptor.Get(-1796345270);
            rdoSst5.TextStringID = 631;
            rdoSst5.UseVisualStyleBackColor = true;
            //
            // rdoSst3
            //
            rdoSst3.AutoSize = true;
            rdoSst3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoSst3.Location = new System.Drawing.Point(217, 19);
            rdoSst3.Name = StringDecryptor.Get(-1796325813);
            rdoSst3.Size = new System.Drawing.Size(82, 18);
            rdoSst3.TabIndex = 4;
            rdoSst3.Text = StringDecryptor.Get(-1796345235);
            rdoSst3.TextStringID = 629;
            rdoSst3.UseVisualStyleBackColor = true;
            rdoSst3.Visible = false;
            //
            // rdoSst2
            //
            rdoSst2.AutoSize = true;
            rdoSst2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoSst2.Location = new System.Drawing.Point(154, 19);
            rdoSst2.Name = StringDecryptor.Get(-1796328983);
            rdoSst2.Size = new System.Drawing.Size(79, 18);
            rdoSst2.TabIndex = 2;
            rdoSst2.Text = StringDecryptor.Get(-1796345328);
            rdoSst2.TextStringID = 628;
            rdoSst2.UseVisualStyleBackColor = true;
            //
            // rdoSst4
            //
            rdoSst4.AutoSize = true;
            rdoSst4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoSst4.Location = new System.Drawing.Point(12, 43);
            rdoSst4.Name = StringDecryptor.Get(-1796329075);
            rdoSst4.Size = new System.Drawing.Size(72, 18);
            rdoSst4.TabIndex = 1;
            rdoSst4.Text = StringDecryptor.Get(-1796345343);
            rdoSst4.TextStringID = 630;
            rdoSst4.UseVisualStyleBackColor = true;
            //
            // rdoSst1
            //
            rdoSst1.AutoSize = true;
            rdoSst1.Checked = true;
            rdoSst1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoSst1.Location = new System.Drawing.Point(12, 19);
            rdoSst1.Name = StringDecryptor.Get(-1796237047);
            rdoSst1.Size = new System.Drawing.Size(63, 18);
            rdoSst1.TabIndex = 0;
            rdoSst1.TabStop = true;
            rdoSst1.Text = StringDecryptor.Get(-1796345304);
            rdoSst1.TextStringID = 627;
            rdoSst1.UseVisualStyleBackColor = true;
            //
            // gboAn_Mat
            //
            gboAn_Mat.Controls.Add(rdoAn_Mat2);
            gboAn_Mat.Controls.Add(rdoAn_Mat1);
            gboAn_Mat.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboAn_Mat.Location = new System.Drawing.Point(332, 262);
            gboAn_Mat.Name = StringDecryptor.Get(-1796345133);
            gboAn_Mat.OptionBox = true;
            gboAn_Mat.Size = new System.Drawing.Size(188, 67);
            gboAn_Mat.TabIndex = 3;
            gboAn_Mat.TabStop = false;
            gboAn_Mat.Text = StringDecryptor.Get(-1796345089);
            gboAn_Mat.TextStringID = 632;
            //
            // rdoAn_Mat2
            //
            rdoAn_Mat2.AutoSize = true;
            rdoAn_Mat2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoAn_Mat2.Location = new System.Drawing.Point(12, 43);
            rdoAn_Mat2.Name = StringDecryptor.Get(-1796325770);
            rdoAn_Mat2.Size = new System.Drawing.Size(72, 18);
            rdoAn_Mat2.TabIndex = 1;
            rdoAn_Mat2.Text = StringDecryptor.Get(-1796345186);
            rdoAn_Mat2.TextStringID = 634;
            rdoAn_Mat2.UseVisualStyleBackColor = true;
            //
            // rdoAn_Mat1
            //
            rdoAn_Mat1.AutoSize = true;
            rdoAn_Mat1.Checked = true;
            rdoAn_Mat1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoAn_Mat1.Location = new System.Drawing.Point(12, 19);
            rdoAn_Mat1.Name = StringDecryptor.Get(-1796325848);
            rdoAn_Mat1.Size = new System.Drawing.Size(70, 18);
            rdoAn_Mat1.TabIndex = 0;
            rdoAn_Mat1.TabStop = true;
            rdoAn_Mat1.Text = StringDecryptor.Get(-1796345209);
            rdoAn_Mat1.TextStringID = 633;
            rdoAn_Mat1.UseVisualStyleBackColor = true;
            //
            // gboCt_Mod
            //
            gboCt_Mod.Controls.Add(rdoCt_Mod1);
            gboCt_Mod.Controls.Add(rdoCt_Mod2);
            gboCt_Mod.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboCt_Mod.Location = new System.Drawing.Point(12, 436);
            gboCt_Mod.Name = StringDecryptor.Get(-1796345170);
            gboCt_Mod.OptionBox = true;
            gboCt_Mod.Size = new System.Drawing.Size(282, 67);
            gboCt_Mod.TabIndex = 8;
            gboCt_Mod.TabStop = false;
            gboCt_Mod.Text = StringDecryptor.Get(-1796216019);
            gboCt_Mod.TextStringID = 463;
            //
            // rdoCt_Mod1
            //
            rdoCt_Mod1.AutoSize = true;
            rdoCt_Mod1.Checked = true;
            rdoCt_Mod1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoCt_Mod1.Location = new System.Drawing.Point(23, 19);
            rdoCt_Mod1.Name = StringDecryptor.Get(-1796344996);
            rdoCt_Mod1.Size = new System.Drawing.Size(56, 18);
            rdoCt_Mod1.TabIndex = 0;
            rdoCt_Mod1.TabStop = true;
            rdoCt_Mod1.Text = StringDecryptor.Get(-1796286352);
            rdoCt_Mod1.TextStringID = 348;
            rdoCt_Mod1.UseVisualStyleBackColor = true;
            //
            // rdoCt_Mod2
            //
            rdoCt_Mod2.AutoSize = true;
            rdoCt_Mod2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoCt_Mod2.Location = new System.Drawing.Point(23, 43);
            rdoCt_Mod2.Name = StringDecryptor.Get(-1796345016);
            rdoCt_Mod2.Size = new System.Drawing.Size(38, 18);
            rdoCt_Mod2.TabIndex = 1;
            rdoCt_Mod2.Text = StringDecryptor.Get(-1796329068);
            rdoCt_Mod2.TextStringID = 347;
            rdoCt_Mod2.UseVisualStyleBackColor = true;
            //
            // gboKt_Noi_Gia
            //
            gboKt_Noi_Gia.Controls.Add(rdoKt_Noi_Gia3);
            gboKt_Noi_Gia.Controls.Add(rdoKt_Noi_Gia2);
            gboKt_Noi_Gia.Controls.Add(rdoKt_Noi_Gia1);
            gboKt_Noi_Gia.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboKt_Noi_Gia.Location = new System.Drawing.Point(12, 335);
            gboKt_Noi_Gia.Name = StringDecryptor.Get(-1796344972);
            gboKt_Noi_Gia.OptionBox = true;
            gboKt_Noi_Gia.Size = new System.Drawing.Size(282, 95);
            gboKt_Noi_Gia.TabIndex = 5;
            gboKt_Noi_Gia.TabStop = false;
            gboKt_Noi_Gia.Text = StringDecryptor.Get(-1796327652);
            gboKt_Noi_Gia.TextStringID = 324;
            //
            // rdoKt_Noi_Gia3
            //
            rdoKt_Noi_Gia3.AutoSize = true;
            rdoKt_Noi_Gia3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoKt_Noi_Gia3.Location = new System.Drawing.Point(26, 67);
            rdoKt_Noi_Gia3.Name = StringDecryptor.Get(-1796325650);
            rdoKt_Noi_Gia3.Size = new System.Drawing.Size(57, 18);
            rdoKt_Noi_Gia3.TabIndex = 2;
            rdoKt_Noi_Gia3.Text = StringDecryptor.Get(-1796304506);
            rdoKt_Noi_Gia3.TextStringID = 637;
            rdoKt_Noi_Gia3.UseVisualStyleBackColor = true;
            //
            // rdoKt_Noi_Gia2
            //
            rdoKt_Noi_Gia2.AutoSize = true;
            rdoKt_Noi_Gia2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoKt_Noi_Gia2.Location = new System.Drawing.Point(26, 43);
            rdoKt_Noi_Gia2.Name = StringDecryptor.Get(-1796344990);
            rdoKt_Noi_Gia2.Size = new System.Drawing.Size(70, 18);
            rdoKt_Noi_Gia2.TabIndex = 1;
            rdoKt_Noi_Gia2.Text = StringDecryptor.Get(-1796345074);
            rdoKt_Noi_Gia2.TextStringID = 495;
            rdoKt_Noi_Gia2.UseVisualStyleBackColor = true;
            //
            // rdoKt_Noi_Gia1
            //
            rdoKt_Noi_Gia1.AutoSize = true;
            rdoKt_Noi_Gia1.Checked = true;
            rdoKt_Noi_Gia1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoKt_Noi_Gia1.Location = new System.Drawing.Point(26, 19);
            rdoKt_Noi_Gia1.Name = StringDecryptor.Get(-1796345031);
            rdoKt_Noi_Gia1.Size = new System.Drawing.Size(56, 18);
            rdoKt_Noi_Gia1.TabIndex = 0;
            rdoKt_Noi_Gia1.TabStop = true;
            rdoKt_Noi_Gia1.Text = StringDecryptor.Get(-1796286352);
            rdoKt_Noi_Gia1.TextStringID = 348;
            rdoKt_Noi_Gia1.UseVisualStyleBackColor = true;
            //
            // gboBen
            //
            gboBen.Controls.Add(rdoBen3);
            gboBen.Controls.Add(rdoBen2);
            gboBen.Controls.Add(rdoBen1);
            gboBen.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboBen.Location = new System.Drawing.Point(301, 335);
            gboBen.Name = StringDecryptor.Get(-1796345051);
            gboBen.OptionBox = true;
            gboBen.Size = new System.Drawing.Size(282, 95);
            gboBen.TabIndex = 6;
            gboBen.TabStop = false;
            gboBen.Text = StringDecryptor.Get(-1796327470);
            gboBen.TextStringID = 323;
            //
            // rdoBen3
            //
            rdoBen3.AutoSize = true;
            rdoBen3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoBen3.Location = new System.Drawing.Point(26, 67);
            rdoBen3.Name = StringDecryptor.Get(-1796325676);
            rdoBen3.Size = new System.Drawing.Size(57, 18);
            rdoBen3.TabIndex = 2;
            rdoBen3.Text = StringDecryptor.Get(-1796304506);
            rdoBen3.TextStringID = -1;
            rdoBen3.UseVisualStyleBackColor = true;
            //
            // rdoBen2
            //
            rdoBen2.AutoSize = true;
            rdoBen2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoBen2.Location = new System.Drawing.Point(26, 43);
            rdoBen2.Name = StringDecryptor.Get(-1796325693);
            rdoBen2.Size = new System.Drawing.Size(70, 18);
            rdoBen2.TabIndex = 1;
            rdoBen2.Text = StringDecryptor.Get(-1796345074);
            rdoBen2.TextStringID = 495;
            rdoBen2.UseVisualStyleBackColor = true;
            //
            // rdoBen1
            //
            rdoBen1.AutoSize = true;
            rdoBen1.Checked = true;
            rdoBen1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoBen1.Location = new System.Drawing.Point(26, 19);
            rdoBen1.Name = StringDecryptor.Get(-1796344877);
            rdoBen1.Size = new System.Drawing.Size(56, 18);
            rdoBen1.TabIndex = 0;
            rdoBen1.TabStop = true;
            rdoBen1.Text = StringDecryptor.Get(-1796286352);
            rdoBen1.TextStringID = 348;
            rdoBen1.UseVisualStyleBackColor = true;
            //
            // gboCo_Tam
            //
            gboCo_Tam.Controls.Add(rdoCo_Tam2);
            gboCo_Tam.Controls.Add(rdoCo_Tam1);
            gboCo_Tam.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboCo_Tam.Location = new System.Drawing.Point(590, 335);
            gboCo_Tam.Name = StringDecryptor.Get(-1796344833);
            gboCo_Tam.OptionBox = true;
            gboCo_Tam.Size = new System.Drawing.Size(282, 95);
            gboCo_Tam.TabIndex = 7;
            gboCo_Tam.TabStop = false;
            gboCo_Tam.Text = StringDecryptor.Get(-1796225437);
            gboCo_Tam.TextStringID = 363;
            //
            // rdoCo_Tam2
            //
            rdoCo_Tam2.AutoSize = true;
            rdoCo_Tam2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoCo_Tam2.Location = new System.Drawing.Point(26, 43);
            rdoCo_Tam2.Name = StringDecryptor.Get(-1796344851);
            rdoCo_Tam2.Size = new System.Drawing.Size(38, 18);
            rdoCo_Tam2.TabIndex = 1;
            rdoCo_Tam2.Text = StringDecryptor.Get(-1796329068);
            rdoCo_Tam2.TextStringID = 347;
            rdoCo_Tam2.UseVisualStyleBackColor = true;
            //
            // rdoCo_Tam1
            //
            rdoCo_Tam1.AutoSize = true;
            rdoCo_Tam1.Checked = true;
            rdoCo_Tam1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoCo_Tam1.Location = new System.Drawing.Point(26, 19);
            rdoCo_Tam1.Name = StringDecryptor.Get(-1796344935);
            rdoCo_Tam1.Size = new System.Drawing.Size(56, 18);
            rdoCo_Tam1.TabIndex = 0;
            rdoCo_Tam1.TabStop = true;
            rdoCo_Tam1.Text = StringDecryptor.Get(-1796286352);
            rdoCo_Tam1.TextStringID = 348;
            rdoCo_Tam1.UseVisualStyleBackColor = true;
            //
            // gboMau_Sac
            //
            gboMau_Sac.Controls.Add(rdoMau_Sac1);
            gboMau_Sac.Controls.Add(rdoMau_Sac2);
            gboMau_Sac.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboMau_Sac.Location = new System.Drawing.Point(301, 436);
            gboMau_Sac.Name = StringDecryptor.Get(-1796344955);
            gboMau_Sac.OptionBox = true;
            gboMau_Sac.Size = new System.Drawing.Size(282, 67);
            gboMau_Sac.TabIndex = 9;
            gboMau_Sac.TabStop = false;
            gboMau_Sac.Text = StringDecryptor.Get(-1796225451);
            gboMau_Sac.TextStringID = 378;
            //
            // rdoMau_Sac1
            //
            rdoMau_Sac1.AutoSize = true;
            rdoMau_Sac1.Checked = true;
            rdoMau_Sac1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoMau_Sac1.Location = new System.Drawing.Point(23, 19);
            rdoMau_Sac1.Name = StringDecryptor.Get(-1796236852);
            rdoMau_Sac1.Size = new System.Drawing.Size(56, 18);
            rdoMau_Sac1.TabIndex = 0;
            rdoMau_Sac1.TabStop = true;
            rdoMau_Sac1.Text = StringDecryptor.Get(-1796286352);
            rdoMau_Sac1.TextStringID = 348;
            rdoMau_Sac1.UseVisualStyleBackColor = true;
            //
            // rdoMau_Sac2
            //
            rdoMau_Sac2.AutoSize = true;
            rdoMau_Sac2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoMau_Sac2.Location = new System.Drawing.Point(23, 43);
            rdoMau_Sac2.Name = StringDecryptor.Get(-1796236829);
            rdoMau_Sac2.Size = new System.Drawing.Size(38, 18);
            rdoMau_Sac2.TabIndex = 1;
            rdoMau_Sac2.Text = StringDecryptor.Get(-1796329068);
            rdoMau_Sac2.TextStringID = 347;
            rdoMau_Sac2.UseVisualStyleBackColor = true;
            //
            // gboMay_Lh
            //
            gboMay_Lh.Controls.Add(rdoMay_Lh1);
            gboMay_Lh.Controls.Add(rdoMay_Lh2);
            gboMay_Lh.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboMay_Lh.Location = new System.Drawing.Point(590, 436);
            gboMay_Lh.Name = StringDecryptor.Get(-1796344909);
            gboMay_Lh.OptionBox = true;
            gboMay_Lh.Size = new System.Drawing.Size(282, 67);
            gboMay_Lh.TabIndex = 10;
            gboMay_Lh.TabStop = false;
            gboMay_Lh.Text = StringDecryptor.Get(-1796345762);
            gboMay_Lh.TextStringID = 635;
            //
            // rdoMay_Lh1
            //
            rdoMay_Lh1.AutoSize = true;
            rdoMay_Lh1.Checked = true;
            rdoMay_Lh1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoMay_Lh1.Location = new System.Drawing.Point(23, 19);
            rdoMay_Lh1.Name = StringDecryptor.Get(-1796353927);
            rdoMay_Lh1.Size = new System.Drawing.Size(56, 18);
            rdoMay_Lh1.TabIndex = 0;
            rdoMay_Lh1.TabStop = true;
            rdoMay_Lh1.Text = StringDecryptor.Get(-1796286352);
            rdoMay_Lh1.TextStringID = 348;
            rdoMay_Lh1.UseVisualStyleBackColor = true;
            //
            // rdoMay_Lh2
            //
            rdoMay_Lh2.AutoSize = true;
            rdoMay_Lh2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoMay_Lh2.Location = new System.Drawing.Point(23, 43);
            rdoMay_Lh2.Name = StringDecryptor.Get(-1796353947);
            rdoMay_Lh2.Size = new System.Drawing.Size(38, 18);
            rdoMay_Lh2.TabIndex = 1;
            rdoMay_Lh2.Text = StringDecryptor.Get(-1796329068);
            rdoMay_Lh2.TextStringID = 347;
            rdoMay_Lh2.UseVisualStyleBackColor = true;
            //
            // gboGroup
            //
            gboGroup.Controls.Add(txtThu_Tu);
            gboGroup.Controls.Add(txtPhan_Nhom);
            gboGroup.Controls.Add(txtMa_Ctd);
            gboGroup.Controls.Add(lblPhan_Nhom);
            gboGroup.Controls.Add(lblThu_Tu);
            gboGroup.Controls.Add(lblMa_Ctd);
            gboGroup.Controls.Add(txtMa_Ctg);
            gboGroup.Controls.Add(lblMa_Ctg);
            gboGroup.Controls.Add(txtTen_Ctm);
            gboGroup.Controls.Add(lblTen_Ctm);
            gboGroup.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboGroup.Location = new System.Drawing.Point(12, 129);
            gboGroup.Name = StringDecryptor.Get(-1796345751);
            gboGroup.Size = new System.Drawing.Size(860, 127);
            gboGroup.TabIndex = 1;
            gboGroup.TabStop = false;
            gboGroup.Text = StringDecryptor.Get(-1796345831);
            gboGroup.TextStringID = 624;
            //
            // txtThu_Tu
            //
            txtThu_Tu.AllowNegative = false;
            txtThu_Tu.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtThu_Tu.Location = new System.Drawing.Point(807, 91);
            txtThu_Tu.Name = StringDecryptor.Get(-1796345798);
            txtThu_Tu.NumericScaleOnFocus = 0;
            txtThu_Tu.NumericScaleOnLostFocus = 0;
            txtThu_Tu.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            txtThu_Tu.OldValue = null;
            txtThu_Tu.Size = new System.Drawing.Size(47, 20);
            txtThu_Tu.TabIndex = 4;
            txtThu_Tu.Text = StringDecryptor.Get(-1796290526);
            txtThu_Tu.TextAlign = HorizontalAlignment.Right;
            txtThu_Tu.Value = resources.GetObject(StringDecryptor.Get(-1796345818));
            txtThu_Tu.ZeroIsShown = true;
            //
            // txtPhan_Nhom
            //
            txtPhan_Nhom.Anchor = AnchorStyles.None;
            txtPhan_Nhom.CharacterCasing = CharacterCasing.Upper;
            txtPhan_Nhom.CheckTextSearched = false;
            txtPhan_Nhom.DisabledForeColor = System.Drawing.Color.Blue;
            txtPhan_Nhom.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtPhan_Nhom.Location = new System.Drawing.Point(432, 91);
            txtPhan_Nhom.MaxLength = 128;
            txtPhan_Nhom.Name = StringDecryptor.Get(-1796279192);
            txtPhan_Nhom.OldValue = null;
            txtPhan_Nhom.Size = new System.Drawing.Size(150, 20);
            txtPhan_Nhom.TabIndex = 3;
            txtPhan_Nhom.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtPhan_Nhom.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtPhan_Nhom.Value = resources.GetObject(StringDecryptor.Get(-1796279272));
            //
            // txtMa_Ctd
            //
            txtMa_Ctd.Anchor = AnchorStyles.None;
            txtMa_Ctd.CharacterCasing = CharacterCasing.Upper;
            txtMa_Ctd.CheckTextSearched = false;
            txtMa_Ctd.DisabledForeColor = System.Drawing.Color.Blue;
            txtMa_Ctd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtMa_Ctd.Location = new System.Drawing.Point(137, 91);
            txtMa_Ctd.MaxLength = 128;
            txtMa_Ctd.Name = StringDecryptor.Get(-1796279294);
            txtMa_Ctd.OldValue = null;
            txtMa_Ctd.Size = new System.Drawing.Size(150, 20);
            txtMa_Ctd.TabIndex = 2;
            txtMa_Ctd.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtMa_Ctd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Ctd.Value = resources.GetObject(StringDecryptor.Get(-1796279248));
            //
            // lblPhan_Nhom
            //
            lblPhan_Nhom.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblPhan_Nhom.Location = new System.Drawing.Point(312, 87);
            lblPhan_Nhom.Name = StringDecryptor.Get(-1796279080);
            lblPhan_Nhom.Size = new System.Drawing.Size(114, 28);
            lblPhan_Nhom.TabIndex = 0;
            lblPhan_Nhom.Text = StringDecryptor.Get(-1796279096);
            lblPhan_Nhom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblPhan_Nhom.TextStringID = 313;
            //
            // lblThu_Tu
            //
            lblThu_Tu.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblThu_Tu.Location = new System.Drawing.Point(624, 87);
            lblThu_Tu.Name = StringDecryptor.Get(-1796345652);
            lblThu_Tu.Size = new System.Drawing.Size(177, 28);
            lblThu_Tu.TabIndex = 0;
            lblThu_Tu.Text = StringDecryptor.Get(-1796345608);
            lblThu_Tu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblThu_Tu.TextStringID = 625;
            //
            // lblMa_Ctd
            //
            lblMa_Ctd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblMa_Ctd.Location = new System.Drawing.Point(6, 87);
            lblMa_Ctd.Name = StringDecryptor.Get(-1796279051);
            lblMa_Ctd.Size = new System.Drawing.Size(125, 28);
            lblMa_Ctd.TabIndex = 0;
            lblMa_Ctd.Text = StringDecryptor.Get(-1796279069);
            lblMa_Ctd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMa_Ctd.TextStringID = 310;
            //
            // txtMa_Ctg
            //
            txtMa_Ctg.Anchor = AnchorStyles.None;
            txtMa_Ctg.CheckTextSearched = false;
            txtMa_Ctg.DisabledForeColor = System.Drawing.Color.Blue;
            txtMa_Ctg.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtMa_Ctg.Location = new System.Drawing.Point(137, 59);
            txtMa_Ctg.MaxLength = 128;
            txtMa_Ctg.Name = StringDecryptor.Get(-1796279108);
            txtMa_Ctg.OldValue = null;
            txtMa_Ctg.Size = new System.Drawing.Size(717, 20);
            txtMa_Ctg.TabIndex = 1;
            txtMa_Ctg.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtMa_Ctg.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Ctg.Value = resources.GetObject(StringDecryptor.Get(-1796279123));
            //
            // lblMa_Ctg
            //
            lblMa_Ctg.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblMa_Ctg.Location = new System.Drawing.Point(6, 55);
            lblMa_Ctg.Name = StringDecryptor.Get(-1796278956);
            lblMa_Ctg.Size = new System.Drawing.Size(125, 28);
            lblMa_Ctg.TabIndex = 0;
            lblMa_Ctg.Text = StringDecryptor.Get(-1796278971);
            lblMa_Ctg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMa_Ctg.TextStringID = 312;
            //
            // txtTen_Ctm
            //
            txtTen_Ctm.Anchor = AnchorStyles.None;
            txtTen_Ctm.CheckTextSearched = false;
            txtTen_Ctm.DisabledForeColor = System.Drawing.Color.Blue;
            txtTen_Ctm.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtTen_Ctm.Location = new System.Drawing.Point(137, 27);
            txtTen_Ctm.MaxLength = 128;
            txtTen_Ctm.Name = StringDecryptor.Get(-1796279014);
            txtTen_Ctm.OldValue = null;
            txtTen_Ctm.Size = new System.Drawing.Size(717, 20);
            txtTen_Ctm.TabIndex = 0;
            txtTen_Ctm.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTen_Ctm.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTen_Ctm.Value = resources.GetObject(StringDecryptor.Get(-1796279027));
            //
            // lblTen_Ctm
            //
            lblTen_Ctm.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblTen_Ctm.Location = new System.Drawing.Point(6, 23);
            lblTen_Ctm.Name = StringDecryptor.Get(-1796278986);
            lblTen_Ctm.Size = new System.Drawing.Size(125, 28);
            lblTen_Ctm.TabIndex = 0;
            lblTen_Ctm.Text = StringDecryptor.Get(-1796278999);
            lblTen_Ctm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTen_Ctm.TextStringID = 311;
            //
            // gboMat_Bac
            //
            gboMat_Bac.Controls.Add(txtUser_Name);
            gboMat_Bac.Controls.Add(txtUser_No);
            gboMat_Bac.Controls.Add(lblMat_Bac);
            gboMat_Bac.Controls.Add(lblUser_No);
            gboMat_Bac.Controls.Add(rdoMat_Bac1);
            gboMat_Bac.Controls.Add(rdoMat_Bac2);
            gboMat_Bac.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboMat_Bac.Location = new System.Drawing.Point(12, 509);
            gboMat_Bac.Name = StringDecryptor.Get(-1796345715);
            gboMat_Bac.OptionBox = true;
            gboMat_Bac.Size = new System.Drawing.Size(860, 70);
            gboMat_Bac.TabIndex = 11;
            gboMat_Bac.TabStop = false;
            gboMat_Bac.Text = StringDecryptor.Get(-1796267788);
            gboMat_Bac.TextStringID = 636;
            //
            // txtUser_Name
            //
            txtUser_Name.BackColor = System.Drawing.SystemColors.Control;
            txtUser_Name.BorderStyle = BorderStyle.None;
            txtUser_Name.CheckTextSearched = false;
            txtUser_Name.DisabledForeColor = System.Drawing.Color.Blue;
            txtUser_Name.Enabled = false;
            txtUser_Name.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtUser_Name.ForeColor = System.Drawing.Color.Blue;
            txtUser_Name.Location = new System.Drawing.Point(588, 34);
            txtUser_Name.Name = StringDecryptor.Get(-1796222449);
            txtUser_Name.OldValue = null;
            txtUser_Name.Size = new System.Drawing.Size(266, 13);
            txtUser_Name.TabIndex = 16;
            txtUser_Name.Value = resources.GetObject(StringDecryptor.Get(-1796222401));
            //
            // txtUser_No
            //
            txtUser_No.CharacterCasing = CharacterCasing.Upper;
            txtUser_No.CheckTextSearched = false;
            txtUser_No.DisabledForeColor = System.Drawing.Color.Empty;
            txtUser_No.EmptyIsValid = true;
            txtUser_No.FieldDisplay = StringDecryptor.Get(-1796316299);
            txtUser_No.FieldName = String.Empty;
            txtUser_No.FirstFilter = StringDecryptor.Get(-1796226812);
            txtUser_No.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtUser_No.FoundIsValid = true;
            txtUser_No.Location = new System.Drawing.Point(432, 30);
            txtUser_No.MaxLength = 32;
            txtUser_No.Name = StringDecryptor.Get(-1796222423);
            txtUser_No.OldValue = null;
            txtUser_No.Size = new System.Drawing.Size(150, 20);
            txtUser_No.TabIndex = 2;
            txtUser_No.TableName = StringDecryptor.Get(-1796298596);
            txtUser_No.TextDisplay = txtUser_Name;
            txtUser_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtUser_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtUser_No.Value = resources.GetObject(StringDecryptor.Get(-1796222243));
            //
            // lblMat_Bac
            //
            lblMat_Bac.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblMat_Bac.Location = new System.Drawing.Point(6, 26);
            lblMat_Bac.Name = StringDecryptor.Get(-1796216397);
            lblMat_Bac.Size = new System.Drawing.Size(125, 28);
            lblMat_Bac.TabIndex = 14;
            lblMat_Bac.Text = StringDecryptor.Get(-1796216414);
            lblMat_Bac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMat_Bac.TextStringID = 464;
            //
            // lblUser_No
            //
            lblUser_No.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblUser_No.Location = new System.Drawing.Point(301, 26);
            lblUser_No.Name = StringDecryptor.Get(-1796222261);
            lblUser_No.Size = new System.Drawing.Size(125, 28);
            lblUser_No.TabIndex = 14;
            lblUser_No.Text = StringDecryptor.Get(-1796222209);
            lblUser_No.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblUser_No.TextStringID = 416;
            //
            // rdoMat_Bac1
            //
            rdoMat_Bac1.AutoSize = true;
            rdoMat_Bac1.Checked = true;
            rdoMat_Bac1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoMat_Bac1.Location = new System.Drawing.Point(137, 19);
            rdoMat_Bac1.Name = StringDecryptor.Get(-1796345667);
            rdoMat_Bac1.Size = new System.Drawing.Size(39, 18);
            rdoMat_Bac1.TabIndex = 0;
            rdoMat_Bac1.TabStop = true;
            rdoMat_Bac1.Text = StringDecryptor.Get(-1796345687);
            rdoMat_Bac1.TextStringID = 638;
            rdoMat_Bac1.UseVisualStyleBackColor = true;
            //
            // rdoMat_Bac2
            //
            rdoMat_Bac2.AutoSize = true;
            rdoMat_Bac2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoMat_Bac2.Location = new System.Drawing.Point(137, 42);
            rdoMat_Bac2.Name = StringDecryptor.Get(-1796345508);
            rdoMat_Bac2.Size = new System.Drawing.Size(38, 18);
            rdoMat_Bac2.TabIndex = 1;
            rdoMat_Bac2.Text = StringDecryptor.Get(-1796329068);
            rdoMat_Bac2.TextStringID = 639;
            rdoMat_Bac2.UseVisualStyleBackColor = true;
            //
            // gboKh_Moc
            //
            gboKh_Moc.Controls.Add(rdoKh_Moc2);
            gboKh_Moc.Controls.Add(rdoKh_Moc3);
            gboKh_Moc.Controls.Add(rdoKh_Moc1);
            gboKh_Moc.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gboKh_Moc.Location = new System.Drawing.Point(526, 262);
            gboKh_Moc.Name = StringDecryptor.Get(-1796345528);
            gboKh_Moc.OptionBox = true;
            gboKh_Moc.Size = new System.Drawing.Size(346, 67);
            gboKh_Moc.TabIndex = 4;
            gboKh_Moc.TabStop = false;
            gboKh_Moc.Text = StringDecryptor.Get(-1796345488);
            gboKh_Moc.TextStringID = 1584;
            //
            // rdoKh_Moc2
            //
            rdoKh_Moc2.AutoSize = true;
            rdoKh_Moc2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoKh_Moc2.Location = new System.Drawing.Point(165, 19);
            rdoKh_Moc2.Name = StringDecryptor.Get(-1796345539);
            rdoKh_Moc2.Size = new System.Drawing.Size(104, 18);
            rdoKh_Moc2.TabIndex = 1;
            rdoKh_Moc2.Text = StringDecryptor.Get(-1796345559);
            rdoKh_Moc2.TextStringID = 1586;
            rdoKh_Moc2.UseVisualStyleBackColor = true;
            //
            // rdoKh_Moc3
            //
            rdoKh_Moc3.AutoSize = true;
            rdoKh_Moc3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoKh_Moc3.Location = new System.Drawing.Point(12, 43);
            rdoKh_Moc3.Name = StringDecryptor.Get(-1796345390);
            rdoKh_Moc3.Size = new System.Drawing.Size(127, 18);
            rdoKh_Moc3.TabIndex = 2;
            rdoKh_Moc3.Text = StringDecryptor.Get(-1796345346);
            rdoKh_Moc3.TextStringID = 1587;
            rdoKh_Moc3.UseVisualStyleBackColor = true;
            //
            // rdoKh_Moc1
            //
            rdoKh_Moc1.AutoSize = true;
            rdoKh_Moc1.Checked = true;
            rdoKh_Moc1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            rdoKh_Moc1.Location = new System.Drawing.Point(12, 19);
            rdoKh_Moc1.Name = StringDecryptor.Get(-1796345453);
            rdoKh_Moc1.Size = new System.Drawing.Size(71, 18);
            rdoKh_Moc1.TabIndex = 0;
            rdoKh_Moc1.TabStop = true;
            rdoKh_Moc1.Text = StringDecryptor.Get(-1796345409);
            rdoKh_Moc1.TextStringID = 1585;
            rdoKh_Moc1.UseVisualStyleBackColor = true;
            //
            // FormDmCtEditor1
            //
            AddTitleText = StringDecryptor.Get(-1796345426);
            ClientSize = new System.Drawing.Size(884, 586);
            Controls.Add(gboKh_Moc);
            Controls.Add(gboKt_Noi_Gia);
            Controls.Add(gboSst);
            Controls.Add(gboMain);
            Controls.Add(gboCt_Mod);
            Controls.Add(gboBen);
            Controls.Add(gboCo_Tam);
            Controls.Add(gboAn_Mat);
            Controls.Add(gboMat_Bac);
            Controls.Add(gboGroup);
            Controls.Add(gboMay_Lh);
            Controls.Add(gboMau_Sac);
            EditTitleText = StringDecryptor.Get(-1796345426);
            FirstFreeCode = StringDecryptor.Get(-1796420815);
            Name = StringDecryptor.Get(-1796342153);
            SecondFreeCode = StringDecryptor.Get(-1796420656);
            ShowAddButton = false;
            ShowFreeFields = false;
            Text = StringDecryptor.Get(-1796345426);
            TextStringID = 620;
            ThirdFreeCode = StringDecryptor.Get(-1796420666);
            Controls.SetChildIndex(gboMau_Sac, 0);
            Controls.SetChildIndex(gboMay_Lh, 0);
            Controls.SetChildIndex(gboGroup, 0);
            Controls.SetChildIndex(gboMat_Bac, 0);
            Controls.SetChildIndex(gboAn_Mat, 0);
            Controls.SetChildIndex(gboCo_Tam, 0);
            Controls.SetChildIndex(gboBen, 0);
            Controls.SetChildIndex(gboCt_Mod, 0);
            Controls.SetChildIndex(gboMain, 0);
            Controls.SetChildIndex(gboSst, 0);
            Controls.SetChildIndex(gboKt_Noi_Gia, 0);
            Controls.SetChildIndex(lblPhan_Loai, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Controls.SetChildIndex(gboKh_Moc, 0);
            gboMain.ResumeLayout(false);
            gboMain.PerformLayout();
            gboSst.ResumeLayout(false);
            gboSst.PerformLayout();
            gboAn_Mat.ResumeLayout(false);
            gboAn_Mat.PerformLayout();
            gboCt_Mod.ResumeLayout(false);
            gboCt_Mod.PerformLayout();
            gboKt_Noi_Gia.ResumeLayout(false);
            gboKt_Noi_Gia.PerformLayout();
            gboBen.ResumeLayout(false);
            gboBen.PerformLayout();
            gboCo_Tam.ResumeLayout(false);
            gboCo_Tam.PerformLayout();
            gboMau_Sac.ResumeLayout(false);
            gboMau_Sac.PerformLayout();
            gboMay_Lh.ResumeLayout(false);
            gboMay_Lh.PerformLayout();
            gboGroup.ResumeLayout(false);
            gboGroup.PerformLayout();
            gboMat_Bac.ResumeLayout(false);
            gboMat_Bac.PerformLayout();
            gboKh_Moc.ResumeLayout(false);
            gboKh_Moc.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads LocalCurrentRow into the controls first, then runs the base OnShow.
        /// </summary>
        public override void OnShow()
        {
            // Form chi tiet
            txtMa_Ctu.Value = LocalCurrentRow["Ma_Ctu"];
            txtTen_Ctu.Value = LocalCurrentRow["Ten_Ctu"];
            txtTen_Ctm.Value = LocalCurrentRow["Ten_Ctm"];
            txtMa_Ctg.Value = LocalCurrentRow["Ma_Ctg"];
            txtMa_Ctd.Value = LocalCurrentRow["Ma_Ctd"];
            txtPhan_Nhom.Value = LocalCurrentRow["Phan_Nhom"];
            txtThu_Tu.Value = LocalCurrentRow["Thu_Tu"];
            txtUser_No.Value = LocalCurrentRow["User_No"];
            // Column name comes from the same StringDecryptor entry used for
            // txtUser_No.FieldDisplay.
            txtUser_Name.Value = LocalCurrentRow[StringDecryptor.Get(-1796316299)];
            // Each option column must hold text that parses as a 16-bit integer; DBNull gives an
            // empty string, and Convert.ToInt16 throws FormatException on that.
            gboSst.Value = Convert.ToInt16(LocalCurrentRow["Sst"].ToString());
            gboAn_Mat.Value = Convert.ToInt16(LocalCurrentRow["An_Mat"].ToString());
            gboKh_Moc.Value = Convert.ToInt16(LocalCurrentRow["Kh_Moc"].ToString());
            gboKt_Noi_Gia.Value = Convert.ToInt16(LocalCurrentRow["Kt_Noi_Gia"].ToString());
            gboBen.Value = Convert.ToInt16(LocalCurrentRow["Ben"].ToString());
            gboCo_Tam.Value = Convert.ToInt16(LocalCurrentRow["Co_Tam"].ToString());
            gboCt_Mod.Value = Convert.ToInt16(LocalCurrentRow["Ct_Mod"].ToString());
            gboMau_Sac.Value = Convert.ToInt16(LocalCurrentRow["Mau_Sac"].ToString());
            gboMay_Lh.Value = Convert.ToInt16(LocalCurrentRow["May_Lh"].ToString());
            gboMat_Bac.Value = Convert.ToInt16(LocalCurrentRow["Mat_Bac"].ToString());

            //Master
            base.OnShow();
        }

        /// <summary>
        /// Returns false with the row untouched when any check fails.
        /// </summary>
        public override bool OnSave()
        {
            // Form chi tiet
            if (String.IsNullOrEmpty(txtMa_Ctu.Text))
            {
                // Code, name and txtMa_Ctd are required in that order, and only the first empty
                // one is reported.
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(txtTen_Ctu.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(txtMa_Ctd.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Counts commas by comparing lengths before and after removing them: "A,B,C" has
            // length 5 and "ABC" 3, giving 2.
            var i1 = txtMa_Ctd.Text.Length - txtMa_Ctd.Text.Replace(",", String.Empty).Length;
            var i2 = txtPhan_Nhom.Text.Length - txtPhan_Nhom.Text.Replace(",", String.Empty).Length;
            var i3 = txtTen_Ctm.Text.Length - txtTen_Ctm.Text.Replace(",", String.Empty).Length;
            var i4 = txtMa_Ctg.Text.Length - txtMa_Ctg.Text.Replace(",", String.Empty).Length;
            // All four grouping fields must contain the same number of commas; two in txtMa_Ctd
            // require exactly two in each of the other three.
            if (i1 != i2 || i1 != i3 || i1 != i4)
            {
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Values are copied only after every check passes, so a rejected save leaves the row
            // as shown.
            LocalCurrentRow["Ma_Ctu"] = txtMa_Ctu.Value;
            LocalCurrentRow["Ten_Ctu"] = txtTen_Ctu.Value;
            LocalCurrentRow["Ten_Ctm"] = txtTen_Ctm.Value;
            LocalCurrentRow["Ma_Ctg"] = txtMa_Ctg.Value;
            LocalCurrentRow["Ma_Ctd"] = txtMa_Ctd.Value;
            LocalCurrentRow["Phan_Nhom"] = txtPhan_Nhom.Value;
            LocalCurrentRow["Thu_Tu"] = txtThu_Tu.Value;
            LocalCurrentRow["User_No"] = txtUser_No.Value;
            // txtUser_Name is filled by the txtUser_No search, so the looked-up name is saved with
            // the code.
            LocalCurrentRow[StringDecryptor.Get(-1796316299)] = txtUser_Name.Value;
            LocalCurrentRow["Sst"] = gboSst.Value;
            LocalCurrentRow["An_Mat"] = gboAn_Mat.Value;
            LocalCurrentRow["Kh_Moc"] = gboKh_Moc.Value;
            LocalCurrentRow["Kt_Noi_Gia"] = gboKt_Noi_Gia.Value;
            LocalCurrentRow["Ben"] = gboBen.Value;
            LocalCurrentRow["Co_Tam"] = gboCo_Tam.Value;
            LocalCurrentRow["Ct_Mod"] = gboCt_Mod.Value;
            LocalCurrentRow["Mau_Sac"] = gboMau_Sac.Value;
            LocalCurrentRow["May_Lh"] = gboMay_Lh.Value;
            LocalCurrentRow["Mat_Bac"] = gboMat_Bac.Value;

            // Master
            var a = new DmCtDataAccess();
            // Passes NewChecked with the row to SaveRow; when ShowMessage returns true for that
            // result, the save stops before changes are accepted.
            if (ShowMessage(LocalCurrentRow, a.SaveRow(NewChecked, LocalCurrentRow)))
            {
                return false;
            }
            // Marks the table's pending changes as accepted before the base save runs.
            LocalTable.AcceptChanges();
            return base.OnSave();
        }

        #endregion
    }
}
