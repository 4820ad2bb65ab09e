/*
 * Sets up a list form for KQT01A report declarations on top of FormListLister. OnRefresh loads the
 * data set from ReportDeclarationDataAccess, and OnFillData describes the grid columns. OnAdd and
 * OnEdit each attach a new FormKQT01AEditor to LocalFormEditor before handing control to the base
 * class.
 */
namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Danh sách khai báo báo cáo KQT01A
    /// </summary>
    public class FormKQT01ALister : RALNOBEX.Controls.FormListLister
    {
        #region Private Variables

        /// <summary>
        /// Nothing is added to this container here, so it stays null unless the base adds to it.
        /// The null check in Dispose covers that case.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Khởi tạo FormKQT01ALister
        /// </summary>
        public FormKQT01ALister()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Adds two conditional row styles, bold and italic, both black on white, each with its own
        /// condition string. The key field and the order field get the same value, so rows are
        /// ordered by the key column. The merge button is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass fontColorBold = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass fontColorItalic = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(786, 528);
            fontColorBold.DynamicBackColor = System.Drawing.Color.White;
            fontColorBold.DynamicFontColor = System.Drawing.Color.Black;
            fontColorBold.DynamicFontColorCondition = StringDecryptor.Get(-421852955);
            fontColorBold.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-421840322), 8.25F, System.Drawing.FontStyle.Bold);
            fontColorItalic.DynamicBackColor = System.Drawing.Color.White;
            fontColorItalic.DynamicFontColor = System.Drawing.Color.Black;
            fontColorItalic.DynamicFontColorCondition = StringDecryptor.Get(-422036908);
            fontColorItalic.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-421840322), 8.25F, 
                System.Drawing.FontStyle.Italic);
            this.DynamicFontColors.Add(fontColorBold);
            this.DynamicFontColors.Add(fontColorItalic);
            this.LocalFieldCount = 0;
            this.LocalFieldName = StringDecryptor.Get(-422036789);
            this.LocalTableName = StringDecryptor.Get(-422051594);
            this.Name = StringDecryptor.Get(-422051589);
            this.OrderFieldNames = StringDecryptor.Get(-422036789);
            this.ShowMergeButton = false;
            this.Text = StringDecryptor.Get(-422051822);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// OnAdd
        /// </summary>
        /// <returns></returns>
        public override bool OnAdd()
        {
            // A new editor is attached on every call, so the base add never works with an editor
            // left over from an earlier add or edit.
            LocalFormEditor = new FormKQT01AEditor();
            return base.OnAdd();
        }

        /// <summary>
        /// OnEdit
        /// </summary>
        /// <returns></returns>
        public override bool OnEdit()
        {
            LocalFormEditor = new FormKQT01AEditor();
            return base.OnEdit();
        }

        /// <summary>
        /// OnFillData
        /// </summary>
        public override void OnFillData()
        {

            // Each row holds a field name, a caption, a third value and a numeric format or null.
            // The first and fourth rows share the third value and the IntNumber format.
            object[][] oArrayNames = new object[][]
            {
                new object[]{StringDecryptor.Get(-422036789), StringDecryptor.Get(-422051798), StringDecryptor.Get(-421841349), 
                    EZInstance.TextNumericFormat.IntNumber},
                new object[] { StringDecryptor.Get(-421851164), StringDecryptor.Get(-422051721), 
                    StringDecryptor.Get(-421820563), null },
                new object[] { StringDecryptor.Get(-421828374), StringDecryptor.Get(-422050920), 
                    StringDecryptor.Get(-421843596), null },
                new object[] { StringDecryptor.Get(-422036942), StringDecryptor.Get(-422050885), 
                    StringDecryptor.Get(-421841349), EZInstance.TextNumericFormat.IntNumber},
                new object[] { StringDecryptor.Get(-422036737), StringDecryptor.Get(-422050854), 
                    StringDecryptor.Get(-421843596), null },
                new object[] { StringDecryptor.Get(-421810774), StringDecryptor.Get(-421917311), 
                    StringDecryptor.Get(-421843596), null },
                new object[] { StringDecryptor.Get(-422036960), StringDecryptor.Get(-421824114), 
                    StringDecryptor.Get(-421823952), null }
            };

            // ColNames is filled before the base call so the base fill works with this column
            // layout.
            this.ColNames = oArrayNames;
            base.OnFillData();
        }

        /// <summary>
        /// OnRefresh
        /// </summary>
        public override void OnRefresh()
        {
            NorvaVel.ReportDeclarationDataAccess da = new NorvaVel.ReportDeclarationDataAccess();
            // The data set is replaced with a fresh query on every refresh before the base refresh
            // runs.
            this.LocalDataSet = da.KQT01AGetDataSet();

            base.OnRefresh();
        }

        #endregion

    }
}
