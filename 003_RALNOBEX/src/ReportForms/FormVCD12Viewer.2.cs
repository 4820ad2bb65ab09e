/*
 * A report viewer takes a customer search code, a second search code, an identifier search code
 * and a cut-off date, and passes them with four day limits to VCD12_Get to fill LocalTable. The
 * four limits are read from the NorvaVel buffer when the form is built and can be edited in
 * FormVCD12Express through OnExpression. OnMakeReport writes them back to the buffer before it
 * fetches data, and OnSendParameters passes them to the report. OnGenerateColumns builds the
 * column headers from the limits, so it runs in the constructor and again after each fetch.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Summary description for FormVCD12Viewer.
	/// </summary>
	public class FormVCD12Viewer : RALNOBEX.Controls.FormReportViewer
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Each *_SEARCH box is linked through TextDisplay to the disabled, borderless text control
		/// with the same stem, which shows the looked-up FieldDisplay value. The SEARCH box's Value
		/// is what goes to the data call and the report captions.
		/// </summary>
		private TextControl txtSO_DINH_DANH;
		private TextSearch txtSO_DINH_DANH_SEARCH;
		private LabelControl label1;
		private TextDate txtNGAY;
		private LabelControl label2;

		private TextControl txtMA_HANG_NOI_DIA;
		private TextSearch txtMA_HANG_NOI_DIA_SEARCH;
		private LabelControl label4;
		private TextControl txtMA_KHACH_HANG;
		private TextSearch txtMA_KHACH_HANG_SEARCH;
		private LabelControl label9;

		/// <summary>
		/// Day limits that split the report into five bands: below So_Ngay1, then So_Ngay1+1 to
		/// So_Ngay2, So_Ngay2+1 to So_Ngay3, So_Ngay3+1 to So_Ngay4, and above So_Ngay4. With the
		/// defaults the headers read "&lt; 90", "91~180", "181~360", "361~540" and "&gt; 540".
		/// </summary>
		private int So_Ngay1;
		private int So_Ngay2;
		private int So_Ngay3;
		private int So_Ngay4;

		public FormVCD12Viewer()
		{
			InitializeComponent();

			// The date box starts at the shared end working date, which OnMakeReport overwrites
			// with each chosen date.
			txtNGAY.Value = EZInstance.EndWorkingDate;
			try
			{
				// Each buffer value is parsed as a short, so it must fit in -32768..32767. Any
				// exception from the four reads drops into the catch, which resets all four limits
				// to the defaults, including any that had already parsed.
				So_Ngay1 = short.Parse(NorvaVel.NorvaVel.GetBuffer("EZAPPVCD12Days1").ToString());
				So_Ngay2 = short.Parse(NorvaVel.NorvaVel.GetBuffer("EZAPPVCD12Days2").ToString());
				So_Ngay3 = short.Parse(NorvaVel.NorvaVel.GetBuffer("EZAPPVCD12Days3").ToString());
				So_Ngay4 = short.Parse(NorvaVel.NorvaVel.GetBuffer("EZAPPVCD12Days4").ToString());
			} 
			catch 
			{ 
				So_Ngay1 = 90;
				So_Ngay2 = 180;
				So_Ngay3 = 360;
				So_Ngay4 = 540;
			}

			// The headers embed the limits, so columns are built only after the limits are loaded,
			// giving the grid headers before any report is made.
			OnGenerateColumns();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components!=null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD12Viewer));
			PublicClass.DynamicFontColorClass dtyc = new PublicClass.DynamicFontColorClass();
			this.txtSO_DINH_DANH = new RALNOBEX.Controls.TextControl();
			this.txtSO_DINH_DANH_SEARCH = new RALNOBEX.Controls.TextSearch();
			this.label1 = new RALNOBEX.Controls.LabelControl();
			this.txtNGAY = new RALNOBEX.Controls.TextDate();
			this.label2 = new RALNOBEX.Controls.LabelControl();
			this.txtMA_HANG_NOI_DIA = new RALNOBEX.Controls.TextControl();
			this.txtMA_HANG_NOI_DIA_SEARCH = new RALNOBEX.Controls.TextSearch();
			this.label4 = new RALNOBEX.Controls.LabelControl();
			this.txtMA_KHACH_HANG = new RALNOBEX.Controls.TextControl();
			this.txtMA_KHACH_HANG_SEARCH = new RALNOBEX.Controls.TextSearch();
			this.label9 = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtMA_KHACH_HANG);
			this.ReportContainer.Panel1.Controls.Add(this.txtMA_KHACH_HANG_SEARCH);
			this.ReportContainer.Panel1.Controls.Add(this.label9);
			this.ReportContainer.Panel1.Controls.Add(this.txtMA_HANG_NOI_DIA);
			this.ReportContainer.Panel1.Controls.Add(this.txtMA_HANG_NOI_DIA_SEARCH);
			this.ReportContainer.Panel1.Controls.Add(this.label4);
			this.ReportContainer.Panel1.Controls.Add(this.txtNGAY);
			this.ReportContainer.Panel1.Controls.Add(this.label2);
			this.ReportContainer.Panel1.Controls.Add(this.txtSO_DINH_DANH);
			this.ReportContainer.Panel1.Controls.Add(this.txtSO_DINH_DANH_SEARCH);
			this.ReportContainer.Panel1.Controls.Add(this.label1);
			this.ReportContainer.SplitterDistance = 136;
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			// 
			// txtSO_DINH_DANH
			// 
			this.txtSO_DINH_DANH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSO_DINH_DANH.BackColor = System.Drawing.SystemColors.Control;
			this.txtSO_DINH_DANH.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSO_DINH_DANH.CheckTextSearched = false;
			this.txtSO_DINH_DANH.Enabled = false;
			this.txtSO_DINH_DANH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSO_DINH_DANH.ForeColor = System.Drawing.Color.Blue;
			this.txtSO_DINH_DANH.Location = new System.Drawing.Point(229, 77);
			this.txtSO_DINH_DANH.Name = "txtSO_DINH_DANH";
			this.txtSO_DINH_DANH.OldValue = null;
			this.txtSO_DINH_DANH.Size = new System.Drawing.Size(670, 13);
			this.txtSO_DINH_DANH.TabIndex = 5;
			this.txtSO_DINH_DANH.Value = resources.GetObject("txtSO_DINH_DANH.Value");
			// 
			// txtSO_DINH_DANH_SEARCH
			// 
			this.txtSO_DINH_DANH_SEARCH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSO_DINH_DANH_SEARCH.CheckTextSearched = false;
			this.txtSO_DINH_DANH_SEARCH.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtSO_DINH_DANH_SEARCH.EmptyIsValid = true;
			this.txtSO_DINH_DANH_SEARCH.FieldDisplay = "MA_SO_DINH_DANH_TEN_GIONG";
			this.txtSO_DINH_DANH_SEARCH.FieldName = "";
			this.txtSO_DINH_DANH_SEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSO_DINH_DANH_SEARCH.FoundIsValid = true;
			this.txtSO_DINH_DANH_SEARCH.Location = new System.Drawing.Point(123, 74);
			this.txtSO_DINH_DANH_SEARCH.MaxLength = 32;
			this.txtSO_DINH_DANH_SEARCH.Name = "txtSO_DINH_DANH_SEARCH";
			this.txtSO_DINH_DANH_SEARCH.OldValue = null;
			this.txtSO_DINH_DANH_SEARCH.Size = new System.Drawing.Size(100, 20);
			this.txtSO_DINH_DANH_SEARCH.TabIndex = 4;
			this.txtSO_DINH_DANH_SEARCH.TableName = "VC_MA_SO_DINH_DANH";
			this.txtSO_DINH_DANH_SEARCH.TextDisplay = this.txtSO_DINH_DANH;
			this.txtSO_DINH_DANH_SEARCH.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtSO_DINH_DANH_SEARCH.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtSO_DINH_DANH_SEARCH.Value = resources.GetObject("txtSO_DINH_DANH_SEARCH.Value");
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label1.Location = new System.Drawing.Point(12, 70);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 28);
			this.label1.TabIndex = 87;
			this.label1.Text = "So_Dinh_Danh";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.TextStringID = 332;
			// 
			// txtNGAY
			// 
			this.txtNGAY.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtNGAY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtNGAY.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNGAY.Location = new System.Drawing.Point(123, 106);
			this.txtNGAY.Mask = "c";
			this.txtNGAY.Name = "txtNGAY";
			this.txtNGAY.OldValue = null;
			this.txtNGAY.Size = new System.Drawing.Size(100, 20);
			this.txtNGAY.TabIndex = 6;
			this.txtNGAY.Value = resources.GetObject("txtNGAY.Value");
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label2.Location = new System.Drawing.Point(12, 102);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 28);
			this.label2.TabIndex = 98;
			this.label2.Text = "Ngay";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.TextStringID = 272;
			// 
			// txtMA_HANG_NOI_DIA
			// 
			this.txtMA_HANG_NOI_DIA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMA_HANG_NOI_DIA.BackColor = System.Drawing.SystemColors.Control;
			this.txtMA_HANG_NOI_DIA.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtMA_HANG_NOI_DIA.CheckTextSearched = false;
			this.txtMA_HANG_NOI_DIA.Enabled = false;
			this.txtMA_HANG_NOI_DIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMA_HANG_NOI_DIA.ForeColor = System.Drawing.Color.Blue;
			this.txtMA_HANG_NOI_DIA.Location = new System.Drawing.Point(229, 45);
			this.txtMA_HANG_NOI_DIA.Name = "txtMA_HANG_NOI_DIA";
			this.txtMA_HANG_NOI_DIA.OldValue = null;
			this.txtMA_HANG_NOI_DIA.Size = new System.Drawing.Size(670, 13);
			this.txtMA_HANG_NOI_DIA.TabIndex = 3;
			this.txtMA_HANG_NOI_DIA.Value = resources.GetObject("txtMA_HANG_NOI_DIA.Value");
			// 
			// txtMA_HANG_NOI_DIA_SEARCH
			// 
			this.txtMA_HANG_NOI_DIA_SEARCH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMA_HANG_NOI_DIA_SEARCH.CheckTextSearched = false;
			this.txtMA_HANG_NOI_DIA_SEARCH.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMA_HANG_NOI_DIA_SEARCH.EmptyIsValid = true;
			this.txtMA_HANG_NOI_DIA_SEARCH.FieldDisplay = "MA_HANG_NOI_DIA_NAME";
			this.txtMA_HANG_NOI_DIA_SEARCH.FieldName = "";
			this.txtMA_HANG_NOI_DIA_SEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMA_HANG_NOI_DIA_SEARCH.FoundIsValid = true;
			this.txtMA_HANG_NOI_DIA_SEARCH.Location = new System.Drawing.Point(123, 42);
			this.txtMA_HANG_NOI_DIA_SEARCH.MaxLength = 32;
			this.txtMA_HANG_NOI_DIA_SEARCH.Name = "txtMA_HANG_NOI_DIA_SEARCH";
			this.txtMA_HANG_NOI_DIA_SEARCH.OldValue = null;
			this.txtMA_HANG_NOI_DIA_SEARCH.Size = new System.Drawing.Size(100, 20);
			this.txtMA_HANG_NOI_DIA_SEARCH.TabIndex = 2;
			this.txtMA_HANG_NOI_DIA_SEARCH.TableName = "VC_HE_CHI_TIEU";
			this.txtMA_HANG_NOI_DIA_SEARCH.TextDisplay = this.txtMA_HANG_NOI_DIA;
			this.txtMA_HANG_NOI_DIA_SEARCH.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMA_HANG_NOI_DIA_SEARCH.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMA_HANG_NOI_DIA_SEARCH.Value = resources.GetObject("txtMA_HANG_NOI_DIA_SEARCH.Value");
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label4.Location = new System.Drawing.Point(12, 38);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 28);
			this.label4.TabIndex = 105;
			this.label4.Text = "Ma_He_Chi_Tieu";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.TextStringID = 426;
			// 
			// txtMA_KHACH_HANG
			// 
			this.txtMA_KHACH_HANG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMA_KHACH_HANG.BackColor = System.Drawing.SystemColors.Control;
			this.txtMA_KHACH_HANG.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtMA_KHACH_HANG.CheckTextSearched = false;
			this.txtMA_KHACH_HANG.Enabled = false;
			this.txtMA_KHACH_HANG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMA_KHACH_HANG.ForeColor = System.Drawing.Color.Blue;
			this.txtMA_KHACH_HANG.Location = new System.Drawing.Point(229, 13);
			this.txtMA_KHACH_HANG.Name = "txtMA_KHACH_HANG";
			this.txtMA_KHACH_HANG.OldValue = null;
			this.txtMA_KHACH_HANG.Size = new System.Drawing.Size(670, 13);
			this.txtMA_KHACH_HANG.TabIndex = 1;
			this.txtMA_KHACH_HANG.Value = resources.GetObject("txtMA_KHACH_HANG.Value");
			// 
			// txtMA_KHACH_HANG_SEARCH
			// 
			this.txtMA_KHACH_HANG_SEARCH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMA_KHACH_HANG_SEARCH.CheckTextSearched = false;
			this.txtMA_KHACH_HANG_SEARCH.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMA_KHACH_HANG_SEARCH.EmptyIsValid = true;
			this.txtMA_KHACH_HANG_SEARCH.FieldDisplay = "USER_ID_USER_NAME";
			this.txtMA_KHACH_HANG_SEARCH.FieldName = "";
			this.txtMA_KHACH_HANG_SEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMA_KHACH_HANG_SEARCH.FoundIsValid = true;
			this.txtMA_KHACH_HANG_SEARCH.Location = new System.Drawing.Point(123, 10);
			this.txtMA_KHACH_HANG_SEARCH.MaxLength = 32;
			this.txtMA_KHACH_HANG_SEARCH.Name = "txtMA_KHACH_HANG_SEARCH";
			this.txtMA_KHACH_HANG_SEARCH.OldValue = null;
			this.txtMA_KHACH_HANG_SEARCH.Size = new System.Drawing.Size(100, 20);
			this.txtMA_KHACH_HANG_SEARCH.TabIndex = 0;
			this.txtMA_KHACH_HANG_SEARCH.TableName = "VC_KHACH_HANG";
			this.txtMA_KHACH_HANG_SEARCH.TextDisplay = this.txtMA_KHACH_HANG;
			this.txtMA_KHACH_HANG_SEARCH.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMA_KHACH_HANG_SEARCH.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMA_KHACH_HANG_SEARCH.Value = resources.GetObject("txtMA_KHACH_HANG_SEARCH.Value");
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label9.Location = new System.Drawing.Point(12, 6);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(100, 28);
			this.label9.TabIndex = 108;
			this.label9.Text = "Ma_Khach_Hang";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label9.TextStringID = 425;
			// 
			// FormVCD12Viewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dtyc.DynamicBackColor = System.Drawing.Color.White;
			dtyc.DynamicFontColor = System.Drawing.Color.Black;
			dtyc.DynamicFontColorCondition = "VCD12_Color";
			dtyc.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dtyc);
			this.Name = "FormVCD12Viewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		protected override void OnGenerateColumns()
		{
			// Two language variants of the identifier name column are registered, one for the
			// local and one for the foreign interface language.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "MA_SO_DINH_DANH_TEN_GIONG"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "SO_DINH_DANH_TEN_GIONG"));

			// Each row holds a source field, a header text, a .NET type name and a numeric format
			// or null. Headers join text-string IDs with " - ". Rows 4 to 21 reuse NGAY_HOP_DONG
			// and SO_LUONG_HOP_DONG in groups of three, first with a fixed prefix and then once
			// per day band. For example, with So_Ngay1 = 90 and So_Ngay2 = 180, row 10's header
			// starts "91~180 - ".
			object[][] LocalColumns = new object[][] {
														 /*0*/ new object[] {"MA_KHACH_HANG_NAME", EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(644, true), "System.String", null},
														 /*1*/ new object[] {"MA_SO_DINH_DANH_TEN_GIONG", EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "System.String", null},
														 /*2*/ new object[] {"SO_DINH_DANH_TEN_GIONG", EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "System.String", null},
														 /*3*/ new object[] {"SO_DINH_DANH_NAME", EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(334, true), "System.String", null},

														 /*4*/ new object[] {"NGAY_HOP_DONG", EZInstance.GetTextString(1944, false) + " - " + EZInstance.GetTextString(359, true), "System.String", null},
														 /*5*/ new object[] {"NGAY_HOP_DONG", EZInstance.GetTextString(1944, false) + " - " + EZInstance.GetTextString(360, true), "System.DateTime", null},
														 /*6*/ new object[] {"SO_LUONG_HOP_DONG", EZInstance.GetTextString(1944, false) + " - " + EZInstance.GetTextString(1843, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity},
														 /*7*/ new object[] {"NGAY_HOP_DONG", "< " + So_Ngay1.ToString() + " - " + EZInstance.GetTextString(359, true), "System.String", null},
														 /*8*/ new object[] {"NGAY_HOP_DONG", "< " + So_Ngay1.ToString() + " - " + EZInstance.GetTextString(360, true), "System.String", null},
														 /*9*/ new object[] {"SO_LUONG_HOP_DONG", "< " + So_Ngay1.ToString() + " - " + EZInstance.GetTextString(1843, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity},
														 /*10*/ new object[] {"NGAY_HOP_DONG", (So_Ngay1 + 1).ToString() + "~" + So_Ngay2.ToString() + " - " + EZInstance.GetTextString(359, true), "System.String", null},
														 /*11*/ new object[] {"NGAY_HOP_DONG", (So_Ngay1 + 1).ToString() + "~" + So_Ngay2.ToString() + " - " + EZInstance.GetTextString(360, true), "System.String", null},
														 /*12*/ new object[] {"SO_LUONG_HOP_DONG", (So_Ngay1 + 1).ToString() + "~" + So_Ngay2.ToString() + " - " + EZInstance.GetTextString(1843, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity},
														 /*13*/ new object[] {"NGAY_HOP_DONG", (So_Ngay2 + 1).ToString() + "~" + So_Ngay3.ToString() + " - " + EZInstance.GetTextString(359, true), "System.String", null},
														 /*14*/ new object[] {"NGAY_HOP_DONG", (So_Ngay2 + 1).ToString() + "~" + So_Ngay3.ToString() + " - " + EZInstance.GetTextString(360, true), "System.String", null},
														 /*15*/ new object[] {"SO_LUONG_HOP_DONG", (So_Ngay2 + 1).ToString() + "~" + So_Ngay3.ToString() + " - " + EZInstance.GetTextString(1843, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity},
														 /*16*/ new object[] {"NGAY_HOP_DONG", (So_Ngay3 + 1).ToString() + "~" + So_Ngay4.ToString() + " - " + EZInstance.GetTextString(359, true), "System.String", null},
														 /*17*/ new object[] {"NGAY_HOP_DONG", (So_Ngay3 + 1).ToString() + "~" + So_Ngay4.ToString() + " - " + EZInstance.GetTextString(360, true), "System.String", null},
														 /*18*/ new object[] {"SO_LUONG_HOP_DONG", (So_Ngay3 + 1).ToString() + "~" + So_Ngay4.ToString() + " - " + EZInstance.GetTextString(1843, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity},
														 /*19*/ new object[] {"NGAY_HOP_DONG", EZInstance.GetTextString(1980, false) + "> " + So_Ngay4.ToString() + " - " + EZInstance.GetTextString(359, true), "System.String", null},
														 /*20*/ new object[] {"NGAY_HOP_DONG", EZInstance.GetTextString(1980, false) + "> " + So_Ngay4.ToString() + " - " + EZInstance.GetTextString(360, true), "System.String", null},
														 /*21*/ new object[] {"SO_LUONG_HOP_DONG", EZInstance.GetTextString(1980, false) + "> " + So_Ngay4.ToString() + " - " + EZInstance.GetTextString(1843, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity}
														 };

			// The fresh table is stored in LocalColNames before the base method is called last.
			LocalColNames = LocalColumns;
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// The limits are saved before the date check, so they persist even if no report is
			// produced, and the next constructor reads them back.
			NorvaVel.NorvaVel.SetBuffer("EZAPPVCD12Days1", So_Ngay1.ToString());
			NorvaVel.NorvaVel.SetBuffer("EZAPPVCD12Days2", So_Ngay2.ToString());
			NorvaVel.NorvaVel.SetBuffer("EZAPPVCD12Days3", So_Ngay3.ToString());
			NorvaVel.NorvaVel.SetBuffer("EZAPPVCD12Days4", So_Ngay4.ToString());

			// The chosen cut-off date becomes the shared end working date, which later screens
			// will use as their default. If the date box holds no DateTime, no report is made.
			if (!(txtNGAY.Value is DateTime))
				return;
			EZInstance.EndWorkingDate = (DateTime)txtNGAY.Value;
			// The caption uses a day/month/four-digit-year format. OnSendParameters reads
			// DateTimeString, so if the date check returned early, the report keeps whatever
			// string was there before.
			DateTimeString = EZInstance.GetReportString(272) + ": " + string.Format("{0:dd/MM/yyyy}", txtNGAY.Value);

			NorvaVel.ReportDataAccess xpen_PAR_VCD12_GET = new NorvaVel.ReportDataAccess();
			// Empty search codes are passed as they are. The four current limits travel with them,
			// so the fetched data and the headers rebuilt next use the same bands.
			LocalTable = xpen_PAR_VCD12_GET.VCD12_Get(EZInstance.Subsidiaries, txtNGAY.Value, 
				txtMA_KHACH_HANG_SEARCH.Value, txtMA_HANG_NOI_DIA_SEARCH.Value, txtSO_DINH_DANH_SEARCH.Value, 
				So_Ngay1, So_Ngay2, So_Ngay3, So_Ngay4, 
				1, EZInstance.DefLanguage);
			// Rebuilding here picks up any limit changes made in OnExpression since the last
			// build.
			OnGenerateColumns();

            base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			// The limits are sent as numbers, apart from the header strings, so the report layout
			// can show or use them itself.
			StimulReport["DateString"] = DateTimeString;
			StimulReport["VCD12_Days1"] = So_Ngay1;
			StimulReport["VCD12_Days2"] = So_Ngay2;
			StimulReport["VCD12_Days3"] = So_Ngay3;
			StimulReport["VCD12_Days4"] = So_Ngay4;

			// A filter caption is sent only for a search box that holds a code. It joins a report
			// text, the merged display text and the looked-up name, and ends with the code in
			// parentheses.
			if (!string.IsNullOrEmpty(txtMA_KHACH_HANG_SEARCH.Value.ToString()))
				StimulReport["MA_KHACH_HANG"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(txtMA_KHACH_HANG.Value, txtMA_KHACH_HANG_SEARCH.GetFieldData("MA_KHACH_HANG_NAME")) + "   " + "(" + txtMA_KHACH_HANG_SEARCH.Value + ")";
			if (!string.IsNullOrEmpty(txtMA_HANG_NOI_DIA_SEARCH.Value.ToString()))
				StimulReport["MA_HANG_NOI_DIA"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(txtMA_HANG_NOI_DIA.Value, txtMA_HANG_NOI_DIA_SEARCH.GetFieldData("MA_HE_CHI_TIEU_NAME")) + "   " + "(" + txtMA_HANG_NOI_DIA_SEARCH.Value + ")";
			if (!string.IsNullOrEmpty(txtSO_DINH_DANH_SEARCH.Value.ToString()))
				StimulReport["SO_DINH_DANH"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(txtSO_DINH_DANH.Value, txtSO_DINH_DANH_SEARCH.GetFieldData("SO_DINH_DANH_TEN_GIONG")) + "   " + "(" + txtSO_DINH_DANH_SEARCH.Value + ")";
		}

		protected override void OnExpression()
		{
			base.OnExpression();

			// The dialog is given the current limits. After ShowDialog returns, its four values
			// are copied back without checking the dialog result. The new limits show up in
			// headers and data only at the next OnMakeReport, because the columns are not rebuilt
			// here.
			FormVCD12Express frm = new FormVCD12Express();
			frm.So_Ngay1 = So_Ngay1;
			frm.So_Ngay2 = So_Ngay2;
			frm.So_Ngay3 = So_Ngay3;
			frm.So_Ngay4 = So_Ngay4;
			frm.ShowDialog();
			So_Ngay1 = frm.So_Ngay1;
			So_Ngay2 = frm.So_Ngay2;
			So_Ngay3 = frm.So_Ngay3;
			So_Ngay4 = frm.So_Ngay4;
		}
	}
}
