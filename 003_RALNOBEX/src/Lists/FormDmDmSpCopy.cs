/*
 * A dialog that copies DmDmSp data from a source year, programme and main key to a destination
 * year, programme and main key. The constructor fills both sides with the same values. The OK
 * button and Ctrl+Enter both run one check-and-confirm routine. After a Yes confirmation, that
 * routine calls DmDmSp.Copy with GBox1.Value as the first argument and closes the form.
 */
#region program
namespace RALNOBEX.Lists
{
	public class FormDmDmSpCopy : RALNOBEX.Controls.FormControl
	{
		#region Declarations
		private System.ComponentModel.IContainer components;
		RALNOBEX.Controls.GBoxControl GBox1;
        RALNOBEX.Controls.RdioControl RdCopyMain;
        RALNOBEX.Controls.RdioControl RdCopySub;
        RALNOBEX.Controls.GBoxControl GBox2;
        RALNOBEX.Controls.LabelControl LblTahun;
		RALNOBEX.Controls.GBoxControl GBox3;
		RALNOBEX.Controls.TextSearch txtDestinationPsId;
		RALNOBEX.Controls.TextNumeric txtDestinationYear;
        RALNOBEX.Controls.LabelControl LblMaSpMe;
		RALNOBEX.Controls.TextSearch txtSourcePsId;
		RALNOBEX.Controls.TextNumeric txtSourceYear;
        RALNOBEX.Controls.LabelControl lblSourceYear;
        RALNOBEX.Controls.LabelControl lblDestinationYear;
		RALNOBEX.Controls.BtnControl cmdOK;
        RALNOBEX.Controls.BtnControl cmdCancel;
        RALNOBEX.Controls.TextSearch txtMainKey;
        RALNOBEX.Controls.LabelControl lblMainKey;
        RALNOBEX.Controls.TextSearch txtDestinationMainKey;
        RALNOBEX.Controls.LabelControl lblDestinationMainKey;
        /// <summary>
        /// Each dialog instance has its own data-access object, and it is used only by the OK
        /// routine.
        /// </summary>
        NorvaVel.DmDmSpDataAccess DmDmSp = new NorvaVel.DmDmSpDataAccess();
		#endregion

		#region Constructor, Destructor
		/// <summary>
		/// These values are set after InitializeComponent, so they override the resource defaults.
		/// Both sides start identical, so OK is rejected until the user changes the destination
		/// year or main key.
		/// </summary>
		public FormDmDmSpCopy(object ps_Ma_Sp_Me, object ps_Ma_Sp)
		{
			InitializeComponent ();
			
			// Set tahun source
			txtDestinationYear.Value = EZInstance.WorkingYear;
			txtSourceYear.Value = EZInstance.WorkingYear;

			// Set programme source
			txtDestinationPsId.Value = ps_Ma_Sp_Me;
			txtSourcePsId.Value = ps_Ma_Sp_Me;

			// Set item source
			txtMainKey.Value = ps_Ma_Sp;
            txtDestinationMainKey.Value = ps_Ma_Sp;
		}
				
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) 
				components.Dispose();
			
            base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmDmSpCopy));
            GBox1 = new RALNOBEX.Controls.GBoxControl();
            RdCopyMain = new RALNOBEX.Controls.RdioControl();
            RdCopySub = new RALNOBEX.Controls.RdioControl();
            GBox2 = new RALNOBEX.Controls.GBoxControl();
            txtMainKey = new RALNOBEX.Controls.TextSearch();
            txtSourcePsId = new RALNOBEX.Controls.TextSearch();
            lblMainKey = new RALNOBEX.Controls.LabelControl();
            txtSourceYear = new RALNOBEX.Controls.TextNumeric();
            LblTahun = new RALNOBEX.Controls.LabelControl();
            LblMaSpMe = new RALNOBEX.Controls.LabelControl();
            GBox3 = new RALNOBEX.Controls.GBoxControl();
            txtDestinationMainKey = new RALNOBEX.Controls.TextSearch();
            txtDestinationPsId = new RALNOBEX.Controls.TextSearch();
            txtDestinationYear = new RALNOBEX.Controls.TextNumeric();
            lblDestinationMainKey = new RALNOBEX.Controls.LabelControl();
            lblDestinationYear = new RALNOBEX.Controls.LabelControl();
            lblSourceYear = new RALNOBEX.Controls.LabelControl();
            cmdOK = new RALNOBEX.Controls.BtnControl();
            cmdCancel = new RALNOBEX.Controls.BtnControl();
            GBox1.SuspendLayout();
            GBox2.SuspendLayout();
            GBox3.SuspendLayout();
            SuspendLayout();
            // 
            // GBox1
            // 
            GBox1.Controls.Add(RdCopyMain);
            GBox1.Controls.Add(RdCopySub);
            GBox1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            GBox1.Location = new System.Drawing.Point(12, 12);
            GBox1.Name = StringDecryptor.Get(-1796259582);
            GBox1.OptionBox = true;
            GBox1.Size = new System.Drawing.Size(430, 62);
            GBox1.TabIndex = 0;
            GBox1.TabStop = false;
            GBox1.Text = StringDecryptor.Get(-1796259533);
            GBox1.TextStringID = 1532;
            // 
            // RdCopyMain
            // 
            RdCopyMain.AutoSize = true;
            RdCopyMain.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            RdCopyMain.Location = new System.Drawing.Point(240, 24);
            RdCopyMain.Name = StringDecryptor.Get(-1796259372);
            RdCopyMain.Size = new System.Drawing.Size(63, 18);
            RdCopyMain.TabIndex = 1;
            RdCopyMain.TabStop = true;
            RdCopyMain.Text = StringDecryptor.Get(-1796259390);
            RdCopyMain.TextStringID = 1534;
            RdCopyMain.UseVisualStyleBackColor = true;
            // 
            // RdCopySub
            // 
            RdCopySub.AutoSize = true;
            RdCopySub.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            RdCopySub.Location = new System.Drawing.Point(101, 24);
            RdCopySub.Name = StringDecryptor.Get(-1796259345);
            RdCopySub.Size = new System.Drawing.Size(75, 18);
            RdCopySub.TabIndex = 0;
            RdCopySub.TabStop = true;
            RdCopySub.Text = StringDecryptor.Get(-1796259427);
            RdCopySub.TextStringID = 1533;
            RdCopySub.UseVisualStyleBackColor = true;
            // 
            // GBox2
            // 
            GBox2.Controls.Add(txtMainKey);
            GBox2.Controls.Add(txtSourcePsId);
            GBox2.Controls.Add(lblMainKey);
            GBox2.Controls.Add(txtSourceYear);
            GBox2.Controls.Add(LblTahun);
            GBox2.Controls.Add(LblMaSpMe);
            GBox2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            GBox2.Location = new System.Drawing.Point(12, 80);
            GBox2.Name = StringDecryptor.Get(-1796259456);
            GBox2.Size = new System.Drawing.Size(207, 128);
            GBox2.TabIndex = 1;
            GBox2.TabStop = false;
            GBox2.Text = StringDecryptor.Get(-1796259405);
            GBox2.TextStringID = 1535;
            // 
            // txtMainKey
            // 
            txtMainKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMainKey.CheckTextSearched = false;
            txtMainKey.DisabledForeColor = System.Drawing.Color.Blue;
            txtMainKey.EmptyIsValid = true;
            txtMainKey.FieldName = StringDecryptor.Get(-1796258388);
            txtMainKey.FirstFilter = StringDecryptor.Get(-1796259418);
            txtMainKey.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtMainKey.Location = new System.Drawing.Point(101, 90);
            txtMainKey.Name = StringDecryptor.Get(-1796256174);

            txtMainKey.OldValue = null;
            txtMainKey.Size = new System.Drawing.Size(100, 20);
            txtMainKey.TabIndex = 2;
            txtMainKey.TableName = StringDecryptor.Get(-1796298620);
            txtMainKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtMainKey.UserTextLength = EZInstance.TextControlLength.None;
            txtMainKey.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtMainKey.Value = resources.GetObject(StringDecryptor.Get(-1796256190));
            // 
            // txtSourcePsId
            // 
            txtSourcePsId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSourcePsId.CheckTextSearched = false;
            txtSourcePsId.DisabledForeColor = System.Drawing.Color.Blue;
            txtSourcePsId.EmptyIsValid = true;
            txtSourcePsId.FieldName = StringDecryptor.Get(-1796258388);
            txtSourcePsId.FirstFilter = StringDecryptor.Get(-1796256148);
            txtSourcePsId.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtSourcePsId.Location = new System.Drawing.Point(101, 58);
            txtSourcePsId.Name = StringDecryptor.Get(-1796256232);

            txtSourcePsId.OldValue = null;
            txtSourcePsId.Size = new System.Drawing.Size(100, 20);
            txtSourcePsId.TabIndex = 1;
            txtSourcePsId.TableName = StringDecryptor.Get(-1796298620);
            txtSourcePsId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtSourcePsId.UserTextLength = EZInstance.TextControlLength.None;
            txtSourcePsId.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtSourcePsId.Value = resources.GetObject(StringDecryptor.Get(-1796256249));
            // 
            // lblMainKey
            // 
            lblMainKey.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblMainKey.Location = new System.Drawing.Point(6, 86);
            lblMainKey.Name = StringDecryptor.Get(-1796256212);
            lblMainKey.Size = new System.Drawing.Size(88, 28);
            lblMainKey.TabIndex = 0;
            lblMainKey.Text = StringDecryptor.Get(-1796216019);
            lblMainKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMainKey.TextStringID = 463;
            // 
            // txtSourceYear
            // 
            txtSourceYear.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtSourceYear.Location = new System.Drawing.Point(101, 26);
            txtSourceYear.Name = StringDecryptor.Get(-1796256036);
            txtSourceYear.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtSourceYear.OldValue = null;
            txtSourceYear.Size = new System.Drawing.Size(100, 20);
            txtSourceYear.TabIndex = 0;
            txtSourceYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtSourceYear.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            txtSourceYear.Value = resources.GetObject(StringDecryptor.Get(-1796256054));
            // 
            // LblTahun
            // 
            LblTahun.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            LblTahun.Location = new System.Drawing.Point(6, 54);
            LblTahun.Name = StringDecryptor.Get(-1796256014);
            LblTahun.Size = new System.Drawing.Size(88, 28);
            LblTahun.TabIndex = 0;
            LblTahun.Text = StringDecryptor.Get(-1796234897);
            LblTahun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LblTahun.TextStringID = 540;
            // 
            // LblMaSpMe
            // 
            LblMaSpMe.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            LblMaSpMe.Location = new System.Drawing.Point(6, 22);
            LblMaSpMe.Name = StringDecryptor.Get(-1796256031);
            LblMaSpMe.Size = new System.Drawing.Size(88, 28);
            LblMaSpMe.TabIndex = 0;
            LblMaSpMe.Text = StringDecryptor.Get(-1796236323);
            LblMaSpMe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LblMaSpMe.TextStringID = 1025;
            // 
            // GBox3
            // 
            GBox3.Controls.Add(txtDestinationMainKey);
            GBox3.Controls.Add(txtDestinationPsId);
            GBox3.Controls.Add(txtDestinationYear);
            GBox3.Controls.Add(lblDestinationMainKey);
            GBox3.Controls.Add(lblDestinationYear);
            GBox3.Controls.Add(lblSourceYear);
            GBox3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            GBox3.Location = new System.Drawing.Point(235, 80);
            GBox3.Name = StringDecryptor.Get(-1796256113);
            GBox3.Size = new System.Drawing.Size(207, 128);
            GBox3.TabIndex = 2;
            GBox3.TabStop = false;
            GBox3.Text = StringDecryptor.Get(-1796256128);
            GBox3.TextStringID = 1536;
            // 
            // txtDestinationMainKey
            // 
            txtDestinationMainKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDestinationMainKey.CheckTextSearched = false;
            txtDestinationMainKey.DisabledForeColor = System.Drawing.Color.Blue;
            txtDestinationMainKey.EmptyIsValid = true;
            txtDestinationMainKey.FieldName = StringDecryptor.Get(-1796258388);
            txtDestinationMainKey.FirstFilter = StringDecryptor.Get(-1796259418);
            txtDestinationMainKey.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtDestinationMainKey.Location = new System.Drawing.Point(101, 90);
            txtDestinationMainKey.Name = StringDecryptor.Get(-1796256075);

            txtDestinationMainKey.OldValue = null;
            txtDestinationMainKey.Size = new System.Drawing.Size(100, 20);
            txtDestinationMainKey.TabIndex = 2;
            txtDestinationMainKey.TableName = StringDecryptor.Get(-1796298620);
            txtDestinationMainKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDestinationMainKey.UserTextLength = EZInstance.TextControlLength.None;
            txtDestinationMainKey.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtDestinationMainKey.Value = resources.GetObject(StringDecryptor.Get(-1796256089));
            // 
            // txtDestinationPsId
            // 
            txtDestinationPsId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDestinationPsId.CheckTextSearched = false;
            txtDestinationPsId.DisabledForeColor = System.Drawing.Color.Blue;
            txtDestinationPsId.EmptyIsValid = true;
            txtDestinationPsId.FieldName = StringDecryptor.Get(-1796258388);
            txtDestinationPsId.FirstFilter = StringDecryptor.Get(-1796256148);
            txtDestinationPsId.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtDestinationPsId.Location = new System.Drawing.Point(101, 58);
            txtDestinationPsId.Name = StringDecryptor.Get(-1796255917);

            txtDestinationPsId.OldValue = null;
            txtDestinationPsId.Size = new System.Drawing.Size(100, 20);
            txtDestinationPsId.TabIndex = 1;
            txtDestinationPsId.TableName = StringDecryptor.Get(-1796298620);
            txtDestinationPsId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDestinationPsId.UserTextLength = EZInstance.TextControlLength.None;
            txtDestinationPsId.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtDestinationPsId.Value = resources.GetObject(StringDecryptor.Get(-1796255936));
            // 
            // txtDestinationYear
            // 
            txtDestinationYear.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtDestinationYear.Location = new System.Drawing.Point(101, 26);
            txtDestinationYear.Name = StringDecryptor.Get(-1796255893);
            txtDestinationYear.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDestinationYear.OldValue = null;
            txtDestinationYear.Size = new System.Drawing.Size(100, 20);
            txtDestinationYear.TabIndex = 0;
            txtDestinationYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDestinationYear.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            txtDestinationYear.Value = resources.GetObject(StringDecryptor.Get(-1796255973));
            // 
            // lblDestinationMainKey
            // 
            lblDestinationMainKey.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblDestinationMainKey.Location = new System.Drawing.Point(6, 86);
            lblDestinationMainKey.Name = StringDecryptor.Get(-1796255995);
            lblDestinationMainKey.Size = new System.Drawing.Size(88, 28);
            lblDestinationMainKey.TabIndex = 0;
            lblDestinationMainKey.Text = StringDecryptor.Get(-1796216019);
            lblDestinationMainKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDestinationMainKey.TextStringID = 463;
            // 
            // lblDestinationYear
            // 
            lblDestinationYear.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblDestinationYear.Location = new System.Drawing.Point(6, 22);
            lblDestinationYear.Name = StringDecryptor.Get(-1796255945);
            lblDestinationYear.Size = new System.Drawing.Size(88, 28);
            lblDestinationYear.TabIndex = 0;
            lblDestinationYear.Text = StringDecryptor.Get(-1796236323);
            lblDestinationYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDestinationYear.TextStringID = 1025;
            // 
            // lblSourceYear
            // 
            lblSourceYear.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblSourceYear.Location = new System.Drawing.Point(6, 54);
            lblSourceYear.Name = StringDecryptor.Get(-1796255961);
            lblSourceYear.Size = new System.Drawing.Size(88, 28);
            lblSourceYear.TabIndex = 0;
            lblSourceYear.Text = StringDecryptor.Get(-1796234897);
            lblSourceYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSourceYear.TextStringID = 540;
            // 
            // cmdOK
            // 
            cmdOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdOK.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            cmdOK.Location = new System.Drawing.Point(196, 221);
            cmdOK.Name = StringDecryptor.Get(-1796285526);
            cmdOK.Size = new System.Drawing.Size(120, 23);
            cmdOK.TabIndex = 3;
            cmdOK.Text = StringDecryptor.Get(-1796280524);
            cmdOK.TextStringID = 593;
            
            
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdCancel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            cmdCancel.Location = new System.Drawing.Point(322, 221);
            cmdCancel.Name = StringDecryptor.Get(-1796285551);
            cmdCancel.Size = new System.Drawing.Size(120, 23);
            cmdCancel.TabIndex = 4;
            cmdCancel.Text = StringDecryptor.Get(-1796212791);
            cmdCancel.TextStringID = 274;
            
            
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // FormDmDmSpCopy
            // 
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(454, 256);
            Controls.Add(GBox3);
            Controls.Add(GBox2);
            Controls.Add(cmdCancel);
            Controls.Add(cmdOK);
            Controls.Add(GBox1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringDecryptor.Get(-1796255788);
            Text = StringDecryptor.Get(-1796255807);
            TextStringID = 1531;
            
            GBox1.ResumeLayout(false);
            GBox1.PerformLayout();
            GBox2.ResumeLayout(false);
            GBox2.PerformLayout();
            GBox3.ResumeLayout(false);
            GBox3.PerformLayout();
            ResumeLayout(false);

		}
		#endregion
        #region User-defined routines
        private void cmdOK_Click()
        {
            // Years are compared by NumericValue and keys by Text, and programme ids are not
            // compared here. For example, 2024/A to 2024/A is rejected, while 2024/A to 2024/B
            // passes this check.
            if (txtSourceYear.NumericValue == txtDestinationYear.NumericValue
                && txtMainKey.Text == txtDestinationMainKey.Text)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(1537)
                                                    , EZInstance.SoftwareName
                                                    , System.Windows.Forms.MessageBoxButtons.OK
                                                    , System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // When the year changes, the programme id must stay the same. For example, 2024/P1 to
            // 2025/P2 is rejected, while 2024/P1 to 2025/P1 passes.
            if (txtSourceYear.NumericValue != txtDestinationYear.NumericValue &&
                txtSourcePsId.Text != txtDestinationPsId.Text)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(1538)
                                                    , EZInstance.SoftwareName
                                                    , System.Windows.Forms.MessageBoxButtons.OK
                                                    , System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            if (System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(1539)
                                                    , EZInstance.SoftwareName
                                                    , System.Windows.Forms.MessageBoxButtons.YesNo
                                                    , System.Windows.Forms.MessageBoxIcon.Question)
                                                    == System.Windows.Forms.DialogResult.Yes)
            {
                // GBox1 is an option box holding RdCopySub and RdCopyMain, and its Value goes
                // first, before the source and destination triples.
                DmDmSp.Copy(GBox1.Value
                            , txtSourceYear.NumericValue
                            , txtSourcePsId.Value
                            , txtMainKey.Value
                            , txtDestinationYear.NumericValue
                            , txtDestinationPsId.Value
                            , txtDestinationMainKey.Value);

                System.Windows.Forms.MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                // The form closes only after a confirmed copy. If the user answers No or a check
                // fails, the dialog stays open for edits.
                Close();
            }
        }

        private void cmdCancel_Click()
		{
			Close();
		}

		/// <summary>
		/// The event handlers forward to parameterless routines so that ProcessCmdKey can reuse the
		/// OK path.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			cmdOK_Click();
		}
		
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			cmdCancel_Click();
		}
		#endregion
		#region Keyboard Shortcut
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter))
			{
				cmdOK_Click();
			}
			
            // The base result is returned even after Ctrl+Enter runs the OK routine, so the key is
            // not marked as handled here.
            return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
	}
}
#endregion
