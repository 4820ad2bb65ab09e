/*
 * Report viewer for a warehouse, item, lot and date range, built on FormReportViewer. Either
 * constructor fills the filter controls, the second one from its arguments before building the
 * report at once. OnMakeReport checks the dates, stores the range, sets DateTimeString and loads
 * rows from ReportDataAccess.WCT02_Get into LocalTable. OnGenerateColumns defines the grid
 * columns. OnSendParameters copies DateTimeString and the filter captions into StimulReport, so
 * its date line reflects the last OnMakeReport run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report.Components;
using Newtonsoft.Json.Linq;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// MÃ¥*n hÃ¬nh Xem bÃ¡o cÃ¡o BÃ¡ng kÃª chi tiáº¿t máÆ¡i
	/// </summary>
	public class FormWCT02TViewer : RALNOBEX.Controls.FormReportViewer
	{
		#region ========== VÃng khai bÃ¡o Private ==========

		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.TextControl Dien_giai_vt;
		/// <summary>
		/// Item code lookup on the Dmvt table; the designer binds it to Dien_giai_vt through
		/// TextDisplay with FieldDisplay "dien_giai_vt1".
		/// </summary>
		private RALNOBEX.Controls.TextSearch Ma_vt;
		private RALNOBEX.Controls.LabelControl lblMa_vt;
		private RALNOBEX.Controls.TextDate End_Date;
		private RALNOBEX.Controls.LabelControl lblEnd_Date;
		private RALNOBEX.Controls.TextDate Start_Date;
		private RALNOBEX.Controls.LabelControl lblStart_Date;
		private RALNOBEX.Controls.TextControl Dien_giai_kho;
		private RALNOBEX.Controls.TextSearch Ma_kho;
		private RALNOBEX.Controls.LabelControl lblMa_kho;
		/// <summary>
		/// Lot picker whose list comes from its SQLSelectCommand, filtered by ma_vt and keyed on
		/// the mat_khau field.
		/// </summary>
		private RALNOBEX.Controls.TextSearchCustomControl Lo_hang;
		private RALNOBEX.Controls.LabelControl lblLo_hang;
		#endregion
		
		#region ========== HÃ m khá»i táº¡o ==========
		
		/// <summary>
        /// HÃ m khá»i táº¡o máº·c Ä‘á»‹nh
        /// </summary>
		public FormWCT02TViewer()
		{
			InitializeComponent();
			// Seeds the range from the shared working period; this constructor builds no report
			// itself.
			Start_Date.Value = EZInstance.StartWorkingDate;
			End_Date.Value = EZInstance.EndWorkingDate;
		}

        /// <summary>
        /// HÃ m khá»i táº¡o thá»© nháº¥t
        /// </summary>
		public FormWCT02TViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Lo_Hang, int pi_Loai_Tte)
		{
			InitializeComponent();
			// Currency index is set before OnMakeReport runs at the end of this constructor.
			CurrencyIndex=pi_Loai_Tte;
			Start_Date.Value = pd_Ngay_Ct1;
			End_Date.Value = pd_Ngay_Ct2;
			Ma_kho.Value = ps_Ma_Kho;
			Ma_vt.Value = ps_Ma_Vt;
			Lo_hang.Value = ps_Lo_Hang;

			// The descriptions are read from the lookups only after the codes are assigned above,
			// so they match the codes passed in.
			Dien_giai_vt.Value = Ma_vt.GetFieldData("dien_giai_vt1");
			Dien_giai_kho.Value = Ma_kho.GetFieldData("dien_giai_kho1");
			OnMakeReport();
		}
		#endregion
		#region ======== PhÆ°Æ¡ng thá»©c phÃ¢n tÃ­ch vÃ  táº¡o bÃ¡o cÃ¡o===============
		/// <summary>
        /// PhÆ°Æ¡ng thá»©c Tá»± táº¡o HEADER vÃ  kiá»ƒu bÃ¡o cÃ¡o theo ngÆ°á»i dÃ¹ng
        /// </summary>
        protected override void OnGenerateColumns()
        {
			// Each row holds the data field, header caption, alignment and a numeric format, or
			// null for no format; "mat_khau" is the same field the lot picker uses.
			object[][] cols = new object[][] {
            new object[] {"ChungTu", "Chung tá»«", "Left", null},
			new object[] {"NgayCT", "NgÃ y chá»©ng tá»«", "Center", null},
			new object[]{"DienGiai", "Diá»…n giáº£i", "Center", null},
			new object[]{"mat_khau", "Sá»‘ LÃ´", "Center", null},
			new object[]{"NhapSlg", "Nháº­p", "Right", EZInstance.TextNumericFormat.Quantity}, 
			new object[]{"XuatSlg", "Xuáº¥t", "Right", EZInstance.TextNumericFormat.Quantity},
			new object[]{"LoHang", "HSD", "Right", EZInstance.TextNumericFormat.Quantity}
			};

            this.LocalColNames = cols;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {

            // The chosen dates are written back to the shared working period, so the next screen
            // that reads StartWorkingDate/EndWorkingDate opens with this range. An empty date box
            // makes no report.
            if (!(Start_Date.Value is DateTime) || !(End_Date.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)Start_Date.Value;
            EZInstance.EndWorkingDate = (DateTime)End_Date.Value;
            // Both dates print as dd/MM/yyyy inside the caption; OnSendParameters later passes
            // this string as the report's "DateTime" parameter.
            DateTimeString = "Tá»« ngÃ y " + String.Format("{0:dd/MM/yyyy}", Start_Date.Value) + " Ä‘áº¿n ngÃ y " + String.Format("{0:dd/MM/yyyy}", End_Date.Value);

            ReportDataAccess _data = new ReportDataAccess();
            // Arguments are positional: company list, start, end, warehouse, item, lot, language;
            // the raw control values are passed as objects.
            LocalTable = _data.WCT02_Get(
                EZInstance.Subsidiaries,
                Start_Date.Value,
                End_Date.Value,
				Ma_kho.Value,
                Ma_vt.Value,
                Lo_hang.Value,
                EZInstance.DefLanguage);
            // LocalTable must be filled before the base call, which works on it.
            base.OnMakeReport();
        }
		#endregion ========== PhÆ°Æ¡ng thá»©c PhÃ¢n tÃ­ch vÃ  Láº­p bÃ¡o cÃ¡o ==========

		#region ========== Socket ==========

        /// <summary>
        /// PhÆ°Æ¡ng thá»©c thiáº¿t láº­p tham sÃ¡Æ¡ Ä‘á»ƒ in bÃ¡o cÃ¡o
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateTime"] = DateTimeString;

            // A filter line is added only when its code is non-empty; for a warehouse code K01 it
            // reads the caption, the description, then "(K01)".
            if (!string.IsNullOrEmpty(Ma_kho.Value.ToString()))
            {
                StimulReport["MaKho"] = "Kho hÃ ng: " + Dien_giai_kho.Value + "(" + Ma_kho.Value + ")";
            }

            if (!string.IsNullOrEmpty(Ma_vt.Value.ToString()))
            {
                StimulReport["MaVt"] = "Váº­t tÆ° hÃ ng hÃ³a: " + Dien_giai_vt.Value + "(" + Ma_vt.Value + ")";
            }

            if (!string.IsNullOrEmpty(Lo_hang.Value.ToString()))
            {
                StimulReport["SoLo"] = "Sá»‘ lÃ´: " + Lo_hang.Value;
            }

        }
        #endregion

        #region ========== Dispose ==========
        
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here; the base class handles the rest.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion ========== Dispose ==========

		#region ========== Designer ==========

		#region ========== Custom Code ==========

		/// <summary>
		/// Code: Thiáº¿t káº¿ mÃ n trÃ¬nh bÃ y
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCT02TViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass dynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.Dien_giai_vt = new RALNOBEX.Controls.TextControl();
            this.Ma_vt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_vt = new RALNOBEX.Controls.LabelControl();
            this.End_Date = new RALNOBEX.Controls.TextDate();
            this.lblEnd_Date = new RALNOBEX.Controls.LabelControl();
            this.Start_Date = new RALNOBEX.Controls.TextDate();
            this.lblStart_Date = new RALNOBEX.Controls.LabelControl();
            this.Dien_giai_kho = new RALNOBEX.Controls.TextControl();
            this.Ma_kho = new RALNOBEX.Controls.TextSearch();
            this.lblMa_kho = new RALNOBEX.Controls.LabelControl();
            this.lblLo_hang = new RALNOBEX.Controls.LabelControl();
            this.Lo_hang = new RALNOBEX.Controls.TextSearchCustomControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.Dien_giai_kho);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_kho);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_kho);
            this.ReportContainer.Panel1.Controls.Add(this.End_Date);
            this.ReportContainer.Panel1.Controls.Add(this.lblEnd_Date);
            this.ReportContainer.Panel1.Controls.Add(this.Start_Date);
            this.ReportContainer.Panel1.Controls.Add(this.lblStart_Date);
            this.ReportContainer.Panel1.Controls.Add(this.Dien_giai_vt);
            this.ReportContainer.Panel1.Controls.Add(this.Lo_hang);
            this.ReportContainer.Panel1.Controls.Add(this.lblLo_hang);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_vt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_vt);
            this.ReportContainer.SplitterDistance = 89;
            // 
            // Dien_giai_vt
            // 
            this.Dien_giai_vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Dien_giai_vt.BackColor = System.Drawing.SystemColors.Control;
            this.Dien_giai_vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Dien_giai_vt.Enabled = false;
            this.Dien_giai_vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Dien_giai_vt.ForeColor = System.Drawing.Color.Blue;
            this.Dien_giai_vt.Location = new System.Drawing.Point(214, 27);
            this.Dien_giai_vt.Name = "Dien_giai_vt";
            this.Dien_giai_vt.OldValue = null;
            this.Dien_giai_vt.Size = new System.Drawing.Size(458, 13);
            this.Dien_giai_vt.TabIndex = 5;
            this.Dien_giai_vt.UserTextLength = EZInstance.TextControlLength.None;
            this.Dien_giai_vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Dien_giai_vt.Value = ((object)(resources.GetObject("Dien_giai_vt.Value")));
            // 
            // Ma_vt
            // 
            this.Ma_vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_vt.EmptyIsValid = true;
            this.Ma_vt.FieldDisplay = "dien_giai_vt1";
            this.Ma_vt.FieldName = "";
            this.Ma_vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_vt.FoundIsValid = true;
            this.Ma_vt.Location = new System.Drawing.Point(108, 24);
            this.Ma_vt.MaxLength = 32;
            this.Ma_vt.Name = "Ma_vt";
            this.Ma_vt.OldValue = null;
            this.Ma_vt.Size = new System.Drawing.Size(100, 20);
            this.Ma_vt.TabIndex = 4;
            this.Ma_vt.TableName = "Dmvt";
            this.Ma_vt.TextDisplay = this.Dien_giai_vt;
            this.Ma_vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_vt.Value = ((object)(resources.GetObject("Ma_vt.Value")));
            // 
            // lblMa_vt
            // 
            this.lblMa_vt.AutoSize = true;
            this.lblMa_vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_vt.Location = new System.Drawing.Point(12, 27);
            this.lblMa_vt.Name = "lblMa_vt";
            this.lblMa_vt.Size = new System.Drawing.Size(52, 14);
            this.lblMa_vt.TabIndex = 3;
            this.lblMa_vt.Text = "Váº­t tÆ°";
            // 
            // End_Date
            // 
            this.End_Date.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.End_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.End_Date.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.End_Date.Location = new System.Drawing.Point(316, 66);
            this.End_Date.Mask = "dd/MM/yyyy";
            this.End_Date.Name = "End_Date";
            this.End_Date.OldValue = null;
            this.End_Date.Size = new System.Drawing.Size(100, 20);
            this.End_Date.TabIndex = 11;
            this.End_Date.Value = ((object)(resources.GetObject("End_Date.Value")));
            // 
            // lblEnd_Date
            // 
            this.lblEnd_Date.AutoSize = true;
            this.lblEnd_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblEnd_Date.Location = new System.Drawing.Point(256, 69);
            this.lblEnd_Date.Name = "lblEnd_Date";
            this.lblEnd_Date.Size = new System.Drawing.Size(54, 14);
            this.lblEnd_Date.TabIndex = 10;
            this.lblEnd_Date.Text = "Äáº¿n ngÃ y";
            // 
            // Start_Date
            // 
            this.Start_Date.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Start_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Start_Date.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Start_Date.Location = new System.Drawing.Point(108, 66);
            this.Start_Date.Mask = "dd/MM/yyyy";
            this.Start_Date.Name = "Start_Date";
            this.Start_Date.OldValue = null;
            this.Start_Date.Size = new System.Drawing.Size(100, 20);
            this.Start_Date.TabIndex = 9;
            this.Start_Date.Value = ((object)(resources.GetObject("Start_Date.Value")));
            // 
            // lblStart_Date
            // 
            this.lblStart_Date.AutoSize = true;
            this.lblStart_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblStart_Date.Location = new System.Drawing.Point(12, 69);
            this.lblStart_Date.Name = "lblStart_Date";
            this.lblStart_Date.Size = new System.Drawing.Size(47, 14);
            this.lblStart_Date.TabIndex = 8;
            this.lblStart_Date.Text = "Tá»« ngÃ y";
            // 
            // Dien_giai_kho
            // 
            this.Dien_giai_kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Dien_giai_kho.BackColor = System.Drawing.SystemColors.Control;
            this.Dien_giai_kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Dien_giai_kho.Enabled = false;
            this.Dien_giai_kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Dien_giai_kho.ForeColor = System.Drawing.Color.Blue;
            this.Dien_giai_kho.Location = new System.Drawing.Point(214, 6);
            this.Dien_giai_kho.Name = "Dien_giai_kho";
            this.Dien_giai_kho.OldValue = null;
            this.Dien_giai_kho.Size = new System.Drawing.Size(458, 13);
            this.Dien_giai_kho.TabIndex = 2;
            this.Dien_giai_kho.UserTextLength = EZInstance.TextControlLength.None;
            this.Dien_giai_kho.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Dien_giai_kho.Value = ((object)(resources.GetObject("Dien_giai_kho.Value")));
            // 
            // Ma_kho
            // 
            this.Ma_kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_kho.EmptyIsValid = true;
            this.Ma_kho.FieldDisplay = "dien_giai_kho1";
            this.Ma_kho.FieldName = "";
            this.Ma_kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_kho.FoundIsValid = true;
            this.Ma_kho.Location = new System.Drawing.Point(108, 3);
            this.Ma_kho.MaxLength = 32;
            this.Ma_kho.Name = "Ma_kho";
            this.Ma_kho.OldValue = null;
            this.Ma_kho.Size = new System.Drawing.Size(100, 20);
            this.Ma_kho.TabIndex = 1;
            this.Ma_kho.TableName = "dmkho";
            this.Ma_kho.TextDisplay = this.Dien_giai_kho;
            this.Ma_kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_kho.Value = ((object)(resources.GetObject("Ma_kho.Value")));
            // 
            // lblMa_kho
            // 
            this.lblMa_kho.AutoSize = true;
            this.lblMa_kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_kho.Location = new System.Drawing.Point(12, 6);
            this.lblMa_kho.Name = "lblMa_kho";
            this.lblMa_kho.Size = new System.Drawing.Size(41, 14);
            this.lblMa_kho.TabIndex = 0;
            this.lblMa_kho.Text = "Kho hÃ ng";
            // 
            // lblLo_hang
            // 
            this.lblLo_hang.AutoSize = true;
            this.lblLo_hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLo_hang.Location = new System.Drawing.Point(12, 48);
            this.lblLo_hang.Name = "lblLo_hang";
            this.lblLo_hang.Size = new System.Drawing.Size(46, 14);
            this.lblLo_hang.TabIndex = 6;
            this.lblLo_hang.Text = "Sá»‘ LÃ´";
            // 
            // Lo_hang
            // 
            this.Lo_hang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Lo_hang.DisabledForeColor = System.Drawing.Color.Empty;
            this.Lo_hang.FieldName = "mat_khau";
            this.Lo_hang.FieldOrders = "mat_khau";
            this.Lo_hang.FilterFieldList = "ma_vt";
            this.Lo_hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Lo_hang.Location = new System.Drawing.Point(108, 45);
            this.Lo_hang.MaxLength = 32;
            this.Lo_hang.Name = "Lo_hang";
            this.Lo_hang.OldValue = null;
            this.Lo_hang.Size = new System.Drawing.Size(100, 20);
            this.Lo_hang.SQLSelectCommand = "SELECT DISTINCT \'Táº¥t cáº£\' AS mat_khau FROM dmvt WHERE ma_vt?|{Filter}? UNION SELECT" +
                " DISTINCT mat_khau FROM dmvt WHERE ma_vt?|{Filter}?";
            this.Lo_hang.TabIndex = 7;
            this.Lo_hang.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.Lo_hang.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Lo_hang.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Lo_hang.Value = ((object)(resources.GetObject("Lo_hang.Value")));
            // 
            // FormWCT02TViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(794, 532);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "ton_cuoi_ky";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Red;
            dynamicFontColorClass2.DynamicFontColorCondition = "ton_cham";
            dynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.DynamicFontColors.Add(dynamicFontColorClass2);
            this.Name = "FormWCT02TViewer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion ========== Designer ==========

    }
}
