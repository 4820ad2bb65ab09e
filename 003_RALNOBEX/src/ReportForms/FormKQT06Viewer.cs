/*
 * Presents a report form whose filter boxes (a date range, amounts and several text fields) are
 * refilled from a shared keyed buffer and the working dates when it opens. Each time a report is
 * made, the boxes are written back to that buffer. OnMakeReport then builds a period caption and
 * loads the grid's table from ReportDataAccess.KQT06_Get. OnSendParameters later passes that
 * caption and the text fields to the printed report. The "KQT06$" keys must match between the
 * constructor and OnMakeReport, or values stop carrying over between openings.
 */
using System;
using System.Data;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	public class FormKQT06Viewer : FormReportViewer
	{
		#region Controls

		private System.ComponentModel.IContainer components;
		private LabelControl label1;
		private TextDate txtEndDate;
		private LabelControl label2;
		private TextDate txtStartDate;
		private LabelControl label3;
		/// <summary>
		/// Local-amount box. It and txtKey5, txtKey3, txtKey4 and txtKey6 each have their own
		/// buffer key and reach KQT06_Get in the order 1, 5, 3, 4, 6, so reordering those arguments
		/// changes what the query receives.
		/// </summary>
		private TextNumeric txtKey1;
		private TextControl txtObjLevel1;
		private TextControl txtObjLevel1Name;
		private TextControl txtSubAcc;
		private LabelControl lbObjLevel2;
		private TextControl txtObjLevel2;
		private TextControl txtObjLevel2Name;
		private TextControl txtKey2;
		private LabelControl lbChiTieu;
		private LabelControl lbMaSo;
		private LabelControl lbTKK8011;
		private LabelControl label4;
		private LabelControl label5;
		private TextNumeric txtKey5;
		private LabelControl label7;
		private TextNumeric txtKey3;
		private TextNumeric txtKey4;
		private TextNumeric txtKey6;
		private TextNumeric txtKey7;
		private LabelControl lbKey7;
		private LabelControl lbKey6;
		private LabelControl lbKey5;
		private LabelControl lbKey4;

		#endregion

		#region Controller

		public FormKQT06Viewer()
		{
			// Must run first, because it creates the boxes the following lines fill; the resource
			// defaults it sets are then overwritten.
			InitializeComponent();

			this.txtStartDate.Value = EZInstance.StartWorkingDate;
			this.txtEndDate.Value = EZInstance.EndWorkingDate;
			this.txtObjLevel1.Value = NorvaVel.NorvaVel.GetBuffer("KQT06$sObjLevel1");
			this.txtObjLevel1Name.Value = NorvaVel.NorvaVel.GetBuffer("KQT06$sObjLevel1Name");
			this.txtSubAcc.Value = NorvaVel.NorvaVel.GetBuffer("KQT06$sCashSubAccount");
			this.txtObjLevel2.Value = NorvaVel.NorvaVel.GetBuffer("KQT06$sObjLevel2");
			this.txtObjLevel2Name.Value = NorvaVel.NorvaVel.GetBuffer("KQT06$sObjLevel2Name");
			this.txtKey2.Value = NorvaVel.NorvaVel.GetBuffer("KQT06$sKey2");

			// OnMakeReport stores these amounts as Value.ToString() text, so that text is what was
			// buffered for them.
			object obj = NorvaVel.NorvaVel.GetBuffer("KQT06$sKey1");
			this.txtKey1.Value = obj;
			obj = NorvaVel.NorvaVel.GetBuffer("KQT06$sKey5");
			this.txtKey5.Value = obj;
			obj = NorvaVel.NorvaVel.GetBuffer("KQT06$sKey3");
			this.txtKey3.Value = obj;
			obj = NorvaVel.NorvaVel.GetBuffer("KQT06$sKey4");
			this.txtKey4.Value = obj;
			obj = NorvaVel.NorvaVel.GetBuffer("KQT06$sKey6");
			this.txtKey6.Value = obj;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only a disposing call frees the designer container; the base class is disposed in
			// both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT06Viewer));
			RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
			this.label1 = new RALNOBEX.Controls.LabelControl();
			this.txtEndDate = new RALNOBEX.Controls.TextDate();
			this.label2 = new RALNOBEX.Controls.LabelControl();
			this.txtStartDate = new RALNOBEX.Controls.TextDate();
			this.label3 = new RALNOBEX.Controls.LabelControl();
			this.txtKey1 = new RALNOBEX.Controls.TextNumeric();
			this.txtObjLevel1 = new RALNOBEX.Controls.TextControl();
			this.lbChiTieu = new RALNOBEX.Controls.LabelControl();
			this.txtObjLevel1Name = new RALNOBEX.Controls.TextControl();
			this.txtSubAcc = new RALNOBEX.Controls.TextControl();
			this.txtObjLevel2 = new RALNOBEX.Controls.TextControl();
			this.txtObjLevel2Name = new RALNOBEX.Controls.TextControl();
			this.txtKey2 = new RALNOBEX.Controls.TextControl();
			this.lbMaSo = new RALNOBEX.Controls.LabelControl();
			this.lbKey5 = new RALNOBEX.Controls.LabelControl();
			this.label5 = new RALNOBEX.Controls.LabelControl();
			this.label4 = new RALNOBEX.Controls.LabelControl();
			this.lbKey6 = new RALNOBEX.Controls.LabelControl();
			this.label7 = new RALNOBEX.Controls.LabelControl();
			this.txtKey5 = new RALNOBEX.Controls.TextNumeric();
			this.txtKey4 = new RALNOBEX.Controls.TextNumeric();
			this.txtKey6 = new RALNOBEX.Controls.TextNumeric();
			this.txtKey3 = new RALNOBEX.Controls.TextNumeric();
			this.txtKey7 = new RALNOBEX.Controls.TextNumeric();
			this.lbKey4 = new RALNOBEX.Controls.LabelControl();
			this.lbTKK8011 = new RALNOBEX.Controls.LabelControl();
			this.lbObjLevel2 = new RALNOBEX.Controls.LabelControl();
			this.lbKey7 = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtKey4);
			this.ReportContainer.Panel1.Controls.Add(this.txtKey6);
			this.ReportContainer.Panel1.Controls.Add(this.txtKey3);
			this.ReportContainer.Panel1.Controls.Add(this.txtKey7);
			this.ReportContainer.Panel1.Controls.Add(this.lbKey4);
			this.ReportContainer.Panel1.Controls.Add(this.lbTKK8011);
			this.ReportContainer.Panel1.Controls.Add(this.lbObjLevel2);
			this.ReportContainer.Panel1.Controls.Add(this.lbKey7);
			this.ReportContainer.Panel1.Controls.Add(this.txtObjLevel2Name);
			this.ReportContainer.Panel1.Controls.Add(this.txtObjLevel2);
			this.ReportContainer.Panel1.Controls.Add(this.txtSubAcc);
			this.ReportContainer.Panel1.Controls.Add(this.txtObjLevel1Name);
			this.ReportContainer.Panel1.Controls.Add(this.txtKey2);
			this.ReportContainer.Panel1.Controls.Add(this.txtObjLevel1);
			this.ReportContainer.Panel1.Controls.Add(this.txtKey5);
			this.ReportContainer.Panel1.Controls.Add(this.txtKey1);
			this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
			this.ReportContainer.Panel1.Controls.Add(this.label2);
			this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.label3);
			this.ReportContainer.Panel1.Controls.Add(this.label5);
			this.ReportContainer.Panel1.Controls.Add(this.lbKey6);
			this.ReportContainer.Panel1.Controls.Add(this.label4);
			this.ReportContainer.Panel1.Controls.Add(this.lbKey5);
			this.ReportContainer.Panel1.Controls.Add(this.lbMaSo);
			this.ReportContainer.Panel1.Controls.Add(this.label7);
			this.ReportContainer.Panel1.Controls.Add(this.lbChiTieu);
			this.ReportContainer.Panel1.Controls.Add(this.label1);
			// 
			// ReportContainer
			// 
			this.ReportContainer.SplitterDistance = 136;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label1.Location = new System.Drawing.Point(12, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 28);
			this.label1.TabIndex = 4;
			this.label1.Text = "Current {0}";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.TextStringID = 2033;
			// 
			// txtEndDate
			// 
			this.txtEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtEndDate.Location = new System.Drawing.Point(370, 10);
			this.txtEndDate.Mask = "dd/MM/yyyy";
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.OldValue = null;
			this.txtEndDate.Size = new System.Drawing.Size(100, 20);
			this.txtEndDate.TabIndex = 3;
			this.txtEndDate.Value = ((object)(resources.GetObject("txtEndDate.Value")));
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label2.Location = new System.Drawing.Point(244, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 28);
			this.label2.TabIndex = 2;
			this.label2.Text = "To date";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label2.TextStringID = 272;
			// 
			// txtStartDate
			// 
			this.txtStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtStartDate.Location = new System.Drawing.Point(143, 10);
			this.txtStartDate.Mask = "dd/MM/yyyy";
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.OldValue = null;
			this.txtStartDate.Size = new System.Drawing.Size(100, 20);
			this.txtStartDate.TabIndex = 1;
			this.txtStartDate.Value = ((object)(resources.GetObject("txtStartDate.Value")));
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label3.Location = new System.Drawing.Point(12, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 28);
			this.label3.TabIndex = 0;
			this.label3.Text = "From date";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.TextStringID = 273;
			// 
			// txtKey1
			// 
			this.txtKey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtKey1.Location = new System.Drawing.Point(143, 42);
			this.txtKey1.Name = "txtKey1";
			this.txtKey1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtKey1.OldValue = null;
			this.txtKey1.Size = new System.Drawing.Size(100, 20);
			this.txtKey1.TabIndex = 5;
			this.txtKey1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtKey1.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtKey1.Value = ((object)(resources.GetObject("txtKey1.Value")));
			// 
			// txtObjLevel1
			// 
			this.txtObjLevel1.CheckTextSearched = false;
			this.txtObjLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtObjLevel1.Location = new System.Drawing.Point(597, 10);
			this.txtObjLevel1.Name = "txtObjLevel1";
			this.txtObjLevel1.OldValue = null;
			this.txtObjLevel1.Size = new System.Drawing.Size(100, 20);
			this.txtObjLevel1.TabIndex = 17;
			this.txtObjLevel1.Value = ((object)(resources.GetObject("txtObjLevel1.Value")));
			// 
			// lbChiTieu
			// 
			this.lbChiTieu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbChiTieu.Location = new System.Drawing.Point(471, 6);
			this.lbChiTieu.Name = "lbChiTieu";
			this.lbChiTieu.Size = new System.Drawing.Size(120, 28);
			this.lbChiTieu.TabIndex = 16;
			this.lbChiTieu.Text = "Item";
			this.lbChiTieu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbChiTieu.TextStringID = 1471;
			// 
			// txtObjLevel1Name
			// 
			this.txtObjLevel1Name.CheckTextSearched = false;
			this.txtObjLevel1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtObjLevel1Name.Location = new System.Drawing.Point(848, 10);
			this.txtObjLevel1Name.Name = "txtObjLevel1Name";
			this.txtObjLevel1Name.OldValue = null;
			this.txtObjLevel1Name.Size = new System.Drawing.Size(100, 20);
			this.txtObjLevel1Name.TabIndex = 19;
			this.txtObjLevel1Name.Value = ((object)(resources.GetObject("txtObjLevel1Name.Value")));
			// 
			// txtSubAcc
			// 
			this.txtSubAcc.CheckTextSearched = false;
			this.txtSubAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSubAcc.Location = new System.Drawing.Point(597, 74);
			this.txtSubAcc.Name = "txtSubAcc";
			this.txtSubAcc.OldValue = null;
			this.txtSubAcc.Size = new System.Drawing.Size(351, 20);
			this.txtSubAcc.TabIndex = 25;
			this.txtSubAcc.Value = ((object)(resources.GetObject("txtSubAcc.Value")));
			// 
			// txtObjLevel2
			// 
			this.txtObjLevel2.CheckTextSearched = false;
			this.txtObjLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtObjLevel2.Location = new System.Drawing.Point(597, 42);
			this.txtObjLevel2.Name = "txtObjLevel2";
			this.txtObjLevel2.OldValue = null;
			this.txtObjLevel2.Size = new System.Drawing.Size(100, 20);
			this.txtObjLevel2.TabIndex = 21;
			this.txtObjLevel2.Value = ((object)(resources.GetObject("txtObjLevel2.Value")));
			// 
			// txtObjLevel2Name
			// 
			this.txtObjLevel2Name.CheckTextSearched = false;
			this.txtObjLevel2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtObjLevel2Name.Location = new System.Drawing.Point(848, 42);
			this.txtObjLevel2Name.Name = "txtObjLevel2Name";
			this.txtObjLevel2Name.OldValue = null;
			this.txtObjLevel2Name.Size = new System.Drawing.Size(100, 20);
			this.txtObjLevel2Name.TabIndex = 23;
			this.txtObjLevel2Name.Value = ((object)(resources.GetObject("txtObjLevel2Name.Value")));
			// 
			// txtKey2
			// 
			this.txtKey2.CheckTextSearched = false;
			this.txtKey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtKey2.Location = new System.Drawing.Point(597, 106);
			this.txtKey2.Name = "txtKey2";
			this.txtKey2.OldValue = null;
			this.txtKey2.Size = new System.Drawing.Size(351, 20);
			this.txtKey2.TabIndex = 27;
			this.txtKey2.Value = ((object)(resources.GetObject("txtKey2.Value")));
			// 
			// lbMaSo
			// 
			this.lbMaSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbMaSo.Location = new System.Drawing.Point(722, 6);
			this.lbMaSo.Name = "lbMaSo";
			this.lbMaSo.Size = new System.Drawing.Size(120, 28);
			this.lbMaSo.TabIndex = 18;
			this.lbMaSo.Text = "Account";
			this.lbMaSo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbMaSo.TextStringID = 1472;
			// 
			// lbKey5
			// 
			this.lbKey5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbKey5.Location = new System.Drawing.Point(471, 38);
			this.lbKey5.Name = "lbKey5";
			this.lbKey5.Size = new System.Drawing.Size(120, 28);
			this.lbKey5.TabIndex = 20;
			this.lbKey5.Text = "Current month";
			this.lbKey5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbKey5.TextStringID = 328;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label5.Location = new System.Drawing.Point(471, 102);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(120, 28);
			this.label5.TabIndex = 26;
			this.label5.Text = "Remarks";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label5.TextStringID = 329;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label4.Location = new System.Drawing.Point(471, 70);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 28);
			this.label4.TabIndex = 24;
			this.label4.Text = "Remarks detail";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label4.TextStringID = 1473;
			// 
			// lbKey6
			// 
			this.lbKey6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbKey6.Location = new System.Drawing.Point(722, 38);
			this.lbKey6.Name = "lbKey6";
			this.lbKey6.Size = new System.Drawing.Size(120, 28);
			this.lbKey6.TabIndex = 22;
			this.lbKey6.Text = "From 01/01 - This month";
			this.lbKey6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbKey6.TextStringID = 1032;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label7.Location = new System.Drawing.Point(244, 38);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(120, 28);
			this.label7.TabIndex = 6;
			this.label7.Text = "Previous {0}";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label7.TextStringID = 2034;
			// 
			// txtKey5
			// 
			this.txtKey5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtKey5.Location = new System.Drawing.Point(370, 42);
			this.txtKey5.Name = "txtKey5";
			this.txtKey5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtKey5.OldValue = null;
			this.txtKey5.Size = new System.Drawing.Size(100, 20);
			this.txtKey5.TabIndex = 7;
			this.txtKey5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtKey5.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtKey5.Value = ((object)(resources.GetObject("txtKey5.Value")));
			// 
			// txtKey4
			// 
			this.txtKey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtKey4.Location = new System.Drawing.Point(370, 74);
			this.txtKey4.Name = "txtKey4";
			this.txtKey4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtKey4.OldValue = null;
			this.txtKey4.Size = new System.Drawing.Size(100, 20);
			this.txtKey4.TabIndex = 11;
			this.txtKey4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtKey4.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtKey4.Value = ((object)(resources.GetObject("txtKey4.Value")));
			// 
			// txtKey6
			// 
			this.txtKey6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtKey6.Location = new System.Drawing.Point(143, 106);
			this.txtKey6.Name = "txtKey6";
			this.txtKey6.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtKey6.OldValue = null;
			this.txtKey6.Size = new System.Drawing.Size(100, 20);
			this.txtKey6.TabIndex = 13;
			this.txtKey6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtKey6.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtKey6.Value = ((object)(resources.GetObject("txtKey6.Value")));
			// 
			// txtKey3
			// 
			this.txtKey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtKey3.Location = new System.Drawing.Point(143, 74);
			this.txtKey3.Name = "txtKey3";
			this.txtKey3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtKey3.OldValue = null;
			this.txtKey3.Size = new System.Drawing.Size(100, 20);
			this.txtKey3.TabIndex = 9;
			this.txtKey3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtKey3.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtKey3.Value = ((object)(resources.GetObject("txtKey3.Value")));
			// 
			// txtKey7
			// 
			this.txtKey7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtKey7.Location = new System.Drawing.Point(370, 106);
			this.txtKey7.Name = "txtKey7";
			this.txtKey7.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtKey7.OldValue = null;
			this.txtKey7.Size = new System.Drawing.Size(100, 20);
			this.txtKey7.TabIndex = 15;
			this.txtKey7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtKey7.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtKey7.Value = ((object)(resources.GetObject("txtKey7.Value")));
			this.txtKey7.Visible = false;
			// 
			// lbKey4
			// 
			this.lbKey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbKey4.Location = new System.Drawing.Point(244, 70);
			this.lbKey4.Name = "lbKey4";
			this.lbKey4.Size = new System.Drawing.Size(120, 28);
			this.lbKey4.TabIndex = 10;
			this.lbKey4.Text = "From 01/01 - This quater";
			this.lbKey4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbTKK8011
			// 
			this.lbTKK8011.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbTKK8011.Location = new System.Drawing.Point(12, 102);
			this.lbTKK8011.Name = "lbTKK8011";
			this.lbTKK8011.Size = new System.Drawing.Size(120, 28);
			this.lbTKK8011.TabIndex = 12;
			this.lbTKK8011.Text = "From 01/01 to this time";
			this.lbTKK8011.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbObjLevel2
			// 
			this.lbObjLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbObjLevel2.Location = new System.Drawing.Point(12, 70);
			this.lbObjLevel2.Name = "lbObjLevel2";
			this.lbObjLevel2.Size = new System.Drawing.Size(120, 28);
			this.lbObjLevel2.TabIndex = 8;
			this.lbObjLevel2.Text = "Current month";
			this.lbObjLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKey7
			// 
			this.lbKey7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbKey7.Location = new System.Drawing.Point(244, 102);
			this.lbKey7.Name = "lbKey7";
			this.lbKey7.Size = new System.Drawing.Size(120, 28);
			this.lbKey7.TabIndex = 14;
			this.lbKey7.Text = "From 01/01 to this time";
			this.lbKey7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbKey7.Visible = false;
			// 
			// FormKQT06Viewer
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass1.DynamicFontColorCondition = "Amount = 0";
			dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorClass1);
			this.Name = "FormKQT06Viewer";
			this.UserLastKey = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Alt)));
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Grid

		protected override void OnGenerateColumns()
		{
			// Cleared first so a repeated call does not register C1 and C2 twice; C1 follows the
			// local language and C2 the foreign one.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "C1"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "C2"));
			// Each row gives the column name, header text, alignment and numeric format (null for
			// text columns). Headers join two strings with "|": C1 and C2 share text 1360 before
			// the bar, and C3 and C4 share 968.
			this.LocalColNames = new object[][]{
									new object[] {"C0", EZInstance.GetTextString(1356, true),
										"MiddleLeft",
										null
									},
									new object[] {"C1", EZInstance.GetTextString(1360, false) + "|" +
										EZInstance.GetTextString(622, true),
										"MiddleLeft",
										null
									},
									new object[] {"C2", EZInstance.GetTextString(1360, false) + "|" +
										EZInstance.GetTextString(623, true),
										"MiddleLeft",
										null
									},
									new object[] {"C3", EZInstance.GetTextString(968, false) + "|" +
										EZInstance.GetTextString(353, true),
										"MiddleRight",
										EZInstance.TextNumericFormat.LocalAmount
									},
									new object[] {"C4", EZInstance.GetTextString(968, false) + "|" +
										EZInstance.GetTextString(374, true),
										"MiddleRight",
										EZInstance.TextNumericFormat.LocalAmount
									},

		};
			base.OnGenerateColumns();
		}

		#endregion

		#region Report

		protected override void OnMakeReport()
		{
		// Every box is saved before the date check, so text and amount filters persist even when
		// an empty date stops the report.
		NorvaVel.NorvaVel.SetBuffer("KQT06$sObjLevel1",this.txtObjLevel1.Text);
			NorvaVel.NorvaVel.SetBuffer("KQT06$sObjLevel1Name",this.txtObjLevel1Name.Text);
			NorvaVel.NorvaVel.SetBuffer("KQT06$sCashSubAccount",this.txtSubAcc.Text);
		NorvaVel.NorvaVel.SetBuffer("KQT06$sObjLevel2",this.txtObjLevel2.Text);
		NorvaVel.NorvaVel.SetBuffer("KQT06$sObjLevel2Name",this.txtObjLevel2Name.Text);
			NorvaVel.NorvaVel.SetBuffer("KQT06$sKey2",this.txtKey2.Text);
			NorvaVel.NorvaVel.SetBuffer("KQT06$sKey1",this.txtKey1.Value.ToString());
			NorvaVel.NorvaVel.SetBuffer("KQT06$sKey5",this.txtKey5.Value.ToString());
			NorvaVel.NorvaVel.SetBuffer("KQT06$sKey3",this.txtKey3.Value.ToString());
			NorvaVel.NorvaVel.SetBuffer("KQT06$sKey4",this.txtKey4.Value.ToString());
			NorvaVel.NorvaVel.SetBuffer("KQT06$sKey6",this.txtKey6.Value.ToString());
			
			// An empty date box makes no report. The working dates are stored before the query
			// runs, so they keep the new range even if KQT06_Get fails.
			if (!(this.txtStartDate.Value is DateTime) || !(this.txtEndDate.Value is DateTime))
				return;
			EZInstance.StartWorkingDate = (DateTime)this.txtStartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)this.txtEndDate.Value;
			NorvaVel.ReportDataAccess reportDataAccess;

			// Three captions are possible. The same year with different months and an end month
			// divisible by 3 uses text 2078 (months 1 to 3, or 2 to 6). The same month and year
			// uses 1362. Anything else, such as months 1 to 5 or a range across years, uses 273
			// and 1322 around both dates.
			if (((DateTime)this.txtStartDate.Value).Month != ((DateTime)this.txtEndDate.Value).Month
			    && ((DateTime)this.txtStartDate.Value).Year == ((DateTime)this.txtEndDate.Value).Year
			    && ((DateTime)this.txtEndDate.Value).Month%3 == 0)
			{
				DateTimeString = "     " + EZInstance.GetReportString(1361)
				+ " " + EZInstance.GetReportString(2078) + " " 
				+ string.Format("COMMON$FROM-DATE-STRING", this.txtStartDate.Value)
				+ " " + EZInstance.GetReportString(1363) + " "  
				+ string.Format("COMMON$TO-DATE-STRING", this.txtStartDate.Value);       
			}
			else
			{
				if (((DateTime)this.txtStartDate.Value).Month == ((DateTime)this.txtEndDate.Value).Month
				    && ((DateTime)this.txtStartDate.Value).Year == ((DateTime)this.txtEndDate.Value).Year)	
				{
					DateTimeString = "     " + EZInstance.GetReportString(1361)
					+ " " + EZInstance.GetReportString(1362) + " " 
					+ string.Format("COMMON$FROM-DATE-STRING", this.txtStartDate.Value)
					+ " " + EZInstance.GetReportString(1363) + " "  
					+ string.Format("COMMON$TO-DATE-STRING", this.txtStartDate.Value);       
				}
				else
				{
					DateTimeString = "     " + EZInstance.GetReportString(1361)
					+ " " + EZInstance.GetReportString(273) + " " 
					+ string.Format("COMMON$DATE-STRING", this.txtStartDate.Value)
					+ " " + EZInstance.GetReportString(1322) + " "  
					+ string.Format("COMMON$DATE-STRING", this.txtEndDate.Value);
				}

			}
			reportDataAccess = new NorvaVel.ReportDataAccess();
			
			// The dates and amounts are passed as raw box values. The returned table becomes
			// LocalTable before base.OnMakeReport runs.
			LocalTable = reportDataAccess.KQT06_Get(EZInstance.Subsidiaries,
			                                        this.txtStartDate.Value,
			                                        this.txtEndDate.Value,
			                                        this.txtKey1.Value,
			                                        this.txtKey5.Value,
			                                        this.txtKey3.Value,
			                                        this.txtKey4.Value,
			                                        this.txtKey6.Value,
			                                        EZInstance.DefLanguage);
			base.OnMakeReport();
		}

		#endregion

		#region Event

		protected override void OnShowDetail()
		{
			DataRow row = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;

			// Level must hold a boxed int, since unboxing DBNull or another numeric type throws.
			// Rows of any level other than 9 open nothing.
			int Level = (int)row["Level"];

			if(Level != 9)
				return;

			string SAccHeader = (string)row["ReportHeader"];
			FormReportViewer formReportViewer;

			// Only a ReportHeader of exactly "PKT07 1" opens FormKCT071Viewer; any other value
			// opens FormKCT072Viewer. Both get the same titles, the same report file and this
			// form's current dates.
			if(SAccHeader == "PKT07 1")
			{
				formReportViewer = new FormKCT071Viewer(this.txtStartDate.Value,this.txtEndDate.Value);
				formReportViewer.TitleText = EZInstance.GetTextString(1336);
				formReportViewer.ReportTitle = EZInstance.GetReportString(1336);
				formReportViewer.ReportFile = "KCT072.1"; 
			}
			else
			{
				formReportViewer = new FormKCT072Viewer(this.txtStartDate.Value,this.txtEndDate.Value);
				formReportViewer.TitleText = EZInstance.GetTextString(1336);
				formReportViewer.ReportTitle = EZInstance.GetReportString(1336);
				formReportViewer.ReportFile = "KCT072.1"; 
			}
			// Show does not wait, so this form stays usable while the detail viewer is open.
			formReportViewer.Show();
		}

		protected override void OnDeclare()
		{
			base.OnDeclare();
			// Each call creates and shows a new lister after the base handling.
			ReportForms.FormKQT06Lister formKQT06Lister = new RALNOBEX.ReportForms.FormKQT06Lister();
			formKQT06Lister.Show();
		}


        protected override void OnSendParameters()
        {
			// DateTimeString is the caption last built by OnMakeReport. If the dates were empty
			// there, it still holds the earlier caption.
			this.StimulReport["DateTimeString"] = DateTimeString;
			this.StimulReport["TaxCode"] = EZInstance.TaxCodeOfEnterprise;

			// The mapping is ObjLevel1 to Text2, ObjLevel1Name to Text8, SubAcc to Text4,
			// ObjLevel2 to Text3, ObjLevel2Name to Text9 and Key2 to TextS. An empty value is sent
			// as string.Empty; otherwise the Value object itself is sent.
			if (string.IsNullOrEmpty(this.txtObjLevel1.Value.ToString()))
			{
				this.StimulReport["Text2"] = string.Empty;
			}
			else
			{
				this.StimulReport["Text2"] = this.txtObjLevel1.Value;
			}

			if (string.IsNullOrEmpty(this.txtObjLevel1Name.Value.ToString()))
			{
				this.StimulReport["Text8"] = string.Empty;
			}
			else
			{
				this.StimulReport["Text8"] = this.txtObjLevel1Name.Value;
			}

			if (string.IsNullOrEmpty(this.txtSubAcc.Value.ToString()))
			{
				this.StimulReport["Text4"] = string.Empty;
			}
			else
			{
				this.StimulReport["Text4"] = this.txtSubAcc.Value;
			}
			
			if (string.IsNullOrEmpty(this.txtObjLevel2.Value.ToString()))
			{
				this.StimulReport["Text3"] = string.Empty;
			}
			else
			{
				this.StimulReport["Text3"] = this.txtObjLevel2.Value;
			}
			
			if (string.IsNullOrEmpty(this.txtObjLevel2Name.Value.ToString()))
			{
				this.StimulReport["Text9"] = string.Empty;
			}
			else
			{
				this.StimulReport["Text9"] = this.txtObjLevel2Name.Value;
			}

			if (string.IsNullOrEmpty(this.txtKey2.Value.ToString()))
			{
				this.StimulReport["TextS"] = string.Empty;
			}
			else
			{
				this.StimulReport["TextS"] = this.txtKey2.Value;
			}
        }

		#endregion
	}
}
