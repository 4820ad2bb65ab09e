/*
 * A date-range report form whose rows come from KCT079_Get, filtered by subsidiaries, the range,
 * the base class's CurrencyIndex and the default language. The constructor seeds both dates from
 * the shared EZInstance working period and does not build the report itself. OnMakeReport saves
 * the chosen dates back to that shared period, builds the period caption and fills LocalTable
 * before calling the base. OnSendParameters passes the caption and the enterprise tax code to
 * StimulReport.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Properties;
using RALNOBEX.Controls;
using PublicClass;
//---------------------------------------------------------------
namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Only the two date boxes take input; the header panel's splitter is set to 40 pixels to fit
	/// that single row of controls.
	/// </summary>
	public class FormKCT079Viewer : FormReportViewer
	{

		#region -- Designer part --
		private IContainer components;
		private TextControl TextAccountName;
		private TextDate TextEndDate;
		private LabelControl LabelEndDate;
		private TextDate TextStartDate;
		private LabelControl LabelStartDate;
		//------------------
		protected override void Dispose(bool disposing)
		{
			// The check lets Dispose run whether or not a component container exists.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//------------------
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKCT079Viewer));
			TextAccountName = new TextControl();
			TextEndDate = new TextDate();
			LabelEndDate = new LabelControl();
			TextStartDate = new TextDate();
			LabelStartDate = new LabelControl();
			ReportContainer.Panel1.SuspendLayout();
			ReportContainer.SuspendLayout();
			this.SuspendLayout();
			//------------------
			ReportContainer.Panel1.Controls.Add(TextEndDate);
			ReportContainer.Panel1.Controls.Add(LabelEndDate);
			ReportContainer.Panel1.Controls.Add(TextStartDate);
			ReportContainer.Panel1.Controls.Add(LabelStartDate);
			ReportContainer.Panel1.Controls.Add(TextAccountName);
			ReportContainer.SplitterDistance = 40;
			//------------------
			TextAccountName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			TextAccountName.BackColor = SystemColors.Control;
			TextAccountName.BorderStyle = BorderStyle.None;
			TextAccountName.CheckTextSearched = false;
			TextAccountName.Enabled = false;
			TextAccountName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			TextAccountName.ForeColor = Color.Blue;
			TextAccountName.Location = new Point(214, 6);
			TextAccountName.Name = StringDecryptor.Get(-1796222449);
			TextAccountName.OldValue = null;
			TextAccountName.Size = new Size(670, 13);
			TextAccountName.TabIndex = 91;
			TextAccountName.Value = resources.GetObject(StringDecryptor.Get(-1796222401));
			//------------------
			TextEndDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			TextEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
			TextEndDate.Location = new Point(316, 10);
			TextEndDate.Mask = StringDecryptor.Get(-1796285778);
			TextEndDate.Name = StringDecryptor.Get(-1796281751);
			TextEndDate.OldValue = null;
			TextEndDate.Size = new Size(100, 20);
			TextEndDate.TabIndex = 3;
			TextEndDate.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
			//------------------
			LabelEndDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			LabelEndDate.Location = new Point(220, 6);
			LabelEndDate.Name = StringDecryptor.Get(-1796281793);
			LabelEndDate.Size = new Size(90, 28);
			LabelEndDate.TabIndex = 97;
			LabelEndDate.Text = StringDecryptor.Get(-1796281811);
			LabelEndDate.TextAlign = ContentAlignment.MiddleRight;
			LabelEndDate.TextStringID = 272;
			//------------------
			TextStartDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			TextStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
			TextStartDate.Location = new Point(108, 10);
			TextStartDate.Mask = StringDecryptor.Get(-1796285778);
			TextStartDate.Name = StringDecryptor.Get(-1796281644);
			TextStartDate.OldValue = null;
			TextStartDate.Size = new Size(100, 20);
			TextStartDate.TabIndex = 2;
			TextStartDate.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
			//------------------
			LabelStartDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			LabelStartDate.Location = new Point(12, 6);
			LabelStartDate.Name = StringDecryptor.Get(-1796281622);
			LabelStartDate.Size = new Size(90, 28);
			LabelStartDate.TabIndex = 98;
			LabelStartDate.Text = StringDecryptor.Get(-1796281704);
			LabelStartDate.TextAlign = ContentAlignment.MiddleLeft;
			LabelStartDate.TextStringID = 273;
			//------------------
			ClientSize = new Size(1006, 688);
			this.Name = StringDecryptor.Get(-1796454474);
			ReportContainer.Panel1.ResumeLayout(false);
			ReportContainer.Panel1.PerformLayout();
			ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region -- Constructor part --
		/// <summary>
		/// This is the only constructor, so the report is built only when OnMakeReport is called
		/// later.
		/// </summary>
		public FormKCT079Viewer()
		{
			//------------------		
            InitializeComponent();
			//------------------
			TextStartDate.Value = EZInstance.StartWorkingDate;
			// Reading the shared working period makes this form open on the range used by the last
			// report that saved one.
			TextEndDate.Value = EZInstance.EndWorkingDate;
			//------------------
		}
		#endregion

		#region -- Methods part --
		//-----------------------------------------
		protected override void OnGenerateColumns()
		{
			//------------
			object[][] arrColumnName= 
			{
				new object[]{"InvoiceIndex" ,EZInstance.GetTextString(1672, true), StringDecryptor.Get(-1796284090), null},
				new object[]{"DRDocNo" ,  EZInstance.GetTextString(1920, false) + "\n" + EZInstance.GetTextString(1059, true)  , StringDecryptor.Get(-1796289685), null},
				new object[]{"VoucherIndex" ,  EZInstance.GetTextString(1920, false) + "\n" + EZInstance.GetTextString(1979, true) , StringDecryptor.Get(-1796289685), null},
				new object[]{"RefDate" ,  EZInstance.GetTextString(1920, false) + "\n" + EZInstance.GetTextString(562, true) , StringDecryptor.Get(-1796289685), null},
				new object[]{"AccoutCode" ,  EZInstance.GetTextString(2083, true)  , StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber},
				new object[]{"TaxPercent" ,EZInstance.GetTextString(1406, true)                            , StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber},
				new object[]{"AccountCode" , EZInstance.GetTextString(2084, false) + "\n" + EZInstance.GetTextString(2085, true) , StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber},
				new object[]{"TaxAmount" ,EZInstance.GetTextString(2084, false) + "\n" + EZInstance.GetTextString(2086, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber},
				new object[]{StringDecryptor.Get(-1796455300) ,EZInstance.GetTextString(2084, false) + "\n" + EZInstance.GetTextString(2087, true) , StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber},
				new object[]{StringDecryptor.Get(-1796455315) ,EZInstance.GetTextString(2084, false) + "\n" + EZInstance.GetTextString(2088, true)                          , StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber},
				new object[]{"UnknowningAmount" ,EZInstance.GetTextString(1412, true) , StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber},
			};                                                                                                                                                          
			//------------
			LocalColNames = arrColumnName;
			//------------                                                                                                
			base.OnGenerateColumns();
			//------------
		}
		//-------------
		protected override void OnMakeReport()
		{
			//------------
			EZInstance.StartWorkingDate = (DateTime)TextStartDate.Value;
			// A null or non-DateTime value in either box throws InvalidCastException here, before
			// the shared period is overwritten.
			EZInstance.EndWorkingDate = (DateTime)TextEndDate.Value;
			//------------
			DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", TextStartDate.Value) + " " +
				EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", TextEndDate.Value);
			//------------	
			NorvaVel.ReportDataAccess qrReport = new NorvaVel.ReportDataAccess();
			//--------------
			LocalTable = qrReport.KCT079_Get(EZInstance.Subsidiaries,TextStartDate.Value ,TextEndDate.Value , CurrencyIndex ,EZInstance.DefLanguage);
			//--------------
			base.OnMakeReport();
			//--------------
		}
		//--------------------------------
		protected override void OnSendParameters()
		{
			//--------------
			StimulReport["DateTimeString"] = DateTimeString;
			// Only the period caption and the tax code are sent, because this report gets no ref
			// outputs from KCT079_Get.
			StimulReport["TaxCodeOfEnterprise"] = EZInstance.TaxCodeOfEnterprise;
			//--------------
		}
		//--------------
		#endregion

	}
}
