/*
 * Runs one filtered report inside the shared report viewer. The filters are two dates, five lookup
 * codes and a print option. The second constructor pre-fills these filters and builds the report
 * at once, while the default one only seeds the dates. OnMakeReport checks the dates, saves them
 * to the shared working dates, builds the date header text and replaces LocalTable with the result
 * of KCT04B_Get. OnGenerateColumns defines the local, foreign and both-currency column layouts.
 * OnSendParameters writes DateTimeString and the non-empty code filters into the Stimulsoft
 * report, so it reads the header text left by the last OnMakeReport.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Stimulsoft.Report;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	public class FormKCT04BViewer : FormReportViewer
	{
		# region Controls

		private IContainer components;
		/// <summary>
		/// Each *_Ten box is a disabled, borderless display box. Its TextSearch partner names it as
		/// TextDisplay, so the text looked up for a code is shown beside that code.
		/// </summary>
		private TextControl txtTk_Ten;
		/// <summary>
		/// Searches table DM_TK on field TK. Input is forced to upper case, limited to 32
		/// characters and may be left empty.
		/// </summary>
		private TextSearch txtTk;
		private LabelControl lblTk;
		private TextControl txtMa_Dt_Ten;
		private TextControl txtMa_Nh_Dt_Ten;
		private TextSearch txtMa_Nh_Dt;
		private LabelControl lblMa_Nh_Dt;
		private TextSearch txtMa_Dt;
		private LabelControl lblMa_Dt;
		private TextDate txtNgay_Ct1;
		private LabelControl lblNgay_Ct1;
		private TextDate txtNgay_Ct2;
		private LabelControl lblNgay_Ct2;
		/// <summary>
		/// LblPrint_Option and lblPrint_Option are two separate labels because C# names are
		/// case-sensitive. This one is the blue caption to the right of the option box.
		/// </summary>
		private LabelControl LblPrint_Option;
		/// <summary>
		/// Takes a two-digit value through mask "00" and defaults to "01". OnMakeReport passes the
		/// value to KCT04B_Get unchanged.
		/// </summary>
		private TextOption txtPrint_Option;
		private LabelControl lblPrint_Option;
		private TextControl txtMa_Bp_Ten;
		private TextControl txtMa_Hd_Ten;
		private TextSearch txtMa_Bp;
		private LabelControl lblMa_Bp;
		private TextSearch txtMa_Hd;
		private LabelControl lblMa_Hd;

		# endregion

		/// <summary>
		/// Opens with the shared working dates and the designer's resource values for every other
		/// filter. No report is made here.
		/// </summary>
		public FormKCT04BViewer()
		{
			InitializeComponent();

			// Set after InitializeComponent, because that call assigns the date boxes from
			// resources and would overwrite these values.
			txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
			txtNgay_Ct2.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Opens the viewer with every filter preset. The last argument selects the currency mode.
		/// </summary>
		public FormKCT04BViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
		{
			InitializeComponent();

			// Stored before any report is made, because OnMakeReport passes CurrencyIndex to the
			// data call.
			CurrencyIndex = pi_Loai_Tte;

			txtNgay_Ct1.Value = pd_Ngay_Ct1;
			txtNgay_Ct2.Value = pd_Ngay_Ct2;
			txtTk.Value = ps_Tk;
			txtMa_Bp.Value = ps_Ma_Bp;
			txtMa_Hd.Value = ps_Ma_Hd;
			txtMa_Nh_Dt.Value = ps_Ma_Nh_Dt;
			txtMa_Dt.Value = ps_Ma_Dt;

			// Runs after all codes are assigned, so each GetFieldData call sees the code just set
			// and can fill its partner name box.
			txtTk_Ten.Value = txtTk.GetFieldData("TK");
			txtMa_Bp_Ten.Value = txtMa_Bp.GetFieldData("MA_BP");
			txtMa_Hd_Ten.Value = txtMa_Hd.GetFieldData("MA_HD");
			txtMa_Dt_Ten.Value = txtMa_Dt.GetFieldData("Ma_Dt");
			txtMa_Nh_Dt_Ten.Value = txtMa_Nh_Dt.GetFieldData("MA_NH");

			// Builds the report immediately from the passed filters. If either passed date is not
			// a DateTime, OnMakeReport returns without data.
			OnMakeReport();
		}

		/// <summary>
		/// Releases the designer container only when disposing explicitly and when it was created,
		/// then lets the base viewer release its own parts.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();

			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the filter panel inside ReportContainer.Panel1 with layout suspended, then
		/// resumes it at the end. Label captions carry TextStringID values alongside their default
		/// text. One DynamicFontColors entry is added with a white background, black bold font and
		/// the condition string "1=0".
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04BViewer));
			PublicClass.DynamicFontColorClass fontColor = new PublicClass.DynamicFontColorClass();
			this.txtTk_Ten = new RALNOBEX.Controls.TextControl();
			this.txtTk = new RALNOBEX.Controls.TextSearch();
			this.lblTk = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Dt_Ten = new RALNOBEX.Controls.TextControl();
			this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
			this.txtMa_Nh_Dt_Ten = new RALNOBEX.Controls.TextControl();
			this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
			this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
			this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
			this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
			this.LblPrint_Option = new RALNOBEX.Controls.LabelControl();
			this.txtPrint_Option = new RALNOBEX.Controls.TextOption();
			this.lblPrint_Option = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Bp_Ten = new RALNOBEX.Controls.TextControl();
			this.txtMa_Hd_Ten = new RALNOBEX.Controls.TextControl();
			this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp_Ten);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Hd_Ten);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Hd);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Hd);
			this.ReportContainer.Panel1.Controls.Add(this.LblPrint_Option);
			this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
			this.ReportContainer.Panel1.Controls.Add(this.txtPrint_Option);
			this.ReportContainer.Panel1.Controls.Add(this.lblPrint_Option);
			this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
			this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
			this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt_Ten);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt_Ten);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nh_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.txtTk_Ten);
			this.ReportContainer.Panel1.Controls.Add(this.txtTk);
			this.ReportContainer.Panel1.Controls.Add(this.lblTk);
			this.ReportContainer.SplitterDistance = 200;
			// 
			// txtTk_Ten
			// 
			this.txtTk_Ten.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			this.txtTk_Ten.BackColor = System.Drawing.SystemColors.Control;
			this.txtTk_Ten.BorderStyle = BorderStyle.None;
			this.txtTk_Ten.CheckTextSearched = false;
			this.txtTk_Ten.Enabled = false;
			this.txtTk_Ten.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtTk_Ten.ForeColor = Color.Blue;
			this.txtTk_Ten.Location = new Point(229, 14);
			this.txtTk_Ten.Name = "txtTk_Ten";
			this.txtTk_Ten.OldValue = null;
			this.txtTk_Ten.Size = new Size(458, 13);
			this.txtTk_Ten.TabIndex = 2;
			this.txtTk_Ten.Value = resources.GetObject("txtTk_Ten.Value");
			// 
			// txtTk
			// 
			this.txtTk.CharacterCasing = CharacterCasing.Upper;
			this.txtTk.CheckTextSearched = false;
			this.txtTk.DisabledForeColor = Color.Empty;
			this.txtTk.EmptyIsValid = true;
			this.txtTk.FieldDisplay = "TK";
			this.txtTk.FieldName = "";
			this.txtTk.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtTk.FoundIsValid = true;
			this.txtTk.Location = new Point(123, 10);
			this.txtTk.MaxLength = 32;
			this.txtTk.Name = "txtTk";
			this.txtTk.OldValue = null;
			this.txtTk.Size = new Size(100, 20);
			this.txtTk.TabIndex = 1;
			this.txtTk.TableName = "DM_TK";
			this.txtTk.TextDisplay = this.txtTk_Ten;
			this.txtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTk.Value = resources.GetObject("txtTk.Value");
			// 
			// lblTk
			// 
			this.lblTk.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblTk.Location = new Point(12, 6);
			this.lblTk.Name = "lblTk";
			this.lblTk.Size = new Size(100, 28);
			this.lblTk.TabIndex = 0;
			this.lblTk.Text = "Account";
			this.lblTk.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTk.TextStringID = 416;
			// 
			// txtMa_Dt_Ten
			// 
			this.txtMa_Dt_Ten.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			this.txtMa_Dt_Ten.BackColor = System.Drawing.SystemColors.Control;
			this.txtMa_Dt_Ten.BorderStyle = BorderStyle.None;
			this.txtMa_Dt_Ten.CheckTextSearched = false;
			this.txtMa_Dt_Ten.Enabled = false;
			this.txtMa_Dt_Ten.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Dt_Ten.ForeColor = Color.Blue;
			this.txtMa_Dt_Ten.Location = new Point(229, 142);
			this.txtMa_Dt_Ten.Name = "txtMa_Dt_Ten";
			this.txtMa_Dt_Ten.OldValue = null;
			this.txtMa_Dt_Ten.Size = new Size(458, 13);
			this.txtMa_Dt_Ten.TabIndex = 14;
			this.txtMa_Dt_Ten.Value = resources.GetObject("txtMa_Dt_Ten.Value");
			// 
			// txtMa_Dt
			// 
			this.txtMa_Dt.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Dt.CheckTextSearched = false;
			this.txtMa_Dt.DisabledForeColor = Color.Empty;
			this.txtMa_Dt.EmptyIsValid = true;
			this.txtMa_Dt.FieldDisplay = "Ma_Dt";
			this.txtMa_Dt.FieldName = "";
			this.txtMa_Dt.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Dt.FoundIsValid = true;
			this.txtMa_Dt.Location = new Point(123, 138);
			this.txtMa_Dt.MaxLength = 32;
			this.txtMa_Dt.Name = "txtMa_Dt";
			this.txtMa_Dt.OldValue = null;
			this.txtMa_Dt.Size = new Size(100, 20);
			this.txtMa_Dt.TabIndex = 13;
			this.txtMa_Dt.TableName = "DM_DT";
			this.txtMa_Dt.TextDisplay = this.txtMa_Dt_Ten;
			this.txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Dt.Value = resources.GetObject("txtMa_Dt.Value");
			// 
			// lblMa_Dt
			// 
			this.lblMa_Dt.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Dt.Location = new Point(12, 134);
			this.lblMa_Dt.Name = "lblMa_Dt";
			this.lblMa_Dt.Size = new Size(100, 28);
			this.lblMa_Dt.TabIndex = 12;
			this.lblMa_Dt.Text = "Customer";
			this.lblMa_Dt.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMa_Dt.TextStringID = 325;
			// 
			// lblMa_Nh_Dt
			// 
			this.lblMa_Nh_Dt.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Nh_Dt.Location = new Point(12, 102);
			this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
			this.lblMa_Nh_Dt.Size = new Size(100, 28);
			this.lblMa_Nh_Dt.TabIndex = 9;
			this.lblMa_Nh_Dt.Text = "Person";
			this.lblMa_Nh_Dt.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMa_Nh_Dt.TextStringID = 1040;
			// 
			// txtMa_Nh_Dt
			// 
			this.txtMa_Nh_Dt.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Nh_Dt.CheckTextSearched = false;
			this.txtMa_Nh_Dt.DisabledForeColor = Color.Empty;
			this.txtMa_Nh_Dt.EmptyIsValid = true;
			this.txtMa_Nh_Dt.FieldDisplay = "MA_NH";
			this.txtMa_Nh_Dt.FieldName = "";
			this.txtMa_Nh_Dt.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Nh_Dt.FoundIsValid = true;
			this.txtMa_Nh_Dt.Location = new Point(123, 106);
			this.txtMa_Nh_Dt.MaxLength = 32;
			this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
			this.txtMa_Nh_Dt.OldValue = null;
			this.txtMa_Nh_Dt.Size = new Size(100, 20);
			this.txtMa_Nh_Dt.TabIndex = 10;
			this.txtMa_Nh_Dt.TableName = "DM_NH_DT";
			this.txtMa_Nh_Dt.TextDisplay = this.txtMa_Nh_Dt_Ten;
			this.txtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Nh_Dt.Value = resources.GetObject("txtMa_Nh_Dt.Value");
			// 
			// txtMa_Nh_Dt_Ten
			// 
			this.txtMa_Nh_Dt_Ten.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			this.txtMa_Nh_Dt_Ten.BackColor = System.Drawing.SystemColors.Control;
			this.txtMa_Nh_Dt_Ten.BorderStyle = BorderStyle.None;
			this.txtMa_Nh_Dt_Ten.CheckTextSearched = false;
			this.txtMa_Nh_Dt_Ten.Enabled = false;
			this.txtMa_Nh_Dt_Ten.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Nh_Dt_Ten.ForeColor = Color.Blue;
			this.txtMa_Nh_Dt_Ten.Location = new Point(229, 110);
			this.txtMa_Nh_Dt_Ten.Name = "txtMa_Nh_Dt_Ten";
			this.txtMa_Nh_Dt_Ten.OldValue = null;
			this.txtMa_Nh_Dt_Ten.Size = new Size(458, 13);
			this.txtMa_Nh_Dt_Ten.TabIndex = 11;
			this.txtMa_Nh_Dt_Ten.Value = resources.GetObject("txtMa_Nh_Dt_Ten.Value");
			// 
			// txtNgay_Ct1
			// 
			this.txtNgay_Ct1.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtNgay_Ct1.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtNgay_Ct1.Location = new Point(123, 170);
			this.txtNgay_Ct1.Mask = "##/##/##";
			this.txtNgay_Ct1.Name = "txtNgay_Ct1";
			this.txtNgay_Ct1.OldValue = null;
			this.txtNgay_Ct1.Size = new Size(100, 20);
			this.txtNgay_Ct1.TabIndex = 16;
			this.txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");
			// 
			// lblNgay_Ct1
			// 
			this.lblNgay_Ct1.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblNgay_Ct1.Location = new Point(12, 166);
			this.lblNgay_Ct1.Name = "lblNgay_Ct1";
			this.lblNgay_Ct1.Size = new Size(100, 28);
			this.lblNgay_Ct1.TabIndex = 15;
			this.lblNgay_Ct1.Text = "From date";
			this.lblNgay_Ct1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNgay_Ct1.TextStringID = 273;
			// 
			// txtNgay_Ct2
			// 
			this.txtNgay_Ct2.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtNgay_Ct2.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtNgay_Ct2.Location = new Point(351, 170);
			this.txtNgay_Ct2.Mask = "##/##/##";
			this.txtNgay_Ct2.Name = "txtNgay_Ct2";
			this.txtNgay_Ct2.OldValue = null;
			this.txtNgay_Ct2.Size = new Size(100, 20);
			this.txtNgay_Ct2.TabIndex = 18;
			this.txtNgay_Ct2.Value = resources.GetObject("txtNgay_Ct2.Value");
			// 
			// lblNgay_Ct2
			// 
			this.lblNgay_Ct2.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblNgay_Ct2.Location = new Point(271, 166);
			this.lblNgay_Ct2.Name = "lblNgay_Ct2";
			this.lblNgay_Ct2.Size = new Size(100, 28);
			this.lblNgay_Ct2.TabIndex = 17;
			this.lblNgay_Ct2.Text = "To date";
			this.lblNgay_Ct2.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNgay_Ct2.TextStringID = 272;
			// 
			// LblPrint_Option
			// 
			this.LblPrint_Option.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.LblPrint_Option.ForeColor = Color.Blue;
			this.LblPrint_Option.Location = new Point(612, 166);
			this.LblPrint_Option.Name = "LblPrint_Option";
			this.LblPrint_Option.Size = new Size(241, 28);
			this.LblPrint_Option.TabIndex = 21;
			this.LblPrint_Option.Text = "Printing Option";
			this.LblPrint_Option.TextAlign = ContentAlignment.MiddleLeft;
			this.LblPrint_Option.TextStringID = 1776;
			// 
			// txtPrint_Option
			// 
			this.txtPrint_Option.CharacterCasing = CharacterCasing.Upper;
			this.txtPrint_Option.CheckTextSearched = false;
			this.txtPrint_Option.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtPrint_Option.InputMask = "00";
			this.txtPrint_Option.Location = new Point(584, 170);
			this.txtPrint_Option.Name = "txtPrint_Option";
			this.txtPrint_Option.OldValue = null;
			this.txtPrint_Option.Size = new Size(22, 20);
			this.txtPrint_Option.TabIndex = 20;
			this.txtPrint_Option.Text = "01";
			this.txtPrint_Option.TextAlign = HorizontalAlignment.Center;
			this.txtPrint_Option.Value = "01";
			// 
			// lblPrint_Option
			// 
			this.lblPrint_Option.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblPrint_Option.Location = new Point(478, 166);
			this.lblPrint_Option.Name = "lblPrint_Option";
			this.lblPrint_Option.Size = new Size(100, 28);
			this.lblPrint_Option.TabIndex = 19;
			this.lblPrint_Option.Text = "Printing Option";
			this.lblPrint_Option.TextAlign = ContentAlignment.MiddleRight;
			this.lblPrint_Option.TextStringID = 1474;
			// 
			// txtMa_Bp_Ten
			// 
			this.txtMa_Bp_Ten.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			this.txtMa_Bp_Ten.BackColor = System.Drawing.SystemColors.Control;
			this.txtMa_Bp_Ten.BorderStyle = BorderStyle.None;
			this.txtMa_Bp_Ten.CheckTextSearched = false;
			this.txtMa_Bp_Ten.Enabled = false;
			this.txtMa_Bp_Ten.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Bp_Ten.ForeColor = Color.Blue;
			this.txtMa_Bp_Ten.Location = new Point(229, 46);
			this.txtMa_Bp_Ten.Name = "txtMa_Bp_Ten";
			this.txtMa_Bp_Ten.OldValue = null;
			this.txtMa_Bp_Ten.Size = new Size(458, 13);
			this.txtMa_Bp_Ten.TabIndex = 5;
			this.txtMa_Bp_Ten.Value = resources.GetObject("txtMa_Bp_Ten.Value");
			// 
			// txtMa_Hd_Ten
			// 
			this.txtMa_Hd_Ten.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			this.txtMa_Hd_Ten.BackColor = System.Drawing.SystemColors.Control;
			this.txtMa_Hd_Ten.BorderStyle = BorderStyle.None;
			this.txtMa_Hd_Ten.CheckTextSearched = false;
			this.txtMa_Hd_Ten.Enabled = false;
			this.txtMa_Hd_Ten.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Hd_Ten.ForeColor = Color.Blue;
			this.txtMa_Hd_Ten.Location = new Point(229, 78);
			this.txtMa_Hd_Ten.Name = "txtMa_Hd_Ten";
			this.txtMa_Hd_Ten.OldValue = null;
			this.txtMa_Hd_Ten.Size = new Size(458, 13);
			this.txtMa_Hd_Ten.TabIndex = 8;
			this.txtMa_Hd_Ten.Value = resources.GetObject("txtMa_Hd_Ten.Value");
			// 
			// txtMa_Bp
			// 
			this.txtMa_Bp.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Bp.CheckTextSearched = false;
			this.txtMa_Bp.DisabledForeColor = Color.Empty;
			this.txtMa_Bp.EmptyIsValid = true;
			this.txtMa_Bp.FieldDisplay = "MA_BP";
			this.txtMa_Bp.FieldName = "";
			this.txtMa_Bp.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Bp.FoundIsValid = true;
			this.txtMa_Bp.Location = new Point(123, 42);
			this.txtMa_Bp.MaxLength = 32;
			this.txtMa_Bp.Name = "txtMa_Bp";
			this.txtMa_Bp.OldValue = null;
			this.txtMa_Bp.Size = new Size(100, 20);
			this.txtMa_Bp.TabIndex = 4;
			this.txtMa_Bp.TableName = "DM_BP";
			this.txtMa_Bp.TextDisplay = this.txtMa_Bp_Ten;
			this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
			// 
			// lblMa_Bp
			// 
			this.lblMa_Bp.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Bp.Location = new Point(12, 38);
			this.lblMa_Bp.Name = "lblMa_Bp";
			this.lblMa_Bp.Size = new Size(100, 28);
			this.lblMa_Bp.TabIndex = 3;
			this.lblMa_Bp.Text = "Dept";
			this.lblMa_Bp.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMa_Bp.TextStringID = 323;
			// 
			// txtMa_Hd
			// 
			this.txtMa_Hd.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Hd.CheckTextSearched = false;
			this.txtMa_Hd.DisabledForeColor = Color.Empty;
			this.txtMa_Hd.EmptyIsValid = true;
			this.txtMa_Hd.FieldDisplay = "MA_HD";
			this.txtMa_Hd.FieldName = "";
			this.txtMa_Hd.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Hd.FoundIsValid = true;
			this.txtMa_Hd.Location = new Point(123, 74);
			this.txtMa_Hd.MaxLength = 32;
			this.txtMa_Hd.Name = "txtMa_Hd";
			this.txtMa_Hd.OldValue = null;
			this.txtMa_Hd.Size = new Size(100, 20);
			this.txtMa_Hd.TabIndex = 7;
			this.txtMa_Hd.TableName = "DM_HD";
			this.txtMa_Hd.TextDisplay = this.txtMa_Hd_Ten;
			this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
			// 
			// lblMa_Hd
			// 
			this.lblMa_Hd.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Hd.Location = new Point(12, 70);
			this.lblMa_Hd.Name = "lblMa_Hd";
			this.lblMa_Hd.Size = new Size(100, 28);
			this.lblMa_Hd.TabIndex = 6;
			this.lblMa_Hd.Text = "Dept";
			this.lblMa_Hd.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMa_Hd.TextStringID = 324;
			// 
			// FormKCT04BViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new Size(1006, 691);
			fontColor.DynamicBackColor = Color.White;
			fontColor.DynamicFontColor = Color.Black;
			fontColor.DynamicFontColorCondition = "1=0";
			fontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(fontColor);
			this.Name = "FormKCT04BViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Each column row holds a field name, a caption built from text strings, a .NET type name,
		/// and a numeric format or null. The local and foreign sets have 15 rows each. The
		/// both-currency set has 19, because it adds foreign price, amount and the two
		/// foreign-currency amount columns (N_Nt, C_Nt) after the local ones and prefixes local
		/// captions with DefaultCurrency.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Cleared first so that repeated calls do not pile up duplicate language entries.
			DynamicLanguageColumns.Clear();
			// The local interface language is tied to T_Tien_Nt0 and the foreign one to T_Tien_Nt.
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "T_Tien_Nt0"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "T_Tien_Nt"));

			// local lang
			this.LocalColNames = new Object[15][]
				{
					 new Object[] { "Stt", EZInstance.GetTextString(495, false) + "1" + EZInstance.GetTextString(644, true), "System.Int64", null },
					 new Object[] { "Ten_TK", EZInstance.GetTextString(495, false) + "1" + EZInstance.GetTextString(284, true), "System.String", null },
					 new Object[] { "So_Ct0", EZInstance.GetTextString(495, false) + "1" + EZInstance.GetTextString(270, true), "System.Int64", null },
					 new Object[] { "Ma_Dt", EZInstance.GetTextString(325, false) + "1" + EZInstance.GetTextString(1184, true), "System.Int64", null },
					 new Object[] { "Ten_Dt", EZInstance.GetTextString(325, false) + "1" + EZInstance.GetTextString(328, true), "System.Int64", null },
					 new Object[] { "D_C", EZInstance.GetTextString(378, true), "System.String", null },

					 new Object[] { "T_Tien_Nt0", EZInstance.GetTextString(345, false) + "1" + EZInstance.GetTextString(622, true), "System.Double", null },
					 new Object[] { "T_Tien_Nt", EZInstance.GetTextString(345, false) + "1" + EZInstance.GetTextString(623, true), "System.Double", null },

					 new Object[] { "St_SDiS", EZInstance.GetTextString(417, true), "System.Int64", null },
					 new Object[] { "S_L", EZInstance.GetTextString(335, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity },
					 new Object[] { "Gia_Nt0", EZInstance.GetTextString(336, true), "System.Decimal", EZInstance.TextNumericFormat.LocalPrice },
					 new Object[] { "T_Tien_Nt0", EZInstance.GetTextString(337, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount },
					 new Object[] { "N", EZInstance.GetTextString(464, false) + "1" + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount },
					 new Object[] { "C", EZInstance.GetTextString(464, false) + "1" + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount },
					 new Object[] { "Ten_Is0", EZInstance.GetTextString(427, true), "System.Int64", null }
				};

			// foreign lang
			this.ForeignColNames = new Object[15][]
				{
					 new Object[] { "Stt", EZInstance.GetTextString(495, false) + "1" + EZInstance.GetTextString(644, true), "System.Int64", null },
					 new Object[] { "Ten_TK", EZInstance.GetTextString(495, false) + "1" + EZInstance.GetTextString(284, true), "System.String", null },
					 new Object[] { "So_Ct0", EZInstance.GetTextString(495, false) + "1" + EZInstance.GetTextString(270, true), "System.Int64", null },
					 new Object[] { "Ma_Dt", EZInstance.GetTextString(325, false) + "1" + EZInstance.GetTextString(1184, true), "System.Int64", null },
					 new Object[] { "Ten_Dt", EZInstance.GetTextString(325, false) + "1" + EZInstance.GetTextString(328, true), "System.Int64", null },
					 new Object[] { "D_C", EZInstance.GetTextString(378, true), "System.String", null },
					 new Object[] { "T_Tien_Nt0", EZInstance.GetTextString(345, false) + "1" + EZInstance.GetTextString(622, true), "System.Double", null },
					 new Object[] { "T_Tien_Nt", EZInstance.GetTextString(345, false) + "1" + EZInstance.GetTextString(623, true), "System.Double", null },

					 new Object[] { "St_SDiS", EZInstance.GetTextString(417, true), "System.Int64", null },
					 new Object[] { "S_L", EZInstance.GetTextString(335, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity },
					 new Object[] { "Gia_Nt", EZInstance.GetTextString(336, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignPrice },
					 new Object[] { "T_Tien_Nt", EZInstance.GetTextString(337, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount },
					 new Object[] { "N_Nt", EZInstance.GetTextString(464, false) + "1" + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount },
					 new Object[] { "C_Nt", EZInstance.GetTextString(464, false) + "1" + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount },
					 new Object[] { "Ten_Is0", EZInstance.GetTextString(427, true), "System.Int64", null }
				};

			// both lang
			this.BothCurrColNames = new Object[19][] 
			{
				 new Object[] { "Stt", EZInstance.GetTextString(495, false) + "1" + EZInstance.GetTextString(644, true), "System.Int64", null },
				 new Object[] { "Ten_TK", EZInstance.GetTextString(495, false) + "1" + EZInstance.GetTextString(284, true), "System.String", null },
				 new Object[] { "So_Ct0", EZInstance.GetTextString(495, false) + "1" + EZInstance.GetTextString(270, true), "System.Int64", null },
				 new Object[] { "Ma_Dt", EZInstance.GetTextString(325, false) + "1" + EZInstance.GetTextString(1184, true), "System.Int64", null },
				 new Object[] { "Ten_Dt", EZInstance.GetTextString(325, false) + "1" + EZInstance.GetTextString(328, true), "System.Int64", null },
				 new Object[] { "D_C", EZInstance.GetTextString(378, true), "System.String", null },
				 new Object[] { "T_Tien_Nt0", EZInstance.GetTextString(345, false) + "1" + EZInstance.GetTextString(622, true), "System.Double", null },
				 new Object[] { "T_Tien_Nt", EZInstance.GetTextString(345, false) + "1" + EZInstance.GetTextString(623, true), "System.Double", null },

				 new Object[] { "St_SDiS", EZInstance.GetTextString(417, true), "System.Int64", null },
				 new Object[] { "S_L", EZInstance.GetTextString(335, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity },
				 new Object[] { "Gia_Nt0", EZInstance.DefaultCurrency + "1" + EZInstance.GetTextString(336, true), "System.Decimal", EZInstance.TextNumericFormat.LocalPrice },
				 new Object[] { "T_Tien_Nt0", EZInstance.DefaultCurrency + "1" + EZInstance.GetTextString(337, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount },
				 new Object[] { "N", EZInstance.DefaultCurrency + "1" + EZInstance.GetTextString(464, false) + "1" + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount },
				 new Object[] { "C", EZInstance.DefaultCurrency + "1" + EZInstance.GetTextString(464, false) + "1" + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount },
				 new Object[] { "Gia_Nt", EZInstance.GetTextString(320, false) + "1" + EZInstance.GetTextString(336, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignPrice },
				 new Object[] { "T_Tien_Nt", EZInstance.GetTextString(320, false) + "1" + EZInstance.GetTextString(337, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount },
				 new Object[] { "N_Nt", EZInstance.GetTextString(320, false) + "1" + EZInstance.GetTextString(464, false) + "1" + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount },
				 new Object[] { "C_Nt", EZInstance.GetTextString(320, false) + "1" + EZInstance.GetTextString(464, false) + "1" + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount },
				 new Object[] { "Ten_Is0", EZInstance.GetTextString(427, true), "System.Int64", null }
			};

			// Called only after all three arrays are assigned, so the base class sees the new
			// layouts.
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// The chosen dates are written back to the shared working dates, so the next screen
			// opened with the default constructor starts with them. An empty date box makes no
			// report.
			if (!(txtNgay_Ct1.Value is DateTime) || !(txtNgay_Ct2.Value is DateTime))
				return;
			EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
			EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
			// The header joins two report strings with both dates written as dd/MM/yy, which gives
			// a two-digit year. OnSendParameters later sends it as NgayCTu.
			DateTimeString = EZInstance.GetReportString(273) + "1" + String.Format("{0:dd/MM/yy}", txtNgay_Ct1.Value) + "1" + EZInstance.GetReportString(1322) + "1" + String.Format("{0:dd/MM/yy}", txtNgay_Ct2.Value);

			// A new data access object is made on each run. Its arguments, in order, are
			// subsidiaries, the two dates, the five codes, the print option, the language and the
			// currency index. Empty code boxes are passed as they are.
			var dao = new NorvaVel.ReportDataAccess();
			LocalTable = dao.KCT04B_Get(EZInstance.Subsidiaries, txtNgay_Ct1.Value, txtNgay_Ct2.Value,
				txtTk.Value, txtMa_Bp.Value, txtMa_Hd.Value,
				txtMa_Nh_Dt.Value, txtMa_Dt.Value, txtPrint_Option.Value, EZInstance.DefLanguage, this.CurrencyIndex);

			// Runs after LocalTable is replaced, so the base viewer works on the fresh data.
			base.OnMakeReport();
		}

		/// <summary>
		/// NgayCTu is always written. Each code parameter is written only when its box is
		/// non-empty, so a cleared filter keeps whatever the report already held for that name.
		/// </summary>
		protected override void OnSendParameters()
		{
			this.StimulReport["NgayCTu"] = DateTimeString;

			// The value is a label string, the name merged from the display box and the TEN_TK
			// field, ": ", the code, and two trailing spaces. The three blocks below follow the
			// same pattern.
			if (!String.IsNullOrEmpty(txtTk.Value.ToString()))
				this.StimulReport["Tk"] = EZInstance.GetReportString(416) + "1" + EZInstance.MergeReportString(txtTk_Ten.Value, txtTk.GetFieldData("TEN_TK")) + ": " + txtTk.Value + "  ";

			if (!String.IsNullOrEmpty(txtMa_Bp.Value.ToString()))
				this.StimulReport["Ma_Bp"] = EZInstance.GetReportString(323) + "1" + EZInstance.MergeReportString(txtMa_Bp_Ten.Value, txtMa_Bp.GetFieldData("TEN_BP")) + ": " + txtMa_Bp.Value + "  ";

			if (!String.IsNullOrEmpty(txtMa_Hd.Value.ToString()))
				this.StimulReport["Ma_Hd"] = EZInstance.GetReportString(324) + "1" + EZInstance.MergeReportString(txtMa_Hd_Ten.Value, txtMa_Hd.GetFieldData("TEN_HD")) + ": " + txtMa_Hd.Value + "  ";

			if (!String.IsNullOrEmpty(txtMa_Dt.Value.ToString()))
				this.StimulReport["Ma_Dt"] = EZInstance.GetReportString(325) + "1" + EZInstance.MergeReportString(txtMa_Dt_Ten.Value, txtMa_Dt.GetFieldData("TEN_DT")) + ": " + txtMa_Dt.Value + "  ";
		}
	}
}
