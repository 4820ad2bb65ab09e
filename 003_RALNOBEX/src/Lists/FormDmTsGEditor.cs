/*
 * A small dialog that loads one record's recognition date, unit and payment account by key through
 * DmTsDataAccess, lets the user change them, and then saves or deletes that record with the same
 * data-access object. MasterKey must be set after construction: its setter both stores the key and
 * fills the controls, and Save and delete send that same key back. Each action closes the form
 * only when the data call returns exactly 1. Otherwise it shows a text-table message, and the form
 * stays open.
 */
namespace RALNOBEX.Lists
{
	using System;
	using System.Windows.Forms;
	using RALNOBEX.Controls;
	using NorvaVel;
	using static RALNOBEX.EZInstance;

	/// <summary>
	/// Summary description for FormDmTsGEditor.
	/// </summary>
	public class FormDmTsGEditor : FormControl
	{
		#region Private members

		/// <summary>
		/// The key passed unchanged to TaiSanG_Get, TaiSanG_Save and TaiSanG_Delete. It stays null
		/// until MasterKey is assigned.
		/// </summary>
		private object fo_MasterKey;
		private System.ComponentModel.IContainer components;
		private TextDate txtNgayNH;
		private LabelControl label17;
		private BtnControl btnSave;
		private BtnControl btnDelete;
		private RALNOBEX.Controls.GBoxControl gboxMain;
		private LabelControl labelControl33;
		private TextControl txtDvt;
		private TextControl txtTDT_TK_NO_DisplayText;
		private TextSearch txtTDT_TK_NO;
		private LabelControl labelControl34;
		private RALNOBEX.Controls.BtnControl btnCancel;
		private DmTsDataAccess lo_KetNoiSQL = new DmTsDataAccess();

		#endregion Private members

		#region Constructor & Destructor

		public FormDmTsGEditor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion Constructor & Destructor

		#region Properties

		public object MasterKey
		{
			get { return fo_MasterKey; }
			set
			{
				// The key is stored before the load, so a later Save or delete uses the record
				// that was shown.
				fo_MasterKey = value;

        // The four locals start as null and are filled through ref by TaiSanG_Get. The account's
        // display text comes from the same call.
        object THOI_GIAN = null;
        object DVT = null;
        object TDT_TK_NO = null;
        object TDT_TK_NO_DisplayText = null;
				lo_KetNoiSQL.TaiSanG_Get(fo_MasterKey, ref THOI_GIAN, ref DVT, ref TDT_TK_NO, ref TDT_TK_NO_DisplayText);

				txtNgayNH.Value = THOI_GIAN;
				txtDvt.Value = DVT;
				txtTDT_TK_NO.Value = TDT_TK_NO;
				txtTDT_TK_NO_DisplayText.Value = TDT_TK_NO_DisplayText;
			}
		}

		#endregion Properties

		#region Private methods

		private void Save()
		{
			// DBNull marks an empty control. The date and the account are required, but the unit
			// is not, so txtDvt may be saved as DBNull.
			if (txtNgayNH.Value.Equals(System.DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(150), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if (txtTDT_TK_NO.Value.Equals(System.DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(151), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// Only a return of 1 counts as success. A result such as 0 or 2 shows message 72, and
			// the dialog stays open with the user's edits.
			if (lo_KetNoiSQL.TaiSanG_Save(MasterKey, txtNgayNH.Value, txtDvt.Value, txtTDT_TK_NO.Value) != 1)
			{
				MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			Close();
		}

		#endregion Private methods

		#region Events

		private void btnSaveAndClose_Click(object sender, System.EventArgs e)
		{
			Save();
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// As with Save, any result other than 1 shows message 73 and leaves the form open.
			if (lo_KetNoiSQL.TaiSanG_Delete(MasterKey) != 1)
			{
				MessageBox.Show(EZInstance.GetTextString(73), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// LButton (1), MButton (4) and Back (8) add up to 13, which is the Enter key value.
			// This test therefore matches Ctrl+Enter and runs Save. Returning true keeps the
			// keystroke from reaching the focused control.
			if (keyData == (Keys.Control | Keys.MButton | Keys.Back | Keys.LButton))
			{
				Save();
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion Events

		#region Dispose and Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTsGEditor));
            this.txtNgayNH = new RALNOBEX.Controls.TextDate();
            this.label17 = new RALNOBEX.Controls.LabelControl();
            this.btnSave = new RALNOBEX.Controls.BtnControl();
            this.btnDelete = new RALNOBEX.Controls.BtnControl();
            this.gboxMain = new RALNOBEX.Controls.GBoxControl();
            this.txtTDT_TK_NO_DisplayText = new RALNOBEX.Controls.TextControl();
            this.txtTDT_TK_NO = new RALNOBEX.Controls.TextSearch();
            this.labelControl34 = new RALNOBEX.Controls.LabelControl();
            this.labelControl33 = new RALNOBEX.Controls.LabelControl();
            this.txtDvt = new RALNOBEX.Controls.TextControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.gboxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNgayNH
            // 
            this.txtNgayNH.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgayNH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNgayNH.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgayNH.Location = new System.Drawing.Point(92, 23);
            this.txtNgayNH.Mask = "##/##/####";
            this.txtNgayNH.Name = "8";
            this.txtNgayNH.OldValue = null;
            this.txtNgayNH.Size = new System.Drawing.Size(78, 20);
            this.txtNgayNH.TabIndex = 0;
            this.txtNgayNH.Value = resources.GetObject("txtNgayNH.Value");
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(6, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 28);
            this.label17.TabIndex = 4;
            this.label17.Text = "Ngày ghi nhận";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.TextStringID = 1252;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(11, 146);
            this.btnSave.Name = "BtnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.TextStringID = 515;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(137, 146);
            this.btnDelete.Name = "BtnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextStringID = 516;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gboxMain
            // 
            this.gboxMain.Controls.Add(this.txtTDT_TK_NO_DisplayText);
            this.gboxMain.Controls.Add(this.txtTDT_TK_NO);
            this.gboxMain.Controls.Add(this.labelControl34);
            this.gboxMain.Controls.Add(this.labelControl33);
            this.gboxMain.Controls.Add(this.txtDvt);
            this.gboxMain.Controls.Add(this.txtNgayNH);
            this.gboxMain.Controls.Add(this.label17);
            this.gboxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboxMain.Location = new System.Drawing.Point(12, 12);
            this.gboxMain.Name = "007";
            this.gboxMain.Size = new System.Drawing.Size(371, 123);
            this.gboxMain.TabIndex = 0;
            this.gboxMain.TabStop = false;
            this.gboxMain.TextStringID = -1;
            // 
            // txtTDT_TK_NO_DisplayText
            // 
            this.txtTDT_TK_NO_DisplayText.BackColor = System.Drawing.SystemColors.Control;
            this.txtTDT_TK_NO_DisplayText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTDT_TK_NO_DisplayText.CheckTextSearched = false;
            this.txtTDT_TK_NO_DisplayText.Enabled = false;
            this.txtTDT_TK_NO_DisplayText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDT_TK_NO_DisplayText.ForeColor = System.Drawing.Color.Blue;
            this.txtTDT_TK_NO_DisplayText.Location = new System.Drawing.Point(176, 90);
            this.txtTDT_TK_NO_DisplayText.Name = "mct_tk_vn";
            this.txtTDT_TK_NO_DisplayText.OldValue = null;
            this.txtTDT_TK_NO_DisplayText.Size = new System.Drawing.Size(189, 13);
            this.txtTDT_TK_NO_DisplayText.TabIndex = 3;
            this.txtTDT_TK_NO_DisplayText.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTDT_TK_NO_DisplayText.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTDT_TK_NO_DisplayText.Value = resources.GetObject("txtTDT_TK_NO_DisplayText.Value");
            // 
            // txtTDT_TK_NO
            // 
            this.txtTDT_TK_NO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDT_TK_NO.CheckTextSearched = false;
            this.txtTDT_TK_NO.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTDT_TK_NO.EmptyIsValid = true;
            this.txtTDT_TK_NO.FieldDisplay = "MCT_TK_VN";
            this.txtTDT_TK_NO.FieldName = "";
            this.txtTDT_TK_NO.FirstFilter = "MCT_TK.MCT_TK in (\'331\', \'332\')";
            this.txtTDT_TK_NO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDT_TK_NO.FoundIsValid = true;
            this.txtTDT_TK_NO.Location = new System.Drawing.Point(92, 87);
            this.txtTDT_TK_NO.MaxLength = 32;
            this.txtTDT_TK_NO.Name = "006";
            this.txtTDT_TK_NO.OldValue = null;
            this.txtTDT_TK_NO.Size = new System.Drawing.Size(78, 20);
            this.txtTDT_TK_NO.TabIndex = 2;
            this.txtTDT_TK_NO.TableName = "MCT_TK";
            this.txtTDT_TK_NO.TextDisplay = this.txtTDT_TK_NO_DisplayText;
            this.txtTDT_TK_NO.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTDT_TK_NO.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTDT_TK_NO.Value = resources.GetObject("txtTDT_TK_NO.Value");
            // 
            // labelControl34
            // 
            this.labelControl34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl34.Location = new System.Drawing.Point(6, 83);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(80, 28);
            this.labelControl34.TabIndex = 14;
            this.labelControl34.Text = "TK thanh toán";
            this.labelControl34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl34.TextStringID = 1253;
            // 
            // labelControl33
            // 
            this.labelControl33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl33.Location = new System.Drawing.Point(6, 51);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(80, 28);
            this.labelControl33.TabIndex = 8;
            this.labelControl33.Text = "Đơn vị tính";
            this.labelControl33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl33.TextStringID = 421;
            // 
            // txtDvt
            // 
            this.txtDvt.CheckTextSearched = false;
            this.txtDvt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDvt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDvt.Location = new System.Drawing.Point(92, 55);
            this.txtDvt.MaxLength = 20;
            this.txtDvt.Name = "005";
            this.txtDvt.OldValue = null;
            this.txtDvt.Size = new System.Drawing.Size(78, 20);
            this.txtDvt.TabIndex = 1;
            this.txtDvt.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDvt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDvt.Value = resources.GetObject("txtDvt.Value");
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(263, 146);
            this.btnCancel.Name = "BtnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Exit";
            this.btnCancel.TextStringID = 517;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormDmTsGEditor
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 181);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.gboxMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "013";
            this.Text = "Chỉ tiêu ghi nhận";
            this.TextStringID = 1251;
            this.gboxMain.ResumeLayout(false);
            this.gboxMain.PerformLayout();
            this.ResumeLayout(false);
        }

		#endregion Dispose and Windows Form Designer generated code
	}
}
