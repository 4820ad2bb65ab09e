/*
 * A report viewer form that lets the user filter by a date range, an account, a department, a
 * contract, a customer group and a customer. It loads a summary table through
 * ReportDataAccess.KTH11_Get and lays it out in local-currency, foreign-currency or combined
 * columns. The parameterless constructor prepares the filters for interactive use. The
 * parameterized constructor copies filters from a caller and builds the report straight away.
 * OnMakeReport writes the chosen dates back into EZInstance's shared working dates before fetching
 * data. OnSendParameters turns each filter into a caption line for the report, and OnShowDetail
 * opens FormKCT04MHViewer for the selected row with the same filters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;

using System.Windows.Forms.VisualStyles;
using System.Resources;
namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// The base FormReportViewer drives the hooks overridden here: OnGenerateColumns, OnMakeReport,
	/// OnShowDetail and OnSendParameters.
	/// </summary>
	public class FormKTH11CViewer : FormReportViewer
	{
		/// <summary>
		/// Holds designer components; Dispose releases it when the form is disposed with disposing
		/// set.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each TextSearch code box below is linked by its TextDisplay property to one of these
        /// disabled TextControls, which shows the looked-up name.
        /// </summary>
        private TextControl text7;
        private TextSearch txt_Ma_Tk;
        private LabelControl label7;
        private TextControl text3;
        private TextControl text4;
        private TextSearch txt_Ma_Bp;
        private LabelControl label9;
        private TextSearch txt_Ma_Dt;
        private LabelControl label8;
        private TextDate txt_Ngay_Ct2;
        private LabelControl label6;
        private TextDate txt_Ngay_Ct1;
        private LabelControl label5;
        private TextControl text2;
        private TextControl text5;
        private TextSearch txt_Ma_Hd;
        private LabelControl label3;
        private TextSearch txt_Ma_Nh_Dt;
        private LabelControl label1;

        /// <summary>
        /// Interactive entry point: it fills defaults but does not build the report, so the grid
        /// stays empty until the user asks for it.
        /// </summary>
        public FormKTH11CViewer()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so it overrides the Value loaded from
            // resources; the account name is then read from the d_tk lookup for that code.
            txt_Ma_Tk.Value = "3";
            text7.Value = txt_Ma_Tk.GetFieldData("Ten_Tk");
            // The dates come from EZInstance's shared working dates, which OnMakeReport updates,
            // so the last range used is offered again.
            txt_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
            txt_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Drill-in entry point: every filter arrives as an object and is assigned to the control's
        /// Value unchanged, and pi_Loai_Tte selects the currency mode.
        /// </summary>
        public FormKTH11CViewer(
            Object pd_Ngay_Ct1,
            Object pd_Ngay_Ct2,
            Object ps_Tk, Object ps_Ma_Bp, Object ps_Ma_Hd, Object ps_Ma_Nh_Dt, Object ps_Ma_Dt,
            int pi_Loai_Tte)
        {
            InitializeComponent();

            // CurrencyIndex must be set before OnMakeReport below, because KTH11_Get receives it.
            CurrencyIndex = pi_Loai_Tte;
            txt_Ngay_Ct1.Value = pd_Ngay_Ct1;
            txt_Ngay_Ct2.Value = pd_Ngay_Ct2;

            txt_Ma_Tk.Value = ps_Tk;
            txt_Ma_Bp.Value = ps_Ma_Bp;
            txt_Ma_Hd.Value = ps_Ma_Hd;
            txt_Ma_Nh_Dt.Value = ps_Ma_Nh_Dt;
            txt_Ma_Dt.Value = ps_Ma_Dt;

            // The name boxes are filled explicitly from each lookup's name field, so they match
            // the codes passed in.
            this.text7.Value = txt_Ma_Tk.GetFieldData("Ten_Tk");
            this.text3.Value = txt_Ma_Bp.GetFieldData("Ten_Bp");
            this.text5.Value = txt_Ma_Hd.GetFieldData("Ten_Hd");
            this.text2.Value = txt_Ma_Nh_Dt.GetFieldData("Ten_Nh_Dt");
            this.text4.Value = txt_Ma_Dt.GetFieldData("Ten_Dt");


            // The report is built inside the constructor, so the data is ready before the caller
            // shows the form.
            OnMakeReport();
        }

		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code

		/// <summary>
		/// Designer layout. Each TextSearch is bound to a lookup table (d_tk, d_bo_phan, d_hd_ban,
		/// d_nh_doi_tuong, d_doi_tuong) and to its name column. All of them except txt_Ma_Tk set
		/// EmptyIsValid to true.
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH11CViewer));
            DynamicFontColorClass dynamicFontColorClass1 = new DynamicFontColorClass();
            this.text7 = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Tk = new RALNOBEX.Controls.TextSearch();
            this.label7 = new RALNOBEX.Controls.LabelControl();
            this.text4 = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.label8 = new RALNOBEX.Controls.LabelControl();
            this.label9 = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.text2 = new RALNOBEX.Controls.TextControl();
            this.txt_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.label6 = new RALNOBEX.Controls.LabelControl();
            this.txt_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.text3 = new RALNOBEX.Controls.TextControl();
            this.text5 = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Hd = new RALNOBEX.Controls.TextSearch();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.text3);
            this.ReportContainer.Panel1.Controls.Add(this.text5);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.label3);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.label1);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.label6);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.label5);
            this.ReportContainer.Panel1.Controls.Add(this.text2);
            this.ReportContainer.Panel1.Controls.Add(this.text4);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.label9);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.label8);
            this.ReportContainer.Panel1.Controls.Add(this.text7);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.label7);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // text7
            // 
            this.text7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text7.BackColor = System.Drawing.SystemColors.Control;
            this.text7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text7.CheckTextSearched = false;
            this.text7.DisabledForeColor = System.Drawing.Color.Blue;
            this.text7.Enabled = false;
            this.text7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.text7.ForeColor = System.Drawing.Color.Blue;
            this.text7.Location = new System.Drawing.Point(229, 46);
            this.text7.Name = "text7";
            this.text7.OldValue = null;
            this.text7.Size = new System.Drawing.Size(458, 13);
            this.text7.TabIndex = 1;
            this.text7.Value = resources.GetObject("text7.Value");
            // 
            // txt_Ma_Tk
            // 
            this.txt_Ma_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Tk.CheckTextSearched = false;
            this.txt_Ma_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Tk.FieldDisplay = "Ten_Tk";
            this.txt_Ma_Tk.FieldName = "";
            this.txt_Ma_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Tk.FoundIsValid = true;
            this.txt_Ma_Tk.Location = new System.Drawing.Point(123, 42);
            this.txt_Ma_Tk.MaxLength = 32;
            this.txt_Ma_Tk.Name = "txt_Ma_Tk";
            this.txt_Ma_Tk.OldValue = null;
            this.txt_Ma_Tk.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Tk.TabIndex = 2;
            this.txt_Ma_Tk.TableName = "d_tk";
            this.txt_Ma_Tk.TextDisplay = this.text7;
            this.txt_Ma_Tk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Tk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Tk.Value = resources.GetObject("txt_Ma_Tk.Value");
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(12, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 28);
            this.label7.TabIndex = 87;
            this.label7.Text = "Tài khoản";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.TextStringID = 416;
            // 
            // text4
            // 
            this.text4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text4.BackColor = System.Drawing.SystemColors.Control;
            this.text4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text4.CheckTextSearched = false;
            this.text4.DisabledForeColor = System.Drawing.Color.Blue;
            this.text4.Enabled = false;
            this.text4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.text4.ForeColor = System.Drawing.Color.Blue;
            this.text4.Location = new System.Drawing.Point(229, 174);
            this.text4.Name = "text4";
            this.text4.OldValue = null;
            this.text4.Size = new System.Drawing.Size(458, 13);
            this.text4.TabIndex = 3;
            this.text4.Value = resources.GetObject("text4.Value");
            // 
            // txt_Ma_Dt
            // 
            this.txt_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Dt.CheckTextSearched = false;
            this.txt_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Dt.EmptyIsValid = true;
            this.txt_Ma_Dt.FieldDisplay = "Ten_Dt";
            this.txt_Ma_Dt.FieldName = "";
            this.txt_Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Dt.FoundIsValid = true;
            this.txt_Ma_Dt.Location = new System.Drawing.Point(123, 170);
            this.txt_Ma_Dt.MaxLength = 32;
            this.txt_Ma_Dt.Name = "txt_Ma_Dt";
            this.txt_Ma_Dt.OldValue = null;
            this.txt_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Dt.TabIndex = 6;
            this.txt_Ma_Dt.TableName = "d_doi_tuong";
            this.txt_Ma_Dt.TextDisplay = this.text4;
            this.txt_Ma_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Dt.Value = resources.GetObject("txt_Ma_Dt.Value");
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Location = new System.Drawing.Point(12, 166);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 28);
            this.label8.TabIndex = 94;
            this.label8.Text = "Mã khách hàng";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.TextStringID = 325;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(12, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 28);
            this.label9.TabIndex = 94;
            this.label9.Text = "Nh.tin đối tượng";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.TextStringID = 1040;
            // 
            // txt_Ma_Nh_Dt
            // 
            this.txt_Ma_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Nh_Dt.CheckTextSearched = false;
            this.txt_Ma_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Nh_Dt.EmptyIsValid = true;
            this.txt_Ma_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
            this.txt_Ma_Nh_Dt.FieldName = "";
            this.txt_Ma_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Nh_Dt.FoundIsValid = true;
            this.txt_Ma_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.txt_Ma_Nh_Dt.MaxLength = 32;
            this.txt_Ma_Nh_Dt.Name = "txt_Ma_Nh_Dt";
            this.txt_Ma_Nh_Dt.OldValue = null;
            this.txt_Ma_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Nh_Dt.TabIndex = 5;
            this.txt_Ma_Nh_Dt.TableName = "d_nh_doi_tuong";
            this.txt_Ma_Nh_Dt.TextDisplay = this.text2;
            this.txt_Ma_Nh_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Nh_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Nh_Dt.Value = resources.GetObject("txt_Ma_Nh_Dt.Value");
            // 
            // text2
            // 
            this.text2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text2.BackColor = System.Drawing.SystemColors.Control;
            this.text2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text2.CheckTextSearched = false;
            this.text2.DisabledForeColor = System.Drawing.Color.Blue;
            this.text2.Enabled = false;
            this.text2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.text2.ForeColor = System.Drawing.Color.Blue;
            this.text2.Location = new System.Drawing.Point(229, 142);
            this.text2.Name = "text2";
            this.text2.OldValue = null;
            this.text2.Size = new System.Drawing.Size(458, 13);
            this.text2.TabIndex = 5;
            this.text2.Value = resources.GetObject("text2.Value");
            // 
            // txt_Ngay_Ct2
            // 
            this.txt_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_Ngay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.txt_Ngay_Ct2.Mask = "dd/mm/yyyy";
            this.txt_Ngay_Ct2.Name = "txt_Ngay_Ct2";
            this.txt_Ngay_Ct2.OldValue = null;
            this.txt_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txt_Ngay_Ct2.TabIndex = 1;
            this.txt_Ngay_Ct2.Value = resources.GetObject("txt_Ngay_Ct2.Value");
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(245, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 28);
            this.label6.TabIndex = 97;
            this.label6.Text = "Đến ngày:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.TextStringID = 272;
            // 
            // txt_Ngay_Ct1
            // 
            this.txt_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_Ngay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.txt_Ngay_Ct1.Mask = "dd/mm/yyyy";
            this.txt_Ngay_Ct1.Name = "txt_Ngay_Ct1";
            this.txt_Ngay_Ct1.OldValue = null;
            this.txt_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txt_Ngay_Ct1.TabIndex = 0;
            this.txt_Ngay_Ct1.Value = resources.GetObject("txt_Ngay_Ct1.Value");
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 28);
            this.label5.TabIndex = 98;
            this.label5.Text = "Từ ngày:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 273;
            // 
            // text3
            // 
            this.text3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text3.BackColor = System.Drawing.SystemColors.Control;
            this.text3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text3.CheckTextSearched = false;
            this.text3.DisabledForeColor = System.Drawing.Color.Blue;
            this.text3.Enabled = false;
            this.text3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.text3.ForeColor = System.Drawing.Color.Blue;
            this.text3.Location = new System.Drawing.Point(229, 78);
            this.text3.Name = "text3";
            this.text3.OldValue = null;
            this.text3.Size = new System.Drawing.Size(458, 13);
            this.text3.TabIndex = 102;
            this.text3.Value = resources.GetObject("text3.Value");
            // 
            // text5
            // 
            this.text5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text5.BackColor = System.Drawing.SystemColors.Control;
            this.text5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text5.CheckTextSearched = false;
            this.text5.DisabledForeColor = System.Drawing.Color.Blue;
            this.text5.Enabled = false;
            this.text5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.text5.ForeColor = System.Drawing.Color.Blue;
            this.text5.Location = new System.Drawing.Point(229, 110);
            this.text5.Name = "text5";
            this.text5.OldValue = null;
            this.text5.Size = new System.Drawing.Size(458, 13);
            this.text5.TabIndex = 101;
            this.text5.Value = resources.GetObject("text5.Value");
            // 
            // txt_Ma_Bp
            // 
            this.txt_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Bp.CheckTextSearched = false;
            this.txt_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Bp.EmptyIsValid = true;
            this.txt_Ma_Bp.FieldDisplay = "Ten_Bp";
            this.txt_Ma_Bp.FieldName = "";
            this.txt_Ma_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Bp.FoundIsValid = true;
            this.txt_Ma_Bp.Location = new System.Drawing.Point(123, 74);
            this.txt_Ma_Bp.MaxLength = 32;
            this.txt_Ma_Bp.Name = "txt_Ma_Bp";
            this.txt_Ma_Bp.OldValue = null;
            this.txt_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Bp.TabIndex = 3;
            this.txt_Ma_Bp.TableName = "d_bo_phan";
            this.txt_Ma_Bp.TextDisplay = this.text3;
            this.txt_Ma_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Bp.Value = resources.GetObject("txt_Ma_Bp.Value");
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 28);
            this.label3.TabIndex = 104;
            this.label3.Text = "Mã bộ phận";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 323;
            // 
            // txt_Ma_Hd
            // 
            this.txt_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Hd.CheckTextSearched = false;
            this.txt_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Hd.EmptyIsValid = true;
            this.txt_Ma_Hd.FieldDisplay = "Ten_Hd";
            this.txt_Ma_Hd.FieldName = "";
            this.txt_Ma_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Hd.FoundIsValid = true;
            this.txt_Ma_Hd.Location = new System.Drawing.Point(123, 106);
            this.txt_Ma_Hd.MaxLength = 32;
            this.txt_Ma_Hd.Name = "txt_Ma_Hd";
            this.txt_Ma_Hd.OldValue = null;
            this.txt_Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Hd.TabIndex = 4;
            this.txt_Ma_Hd.TableName = "d_hd_ban";
            this.txt_Ma_Hd.TextDisplay = this.text5;
            this.txt_Ma_Hd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Hd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Hd.Value = resources.GetObject("txt_Ma_Hd.Value");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 28);
            this.label1.TabIndex = 103;
            this.label1.Text = "Mã hợp đồng";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 324;
            // 
            // FormKTH11CViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "1==0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH11CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        /// <summary>
        /// Builds three column layouts. Each entry holds a field name, a caption joined with "-"
        /// from text string IDs, an alignment, and a numeric format that is null for text columns.
        /// base.OnGenerateColumns is called last, so all three lists exist when it runs.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // The list is cleared first so that repeated calls do not add the Ten_Hd / Ten_Hd2
            // language pair twice; Ten_Hd serves the local language and Ten_Hd2 the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(
                RALNOBEX.EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Hd"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(
                RALNOBEX.EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Hd2"));

            // Local layout: the six identifying columns plus five amount columns, whose field
            // names end in Nt and which use the LocalAmount format.
            LocalColNames = new object[][] {
                new object[] { "Ma_Hd",     EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(644, true), "Left", null },
                new object[] { "Ten_Hd",    EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(622, true), "Left", null },
                new object[] { "Ten_Hd2",   EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(623, true), "Left", null },
                new object[] { "Ma_Dt",     EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(644, true), "Left", null },
                new object[] { "Ten_Dt",    EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(1184, true), "Left", null },
                new object[] { "Ma_Nh_Dt",  EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(328, true), "Left", null },
                new object[] { "T_Ps_No_Nt",EZInstance.GetTextString(1050, true), "Right", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "T_Ps_Co_Nt",EZInstance.GetTextString(552, true), "Right", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "T_TQd_No_Nt", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(1923, true), "Right", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "T_TQd_Co_Nt", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(1924, true), "Right", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "T_NTG_dn",  EZInstance.GetTextString(554, true), "Right", EZInstance.TextNumericFormat.LocalAmount } };

            // Foreign layout: the same six identifying columns, but the amounts come from the Nt2
            // fields and use the ForeignAmount format.
            ForeignColNames = new object[][] {
                new object[] { "Ma_Hd",     EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(644, true), "Left", null },
                new object[] { "Ten_Hd",    EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(622, true), "Left", null },
                new object[] { "Ten_Hd2",   EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(623, true), "Left", null },
                new object[] { "Ma_Dt",     EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(644, true), "Left", null },
                new object[] { "Ten_Dt",    EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(1184, true), "Left", null },
                new object[] { "Ma_Nh_Dt",  EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(328, true), "Left", null },
                
                new object[] { "T_Ps_No_Nt2",EZInstance.GetTextString(1050, true), "Right", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "T_Ps_Co_Nt2",EZInstance.GetTextString(552, true), "Right", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "T_Ps_No_Nt2_Nt", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(1923, true), "Right", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "T_Ps_Co_Nt2_Nt", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(1924, true), "Right", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "T_NTG_dn2",  EZInstance.GetTextString(554, true), "Right", EZInstance.TextNumericFormat.ForeignAmount } };

            // Combined layout: it lists both amount groups. Local captions are prefixed with
            // EZInstance.DefaultCurrency and foreign ones with text 320, so T_Ps_No_Nt shows as
            // DefaultCurrency + "-" + text 1050.
            BothCurrColNames = new object[][] {
                new object[] { "Ma_Hd",     EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(644, true), "Left", null },
                new object[] { "Ten_Hd",    EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(622, true), "Left", null },
                new object[] { "Ten_Hd2",   EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(623, true), "Left", null },
                new object[] { "Ma_Dt",     EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(644, true), "Left", null },
                new object[] { "Ten_Dt",    EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(1184, true), "Left", null },
                new object[] { "Ma_Nh_Dt",  EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(328, true), "Left", null },

                new object[] { "T_Ps_No_Nt",EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(1050, true), "Right", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "T_Ps_Co_Nt",EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(552, true), "Right", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "T_TQd_No_Nt", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(1923, true), "Right", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "T_TQd_Co_Nt", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(1924, true), "Right", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "T_NTG_dn",  EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(554, true), "Right", EZInstance.TextNumericFormat.LocalAmount },

                new object[] { "T_Ps_No_Nt2",EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(1050, true), "Right", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "T_Ps_Co_Nt2",EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(552, true), "Right", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "T_Ps_No_Nt2_Nt",EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(1923, true), "Right", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "T_Ps_Co_Nt2_Nt", EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(1924, true), "Right", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "T_NTG_dn2",  EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(554, true), "Right", EZInstance.TextNumericFormat.ForeignAmount } };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts require both date boxes to hold DateTime values. Writing them to
            // EZInstance makes this range the default for forms opened later.
            EZInstance.StartWorkingDate = (DateTime)txt_Ngay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)txt_Ngay_Ct2.Value;
            // Produces text 273, the start date as dd/MM/yyyy, text 1322, and the end date, each
            // separated by four spaces; OnSendParameters passes it to the report.
            DateTimeString = EZInstance.GetReportString(273) + "    " + string.Format("{0:dd/MM/yyyy}", txt_Ngay_Ct1.Value) +
                            "    " + EZInstance.GetReportString(1322) + "    " + string.Format("{0:dd/MM/yyyy}", txt_Ngay_Ct2.Value);

            // LocalTable must be assigned before base.OnMakeReport, which runs after it. The
            // filter values go to KTH11_Get in this fixed positional order, together with the
            // subsidiaries, the master currency, the language and CurrencyIndex.
            NorvaVel.ReportDataAccess obj = new NorvaVel.ReportDataAccess();
            LocalTable = obj.KTH11_Get(EZInstance.Subsidiaries, txt_Ngay_Ct1.Value, txt_Ngay_Ct2.Value, EZInstance.MasterCurrency,
                txt_Ma_Tk.Value, txt_Ma_Bp.Value, txt_Ma_Hd.Value, txt_Ma_Nh_Dt.Value, txt_Ma_Dt.Value, EZInstance.DefLanguage, CurrencyIndex);

            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Reads the data row behind the grid's current row through its DataRowView binding.
            DataRow dataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            Object s_Ma_Hd = dataRow["Ma_Hd"];
            if (s_Ma_Hd == null) 
                return;

            // The child viewer gets the same dates, account, department, group and customer
            // filters, but the contract filter is replaced by the selected row's Ma_Hd.
            // CurrencyIndex keeps the same currency mode.
            FormKCT04MHViewer viewer = new FormKCT04MHViewer(
                txt_Ngay_Ct1.Value,
                txt_Ngay_Ct2.Value,
                txt_Ma_Tk.Value,
                txt_Ma_Bp.Value,
                s_Ma_Hd,
                txt_Ma_Nh_Dt.Value,
                txt_Ma_Dt.Value,
                CurrencyIndex);
            // The title, report title and report file are set after construction, then the viewer
            // is shown modeless.
            viewer.TitleText = EZInstance.GetTextString(1391);
            viewer.ReportTitle = EZInstance.GetReportString(1391);
            viewer.ReportFile = "KCT04CMH.mrt";
            viewer.Show();
        }

        /// <summary>
        /// Sends the date caption plus one caption per filter. A blank code yields an empty string;
        /// otherwise the result is "caption: merged name (code)", so account code 331 gives text
        /// 416 + ": " + name + " (331)". Each Value must be non-null here because ToString is
        /// called on it.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;

            {
                // The merged name combines the displayed name box with the lookup's name field;
                // MergeReportString decides how the two are joined.
                if (string.IsNullOrEmpty(txt_Ma_Tk.Value.ToString()))
                    StimulReport["FilterTk"] = string.Empty;
                else
                    StimulReport["FilterTk"] = EZInstance.GetReportString(416) + ": " + 
                                    EZInstance.MergeReportString(text7.Value, txt_Ma_Tk.GetFieldData("ten_tk")) +
                                    " (" + txt_Ma_Tk.Value + ")";
            }

            {
                if (string.IsNullOrEmpty(txt_Ma_Bp.Value.ToString()))
                    StimulReport["FilterBp"] = string.Empty;
                else
                    StimulReport["FilterBp"] = EZInstance.GetReportString(323) + ": " + 
                                    EZInstance.MergeReportString(text3.Value, txt_Ma_Bp.GetFieldData("ten_bp")) +
                                    " (" + txt_Ma_Bp.Value + ")";
            }

            // Unlike the other filters, the contract caption merges the displayed name with the
            // lookup's Ten_Hd2 field rather than a ten_ field.
            if (string.IsNullOrEmpty(txt_Ma_Hd.Value.ToString()))
                StimulReport["FilterHd"] = string.Empty;
            else
                StimulReport["FilterHd"] = EZInstance.GetReportString(324) + ": " +
                                EZInstance.MergeReportString(text5.Value, txt_Ma_Hd.GetFieldData("Ten_Hd2")) +
                                " (" + txt_Ma_Hd.Value + ")";

            if (string.IsNullOrEmpty(txt_Ma_Nh_Dt.Value.ToString()))
                StimulReport["FilterNh_Dt"] = string.Empty;
            else
                StimulReport["FilterNh_Dt"] = EZInstance.GetReportString(1040) + ": " +
                                EZInstance.MergeReportString(text2.Value, txt_Ma_Nh_Dt.GetFieldData("ten_Nh_Dt")) +
                                " (" + txt_Ma_Nh_Dt.Value + ")";

            // The customer filter is last; it pairs text 325 with the name in text4 and the ten_Dt
            // lookup field.
            if (string.IsNullOrEmpty(txt_Ma_Dt.Value.ToString()))
                StimulReport["FilterDt"] = string.Empty;
            else
                StimulReport["FilterDt"] = EZInstance.GetReportString(325) + ": " +
                                EZInstance.MergeReportString(text4.Value, txt_Ma_Dt.GetFieldData("ten_Dt")) +
                                " (" + txt_Ma_Dt.Value + ")";
        }
    }
}
