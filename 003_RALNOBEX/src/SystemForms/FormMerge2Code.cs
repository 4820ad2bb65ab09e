/*
 * A fixed-size dialog that merges an old code into a new one for a given table and field. The
 * constructor stores the table, field and old code, shows the old code in the read-only top box,
 * and points the bottom search box at the same table. The Merge button, Enter (through
 * AcceptButton) or Ctrl+Enter run merge and then close the form. merge asks for confirmation and,
 * for four field names, checks whether the code is still in use before calling MergeCode.
 */
using System;
using System.Windows.Forms;
using System.Data;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
	/// <summary>
	/// Summary description for FormMerge2Code.
	/// </summary>
	public class FormMerge2Code : RALNOBEX.Controls.FormControl
	{
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.GBoxControl grp1;
		private RALNOBEX.Controls.BtnControl btnCancel;
		private RALNOBEX.Controls.BtnControl btnMerge;
		private RALNOBEX.Controls.TextControl txtFormCode;
		private RALNOBEX.Controls.GBoxControl grp2;
		private RALNOBEX.Controls.TextSearch txtToCode;
		private string msTableName;
		private string msFieldName;
		private object moOldCode;

		#region Constructure
		public FormMerge2Code()
		{
			InitializeComponent();
		}

		public FormMerge2Code(string ps_TableName, string ps_FieldName, object ps_OldCode)
		{
			InitializeComponent();
			this.TableName = ps_TableName;
			this.FieldName = ps_FieldName;
			this.OldCode = ps_OldCode;
			// The target search box gets the same table name as the record being merged.
			this.txtToCode.TableName = ps_TableName;
		}
		#endregion

		#region Clean up
		protected override void Dispose( bool disposing )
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
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resourceInfo = new System.ComponentModel.ComponentResourceManager(typeof(FormMerge2Code));
			this.grp1 = new RALNOBEX.Controls.GBoxControl();
			this.txtFormCode = new RALNOBEX.Controls.TextControl();
			this.btnCancel = new RALNOBEX.Controls.BtnControl();
			this.btnMerge = new RALNOBEX.Controls.BtnControl();
			this.grp2 = new RALNOBEX.Controls.GBoxControl();
			this.txtToCode = new RALNOBEX.Controls.TextSearch();
			this.grp1.SuspendLayout();
			this.grp2.SuspendLayout();
			this.SuspendLayout();
			// 
			// grp1
			// 
			this.grp1.Controls.Add(this.txtFormCode);
			this.grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grp1.Location = new System.Drawing.Point(12, 12);
			this.grp1.Name = "grp1";
			this.grp1.Size = new System.Drawing.Size(331, 58);
			this.grp1.TabIndex = 0;
			this.grp1.TabStop = false;
			this.grp1.Text = "RECORD";
			this.grp1.TextStringID = 691;
			// 
			// txtFormCode
			// 
			this.txtFormCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFormCode.CheckTextSearched = false;
			this.txtFormCode.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtFormCode.Enabled = false;
			this.txtFormCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtFormCode.Location = new System.Drawing.Point(80, 21);
			this.txtFormCode.MaxLength = 32;
			this.txtFormCode.Name = "txtFormCode";
			this.txtFormCode.OldValue = null;
			this.txtFormCode.Size = new System.Drawing.Size(170, 20);
			this.txtFormCode.TabIndex = 1;
            this.txtFormCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtFormCode.Value = ((object)(resourceInfo.GetObject("txtFormCode.Value")));
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnCancel.Location = new System.Drawing.Point(180, 153);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(120, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "CANCEL";
			this.btnCancel.TextStringID = 274;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnMerge
			// 
			this.btnMerge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.btnMerge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnMerge.Location = new System.Drawing.Point(54, 153);
			this.btnMerge.Name = "btnMerge";
			this.btnMerge.Size = new System.Drawing.Size(120, 23);
			this.btnMerge.TabIndex = 2;
			this.btnMerge.Text = "MERGE";
			this.btnMerge.TextStringID = 275;
			this.btnMerge.UseVisualStyleBackColor = true;
			this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
			// 
			// grp2
			// 
			this.grp2.Controls.Add(this.txtToCode);
			this.grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grp2.Location = new System.Drawing.Point(12, 76);
			this.grp2.Name = "grp2";
			this.grp2.Size = new System.Drawing.Size(331, 58);
			this.grp2.TabIndex = 1;
			this.grp2.TabStop = false;
			this.grp2.Text = "NEW RECORD";
			this.grp2.TextStringID = 692;
			// 
			// txtToCode
			// 
			this.txtToCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtToCode.CheckTextSearched = false;
			this.txtToCode.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtToCode.FieldName = "";
			this.txtToCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtToCode.Location = new System.Drawing.Point(80, 21);
			this.txtToCode.MaxLength = 32;
			this.txtToCode.Name = "txtToCode";
			this.txtToCode.OldValue = null;
			this.txtToCode.Size = new System.Drawing.Size(170, 20);
			this.txtToCode.TabIndex = 1;
			this.txtToCode.TableName = "";
            this.txtToCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToCode.Value = ((object)(resourceInfo.GetObject("txtToCode.Value")));
			// 
			// FormMerge2Code
			// 
			this.AcceptButton = this.btnMerge;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(355, 188);
			this.ControlBox = false;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnMerge);
			this.Controls.Add(this.grp2);
			this.Controls.Add(this.grp1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormMerge2Code";
			this.ShowInTaskbar = false;
			this.Controls.SetChildIndex(this.grp1, 0);
			this.Controls.SetChildIndex(this.grp2, 0);
			this.Controls.SetChildIndex(this.btnMerge, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.grp1.ResumeLayout(false);
			this.grp1.PerformLayout();
			this.grp2.ResumeLayout(false);
			this.grp2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Properties
		private string TableName
		{
			get {
				return msTableName;
			}
            set
            {
				msTableName = value;
			}
		}

		private string FieldName
		{
			get {
				return msFieldName;
			}
            set
            {
				msFieldName = value;
			}
		}
		private object OldCode
		{
			get {
				return moOldCode;
			}
            set
            {
				moOldCode = value;
				// Setting the old code also fills the disabled txtFormCode box, and merge reads
				// its source value from that box.
				txtFormCode.Value = value;
			}
		}
		#endregion
		
		#region Functions
		private void merge()
		{
			// Answering No merges nothing, but CloseForm still closes the dialog.
			if(MessageBox.Show(EZInstance.GetTextString(208), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
				== DialogResult.No)
				return;

			// check used
			if(FieldName == "CUST" || FieldName == "ITEM" || FieldName == "EMPL" || FieldName == "VEND")
			{
				// Only CUST, ITEM, EMPL and VEND go through this in-use check; any other field
				// merges directly.
				DataTable oTable = NorvaVel.NorvaVel.CheckInUsed(FieldName, TableName);

				// _Remove_ the Old Code in Check Used Table
                DataRow oDataRow = oTable.Rows.Find(TableName);
				// The row whose key equals TableName is dropped, so it is not counted as a use.
				if(oDataRow != null)
					oTable.Rows.Remove(oDataRow);

				// 被使用，顯示無法刪除的明細
				if(oTable.Rows.Count != 0)
				{
					// Any remaining row blocks the merge; the rows are shown and no merge is done.
					FormCheckDeleted myForm = new FormCheckDeleted();
					myForm.LocalTable = oTable;
					myForm.ShowDialog();
					return;
				}
			}

			NorvaVel.NorvaVel.MergeCode(FieldName, txtFormCode.Value, txtToCode.Value);

		}

		private void CloseForm()
		{
			merge();
			// The form closes whether the merge ran, was declined or was blocked.
			this.Close();
		}
		#endregion

		#region Events
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnMerge_Click(object sender, System.EventArgs e)
		{
			CloseForm();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+Enter merges and closes, and the key is then still passed to the base handler.
			if (keyData == (Keys.Enter | Keys.Control))
			{
				CloseForm();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
	}
}
