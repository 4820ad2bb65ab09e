/*
 * A dialog that exports tax-declaration data into a folder the user picks. The constructor fills
 * the date range from EZInstance working dates and fills the amount boxes from NorvaVel buffer
 * keys. Export starts from the button or Ctrl+Enter and runs PrintReport. PrintReport checks the
 * folder, stores the dates, switches to en-US formatting, and then runs SaveXML and/or
 * ExportHTKKReport.BCQTExport as the two checkboxes say. SaveXML writes the amounts back to the
 * buffer, queries one DataTable and builds an XML declaration whose figures come from
 * ConvertHTKKTNumber lookups in that table. Afterwards the culture is restored, the path is
 * stored, and the form closes.
 */
using System;
using System.IO;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Drawing.Printing;
using NorvaVel;
using RALNOBEX.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Form for the export; its state lives entirely in its controls and the values they load from
    /// and save to EZInstance and the NorvaVel buffer.
    /// </summary>
    public class FormExportHTKK : FormControl
	{
		/// <summary>
		/// Designer container, released in Dispose only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private TextDate txtDailyDateTo;
		private LabelControl labDailyStockStatusDateTo;
		private TextDate txtDailyDateFrom;
		private LabelControl labDailyStockStatusDailyDateFrom;
		private TextControl txtMaterialName;
		private TextSearch txtMaterialID;
		private LabelControl lblDailyStockStatusMaterialID;
		private LabelControl labDailyStockStatusMaterialName;
		private TextSearch txtStockID;
		private TextControl txtStockName;
		private LabelControl labDailyStockStatusStockName;
		private TextOption txtCustomerTypeOption;
		private LabelControl labDailyStockStatusCustomerType;
		private BtnControl btnExit;
		private BtnControl btnPrint;
		private LabelControl lblExportPath;
		private TextControl txtExportPath;
		private GBoxControl gboxBuySellDetail;
		private ChkControl chkMuaVao;
		private GBoxControl gbxBCQuyetToan;
		private ChkControl chkBCQuyetToan;
		private TextControl txtPeriodIndex;
		private TextControl txtYear;
		private LabelControl labelControl5;
		/// <summary>
		/// Date passed as the first argument to BCQTExport; the constructor presets it to January 1
		/// of the year before the from-date's year.
		/// </summary>
		private TextDate txtDateOrDateTo_02;
		private LabelControl labelControl8;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		/// <summary>
		/// Holds the same value as txtAmt_03; the two Validating handlers copy each into the other
		/// so either box can be edited.
		/// </summary>
		private TextNumeric txtAmtTotal;
		private LabelControl labelControl15;
		private TextNumeric txtAmt_01;
		private TextNumeric txtAmt_03;
		private TextNumeric txtAmt_02;
		private TextNumeric txtAmt_04;
		private TextNumeric txtAmt_05;
		private LabelControl labelControl17;
		private LabelControl labelControl18;
		private LabelControl labelControl19;
		private LabelControl labelControl20;
		private LabelControl labelControl1;
		private LabelControl labelControl9;
		private LabelControl labelControl11;
		private LabelControl labelControl13;
		private TextNumeric txtTotalDiscAmt;
		private LabelControl labelControl14;
		private GBoxControl gbxKQKD05;
		/// <summary>
		/// Designer values are loaded first, then overwritten here, so these assignments decide
		/// what the user sees on opening.
		/// </summary>
		public FormExportHTKK()
		{
			InitializeComponent();
			txtDailyDateFrom.Value = EZInstance.StartWorkingDate;
			txtDailyDateTo.Value = EZInstance.EndWorkingDate;
			// A from-date in year N gives January 1 of year N−1; the cast requires
			// txtDailyDateFrom.Value to already hold a DateTime from the line above.
			txtDateOrDateTo_02.Value = new DateTime(((DateTime)this.txtDailyDateFrom.Value).Year - 1, 1, 1);
			txtMaterialID.Value = StringDecryptor.Get(-1796294079);
			txtStockID.Value = StringDecryptor.Get(-1796454716);
			// GetFieldData reads the item_name column for the ID just set, so the IDs must be
			// assigned before these lookups.
			txtMaterialName.Value = txtMaterialID.GetFieldData("item_name");
			txtStockName.Value = txtStockID.GetFieldData("item_name");
			// The buffer keys and boxes are crossed, not matched by number: AMT-01 goes to
			// txtAmt_05, AMT-02 to txtAmt_04, AMT-03 to txtAmt_01 and AMT-04 to txtAmt_02. SaveXML
			// writes them back with the same pairing, so both places must change together.
			object value = NorvaVel.NorvaVel.GetBuffer("DECLARATION-AMT-01");
			txtAmt_05.Value = value;
			object value2 = NorvaVel.NorvaVel.GetBuffer("DECLARATION-AMT-02");
			txtAmt_04.Value = value2;
			object value3 = NorvaVel.NorvaVel.GetBuffer("DECLARATION-AMT-03");
			txtAmt_01.Value = value3;
			object value4 = NorvaVel.NorvaVel.GetBuffer("DECLARATION-AMT-04");
			txtAmt_02.Value = value4;
			object value5 = NorvaVel.NorvaVel.GetBuffer("DECLARATION-AMT-TOTAL");
			txtAmtTotal.Value = value5;
			// The stored total fills both mirrored boxes so they start out equal.
			txtAmt_03.Value = value5;
			object value6 = NorvaVel.NorvaVel.GetBuffer("DECLARATION-AMT-TOTAL-DISC");
			txtTotalDiscAmt.Value = value6;
			// Reopens in the folder last saved by a successful PrintReport.
			txtExportPath.Value = NorvaVel.NorvaVel.GetBuffer("HTKK-PATH");
			// Default texts passed unchanged to BCQTExport as its year and period arguments.
			txtYear.Value = "1";
			txtPeriodIndex.Value = "1";
		}
		/// <summary>
		/// Opens a fresh folder picker with no preset path. If the user cancels, SelectedPath stays
		/// empty and the current export path is kept.
		/// </summary>
		void btnSelectExportPath_ButtonInTextboxClicked(object sender, System.EventArgs e)
		{
			FolderBrowserDialog objFBD = new FolderBrowserDialog();
			objFBD.ShowNewFolderButton = true;
			objFBD.ShowDialog();
			if (!string.IsNullOrEmpty(objFBD.SelectedPath))
			{
				this.txtExportPath.Text = objFBD.SelectedPath;
			}
		}
		/// <summary>
		/// Builds and saves the declaration XML. It must run under the en-US settings PrintReport
		/// applies, because dates are written with "/" separators and numbers are formatted from
		/// the query result. The file goes to txtExportPath as TAIH_ plus the GetBCQuyetToan suffix
		/// plus ".xml".
		/// </summary>
		void SaveXML()
		{
			// Stores the entered amounts before querying, so they are remembered even if the later
			// query or save throws.
			NorvaVel.NorvaVel.SetBuffer("DECLARATION-AMT-01", txtAmt_05.Value.ToString());
			NorvaVel.NorvaVel.SetBuffer("DECLARATION-AMT-02", txtAmt_04.Value.ToString());
			NorvaVel.NorvaVel.SetBuffer("DECLARATION-AMT-03", txtAmt_01.Value.ToString());
			NorvaVel.NorvaVel.SetBuffer("DECLARATION-AMT-04", txtAmt_02.Value.ToString());
			NorvaVel.NorvaVel.SetBuffer("DECLARATION-AMT-TOTAL", txtAmtTotal.Value.ToString());
			NorvaVel.NorvaVel.SetBuffer("DECLARATION-AMT-TOTAL-DISC", txtTotalDiscAmt.Value.ToString());
			ReportDataAccess Rda = new ReportDataAccess();
			// Receives a status text from KQT05_Get by ref; whether it is blank later chooses the
			// text of one CTiet element.
			object status_message = string.Empty;
			// One query returns every row the detail elements need; each figure is later found in
			// this table by ConvertHTKKTNumber, not by a further query.
			DataTable dtb_p = Rda.KQT05_Get(EZInstance.Subsidiaries, this.txtDailyDateFrom.Value, this.txtDailyDateTo.Value, this.txtAmtTotal.Value, this.txtTotalDiscAmt.Value, ref status_message, EZInstance.DefLanguage);
            XmlDocument doc = new XmlDocument();
            // docNode serves as a scratch variable for each leaf element below; only the named
            // XmlNode variables are kept as parents.
            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", "no");
			doc.AppendChild(docNode);
			// Root element carrying a version attribute and the xsi namespace declaration.
			XmlNode tkhaiNode = doc.CreateElement("tkhai");
			XmlAttribute xVersion = doc.CreateAttribute("version");
			xVersion.Value = "1.0.8";
			tkhaiNode.Attributes.Append(xVersion);
			XmlAttribute xXMLNS_xsi = doc.CreateAttribute("xmlns:xsi");
			xXMLNS_xsi.Value = "http://www.w3.org/2001/XMLSchema-instance";
			tkhaiNode.Attributes.Append(xXMLNS_xsi);
			doc.AppendChild(tkhaiNode);
			XmlNode HSoThueDTuNode = doc.CreateElement("HSoThueDTu");
			tkhaiNode.AppendChild(HSoThueDTuNode);
			XmlNode TTinTKhaiThueNode = doc.CreateElement("TTinTKhaiThue");
			HSoThueDTuNode.AppendChild(TTinTKhaiThueNode);
			XmlNode TKhaiThueNode = doc.CreateElement("TKhaiThue");
			TTinTKhaiThueNode.AppendChild(TKhaiThueNode);
			// These four header elements are written empty.
			docNode = doc.CreateElement("maTKhai");
			TKhaiThueNode.AppendChild(docNode);
			docNode = doc.CreateElement("loaiTKhai");
			TKhaiThueNode.AppendChild(docNode);
			docNode = doc.CreateElement("soLan");
			TKhaiThueNode.AppendChild(docNode);
			docNode = doc.CreateElement("KyKKhaiThue");
			TKhaiThueNode.AppendChild(docNode);

			// The remaining element names and fixed texts come from StringDecryptor ids; the
			// nesting is set by which parent variable each is appended to.
			XmlNode declarationInfoNode = doc.CreateElement(StringDecryptor.Get(-1796292880));
			TTinTKhaiThueNode.AppendChild(declarationInfoNode);
			XmlNode declarationNode = doc.CreateElement(StringDecryptor.Get(-1796292964));
			declarationInfoNode.AppendChild(declarationNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796292980));
			docNode.AppendChild(doc.CreateTextNode(StringDecryptor.Get(-1796372285)));
			declarationNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796292940));
			declarationNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796292953));
			declarationNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796292778));
			declarationNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796292795));
			docNode.AppendChild(doc.CreateTextNode(StringDecryptor.Get(-1796289685)));
			declarationNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796292747));
			docNode.AppendChild(doc.CreateTextNode(StringDecryptor.Get(-1796290526)));
			declarationNode.AppendChild(docNode);
			XmlNode periodNode = doc.CreateElement(StringDecryptor.Get(-1796292759));
			declarationNode.AppendChild(periodNode);

			// Chooses the period type from the date range. A span of 364 days or more gives "N"
			// with the to-date's 4-digit year. Otherwise, if the from and to months differ and the
			// to-month is a multiple of 3, it gives "Q" with quarter to-month/3, so months 7 to 9
			// give "3/" plus the year. Any other case gives "M" with a 2-digit month, so month 5
			// gives "05/" plus the year.
			if (((DateTime)this.txtDailyDateTo.Value - (DateTime)this.txtDailyDateFrom.Value).TotalDays >= 364)
			{
				docNode = doc.CreateElement("kieuKy");
				docNode.AppendChild(doc.CreateTextNode("N"));
				periodNode.AppendChild(docNode);

				docNode = doc.CreateElement("kyKKhai");
				docNode.AppendChild(doc.CreateTextNode(((DateTime)this.txtDailyDateTo.Value).Year.ToString().PadLeft(4, '0')));
				periodNode.AppendChild(docNode);
			}
			else
			{
				// Only month numbers are compared, not years, so a short range from month 12 to
				// month 3 of the next year still counts as quarter 1.
				if (((DateTime)txtDailyDateFrom.Value).Month != ((DateTime)txtDailyDateTo.Value).Month
				   && ((DateTime)txtDailyDateTo.Value).Month % 3 == 0)
				{
					docNode = doc.CreateElement("kieuKy");
					docNode.AppendChild(doc.CreateTextNode("Q"));
					periodNode.AppendChild(docNode);

					docNode = doc.CreateElement("kyKKhai");
					docNode.AppendChild(doc.CreateTextNode((((DateTime)this.txtDailyDateTo.Value).Month / 3) + "/" + ((DateTime)this.txtDailyDateTo.Value).Year.ToString().PadLeft(4, '0')));
					periodNode.AppendChild(docNode);

				}
				else
				{
					docNode = doc.CreateElement("kieuKy");
					docNode.AppendChild(doc.CreateTextNode("M"));
					periodNode.AppendChild(docNode);

					docNode = doc.CreateElement("kyKKhai");
					docNode.AppendChild(doc.CreateTextNode(((DateTime)this.txtDailyDateTo.Value).Month.ToString().PadLeft(2, '0') + "/" + ((DateTime)this.txtDailyDateTo.Value).Year.ToString().PadLeft(4, '0')));
					periodNode.AppendChild(docNode);
				}

			}

			// The custom format's "/" takes the current culture's date separator, which is "/"
			// under the en-US culture PrintReport sets.
			docNode = doc.CreateElement("kyKKhaiTuNgay");
			docNode.AppendChild(doc.CreateTextNode(((DateTime)txtDailyDateFrom.Value).ToString("MM/dd/yyyy")));
			periodNode.AppendChild(docNode);
			docNode = doc.CreateElement("kyKKhaiDenNgay");
			docNode.AppendChild(doc.CreateTextNode(((DateTime)txtDailyDateTo.Value).ToString("MM/dd/yyyy")));
			periodNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796292653));
			periodNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796292612));
			periodNode.AppendChild(docNode);

			docNode = doc.CreateElement(StringDecryptor.Get(-1796292634));
			declarationNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796292716));
			declarationNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796292733));
			docNode.AppendChild(doc.CreateTextNode(((DateTime)txtDailyDateTo.Value).ToString(StringDecryptor.Get(-1796291035))));
			declarationNode.AppendChild(docNode);
			XmlNode extensionNode = doc.CreateElement(StringDecryptor.Get(-1796292690));
			declarationNode.AppendChild(extensionNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796292701));
			extensionNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293554));
			extensionNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293505));
			// Director name and tax code come from the global EZInstance settings, not from this
			// form.
			docNode.AppendChild(doc.CreateTextNode(EZInstance.Director_Name));
			declarationNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293519));
			docNode.AppendChild(doc.CreateTextNode(((DateTime)txtDailyDateTo.Value).ToString(StringDecryptor.Get(-1796291035))));
			declarationNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293534));
			declarationNode.AppendChild(docNode);

			XmlNode NNTNodeP = doc.CreateElement("NNT");
			declarationInfoNode.AppendChild(NNTNodeP);
			docNode = doc.CreateElement("mst");
			docNode.AppendChild(doc.CreateTextNode(EZInstance.TaxCodeOfEnterprise));
			NNTNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293572));
			NNTNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293583));
			NNTNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293597));
			NNTNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293422));
			NNTNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293437));
			NNTNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293391));
			NNTNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293407));
			NNTNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293490));
			NNTNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293442));
			NNTNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796293453));
			NNTNodeP.AppendChild(docNode);

			// The detail block is a sibling of TTinTKhaiThue under HSoThueDTu; declarationInfoNode
			// and NNT stay in the header branch.
			XmlNode CTietNodeP = doc.CreateElement("CTiet");
			HSoThueDTuNode.AppendChild(CTietNodeP);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372231));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372252));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372336));
			docNode.AppendChild(doc.CreateTextNode(StringDecryptor.Get(-1796372294)));
			CTietNodeP.AppendChild(docNode);

			XmlNode detailGroupNode1 = doc.CreateElement(StringDecryptor.Get(-1796372303));
			CTietNodeP.AppendChild(detailGroupNode1);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372318));
			detailGroupNode1.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372135));
			detailGroupNode1.AppendChild(docNode);
			XmlNode detailSubGroupNode = doc.CreateElement(StringDecryptor.Get(-1796372148));
			detailGroupNode1.AppendChild(detailSubGroupNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372116));
			detailSubGroupNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372204));
			detailSubGroupNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372163));
			detailSubGroupNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372190));
			detailSubGroupNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372024));
			detailSubGroupNode.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796371982));
			detailSubGroupNode.AppendChild(docNode);

			docNode = doc.CreateElement(StringDecryptor.Get(-1796372067));
			// Empty or whitespace-only status text selects one fixed value; any other status
			// selects another.
			docNode.AppendChild(doc.CreateTextNode(string.IsNullOrEmpty(status_message.ToString().Trim()) ? StringDecryptor.Get(-1796290526) : StringDecryptor.Get(-1796291065)));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372080));
			// Each figure comes from a row lookup. The flag picks column KEC_BAN_RA (true) or
			// KEC_MUA_VAO (false) and also allows matching on user_id; a missing row or null value
			// is written as the formatted 0.
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796323504))));
			CTietNodeP.AppendChild(docNode);

			XmlNode detailGroupNode2 = doc.CreateElement(StringDecryptor.Get(-1796372089));
			CTietNodeP.AppendChild(detailGroupNode2);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796372060));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, true, StringDecryptor.Get(-1796323511))));
			detailGroupNode2.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368805));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796323414))));
			detailGroupNode2.AppendChild(docNode);

			XmlNode detailGroupNode3 = doc.CreateElement(StringDecryptor.Get(-1796368818));
			CTietNodeP.AppendChild(detailGroupNode3);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368782));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, true, StringDecryptor.Get(-1796368794))));
			detailGroupNode3.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368868));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796368880))));
			detailGroupNode3.AppendChild(docNode);

			docNode = doc.CreateElement(StringDecryptor.Get(-1796368890));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796323458))));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368835));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, true, StringDecryptor.Get(-1796323465))));
			CTietNodeP.AppendChild(docNode);

			XmlNode detailGroupNode4 = doc.CreateElement(StringDecryptor.Get(-1796368848));
			CTietNodeP.AppendChild(detailGroupNode4);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368682));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, true, StringDecryptor.Get(-1796323421))));
			detailGroupNode4.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368691));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796233142))));
			detailGroupNode4.AppendChild(docNode);

			docNode = doc.CreateElement(StringDecryptor.Get(-1796368704));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, true, StringDecryptor.Get(-1796233095))));
			CTietNodeP.AppendChild(docNode);

			XmlNode detailGroupNode5 = doc.CreateElement(StringDecryptor.Get(-1796368649));
			CTietNodeP.AppendChild(detailGroupNode5);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368737));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, true, StringDecryptor.Get(-1796323476))));
			detailGroupNode5.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368750));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796323483))));
			detailGroupNode5.AppendChild(docNode);

			XmlNode detailGroupNode6 = doc.CreateElement(StringDecryptor.Get(-1796368759));
			CTietNodeP.AppendChild(detailGroupNode6);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368722));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, true, StringDecryptor.Get(-1796323558))));
			detailGroupNode6.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368731));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796324264))));
			detailGroupNode6.AppendChild(docNode);

			docNode = doc.CreateElement(StringDecryptor.Get(-1796368552));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, true, StringDecryptor.Get(-1796368564))));
			CTietNodeP.AppendChild(docNode);

			XmlNode detailGroupNode7 = doc.CreateElement(StringDecryptor.Get(-1796368574));
			CTietNodeP.AppendChild(detailGroupNode7);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368542));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, true, StringDecryptor.Get(-1796324271))));
			detailGroupNode7.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368615));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796324282))));
			detailGroupNode7.AppendChild(docNode);

			docNode = doc.CreateElement(StringDecryptor.Get(-1796368628));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796324225))));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368637));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796368586))));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368593));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796368606))));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368421));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796368433))));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368443));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796368391))));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368401));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796368413))));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368487));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796323565))));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368500));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796368509))));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368456));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796368465))));
			CTietNodeP.AppendChild(docNode);
			docNode = doc.CreateElement(StringDecryptor.Get(-1796368476));
			docNode.AppendChild(doc.CreateTextNode(ConvertHTKKTNumber(dtb_p, false, StringDecryptor.Get(-1796369317))));
			CTietNodeP.AppendChild(docNode);
			// tạo file xml
			doc.Save(this.txtExportPath.Text + "\\TAIH_" + GetBCQuyetToan(this.txtDailyDateFrom.Value, this.txtDailyDateTo.Value) + ".xml");

		}
		/// <summary>
		/// Builds the file-name suffix from the date range. If the months differ and the to-month
		/// is a multiple of 3, it gives "Q", the quarter and yyyy, so months 4 to 6 give "Q2"
		/// followed by the year. Otherwise it gives "M", a 2-digit month and yyyy, so month 6 alone
		/// gives "M06" followed by the year. There is no yearly case, so months 1 to 12 give "Q4".
		/// </summary>
		private string GetBCQuyetToan(object valueUSER1, object valueUSER2)
		{
			// Unboxing casts throw InvalidCastException if a date box does not hold a DateTime.
			DateTime dat_value1 = (DateTime) valueUSER1;
			DateTime dat_value2 = (DateTime) valueUSER2;

			if (dat_value1.Month != dat_value2.Month)
			{
				// Converting a boxed DateTime to DateTime? always has a value, so this is just
				// dat_value2.Month.
				if ((dat_value2 as DateTime?).GetValueOrDefault().Month % 3 == 0)
				{
					return "Q" + ((dat_value2 as DateTime?).GetValueOrDefault().Month / 3).ToString().Trim() + dat_value2.ToString("yyyy");
				}
			}

			return "M" + (dat_value2 as DateTime?).GetValueOrDefault().Month.ToString().PadLeft(2, '0') + dat_value2.ToString("yyyy");

		}
		/// <summary>
		/// Runs the export. A missing folder shows a message and returns before any setting is
		/// changed. Otherwise the dates are stored, the selected exports run under en-US
		/// formatting, and only after both complete is the path saved and the form closed.
		/// </summary>
		void PrintReport()
		{
			if (!System.IO.Directory.Exists(this.txtExportPath.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(176),
								EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Save SystemProfile
			EZInstance.StartWorkingDate = (DateTime)this.txtDailyDateFrom.Value;
			// Stores the range as the global working dates, so the next form that reads them opens
			// with this range.
			EZInstance.EndWorkingDate = (DateTime)this.txtDailyDateTo.Value;
			// Each format setting is captured before the switch so the finally block can put it
			// back.
			string currentShortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
			string currentDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			string currentNumberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
			string currentNumberSignString = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
			int currentNumberNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
			string currentCurrencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
			string currentCurrencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
			System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// Both exports run under en-US with "." decimals, "," grouping and a leading "-" sign.
			// Date and number text written into the files then does not depend on the machine's
			// regional settings. The user's culture is restored in a finally block after both
			// exports, so an export that throws still restores it.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			try
			{
			// These overrides are made on the new en-US culture object, which is writable, and not
			// on the user's culture.
			System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
			// Pattern 1 writes negatives as a leading "-" followed by the number.
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

			// The two exports are independent: either, both or neither may run. With neither
			// checked the form still saves the path, shows the end message and closes.
			if (this.chkMuaVao.Checked)
			{
				this.SaveXML();
			}
			if (chkBCQuyetToan.Checked)
			{
				ExportHTKKReport objReport = new ExportHTKKReport();
				// The year and period texts are passed as typed, without parsing or checks here.
				objReport.BCQTExport((DateTime)this.txtDateOrDateTo_02.Value, (DateTime)this.txtDailyDateFrom.Value, (DateTime)this.txtDailyDateTo.Value, txtYear.Text, this.txtPeriodIndex.Text, this.txtExportPath.Text);
			}
			}
			finally
			{
			System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = currentShortDatePattern;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = currentDecimalSeparator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = currentNumberGroupSeparator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = currentNumberSignString;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = currentNumberNegativePattern;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = currentCurrencyDecimalSeparator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = currentCurrencyGroupSeparator;
			// Reinstates the culture object captured before the switch.
			System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
			}
			// Reached only if both exports finish. An exception propagates after the finally
			// block, leaving the path unsaved and the form open.
			NorvaVel.NorvaVel.SetBuffer("HTKK-PATH", this.txtExportPath.Text);

			MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			Close();
		}
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			PrintReport();
		}
		void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Returns the formatted figure for the first row whose user_name equals valueSearch, or
		/// whose user_id does when isKeyUser is true. Equals compares boxed values, so a value of a
		/// different type never matches. isKeyUser reads KEC_BAN_RA and false reads KEC_MUA_VAO. An
		/// empty table, no match or DBNull falls back to the integer 0 before formatting by
		/// PublicClass.ConvertHTKKTNumber.
		/// </summary>
		private string ConvertHTKKTNumber(DataTable dtb, bool isKeyUser, object valueSearch)
		{
			DataRow drWhere = null;
			object resultData;

			// Rows are scanned in table order and the loop stops at the first match, so later
			// duplicates are ignored.
			foreach (DataRow dr in dtb.Rows)
			{
				if ((isKeyUser && dr["user_id"].Equals(valueSearch)) || dr["user_name"].Equals(valueSearch))
				{
					drWhere = dr;
					break;
				}
			}

			resultData = drWhere != null && ((isKeyUser) ? drWhere["KEC_BAN_RA"] : drWhere["KEC_MUA_VAO"]) != DBNull.Value ? ((isKeyUser) ? drWhere["KEC_BAN_RA"] : drWhere["KEC_MUA_VAO"]) : 0;

			return PublicClass.ConvertHTKKTNumber(resultData);
		}

		/// <summary>
		/// Ctrl+Enter runs the same export as the button; the key is still passed on to the base
		/// handler afterwards.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Control | Keys.Enter))
			{
				PrintReport();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Enables the inputs that belong to the XML export only while it is selected. The name
		/// boxes are not toggled because the designer keeps them disabled.
		/// </summary>
		private void chkMuaVao_CheckedChanged(object sender, EventArgs e)
		{
			this.txtMaterialID.Enabled = chkMuaVao.Checked;
			this.txtStockID.Enabled = chkMuaVao.Checked;
			this.txtCustomerTypeOption.Enabled = chkMuaVao.Checked;
			this.txtAmtTotal.Enabled = chkMuaVao.Checked;
			this.txtTotalDiscAmt.Enabled = chkMuaVao.Checked;
			this.txtAmt_05.Enabled = chkMuaVao.Checked;
			this.txtAmt_03.Enabled = chkMuaVao.Checked;
			this.txtAmt_04.Enabled = chkMuaVao.Checked;
			this.txtAmt_01.Enabled = chkMuaVao.Checked;
			this.txtAmt_02.Enabled = chkMuaVao.Checked;
		}

		/// <summary>
		/// Enables the inputs passed to BCQTExport only while that report is selected.
		/// </summary>
		private void chkBCQuyetToan_CheckedChanged(object sender, EventArgs e)
		{
			this.txtDateOrDateTo_02.Enabled = chkBCQuyetToan.Checked;
			this.txtPeriodIndex.Enabled = chkBCQuyetToan.Checked;
			this.txtYear.Enabled = chkBCQuyetToan.Checked;
		}

		/// <summary>
		/// Keeps txtAmt_03 equal to the total; SaveXML reads only txtAmtTotal, so an edit in either
		/// box reaches the export.
		/// </summary>
		private void txtAmtTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.txtAmt_03.NumericValue = this.txtAmtTotal.NumericValue;
		}

		/// <summary>
		/// Reverse copy, so the figure typed last into either box is the one both show.
		/// </summary>
		private void txtAmt_03_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.txtAmtTotal.NumericValue = this.txtAmt_03.NumericValue;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose; the base form is
			// disposed in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. The two checkboxes are set Checked before their handlers are attached,
		/// so the handlers do not run here and every input starts enabled. btnExit is the
		/// CancelButton, so Esc closes the form. The resource Values set here are overwritten by
		/// the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportHTKK));
			this.txtDailyDateTo = new RALNOBEX.Controls.TextDate();
			this.labDailyStockStatusDateTo = new RALNOBEX.Controls.LabelControl();
			this.txtDailyDateFrom = new RALNOBEX.Controls.TextDate();
			this.labDailyStockStatusDailyDateFrom = new RALNOBEX.Controls.LabelControl();
			this.txtMaterialName = new RALNOBEX.Controls.TextControl();
			this.txtMaterialID = new RALNOBEX.Controls.TextSearch();
			this.lblDailyStockStatusMaterialID = new RALNOBEX.Controls.LabelControl();
			this.labDailyStockStatusMaterialName = new RALNOBEX.Controls.LabelControl();
			this.txtStockID = new RALNOBEX.Controls.TextSearch();
			this.txtStockName = new RALNOBEX.Controls.TextControl();
			this.labDailyStockStatusStockName = new RALNOBEX.Controls.LabelControl();
			this.txtCustomerTypeOption = new RALNOBEX.Controls.TextOption();
			this.labDailyStockStatusCustomerType = new RALNOBEX.Controls.LabelControl();
			this.btnExit = new RALNOBEX.Controls.BtnControl();
			this.btnPrint = new RALNOBEX.Controls.BtnControl();
			this.lblExportPath = new RALNOBEX.Controls.LabelControl();
			this.txtExportPath = new RALNOBEX.Controls.TextControl();
			this.gboxBuySellDetail = new RALNOBEX.Controls.GBoxControl();
			this.labelControl3 = new RALNOBEX.Controls.LabelControl();
			this.txtAmtTotal = new RALNOBEX.Controls.TextNumeric();
			this.labelControl15 = new RALNOBEX.Controls.LabelControl();
			this.txtAmt_01 = new RALNOBEX.Controls.TextNumeric();
			this.txtAmt_03 = new RALNOBEX.Controls.TextNumeric();
			this.txtAmt_02 = new RALNOBEX.Controls.TextNumeric();
			this.txtAmt_04 = new RALNOBEX.Controls.TextNumeric();
			this.txtAmt_05 = new RALNOBEX.Controls.TextNumeric();
			this.labelControl17 = new RALNOBEX.Controls.LabelControl();
			this.labelControl18 = new RALNOBEX.Controls.LabelControl();
			this.labelControl19 = new RALNOBEX.Controls.LabelControl();
			this.labelControl20 = new RALNOBEX.Controls.LabelControl();
			this.labelControl1 = new RALNOBEX.Controls.LabelControl();
			this.labelControl9 = new RALNOBEX.Controls.LabelControl();
			this.labelControl11 = new RALNOBEX.Controls.LabelControl();
			this.labelControl13 = new RALNOBEX.Controls.LabelControl();
			this.txtTotalDiscAmt = new RALNOBEX.Controls.TextNumeric();
			this.labelControl14 = new RALNOBEX.Controls.LabelControl();
			this.chkMuaVao = new RALNOBEX.Controls.ChkControl();
			this.gbxBCQuyetToan = new RALNOBEX.Controls.GBoxControl();
			this.txtPeriodIndex = new RALNOBEX.Controls.TextControl();
			this.txtYear = new RALNOBEX.Controls.TextControl();
			this.labelControl5 = new RALNOBEX.Controls.LabelControl();
			this.txtDateOrDateTo_02 = new RALNOBEX.Controls.TextDate();
			this.labelControl8 = new RALNOBEX.Controls.LabelControl();
			this.labelControl2 = new RALNOBEX.Controls.LabelControl();
			this.chkBCQuyetToan = new RALNOBEX.Controls.ChkControl();
			this.gbxKQKD05 = new RALNOBEX.Controls.GBoxControl();
			this.gboxBuySellDetail.SuspendLayout();
			this.gbxBCQuyetToan.SuspendLayout();
			this.gbxKQKD05.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			// 
			// txtDailyDateTo
			// 
			this.txtDailyDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDailyDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtDailyDateTo.Location = new System.Drawing.Point(295, 23);
			this.txtDailyDateTo.Mask = "00/00/9999";
			this.txtDailyDateTo.Name = "txtDailyDateTo";
			this.txtDailyDateTo.OldValue = null;
			this.txtDailyDateTo.Size = new System.Drawing.Size(100, 20);
			this.txtDailyDateTo.TabIndex = 3;
			this.txtDailyDateTo.Value = ((object)(resources.GetObject("txtDailyDateTo.Value")));
			// 
			// labDailyStockStatusDateTo
			// 
			this.labDailyStockStatusDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labDailyStockStatusDateTo.Location = new System.Drawing.Point(209, 19);
			this.labDailyStockStatusDateTo.Name = "labDailyStockStatusDateTo";
			this.labDailyStockStatusDateTo.Size = new System.Drawing.Size(80, 28);
			this.labDailyStockStatusDateTo.TabIndex = 2;
			this.labDailyStockStatusDateTo.Text = "Đến ngày";
			this.labDailyStockStatusDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labDailyStockStatusDateTo.TextStringID = 272;
			// 
			// txtDailyDateFrom
			// 
			this.txtDailyDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDailyDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtDailyDateFrom.Location = new System.Drawing.Point(102, 23);
			this.txtDailyDateFrom.Mask = "00/00/9999";
			this.txtDailyDateFrom.Name = "txtDailyDateFrom";
			this.txtDailyDateFrom.OldValue = null;
			this.txtDailyDateFrom.Size = new System.Drawing.Size(100, 20);
			this.txtDailyDateFrom.TabIndex = 1;
			this.txtDailyDateFrom.Value = ((object)(resources.GetObject("txtDailyDateFrom.Value")));
			// 
			// labDailyStockStatusDailyDateFrom
			// 
			this.labDailyStockStatusDailyDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labDailyStockStatusDailyDateFrom.Location = new System.Drawing.Point(16, 19);
			this.labDailyStockStatusDailyDateFrom.Name = "labDailyStockStatusDailyDateFrom";
			this.labDailyStockStatusDailyDateFrom.Size = new System.Drawing.Size(80, 28);
			this.labDailyStockStatusDailyDateFrom.TabIndex = 0;
			this.labDailyStockStatusDailyDateFrom.Text = "Từ ngày";
			this.labDailyStockStatusDailyDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labDailyStockStatusDailyDateFrom.TextStringID = 273;
			// 
			// txtMaterialName
			// 
			this.txtMaterialName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMaterialName.BackColor = System.Drawing.SystemColors.Control;
			this.txtMaterialName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtMaterialName.Enabled = false;
			this.txtMaterialName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMaterialName.ForeColor = System.Drawing.Color.Blue;
			this.txtMaterialName.Location = new System.Drawing.Point(233, 25);
			this.txtMaterialName.Name = "txtMaterialName";
			this.txtMaterialName.OldValue = null;
			this.txtMaterialName.Size = new System.Drawing.Size(303, 13);
			this.txtMaterialName.TabIndex = 2;
			this.txtMaterialName.TargetTranslatorTextBox = null;
			this.txtMaterialName.Value = ((object)(resources.GetObject("txtMaterialName.Value")));
			// 
			// txtMaterialID
			// 
			this.txtMaterialID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMaterialID.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMaterialID.FieldDisplay = "item_name";
			this.txtMaterialID.FieldName = "";
			this.txtMaterialID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMaterialID.FoundIsValid = true;
			this.txtMaterialID.Location = new System.Drawing.Point(127, 21);
			this.txtMaterialID.MaxLength = 32;
			this.txtMaterialID.Name = "txtMaterialID";
			this.txtMaterialID.OldValue = null;
			this.txtMaterialID.Size = new System.Drawing.Size(100, 20);
			this.txtMaterialID.TabIndex = 1;
			this.txtMaterialID.TableName = "material_mst";
			this.txtMaterialID.TargetTranslatorTextBox = null;
			this.txtMaterialID.TextDisplay = this.txtMaterialName;
			this.txtMaterialID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtMaterialID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtMaterialID.Value = ((object)(resources.GetObject("txtMaterialID.Value")));
			// 
			// lblDailyStockStatusMaterialID
			// 
			this.lblDailyStockStatusMaterialID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDailyStockStatusMaterialID.Location = new System.Drawing.Point(6, 17);
			this.lblDailyStockStatusMaterialID.Name = "lblDailyStockStatusMaterialID";
			this.lblDailyStockStatusMaterialID.Size = new System.Drawing.Size(115, 28);
			this.lblDailyStockStatusMaterialID.TabIndex = 0;
			this.lblDailyStockStatusMaterialID.Text = "Mã hàng hóa";
			this.lblDailyStockStatusMaterialID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDailyStockStatusMaterialID.TextStringID = 665;
			// 
			// labDailyStockStatusMaterialName
			// 
			this.labDailyStockStatusMaterialName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labDailyStockStatusMaterialName.Location = new System.Drawing.Point(6, 49);
			this.labDailyStockStatusMaterialName.Name = "labDailyStockStatusMaterialName";
			this.labDailyStockStatusMaterialName.Size = new System.Drawing.Size(115, 28);
			this.labDailyStockStatusMaterialName.TabIndex = 3;
			this.labDailyStockStatusMaterialName.Text = "Tên hàng hóa";
			this.labDailyStockStatusMaterialName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labDailyStockStatusMaterialName.TextStringID = 666;
			// 
			// txtStockID
			// 
			this.txtStockID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtStockID.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtStockID.FieldDisplay = "item_name";
			this.txtStockID.FieldName = "";
			this.txtStockID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtStockID.FoundIsValid = true;
			this.txtStockID.Location = new System.Drawing.Point(127, 53);
			this.txtStockID.MaxLength = 32;
			this.txtStockID.Name = "txtStockID";
			this.txtStockID.OldValue = null;
			this.txtStockID.Size = new System.Drawing.Size(100, 20);
			this.txtStockID.TabIndex = 4;
			this.txtStockID.TableName = "material_mst";
			this.txtStockID.TargetTranslatorTextBox = null;
			this.txtStockID.TextDisplay = this.txtStockName;
			this.txtStockID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtStockID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtStockID.Value = ((object)(resources.GetObject("txtStockID.Value")));
			// 
			// txtStockName
			// 
			this.txtStockName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtStockName.BackColor = System.Drawing.SystemColors.Control;
			this.txtStockName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtStockName.Enabled = false;
			this.txtStockName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtStockName.ForeColor = System.Drawing.Color.Blue;
			this.txtStockName.Location = new System.Drawing.Point(233, 57);
			this.txtStockName.Name = "txtStockName";
			this.txtStockName.OldValue = null;
			this.txtStockName.Size = new System.Drawing.Size(303, 13);
			this.txtStockName.TabIndex = 5;
			this.txtStockName.TargetTranslatorTextBox = null;
			this.txtStockName.Value = ((object)(resources.GetObject("txtStockName.Value")));
			// 
			// labDailyStockStatusStockName
			// 
			this.labDailyStockStatusStockName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labDailyStockStatusStockName.ForeColor = System.Drawing.Color.Blue;
			this.labDailyStockStatusStockName.Location = new System.Drawing.Point(155, 81);
			this.labDailyStockStatusStockName.Name = "labDailyStockStatusStockName";
			this.labDailyStockStatusStockName.Size = new System.Drawing.Size(381, 28);
			this.labDailyStockStatusStockName.TabIndex = 8;
			this.labDailyStockStatusStockName.Text = "Tỷ giá (áp dụng cho hàng hóa nhập khẩu)";
			this.labDailyStockStatusStockName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labDailyStockStatusStockName.TextStringID = 667;
			// 
			// txtCustomerTypeOption
			// 
			this.txtCustomerTypeOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCustomerTypeOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtCustomerTypeOption.InputMask = "|1|2";
			this.txtCustomerTypeOption.Location = new System.Drawing.Point(127, 85);
			this.txtCustomerTypeOption.Name = "txtCustomerTypeOption";
			this.txtCustomerTypeOption.OldValue = null;
			this.txtCustomerTypeOption.Size = new System.Drawing.Size(22, 20);
			this.txtCustomerTypeOption.TabIndex = 7;
			this.txtCustomerTypeOption.TargetTranslatorTextBox = null;
			this.txtCustomerTypeOption.Text = " ";
			this.txtCustomerTypeOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCustomerTypeOption.Value = " ";
			// 
			// labDailyStockStatusCustomerType
			// 
			this.labDailyStockStatusCustomerType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labDailyStockStatusCustomerType.Location = new System.Drawing.Point(6, 81);
			this.labDailyStockStatusCustomerType.Name = "labDailyStockStatusCustomerType";
			this.labDailyStockStatusCustomerType.Size = new System.Drawing.Size(115, 28);
			this.labDailyStockStatusCustomerType.TabIndex = 6;
			this.labDailyStockStatusCustomerType.Text = "Loại mặt hàng";
			this.labDailyStockStatusCustomerType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labDailyStockStatusCustomerType.TextStringID = 574;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnExit.Location = new System.Drawing.Point(434, 33);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(120, 26);
			this.btnExit.TabIndex = 13;
			this.btnExit.Text = "&Thoát";
			this.btnExit.TextStringID = 517;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnPrint.Location = new System.Drawing.Point(434, 6);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(120, 26);
			this.btnPrint.TabIndex = 12;
			this.btnPrint.Text = "&Kết xuất";
			this.btnPrint.TextStringID = 593;
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// lblExportPath
			// 
			this.lblExportPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblExportPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblExportPath.Location = new System.Drawing.Point(12, 493);
			this.lblExportPath.Name = "lblExportPath";
			this.lblExportPath.Size = new System.Drawing.Size(105, 28);
			this.lblExportPath.TabIndex = 9;
			this.lblExportPath.Text = "Đường dẫn file";
			this.lblExportPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblExportPath.TextStringID = 592;
			// 
			// txtExportPath
			// 
			this.txtExportPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtExportPath.ButtonIsShowed = true;
			this.txtExportPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtExportPath.Location = new System.Drawing.Point(123, 497);
			this.txtExportPath.Name = "txtExportPath";
			this.txtExportPath.OldValue = null;
			this.txtExportPath.Size = new System.Drawing.Size(431, 20);
			this.txtExportPath.TabIndex = 10;
			this.txtExportPath.TargetTranslatorTextBox = null;
			this.txtExportPath.Value = ((object)(resources.GetObject("txtExportPath.Value")));
			this.txtExportPath.ButtonInTextboxClicked += new System.EventHandler(this.btnSelectExportPath_ButtonInTextboxClicked);
			// 
			// gboxBuySellDetail
			// 
			this.gboxBuySellDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.gboxBuySellDetail.Controls.Add(this.labelControl3);
			this.gboxBuySellDetail.Controls.Add(this.txtAmtTotal);
			this.gboxBuySellDetail.Controls.Add(this.lblDailyStockStatusMaterialID);
			this.gboxBuySellDetail.Controls.Add(this.labelControl15);
			this.gboxBuySellDetail.Controls.Add(this.txtAmt_01);
			this.gboxBuySellDetail.Controls.Add(this.txtAmt_03);
			this.gboxBuySellDetail.Controls.Add(this.txtAmt_02);
			this.gboxBuySellDetail.Controls.Add(this.txtMaterialID);
			this.gboxBuySellDetail.Controls.Add(this.txtAmt_04);
			this.gboxBuySellDetail.Controls.Add(this.labDailyStockStatusMaterialName);
			this.gboxBuySellDetail.Controls.Add(this.txtAmt_05);
			this.gboxBuySellDetail.Controls.Add(this.txtStockID);
			this.gboxBuySellDetail.Controls.Add(this.labelControl17);
			this.gboxBuySellDetail.Controls.Add(this.txtMaterialName);
			this.gboxBuySellDetail.Controls.Add(this.labelControl18);
			this.gboxBuySellDetail.Controls.Add(this.labDailyStockStatusStockName);
			this.gboxBuySellDetail.Controls.Add(this.labelControl19);
			this.gboxBuySellDetail.Controls.Add(this.txtStockName);
			this.gboxBuySellDetail.Controls.Add(this.labelControl20);
			this.gboxBuySellDetail.Controls.Add(this.txtCustomerTypeOption);
			this.gboxBuySellDetail.Controls.Add(this.labelControl1);
			this.gboxBuySellDetail.Controls.Add(this.labDailyStockStatusCustomerType);
			this.gboxBuySellDetail.Controls.Add(this.labelControl9);
			this.gboxBuySellDetail.Controls.Add(this.labelControl11);
			this.gboxBuySellDetail.Controls.Add(this.labelControl13);
			this.gboxBuySellDetail.Controls.Add(this.txtTotalDiscAmt);
			this.gboxBuySellDetail.Controls.Add(this.labelControl14);
			this.gboxBuySellDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gboxBuySellDetail.Location = new System.Drawing.Point(12, 67);
			this.gboxBuySellDetail.Name = "gboxBuySellDetail";
			this.gboxBuySellDetail.Size = new System.Drawing.Size(542, 294);
			this.gboxBuySellDetail.TabIndex = 5;
			this.gboxBuySellDetail.TabStop = false;
			// 
			// labelControl3
			// 
			this.labelControl3.AutoSize = true;
			this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl3.ForeColor = System.Drawing.Color.Blue;
			this.labelControl3.Location = new System.Drawing.Point(7, 117);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(88, 14);
			this.labelControl3.TabIndex = 9;
			this.labelControl3.Text = "Phải nộp";
			this.labelControl3.TextDoubleRows = false;
			this.labelControl3.TextStringID = 2032;
			// 
			// txtAmtTotal
			// 
			this.txtAmtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtAmtTotal.Location = new System.Drawing.Point(128, 142);
			this.txtAmtTotal.Name = "txtAmtTotal";
			this.txtAmtTotal.NumericValue = new decimal(new int[] {
                                                                        0,
                                                                        0,
                                                                        0,
                                                                        0});
			this.txtAmtTotal.OldValue = null;
			this.txtAmtTotal.Size = new System.Drawing.Size(100, 20);
			this.txtAmtTotal.TabIndex = 12;
			this.txtAmtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmtTotal.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtAmtTotal.Value = ((object)(resources.GetObject("txtAmtTotal.Value")));
			this.txtAmtTotal.Validating += new System.ComponentModel.CancelEventHandler(this.txtAmtTotal_Validating);
			// 
			// labelControl15
			// 
			this.labelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl15.Location = new System.Drawing.Point(7, 138);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(115, 28);
			this.labelControl15.TabIndex = 11;
			this.labelControl15.Text = "[01] Tổng DT tính thuế";
			this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl15.TextStringID = 2033;
			// 
			// txtAmt_01
			// 
			this.txtAmt_01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtAmt_01.Location = new System.Drawing.Point(395, 231);
			this.txtAmt_01.Name = "txtAmt_01";
			this.txtAmt_01.NumericValue = new decimal(new int[] {
                                                                        0,
                                                                        0,
                                                                        0,
                                                                        0});
			this.txtAmt_01.OldValue = null;
			this.txtAmt_01.Size = new System.Drawing.Size(100, 20);
			this.txtAmt_01.TabIndex = 24;
			this.txtAmt_01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmt_01.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtAmt_01.Value = ((object)(resources.GetObject("txtAmt_01.Value")));
			// 
			// txtAmt_03
			// 
			this.txtAmt_03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtAmt_03.Location = new System.Drawing.Point(395, 199);
			this.txtAmt_03.Name = "txtAmt_03";
			this.txtAmt_03.NumericValue = new decimal(new int[] {
                                                                        0,
                                                                        0,
                                                                        0,
                                                                        0});
			this.txtAmt_03.OldValue = null;
			this.txtAmt_03.Size = new System.Drawing.Size(100, 20);
			this.txtAmt_03.TabIndex = 20;
			this.txtAmt_03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmt_03.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtAmt_03.Value = ((object)(resources.GetObject("txtAmt_03.Value")));
			this.txtAmt_03.Validating += new System.ComponentModel.CancelEventHandler(this.txtAmt_03_Validating);
			// 
			// txtAmt_02
			// 
			this.txtAmt_02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtAmt_02.Location = new System.Drawing.Point(128, 263);
			this.txtAmt_02.Name = "txtAmt_02";
			this.txtAmt_02.NumericValue = new decimal(new int[] {
                                                                        0,
                                                                        0,
                                                                        0,
                                                                        0});
			this.txtAmt_02.OldValue = null;
			this.txtAmt_02.Size = new System.Drawing.Size(100, 20);
			this.txtAmt_02.TabIndex = 26;
			this.txtAmt_02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmt_02.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtAmt_02.Value = ((object)(resources.GetObject("txtAmt_02.Value")));
			// 
			// txtAmt_04
			// 
			this.txtAmt_04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtAmt_04.Location = new System.Drawing.Point(128, 231);
			this.txtAmt_04.Name = "txtAmt_04";
			this.txtAmt_04.NumericValue = new decimal(new int[] {
                                                                        0,
                                                                        0,
                                                                        0,
                                                                        0});
			this.txtAmt_04.OldValue = null;
			this.txtAmt_04.Size = new System.Drawing.Size(100, 20);
			this.txtAmt_04.TabIndex = 22;
			this.txtAmt_04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmt_04.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtAmt_04.Value = ((object)(resources.GetObject("txtAmt_04.Value")));
			// 
			// txtAmt_05
			// 
			this.txtAmt_05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtAmt_05.Location = new System.Drawing.Point(128, 199);
			this.txtAmt_05.Name = "txtAmt_05";
			this.txtAmt_05.NumericValue = new decimal(new int[] {
                                                                        0,
                                                                        0,
                                                                        0,
                                                                        0});
			this.txtAmt_05.OldValue = null;
			this.txtAmt_05.Size = new System.Drawing.Size(100, 20);
			this.txtAmt_05.TabIndex = 18;
			this.txtAmt_05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmt_05.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtAmt_05.Value = ((object)(resources.GetObject("txtAmt_05.Value")));
			// 
			// labelControl17
			// 
			this.labelControl17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl17.Location = new System.Drawing.Point(274, 227);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(115, 28);
			this.labelControl17.TabIndex = 23;
			this.labelControl17.Text = StringDecryptor.Get(-1796448255);
			this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl17.TextStringID = 2039;
			// 
			// labelControl18
			// 
			this.labelControl18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl18.Location = new System.Drawing.Point(274, 195);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(115, 28);
			this.labelControl18.TabIndex = 19;
			this.labelControl18.Text = "[24] Hàng HH đã xuất";
			this.labelControl18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl18.TextStringID = 2037;
			// 
			// labelControl19
			// 
			this.labelControl19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl19.Location = new System.Drawing.Point(7, 259);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(115, 28);
			this.labelControl19.TabIndex = 25;
			this.labelControl19.Text = StringDecryptor.Get(-1796448051);
			this.labelControl19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl19.TextStringID = 2040;
			// 
			// labelControl20
			// 
			this.labelControl20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl20.Location = new System.Drawing.Point(7, 227);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(115, 28);
			this.labelControl20.TabIndex = 21;
			this.labelControl20.Text = "[26] Hàng HH nhập khẩu";
			this.labelControl20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl20.TextStringID = 2038;
			// 
			// labelControl1
			// 
			this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl1.Location = new System.Drawing.Point(7, 195);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(115, 28);
			this.labelControl1.TabIndex = 17;
			this.labelControl1.Text = "[22] Hàng BH đã nhập";
			this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl1.TextStringID = 2036;
			// 
			// labelControl9
			// 
			this.labelControl9.AutoSize = true;
			this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl9.ForeColor = System.Drawing.Color.Blue;
			this.labelControl9.Location = new System.Drawing.Point(7, 174);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(88, 14);
			this.labelControl9.TabIndex = 15;
			this.labelControl9.Text = StringDecryptor.Get(-1796368901);
			this.labelControl9.TextDoubleRows = false;
			this.labelControl9.TextStringID = 2035;
			// 
			// labelControl11
			// 
			this.labelControl11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl11.Location = new System.Drawing.Point(15, 125);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(513, 2);
			this.labelControl11.TabIndex = 10;
			// 
			// labelControl13
			// 
			this.labelControl13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl13.Location = new System.Drawing.Point(15, 182);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(513, 2);
			this.labelControl13.TabIndex = 16;
			// 
			// txtTotalDiscAmt
			// 
			this.txtTotalDiscAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTotalDiscAmt.Location = new System.Drawing.Point(395, 142);
			this.txtTotalDiscAmt.Name = "txtTotalDiscAmt";
			this.txtTotalDiscAmt.NumericValue = new decimal(new int[] {
                                                                              0,
                                                                              0,
                                                                              0,
                                                                              0});
			this.txtTotalDiscAmt.OldValue = null;
			this.txtTotalDiscAmt.Size = new System.Drawing.Size(100, 20);
			this.txtTotalDiscAmt.TabIndex = 14;
			this.txtTotalDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotalDiscAmt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtTotalDiscAmt.Value = ((object)(resources.GetObject("txtTotalDiscAmt.Value")));
			// 
			// labelControl14
			// 
			this.labelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl14.Location = new System.Drawing.Point(274, 138);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(115, 28);
			this.labelControl14.TabIndex = 13;
			this.labelControl14.Text = "[04] Tổng thanh toán";
			this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl14.TextStringID = 2034;
			// 
			// chkMuaVao
			// 
			this.chkMuaVao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkMuaVao.AutoSize = true;
			this.chkMuaVao.Checked = true;
			this.chkMuaVao.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMuaVao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.chkMuaVao.ForeColor = System.Drawing.Color.Blue;
			this.chkMuaVao.Location = new System.Drawing.Point(22, 65);
			this.chkMuaVao.Name = "chkMuaVao";
			this.chkMuaVao.Size = new System.Drawing.Size(160, 18);
			this.chkMuaVao.TabIndex = 4;
			this.chkMuaVao.Text = "Chỉ tiêu chức năng với MẶT HÀNG";
			this.chkMuaVao.TextStringID = 664;
			this.chkMuaVao.UseVisualStyleBackColor = true;
			this.chkMuaVao.CheckedChanged += new System.EventHandler(this.chkMuaVao_CheckedChanged);
			// 
			// gbxBCQuyetToan
			// 
			this.gbxBCQuyetToan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.gbxBCQuyetToan.Controls.Add(this.txtPeriodIndex);
			this.gbxBCQuyetToan.Controls.Add(this.txtYear);
			this.gbxBCQuyetToan.Controls.Add(this.labelControl5);
			this.gbxBCQuyetToan.Controls.Add(this.txtDateOrDateTo_02);
			this.gbxBCQuyetToan.Controls.Add(this.labelControl8);
			this.gbxBCQuyetToan.Controls.Add(this.labelControl2);
			this.gbxBCQuyetToan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gbxBCQuyetToan.Location = new System.Drawing.Point(12, 369);
			this.gbxBCQuyetToan.Name = "gbxBCQuyetToan";
			this.gbxBCQuyetToan.Size = new System.Drawing.Size(542, 116);
			this.gbxBCQuyetToan.TabIndex = 7;
			this.gbxBCQuyetToan.TabStop = false;
			// 
			// txtPeriodIndex
			// 
			this.txtPeriodIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPeriodIndex.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPeriodIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtPeriodIndex.Location = new System.Drawing.Point(127, 85);
			this.txtPeriodIndex.Name = "txtPeriodIndex";
			this.txtPeriodIndex.OldValue = null;
			this.txtPeriodIndex.Size = new System.Drawing.Size(409, 20);
			this.txtPeriodIndex.TabIndex = 5;
			this.txtPeriodIndex.TargetTranslatorTextBox = null;
			this.txtPeriodIndex.Value = ((object)(resources.GetObject("txtPeriodIndex.Value")));
			// 
			// txtYear
			// 
			this.txtYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtYear.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtYear.Location = new System.Drawing.Point(127, 53);
			this.txtYear.Name = "txtYear";
			this.txtYear.OldValue = null;
			this.txtYear.Size = new System.Drawing.Size(409, 20);
			this.txtYear.TabIndex = 3;
			this.txtYear.TargetTranslatorTextBox = null;
			this.txtYear.Value = ((object)(resources.GetObject("txtYear.Value")));
			// 
			// labelControl5
			// 
			this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl5.Location = new System.Drawing.Point(6, 81);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(115, 28);
			this.labelControl5.TabIndex = 4;
			this.labelControl5.Text = "Có/Không bổ sung";
			this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl5.TextStringID = 672;
			// 
			// txtDateOrDateTo_02
			// 
			this.txtDateOrDateTo_02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDateOrDateTo_02.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtDateOrDateTo_02.Location = new System.Drawing.Point(127, 21);
			this.txtDateOrDateTo_02.Mask = "00/00/9999";
			this.txtDateOrDateTo_02.Name = "txtDateOrDateTo_02";
			this.txtDateOrDateTo_02.OldValue = null;
			this.txtDateOrDateTo_02.Size = new System.Drawing.Size(100, 20);
			this.txtDateOrDateTo_02.TabIndex = 1;
			this.txtDateOrDateTo_02.Value = ((object)(resources.GetObject("txtDateOrDateTo_02.Value")));
			// 
			// labelControl8
			// 
			this.labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl8.Location = new System.Drawing.Point(6, 49);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(115, 28);
			this.labelControl8.TabIndex = 2;
			this.labelControl8.Text = "Năm";
			this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl8.TextStringID = 671;
			// 
			// labelControl2
			// 
			this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl2.Location = new System.Drawing.Point(6, 17);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(115, 28);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "Ngày";
			this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl2.TextStringID = 670;
			// 
			// chkBCQuyetToan
			// 
			this.chkBCQuyetToan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkBCQuyetToan.AutoSize = true;
			this.chkBCQuyetToan.Checked = true;
			this.chkBCQuyetToan.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBCQuyetToan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.chkBCQuyetToan.ForeColor = System.Drawing.Color.Blue;
			this.chkBCQuyetToan.Location = new System.Drawing.Point(22, 367);
			this.chkBCQuyetToan.Name = "chkBCQuyetToan";
			this.chkBCQuyetToan.Size = new System.Drawing.Size(163, 18);
			this.chkBCQuyetToan.TabIndex = 6;
			this.chkBCQuyetToan.Text = "Báo cáo quyết toán thuế";
			this.chkBCQuyetToan.TextStringID = 669;
			this.chkBCQuyetToan.UseVisualStyleBackColor = true;
			this.chkBCQuyetToan.CheckedChanged += new System.EventHandler(this.chkBCQuyetToan_CheckedChanged);
			// 
			// gbxKQKD05
			// 
			this.gbxKQKD05.Controls.Add(this.labDailyStockStatusDailyDateFrom);
			this.gbxKQKD05.Controls.Add(this.txtDailyDateFrom);
			this.gbxKQKD05.Controls.Add(this.labDailyStockStatusDateTo);
			this.gbxKQKD05.Controls.Add(this.txtDailyDateTo);
			this.gbxKQKD05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gbxKQKD05.Location = new System.Drawing.Point(12, 5);
			this.gbxKQKD05.Name = "gbxKQKD05";
			this.gbxKQKD05.OptionBox = true;
			this.gbxKQKD05.Size = new System.Drawing.Size(407, 54);
			this.gbxKQKD05.TabIndex = 0;
			this.gbxKQKD05.TabStop = false;
			this.gbxKQKD05.Text = "Từ ngày- đến ngày";
			// 
			// BCXHTNCN
			// 
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(566, 527);
			this.Controls.Add(this.chkBCQuyetToan);
			this.Controls.Add(this.gbxKQKD05);
			this.Controls.Add(this.chkMuaVao);
			this.Controls.Add(this.gbxBCQuyetToan);
			this.Controls.Add(this.gboxBuySellDetail);
			this.Controls.Add(this.lblExportPath);
			this.Controls.Add(this.txtExportPath);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnExit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BCXHTNCN";
			this.Text = "Xuất báo cáo thuế GTGT";
			this.TextStringID = 663;
			this.Controls.SetChildIndex(this.btnExit, 0);
			this.Controls.SetChildIndex(this.btnPrint, 0);
			this.Controls.SetChildIndex(this.txtExportPath, 0);
			this.Controls.SetChildIndex(this.lblExportPath, 0);
			this.Controls.SetChildIndex(this.gboxBuySellDetail, 0);
			this.Controls.SetChildIndex(this.gbxBCQuyetToan, 0);
			this.Controls.SetChildIndex(this.chkMuaVao, 0);
			this.Controls.SetChildIndex(this.gbxKQKD05, 0);
			this.Controls.SetChildIndex(this.chkBCQuyetToan, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.gboxBuySellDetail.ResumeLayout(false);
			this.gboxBuySellDetail.PerformLayout();
			this.gbxBCQuyetToan.ResumeLayout(false);
			this.gbxBCQuyetToan.PerformLayout();
			this.gbxKQKD05.ResumeLayout(false);
			this.gbxKQKD05.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
