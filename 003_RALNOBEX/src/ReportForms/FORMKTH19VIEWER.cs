/*
 * A Windows Forms report viewer that filters by a transaction date range and up to five lookup
 * codes, fetches rows through ReportDataAccess.KTH19_Get, and defines the column layouts and
 * report captions that its base FormReportViewer works with. Both constructors run
 * InitializeComponent first and then overwrite some designer values. The parameterless one takes
 * the shared working-date range and item code 152. The parameterised one takes every filter from
 * its caller and builds the report at once. OnMakeReport stores the fetched rows in LocalTable and
 * writes the date range back to EZInstance. OnSendParameters turns the same filter boxes into
 * captions, and OnDeclare hands the dates and the LocalTable from the last OnMakeReport to
 * FormKTH19Maker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	public class FormKTH19Viewer : FormReportViewer
	{
		private IContainer components;
		/// <summary>
		/// Read-only name box for txtItemCode: InitializeComponent wires it as that box's
		/// TextDisplay, and the parameterised constructor fills it from TEN_TK.
		/// </summary>
		private TextControl txtDValue1;
		private TextSearch txtItemCode;
		private LabelControl lblItemCode;
		/// <summary>
		/// Read-only name box for txtObjCode, filled from TEN_BP.
		/// </summary>
		private TextControl txtDValue2;
		/// <summary>
		/// Read-only name box for txtContractCode, filled from TEN_DT.
		/// </summary>
		private TextControl txtDValue5;
		private TextSearch txtObjCode;
		private LabelControl lblObjCode;
		private TextSearch txtAccName;
		private LabelControl lblAccName;
		private TextDate txtTransDate2;
		private LabelControl lblToDate;
		private TextDate txtTransDate1;
		private LabelControl lblTransDate1;
		/// <summary>
		/// The numbering does not follow screen order: txtDValue3 is the name box for txtAccName,
		/// and txtDValue4 is the one for txtCustCode.
		/// </summary>
		private TextControl txtDValue3;
		private TextControl txtDValue4;
		private TextSearch txtCustCode;
		private LabelControl lblCustCode;
		private TextSearch txtContractCode;
		private LabelControl lblContractCode;


		public FormKTH19Viewer()
		{
			InitializeComponent();

			// These are set after InitializeComponent, so they replace the designer's resource
			// values. OnMakeReport writes any edited range back to these same EZInstance
			// properties, so a new viewer opens on the last range used.
			txtTransDate1.Value = EZInstance.StartWorkingDate;
			txtTransDate2.Value = EZInstance.EndWorkingDate;

			txtItemCode.Value = "152";		//Tai khoan 152
		}

		public FormKTH19Viewer( object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd,
				object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte )
		{
			InitializeComponent();

			// This is assigned before OnMakeReport below, because KTH19_Get receives CurrencyIndex
			// as its last argument.
			this.CurrencyIndex = pi_Loai_Tte;

			this.txtTransDate1.Value = pd_Ngay_Ct1;
			this.txtTransDate2.Value = pd_Ngay_Ct2;

			this.txtItemCode.Value = ps_Tk;
			this.txtObjCode.Value = ps_Ma_Bp;
			this.txtCustCode.Value = ps_Ma_Hd;
			this.txtAccName.Value = ps_Ma_Nh_Dt;
			this.txtContractCode.Value = ps_Ma_Dt;

			// The name boxes are filled by explicit lookups after the codes are set, so each
			// pairing here matches the TextDisplay wiring in InitializeComponent.
			this.txtDValue1.Value = txtItemCode.GetFieldData( "TEN_TK" );
			this.txtDValue2.Value = txtObjCode.GetFieldData( "TEN_BP" );
			this.txtDValue4.Value = txtCustCode.GetFieldData( "TEN_HD" );
			this.txtDValue3.Value = txtAccName.GetFieldData( "TEN_NH_DT" );
			this.txtDValue5.Value = txtContractCode.GetFieldData( "TEN_DT" );

			// This builds the report straight away from the caller's filters. If either date
			// argument is not a DateTime, OnMakeReport returns early and LocalTable is left as it
			// was.
			this.OnMakeReport();
		}

		protected override void OnGenerateColumns()
		{
			// The list is cleared before the two entries are added, so repeated calls do not pile
			// up duplicate entries.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add( new PublicClass.InterfaceLanguageField( EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_HD" ) );
			DynamicLanguageColumns.Add( new PublicClass.InterfaceLanguageField( EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ENAME_BP" ) );

			// Each row holds a field name, a header, an alignment given by name, and a numeric
			// format or null. Headers join text-table entries with "-"; for example, the NGAY_CT
			// header is text 1803, a dash, then text 644. This table has 16 columns and uses the
			// local amount fields SO_LUONG, SO_LUONG2, TRI_GIA, GIAM_GIA and THANH_TIEN_K.
			LocalColNames = new object[][] {
				new object[] { "MA_CT", EZInstance.GetTextString(1224, true), "MiddleRight", null },
				new object[] { "NGAY_CT", EZInstance.GetTextString(1803, false) + "-" + EZInstance.GetTextString(644, true), "TopCenter", null },
				new object[] { "TEN_HD", EZInstance.GetTextString(1803, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(622, true), "BottomLeft", null },
				new object[] { "ENAME_BP", EZInstance.GetTextString(1803, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(623, true), "BottomLeft", null },
				new object[] { "SO_LUONG", EZInstance.GetTextString(1812, true), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "DON_GIA", EZInstance.GetTextString(284, false) + "-" + EZInstance.GetTextString(1805, true), "MiddleRight", null },
				new object[] { "THANH_TIEN", EZInstance.GetTextString(284, false) + "-" + EZInstance.GetTextString(1806, true), "MiddleRight", null },
				new object[] { "TL_GIA_DT", EZInstance.GetTextString(1929, false) + "-" + EZInstance.GetTextString(1805, true), "BottomRight", EZInstance.TextNumericFormat.Percent },
				new object[] { "TL_GIA_HD", EZInstance.GetTextString(1929, false) + "-" + EZInstance.GetTextString(1928, true), "BottomRight", EZInstance.TextNumericFormat.Percent },
				new object[] { "SO_LUONG2", EZInstance.GetTextString(1816, true), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "THUE_SUAT", EZInstance.GetTextString(1931, false) + "-" + EZInstance.GetTextString(1930, true), "BottomRight", EZInstance.TextNumericFormat.IntNumber },
				new object[] { "THUE_NHAP", EZInstance.GetTextString(1931, false) + "-" + EZInstance.GetTextString(1321, true), "BottomRight", EZInstance.TextNumericFormat.IntNumber },
				new object[] { "THUE_GTGT", EZInstance.GetTextString(1931, false) + "-" + EZInstance.GetTextString(1928, true), "BottomRight", EZInstance.TextNumericFormat.IntNumber },
				new object[] { "TRI_GIA", EZInstance.GetTextString(1820, true), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "GIAM_GIA", EZInstance.GetTextString(1821, true), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "THANH_TIEN_K", EZInstance.GetTextString(1932, true), "BottomRight", EZInstance.TextNumericFormat.LocalAmount }
			};

			// These are the same 16 columns, except that the five amount fields are replaced by
			// SO_LUONG3, SO_LUONG5, TRI_GIA3, GIAM_GIA2 and THANH_TIEN2, formatted as foreign
			// amounts. The other 11 rows match LocalColNames.
			ForeignColNames = new object[][] {
				new object[] { "MA_CT", EZInstance.GetTextString(1224, true), "MiddleRight", null },
				new object[] { "NGAY_CT", EZInstance.GetTextString(1803, false) + "-" + EZInstance.GetTextString(644, true), "TopCenter", null },
				new object[] { "TEN_HD", EZInstance.GetTextString(1803, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(622, true), "BottomLeft", null },
				new object[] { "ENAME_BP", EZInstance.GetTextString(1803, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(623, true), "BottomLeft", null },
				new object[] { "SO_LUONG3", EZInstance.GetTextString(1812, true), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
				new object[] { "DON_GIA", EZInstance.GetTextString(284, false) + "-" + EZInstance.GetTextString(1805, true), "MiddleRight", null },
				new object[] { "THANH_TIEN", EZInstance.GetTextString(284, false) + "-" + EZInstance.GetTextString(1806, true), "MiddleRight", null },
				new object[] { "TL_GIA_DT", EZInstance.GetTextString(1929, false) + "-" + EZInstance.GetTextString(1805, true), "BottomRight", EZInstance.TextNumericFormat.Percent },
				new object[] { "TL_GIA_HD", EZInstance.GetTextString(1929, false) + "-" + EZInstance.GetTextString(1928, true), "BottomRight", EZInstance.TextNumericFormat.Percent },
				new object[] { "SO_LUONG5", EZInstance.GetTextString(1816, true), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
				new object[] { "THUE_SUAT", EZInstance.GetTextString(1931, false) + "-" + EZInstance.GetTextString(1930, true), "BottomRight", EZInstance.TextNumericFormat.IntNumber },
				new object[] { "THUE_NHAP", EZInstance.GetTextString(1931, false) + "-" + EZInstance.GetTextString(1321, true), "BottomRight", EZInstance.TextNumericFormat.IntNumber },
				new object[] { "THUE_GTGT", EZInstance.GetTextString(1931, false) + "-" + EZInstance.GetTextString(1928, true), "BottomRight", EZInstance.TextNumericFormat.IntNumber },
				new object[] { "TRI_GIA3", EZInstance.GetTextString(1820, true), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
				new object[] { "GIAM_GIA2", EZInstance.GetTextString(1821, true), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
				new object[] { "THANH_TIEN2", EZInstance.GetTextString(1932, true), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount }
			};

			// Both currencies appear side by side: the 11 shared rows plus each local amount
			// column followed by its foreign counterpart, 21 columns in all. Local headers end in
			// EZInstance.DefaultCurrency and foreign ones in text 320; for example, the SO_LUONG
			// header is text 1812, "-", then DefaultCurrency.
			BothCurrColNames = new object[][] {
				new object[] { "MA_CT", EZInstance.GetTextString(1224, true), "MiddleRight", null },
				new object[] { "NGAY_CT", EZInstance.GetTextString(1803, false) + "-" + EZInstance.GetTextString(644, true), "TopCenter", null },
				new object[] { "TEN_HD", EZInstance.GetTextString(1803, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(622, true), "BottomLeft", null },
				new object[] { "ENAME_BP", EZInstance.GetTextString(1803, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(623, true), "BottomLeft", null },
				new object[] { "SO_LUONG", EZInstance.GetTextString(1812, false) + "-" + EZInstance.DefaultCurrency, "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "SO_LUONG3", EZInstance.GetTextString(1812, false) + "-" + EZInstance.GetTextString(320, true), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
				new object[] { "DON_GIA", EZInstance.GetTextString(284, false) + "-" + EZInstance.GetTextString(1805, true), "MiddleRight", null },
				new object[] { "THANH_TIEN", EZInstance.GetTextString(284, false) + "-" + EZInstance.GetTextString(1806, true), "MiddleRight", null },
				new object[] { "TL_GIA_DT", EZInstance.GetTextString(1929, false) + "-" + EZInstance.GetTextString(1805, true), "BottomRight", EZInstance.TextNumericFormat.Percent },
				new object[] { "TL_GIA_HD", EZInstance.GetTextString(1929, false) + "-" + EZInstance.GetTextString(1928, true), "BottomRight", EZInstance.TextNumericFormat.Percent },
				new object[] { "SO_LUONG2", EZInstance.GetTextString(1816, false) + "-" + EZInstance.DefaultCurrency, "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "SO_LUONG5", EZInstance.GetTextString(1816, false) + "-" + EZInstance.GetTextString(320, true), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
				new object[] { "THUE_SUAT", EZInstance.GetTextString(1931, false) + "-" + EZInstance.GetTextString(1930, true), "BottomRight", EZInstance.TextNumericFormat.IntNumber },
				new object[] { "THUE_NHAP", EZInstance.GetTextString(1931, false) + "-" + EZInstance.GetTextString(1321, true), "BottomRight", EZInstance.TextNumericFormat.IntNumber },
				new object[] { "THUE_GTGT", EZInstance.GetTextString(1931, false) + "-" + EZInstance.GetTextString(1928, true), "BottomRight", EZInstance.TextNumericFormat.IntNumber },
				new object[] { "TRI_GIA", EZInstance.GetTextString(1820, false) + "-" + EZInstance.DefaultCurrency, "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "TRI_GIA3", EZInstance.GetTextString(1820, false) + "-" + EZInstance.GetTextString(320, true), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
				new object[] { "GIAM_GIA", EZInstance.GetTextString(1821, false) + "-" + EZInstance.DefaultCurrency, "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "GIAM_GIA2", EZInstance.GetTextString(1821, false) + "-" + EZInstance.GetTextString(320, true), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
				new object[] { "THANH_TIEN_K", EZInstance.GetTextString(1932, false) + "-" + EZInstance.DefaultCurrency, "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "THANH_TIEN2", EZInstance.GetTextString(1932, false) + "-" + EZInstance.GetTextString(320, true), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount }
			};

			base.OnGenerateColumns();	//Keep at end of this function!!!
		}

		protected override void OnMakeReport()
		{
			// An empty date box makes no report. Writing the range back to EZInstance means the next
			// viewer opened with the parameterless constructor starts from this range.
			if (!(txtTransDate1.Value is DateTime) || !(txtTransDate2.Value is DateTime))
				return;
			EZInstance.StartWorkingDate = (DateTime)txtTransDate1.Value;
			EZInstance.EndWorkingDate = (DateTime)txtTransDate2.Value;

			// This is the header caption: report text 273, the start date, report text 1322, then
			// the end date, each written as dd/MM/yyyy. The type checks above guarantee that both
			// values are DateTime here.
			this.DateTimeString = EZInstance.GetReportString(273) + " " + string.Format( "{0:dd/MM/yyyy}", txtTransDate1.Value ) + " " +
				EZInstance.GetReportString(1322) + " " + string.Format( "{0:dd/MM/yyyy}", txtTransDate2.Value );

			//Lay bang du lieu
			NorvaVel.ReportDataAccess _rptDataAccess = new NorvaVel.ReportDataAccess();
			// LocalTable is replaced on every run. The five codes are passed in the order item,
			// object, customer, account, contract, followed by the interface language and
			// CurrencyIndex.
			this.LocalTable = _rptDataAccess.KTH19_Get( EZInstance.Subsidiaries, txtTransDate1.Value, txtTransDate2.Value,
				txtItemCode.Value, txtObjCode.Value, txtCustCode.Value, txtAccName.Value, txtContractCode.Value, EZInstance.DefLanguage, this.CurrencyIndex );

			// This is called only after LocalTable holds the new rows, so the base call runs with
			// the fresh table in place.
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			// This reuses the caption built by OnMakeReport, so the printed range matches the last
			// data fetch rather than any later edit of the date boxes.
			this.StimulReport["txtDateTime"] = this.DateTimeString;

			//Tai khoan
			if (string.IsNullOrEmpty(txtItemCode.Value.ToString()))
			{
				// All five filters follow one pattern. An empty code gives an empty caption;
				// otherwise the caption is a report label, a name merged by MergeReportString from
				// the name box and a fresh lookup, then the code in brackets.
				StimulReport["txtItemName"] = string.Empty;
			}
			else
			{
				// With item code 152, this caption is report text 416, a space, the merged account
				// name, then " (152)".
				StimulReport["txtItemName"] = EZInstance.GetReportString(416) + " " +
					EZInstance.MergeReportString(this.txtDValue1.Value, txtItemCode.GetFieldData("TEN_TK")) + " (" + txtItemCode.Value + ")";
			}

			//Bo phan
			if (string.IsNullOrEmpty(txtObjCode.Value.ToString()))
			{
				StimulReport["txtObjName"] = string.Empty;
			}
			else
			{
				StimulReport["txtObjName"] = EZInstance.GetReportString(323) + " " +
					EZInstance.MergeReportString(this.txtDValue2.Value, txtObjCode.GetFieldData("TEN_BP")) + " (" + txtObjCode.Value + ")";
			}

			//Hop dong
			if (string.IsNullOrEmpty(txtCustCode.Value.ToString()))
			{
				StimulReport["txtCustName"] = string.Empty;
			}
			else
			{
				StimulReport["txtCustName"] = EZInstance.GetReportString(324) + " " +
					EZInstance.MergeReportString(this.txtDValue4.Value, txtCustCode.GetFieldData("ENAME_BP")) + " (" + txtCustCode.Value + ")";
			}

			//Ngan hang doi tac
			if (string.IsNullOrEmpty(txtAccName.Value.ToString()))
			{
				StimulReport["txtAccName"] = string.Empty;
			}
			else
			{
				StimulReport["txtAccName"] = EZInstance.GetReportString(1040) + " " +
					EZInstance.MergeReportString(this.txtDValue3.Value, txtAccName.GetFieldData("TEN_NH_DT")) + " (" + txtAccName.Value + ")";
			}

			//Doi tac
			if (string.IsNullOrEmpty(txtContractCode.Value.ToString()))
			{
				StimulReport["txtContractName"] = string.Empty;
			}
			else
			{
				// All five captions are rewritten on every call, so a code cleared since the last
				// run blanks its caption rather than keeping the old one.
				StimulReport["txtContractName"] = EZInstance.GetReportString(325) + " " +
					EZInstance.MergeReportString(this.txtDValue5.Value, txtContractCode.GetFieldData("TEN_DT")) + " (" + txtContractCode.Value + ")";
			}
		}

		protected override void OnDeclare()
		{
			if (EZInstance.DontInputData())
				return;

			#region - Kiem tra quyen -
			// Only users with UserType 0 go through CheckUserRights; any other UserType goes
			// straight on to open the maker form. A refusal shows message text 2 and returns
			// before base.OnDeclare runs.
			if ((EZInstance.UserType == 0) &&
				!NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, "C", "EZVC0600", 1))
			{
				MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			#endregion

			// This passes the raw date box values and the LocalTable from the last OnMakeReport.
			// Show opens the maker form modelessly, so this viewer stays usable while it is open.
			FormKTH19Maker f = new FormKTH19Maker( this.txtTransDate1.Value, this.txtTransDate2.Value, this.LocalTable );
			f.Show();

			base.OnDeclare();
		}

		protected override void Dispose(bool disposing)
		{
			// base.Dispose runs in every case; components is disposed only when it is not null.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each TextSearch box is tied to a lookup table, a display field and a name box:
		/// txtItemCode to ETKHT/TEN_TK/txtDValue1, txtObjCode to ETDBP/TEN_BP/txtDValue2,
		/// txtCustCode to ETKHD/TEN_HD/txtDValue4, txtAccName to ETKNGAN/TEN_NH_DT/txtDValue3, and
		/// txtContractCode to ECONTRACT/TEN_DT/txtDValue5. Only txtItemCode leaves EmptyIsValid
		/// unset. Both date boxes use the mask 00/00/0000. The single DynamicFontColor entry uses
		/// the condition "1=1" with a white background and bold black Arial.
		/// </summary>
		private void InitializeComponent()
		{
			PublicClass.DynamicFontColorClass DynamicFontColor1 = new PublicClass.DynamicFontColorClass();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH19Viewer));

			this.txtDValue1 = new TextControl();
			this.txtItemCode = new TextSearch();
			this.lblItemCode = new LabelControl();
			this.txtDValue2 = new TextControl();
			this.txtContractCode = new TextSearch();
			this.lblContractCode = new LabelControl();
			this.lblAccName = new LabelControl();
			this.txtAccName = new TextSearch();
			this.txtDValue3 = new TextControl();
			this.txtTransDate2 = new TextDate();
			this.lblToDate = new LabelControl();
			this.txtTransDate1 = new TextDate();
			this.lblTransDate1 = new LabelControl();
			this.txtDValue4 = new TextControl();
			this.txtDValue5 = new TextControl();
			this.txtCustCode = new TextSearch();
			this.lblCustCode = new LabelControl();
			this.txtObjCode = new TextSearch();
			this.lblObjCode = new LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			//
			//ReportContainer.Panel1
			//
			this.ReportContainer.Panel1.Controls.Add(this.txtDValue2);
			this.ReportContainer.Panel1.Controls.Add(this.txtDValue4);
			this.ReportContainer.Panel1.Controls.Add(this.txtObjCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblObjCode);
			this.ReportContainer.Panel1.Controls.Add(this.txtCustCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblCustCode);
			this.ReportContainer.Panel1.Controls.Add(this.txtTransDate2);
			this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
			this.ReportContainer.Panel1.Controls.Add(this.txtTransDate1);
			this.ReportContainer.Panel1.Controls.Add(this.lblTransDate1);
			this.ReportContainer.Panel1.Controls.Add(this.txtDValue3);
			this.ReportContainer.Panel1.Controls.Add(this.txtDValue5);
			this.ReportContainer.Panel1.Controls.Add(this.txtAccName);
			this.ReportContainer.Panel1.Controls.Add(this.lblAccName);
			this.ReportContainer.Panel1.Controls.Add(this.txtContractCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblContractCode);
			this.ReportContainer.Panel1.Controls.Add(this.txtDValue1);
			this.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblItemCode);
			this.ReportContainer.SplitterDistance = 200;
			//
			//TextValidateLastControl
			//
			this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
			//
			//txtTransDate1
			//
			this.txtTransDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtTransDate1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTransDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtTransDate1.Location = new System.Drawing.Point(123, 10);
			this.txtTransDate1.Mask = "00/00/0000";
			this.txtTransDate1.Name = "txtTransDate1";
			this.txtTransDate1.OldValue = null;
			this.txtTransDate1.Size = new System.Drawing.Size(100, 20);
			this.txtTransDate1.TabIndex = 0;
			this.txtTransDate1.Value = resources.GetObject("txtTransDate1.Value");
			//
			//lblToDate
			//
			this.lblToDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblToDate.Location = new System.Drawing.Point(245, 6);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(100, 28);
			this.lblToDate.TabIndex = 97;
			this.lblToDate.Text = "ToDate";
			this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtTransDate2
			//
			this.txtTransDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtTransDate2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtTransDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtTransDate2.Location = new System.Drawing.Point(351, 10);
			this.txtTransDate2.Mask = "00/00/0000";
			this.txtTransDate2.Name = "txtTransDate2";
			this.txtTransDate2.OldValue = null;
			this.txtTransDate2.Size = new System.Drawing.Size(100, 20);
			this.txtTransDate2.TabIndex = 1;
			this.txtTransDate2.Value = resources.GetObject("txtTransDate2.Value");
			//
			//lblTransDate1
			//
			this.lblTransDate1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblTransDate1.Location = new System.Drawing.Point(12, 6);
			this.lblTransDate1.Name = "lblTransDate1";
			this.lblTransDate1.Size = new System.Drawing.Size(100, 28);
			this.lblTransDate1.TabIndex = 98;
			this.lblTransDate1.Text = "Reportdatefrom";
			this.lblTransDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//txtItemCode
			//
			this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtItemCode.CheckTextSearched = false;
			this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtItemCode.FieldDisplay = "TEN_TK";
			this.txtItemCode.FieldName = "";
			this.txtItemCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtItemCode.FoundIsValid = true;
			this.txtItemCode.Location = new System.Drawing.Point(123, 42);
			this.txtItemCode.MaxLength = 32;
			this.txtItemCode.Name = "txtItemCode";
			this.txtItemCode.OldValue = null;
			this.txtItemCode.Size = new System.Drawing.Size(100, 20);
			this.txtItemCode.TabIndex = 2;
			this.txtItemCode.TableName = "ETKHT";
			this.txtItemCode.TextDisplay = this.txtDValue1;
			this.txtItemCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtItemCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtItemCode.Value = resources.GetObject("txtItemCode.Value");
			//
			//lblItemCode
			//
			this.lblItemCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblItemCode.Location = new System.Drawing.Point(12, 38);
			this.lblItemCode.Name = "lblItemCode";
			this.lblItemCode.Size = new System.Drawing.Size(100, 28);
			this.lblItemCode.TabIndex = 87;
			this.lblItemCode.Text = "ItemCode";
			this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//txtDValue1
			//
			this.txtDValue1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtDValue1.BackColor = System.Drawing.SystemColors.Control;
			this.txtDValue1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDValue1.CheckTextSearched = false;
			this.txtDValue1.Enabled = false;
			this.txtDValue1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtDValue1.ForeColor = System.Drawing.Color.Blue;
			this.txtDValue1.Location = new System.Drawing.Point(229, 45);
			this.txtDValue1.Name = "txtDValue1";
			this.txtDValue1.OldValue = null;
			this.txtDValue1.Size = new System.Drawing.Size(458, 13);
			this.txtDValue1.TabIndex = 1;
			this.txtDValue1.Value = resources.GetObject("txtDValue1.Value");
			//
			//txtContractCode
			//
			this.txtContractCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtContractCode.CheckTextSearched = false;
			this.txtContractCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtContractCode.EmptyIsValid = true;
			this.txtContractCode.FieldDisplay = "TEN_DT";
			this.txtContractCode.FieldName = "";
			this.txtContractCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtContractCode.FoundIsValid = true;
			this.txtContractCode.Location = new System.Drawing.Point(123, 170);
			this.txtContractCode.MaxLength = 32;
			this.txtContractCode.Name = "txtContractCode";
			this.txtContractCode.OldValue = null;
			this.txtContractCode.Size = new System.Drawing.Size(100, 20);
			this.txtContractCode.TabIndex = 6;
			this.txtContractCode.TableName = "ECONTRACT";
			this.txtContractCode.TextDisplay = this.txtDValue5;
			this.txtContractCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtContractCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtContractCode.Value = resources.GetObject("txtContractCode.Value");
			//
			//lblContractCode
			//
			this.lblContractCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblContractCode.Location = new System.Drawing.Point(12, 166);
			this.lblContractCode.Name = "lblContractCode";
			this.lblContractCode.Size = new System.Drawing.Size(100, 28);
			this.lblContractCode.TabIndex = 94;
			this.lblContractCode.Text = "ContractCode";
			this.lblContractCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblAccName
			//
			this.lblAccName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblAccName.Location = new System.Drawing.Point(12, 134);
			this.lblAccName.Name = "lblAccName";
			this.lblAccName.Size = new System.Drawing.Size(100, 28);
			this.lblAccName.TabIndex = 94;
			this.lblAccName.Text = "AccName";
			this.lblAccName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//txtAccName
			//
			this.txtAccName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAccName.CheckTextSearched = false;
			this.txtAccName.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtAccName.EmptyIsValid = true;
			this.txtAccName.FieldDisplay = "TEN_NH_DT";
			this.txtAccName.FieldName = "";
			this.txtAccName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtAccName.FoundIsValid = true;
			this.txtAccName.Location = new System.Drawing.Point(123, 138);
			this.txtAccName.MaxLength = 32;
			this.txtAccName.Name = "txtAccName";
			this.txtAccName.OldValue = null;
			this.txtAccName.Size = new System.Drawing.Size(100, 20);
			this.txtAccName.TabIndex = 5;
			this.txtAccName.TableName = "ETKNGAN";
			this.txtAccName.TextDisplay = this.txtDValue3;
			this.txtAccName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtAccName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtAccName.Value = resources.GetObject("txtAccName.Value");
			//
			//txtDValue3
			//
			this.txtDValue3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtDValue3.BackColor = System.Drawing.SystemColors.Control;
			this.txtDValue3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDValue3.CheckTextSearched = false;
			this.txtDValue3.Enabled = false;
			this.txtDValue3.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtDValue3.ForeColor = System.Drawing.Color.Blue;
			this.txtDValue3.Location = new System.Drawing.Point(229, 142);
			this.txtDValue3.Name = "txtDValue3";
			this.txtDValue3.OldValue = null;
			this.txtDValue3.Size = new System.Drawing.Size(458, 13);
			this.txtDValue3.TabIndex = 5;
			this.txtDValue3.Value = resources.GetObject("txtDValue3.Value");
			//
			//txtDValue2
			//
			this.txtDValue2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtDValue2.BackColor = System.Drawing.SystemColors.Control;
			this.txtDValue2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDValue2.CheckTextSearched = false;
			this.txtDValue2.Enabled = false;
			this.txtDValue2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtDValue2.ForeColor = System.Drawing.Color.Blue;
			this.txtDValue2.Location = new System.Drawing.Point(229, 78);
			this.txtDValue2.Name = "txtDValue2";
			this.txtDValue2.OldValue = null;
			this.txtDValue2.Size = new System.Drawing.Size(458, 13);
			this.txtDValue2.TabIndex = 102;
			this.txtDValue2.Value = resources.GetObject("txtDValue2.Value");
			//
			//txtDValue4
			//
			this.txtDValue4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtDValue4.BackColor = System.Drawing.SystemColors.Control;
			this.txtDValue4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDValue4.CheckTextSearched = false;
			this.txtDValue4.Enabled = false;
			this.txtDValue4.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtDValue4.ForeColor = System.Drawing.Color.Blue;
			this.txtDValue4.Location = new System.Drawing.Point(229, 110);
			this.txtDValue4.Name = "txtDValue4";
			this.txtDValue4.OldValue = null;
			this.txtDValue4.Size = new System.Drawing.Size(458, 13);
			this.txtDValue4.TabIndex = 101;
			this.txtDValue4.Value = resources.GetObject("txtDValue4.Value");
			//
			//txtObjCode
			//
			this.txtObjCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtObjCode.CheckTextSearched = false;
			this.txtObjCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtObjCode.EmptyIsValid = true;
			this.txtObjCode.FieldDisplay = "TEN_BP";
			this.txtObjCode.FieldName = "";
			this.txtObjCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtObjCode.FoundIsValid = true;
			this.txtObjCode.Location = new System.Drawing.Point(123, 74);
			this.txtObjCode.MaxLength = 32;
			this.txtObjCode.Name = "txtObjCode";
			this.txtObjCode.OldValue = null;
			this.txtObjCode.Size = new System.Drawing.Size(100, 20);
			this.txtObjCode.TabIndex = 3;
			this.txtObjCode.TableName = "ETDBP";
			this.txtObjCode.TextDisplay = this.txtDValue2;
			this.txtObjCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtObjCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtObjCode.Value = resources.GetObject("txtObjCode.Value");
			//
			//lblObjCode
			//
			this.lblObjCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblObjCode.Location = new System.Drawing.Point(12, 70);
			this.lblObjCode.Name = "lblObjCode";
			this.lblObjCode.Size = new System.Drawing.Size(100, 28);
			this.lblObjCode.TabIndex = 104;
			this.lblObjCode.Text = "ObjectCode";
			this.lblObjCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//txtCustCode
			//
			this.txtCustCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCustCode.CheckTextSearched = false;
			this.txtCustCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtCustCode.EmptyIsValid = true;
			this.txtCustCode.FieldDisplay = "TEN_HD";
			this.txtCustCode.FieldName = "";
			this.txtCustCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtCustCode.FoundIsValid = true;
			this.txtCustCode.Location = new System.Drawing.Point(123, 106);
			this.txtCustCode.MaxLength = 32;
			this.txtCustCode.Name = "txtCustCode";
			this.txtCustCode.OldValue = null;
			this.txtCustCode.Size = new System.Drawing.Size(100, 20);
			this.txtCustCode.TabIndex = 4;
			this.txtCustCode.TableName = "ETKHD";
			this.txtCustCode.TextDisplay = this.txtDValue4;
			this.txtCustCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtCustCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtCustCode.Value = resources.GetObject("txtCustCode.Value");
			//
			//lblCustCode
			//
			this.lblCustCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblCustCode.Location = new System.Drawing.Point(12, 102);
			this.lblCustCode.Name = "lblCustCode";
			this.lblCustCode.Size = new System.Drawing.Size(100, 28);
			this.lblCustCode.TabIndex = 103;
			this.lblCustCode.Text = "CustomerCode";
			this.lblCustCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//txtDValue5
			//
			this.txtDValue5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtDValue5.BackColor = System.Drawing.SystemColors.Control;
			this.txtDValue5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDValue5.CheckTextSearched = false;
			this.txtDValue5.Enabled = false;
			this.txtDValue5.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtDValue5.ForeColor = System.Drawing.Color.Blue;
			this.txtDValue5.Location = new System.Drawing.Point(229, 173);
			this.txtDValue5.Name = "txtDValue5";
			this.txtDValue5.OldValue = null;
			this.txtDValue5.Size = new System.Drawing.Size(458, 13);
			this.txtDValue5.TabIndex = 3;
			this.txtDValue5.Value = resources.GetObject("txtDValue5.Value");
			//
			//FormKTH19Viewer
			//
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			DynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
			DynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
			DynamicFontColor1.DynamicFontColorCondition = "1=1";
			DynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(DynamicFontColor1);
			this.Name = "FormKTH19Viewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
