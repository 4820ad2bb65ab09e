/*
 * Builds the KTH08A report viewer form, which filters by a code from vw_BD01_ExpenseClasss_Search,
 * a free-text description and a date range. OnMakeReport saves the code and description text under
 * the NorvaVel buffer keys "@ItemNameSearch" and "@RegDescription". OnShown reads them back, so
 * the form reopens with the last filters. OnMakeReport then loads LocalTable through
 * ReportDataAccess.KTH08_Get. OnSendParameters passes only the date caption to StimulReport.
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
    public class FormKTH08AViewer : FormReportViewer
    {
        private IContainer components = null;
        private TextDate EndDate;
        private LabelControl lblend;
        private TextDate StartDate;
        private LabelControl lbltstartdate;
        private TextControl ItemName;
        private TextSearch ItemNameSearch;
        private LabelControl lbltitem;
        private TextControl RegDescription;
        private LabelControl lblRegDesc;
        
        public FormKTH08AViewer()
        {
            InitializeComponent();

            // This runs after InitializeComponent has created the date controls, and it seeds them
            // from the shared working range.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTH08AViewer));
            DynamicFontColorClass DynamicFontColor = new DynamicFontColorClass();

            EndDate = new TextDate();
            lblend = new LabelControl();
            StartDate = new TextDate();
            lbltstartdate = new LabelControl();
            lbltitem = new LabelControl();
            ItemNameSearch = new TextSearch();
            ItemName = new TextControl();
            RegDescription = new TextControl();
            lblRegDesc = new LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            # region ReportContainer
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(RegDescription);
            ReportContainer.Panel1.Controls.Add(lblRegDesc);
            ReportContainer.Panel1.Controls.Add(EndDate);
            ReportContainer.Panel1.Controls.Add(lblend);
            ReportContainer.Panel1.Controls.Add(StartDate);
            ReportContainer.Panel1.Controls.Add(lbltstartdate);
            ReportContainer.Panel1.Controls.Add(ItemName);
            ReportContainer.Panel1.Controls.Add(ItemNameSearch);
            ReportContainer.Panel1.Controls.Add(lbltitem);
            #endregion ReportContainer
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
            EndDate.TabIndex = 3;
            EndDate.Value = resources.GetObject("EndDate.Value");
            #endregion EndDate
            #region lblend
            // 
            // lblend
            // 
            lblend.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblend.Location = new Point(245, 70);
            lblend.Name = "lblend";
            lblend.Size = new Size(100, 28);
            lblend.TabIndex = 116;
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
            StartDate.TabIndex = 2;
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
            lbltstartdate.TabIndex = 117;
            lbltstartdate.Text = "Дата начала";
            lbltstartdate.TextAlign = ContentAlignment.MiddleLeft;
            lbltstartdate.TextStringID = 273;
            #endregion lblStartDate
            #region ItemName
            // 
            // ItemName
            // 
            ItemName.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            ItemName.BackColor = SystemColors.Control;
            ItemName.BorderStyle = BorderStyle.None;
            ItemName.CheckTextSearched = false;
            ItemName.DisabledForeColor = Color.Blue;
            ItemName.Enabled = false;
            ItemName.Font = new Font("Microsoft Sans Serif", 8.25F);
            ItemName.ForeColor = Color.Blue;
            ItemName.Location = new Point(229, 14);
            ItemName.Name = "ItemName";
            ItemName.OldValue = null;
            ItemName.Size = new Size(670, 13);
            ItemName.TabIndex = 110;
            ItemName.Value = resources.GetObject("ItemName.Value");
            #endregion ItemName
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
            ItemNameSearch.TableName = "vw_BD01_ExpenseClasss_Search";
            ItemNameSearch.TextDisplay = ItemName;
            ItemNameSearch.UserTextLength = TextControlLength.ItemCode;
            ItemNameSearch.UserTrimMode = TextControlTrimMode.All;
            ItemNameSearch.Value = resources.GetObject("ItemNameSearch.Value");
            #endregion ItemNameSearch
            #region lbltitem
            // 
            // lbltitem
            // 
            lbltitem.Font = new Font("Microsoft Sans Serif", 8.25F);
            lbltitem.Location = new Point(12, 6);
            lbltitem.Name = "lbltitem";
            lbltitem.Size = new Size(100, 28);
            lbltitem.TabIndex = 106;
            lbltitem.Text = "Расходный класc";
            lbltitem.TextAlign = ContentAlignment.MiddleLeft;
            lbltitem.TextStringID = 416;
            #endregion lbltitem
            # region RegDescription
            // 
            // RegDescription
            // 
            RegDescription.CharacterCasing = CharacterCasing.Upper;
            RegDescription.CheckTextSearched = false;
            RegDescription.DisabledForeColor = Color.Blue;
            RegDescription.Font = new Font("Microsoft Sans Serif", 8.25F);
            RegDescription.Location = new Point(123, 42);
            RegDescription.MaxLength = 254;
            RegDescription.Name = "RegDescription";
            RegDescription.OldValue = null;
            RegDescription.Size = new Size(328, 20);
            RegDescription.TabIndex = 1;
            RegDescription.UserTextLength = TextControlLength.InvoiceDescription;
            RegDescription.Value = resources.GetObject("RegDescription.Value");
            #endregion RegDescription
            #region RegDescriptionLabel
            // 
            // lblRegDesc
            // 
            lblRegDesc.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblRegDesc.Location = new Point(12, 38);
            lblRegDesc.Name = "lblRegDesc";
            lblRegDesc.Size = new Size(100, 28);
            lblRegDesc.TabIndex = 118;
            lblRegDesc.Text = "Комментарий";
            lblRegDesc.TextAlign = ContentAlignment.MiddleLeft;
            lblRegDesc.TextStringID = 1439;
            #endregion RegDescriptionLabel
            #region Form
            // 
            // FormKTH08AViewer
            // 
            ClientSize = new Size(1006, 688);
            DynamicFontColor.DynamicBackColor = Color.White;
            DynamicFontColor.DynamicFontColor = Color.Black;
            DynamicFontColor.DynamicFontColorCondition = "QTY>0";
            DynamicFontColor.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            DynamicFontColors.Add(DynamicFontColor);
            Name = "FormKTH08AViewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            #endregion Form
        }
        #endregion

        protected override void OnShown(EventArgs e)
        {
            // An empty buffer gives the search box "%" and the description an empty string. Both
            // values are set before base.OnShown runs.
            ItemNameSearch.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("@ItemNameSearch").ToString()) ? "%" : NorvaVel.NorvaVel.GetBuffer("@ItemNameSearch");
            RegDescription.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("@RegDescription").ToString()) ? "" : NorvaVel.NorvaVel.GetBuffer("@RegDescription");

            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(InterfaceLanguageEnum.LocalLanguage, "FieldName"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(InterfaceLanguageEnum.ForeignLanguage, "ForeignName"));

            // Each entry holds a column name, a header built from text-string IDs, a width spec
            // and a numeric format, or null for text columns.
            LocalColNames = new[]{
				new object[]{"FieldName", GetTextString(416, false) + ", %" + GetTextString(313, true), "4*", null},
				new object[]{"FieldName", GetTextString(416, false) + ", %" + GetTextString(1184, false) + ", %" + GetTextString(622, true), "4*", null},
				new object[]{"ForeignName", GetTextString(416, false) + ", %" + GetTextString(1184, false) + ", %" + GetTextString(623, true), "4*", null},
				new object[]{"LocalAmount", GetTextString(1383, true), "7*", TextNumericFormat.LocalAmount},
				new object[]{"ForeignAmount", GetTextString(1964, true), "7*", TextNumericFormat.LocalAmount}                
			};

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            StartWorkingDate = (DateTime)StartDate.Value;
            EndWorkingDate = (DateTime)EndDate.Value;

            // The buffer saves the controls' Text, and OnShown later assigns it back to Value.
            NorvaVel.NorvaVel.SetBuffer("@ItemNameSearch", ItemNameSearch.Text);
            NorvaVel.NorvaVel.SetBuffer("@RegDescription", RegDescription.Text);

            DateTimeString = GetReportString(273) + "=" + string.Format("{0:d}", StartDate.Value) + "=" +
                                            GetReportString(1322) + "=" + string.Format("{0:d}", EndDate.Value);

            ReportDataAccess DataAccess = new ReportDataAccess();

            // Unlike KTH07, no supplier is passed. The description filter is sent exactly as
            // typed, in upper case because of CharacterCasing.
            LocalTable = DataAccess.KTH08_Get(Subsidiaries, (DateTime)StartDate.Value, (DateTime)EndDate.Value, ItemNameSearch.Value, RegDescription.Value, DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // No item or description caption is sent, so the printed report shows only the date
            // range.
            StimulReport["DateTimeString"] = DateTimeString;
        }
    }
}
