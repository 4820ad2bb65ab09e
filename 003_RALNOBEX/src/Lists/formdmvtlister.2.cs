/*
 * A list form for the dmql table, keyed and sorted by maql, that adapts itself to the
 * UsedTwoSalePrice flag. When that flag is set, adding or editing a row opens FormDmVtEditor2
 * instead of FormDmVtEditor, and the grid gains one extra column, tgnt_nk2. Rows come from
 * NorvaVel.DmVtDataAccess: a standalone form loads the full data set, while a child form loads
 * only the rows under its parent's current row. Each override sets its own state first (the
 * editor, the columns or the data set) and then calls the base method, so the base class works
 * with the values just assigned.
 */
using static RALNOBEX.PublicClass;
using System.Windows.Forms;
using RALNOBEX.Controls;
using static RALNOBEX.EZInstance;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Inherits the grid, editor launching and parent/child behaviour from FormListLister; this
    /// class only supplies the table settings, the editor choice, the column layout and the data
    /// source.
    /// </summary>
    public class FormDmVtLister : FormListLister
    {
        /// <summary>
        /// The component system
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="FormDmVtLister" /> class.
        /// </summary>
        public FormDmVtLister()
        {
            // Sets the table name, key field, sort field and title used by the inherited list
            // logic, so it must run before any OnRefresh or OnFillData call.
            InitializeComponent();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="FormDmVtLister" /> class.
        /// </summary>
        /// <param name="po_ParentForm">The po_ parent form.</param>
        public FormDmVtLister(FormListLister po_ParentForm) : base(po_ParentForm)
        {
            // Passes the parent form to the base class, which is what makes the form a child form
            // for OnRefresh; the designer settings are then applied as in the parameterless
            // constructor.
            InitializeComponent();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the managed-dispose path; when disposing is false,
            // managed objects are left alone.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs on both paths, so the base form always releases its own resources after this
            // class's container.
            base.Dispose(disposing);
        }
        #region Thiết kế cửa sổ
        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDmVtLister
            //             
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "maql";
            this.LocalTableName = "dmql";
            this.Name = "FormDmVtLister";
            this.OrderFieldNames = "maql";
            this.Text = "Danh mục quy đổi vật tư";
            this.TextStringID = 1283;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        #region Khai báo các hàm cần thiết
        /// <summary>
        /// Called when [add].
        /// </summary>
        public override bool OnAdd()
        {
            // The editor is created anew on each add, so a change to UsedTwoSalePrice takes effect
            // the next time a row is added.
            if (!UsedTwoSalePrice) {
                LocalFormEditor = new FormDmVtEditor();
            } else {
                LocalFormEditor = new FormDmVtEditor2();
            }
            // Called only after LocalFormEditor is assigned, so the base add logic opens the
            // editor chosen just above.
            return base.OnAdd();
        }
        /// <summary>
        /// Called when [edit].
        /// </summary>
        public override bool OnEdit()
        {
            // Same choice as in OnAdd; both methods must stay in step, or a row would be added and
            // edited in different editor forms.
            if (!UsedTwoSalePrice) {
                LocalFormEditor = new FormDmVtEditor();
            } else {
                LocalFormEditor = new FormDmVtEditor2();
            }
            // As in OnAdd, the base edit logic runs only after the editor that matches the current
            // flag has been set.
            return base.OnEdit();
        }
        /// <summary>
        /// Called when [fill data].
        /// </summary>
        public override void OnFillData()
        {
            // Clearing first keeps repeated fills from adding the two language columns again and
            // again.
            this.DynamicLanguageColumns.Clear();
            // Links the vietnamese column to the local language and, on the next line, the english
            // column to the foreign language; both names also appear as columns in ColNames below.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(InterfaceLanguageEnum.LocalLanguage, "vietnamese"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(InterfaceLanguageEnum.ForeignLanguage, "english"));

            // Both layouts share the same first fourteen columns and the same last two. The only
            // difference is that the two-price layout inserts tgnt_nk2 after tgnt_xk, giving 17
            // columns instead of 16.
            if (!UsedTwoSalePrice) {
                // Each entry is an array of six items: the field name; the header text, built by
                // joining GetTextString pieces with a space; a format, either "L00" or
                // DBConstants.AutoFormatFormulaValue; a TextNumericFormat, or null when the format
                // is "L00"; false; and a number between 40 and 250. The four numeric-format
                // columns use ForeignPrice for tgnt_nk and tgnt_xk and Percent for tgxk_ck and
                // tgnk_ck.
                ColNames = new object[][] {
                    new object[] {
                        "maql",
                        GetTextString(340, false) + " " + GetTextString(644, true),
                        "L00",
                        null,
                        false,
                        80
                    },
                    new object[] {
                        "vietnamese",
                        GetTextString(340, false) + " " + GetTextString(1184, false) + " " + GetTextString(622, true),
                        "L00",
                        null,
                        false,
                        250
                    },
                    new object[] {
                        "english",
                        GetTextString(340, false) + " " + GetTextString(1184, false) + " " + GetTextString(623, true),
                        "L00",
                        null,
                        false,
                        250
                    },
                    new object[] {
                        "dg",
                        GetTextString(340, false) + " " + GetTextString(334, true),
                        "L00",
                        null,
                        false,
                        40
                    },
                    new object[] {
                        "sl1",
                        GetTextString(673, true),
                        "L00",
                        null,
                        false,
                        80
                    },
                    new object[] {
                        "dg1",
                        GetTextString(416, false) + " " + GetTextString(340, true),
                        "L00",
                        null,
                        false,
                        70
                    },
                    new object[] {
                        "dg2",
                        GetTextString(416, false) + " " + GetTextString(403, true),
                        "L00",
                        null,
                        false,
                        70
                    },
                    new object[] {
                        "dg3",
                        GetTextString(416, false) + " " + GetTextString(1371, true),
                        "L00",
                        null,
                        false,
                        70
                    },
                    new object[] {
                        "dg4",
                        GetTextString(416, false) + " " + GetTextString(354, true),
                        "L00",
                        null,
                        false,
                        70
                    },
                    new object[] {
                        "dg_xk1",
                        GetTextString(416, false) + " " + GetTextString(1913, true),
                        "L00",
                        null,
                        false,
                        70
                    },
                    new object[] {
                        "lopass",
                        GetTextString(463, true),
                        "L00",
                        null,
                        false,
                        80
                    },
                    new object[] {
                        "tvat",
                        GetTextString(980, true),
                        "L00",
                        null,
                        false,
                        80
                    },
                    new object[] {
                        "tgnt_nk",
                        GetTextString(336, false) + " " + GetTextString(1914, true),
                        DBConstants.AutoFormatFormulaValue,
                        TextNumericFormat.ForeignPrice,
                        false,
                        90
                    },
                    new object[] {
                        "tgnt_xk",
                        GetTextString(336, false) + " " + GetTextString(1915, true),
                        DBConstants.AutoFormatFormulaValue,
                        TextNumericFormat.ForeignPrice,
                        false,
                        90
                    },
                    new object[] {
                        "tgxk_ck",
                        GetTextString(569, true),
                        DBConstants.AutoFormatFormulaValue,
                        TextNumericFormat.Percent,
                        false,
                        70
                    },
                    new object[] {
                        "tgnk_ck",
                        GetTextString(354, true),
                        DBConstants.AutoFormatFormulaValue,
                        TextNumericFormat.Percent,
                        false,
                        70
                    }
                };
            } else {
                // This list repeats the one above entry for entry, so a change made to a shared
                // column must be made in both branches, or the grid will differ depending on
                // UsedTwoSalePrice.
                ColNames = new object[][] {
                    new object[] {
                        "maql",
                        GetTextString(340, false) + " " + GetTextString(644, true),
                        "L00",
                        null,
                        false,
                        80
                    },
                    new object[] {
                        "vietnamese",
                        GetTextString(340, false) + " " + GetTextString(1184, false) + " " + GetTextString(622, true),
                        "L00",
                        null,
                        false,
                        250
                    },
                    new object[] {
                        "english",
                        GetTextString(340, false) + " " + GetTextString(1184, false) + " " + GetTextString(623, true),
                        "L00",
                        null,
                        false,
                        250
                    },
                    new object[] {
                        "dg",
                        GetTextString(340, false) + " " + GetTextString(334, true),
                        "L00",
                        null,
                        false,
                        40
                    },
                    new object[] {
                        "sl1",
                        GetTextString(673, true),
                        "L00",
                        null,
                        false,
                        80
                    },
                    new object[] {
                        "dg1",
                        GetTextString(416, false) + " " + GetTextString(340, true),
                        "L00",
                        null,
                        false,
                        70
                    },
                    new object[] {
                        "dg2",
                        GetTextString(416, false) + " " + GetTextString(403, true),
                        "L00",
                        null,
                        false,
                        70
                    },
                    new object[] {
                        "dg3",
                        GetTextString(416, false) + " " + GetTextString(1371, true),
                        "L00",
                        null,
                        false,
                        70
                    },
                    new object[] {
                        "dg4",
                        GetTextString(416, false) + " " + GetTextString(354, true),
                        "L00",
                        null,
                        false,
                        70
                    },
                    new object[] {
                        "dg_xk1",
                        GetTextString(416, false) + " " + GetTextString(1913, true),
                        "L00",
                        null,
                        false,
                        70
                    },
                    new object[] {
                        "lopass",
                        GetTextString(463, true),
                        "L00",
                        null,
                        false,
                        80
                    },
                    new object[] {
                        "tvat",
                        GetTextString(980, true),
                        "L00",
                        null,
                        false,
                        80
                    },
                    new object[] {
                        "tgnt_nk",
                        GetTextString(336, false) + " " + GetTextString(1914, true),
                        DBConstants.AutoFormatFormulaValue,
                        TextNumericFormat.ForeignPrice,
                        false,
                        90
                    },
                    new object[] {
                        "tgnt_xk",
                        GetTextString(336, false) + " " + GetTextString(1915, true),
                        DBConstants.AutoFormatFormulaValue,
                        TextNumericFormat.ForeignPrice,
                        false,
                        90
                    },
                    new object[] {
                        "tgnt_nk2",
                        GetTextString(336, false) + " " + GetTextString(1557, true),
                        DBConstants.AutoFormatFormulaValue,
                        TextNumericFormat.ForeignPrice,
                        false,
                        90
                    },
                    new object[] {
                        "tgxk_ck",
                        GetTextString(569, true),
                        DBConstants.AutoFormatFormulaValue,
                        TextNumericFormat.Percent,
                        false,
                        70
                    },
                    new object[] {
                        "tgnk_ck",
                        GetTextString(354, true),
                        DBConstants.AutoFormatFormulaValue,
                        TextNumericFormat.Percent,
                        false,
                        70
                    }
                };
            }
            // Called last, so the base fill uses both the language columns and the ColNames layout
            // set above.
            base.OnFillData();
        }
        /// <summary>
        /// Called when [refresh].
        /// </summary>
        public override void OnRefresh()
        {
            // A new data-access object is made on every refresh; no instance is kept between
            // calls.
            NorvaVel.DmVtDataAccess lroDmVtDataAccess = new NorvaVel.DmVtDataAccess();
            // IsChildForm depends on how the form was built: through the constructor that takes a
            // parent form, or standalone.
            if (IsChildForm) {
                // The filter value is whatever ParentCurrentRow holds in the ParentFieldName
                // column, converted to a string. The child list therefore shows only the rows that
                // belong to the parent's current row, and it must be refreshed again when that row
                // changes.
                this.LocalDataSet = lroDmVtDataAccess.GetDataSetByParent(this.ParentCurrentRow[this.ParentFieldName].ToString());
            } else {
                // A standalone form has no parent row to filter by, so the whole data set is
                // loaded.
                this.LocalDataSet = lroDmVtDataAccess.GetDataSet();
            }
            // Runs after LocalDataSet is replaced, so the base refresh shows the data set that was
            // just loaded.
            base.OnRefresh();
        }
        #endregion
    }
}
