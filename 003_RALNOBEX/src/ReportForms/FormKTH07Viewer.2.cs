/*
 * Builds the KTH07 report viewer form, which filters by item, supplier and date range. The
 * constructor fills the date boxes from StartWorkingDate and EndWorkingDate. OnMakeReport writes
 * the chosen dates back to those properties, builds DateTimeString and loads LocalTable through
 * ReportDataAccess.KTH07_Get. OnSendParameters passes DateTimeString and the filter captions to
 * StimulReport, so it depends on OnMakeReport having filled DateTimeString. Rows matching the
 * condition "QTY>0" are given a bold black font through the DynamicFontColor entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NorvaVel;
using EZInstance;
using PublicClass;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKTH07Viewer : FormReportViewer
    {
        private IContainer components = null;
        private TextControl FieldName;
        private TextSearch Supplier;
        private LabelControl lblSupplier;
        private TextDate EndDate;
        private LabelControl lblend;
        private TextDate StartDate;
        private LabelControl lbltstartdate;
        private TextControl ItemName;
        private TextSearch ItemNameSearch;
        private LabelControl lbltitem;
        
        public FormKTH07Viewer()
        {
            InitializeComponent();

            // InitializeComponent must run first, because it is what creates StartDate and
            // EndDate.
            StartDate.Value = StartWorkingDate;
            EndDate.Value = EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTH07Viewer));
            DynamicFontColorClass DynamicFontColor = new DynamicFontColorClass();

            FieldName = new TextControl();
            Supplier = new TextSearch();
            lblSupplier = new LabelControl();
            EndDate = new TextDate();
            lblend = new LabelControl();
            StartDate = new TextDate();
            lbltstartdate = new LabelControl();
            lbltitem = new LabelControl();
            ItemNameSearch = new TextSearch();
            ItemName = new TextControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            # region ReportContainer
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(EndDate);
            ReportContainer.Panel1.Controls.Add(lblend);
            ReportContainer.Panel1.Controls.Add(StartDate);
            ReportContainer.Panel1.Controls.Add(lbltstartdate);
            ReportContainer.Panel1.Controls.Add(FieldName);
            ReportContainer.Panel1.Controls.Add(Supplier);
            ReportContainer.Panel1.Controls.Add(lblSupplier);
            ReportContainer.Panel1.Controls.Add(ItemName);
            ReportContainer.Panel1.Controls.Add(ItemNameSearch);
            ReportContainer.Panel1.Controls.Add(lbltitem);
            #endregion ReportContainer
            #region FieldName
            // 
            // FieldName
            // 
            FieldName.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            FieldName.BackColor = SystemColors.Control;
            FieldName.BorderStyle = BorderStyle.None;
            FieldName.CheckTextSearched = false;
            FieldName.Enabled = false;
            FieldName.Font = new Font("Microsoft Sans Serif", 8.25F);
            FieldName.ForeColor = Color.Blue;
            FieldName.Location = new Point(229, 46);
            FieldName.Name = "FieldName";
            FieldName.OldValue = null;
            FieldName.Size = new Size(670, 13);
            FieldName.TabIndex = 95;
            FieldName.UserTextLength = TextControlLength.None;
            FieldName.UserTrimMode = TextControlTrimMode.Right;
            FieldName.Value = resources.GetObject("FieldName.Value");
            #endregion FieldName
            #region Supplier
            // 
            // Supplier
            // 
            Supplier.CharacterCasing = CharacterCasing.Upper;
            Supplier.CheckTextSearched = false;
            Supplier.DisabledForeColor = Color.Empty;
            Supplier.EmptyIsValid = true;
            Supplier.FieldDisplay = "FieldName";
            Supplier.FieldName = string.Empty;
            Supplier.FirstFilter = " SubsidiaryCode IN (@);";
            Supplier.Font = new Font("Microsoft Sans Serif", 8.25F);
            Supplier.FoundIsValid = true;
            Supplier.Location = new Point(123, 42);
            Supplier.MaxLength = 32;
            Supplier.Name = "Supplier";
            Supplier.OldValue = null;
            Supplier.Size = new Size(100, 20);
            Supplier.TabIndex = 3;
            Supplier.TableName = "vw_AN01_Supplier";
            Supplier.TextDisplay = FieldName;
            Supplier.UserTextLength = TextControlLength.ItemCode;
            Supplier.UserTrimMode = TextControlTrimMode.All;
            Supplier.Value = resources.GetObject("Supplier.Value");
            #endregion Supplier
            #region lblSupplier
            // 
            // lblSupplier
            // 
            lblSupplier.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblSupplier.Location = new Point(12, 38);
            lblSupplier.Name = "lblSupplier";
            lblSupplier.Size = new Size(100, 28);
            lblSupplier.TabIndex = 94;
            lblSupplier.Text = "Поставщик, P";
            lblSupplier.TextAlign = ContentAlignment.MiddleLeft;
            lblSupplier.TextStringID = 540;
            #endregion lblSupplier
            #region EndDate
            // 
            // EndDate
            // 
            EndDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            EndDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            EndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            EndDate.Location = new Point(351, 74);
            EndDate.Mask = "00/00/0000";
            EndDate.Name = "EndDate";
            EndDate.OldValue = null;
            EndDate.Size = new Size(100, 20);
            EndDate.TabIndex = 6;
            EndDate.Value = resources.GetObject("EndDate.Value");
            #endregion EndDate
            #region lblEnd
            // 
            // lblend
            // 
            lblend.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblend.Location = new Point(245, 70);
            lblend.Name = "lblend";
            lblend.Size = new Size(100, 28);
            lblend.TabIndex = 97;
            lblend.Text = "Дата окончания";
            lblend.TextAlign = ContentAlignment.MiddleRight;
            lblend.TextStringID = 272;
            #endregion lblend
            #region StartDate
            // 
            // StartDate
            // 
            StartDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            StartDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            StartDate.InsertKeyMode = InsertKeyMode.Overwrite;
            StartDate.Location = new Point(123, 74);
            StartDate.Mask = "00/00/0000";
            StartDate.Name = "StartDate";
            StartDate.OldValue = null;
            StartDate.Size = new Size(100, 20);
            StartDate.TabIndex = 5;
            StartDate.Value = resources.GetObject("StartDate.Value");
            #endregion StartDate
            #region lblStartDate
            // 
            // lbltstartdate
            // 
            lbltstartdate.Font = new Font("Microsoft Sans Serif", 8.25F);
            lbltstartdate.Location = new Point(12, 70);
            lbltstartdate.Name = "lbltstartdate";
            lbltstartdate.Size = new Size(100, 28);
            lbltstartdate.TabIndex = 98;
            lbltstartdate.Text = "Дата начала";
            lbltstartdate.TextAlign = ContentAlignment.MiddleLeft;
            lbltstartdate.TextStringID = 273;
            #endregion lblStartDate
            #region lbltitem
            // 
            // lbltitem
            // 
            lbltitem.Font = new Font("Microsoft Sans Serif", 8.25F);
            lbltitem.Location = new Point(12, 6);
            lbltitem.Name = "lbltitem";
            lbltitem.Size = new Size(100, 28);
            lbltitem.TabIndex = 89;
            lbltitem.Text = "Название товара";
            lbltitem.TextAlign = ContentAlignment.MiddleLeft;
            lbltitem.TextStringID = 504;
            #endregion lbltitem
            #region ItemNameSearch
            // 
            // ItemNameSearch
            // 
            ItemNameSearch.CharacterCasing = CharacterCasing.Upper;
            ItemNameSearch.CheckTextSearched = false;
            ItemNameSearch.DisabledForeColor = Color.Empty;
            ItemNameSearch.FieldDisplay = "FieldName";
            ItemNameSearch.FieldName = string.Empty;
            ItemNameSearch.Font = new Font("Microsoft Sans Serif", 8.25F);
            ItemNameSearch.FoundIsValid = true;
            ItemNameSearch.Location = new Point(123, 10);
            ItemNameSearch.MaxLength = 32;
            ItemNameSearch.Name = "ItemNameSearch";
            ItemNameSearch.OldValue = null;
            ItemNameSearch.Size = new Size(100, 20);
            ItemNameSearch.TabIndex = 0;
            ItemNameSearch.TableName = "vw_IN01_Item_Search";
            ItemNameSearch.TextDisplay = ItemName;
            ItemNameSearch.UserTextLength = TextControlLength.ItemCode;
            ItemNameSearch.UserTrimMode = TextControlTrimMode.All;
            ItemNameSearch.Value = resources.GetObject("ItemNameSearch.Value");
            #endregion ItemNameSearch
            #region ItemName
            // 
            // ItemName
            // 
            ItemName.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            ItemName.BackColor = SystemColors.Control;
            ItemName.BorderStyle = BorderStyle.None;
            ItemName.CheckTextSearched = false;
            ItemName.Enabled = false;
            ItemName.Font = new Font("Microsoft Sans Serif", 8.25F);
            ItemName.ForeColor = Color.Blue;
            ItemName.Location = new Point(229, 14);
            ItemName.Name = "ItemName";
            ItemName.OldValue = null;
            ItemName.Size = new Size(670, 13);
            ItemName.TabIndex = 90;
            ItemName.UserTextLength = TextControlLength.None;
            ItemName.UserTrimMode = TextControlTrimMode.Right;
            ItemName.Value = resources.GetObject("ItemName.Value");
            #endregion ItemName
            #region Form
            // 
            // FormKTH07Viewer
            // 
            CheckDetailMost = true;
            ClientSize = new Size(1006, 688);
            DynamicFontColor.DynamicBackColor = Color.White;
            DynamicFontColor.DynamicFontColor = Color.Black;
            DynamicFontColor.DynamicFontColorCondition = "QTY>0";
            DynamicFontColor.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            DynamicFontColors.Add(DynamicFontColor);
            Name = "FormKTH07Viewer";
            Controls.SetChildIndex(ReportContainer, 0);
            Controls.SetChildIndex(TextValidateLastControl, 0);
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            #endregion Form
        }
        #endregion

        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            // These two entries tie FieldName to the local language and ForeignName to the foreign
            // language, matching the two name columns declared below.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(InterfaceLanguageEnum.LocalLanguage, "FieldName"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(InterfaceLanguageEnum.ForeignLanguage, "ForeignName"));

            // Each entry holds a column name, a header built from text-string IDs, a width spec
            // and a numeric format, or null for text columns.
            LocalColNames = new[]{
				new object[]{"SubsidiaryCode", GetTextString(463, false) + ", %" + GetTextString(644, true), "4*", null},
				new object[]{"FieldName", GetTextString(463, false) + ", %" + GetTextString(1184, false) + ", %" + GetTextString(622, true),   "4*", null},
				new object[]{"ForeignName", GetTextString(463, false) + ", %" + GetTextString(1184, false) + ", %" + GetTextString(623, true),  "4*", null},
				new object[]{"BankName", GetTextString(463, false) + ", %" + GetTextString(334, true), "4*", null},
				new object[]{"AccountNumber", GetTextString(335, true), "7*", TextNumericFormat.Quantity},
				new object[]{"QTY", GetTextString(913, true), "7*", TextNumericFormat.LocalAmount},
				new object[]{"Amount", GetTextString(337, true), "7*", TextNumericFormat.LocalAmount}
			};

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts throw if a date box does not hold a DateTime. Storing the dates here means
            // the next form built from these properties starts with this range.
            StartWorkingDate = (DateTime)StartDate.Value;
            EndWorkingDate = (DateTime)EndDate.Value;
            // The four parts are the start label, the start date, the end label and the end date,
            // joined with "=". The dates use the "{0:d}" short-date format of the current culture.
            DateTimeString = GetReportString(273) + "=" + string.Format("{0:d}", StartDate.Value) + "=" +
                                            GetReportString(1322) + "=" + string.Format("{0:d}", EndDate.Value);

            ReportDataAccess DataAccess = new ReportDataAccess();

            LocalTable = DataAccess.KTH07_Get(Subsidiaries, (DateTime)StartDate.Value, (DateTime)EndDate.Value, Supplier.Value, ItemNameSearch.Value, DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
            // The supplier caption is added only when a supplier code is entered. It reads as the
            // label, the merged local and foreign name, then the code in brackets.
            if (!string.IsNullOrEmpty(Supplier.Value.ToString()))
            {
                StimulReport["ItemCode"] = GetReportString(540) + " : " +
                                            MergeReportString(FieldName.Value,
                                                  Supplier.GetFieldData("ForeignName")) +
                                            " [" + Supplier.Value + "] ; ";
            }

            // The item caption is built the same way, except that the second name comes from the
            // search control's "FieldName" field.
            if (!string.IsNullOrEmpty(ItemNameSearch.Value.ToString()))
                StimulReport["ItemName"] = GetReportString(504) + " : " +
                                          MergeReportString(ItemName.Value,
                                                              ItemNameSearch.GetFieldData("FieldName")) +
                                          " [" + ItemNameSearch.Value + "] ; ";
        }
    }
}
