/*
 * Shows the DMNV table in a lister and sends each toolbar action to a matching form. OnRefresh
 * loads the data set through DmNvDataAccess, and OnFillData sets 29 column entries.
 * InitializeComponent sets the table name, the key and sort field (Ma_Seri) and a red-font rule
 * for rows. Add, Edit, the dependent list and the children list each put a new editor in
 * LocalFormEditor, and the documents action puts one in LocalFormDocuments. Start date, stop date
 * and update info instead open a modal dialog on the current row; every handler then calls its
 * base handler.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmNvLister : FormListLister
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it after its
        /// null check.
        /// </summary>
        private IContainer components;

        public FormDmNvLister()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Hands the parent lister to the base constructor, then runs the same layout setup as the
        /// parameterless constructor.
        /// </summary>
        public FormDmNvLister(FormListLister po_ParentForm)
          : base(po_ParentForm)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A new FormDmNvEditor is assigned on every call before delegating, so an add never reuses
        /// the form of an earlier add or edit.
        /// </summary>
        public override bool OnAdd()
        {
            this.LocalFormEditor = new FormDmNvEditor();
            return base.OnAdd();
        }

        /// <summary>
        /// Uses the same editor type as OnAdd, also created fresh, so the two actions differ only
        /// in the base handler they call.
        /// </summary>
        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormDmNvEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds four items: the DMNV field name, a caption, a type string ("16",
            // "Button" or "4") and a numeric format. Captions written as "A|B" join a shared text
            // from GetTextString(id, false) with a text for that column. For example, the first
            // five entries all start with text 322, and Ten_Khoi and Ma_NhomNS share 2091. Only
            // RowGuid and DeletedDate use type "4" with the IntNumber format; every other entry
            // leaves the format null.
            this.ColNames = new object[29][]
            {
        new object[4]
        {
          "TinhTrang",
          this.EZInstance.GetTextString(322, false) + "|" + this.EZInstance.GetTextString(644),
          "16",
          null
        },
        new object[4]
        {
          "Trang",
          this.EZInstance.GetTextString(322, false) + "|" + this.EZInstance.GetTextString(1184),
          "16",
          null
        },
        new object[4]
        {
          "Ma_Seri",
          this.EZInstance.GetTextString(322, false) + "|" + this.EZInstance.GetTextString(328),
          "16",
          null
        },
        new object[4]
        {
          "So_Hieu",
          this.EZInstance.GetTextString(322, false) + "|" + this.EZInstance.GetTextString(2181),
          "16",
          null
        },
        new object[4]
        {
          "Ma_Khoi",
          this.EZInstance.GetTextString(322, false) + "|" + this.EZInstance.GetTextString(329),
          "16",
          null
        },
        new object[4]
        {
          "Ten_Khoi",
          this.EZInstance.GetTextString(2091, false) + "|" + this.EZInstance.GetTextString(2093),
          "Button",
          null
        },
        new object[4]
        {
          "Ma_NhomNS",
          this.EZInstance.GetTextString(2091, false) + "|" + this.EZInstance.GetTextString(2092),
          "Button",
          null
        },
        new object[4]
        {
          "Ten_NhomNS",
          this.EZInstance.GetTextString(2190),
          "Button",
          null
        },
        new object[4]
        {
          "Ma_Phong",
          this.EZInstance.GetTextString(323, false) + "|" + this.EZInstance.GetTextString(644),
          "Button",
          null
        },
        new object[4]
        {
          "Ten_Phong",
          this.EZInstance.GetTextString(323, false) + "|" + this.EZInstance.GetTextString(1184),
          "16",
          null
        },
        new object[4]
        {
          "Ma_BGDPhong",
          this.EZInstance.GetTextString(2100),
          "Button",
          null
        },
        new object[4]
        {
          "Ma_To",
          this.EZInstance.GetTextString(2170),
          "16",
          null
        },
        new object[4]
        {
          "Ten_To",
          this.EZInstance.GetTextString(2118),
          "16",
          null
        },
        new object[4]
        {
          "Ma_ChucDanh",
          this.EZInstance.GetTextString(2172),
          "16",
          null
        },
        new object[4]
        {
          "Ma_ChucVu",
          this.EZInstance.GetTextString(2173),
          "16",
          null
        },
        new object[4]
        {
          "Ma_HDLD",
          this.EZInstance.GetTextString(2174),
          "16",
          null
        },
        new object[4]
        {
          "Phai",
          this.EZInstance.GetTextString(2152, false) + "|" + this.EZInstance.GetTextString(270),
          "16",
          null
        },
        new object[4]
        {
          "Dan_Toc",
          this.EZInstance.GetTextString(2152, false) + "|" + this.EZInstance.GetTextString(1860),
          "Button",
          null
        },
        new object[4]
        {
          "Ton_Giao",
          this.EZInstance.GetTextString(2152, false) + "|" + this.EZInstance.GetTextString(1861),
          "16",
          null
        },
        new object[4]
        {
          "Ngay_Sinh",
          this.EZInstance.GetTextString(2178),
          "16",
          null
        },
        new object[4]
        {
          "Noi_Sinh",
          this.EZInstance.GetTextString(2179),
          "16",
          null
        },
        new object[4]
        {
          "QuocTich",
          this.EZInstance.GetTextString(2180),
          "16",
          null
        },
        new object[4]
        {
          "Ngay_Vao",
          this.EZInstance.GetTextString(327),
          "16",
          null
        },
        new object[4]
        {
          "Ngay_Vao1",
          this.EZInstance.GetTextString(2191),
          "16",
          null
        },
        new object[4]
        {
          "Ngay_Nghi",
          this.EZInstance.GetTextString(2129, false) + "|" + this.EZInstance.GetTextString(270),
          "16",
          null
        },
        new object[4]
        {
          "MaLyDoNghi",
          this.EZInstance.GetTextString(2129, false) + "|" + this.EZInstance.GetTextString(1860),
          "Button",
          null
        },
        new object[4]
        {
          "TenLyDoNghi",
          this.EZInstance.GetTextString(2129, false) + "|" + this.EZInstance.GetTextString(1861),
          "16",
          null
        },
        new object[4]
        {
          "RowGuid",
          this.EZInstance.GetTextString(2192, false) + "|" + this.EZInstance.GetTextString(2129),
          "4",
          this.EZInstance.TextNumericFormat.IntNumber
        },
        new object[4]
        {
          "DeletedDate",
          this.EZInstance.GetTextString(2192, false) + "|" + this.EZInstance.GetTextString(2131),
          "4",
          this.EZInstance.TextNumericFormat.IntNumber
        }
            };
            // ColNames is fully set before the base call, so the base handler runs with this list
            // of 29 entries.
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            // Every refresh replaces LocalDataSet with a fresh load before the base refresh runs.
            this.LocalDataSet = new DmNvDataAccess().GetDataSet();
            base.OnRefresh();
        }

        public override void OnDocumentsAttached()
        {
            // The documents action fills LocalFormDocuments, not LocalFormEditor.
            this.LocalFormDocuments = new FormDmNv2Editor();
            base.OnDocumentsAttached();
        }

        /// <summary>
        /// The dependent list uses FormDmNv0Editor and the children list uses FormDmNv3Editor, each
        /// created fresh per call.
        /// </summary>
        public override void OnPMDependentList()
        {
            this.LocalFormEditor = new FormDmNv0Editor();
            base.OnPMDependentList();
        }

        public override void OnPMChildrenList()
        {
            this.LocalFormEditor = new FormDmNv3Editor();
            base.OnPMChildrenList();
        }

        public override void OnStartDate()
        {
            // With no table or no rows there is no current row to pass, so the handler returns
            // without opening the dialog and without calling the base.
            if (this.LocalTable == null || this.LocalTable.Rows.Count == 0)
                return;
            // The dialog receives the current row, and its DialogResult is thrown away, so
            // base.OnStartDate runs whether the user confirms or cancels.
            int num = (int)new FormDmNvStartWorkingDate(this.LocalCurrentRow).ShowDialog();
            base.OnStartDate();
        }

        public override void OnStopDate()
        {
            if (this.LocalTable == null || this.LocalTable.Rows.Count == 0)
                return;
            // Same guard and flow as OnStartDate, using FormDmNvStopWorkingDate.
            int num = (int)new FormDmNvStopWorkingDate(this.LocalCurrentRow).ShowDialog();
            base.OnStopDate();
        }

        public override void OnPMUpdateInfo()
        {
            if (this.LocalTable == null || this.LocalTable.Rows.Count == 0)
                return;
            // Opens FormDmNv1Editor on the current row rather than setting LocalFormEditor; as in
            // OnStartDate, the result is ignored.
            int num = (int)new FormDmNv1Editor(this.LocalCurrentRow).ShowDialog();
            base.OnPMUpdateInfo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The one DynamicFontColors rule draws rows whose TinhTrang differs from "Hiện tại" in red
        /// on white. Ma_Seri is both the LocalFieldName and the sort field, and the PM profile
        /// button is switched on.
        /// </summary>
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            this.ClientSize = new Size(786, 528);
            dynamicFontColorClass.DynamicBackColor = Color.White;
            dynamicFontColorClass.DynamicFontColor = Color.Red;
            dynamicFontColorClass.DynamicFontColorCondition = "TinhTrang != \"Hiện tại\"";
            dynamicFontColorClass.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_Seri";
            this.LocalTableName = "DMNV";
            this.Name = "FormDmNvLister";
            this.OrderFieldNames = "Ma_Seri";
            this.ShowPMProfileButton = true;
            this.Text = "Hồ sơ nhân viên";
            this.TextStringID = 2189;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
