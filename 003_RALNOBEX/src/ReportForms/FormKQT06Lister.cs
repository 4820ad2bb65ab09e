/*
 * A list form built on FormListLister that fills its inherited settings and hands the work back to
 * the base class. InitializeComponent sets the size, one conditional font and colour rule, the
 * table and field names and the caption. OnFillData describes ten grid columns, and OnRefresh
 * loads a fresh data set from ReportDeclarationDataAccess. OnAdd and OnEdit attach a new
 * FormKQT06Editor. Each override sets its state first and only then calls the base method.
 */
namespace RALNOBEX.ReportForms
{
    public class FormKQT06Lister : Controls.FormListLister
    {
        /// <summary>
        /// Stays null unless components are added to it, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormKQT06Lister()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only disposes the container on an explicit dispose, then always lets the base release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.DynamicFontColors.Add(new PublicClass.DynamicFontColorClass
            {
                DynamicBackColor = System.Drawing.Color.White,
                DynamicFontColor = System.Drawing.Color.Black,
                DynamicFontColorCondition = StringDecryptor.Get(-1796283972),
                DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f, System.Drawing.FontStyle.Bold)
            });
            this.LocalFieldCount = 0;
            this.LocalFieldName = StringDecryptor.Get(-1796452274);
            this.LocalTableName = StringDecryptor.Get(-1796446496);
            this.Name = StringDecryptor.Get(-1796447681);
            this.OrderFieldNames = StringDecryptor.Get(-1796452274);
            this.ShowMergeButton = false;
            this.Text = StringDecryptor.Get(-1796446530);
            this.TextStringID = 0x5be;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A new editor instance is assigned on every call, before the base add handler runs.
        /// </summary>
        public override bool OnAdd()
        {
            this.LocalFormEditor = new FormKQT06Editor();
            return base.OnAdd();
        }

        /// <summary>
        /// Same pattern as OnAdd: the editor is replaced each time, before the base edit handler
        /// runs.
        /// </summary>
        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormKQT06Editor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Clearing first means a repeated fill does not add the two language columns a second
            // time.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796282359)));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796282170)));
            // Each row holds a field string, a caption, a third string and a numeric format. The
            // caption joins text strings with the same separator, except the last row, which uses
            // one. Only the first and seventh rows use IntNumber; the rest pass null.
            this.ColNames = new object[][] { 
                new object[] { StringDecryptor.Get(-1796452274), EZInstance.GetTextString(0x546, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x692, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber }, 
                new object[] { StringDecryptor.Get(-1796308187), EZInstance.GetTextString(0x546, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x54c, true), StringDecryptor.Get(-1796289685), null }, 
                new object[] { StringDecryptor.Get(-1796282359), EZInstance.GetTextString(0x546, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x56b, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x26e, true), StringDecryptor.Get(-1796289685), null }, 
                new object[] { StringDecryptor.Get(-1796282170), EZInstance.GetTextString(0x546, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x56b, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x26f, true), StringDecryptor.Get(-1796289685), null }, 
                new object[] { StringDecryptor.Get(-1796449630), EZInstance.GetTextString(0x546, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x22f, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x161, true), StringDecryptor.Get(-1796289685), null }, 
                new object[] { StringDecryptor.Get(-1796449451), EZInstance.GetTextString(0x546, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x22f, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x23a, true), StringDecryptor.Get(-1796289685), null }, 
                new object[] { StringDecryptor.Get(-1796452343), EZInstance.GetTextString(0x546, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x542, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber }, 
                new object[] { StringDecryptor.Get(-1796452286), EZInstance.GetTextString(0x546, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x543, true), StringDecryptor.Get(-1796289685), null }, 
                new object[] { StringDecryptor.Get(-1796449468), EZInstance.GetTextString(0x546, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(0x54f, true), StringDecryptor.Get(-1796289685), null }, 
                new object[] { StringDecryptor.Get(-1796452293), EZInstance.GetTextString(0x544, true), StringDecryptor.Get(-1796301466), null }
             };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            // Every refresh replaces LocalDataSet with a newly fetched set before the base refresh
            // runs.
            NorvaVel.ReportDeclarationDataAccess access = new NorvaVel.ReportDeclarationDataAccess();
            this.LocalDataSet = access.KQT06GetDataSet();
            base.OnRefresh();
        }
    }
}
