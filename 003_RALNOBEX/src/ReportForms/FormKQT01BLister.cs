/*
 * Shows KQT01B report voucher records in a list window. On each refresh it reloads the data set
 * from ReportDeclarationDataAccess, and before the base fill it sets the column definitions. Add
 * and edit both open a FormKQT01BEditor. InitializeComponent binds the list to its source view,
 * key field and ordering, and styles each row by its ReportRecordType.
 */
namespace RALNOBEX.ReportForms
{
    using Controls;
    using NorvaVel;
    using static RALNOBEX.PublicClass;
    using System.ComponentModel;
    using System.Drawing;

    public class FormKQT01BLister : FormListLister
    {
        private IContainer components;

        public FormKQT01BLister()
        {
            this.InitializeComponent();
        }

        public override bool OnAdd()
        {
            // A new editor is built on every add, so nothing carries over from an earlier edit.
            this.LocalFormEditor = new FormKQT01BEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormKQT01BEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds three field names and an optional numeric format; only the first
            // and fourth entries carry IntNumber.
            object[][] list = new object[][] { new object[] { "ReportVoucherID", "OriginalVoucherID", "ReportVoucherDate", EZInstance.TextNumericFormat.IntNumber }, new object[] { "ReportVoucherCode", "OriginalVoucherID", "OriginalVoucherDate", null }, new object[] { "ReportVoucherCode", "OriginalVoucherCode", "AttachmentQty", null }, new object[] { "OriginalVoucherID", "OriginalVoucherDate", "ReportVoucherDate", EZInstance.TextNumericFormat.IntNumber }, new object[] { "OriginalVoucherID", "OriginalVoucherCode", "AttachmentQty", null }, new object[] { "OriginalVoucherDate", "OriginalVoucherCode", "AttachmentQty", null }, new object[] { "AttachmentQty", "OriginalVoucherCode", "AttachmentNote", null } };
            this.ColNames = list;
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            ReportDeclarationDataAccess dataAccess = new ReportDeclarationDataAccess();
            // The data set is replaced before the base refresh runs, so the base refresh sees
            // fresh rows.
            base.LocalDataSet = dataAccess.KQT01BGetDataSet();
            base.OnRefresh();
        }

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
            base.SuspendLayout();
            base.ClientSize = new Size(0x312, 0x210);
            DynamicFontColorClass boldFontColor = new DynamicFontColorClass {
                DynamicBackColor = Color.White,
                DynamicFontColor = Color.Black,
                DynamicFontColorCondition = "ReportRecordType = 1",
                DynamicFontStyle = new Font("PMingLiU", 8.25f, FontStyle.Bold)
            };
            DynamicFontColorClass italicFontColor = new DynamicFontColorClass {
                DynamicBackColor = Color.White,
                DynamicFontColor = Color.Black,
                DynamicFontColorCondition = "ReportRecordType = 0",
                DynamicFontStyle = new Font("PMingLiU", 8.25f, FontStyle.Italic)
            };
            base.DynamicFontColors.Add(boldFontColor);
            base.DynamicFontColors.Add(italicFontColor);
            base.LocalFieldCount = 0;
            base.LocalFieldName = "ReportVoucherID";
            base.LocalTableName = "vwReportVoucherKQT01B";
            this.Name = "FormKQT01BLister";
            base.OrderFieldNames = "ReportVoucherID";
            base.ShowMergeButton = false;
            this.Text = "Sổ bổ sung";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
