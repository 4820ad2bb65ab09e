/*
 * Runs a receivables summary report from a filter panel of dates, customer, group and option
 * fields, feeding a Stimulsoft report through the FormReportViewer base. The constructor seeds the
 * period from EZInstance's working dates and OnShown restores seven filters from the NorvaVel
 * buffer. OnMakeReport writes the period and those filters back, fetches the data through
 * ReportDataAccess.KCD05_Get and builds a column list whose middle part comes from the field table
 * the query returns. OnSendParameters then passes the period text and optional customer captions
 * to the report.
 */
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Receivables summary viewer. Filter values are kept in the NorvaVel buffer under keys
    /// ending in "_KCD05", so reopening the screen restores the previous filter. The period is kept
    /// in EZInstance's working dates.
    /// </summary>
    public class FormKCD05Viewer : FormReportViewer
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private IContainer components;
        private TextControl textControl4;
        /// <summary>
        /// Customer lookup whose code is passed to KCD05_Get and named in the report header; it is
        /// not buffered, so it starts from its designer value on every opening.
        /// </summary>
        private TextSearch textSearch1;
        private LabelControl label2;
        private TextControl textControl1;
        /// <summary>
        /// Second customer lookup, handled like textSearch1 and captioned under string 954 in
        /// OnSendParameters.
        /// </summary>
        private TextSearch textSearch2;
        private LabelControl label1;
        private TextDate textDate2;
        private LabelControl label13;
        private TextDate textDate1;
        private LabelControl label12;
        private TextSearch textSearch3;
        private LabelControl label3;
        private TextControl textControl2;
        private LabelControl label5;
        private LabelControl label19;
        /// <summary>
        /// Single-letter option, defaulting to "A", passed as-is to KCD05_Get.
        /// </summary>
        private TextOption textOption19;
        private LabelControl label18;
        private TextSearch textSearch26;
        private TextSearch textSearch25;
        private LabelControl label17;
        private LabelControl label16;
        private TextSearch textSearch24;
        private LabelControl label15;
        private TextSearch textSearch23;
        private LabelControl label14;
        private TextSearch textSearch50;
        private LabelControl label28;

        public FormKCD05Viewer()
        {
            // InitializeComponent must run first because it creates the date controls assigned
            // below.
            this.InitializeComponent();
            // The period starts from the shared working dates, which OnMakeReport overwrites, so
            // the last period run becomes the default next time.
            this.textDate1.Value = EZInstance.StartWorkingDate;
            this.textDate2.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnShown(System.EventArgs e)
        {
            // Each restore uses the buffered object when its string form is non-empty and ""
            // otherwise, so an empty buffer clears the field instead of keeping the designer
            // value.
            this.textSearch3.Value = (object)((string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("Ar1CstMstCd_KCD05").ToString()) ? "" : (object)NorvaVel.NorvaVel.GetBuffer("Ar1CstMstCd_KCD05")));
            this.textControl2.Value = (object)((string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("Ar1CstMstCd02_KCD05").ToString()) ? "" : (object)NorvaVel.NorvaVel.GetBuffer("Ar1CstMstCd02_KCD05")));
            this.textSearch50.Value = (object)((string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("Id1GrpIdt_KCD_KCD05").ToString()) ? "" : (object)NorvaVel.NorvaVel.GetBuffer("Id1GrpIdt_KCD_KCD05")));
            this.textSearch25.Value = (object)((string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("StcGrp3Idt_KCD05").ToString()) ? "" : (object)NorvaVel.NorvaVel.GetBuffer("StcGrp3Idt_KCD05")));
            this.textSearch23.Value = (object)((string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("SlpEmpMstCd_KCD05").ToString()) ? "" : (object)NorvaVel.NorvaVel.GetBuffer("SlpEmpMstCd_KCD05")));
            this.textSearch24.Value = (object)((string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("StcGrp1Idt_KCD05").ToString()) ? "" : (object)NorvaVel.NorvaVel.GetBuffer("StcGrp1Idt_KCD05")));
            this.textSearch26.Value = (object)((string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("StcGrp2Idt_KCD05").ToString()) ? "" : (object)NorvaVel.NorvaVel.GetBuffer("StcGrp2Idt_KCD05")));
            // Filters are restored before base.OnShown so they are in place when the Shown event
            // is raised.
            base.OnShown(e);
        }

        /// <summary>
        /// Gives the grid a fixed 19-column layout used until a report is run; OnMakeReport
        /// replaces it with a layout built from the query result.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from registering Local and Foreign twice.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Local"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Foreign"));
            // Each entry is column key, caption, width as text and numeric format, with null for
            // the three text columns.
            this.LocalColNames = new object[19][]
            {
        new object[4]
        {
          "TABLE_NM",
          EZInstance.GetTextString(954, false) + " : " + EZInstance.GetTextString(644, true),
          "80",
          null
        },
        new object[4]
        {
          "Local",
          EZInstance.GetTextString(954, false)+" : "+EZInstance.GetTextString(1184, false)+" : "+EZInstance.GetTextString(622, true),
          "150",
          null
        },
        new object[4]
        {
          "Foreign",
          EZInstance.GetTextString(954, false) +" : "+ EZInstance.GetTextString(1184, false) +" : "+ EZInstance.GetTextString(623, true),
          "150",
          null
        },
        new object[4]
        {
          "SUBSIDIARY",
          EZInstance.GetTextString(989, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "BEGIN_AMT",
          EZInstance.GetTextString(1948, false) + " : " + EZInstance.GetTextString(1326, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "BEGIN_VAT",
          EZInstance.GetTextString(1948, false) + " : " + EZInstance.GetTextString(1327, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "BEGIN_SUM",
          EZInstance.GetTextString(1948, false) + " : " + EZInstance.GetTextString(1328, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "BEGIN_FSUM",
          EZInstance.GetTextString(1948, false) + " : " + EZInstance.GetTextString(1329, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "REAL_BEGIN_SUM",
          EZInstance.GetTextString(1948, false) + " : " + EZInstance.GetTextString(1330, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "ADD_AMT",
          EZInstance.GetTextString(1948, false) + " : " + EZInstance.GetTextString(447, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "MINUS_AMT",
          EZInstance.GetTextString(553, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "DIFF_ADD_AMT",
          EZInstance.GetTextString(1332, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "END_AMT",
          EZInstance.GetTextString(1371, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "END_VAT",
          EZInstance.GetTextString(570, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "END_SUM",
          EZInstance.GetTextString(354, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "END_FSUM",
          EZInstance.GetTextString(1574, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "REAL_END_SUM",
          EZInstance.GetTextString(338, false) + " : " + EZInstance.GetTextString(1934, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "REAL_END_FSUM",
          EZInstance.GetTextString(338, false) + " : " + EZInstance.GetTextString(1935, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        },
        new object[4]
        {
          "DIFF_VAT_AMT",
          EZInstance.GetTextString(1372, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        }
            };
            // The base call has to come after LocalColNames is set so it builds from this list.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Saves the filters, runs the query and rebuilds the column list from the returned field
        /// table before handing off to the base report.
        /// </summary>
        protected override void OnMakeReport()
        {
            // The casts assume both date controls hold DateTime values when a report is run.
            EZInstance.StartWorkingDate = (System.DateTime)this.textDate1.Value;
            EZInstance.EndWorkingDate = (System.DateTime)this.textDate2.Value;
            // Text, not Value, is buffered, so OnShown later restores the displayed text of each
            // field.
            NorvaVel.NorvaVel.SetBuffer("Ar1CstMstCd_KCD05", this.textSearch3.Text);
            NorvaVel.NorvaVel.SetBuffer("Ar1CstMstCd02_KCD05", this.textControl2.Text);
            NorvaVel.NorvaVel.SetBuffer("Id1GrpIdt_KCD_KCD05", this.textSearch50.Text);
            NorvaVel.NorvaVel.SetBuffer("StcGrp3Idt_KCD05", this.textSearch25.Text);
            NorvaVel.NorvaVel.SetBuffer("SlpEmpMstCd_KCD05", this.textSearch23.Text);
            NorvaVel.NorvaVel.SetBuffer("StcGrp1Idt_KCD05", this.textSearch24.Text);
            NorvaVel.NorvaVel.SetBuffer("StcGrp2Idt_KCD05", this.textSearch26.Text);
            // The &date='yyyy-MM-dd' pieces are embedded in the header string; a period of
            // 2024-01-01 to 2024-01-31 yields "&date='2024-01-01'" and "&date='2024-01-31'"
            // between the two report strings.
            this.DateTimeString = EZInstance.GetReportString(273) + " : " + string.Format("&date='{0:yyyy-MM-dd}'", (object)this.textDate1.Value) + " : " + EZInstance.GetReportString(1322) + " : " + string.Format("&date='{0:yyyy-MM-dd}'", (object)this.textDate2.Value);
            DataTable msg = new DataTable();
            ReportDataAccess dataAccess = new ReportDataAccess();
            // Filter values go in as raw control Values in a fixed positional order, so the
            // argument order must match KCD05_Get; msg is filled by reference with the field
            // description table.
            this.LocalTable = dataAccess.KCD05_Get((object)EZInstance.Subsidiaries, this.textDate1.Value, this.textDate2.Value, this.textSearch3.Value, this.textSearch2.Value, this.textSearch1.Value, this.textControl2.Value, this.textSearch50.Value, this.textSearch23.Value, this.textSearch25.Value, this.textSearch24.Value, this.textSearch26.Value, this.textOption19.Value, (object)EZInstance.DefLanguage, ref msg);
            // The field table is kept on the base alongside the data table.
            this.LocalFieldTable = msg;
            // The layout restarts from four leading columns, dropping the fixed BEGIN_* entries of
            // OnGenerateColumns in favour of the per-field columns added below.
            this.LocalColNames = new object[4][]
            {
        new object[4]
        {
          "TABLE_NM",
          EZInstance.GetTextString(954, false) + " : " + EZInstance.GetTextString(644, true),
          "80",
          null
        },
        new object[4]
        {
          "Local",
          EZInstance.GetTextString(954, false)+" : "+EZInstance.GetTextString(1184, false)+" : "+EZInstance.GetTextString(622, true),
          "150",
          null
        },
        new object[4]
        {
          "Foreign",
          EZInstance.GetTextString(954, false) +" : "+ EZInstance.GetTextString(1184, false) +" : "+ EZInstance.GetTextString(623, true),
          "150",
          null
        },
        new object[4]
        {
          "SUBSIDIARY",
          EZInstance.GetTextString(989, true),
          "110",
          EZInstance.TextNumericFormat.LocalAmount
        }
            };
            // One column is added per row of the field table, in row order, so the middle of the
            // layout follows whatever fields the query reported.
            for (int index = 0; index < msg.Rows.Count; ++index)
            {
                // FIELD_COL serves as both the column key and the caption suffix after string
                // 1948.
                string text1 = msg.Rows[index]["FIELD_COL"].ToString();
                msg.Rows[index]["FIELD_DATA"].ToString();
                // Six-element entries carry two trailing values, false and 110, beyond the four
                // used by the leading columns.
                this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[6]
                {
           text1,
           EZInstance.GetTextString(1948, false) + " : " + text1,
           "110",
           EZInstance.TextNumericFormat.LocalAmount,
           false,
           110
                });
            }
            // Eleven summary columns follow the per-field ones, starting here with REAL_BEGIN_SUM;
            // with two field rows, the specs passed through InsertArray are 4 leading, then 2
            // per-field, then these 11.
            object[][] colNames1 = PublicClass.InsertArray(PublicClass.InsertArray(PublicClass.InsertArray(PublicClass.InsertArray(PublicClass.InsertArray(PublicClass.InsertArray(PublicClass.InsertArray(PublicClass.InsertArray(PublicClass.InsertArray(this.LocalColNames, new object[6]
      {
        "REAL_BEGIN_SUM",
        EZInstance.GetTextString(1948, false) +" : "+ EZInstance.GetTextString(1330, true),
        "110",
        EZInstance.TextNumericFormat.LocalAmount,
        false,
        110
      }), new object[6]
      {
        "ADD_AMT",
        EZInstance.GetTextString(1948, false) +" : "+ EZInstance.GetTextString(447, true),
        "110",
        EZInstance.TextNumericFormat.LocalAmount,
        false,
        110
      }), new object[6]
      {
        "MINUS_AMT",
        EZInstance.GetTextString(553, true),
        "110",
        EZInstance.TextNumericFormat.LocalAmount,
        false,
        110
      }), new object[6]
      {
        "DIFF_ADD_AMT",
        EZInstance.GetTextString(1332, true),
        "110",
        EZInstance.TextNumericFormat.LocalAmount,
        false,
        110
      }), new object[6]
      {
        "END_AMT",
        EZInstance.GetTextString(1371, true),
        "110",
        EZInstance.TextNumericFormat.LocalAmount,
        false,
        110
      }), new object[6]
      {
        "END_VAT",
        EZInstance.GetTextString(570, true),
        "110",
        EZInstance.TextNumericFormat.LocalAmount,
        false,
        110
      }), new object[6]
      {
        "END_SUM",
        EZInstance.GetTextString(354, true),
        "110",
        EZInstance.TextNumericFormat.LocalAmount,
        false,
        110
      }), new object[6]
      {
        "END_FSUM",
        EZInstance.GetTextString(1574, true),
        "110",
        EZInstance.TextNumericFormat.LocalAmount,
        false,
        110
      }), new object[6]
      {
        "REAL_END_SUM",
        EZInstance.GetTextString(338, false) + " : " + EZInstance.GetTextString(1934, true),
        "110",
        EZInstance.TextNumericFormat.LocalAmount,
        false,
        110
      });
            // REAL_END_FSUM and DIFF_VAT_AMT go in as separate steps on the result of the nested
            // chain above.
            object[][] colNames2 = PublicClass.InsertArray(colNames1, new object[6]
      {
        "REAL_END_FSUM",
        EZInstance.GetTextString(338, false) + " : " + EZInstance.GetTextString(1935, true),
        "110",
        EZInstance.TextNumericFormat.LocalAmount,
        false,
        110
      });
            object[][] colNames3 = PublicClass.InsertArray(colNames2, new object[6]
      {
        "DIFF_VAT_AMT",
        EZInstance.GetTextString(1372, true),
        "110",
        EZInstance.TextNumericFormat.LocalAmount,
        false,
        110
      });
            // The finished list replaces LocalColNames before the base builds columns from it.
            this.LocalColNames = colNames3;
            // base.OnGenerateColumns is called, not the override, because the override would reset
            // LocalColNames to its fixed 19 entries.
            base.OnGenerateColumns();
            // Column generation comes before the base report run so the report sees the rebuilt
            // layout.
            base.OnMakeReport();
        }

        /// <summary>
        /// Fills report variables; the two caption variables are set only when their lookup has a
        /// value.
        /// </summary>
        protected override void OnSendParameters()
        {
            // DateTimeString comes from the last OnMakeReport call, so that call has to happen
            // first.
            this.StimulReport["DateTimeString"] = this.DateTimeString;
            // The caption joins the lookup's display text with its Foreign field through
            // MergeReportString, then appends the code in parentheses.
            if (!string.IsNullOrEmpty(this.textSearch2.Value.ToString()))
                this.StimulReport["StcGrp2Idt_Name"] = (object)(EZInstance.GetReportString(954) + " : " + EZInstance.MergeReportString(this.textControl1.Value, this.textSearch2.GetFieldData("Foreign")) + " (" + this.textSearch2.Value + ")");
            // With textSearch1 empty, the early return leaves Ar1CstMstCd_Name unset.
            if (string.IsNullOrEmpty(this.textSearch1.Value.ToString()))
                return;
            this.StimulReport["Ar1CstMstCd_Name"] = (object)(EZInstance.GetReportString(1333) + " : " + EZInstance.MergeReportString(this.textControl4.Value, this.textSearch1.GetFieldData("Foreign")) + " (" + this.textSearch1.Value + ")");
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing; the base handles the rest.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel, links textSearch1 and textSearch2 to the disabled blue
        /// textControl4 and textControl1 that display the found record, and adds a bold
        /// black-on-white font rule for rows matching TABLE_NM='9999999999'.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormKCD05Viewer));
            this.textControl4 = new TextControl();
            this.textSearch1 = new TextSearch();
            this.label2 = new LabelControl();
            this.textControl1 = new TextControl();
            this.textSearch2 = new TextSearch();
            this.label1 = new LabelControl();
            this.textDate2 = new TextDate();
            this.label13 = new LabelControl();
            this.textDate1 = new TextDate();
            this.label12 = new LabelControl();
            this.textSearch3 = new TextSearch();
            this.label3 = new LabelControl();
            this.textControl2 = new TextControl();
            this.label5 = new LabelControl();
            this.label19 = new LabelControl();
            this.textOption19 = new TextOption();
            this.label18 = new LabelControl();
            this.textSearch26 = new TextSearch();
            this.textSearch25 = new TextSearch();
            this.label17 = new LabelControl();
            this.label16 = new LabelControl();
            this.textSearch24 = new TextSearch();
            this.label15 = new LabelControl();
            this.textSearch23 = new TextSearch();
            this.label14 = new LabelControl();
            this.textSearch50 = new TextSearch();
            this.label28 = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label19);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textOption19);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label18);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textSearch26);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textSearch25);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label17);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label16);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textSearch24);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label15);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textSearch23);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label14);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textSearch50);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label28);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textSearch3);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label3);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textControl2);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label5);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textDate2);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label13);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textDate1);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label12);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textControl1);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textSearch2);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label1);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textControl4);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textSearch1);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label2);
            this.ReportContainer.SplitterDistance = 200;
            this.textControl4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textControl4.BackColor = SystemColors.Control;
            this.textControl4.BorderStyle = BorderStyle.None;
            this.textControl4.CheckTextSearched = false;
            this.textControl4.Enabled = false;
            this.textControl4.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textControl4.ForeColor = Color.Blue;
            this.textControl4.Location = new Point(224, 78);
            this.textControl4.Name = "textControl4";
            this.textControl4.OldValue = null;
            this.textControl4.Size = new Size(670, 13);
            this.textControl4.TabIndex = 9;
            this.textControl4.Value = componentResourceManager.GetObject("textControl4.Value");
            this.textSearch1.CharacterCasing = CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "Local";
            this.textSearch1.FieldName = string.Empty;
            this.textSearch1.FirstFilter = "";
            this.textSearch1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new Point(118, 74);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new Size(100, 20);
            this.textSearch1.TabIndex = 8;
            this.textSearch1.TableName = "Ar1CstMst";
            this.textSearch1.TextDisplay = this.textControl4;
            this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = componentResourceManager.GetObject("textSearch1.Value");
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label2.Location = new Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 28);
            this.label2.TabIndex = 7;
            this.label2.Text = "거래선";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 1333;
            this.textControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textControl1.BackColor = SystemColors.Control;
            this.textControl1.BorderStyle = BorderStyle.None;
            this.textControl1.CheckTextSearched = false;
            this.textControl1.Enabled = false;
            this.textControl1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textControl1.ForeColor = Color.Blue;
            this.textControl1.Location = new Point(224, 46);
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new Size(670, 13);
            this.textControl1.TabIndex = 6;
            this.textControl1.Value = componentResourceManager.GetObject("textControl1.Value");
            this.textSearch2.CharacterCasing = CharacterCasing.Upper;
            this.textSearch2.CheckTextSearched = false;
            this.textSearch2.DisabledForeColor = Color.Empty;
            this.textSearch2.EmptyIsValid = true;
            this.textSearch2.FieldDisplay = "Local";
            this.textSearch2.FieldName = string.Empty;
            this.textSearch2.FirstFilter = "";
            this.textSearch2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textSearch2.FoundIsValid = true;
            this.textSearch2.Location = new Point(118, 42);
            this.textSearch2.MaxLength = 32;
            this.textSearch2.Name = "textSearch2";
            this.textSearch2.OldValue = null;
            this.textSearch2.Size = new Size(100, 20);
            this.textSearch2.TabIndex = 5;
            this.textSearch2.TableName = "Ar1CstMst";
            this.textSearch2.TextDisplay = this.textControl1;
            this.textSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch2.Value = componentResourceManager.GetObject("textSearch2.Value");
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label1.Location = new Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 28);
            this.label1.TabIndex = 4;
            this.label1.Text = "매출처";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 954;
            this.textDate2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textDate2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textDate2.Location = new Point(356, 3);
            this.textDate2.Mask = "9999-99-99";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new Size(100, 20);
            this.textDate2.TabIndex = 3;
            this.textDate2.Value = componentResourceManager.GetObject("textDate2.Value");
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label13.Location = new Point(227, -1);
            this.label13.Name = "label13";
            this.label13.Size = new Size(123, 28);
            this.label13.TabIndex = 2;
            this.label13.Text = "~";
            this.label13.TextAlign = ContentAlignment.MiddleRight;
            this.label13.TextStringID = 272;
            this.textDate1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textDate1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textDate1.Location = new Point(118, 3);
            this.textDate1.Mask = "9999-99-99";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new Size(100, 20);
            this.textDate1.TabIndex = 1;
            this.textDate1.Value = componentResourceManager.GetObject("textDate1.Value");
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label12.Location = new Point(12, 6);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 28);
            this.label12.TabIndex = 0;
            this.label12.Text = "기준일자";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            this.label12.TextStringID = 273;
            this.textSearch3.CharacterCasing = CharacterCasing.Upper;
            this.textSearch3.CheckTextSearched = false;
            this.textSearch3.DisabledForeColor = Color.Empty;
            this.textSearch3.FieldDisplay = "Local";
            this.textSearch3.FieldName = string.Empty;
            this.textSearch3.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textSearch3.FoundIsValid = true;
            this.textSearch3.Location = new Point(587, 106);
            this.textSearch3.MaxLength = 32;
            this.textSearch3.Name = "textSearch3";
            this.textSearch3.OldValue = null;
            this.textSearch3.Size = new Size(100, 20);
            this.textSearch3.TabIndex = 13;
            this.textSearch3.TableName = "Ar1CstMst";
            this.textSearch3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch3.Value = componentResourceManager.GetObject("textSearch3.Value");
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label3.Location = new Point(458, 101);
            this.label3.Name = "label3";
            this.label3.Size = new Size(123, 28);
            this.label3.TabIndex = 12;
            this.label3.Text = "대표업체";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label3.TextStringID = 1432;
            this.textControl2.CharacterCasing = CharacterCasing.Upper;
            this.textControl2.CheckTextSearched = false;
            this.textControl2.DisabledForeColor = Color.Empty;
            this.textControl2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textControl2.Location = new Point(118, 106);
            this.textControl2.MaxLength = 254;
            this.textControl2.Name = "textControl2";
            this.textControl2.OldValue = null;
            this.textControl2.Size = new Size(338, 20);
            this.textControl2.TabIndex = 11;
            this.textControl2.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.textControl2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textControl2.Value = componentResourceManager.GetObject("textControl2.Value");
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label5.Location = new Point(12, 102);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 28);
            this.label5.TabIndex = 10;
            this.label5.Text = "거래처명";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 1247;
            this.label19.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label19.ForeColor = Color.Blue;
            this.label19.Location = new Point(615, 166);
            this.label19.Name = "label19";
            this.label19.Size = new Size(119, 28);
            this.label19.TabIndex = 26;
            this.label19.Text = "|      조회구분";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            this.label19.TextStringID = 1599;
            this.textOption19.CharacterCasing = CharacterCasing.Upper;
            this.textOption19.CheckTextSearched = false;
            this.textOption19.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textOption19.InputMask = "L";
            this.textOption19.Location = new Point(587, 170);
            this.textOption19.Name = "textOption19";
            this.textOption19.OldValue = null;
            this.textOption19.Size = new Size(22, 20);
            this.textOption19.TabIndex = 25;
            this.textOption19.Text = "A";
            this.textOption19.TextAlign = HorizontalAlignment.Center;
            this.textOption19.Value = "A";
            this.label18.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label18.Location = new Point(458, 166);
            this.label18.Name = "label18";
            this.label18.Size = new Size(123, 28);
            this.label18.TabIndex = 24;
            this.label18.Text = "특별세";
            this.label18.TextAlign = ContentAlignment.MiddleRight;
            this.label18.TextStringID = 476;
            this.textSearch26.CharacterCasing = CharacterCasing.Upper;
            this.textSearch26.CheckTextSearched = false;
            this.textSearch26.DisabledForeColor = Color.Empty;
            this.textSearch26.FieldDisplay = "Local";
            this.textSearch26.FieldName = string.Empty;
            this.textSearch26.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textSearch26.FoundIsValid = true;
            this.textSearch26.Location = new Point(356, 170);
            this.textSearch26.MaxLength = 32;
            this.textSearch26.Name = "textSearch26";
            this.textSearch26.OldValue = null;
            this.textSearch26.Size = new Size(100, 20);
            this.textSearch26.TabIndex = 23;
            this.textSearch26.TableName = "StcGrp3";
            this.textSearch26.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch26.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch26.Value = componentResourceManager.GetObject("textSearch26.Value");
            this.textSearch25.CharacterCasing = CharacterCasing.Upper;
            this.textSearch25.CheckTextSearched = false;
            this.textSearch25.DisabledForeColor = Color.Empty;
            this.textSearch25.FieldDisplay = "Local";
            this.textSearch25.FieldName = string.Empty;
            this.textSearch25.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textSearch25.FoundIsValid = true;
            this.textSearch25.Location = new Point(587, 138);
            this.textSearch25.MaxLength = 32;
            this.textSearch25.Name = "textSearch25";
            this.textSearch25.OldValue = null;
            this.textSearch25.Size = new Size(100, 20);
            this.textSearch25.TabIndex = 19;
            this.textSearch25.TableName = "StcGrp3";
            this.textSearch25.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch25.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch25.Value = componentResourceManager.GetObject("textSearch25.Value");
            this.label17.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label17.Location = new Point(227, 166);
            this.label17.Name = "label17";
            this.label17.Size = new Size(123, 28);
            this.label17.TabIndex = 22;
            this.label17.Text = "사업자번호";
            this.label17.TextAlign = ContentAlignment.MiddleRight;
            this.label17.TextStringID = 1438;
            this.label16.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label16.Location = new Point(458, 134);
            this.label16.Name = "label16";
            this.label16.Size = new Size(123, 28);
            this.label16.TabIndex = 18;
            this.label16.Text = "대분류";
            this.label16.TextAlign = ContentAlignment.MiddleRight;
            this.label16.TextStringID = 1600;
            this.textSearch24.CharacterCasing = CharacterCasing.Upper;
            this.textSearch24.CheckTextSearched = false;
            this.textSearch24.DisabledForeColor = Color.Empty;
            this.textSearch24.FieldDisplay = "Local";
            this.textSearch24.FieldName = string.Empty;
            this.textSearch24.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textSearch24.FoundIsValid = true;
            this.textSearch24.Location = new Point(118, 170);
            this.textSearch24.MaxLength = 32;
            this.textSearch24.Name = "textSearch24";
            this.textSearch24.OldValue = null;
            this.textSearch24.Size = new Size(100, 20);
            this.textSearch24.TabIndex = 21;
            this.textSearch24.TableName = "StcGrp3";
            this.textSearch24.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch24.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch24.Value = componentResourceManager.GetObject("textSearch24.Value");
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label15.Location = new Point(12, 166);
            this.label15.Name = "label15";
            this.label15.Size = new Size(100, 28);
            this.label15.TabIndex = 20;
            this.label15.Text = "유통분류";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            this.label15.TextStringID = 1437;
            this.textSearch23.CharacterCasing = CharacterCasing.Upper;
            this.textSearch23.CheckTextSearched = false;
            this.textSearch23.DisabledForeColor = Color.Empty;
            this.textSearch23.FieldDisplay = "Local";
            this.textSearch23.FieldName = string.Empty;
            this.textSearch23.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textSearch23.FoundIsValid = true;
            this.textSearch23.Location = new Point(356, 138);
            this.textSearch23.MaxLength = 32;
            this.textSearch23.Name = "textSearch23";
            this.textSearch23.OldValue = null;
            this.textSearch23.Size = new Size(100, 20);
            this.textSearch23.TabIndex = 17;
            this.textSearch23.TableName = "StcGrp3";
            this.textSearch23.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch23.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch23.Value = componentResourceManager.GetObject("textSearch23.Value");
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label14.Location = new Point(227, 134);
            this.label14.Name = "label14";
            this.label14.Size = new Size(123, 28);
            this.label14.TabIndex = 16;
            this.label14.Text = "담당자";
            this.label14.TextAlign = ContentAlignment.MiddleRight;
            this.label14.TextStringID = 1287;
            this.textSearch50.CharacterCasing = CharacterCasing.Upper;
            this.textSearch50.CheckTextSearched = false;
            this.textSearch50.DisabledForeColor = Color.Empty;
            this.textSearch50.FieldDisplay = "Local";
            this.textSearch50.FieldName = string.Empty;
            this.textSearch50.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textSearch50.FoundIsValid = true;
            this.textSearch50.Location = new Point(118, 138);
            this.textSearch50.MaxLength = 32;
            this.textSearch50.Name = "textSearch50";
            this.textSearch50.OldValue = null;
            this.textSearch50.Size = new Size(100, 20);
            this.textSearch50.TabIndex = 15;
            this.textSearch50.TableName = "StcGrp3";
            this.textSearch50.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch50.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch50.Value = componentResourceManager.GetObject("textSearch50.Value");
            this.label28.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label28.Location = new Point(12, 134);
            this.label28.Name = "label28";
            this.label28.Size = new Size(100, 28);
            this.label28.TabIndex = 14;
            this.label28.Text = "지역";
            this.label28.TextAlign = ContentAlignment.MiddleLeft;
            this.label28.TextStringID = 1286;
            this.CheckDetailMost = true;
            this.ClientSize = new Size(1006, 688);
            PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            dynamicFontColorClass.DynamicBackColor = Color.White;
            dynamicFontColorClass.DynamicFontColor = Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "TABLE_NM='9999999999'";
            dynamicFontColorClass.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.Name = "FormKCD05Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
