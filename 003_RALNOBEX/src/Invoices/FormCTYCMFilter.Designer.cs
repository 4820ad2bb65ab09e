namespace RALNOBEX.Invoices
{
    partial class FormCTYCMFilter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTYCMFilter));
            this.lbNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lbNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.lbSo_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.lbSo_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.grFilterByUser = new RALNOBEX.Controls.GBoxControl();
            this.rdNola = new RALNOBEX.Controls.RdioControl();
            this.rdNowner = new RALNOBEX.Controls.RdioControl();
            this.grLocked = new RALNOBEX.Controls.GBoxControl();
            this.rdLocked = new RALNOBEX.Controls.RdioControl();
            this.rdNolock = new RALNOBEX.Controls.RdioControl();
            this.rdAlock = new RALNOBEX.Controls.RdioControl();
            this.grPosted = new RALNOBEX.Controls.GBoxControl();
            this.rdApost = new RALNOBEX.Controls.RdioControl();
            this.rdPosted = new RALNOBEX.Controls.RdioControl();
            this.rdNopost = new RALNOBEX.Controls.RdioControl();
            this.rdAalso = new RALNOBEX.Controls.RdioControl();
            this.lbMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.lbMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
            this.lbMa_YC = new RALNOBEX.Controls.LabelControl();
            this.txtMa_YC = new RALNOBEX.Controls.TextSearch();
            this.txtTen_YC = new RALNOBEX.Controls.TextControl();
            this.lbMa_NN = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NN = new RALNOBEX.Controls.TextSearch();
            this.txtTen_NN = new RALNOBEX.Controls.TextControl();
            this.lbDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.lbGhi_Chu = new RALNOBEX.Controls.LabelControl();
            this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
            this.lbMa_Loai = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai1 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai2 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai3 = new RALNOBEX.Controls.TextSearch();
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.lbMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.grFilterByUser.SuspendLayout();
            this.grLocked.SuspendLayout();
            this.grPosted.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // lbNgay_Ct1
            // 
            this.lbNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbNgay_Ct1.Location = new System.Drawing.Point(12, 15);
            this.lbNgay_Ct1.Name = "lbNgay_Ct1";
            this.lbNgay_Ct1.Size = new System.Drawing.Size(88, 28);
            this.lbNgay_Ct1.TabIndex = 0;
            this.lbNgay_Ct1.Text = "Ngay_Ct1";
            this.lbNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbNgay_Ct1.TextStringID = 273;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(108, 19);
            this.txtNgay_Ct1.Mask = "##/##/####";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");
            // 
            // lbNgay_Ct2
            // 
            this.lbNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbNgay_Ct2.Location = new System.Drawing.Point(222, 15);
            this.lbNgay_Ct2.Name = "lbNgay_Ct2";
            this.lbNgay_Ct2.Size = new System.Drawing.Size(88, 28);
            this.lbNgay_Ct2.TabIndex = 0;
            this.lbNgay_Ct2.Text = "Ngay_Ct2";
            this.lbNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(316, 19);
            this.txtNgay_Ct2.Mask = "##/##/####";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = resources.GetObject("txtNgay_Ct2.Value");
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct1.Location = new System.Drawing.Point(108, 51);
            this.txtSo_Ct1.MaxLength = 20;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 2;
            this.txtSo_Ct1.TargetTranslatorTextBox = null;
            this.txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct1.Value = resources.GetObject("txtSo_Ct1.Value");
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct2.Location = new System.Drawing.Point(316, 51);
            this.txtSo_Ct2.MaxLength = 20;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 3;
            this.txtSo_Ct2.TargetTranslatorTextBox = null;
            this.txtSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct2.Value = resources.GetObject("txtSo_Ct2.Value");
            // 
            // lbSo_Ct1
            // 
            this.lbSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbSo_Ct1.Location = new System.Drawing.Point(12, 47);
            this.lbSo_Ct1.Name = "lbSo_Ct1";
            this.lbSo_Ct1.Size = new System.Drawing.Size(88, 28);
            this.lbSo_Ct1.TabIndex = 0;
            this.lbSo_Ct1.Text = "So_Ct1(Range)";
            this.lbSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSo_Ct1.TextStringID = 341;
            // 
            // lbSo_Ct2
            // 
            this.lbSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbSo_Ct2.Location = new System.Drawing.Point(222, 47);
            this.lbSo_Ct2.Name = "lbSo_Ct2";
            this.lbSo_Ct2.Size = new System.Drawing.Size(88, 28);
            this.lbSo_Ct2.TabIndex = 0;
            this.lbSo_Ct2.Text = "So_Ct2(Range)";
            this.lbSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbSo_Ct2.TextStringID = 342;
            // 
            // grFilterByUser
            // 
            this.grFilterByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grFilterByUser.Controls.Add(this.rdNola);
            this.grFilterByUser.Controls.Add(this.rdNowner);
            this.grFilterByUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grFilterByUser.Location = new System.Drawing.Point(15, 346);
            this.grFilterByUser.Name = "grFilterByUser";
            this.grFilterByUser.OptionBox = true;
            this.grFilterByUser.Size = new System.Drawing.Size(210, 67);
            this.grFilterByUser.TabIndex = 14;
            this.grFilterByUser.TabStop = false;
            this.grFilterByUser.Text = "Công bố";
            this.grFilterByUser.TextStringID = 346;
            // 
            // rdNola
            // 
            this.rdNola.AutoSize = true;
            this.rdNola.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdNola.Location = new System.Drawing.Point(106, 19);
            this.rdNola.Name = "rdNola";
            this.rdNola.Size = new System.Drawing.Size(38, 18);
            this.rdNola.TabIndex = 1;
            this.rdNola.TabStop = true;
            this.rdNola.Text = "All";
            this.rdNola.TextStringID = 347;
            this.rdNola.UseVisualStyleBackColor = true;
            // 
            // rdNowner
            // 
            this.rdNowner.AutoSize = true;
            this.rdNowner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdNowner.Location = new System.Drawing.Point(6, 19);
            this.rdNowner.Name = "rdNowner";
            this.rdNowner.Size = new System.Drawing.Size(56, 18);
            this.rdNowner.TabIndex = 0;
            this.rdNowner.TabStop = true;
            this.rdNowner.Text = "Owner";
            this.rdNowner.TextStringID = 348;
            this.rdNowner.UseVisualStyleBackColor = true;
            // 
            // grLocked
            // 
            this.grLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grLocked.Controls.Add(this.rdLocked);
            this.grLocked.Controls.Add(this.rdNolock);
            this.grLocked.Controls.Add(this.rdAlock);
            this.grLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grLocked.Location = new System.Drawing.Point(463, 346);
            this.grLocked.Name = "grLocked";
            this.grLocked.OptionBox = true;
            this.grLocked.Size = new System.Drawing.Size(209, 67);
            this.grLocked.TabIndex = 16;
            this.grLocked.TabStop = false;
            this.grLocked.Text = "Open";
            this.grLocked.TextStringID = 263;
            // 
            // rdLocked
            // 
            this.rdLocked.AutoSize = true;
            this.rdLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdLocked.Location = new System.Drawing.Point(6, 19);
            this.rdLocked.Name = "rdLocked";
            this.rdLocked.Size = new System.Drawing.Size(40, 18);
            this.rdLocked.TabIndex = 0;
            this.rdLocked.TabStop = true;
            this.rdLocked.Text = "Lock";
            this.rdLocked.TextStringID = 264;
            this.rdLocked.UseVisualStyleBackColor = true;
            // 
            // rdNolock
            // 
            this.rdNolock.AutoSize = true;
            this.rdNolock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdNolock.Location = new System.Drawing.Point(6, 43);
            this.rdNolock.Name = "rdNolock";
            this.rdNolock.Size = new System.Drawing.Size(50, 18);
            this.rdNolock.TabIndex = 1;
            this.rdNolock.TabStop = true;
            this.rdNolock.Text = "Open";
            this.rdNolock.TextStringID = 263;
            this.rdNolock.UseVisualStyleBackColor = true;
            // 
            // rdAlock
            // 
            this.rdAlock.AutoSize = true;
            this.rdAlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdAlock.Location = new System.Drawing.Point(106, 43);
            this.rdAlock.Name = "rdAlock";
            this.rdAlock.Size = new System.Drawing.Size(55, 18);
            this.rdAlock.TabIndex = 2;
            this.rdAlock.TabStop = true;
            this.rdAlock.Text = "Both";
            this.rdAlock.TextStringID = 350;
            this.rdAlock.UseVisualStyleBackColor = true;
            // 
            // grPosted
            // 
            this.grPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.grPosted.Controls.Add(this.rdApost);
            this.grPosted.Controls.Add(this.rdPosted);
            this.grPosted.Controls.Add(this.rdNopost);
            this.grPosted.Controls.Add(this.rdAalso);
            this.grPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grPosted.Location = new System.Drawing.Point(239, 346);
            this.grPosted.Name = "grPosted";
            this.grPosted.OptionBox = true;
            this.grPosted.Size = new System.Drawing.Size(210, 67);
            this.grPosted.TabIndex = 15;
            this.grPosted.TabStop = false;
            this.grPosted.Text = "Phê duyệt";
            this.grPosted.TextStringID = 349;
            // 
            // rdApost
            // 
            this.rdApost.AutoSize = true;
            this.rdApost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdApost.Location = new System.Drawing.Point(6, 19);
            this.rdApost.Name = "rdApost";
            this.rdApost.Size = new System.Drawing.Size(44, 18);
            this.rdApost.TabIndex = 0;
            this.rdApost.TabStop = true;
            this.rdApost.Text = "Apr.";
            this.rdApost.TextStringID = 265;
            this.rdApost.UseVisualStyleBackColor = true;
            // 
            // rdPosted
            // 
            this.rdPosted.AutoSize = true;
            this.rdPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdPosted.Location = new System.Drawing.Point(106, 19);
            this.rdPosted.Name = "rdPosted";
            this.rdPosted.Size = new System.Drawing.Size(53, 18);
            this.rdPosted.TabIndex = 2;
            this.rdPosted.TabStop = true;
            this.rdPosted.Text = "Propd";
            this.rdPosted.TextStringID = 267;
            this.rdPosted.UseVisualStyleBackColor = true;
            // 
            // rdNopost
            // 
            this.rdNopost.AutoSize = true;
            this.rdNopost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdNopost.Location = new System.Drawing.Point(6, 43);
            this.rdNopost.Name = "rdNopost";
            this.rdNopost.Size = new System.Drawing.Size(55, 18);
            this.rdNopost.TabIndex = 1;
            this.rdNopost.TabStop = true;
            this.rdNopost.Text = "Nopr.";
            this.rdNopost.TextStringID = 266;
            this.rdNopost.UseVisualStyleBackColor = true;
            // 
            // rdAalso
            // 
            this.rdAalso.AutoSize = true;
            this.rdAalso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdAalso.Location = new System.Drawing.Point(106, 43);
            this.rdAalso.Name = "rdAalso";
            this.rdAalso.Size = new System.Drawing.Size(55, 18);
            this.rdAalso.TabIndex = 3;
            this.rdAalso.TabStop = true;
            this.rdAalso.Text = "Both";
            this.rdAalso.TextStringID = 350;
            this.rdAalso.UseVisualStyleBackColor = true;
            // 
            // lbMa_Bp
            // 
            this.lbMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbMa_Bp.Location = new System.Drawing.Point(12, 143);
            this.lbMa_Bp.Name = "lbMa_Bp";
            this.lbMa_Bp.Size = new System.Drawing.Size(88, 28);
            this.lbMa_Bp.TabIndex = 78;
            this.lbMa_Bp.Text = "Ma_Bp";
            this.lbMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMa_Bp.TextStringID = 323;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ma_Bp";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(108, 147);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 6;
            this.txtMa_Bp.TableName = "SM_BoPhan";
            this.txtMa_Bp.TargetTranslatorTextBox = null;
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(214, 151);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Bp.TabIndex = 79;
            this.txtTen_Bp.TargetTranslatorTextBox = null;
            this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
            // 
            // lbMa_Hd
            // 
            this.lbMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbMa_Hd.Location = new System.Drawing.Point(12, 175);
            this.lbMa_Hd.Name = "lbMa_Hd";
            this.lbMa_Hd.Size = new System.Drawing.Size(88, 28);
            this.lbMa_Hd.TabIndex = 78;
            this.lbMa_Hd.Text = "Ma_Hd";
            this.lbMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMa_Hd.TextStringID = 324;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Ma_Hd";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(108, 179);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 7;
            this.txtMa_Hd.TableName = "CT72";
            this.txtMa_Hd.TargetTranslatorTextBox = null;
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(214, 183);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Hd.TabIndex = 79;
            this.txtTen_Hd.TargetTranslatorTextBox = null;
            this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
            // 
            // lbMa_YC
            // 
            this.lbMa_YC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbMa_YC.Location = new System.Drawing.Point(12, 79);
            this.lbMa_YC.Name = "lbMa_YC";
            this.lbMa_YC.Size = new System.Drawing.Size(88, 28);
            this.lbMa_YC.TabIndex = 78;
            this.lbMa_YC.Text = "Ma_YC";
            this.lbMa_YC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMa_YC.TextStringID = 508;
            // 
            // txtMa_YC
            // 
            this.txtMa_YC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_YC.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_YC.EmptyIsValid = true;
            this.txtMa_YC.FieldDisplay = "Ma_Gd";
            this.txtMa_YC.FieldName = "";
            this.txtMa_YC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_YC.FoundIsValid = true;
            this.txtMa_YC.Location = new System.Drawing.Point(108, 83);
            this.txtMa_YC.MaxLength = 32;
            this.txtMa_YC.Name = "txtMa_YC";
            this.txtMa_YC.OldValue = null;
            this.txtMa_YC.Size = new System.Drawing.Size(100, 20);
            this.txtMa_YC.TabIndex = 4;
            this.txtMa_YC.TableName = "SM_MaGd";
            this.txtMa_YC.TargetTranslatorTextBox = null;
            this.txtMa_YC.TextDisplay = this.txtTen_YC;
            this.txtMa_YC.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_YC.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_YC.Value = resources.GetObject("txtMa_YC.Value");
            // 
            // txtTen_YC
            // 
            this.txtTen_YC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_YC.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_YC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_YC.Enabled = false;
            this.txtTen_YC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_YC.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_YC.Location = new System.Drawing.Point(214, 87);
            this.txtTen_YC.Name = "txtTen_YC";
            this.txtTen_YC.OldValue = null;
            this.txtTen_YC.Size = new System.Drawing.Size(458, 13);
            this.txtTen_YC.TabIndex = 79;
            this.txtTen_YC.TargetTranslatorTextBox = null;
            this.txtTen_YC.Value = resources.GetObject("txtTen_YC.Value");
            // 
            // lbMa_NN
            // 
            this.lbMa_NN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbMa_NN.Location = new System.Drawing.Point(12, 111);
            this.lbMa_NN.Name = "lbMa_NN";
            this.lbMa_NN.Size = new System.Drawing.Size(88, 28);
            this.lbMa_NN.TabIndex = 78;
            this.lbMa_NN.Text = "Ma_NN";
            this.lbMa_NN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMa_NN.TextStringID = 509;
            // 
            // txtMa_NN
            // 
            this.txtMa_NN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NN.EmptyIsValid = true;
            this.txtMa_NN.FieldDisplay = "Ma_Gd";
            this.txtMa_NN.FieldName = "";
            this.txtMa_NN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NN.FoundIsValid = true;
            this.txtMa_NN.Location = new System.Drawing.Point(108, 115);
            this.txtMa_NN.MaxLength = 32;
            this.txtMa_NN.Name = "txtMa_NN";
            this.txtMa_NN.OldValue = null;
            this.txtMa_NN.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NN.TabIndex = 5;
            this.txtMa_NN.TableName = "SM_MaGd";
            this.txtMa_NN.TargetTranslatorTextBox = null;
            this.txtMa_NN.TextDisplay = this.txtTen_NN;
            this.txtMa_NN.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NN.Value = resources.GetObject("txtMa_NN.Value");
            // 
            // txtTen_NN
            // 
            this.txtTen_NN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_NN.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_NN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_NN.Enabled = false;
            this.txtTen_NN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_NN.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_NN.Location = new System.Drawing.Point(214, 119);
            this.txtTen_NN.Name = "txtTen_NN";
            this.txtTen_NN.OldValue = null;
            this.txtTen_NN.Size = new System.Drawing.Size(458, 13);
            this.txtTen_NN.TabIndex = 79;
            this.txtTen_NN.TargetTranslatorTextBox = null;
            this.txtTen_NN.Value = resources.GetObject("txtTen_NN.Value");
            // 
            // lbDien_Giai
            // 
            this.lbDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbDien_Giai.Location = new System.Drawing.Point(12, 239);
            this.lbDien_Giai.Name = "lbDien_Giai";
            this.lbDien_Giai.Size = new System.Drawing.Size(88, 28);
            this.lbDien_Giai.TabIndex = 0;
            this.lbDien_Giai.Text = "Dien_Giai";
            this.lbDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDien_Giai.TextStringID = 345;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(108, 243);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(564, 20);
            this.txtDien_Giai.TabIndex = 9;
            this.txtDien_Giai.TargetTranslatorTextBox = null;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // lbGhi_Chu
            // 
            this.lbGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbGhi_Chu.Location = new System.Drawing.Point(12, 271);
            this.lbGhi_Chu.Name = "lbGhi_Chu";
            this.lbGhi_Chu.Size = new System.Drawing.Size(88, 28);
            this.lbGhi_Chu.TabIndex = 0;
            this.lbGhi_Chu.Text = "Ghi_Chu";
            this.lbGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbGhi_Chu.TextStringID = 330;
            // 
            // txtGhi_Chu
            // 
            this.txtGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGhi_Chu.Location = new System.Drawing.Point(108, 275);
            this.txtGhi_Chu.MaxLength = 254;
            this.txtGhi_Chu.Name = "txtGhi_Chu";
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new System.Drawing.Size(564, 20);
            this.txtGhi_Chu.TabIndex = 10;
            this.txtGhi_Chu.TargetTranslatorTextBox = null;
            this.txtGhi_Chu.Value = resources.GetObject("txtGhi_Chu.Value");
            // 
            // lbMa_Loai
            // 
            this.lbMa_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbMa_Loai.Location = new System.Drawing.Point(12, 303);
            this.lbMa_Loai.Name = "lbMa_Loai";
            this.lbMa_Loai.Size = new System.Drawing.Size(88, 28);
            this.lbMa_Loai.TabIndex = 78;
            this.lbMa_Loai.Text = "Ma_Loai";
            this.lbMa_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMa_Loai.TextStringID = 271;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai1.EmptyIsValid = true;
            this.txtMa_Loai1.FieldName = "";
            this.txtMa_Loai1.FirstFilter = "KIND_ID = @KIND_ID";
            this.txtMa_Loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai1.FoundIsValid = true;
            this.txtMa_Loai1.Location = new System.Drawing.Point(108, 307);
            this.txtMa_Loai1.MaxLength = 32;
            this.txtMa_Loai1.Name = "txtMa_Loai1";
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.Size = new System.Drawing.Size(187, 20);
            this.txtMa_Loai1.TabIndex = 11;
            this.txtMa_Loai1.TableName = "CTYCMKINDS";
            this.txtMa_Loai1.TargetTranslatorTextBox = null;
            this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = resources.GetObject("txtMa_Loai1.Value");
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai2.EmptyIsValid = true;
            this.txtMa_Loai2.FieldName = "";
            this.txtMa_Loai2.FirstFilter = "KIND_ID = @KIND_ID";
            this.txtMa_Loai2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai2.FoundIsValid = true;
            this.txtMa_Loai2.Location = new System.Drawing.Point(296, 307);
            this.txtMa_Loai2.MaxLength = 32;
            this.txtMa_Loai2.Name = "txtMa_Loai2";
            this.txtMa_Loai2.OldValue = null;
            this.txtMa_Loai2.Size = new System.Drawing.Size(188, 20);
            this.txtMa_Loai2.TabIndex = 12;
            this.txtMa_Loai2.TableName = "CTYCMKINDS";
            this.txtMa_Loai2.TargetTranslatorTextBox = null;
            this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2.Value = resources.GetObject("txtMa_Loai2.Value");
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai3.EmptyIsValid = true;
            this.txtMa_Loai3.FieldName = "";
            this.txtMa_Loai3.FirstFilter = "KIND_ID = @KIND_ID";
            this.txtMa_Loai3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai3.FoundIsValid = true;
            this.txtMa_Loai3.Location = new System.Drawing.Point(485, 307);
            this.txtMa_Loai3.MaxLength = 32;
            this.txtMa_Loai3.Name = "txtMa_Loai3";
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.Size = new System.Drawing.Size(187, 20);
            this.txtMa_Loai3.TabIndex = 13;
            this.txtMa_Loai3.TableName = "CTYCMKINDS";
            this.txtMa_Loai3.TargetTranslatorTextBox = null;
            this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = resources.GetObject("txtMa_Loai3.Value");
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(478, 423);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(94, 23);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "Entry";
            this.btnOK.TextStringID = 275;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(578, 423);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Close";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Vt.Enabled = false;
            this.txtTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Vt.Location = new System.Drawing.Point(214, 215);
            this.txtTen_Vt.Name = "txtTen_Vt";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Vt.TabIndex = 92;
            this.txtTen_Vt.TargetTranslatorTextBox = null;
            this.txtTen_Vt.Value = resources.GetObject("txtTen_Vt.Value");
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "Ma_Vt";
            this.txtMa_Vt.FieldName = "";
            this.txtMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(108, 211);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 8;
            this.txtMa_Vt.TableName = "CTDMVT32";
            this.txtMa_Vt.TargetTranslatorTextBox = null;
            this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
            // 
            // lbMa_Vt
            // 
            this.lbMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbMa_Vt.Location = new System.Drawing.Point(12, 207);
            this.lbMa_Vt.Name = "lbMa_Vt";
            this.lbMa_Vt.Size = new System.Drawing.Size(88, 28);
            this.lbMa_Vt.TabIndex = 91;
            this.lbMa_Vt.Text = "Ma_Vt";
            this.lbMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMa_Vt.TextStringID = 344;
            // 
            // FormCTYCMFilter
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 458);
            this.Controls.Add(this.txtTen_Vt);
            this.Controls.Add(this.txtMa_Vt);
            this.Controls.Add(this.lbMa_Vt);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtTen_NN);
            this.Controls.Add(this.txtTen_YC);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.txtMa_NN);
            this.Controls.Add(this.txtMa_YC);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.lbMa_NN);
            this.Controls.Add(this.lbMa_YC);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this.lbMa_Hd);
            this.Controls.Add(this.lbMa_Bp);
            this.Controls.Add(this.lbMa_Loai);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.txtNgay_Ct2);
            this.Controls.Add(this.lbGhi_Chu);
            this.Controls.Add(this.lbSo_Ct2);
            this.Controls.Add(this.lbNgay_Ct2);
            this.Controls.Add(this.lbDien_Giai);
            this.Controls.Add(this.txtNgay_Ct1);
            this.Controls.Add(this.lbSo_Ct1);
            this.Controls.Add(this.lbNgay_Ct1);
            this.Controls.Add(this.grLocked);
            this.Controls.Add(this.grPosted);
            this.Controls.Add(this.grFilterByUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTYCMFilter";
            this.Text = "Loc du lieu";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grFilterByUser, 0);
            this.Controls.SetChildIndex(this.grPosted, 0);
            this.Controls.SetChildIndex(this.grLocked, 0);
            this.Controls.SetChildIndex(this.lbNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lbSo_Ct1, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lbDien_Giai, 0);
            this.Controls.SetChildIndex(this.lbNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.lbSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lbGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lbMa_Loai, 0);
            this.Controls.SetChildIndex(this.lbMa_Bp, 0);
            this.Controls.SetChildIndex(this.lbMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lbMa_YC, 0);
            this.Controls.SetChildIndex(this.lbMa_NN, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_YC, 0);
            this.Controls.SetChildIndex(this.txtMa_NN, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_YC, 0);
            this.Controls.SetChildIndex(this.txtTen_NN, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lbMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtTen_Vt, 0);
            this.grFilterByUser.ResumeLayout(false);
            this.grFilterByUser.PerformLayout();
            this.grLocked.ResumeLayout(false);
            this.grLocked.PerformLayout();
            this.grPosted.ResumeLayout(false);
            this.grPosted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private RALNOBEX.Controls.LabelControl lbNgay_Ct1;
        private RALNOBEX.Controls.TextDate txtNgay_Ct1;
        private RALNOBEX.Controls.LabelControl lbNgay_Ct2;
        private RALNOBEX.Controls.TextDate txtNgay_Ct2;
        private RALNOBEX.Controls.TextControl txtSo_Ct1;
        private RALNOBEX.Controls.TextControl txtSo_Ct2;
        private RALNOBEX.Controls.LabelControl lbSo_Ct1;
        private RALNOBEX.Controls.LabelControl lbSo_Ct2;
        private RALNOBEX.Controls.GBoxControl grFilterByUser;
        private RALNOBEX.Controls.RdioControl rdNola;
        private RALNOBEX.Controls.RdioControl rdNowner;
        private RALNOBEX.Controls.GBoxControl grLocked;
        private RALNOBEX.Controls.RdioControl rdLocked;
        private RALNOBEX.Controls.RdioControl rdNolock;
        private RALNOBEX.Controls.RdioControl rdAlock;
        private RALNOBEX.Controls.GBoxControl grPosted;
        private RALNOBEX.Controls.RdioControl rdApost;
        private RALNOBEX.Controls.RdioControl rdPosted;
        private RALNOBEX.Controls.RdioControl rdNopost;
        private RALNOBEX.Controls.RdioControl rdAalso;
        private RALNOBEX.Controls.LabelControl lbMa_Bp;
        private RALNOBEX.Controls.TextSearch txtMa_Bp;
        private RALNOBEX.Controls.TextControl txtTen_Bp;
        private RALNOBEX.Controls.LabelControl lbMa_Hd;
        private RALNOBEX.Controls.TextSearch txtMa_Hd;
        private RALNOBEX.Controls.TextControl txtTen_Hd;
        private RALNOBEX.Controls.LabelControl lbMa_YC;
        private RALNOBEX.Controls.TextSearch txtMa_YC;
        private RALNOBEX.Controls.TextControl txtTen_YC;
        private RALNOBEX.Controls.LabelControl lbMa_NN;
        private RALNOBEX.Controls.TextSearch txtMa_NN;
        private RALNOBEX.Controls.TextControl txtTen_NN;
        private RALNOBEX.Controls.LabelControl lbDien_Giai;
        private RALNOBEX.Controls.TextControl txtDien_Giai;
        private RALNOBEX.Controls.LabelControl lbGhi_Chu;
        private RALNOBEX.Controls.TextControl txtGhi_Chu;
        private RALNOBEX.Controls.LabelControl lbMa_Loai;
        private RALNOBEX.Controls.TextSearch txtMa_Loai1;
        private RALNOBEX.Controls.TextSearch txtMa_Loai2;
        private RALNOBEX.Controls.TextSearch txtMa_Loai3;
        private RALNOBEX.Controls.BtnControl btnOK;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.TextControl txtTen_Vt;
        private RALNOBEX.Controls.TextSearch txtMa_Vt;
        private RALNOBEX.Controls.LabelControl lbMa_Vt;
    }
}
