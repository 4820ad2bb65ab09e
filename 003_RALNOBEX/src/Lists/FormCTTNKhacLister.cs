/*
 * Lists the CTTNKhac records of the current subsidiary in a grid and opens FormCTTNKhacEditor to
 * add or edit them. OnGenerateColumns defines the grid columns and OnRefresh reloads LocalTable
 * through the CTTNKhacDataAccess held in a field. OnDelete removes rows only when their Ngay_ct is
 * after the closing date and the data layer confirms the delete. InitializeComponent also adds one
 * conditional style, red text on white, whose condition string comes from StringDecryptor.Get.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Editors;
using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
	public class FormCTTNKhacLister : FormOpenningLister
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// This one data-access object serves both loading and deleting for the life of the form.
		/// </summary>
		private CTTNKhacDataAccess LocalCTTNKhac = new CTTNKhacDataAccess();

		public FormCTTNKhacLister()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The two flags are passed unchanged to the base lister.
		/// </summary>
		public FormCTTNKhacLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
			: base(pb_CheckDetailMost, pb_WithoutParent)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            PublicClass.DynamicFontColorClass LocalDynamicFontColor = new DynamicFontColorClass();

            this.SuspendLayout();
            // 
            // FormCTTNKhacLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            LocalDynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            LocalDynamicFontColor.DynamicFontColor = System.Drawing.Color.Red;
            LocalDynamicFontColor.DynamicFontColorCondition = StringDecryptor.Get(-1796228110);
            LocalDynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DynamicFontColors.Add(LocalDynamicFontColor);
            this.Name = "FormCTTNKhacLister";
            this.Text = "Khác";
            TextStringID = 2232;
            this.ResumeLayout(false);
            this.PerformLayout();
        }     
		#endregion

        protected override void OnGenerateColumns()
		{
            // Each entry holds a column name, a header made of two text strings split by a
            // newline, a value from StringDecryptor.Get and a numeric format. Only Sotien_qd has a
            // numeric format, LocalAmount; the other entries leave it null.
            LocalColNames = new object[][]   {
				new object[] {"Ngay_ct",EZInstance.GetTextString(464,false) + "\n"+ EZInstance.GetTextString(284,true),StringDecryptor.Get(-1796284090), null },
				new object[] {"So_ct",EZInstance.GetTextString(464,false) + "\n"+ EZInstance.GetTextString(270,true),StringDecryptor.Get(-1796289685), null },
				new object[] {"Loai_VT",EZInstance.GetTextString(322,false) + "\n"+ EZInstance.GetTextString(644,true),StringDecryptor.Get(-1796289685), null },
				new object[] {"Loai_CT",EZInstance.GetTextString(322,false) + "\n"+ EZInstance.GetTextString(1184,true),StringDecryptor.Get(-1796289685), null },
				new object[] {"Kieu",EZInstance.GetTextString(322,false) + "\n"+ EZInstance.GetTextString(2090,true),StringDecryptor.Get(-1796289685), null },
				new object[] {"Tkg",EZInstance.GetTextString(2234,true),StringDecryptor.Get(-1796289685), null },
				new object[] {"Tkc",EZInstance.GetTextString(2233,true),StringDecryptor.Get(-1796289685), null },
                new object[] {"Sotien_qd", EZInstance.GetTextString(1226, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"Dien_giai", EZInstance.GetTextString(1225, true), StringDecryptor.Get(-1796289685), null},
			};

			// The column table must be assigned before the base call that follows.
			base.OnGenerateColumns();
		}

		protected override void OnRefresh()
		{
            // Only rows of the current subsidiary are loaded.
            LocalTable = LocalCTTNKhac.GetDataTable(EZInstance.Subsidiary);
			base.OnRefresh();
		}

		protected override void OnAdd()
		{
			// A fresh editor is created for each add and placed in LocalFormEditor before
			// base.OnAdd runs.
			LocalFormEditor = new FormCTTNKhacEditor();

			base.OnAdd();
		}

		protected override void OnEdit()
		{
			// Edit uses the same editor type as add, again as a new instance.
			LocalFormEditor = new FormCTTNKhacEditor();

			base.OnEdit();
		}

		protected override void OnDelete()
		{
            // With no current row there is nothing to delete, so no confirmation is asked.
            if (DataGridBrowser.CurrentRow == null)
            {
                return;
            }

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // With a multi-row selection, the loop drops rows silently instead of showing a
            // message. It skips any row dated on or before the closing date and any row whose
            // Delete returns false.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow LocalRow in DataGridBrowser.SelectedRows)
                {
                    DataRow theDataRow = ((DataRowView)LocalRow.DataBoundItem).Row;
                    // The date check comes first, so a locked row never reaches Delete. If the
                    // closing date is D, a row dated D is kept and one dated D+1 is deleted.
                    if ((DateTime)theDataRow["Ngay_ct"] > EZInstance.EndingDateOfEnterprise && LocalCTTNKhac.Delete(theDataRow["CODE_1"]))
                    {
                        LocalTable.Rows.Remove(theDataRow);
                    }
                }
            }
            else
            {
                DataRow theDataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                // With no selection only the current row is handled, and a locked row gets message
                // 26 instead of being skipped.
                if ((DateTime)theDataRow["Ngay_ct"] <= EZInstance.EndingDateOfEnterprise)
                {
                    MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                if (LocalCTTNKhac.Delete(theDataRow["CODE_1"]))
                {
                    // The grid row goes away only when the data layer reports success, so the grid
                    // keeps matching the stored data.
                    LocalTable.Rows.Remove(theDataRow);
                }
            }
            // Commits the table so that the remaining rows carry no pending changes.
            LocalTable.AcceptChanges();
		}
	}
}
