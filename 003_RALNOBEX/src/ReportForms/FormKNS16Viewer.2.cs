/*
 * A report form that gathers a start date, an end date, an optional stock item and an optional
 * warehouse, loads the KNS16 rows for them and passes captions to the printed report. The
 * constructor fills the date boxes from the shared EZInstance working dates, and OnMakeReport
 * writes the chosen dates back to them. OnMakeReport also builds DateTimeString and fills
 * LocalTable through ReportDataAccess.KNS16_Get. OnGenerateColumns describes the grid columns, and
 * OnSendParameters hands DateTimeString and the filter captions to StimulReport.
 */
using System;
using System.Security.Permissions;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKNS16Viewer:FormReportViewer
    {
        private IContainer components;

        /// <summary>
        /// A disabled, borderless box that TextSearch2 is linked to through TextDisplay;
        /// OnSendParameters adds its text after the typed item code in the filter caption.
        /// </summary>
        private TextControl TextControl11;

        /// <summary>
        /// Searches tStockItem and is upper-cased and valid when empty, so leaving it blank gives
        /// an empty item filter.
        /// </summary>
        private TextSearch TextSearch2;

        private LabelControl LabelControl6;

        private TextDate TextDate4;

        private LabelControl LabelControl7;

        private TextDate TextDate5;

        private LabelControl LabelControl8;

        private TextControl TextControl12;

        /// <summary>
        /// The same kind of search box as TextSearch2, but over tWarehouse, with TextControl12 as
        /// its display box.
        /// </summary>
        private TextSearch TextSearch3;

        private LabelControl LabelControl9;

        public FormKNS16Viewer()
        {

            InitializeComponent();
            
            // TextDate5 is the start date box, beside the "Start Date" label, and TextDate4 is the
            // end date box, so the numbers run against the order of the dates.
            TextDate5.Value = EZInstance.StartWorkingDate;
            TextDate4.Value = EZInstance.EndWorkingDate;
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS16Viewer));
            this.TextControl11 = new TextControl();
            this.TextSearch2 = new TextSearch();
            this.LabelControl6 = new LabelControl();
            this.TextDate4 = new TextDate();
            this.LabelControl7 = new LabelControl();
            this.TextDate5 = new TextDate();
            this.LabelControl8 = new LabelControl();
            this.TextControl12 = new TextControl();
            this.TextSearch3 = new TextSearch();
            this.LabelControl9 = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            base.SuspendLayout();

            this.ReportContainer.Panel1.Controls.Add(TextControl12);
            this.ReportContainer.Panel1.Controls.Add(TextSearch3);
            this.ReportContainer.Panel1.Controls.Add(LabelControl9);
            this.ReportContainer.Panel1.Controls.Add(TextControl11);
            this.ReportContainer.Panel1.Controls.Add(TextSearch2);
            this.ReportContainer.Panel1.Controls.Add(LabelControl6);
            this.ReportContainer.Panel1.Controls.Add(TextDate4);
            this.ReportContainer.Panel1.Controls.Add(LabelControl7);
            this.ReportContainer.Panel1.Controls.Add(TextDate5);
            this.ReportContainer.Panel1.Controls.Add(LabelControl8);
            this.TextControl11.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.TextControl11.BackColor = SystemColors.Control;
            this.TextControl11.BorderStyle = BorderStyle.None;
            this.TextControl11.CheckTextSearched = false;
            this.TextControl11.Enabled = false;
            this.TextControl11.Font = new Font("Tahoma", 8.25f);
            this.TextControl11.ForeColor = Color.Blue;
            this.TextControl11.Location = new Point(229, 45);
            this.TextControl11.Name = "TextControl11";
            this.TextControl11.OldValue = null;
            this.TextControl11.Size = new Size(458, 13);
            this.TextControl11.TabIndex = 6;
            this.TextControl11.Value = (resources.GetObject("TextControl11.Value"));

            this.TextSearch2.CharacterCasing = CharacterCasing.Upper;
            this.TextSearch2.CheckTextSearched = false;
            this.TextSearch2.DisabledForeColor = Color.Empty;
            this.TextSearch2.EmptyIsValid = true;
            this.TextSearch2.FieldDisplay = "Name";
            this.TextSearch2.FieldName = string.Empty;
            this.TextSearch2.Font = new Font("Tahoma", 8.25f);
            this.TextSearch2.FoundIsValid = true;
            this.TextSearch2.Location = new Point(123, 42);
            this.TextSearch2.MaxLength = 32;
            this.TextSearch2.Name = "TextSearch2";
            this.TextSearch2.OldValue = null;
            this.TextSearch2.Size = new Size(100, 20);
            this.TextSearch2.TabIndex = 5;
            this.TextSearch2.TableName = "tStockItem";
            this.TextSearch2.TextDisplay = TextControl11;
            this.TextSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearch2.Value = (resources.GetObject("TextSearch2.Value"));

            this.LabelControl6.Font = new Font("Tahoma", 8.25f);
            this.LabelControl6.Location = new Point(12, 38);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new Size(100, 28);
            this.LabelControl6.TabIndex = 4;
            this.LabelControl6.Text = "Item Code";
            this.LabelControl6.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl6.TextStringID = 323;

            this.TextDate4.Font = new Font("Tahoma", 8.25f);
            this.TextDate4.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextDate4.Location = new Point(351, 10);
            this.TextDate4.Mask = "0000/00/00";
            this.TextDate4.Name = "TextDate4";
            this.TextDate4.OldValue = null;
            this.TextDate4.Size = new Size(100, 20);
            this.TextDate4.TabIndex = 3;
            this.TextDate4.Value = (resources.GetObject("TextDate4.Value"));


            this.LabelControl7.Font = new Font("Tahoma", 8.25f);
            this.LabelControl7.Location = new Point(245, 6);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new Size(100, 28);
            this.LabelControl7.TabIndex = 2;
            this.LabelControl7.Text = "End Date";
            this.LabelControl7.TextAlign = ContentAlignment.MiddleRight;
            this.LabelControl7.TextStringID = 272;

            this.TextDate5.Font = new Font("Tahoma", 8.25f);
            this.TextDate5.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextDate5.Location = new Point(123, 10);
            this.TextDate5.Mask = "0000/00/00";
            this.TextDate5.Name = "TextDate5";
            this.TextDate5.OldValue = null;
            this.TextDate5.Size = new Size(100, 20);
            this.TextDate5.TabIndex = 1;
            this.TextDate5.Value = (resources.GetObject("TextDate5.Value"));


            this.LabelControl8.Font = new Font("Tahoma", 8.25f);
            this.LabelControl8.Location = new Point(12,6);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new Size(100, 28);
            this.LabelControl8.TabIndex = 0;
            this.LabelControl8.Text = "Start Date";
            this.LabelControl8.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl8.TextStringID = 0x111;

            this.TextControl12.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.TextControl12.BackColor = SystemColors.Control;
            this.TextControl12.BorderStyle = BorderStyle.None;
            this.TextControl12.CheckTextSearched = false;
            this.TextControl12.Enabled = false;
            this.TextControl12.Font = new Font("Tahoma", 8.25f);
            this.TextControl12.ForeColor = Color.Blue;
            this.TextControl12.Location = new Point(229, 77);
            this.TextControl12.Name = "TextControl12";
            this.TextControl12.OldValue = null;
            this.TextControl12.Size = new Size(458, 13);
            this.TextControl12.TabIndex = 10;
            this.TextControl12.Value = (resources.GetObject("TextControl12.Value"));

            this.TextSearch3.CharacterCasing = CharacterCasing.Upper;
            this.TextSearch3.CheckTextSearched = false;
            this.TextSearch3.DisabledForeColor = Color.Empty;
            this.TextSearch3.EmptyIsValid = true;
            this.TextSearch3.FieldDisplay = "Name";
            this.TextSearch3.FieldName = string.Empty;
            this.TextSearch3.Font = new Font("Tahoma", 8.25f);
            this.TextSearch3.FoundIsValid = true;
            this.TextSearch3.Location = new Point(123, 74);
            this.TextSearch3.MaxLength = 32;
            this.TextSearch3.Name = "TextSearch3";
            this.TextSearch3.OldValue = null;
            this.TextSearch3.Size = new Size(100, 20);
            this.TextSearch3.TabIndex = 9;
            this.TextSearch3.TableName = "tWarehouse";
            this.TextSearch3.TextDisplay = TextControl12;
            this.TextSearch3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearch3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearch3.Value = (resources.GetObject("TextSearch3.Value"));

            this.LabelControl9.Font = new Font("Tahoma", 8.25f);
            this.LabelControl9.Location = new Point(12, 70);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new Size(100, 28);
            this.LabelControl9.TabIndex = 8;
            this.LabelControl9.Text = "Location";
            this.LabelControl9.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl9.TextStringID = 0x142;

            this.CheckDetailMost = true;
            base.ClientSize = new Size(0x3ee, 0x2b0);
            base.Name = "FormKNS16Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        protected override void OnGenerateColumns()
        {
         
            // Each row gives a column name, a header caption, a .NET type name and a numeric
            // format, which is null for the text columns. Captions join two text strings with ":
            // ". The array is filled before base.OnGenerateColumns is called.
            this.LocalColNames = new object[][]
			{
				new object[]
				{
					"ItemCode",
					EZInstance.GetTextString(322, false) + ": " + EZInstance.GetTextString(644, true),
					"System.String",
					null
				},   

                new object[]
				{
					"ItemName",
					EZInstance.GetTextString(322, false) + ": " + EZInstance.GetTextString(1184, true),
					"System.String",
					null
				},
				new object[]
				{
                    "Location",
					EZInstance.GetTextString(322, false) + ": " + EZInstance.GetTextString(323, true),
					"System.String",
					null
				},
				new object[]
				{
					"Date",
					EZInstance.GetTextString(322, false) + ": " + EZInstance.GetTextString(2090, true),
					"System.String",
					null
				},
				new object[]
				{
					"Out",
					EZInstance.GetTextString(2144, false) + ": " + EZInstance.GetTextString(2145, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.Quantity
				},
				new object[]
				{
					"In",
					EZInstance.GetTextString(2144, false) + ": " + EZInstance.GetTextString(2146, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.Quantity
				},
				new object[]
				{
					"Revaluation",
					EZInstance.GetTextString(2144, false) + ": " + EZInstance.GetTextString(2147, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.Quantity
				},
				new object[]
				{
					"DepreciationValue",
					EZInstance.GetTextString(2144, false) + ": " + EZInstance.GetTextString(2148, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.Quantity
				},
				new object[]
				{
					"Adjust1",
					EZInstance.GetTextString(2144, false) + ": " + EZInstance.GetTextString(2149, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.Quantity
				},
				new object[]
				{
					"Adjust2",
					EZInstance.GetTextString(2144, false) + ": " + EZInstance.GetTextString(2150, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.Quantity
				},
				new object[]
				{
					"Adjust3",
					EZInstance.GetTextString(2144, false) + ": " + EZInstance.GetTextString(2151, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.Quantity
				},
				new object[]
				{
					"Qty",
					EZInstance.GetTextString(2144, false) + ": " + EZInstance.GetTextString(424, true),
					"System.Decimal",
					EZInstance.TextNumericFormat.Quantity
				},
                new object[] 
				{
                    "CCY",
                    EZInstance.GetTextString(21, true),
                    "System.Decimal",
                    EZInstance.TextNumericFormat.Quantity
                }    
			};
           
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // The casts throw if either Value is not a boxed DateTime. Writing the dates back to
            // EZInstance means the next viewer built by this constructor starts with the same
            // range.
            EZInstance.StartWorkingDate =(System.DateTime) TextDate5.Value;
            EZInstance.EndWorkingDate =(System.DateTime) TextDate4.Value;
            
            // "{0:d}" formats each date with the current culture's short date pattern, giving the
            // shape "label: start: label: end".
            this.DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:d}", TextDate5.Value) + ": "
                + EZInstance.GetReportString(1322) + ": " + string.Format("{0:d}", TextDate4.Value);

            NorvaVel.ReportDataAccess dataAccess = new NorvaVel.ReportDataAccess();
         
            // The raw search values go to the query, so an empty box reaches KNS16_Get as an empty
            // filter value.
            this.LocalTable = dataAccess.KNS16_Get(EZInstance.Subsidiaries, TextDate5.Value, TextDate4.Value, TextSearch2.Value, 
                                                    TextSearch3.Value,this.CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);
           

            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            
            this.StimulReport["vDateTime"] = this.DateTimeString;
            // vFilter1 is set only when an item was chosen, and is otherwise left as it was in
            // StimulReport.
            bool flag = !string.IsNullOrEmpty(this.TextSearch2.Value.ToString());
            if (flag)
            {
                this.StimulReport["vFilter1"] = EZInstance.GetReportString(323) + ": " + this.TextSearch2.Text + " " + this.TextControl11.Text;
            }
            flag = !string.IsNullOrEmpty(this.TextSearch3.Value.ToString());
            if (flag)
            {
                // The location caption uses report string 322, while the item caption above uses
                // 323.
                this.StimulReport["vFilter2"] = EZInstance.GetReportString(322) + ": " + this.TextSearch3.Text + " " + this.TextControl12.Text;
            }
           
           
        }
        
       
    }
}
