/*
 * Shows fixed-asset rows in a FormListLister grid and decides which editor form the base class
 * opens for add, edit and attached documents. Two flags steer that choice. CheckEdited is set from
 * outside and also hides the add, delete and merge buttons. fb_IsAmortized is raised by Ctrl+F3
 * just before the edit it triggers. OnRefresh loads rows through DmTsDataAccess, either under a
 * parent row or for the whole subsidiary. In edited mode, Ctrl+F6 opens FormDmTsGEditor for the
 * current row.
 */
namespace RALNOBEX.Lists
{
	using System.Windows.Forms;
	using RALNOBEX.Controls;
	using NorvaVel;
	using static RALNOBEX.EZInstance;

	/// <summary>
	/// Danh sách các tài sản
	/// </summary>
	public class FormDmTsLister : FormListLister
	{
		#region Private members

		/// <summary>
		/// Handed to each FormDmTsEditor created for add or edit. It defaults to an empty string
		/// rather than null.
		/// </summary>
		private string fs_FixedAssetType = "";
		private bool fb_CheckEdited;
		/// <summary>
		/// Set only by Ctrl+F3. It is cleared in OnEdit's non-edited branch, or by the next key
		/// that reaches ProcessCmdKey and is not Ctrl+F3.
		/// </summary>
		private bool fb_IsAmortized;
		private System.ComponentModel.IContainer components;

		#endregion Private members

		#region Constructor & Destructor

		/// <summary>
		/// Default constructor
		/// </summary>
		public FormDmTsLister()
			: base()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Parameter constructor
		/// </summary>
		public FormDmTsLister(FormListLister po_ParentForm)
			: base(po_ParentForm)
		{
			InitializeComponent();
		}

		#endregion Constructor & Destructor

		#region Protected methods

		public override bool OnAdd()
		{
			/// ### Begin of Addtional ###
			if (CheckEdited == false)
			{
				// LocalFormEditor is replaced before base.OnAdd, so the asset type is set on the
				// exact instance the base call uses.
				LocalFormEditor = new FormDmTsEditor();

				((FormDmTsEditor)LocalFormEditor).FixedAssetType = this.FixedAssetType;
			}
			else
			{
				// In edited mode, no editor is assigned here; only the add button is hidden.
				ShowAddButton = false;
			}
			/// ### END of Addtional ###

			return base.OnAdd();
		}

		public override bool OnEdit()
		{
			// Returns true without opening anything when editing is hidden, and false when there
			// is no row to edit.
			if (!ShowEditButton) { return true; }

			if (LocalTable == null || LocalTable.Rows.Count == 0)
			{
				return false;
			}

			/// ### Begin of Addtional ###
			if (CheckEdited == false)
			{
				// The editor is chosen from both flags: not edited and amortized gives
				// FormDmTs3Editor; not edited gives FormDmTsEditor with the asset type; edited and
				// amortized gives FormDmTsBpEditor; edited alone gives FormDmTs0Editor.
				if (fb_IsAmortized == true)
				{
					LocalFormEditor = new FormDmTs3Editor();
					fb_IsAmortized = false;
				}
				else
				{
					LocalFormEditor = new FormDmTsEditor();
					((FormDmTsEditor)LocalFormEditor).FixedAssetType = this.FixedAssetType;
				}
			}
			else
			{
				if (fb_IsAmortized == true)
				{
					LocalFormEditor = new FormDmTsBpEditor();
				}
				else
				{
					LocalFormEditor = new FormDmTs0Editor();
				}
			}
			/// ### END of Addtional ###

			return base.OnEdit();
		}

		public override void OnFillData()
		{
			// Each entry holds a field name, a header, an empty string and a format. Numeric
			// columns carry a TextNumericFormat. In some headers, a tab joins two text strings.
			ColNames = new object[][] 
			{
				new object[] { "DmTs", EZInstance.GetTextString(1397, false) + "\t" + EZInstance.GetTextString(644, true), "", "" },
				new object[] { "MCT_TK", EZInstance.GetTextString(1397, false) + "\t" + EZInstance.GetTextString(1184, true), "", "" },
				new object[] { "TenDmTs", EZInstance.GetTextString(1397, false) + "\t" + EZInstance.GetTextString(334, true), "", "" },
				new object[] { "SoLuongQD", EZInstance.GetTextString(968, false) + "\t" + EZInstance.GetTextString(1249, true), "", TextNumericFormat.LocalAmount },
				new object[] { "SoLuongDG", EZInstance.GetTextString(968, false) + "\t" + EZInstance.GetTextString(1255, true), "", TextNumericFormat.LocalAmount },
				new object[] { "NGTien", EZInstance.GetTextString(968, false) + "\t" + EZInstance.GetTextString(414, true), "", TextNumericFormat.LocalAmount },
				new object[] { "DatePurchased", EZInstance.GetTextString(1235, true), "", "" },
				new object[] { "DateStartUsed", EZInstance.GetTextString(1236, true), "", "" },
				new object[] { "DateAccountingEntries", EZInstance.GetTextString(1237, true), "", "" },
				new object[] { "GM_DD", EZInstance.GetTextString(335, true), "", TextNumericFormat.Quantity },
				new object[] { "StatusIncrement_ReducedName", EZInstance.GetTextString(1757, false) + "\t" + EZInstance.GetTextString(1918, true), "", "" },
				new object[] { "OriginalPrice", EZInstance.GetTextString(1757, false) + "\t" + EZInstance.GetTextString(968, true), "", TextNumericFormat.LocalAmount },
				new object[] { "PriceRemaining", EZInstance.GetTextString(1757, false) + "\t" + EZInstance.GetTextString(1362, true), "", TextNumericFormat.LocalAmount },
				new object[] { "QLSD", EZInstance.GetTextString(1256, true), "", "" },
				new object[] { "QLoai", EZInstance.GetTextString(673, true), "", "" },
				new object[] { "DienGiai", EZInstance.GetTextString(416, true), "", "" },
			};
			base.OnFillData();
		}

		public override void OnRefresh()
		{
			DmTsDataAccess lo_KetNoiSQL = new DmTsDataAccess();

			// A child form filters by ParentFieldName on the parent's current row. It takes the
			// asset type from the parent lister when one exists, and otherwise from its own
			// FixedAssetType.
			if (IsChildForm == true)
			{
				if (ParentFormLister != null)
				{
					LocalDataSet = lo_KetNoiSQL.GetDataSetByParent(EZInstance.Subsidiary, ((FormDmNhTsLister)ParentFormLister).FixedAssetType, ParentCurrentRow[ParentFieldName].ToString());
				}
				else
				{
					LocalDataSet = lo_KetNoiSQL.GetDataSetByParent(EZInstance.Subsidiary, FixedAssetType, ParentCurrentRow[ParentFieldName].ToString());
				}
			}
			else
			{
				// A top-level form loads every row for EZInstance.Subsidiary, with no asset-type
				// filter.
				LocalDataSet = lo_KetNoiSQL.GetDataSet(EZInstance.Subsidiary);
			}

			base.OnRefresh();
		}

		/// <summary>
		/// Loại Tài sản cố định
		/// </summary>
		public string FixedAssetType
		{
			get { return fs_FixedAssetType; }
			set { fs_FixedAssetType = value; }
		}

		/// <summary>
		/// Kiem tra form la chinh sua hay nhap moi
		/// </summary>
		public bool CheckEdited
		{
			get { return fb_CheckEdited; }
			set
			{
				fb_CheckEdited = value;
				// Setting the flag to true hides three buttons. Setting it back to false does not
				// show them again.
				if (fb_CheckEdited == true)
				{
					ShowAddButton = false;
					ShowDeleteButton = false;
					ShowMergeButton = false;
				}
			}
		}

		public override void OnDocumentsAttached()
		{
			LocalFormDocuments = new FormDmTs5Editor();
			base.OnDocumentsAttached();
		}

		#endregion Protected methods

		#region Events

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if ((keyData == (Keys.Control | Keys.F3)))
			{
				fb_IsAmortized = true;
				OnEdit();
				return true;
			}
			else if ((keyData == (Keys.Control | Keys.F6)))
			{
				// Opens only in edited mode with a selected row. The editor is keyed by the row's
				// DmTsID and shown non-modally. The key is not consumed and falls through to the
				// base handler.
				if (CheckEdited == true)
				{
					if (LocalCurrentRow != null)
					{
						FormDmTsGEditor lo_Form = new FormDmTsGEditor();
						lo_Form.MasterKey = LocalCurrentRow["DmTsID"];
						lo_Form.Show();
					}
				}
			}
			// Any other key clears the flag, so a stale Ctrl+F3 cannot affect a later edit.
			fb_IsAmortized = false;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion Events

		#region Dispose and Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.SuspendLayout();
			// 
			// FormDmTsLister
			// 
			this.ClientSize = new System.Drawing.Size(786, 528);
			this.LocalFieldCount = 0;
			this.LocalFieldName = "DmTsID";
			this.LocalTableName = "DmTs";
			this.Name = "009";
			this.OrderFieldNames = "DmTsID";
			this.Text = "Fixed Asset";
			this.TextStringID = 1254;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion Dispose and Windows Form Designer generated code
	}
}
