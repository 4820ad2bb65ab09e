/*
 * Edits one row of LocalTable for the BHYT list in a dialog with a code search box, three date
 * boxes and text boxes. OnShow copies LocalCurrentRow into the controls. OnSave checks the inputs
 * and writes them either into a new row (when NewChecked) or back into LocalCurrentRow, then saves
 * through DmBHYTDataAccess. Only on success does it add the row, accept changes and set
 * SavedMasterOrder. A save status of -1 or -2 shows an error and returns false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
	/// <summary>
	/// Summary description for FormDmBHYTEditor.
	/// </summary>
	public class FormDmBHYTEditor : RALNOBEX.Controls.FormOpenningEditor
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// txtMABV searches v_cmsde and shows the TEN_BV of the match in the disabled txtTENBV.
		/// </summary>
		TextControl txtTENBV; TextSearch txtMABV;
		LabelControl labelControl1;
		TextDate txtNGAYLAP0;
		LabelControl labelControl3;
		LabelControl labelControl9;
		TextControl txtGHICHU;
		LabelControl labelControl7;
		TextControl txtSO_HIEU;
		LabelControl labelControl2;
		TextDate txtNGAY_CAP;
		LabelControl labelControl4;
		TextDate txtHAN_SD;

		public FormDmBHYTEditor()
		{
			InitializeComponent();
			// Titles are set after InitializeComponent because the designer code assigns its own
			// literal titles, which would otherwise replace these.
			AddTitleText = EZInstance.GetTextString(2211);
			EditTitleText = EZInstance.GetTextString(2212);
		}

		public override void OnShow() 
		{
			txtNGAYLAP0.Value = LocalCurrentRow["NGAYLAP"];
			txtSO_HIEU.Value = LocalCurrentRow["SO_HIEU"];
			txtMABV.Value = LocalCurrentRow["MA_BV"];
			txtTENBV.Value = LocalCurrentRow["TEN_BV"];
			txtNGAY_CAP.Value = LocalCurrentRow["NGAY_CAP"];
			// HSD is shown in txtHAN_SD and read back from the same control in OnSave.
			txtHAN_SD.Value = LocalCurrentRow["HSD"];
			txtGHICHU.Value = LocalCurrentRow["GHICHU"];
		}

		public override bool OnSave() 
		{
			// The checks run in order: a date is required, it must fall after the locked period,
			// and SO_HIEU must not be empty. The first failure shows its message and returns
			// false.
			if(txtNGAYLAP0.Value.Equals(System.DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(2216),EZInstance.SoftwareName, MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
            if ((DateTime)txtNGAYLAP0.Value <= EZInstance.EndingDateOfEnterprise)
            {
                // The message shows the first allowed date, one day after EndingDateOfEnterprise;
                // a date equal to the ending date itself is refused.
                MessageBox.Show(EZInstance.GetTextString(2217) + Environment.NewLine + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
			if (string.IsNullOrEmpty(txtSO_HIEU.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(2218),EZInstance.SoftwareName, MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}

			DataRow LD_NewRow;
			if (NewChecked) 
			{
				// A new row gets TAIKHOAN from the current subsidiary and is not added to
				// LocalTable until the save succeeds.
				LD_NewRow = LocalTable.NewRow();
				LD_NewRow["TAIKHOAN"] = EZInstance.Subsidiary;
			}
			else
            {
				// Editing writes straight into the shown row, so a failed save has to undo these
				// writes.
				LD_NewRow = LocalCurrentRow;
			}
			LD_NewRow["NGAYLAP"] = txtNGAYLAP0.Value;
			LD_NewRow["SO_HIEU"] = txtSO_HIEU.Value;
			LD_NewRow["MA_BV"] = txtMABV.Value;
			LD_NewRow["TEN_BV"] = txtTENBV.Value;
			// DIA_CHI comes from the record found by txtMABV rather than from a control of its
			// own.
			LD_NewRow["DIA_CHI"] = txtMABV.GetFieldData("DIA_CHI");
			LD_NewRow["NGAY_CAP"] = txtNGAY_CAP.Value;
			LD_NewRow["HSD"] = txtHAN_SD.Value;
			LD_NewRow["GHICHU"] = txtGHICHU.Value;

			NorvaVel.DmBHYTDataAccess dmbhyt = new NorvaVel.DmBHYTDataAccess();
			int status=dmbhyt.Save(NewChecked,LD_NewRow);
			// Only an edited row needs RejectChanges, since a new row was never added to
			// LocalTable.
			if((status == -1 || status == -2) && !NewChecked)
				LD_NewRow.RejectChanges();
			if(status == -1)
			{
				MessageBox.Show(EZInstance.GetTextString(2202), EZInstance.SoftwareName,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
			if(status == -2)
			{
				MessageBox.Show(EZInstance.GetTextString(2219), EZInstance.SoftwareName,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
			#region "Set the Saved Master Order"
			// Read after Save, so it holds the row's ID as it stands once the save has run.
			SavedMasterOrder = LD_NewRow["ID"];
			#endregion
			if(NewChecked) LocalTable.Rows.Add(LD_NewRow);
			LocalCurrentRow = LD_NewRow;
			// Commits the added or edited row so it is no longer pending in LocalTable.
			LocalTable.AcceptChanges();
			txtMABV.Focus();
			return base.OnSave ();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmBHYTEditor));
			this.txtTENBV = new RALNOBEX.Controls.TextControl();
			this.txtMABV = new RALNOBEX.Controls.TextSearch();
			this.labelControl1 = new RALNOBEX.Controls.LabelControl();
			this.txtNGAYLAP0 = new RALNOBEX.Controls.TextDate();
			this.labelControl3 = new RALNOBEX.Controls.LabelControl();
			this.labelControl9 = new RALNOBEX.Controls.LabelControl();
			this.txtGHICHU = new RALNOBEX.Controls.TextControl();
			this.labelControl7 = new RALNOBEX.Controls.LabelControl();
			this.txtSO_HIEU = new RALNOBEX.Controls.TextControl();
			this.labelControl2 = new RALNOBEX.Controls.LabelControl();
			this.txtNGAY_CAP = new RALNOBEX.Controls.TextDate();
			this.labelControl4 = new RALNOBEX.Controls.LabelControl();
			this.txtHAN_SD = new RALNOBEX.Controls.TextDate();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
			// 
			// txtTENBV
			// 
			this.txtTENBV.BackColor = System.Drawing.SystemColors.Control;
			this.txtTENBV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTENBV.CheckTextSearched = false;
			this.txtTENBV.Enabled = false;
			this.txtTENBV.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTENBV.ForeColor = System.Drawing.Color.Blue;
			this.txtTENBV.Location = new System.Drawing.Point(250, 39);
			this.txtTENBV.Name = "txtTENBV";
			this.txtTENBV.OldValue = null;
			this.txtTENBV.Size = new System.Drawing.Size(278, 13);
			this.txtTENBV.TabIndex = 2;
			this.txtTENBV.Value = ((System.DBNull)(resources.GetObject("txtTENBV.Value")));
			// 
			// txtMABV
			// 
			this.txtMABV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMABV.CheckTextSearched = false;
			this.txtMABV.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMABV.FieldDisplay = "TEN_BV";
			this.txtMABV.FieldName = "";
			this.txtMABV.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMABV.Location = new System.Drawing.Point(133, 35);
			this.txtMABV.MaxLength = 32;
			this.txtMABV.Name = "txtMABV";
			this.txtMABV.OldValue = null;
			this.txtMABV.Size = new System.Drawing.Size(111, 20);
			this.txtMABV.TabIndex = 1;
			this.txtMABV.TableName = "v_cmsde";
			this.txtMABV.TextDisplay = this.txtTENBV;
			this.txtMABV.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMABV.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMABV.Value = ((System.DBNull)(resources.GetObject("txtMABV.Value")));
			// 
			// labelControl1
			// 
			this.labelControl1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelControl1.Location = new System.Drawing.Point(12, 31);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(110, 28);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Nơi đăng ký KCB";
			this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl1.TextStringID = 322;
			// 
			// txtNGAYLAP0
			// 
			this.txtNGAYLAP0.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtNGAYLAP0.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNGAYLAP0.Location = new System.Drawing.Point(133, 67);
			this.txtNGAYLAP0.Mask = "99/99/9999";
			this.txtNGAYLAP0.Name = "txtNGAYLAP0";
			this.txtNGAYLAP0.OldValue = null;
			this.txtNGAYLAP0.Size = new System.Drawing.Size(111, 20);
			this.txtNGAYLAP0.TabIndex = 3;
			this.txtNGAYLAP0.Value = ((System.DBNull)(resources.GetObject("txtNGAYLAP0.Value")));
			// 
			// labelControl3
			// 
			this.labelControl3.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelControl3.Location = new System.Drawing.Point(12, 63);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(110, 28);
			this.labelControl3.TabIndex = 3;
			this.labelControl3.Text = "Ngày cấp";
			this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl3.TextStringID = 2213;
			// 
			// labelControl9
			// 
			this.labelControl9.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelControl9.Location = new System.Drawing.Point(12, 134);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(110, 28);
			this.labelControl9.TabIndex = 10;
			this.labelControl9.Text = "Ghi chú";
			this.labelControl9.TextStringID = 330;
			// 
			// txtGHICHU
			// 
			this.txtGHICHU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGHICHU.CheckTextSearched = false;
			this.txtGHICHU.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtGHICHU.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtGHICHU.Location = new System.Drawing.Point(133, 131);
			this.txtGHICHU.Multiline = true;
			this.txtGHICHU.Name = "txtGHICHU";
			this.txtGHICHU.OldValue = null;
			this.txtGHICHU.Size = new System.Drawing.Size(395, 69);
			this.txtGHICHU.TabIndex = 11;
			this.txtGHICHU.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtGHICHU.Value = ((System.DBNull)(resources.GetObject("txtGHICHU.Value")));
			// 
			// labelControl7
			// 
			this.labelControl7.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelControl7.Location = new System.Drawing.Point(301, 63);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(110, 28);
			this.labelControl7.TabIndex = 4;
			this.labelControl7.Text = "Số hiệu";
			this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl7.TextStringID = 2214;
			// 
			// txtSO_HIEU
			// 
			this.txtSO_HIEU.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSO_HIEU.CheckTextSearched = false;
			this.txtSO_HIEU.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtSO_HIEU.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtSO_HIEU.Location = new System.Drawing.Point(417, 67);
			this.txtSO_HIEU.MaxLength = 32;
			this.txtSO_HIEU.Name = "txtSO_HIEU";
			this.txtSO_HIEU.OldValue = null;
			this.txtSO_HIEU.Size = new System.Drawing.Size(111, 20);
			this.txtSO_HIEU.TabIndex = 5;
			this.txtSO_HIEU.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtSO_HIEU.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtSO_HIEU.Value = ((System.DBNull)(resources.GetObject("txtSO_HIEU.Value")));
			// 
			// labelControl2
			// 
			this.labelControl2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelControl2.Location = new System.Drawing.Point(12, 95);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(110, 28);
			this.labelControl2.TabIndex = 6;
			this.labelControl2.Text = "Ngày hiệu lực";
			this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl2.TextStringID = 2215;
			// 
			// txtNGAY_CAP
			// 
			this.txtNGAY_CAP.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtNGAY_CAP.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNGAY_CAP.Location = new System.Drawing.Point(133, 99);
			this.txtNGAY_CAP.Mask = "99/99/9999";
			this.txtNGAY_CAP.Name = "txtNGAY_CAP";
			this.txtNGAY_CAP.OldValue = null;
			this.txtNGAY_CAP.Size = new System.Drawing.Size(111, 20);
			this.txtNGAY_CAP.TabIndex = 7;
			this.txtNGAY_CAP.Value = ((System.DBNull)(resources.GetObject("txtNGAY_CAP.Value")));
			// 
			// labelControl4
			// 
			this.labelControl4.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelControl4.Location = new System.Drawing.Point(301, 95);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(110, 28);
			this.labelControl4.TabIndex = 8;
			this.labelControl4.Text = "Ngày hết hạn";
			this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl4.TextStringID = 272;
			// 
			// txtHAN_SD
			// 
			this.txtHAN_SD.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtHAN_SD.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtHAN_SD.Location = new System.Drawing.Point(417, 99);
			this.txtHAN_SD.Mask = "99/99/9999";
			this.txtHAN_SD.Name = "txtHAN_SD";
			this.txtHAN_SD.OldValue = null;
			this.txtHAN_SD.Size = new System.Drawing.Size(111, 20);
			this.txtHAN_SD.TabIndex = 9;
			this.txtHAN_SD.Value = ((System.DBNull)(resources.GetObject("txtHAN_SD.Value")));
			// 
			// FormDmBHYTEditor
			// 
			this.AddTitleText = "Thêm mới nơi đăng ký KCB";
			this.ClientSize = new System.Drawing.Size(540, 212);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.txtSO_HIEU);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.txtGHICHU);
			this.Controls.Add(this.txtHAN_SD);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.txtNGAY_CAP);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.txtNGAYLAP0);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.txtMABV);
			this.Controls.Add(this.txtTENBV);
			this.Controls.Add(this.labelControl1);
			this.EditTitleText = "Sửa thông tin trong nơi đăng ký KCB";
			this.Name = "FormDmBHYTEditor";
			this.Text = "Thêm mới nơi đăng ký KCB";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.labelControl1, 0);
			this.Controls.SetChildIndex(this.txtTENBV, 0);
			this.Controls.SetChildIndex(this.txtMABV, 0);
			this.Controls.SetChildIndex(this.labelControl3, 0);
			this.Controls.SetChildIndex(this.txtNGAYLAP0, 0);
			this.Controls.SetChildIndex(this.labelControl2, 0);
			this.Controls.SetChildIndex(this.txtNGAY_CAP, 0);
			this.Controls.SetChildIndex(this.labelControl4, 0);
			this.Controls.SetChildIndex(this.txtHAN_SD, 0);
			this.Controls.SetChildIndex(this.txtGHICHU, 0);
			this.Controls.SetChildIndex(this.labelControl9, 0);
			this.Controls.SetChildIndex(this.txtSO_HIEU, 0);
			this.Controls.SetChildIndex(this.labelControl7, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
