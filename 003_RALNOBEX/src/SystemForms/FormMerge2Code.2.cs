/*
 * Dialog that lets the user replace an old code with a new one for a given table and field. The
 * constructor stores the table, field and old code, shows the old code in a disabled box and
 * points the new-code search box at the same table. OK or the shortcut key asks for confirmation,
 * checks certain customer-related fields for uses in other tables, then calls MergeCode. The form
 * closes either way.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
	public class FormMerge2Code : RALNOBEX.Controls.FormControl
	{
		#region Variable

		string tableName;
		string fieldName;
		object oldCode;

		IContainer components;
		RALNOBEX.Controls.GBoxControl gboxOldCode;
		RALNOBEX.Controls.BtnControl cmdCancel;
		RALNOBEX.Controls.BtnControl cmdOK;
		RALNOBEX.Controls.TextControl txtComOldCode;
		RALNOBEX.Controls.GBoxControl gboxNewCode;
		RALNOBEX.Controls.TextSearch txtComNewCode;
		#endregion

		#region Public

		public FormMerge2Code()
		{
			InitializeComponent();
		}

		public FormMerge2Code(string ps_TableName,string ps_FieldName,object ps_OldCode)
		{
			InitializeComponent();

			TableName = ps_TableName;
			FieldName = ps_FieldName;
			OldCode = ps_OldCode;
			this.txtComNewCode.TableName = ps_TableName;
		}

		#endregion

		#region Properties

		private string TableName
		{
			get
			{
				return tableName;	
			}
			set
			{
				tableName = value;
			}
		}
	
		private string FieldName
		{
			get
			{
				return fieldName;	
			}
			set
			{
				fieldName = value;
			}
		}
	
		private object OldCode
		{
			get
			{
				return oldCode;	
			}
			set
			{
				oldCode = value;
				// Also copies the value into the read-only box, so this must be set after
				// InitializeComponent has run.
				this.txtComOldCode.Value = value;
			}
		}

		#endregion

		#region Function

		private void UpdateMerge()
		{
			// Declining the confirmation skips the merge, but SaveAndClose still closes the form.
			if ( MessageBox.Show(EZInstance.GetTextString(208),EZInstance.SoftwareName,MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes ) return;
			
			// Only these four fields get the in-use check; any other field goes straight to the
			// merge.
			if (FieldName == EZInstance.CurrCustomer.CustomerSupplierCode || FieldName == EZInstance.CurrCustomer.CustomerCode || FieldName == EZInstance.CurrCustomer.MainCustomerCode || FieldName == EZInstance.CurrCustomer.BankCode)
			{
				DataTable dt = NorvaVel.NorvaVel.CheckInUsed(FieldName,TableName);
				// Removes the row keyed by the current table, so only uses in other tables block
				// the merge. Find needs the returned table to have a primary key.
				DataRow dr = dt.Rows.Find(TableName);
				if ( dr != null ) dt.Rows.Remove(dr);
								
				// Any remaining use is listed in FormCheckDeleted, and the merge is abandoned.
				if ( dt.Rows.Count > 0 ) 
				{
					FormCheckDeleted frm = new FormCheckDeleted();
					frm.LocalTable = dt;
					frm.ShowDialog();
					return;
				}
			}
			
			// Both values are read from the two text boxes, not from the stored OldCode field.
			NorvaVel.NorvaVel.MergeCode(FieldName,txtComOldCode.Value,txtComNewCode.Value);
		}
		
		private void SaveAndClose()
		{
			UpdateMerge();
			this.Close();
		}
		#endregion
		
		#region Event
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			SaveAndClose();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// After saving, the key is still passed on to the base handler.
			if (keyData == (Keys.Control | Keys.Back | Keys.LButton | Keys.MButton)) SaveAndClose();
			return base.ProcessCmdKey (ref msg, keyData);
		}
		#endregion

		#region Designer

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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMerge2Code));
			this.gboxOldCode = new RALNOBEX.Controls.GBoxControl();
			this.txtComOldCode = new RALNOBEX.Controls.TextControl();
			this.cmdCancel = new RALNOBEX.Controls.BtnControl();
			this.cmdOK = new RALNOBEX.Controls.BtnControl();
			this.gboxNewCode = new RALNOBEX.Controls.GBoxControl();
			this.txtComNewCode = new RALNOBEX.Controls.TextSearch();
			this.gboxOldCode.SuspendLayout();
			this.gboxNewCode.SuspendLayout();
			this.SuspendLayout();
			// 
			// gboxOldCode
			// 
			this.gboxOldCode.Controls.Add(this.txtComOldCode);
			this.gboxOldCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gboxOldCode.Location = new System.Drawing.Point(12, 12);
			this.gboxOldCode.Name = "gboxOldCode";
			this.gboxOldCode.Size = new System.Drawing.Size(331, 58);
			this.gboxOldCode.TabIndex = 0;
			this.gboxOldCode.TabStop = false;
			this.gboxOldCode.Text = "Old Code";
			this.gboxOldCode.TextStringID = 691;
			// 
			// txtComOldCode
			// 
			this.txtComOldCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtComOldCode.CheckTextSearched = false;
			this.txtComOldCode.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtComOldCode.Enabled = false;
			this.txtComOldCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtComOldCode.Location = new System.Drawing.Point(80, 21);
			this.txtComOldCode.MaxLength = 32;
			this.txtComOldCode.Name = "txtComOldCode";
			this.txtComOldCode.OldValue = null;
			this.txtComOldCode.Size = new System.Drawing.Size(170, 20);
			this.txtComOldCode.TabIndex = 1;
			this.txtComOldCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtComOldCode.Value = ((object)(resources.GetObject("txtComOldCode.Value")));
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdCancel.Location = new System.Drawing.Point(180, 153);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(120, 23);
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.TextStringID = 274;
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdOK.Location = new System.Drawing.Point(54, 153);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(120, 23);
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "OK";
			this.cmdOK.TextStringID = 275;
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// gboxNewCode
			// 
			this.gboxNewCode.Controls.Add(this.txtComNewCode);
			this.gboxNewCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gboxNewCode.Location = new System.Drawing.Point(12, 76);
			this.gboxNewCode.Name = "gboxNewCode";
			this.gboxNewCode.Size = new System.Drawing.Size(331, 58);
			this.gboxNewCode.TabIndex = 1;
			this.gboxNewCode.TabStop = false;
			this.gboxNewCode.Text = "New Code";
			this.gboxNewCode.TextStringID = 692;
			// 
			// txtComNewCode
			// 
			this.txtComNewCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtComNewCode.CheckTextSearched = false;
			this.txtComNewCode.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtComNewCode.FieldName = "";
			this.txtComNewCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtComNewCode.Location = new System.Drawing.Point(80, 21);
			this.txtComNewCode.MaxLength = 32;
			this.txtComNewCode.Name = "txtComNewCode";
			this.txtComNewCode.OldValue = null;
			this.txtComNewCode.Size = new System.Drawing.Size(170, 20);
			this.txtComNewCode.TabIndex = 1;
			this.txtComNewCode.TableName = "";
			this.txtComNewCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtComNewCode.Value = ((object)(resources.GetObject("txtComNewCode.Value")));
			// 
			// FormMerge2Code
			// 
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(355, 188);
			this.ControlBox = false;
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.gboxNewCode);
			this.Controls.Add(this.gboxOldCode);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormMerge2Code";
			this.ShowInTaskbar = false;
			this.Controls.SetChildIndex(this.gboxOldCode, 0);
			this.Controls.SetChildIndex(this.gboxNewCode, 0);
			this.Controls.SetChildIndex(this.cmdOK, 0);
			this.Controls.SetChildIndex(this.cmdCancel, 0);
			this.gboxOldCode.ResumeLayout(false);
			this.gboxOldCode.PerformLayout();
			this.gboxNewCode.ResumeLayout(false);
			this.gboxNewCode.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

	}
}
