/*
 * A report viewer form that collects a date range, three from/to code pairs and an option, then
 * runs the KTH16 query and shows the result. The constructor seeds the dates from the EZInstance
 * working dates. OnShown restores the six code boxes from NorvaVel buffer entries, and
 * OnMakeReport writes them back under the same keys, so codes entered for one report reappear on
 * the next show. OnMakeReport also builds DateTimeString, which OnSendParameters hands to the
 * report, and fills LocalTable with the rows described by OnGenerateColumns.
 */
using System;
using System.Windows.Forms;




#region EZCode Generated
using NorvaVel;
#endregion

namespace RALNOBEX.ReportForms
{
    public partial class FormKTH16Viewer : RALNOBEX.Controls.FormReportViewer
    {
        public FormKTH16Viewer()
        {
            // InitializeComponent creates txtFromDate and txtToDate, so the date assignments below
            // must follow it or they would dereference null fields.
            InitializeComponent();

            // *** Start: Design Time Values Setting ***
			this.txtFromDate.Value = EZInstance.StartWorkingDate;
			// OnMakeReport writes these same EZInstance properties back from the boxes, so the
			// range chosen for one report becomes the starting range here.
			this.txtToDate.Value = EZInstance.EndWorkingDate;
            // *** End: Design Time Values Setting ***
        }

        /// <summary>
        /// The codes are restored here rather than in the constructor, and before base.OnShown
        /// runs.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // *** Start: Runtime Values Setting ***
			this.txtFromCode1.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391149)).ToString()) ? StringDecryptor.Get(-2038408705) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391149));
			this.txtToCode1.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391165)).ToString()) ? StringDecryptor.Get(-2038279957) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391165));
			this.txtFromCode2.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391053)).ToString()) ? StringDecryptor.Get(-2038408759) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391053));
			this.txtToCode2.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391069)).ToString()) ? StringDecryptor.Get(-2038391188) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391069));
			this.txtFromCode3.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391085)).ToString()) ? StringDecryptor.Get(-2038409165) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391085));
			this.txtToCode3.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391101)).ToString()) ? StringDecryptor.Get(-2038409187) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391101));
            // *** End: Runtime Values Setting ***

            base.OnShown(e);
        }

        /// <summary>
        /// The list is cleared first so that repeated calls do not add duplicate language entries.
        /// The two language entries use the same keys as the second and third LocalColNames rows.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Each LocalColNames row holds a column key, a caption joined from text strings, a
            // third setting, and a numeric format. The three caption-only rows leave the format
            // null, while the amount rows use LocalAmount.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-2038249204)));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-2038187450)));

            // Generate Columns
            LocalColNames = new object[][]
            {    
                 new object[] { StringDecryptor.Get(-2038248770), EZInstance.GetTextString(323,false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(644,true), StringDecryptor.Get(-2038289322), null }

                
                ,new object[] { StringDecryptor.Get(-2038249204), EZInstance.GetTextString(323,false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184,false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622,true), StringDecryptor.Get(-2038289322), null }
                ,new object[] { StringDecryptor.Get(-2038187450), EZInstance.GetTextString(323,false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184,false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623,true), StringDecryptor.Get(-2038289322), null }
                ,new object[] { StringDecryptor.Get(-2038393754), EZInstance.GetTextString(1371,true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }
                ,new object[] { StringDecryptor.Get(-2038391226), EZInstance.GetTextString(570,true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }
                ,new object[] { StringDecryptor.Get(-2038391115), EZInstance.GetTextString(354,true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }
                ,new object[] { StringDecryptor.Get(-2038393847), EZInstance.GetTextString(403,true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }
                ,new object[] { StringDecryptor.Get(-2038391132), EZInstance.GetTextString(1574,true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }
                ,new object[] { StringDecryptor.Get(-2038393736), EZInstance.GetTextString(338,false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1934,true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }
                ,new object[] { StringDecryptor.Get(-2038393737), EZInstance.GetTextString(338,false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1935,true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }
                ,new object[] { StringDecryptor.Get(-2038393771), EZInstance.GetTextString(1372,true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Start: Save Control Data in Buffer
			EZInstance.StartWorkingDate = (DateTime)txtFromDate.Value;
			EZInstance.EndWorkingDate = (DateTime)txtToDate.Value;
			// The Text of each box is saved under the key OnShown reads, pairing the From/To boxes
			// one-to-one across the two methods.
			NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391149), txtFromCode1.Text);
			NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391165), txtToCode1.Text);
			NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391053), txtFromCode2.Text);
			NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391069), txtToCode2.Text);
			NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391085), txtFromCode3.Text);
			NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391101), txtToCode3.Text);
            // End: Save Control Data in Buffer
            
			DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), txtFromDate.Value) + StringDecryptor.Get(-2038285090) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), txtToDate.Value);

            ReportDataAccess ReportAccess = new ReportDataAccess();
			// The arguments run in this order: subsidiaries, date range, code pairs 1 to 3,
			// option, language. Each box's Value is passed as it stands, and the returned table
			// becomes LocalTable.
			LocalTable = ReportAccess.KTH16_Get(EZInstance.Subsidiaries, txtFromDate.Value, txtToDate.Value, txtFromCode1.Value, txtToCode1.Value, txtFromCode2.Value, txtToCode2.Value, txtFromCode3.Value, txtToCode3.Value, txtOption.Value, EZInstance.DefLanguage);



            // The base call comes after LocalTable and DateTimeString are both set.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
			// The value sent is whatever the last OnMakeReport built into DateTimeString.
			StimulReport[StringDecryptor.Get(-2038185225)] = DateTimeString;
        }
    }
}
