/*
 * Lists CDKT rows either at the top level or under a parent row, and handles adding, editing and
 * deleting them. LocalParentRow drives both parts of the view. When it is null, the form shows a
 * plain title, the account columns and the rows loaded with an empty key. Otherwise it titles the
 * form from the parent's TSOTK and TENTK and loads rows by that TSOTK. A parent whose CAPTK is not
 * "1" also gets two leading SONO and TENMA columns. Add, edit and delete are all refused while
 * EndingDateOfEnterprise is on or after OpeningDateOfEnterprise. Delete removes a row from
 * LocalTable only when the data access delete reports success.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
namespace RALNOBEX.Opening
{
    public class FormCDKT0Lister : FormOpenningLister
    {
		#region Hằng số và biến

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Shared by OnRefresh, which loads the table, and OnDelete, which deletes rows by their
		/// TSOTK value.
		/// </summary>
		private readonly CDKTDataAccess dacCDKT = new CDKTDataAccess();
		
		#endregion

		#region Constructor

        public FormCDKT0Lister()
        {
            InitializeComponent();
        }

        public FormCDKT0Lister(bool pb_CheckDetailMost)
            : base(pb_CheckDetailMost)
        {
            InitializeComponent();
        }

		#endregion	    	

		#region Các phương thức viết chồng

		protected override void OnGenerateColumns()
        {
            // With no parent row the form is the top-level list, so its title is plain text 849
            // with no account shown.
            if (LocalParentRow == null)
            {
                this.Text = EZInstance.GetTextString(849);

                object[][] cvn = new object[][]
				{												
					new object[] { "SOTKNH", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(284, true), AliasID, null, false, 62 },					
					new object[] { "SOTKNO", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, true), KeyAliasID, null, false, 80 },						
					new object[] { "TENTK", EZInstance.GetTextString(375, true), KeyAliasID, null, false, 40 },					
					new object[] { "NO", EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(638, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 },
					new object[] { "CO", EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(639, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 },	
					new object[] { "NO_NT", EZInstance.GetTextString(1974, false) + "." + EZInstance.GetTextString(638, true), NoneID, EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
					new object[] { "CO_NT", EZInstance.GetTextString(1974, false) + "." + EZInstance.GetTextString(639, true), NoneID, EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
					new object[] { "CLN", EZInstance.GetTextString(947, false) + "_" + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(638, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 },						
					new object[] { "CLC", EZInstance.GetTextString(947, false) + "_" + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(639, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 }						
				};

                LocalColNames = cvn;
            }
            else
            {
                // CAPTK is compared as a string. Any value other than "1", including a DBNull
                // value whose ToString gives an empty string, falls to the else branch.
                if (LocalParentRow["CAPTK"].ToString() == "1")
                {
                    // The title names the parent account by its TSOTK and TENTK values.
                    this.Text = EZInstance.GetTextString(849) + ": " + LocalParentRow["TSOTK"].ToString() + " - " + LocalParentRow["TENTK"].ToString();

                    object[][] cvn = new object[][]
				    {												
					    new object[] { "SOTKNH", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(284, true), AliasID, null, false, 62 },					
					    new object[] { "SOTKNO", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, true), KeyAliasID, null, false, 80 },						
					    new object[] { "TENTK", EZInstance.GetTextString(375, true), KeyAliasID, null, false, 40 },					
					    new object[] { "NO", EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(638, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 },
					    new object[] { "CO", EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(639, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 },	
					    new object[] { "NO_NT", EZInstance.GetTextString(1974, false) + "." + EZInstance.GetTextString(638, true), NoneID, EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
					    new object[] { "CO_NT", EZInstance.GetTextString(1974, false) + "." + EZInstance.GetTextString(639, true), NoneID, EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
					    new object[] { "CLN", EZInstance.GetTextString(947, false) + "_" + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(638, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 },						
					    new object[] { "CLC", EZInstance.GetTextString(947, false) + "_" + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(639, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 }						
				    };

                    LocalColNames = cvn;
                }
                else
                {
                    this.Text = EZInstance.GetTextString(849) + ": " + LocalParentRow["TSOTK"].ToString() + " - " + LocalParentRow["TENTK"].ToString();

                    // This set is the account columns with SONO and TENMA placed in front of them.
                    object[][] cvn = new object[][]
		            {						
						new object[] { "SONO", EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(644, true), KeyAliasID, null, false, 80 },						
						new object[] { "TENMA", EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, true), KeyAliasID, null, false, 300 },
		                new object[] { "SOTKNH", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(284, true), AliasID, null, false, 62 },					
		                new object[] { "SOTKNO", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, true), KeyAliasID, null, false, 80 },						
		                new object[] { "TENTK", EZInstance.GetTextString(375, true), KeyAliasID, null, false, 40 },					
		                new object[] { "NO", EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(638, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 },
		                new object[] { "CO", EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(639, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 },	
		                new object[] { "NO_NT", EZInstance.GetTextString(1974, false) + "." + EZInstance.GetTextString(638, true), NoneID, EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
		                new object[] { "CO_NT", EZInstance.GetTextString(1974, false) + "." + EZInstance.GetTextString(639, true), NoneID, EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
		                new object[] { "CLN", EZInstance.GetTextString(947, false) + "_" + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(638, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 },						
		                new object[] { "CLC", EZInstance.GetTextString(947, false) + "_" + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(639, true), NoneID, EZInstance.TextNumericFormat.LocalAmount, false, 110 }						
					};

                    LocalColNames = cvn;
                }
            }

            // Every branch sets LocalColNames before this call, so the base version always runs
            // with a column set for the current level.
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            if (LocalParentRow == null)
            {
                // The top level passes an empty string as the key, while child lists pass the
                // parent's TSOTK value.
                LocalTable = dacCDKT.GetDataTable(EZInstance.Subsidiary, (object)string.Empty);
            }
            else
            {
                LocalTable = dacCDKT.GetDataTable(EZInstance.Subsidiary, LocalParentRow["TSOTK"]);
            }

            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // Changes are blocked while the ending date is on or after the opening date. Text 26
            // is shown and no editor is created.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A fresh editor is built on each add; the base OnAdd runs only after this assignment.
            LocalFormEditor = new FormCDKTEditor();
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            // Same date guard as OnAdd, applied before any editor is created.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            LocalFormEditor = new FormCDKTEditor();
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            // Same date guard. It runs before the row check, so the error appears even when no row
            // is current.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With no current row there is nothing to delete, and the confirmation prompt is never
            // shown.
            if (DataGridBrowser.CurrentRow == null)
            {
                return;
            }

            // Any answer other than Yes cancels the whole delete.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // When rows are selected, each one is deleted in turn. A row whose delete returns
            // false stays in LocalTable and remains visible.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count != 0)
            {
                foreach (DataGridViewRow item in DataGridBrowser.SelectedRows)
                {
                    // The cast assumes the grid is bound through DataRowView items, so every item
                    // maps back to its DataRow in LocalTable.
                    DataRow r = ((DataRowView)item.DataBoundItem).Row;

                    if (dacCDKT.Delete(r["TSOTK"]))
                    {
                        LocalTable.Rows.Remove(r);
                    }
                }
            }
            else
            {
                // The fallback for when no rows are selected: only the current row is deleted.
                DataRow rCurrent = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

                if (dacCDKT.Delete(rCurrent["TSOTK"]))
                {
                    LocalTable.Rows.Remove(rCurrent);
                }
            }

            // Runs even if no delete succeeded. It accepts every pending change left in
            // LocalTable, so all remaining rows read as unchanged afterwards.
            LocalTable.AcceptChanges();
        }

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout set up for the form: fixed client size and scaling; the title set here is later
		/// replaced by OnGenerateColumns.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(794, 463);
			this.Name = "FormCDKT0Lister";
			this.Text = "FormCDKT0Lister";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
