using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Controls;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
	public class FormWCT01Viewer : FormReportViewer
	{
		#region =========== FIELDS
		private System.ComponentModel.IContainer components = null;
		private RALNOBEX.Controls.TextControl it_Ma_Vt_Ten;
		private RALNOBEX.Controls.TextSearch it_Ma_Vt;
		private RALNOBEX.Controls.LabelControl lb_Ma_Vt;
		private RALNOBEX.Controls.TextDate it_Ngay_Ct1;
		private RALNOBEX.Controls.LabelControl lb_Ngay_Ct1;
		private RALNOBEX.Controls.TextDate it_Ngay_Ct2;
		private RALNOBEX.Controls.LabelControl lb_Ngay_Ct2;
		private RALNOBEX.Controls.TextControl it_Kho_Ten;
		private RALNOBEX.Controls.TextSearch it_Kho_Id;
		private RALNOBEX.Controls.LabelControl lb_Kho_Id;
		#endregion
		
		#region =========== CONSTRUCTORS
		public FormWCT01Viewer()
		{
			InitializeComponent();
			
			it_Ngay_Ct2.Value = EZInstance.StartWorkingDate;
			it_Ngay_Ct1.Value = EZInstance.EndWorkingDate;
		}
		
		public FormWCT01Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, int pi_Loai_Tte)
		{
			InitializeComponent();
			
			CurrencyIndex = pi_Loai_Tte;
			
			it_Ngay_Ct2.Value = pd_Ngay_Ct1;
			it_Ngay_Ct1.Value = pd_Ngay_Ct2;
			it_Ma_Vt.Value = ps_Ma_Vt;
			it_Kho_Id.Value = ps_Ma_Kho;
			
			it_Ma_Vt_Ten.Value = it_Ma_Vt.GetFieldData("TEN_VT");
			it_Kho_Ten.Value = it_Kho_Id.GetFieldData("TEN_KHO");
			
			OnMakeReport();
		}
		#endregion
		
		#region =========== METHODS
		protected override void OnGenerateColumns()
		{
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "NA_M_TEN_VT"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "NA_N_TEN_VT"));
			
			LocalColNames = new Object[10][] {
				new Object[]{"NGAY_MAX", EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(284, true), "100", null},
				new Object[]{"SO_CT_MAX", EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(270, false) + "\n" + EZInstance.GetTextString(412, true), "60", null},
				new Object[]{"SO_CT_MAX2", EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(270, false) + "\n" + EZInstance.GetTextString(1901, true), "60", null},
				new Object[]{"NA_M_TEN_VT", EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(622, true), "60", null},
				new Object[]{"NA_N_TEN_VT", EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(623, true), "60", null},
				new Object[]{"DVT", EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(412, true), "50", EZInstance.TextNumericFormat.Quantity},
				new Object[]{"SL_NHAP_MAX", EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(1901, true), "50", EZInstance.TextNumericFormat.Quantity},
				new Object[]{"SL_XUAT_MAX", EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(1843, true), "50", EZInstance.TextNumericFormat.Quantity},
				new Object[]{"TON_DAU", EZInstance.GetTextString(359, true), "60", null},
				new Object[]{"TON_CUOI", EZInstance.GetTextString(360, true), "100", null}
			};
			
			base.OnGenerateColumns();
		}
		
		protected override void OnMakeReport()
		{
			EZInstance.StartWorkingDate = (DateTime) it_Ngay_Ct2.Value;
			EZInstance.EndWorkingDate = (DateTime) it_Ngay_Ct1.Value;
			
			DateTimeString = EZInstance.GetReportString(273) + Environment.NewLine + string.Format("{0:dd/MM/yyyy}", it_Ngay_Ct2.Value) + Environment.NewLine + EZInstance.GetReportString(1322) + Environment.NewLine + string.Format("{0:dd/MM/yyyy}", it_Ngay_Ct1.Value);
			
			NorvaVel.ReportDataAccess FormSQL = new NorvaVel.ReportDataAccess();
			LocalTable = FormSQL.WCT01_Get(EZInstance.Subsidiaries, it_Ngay_Ct2.Value, it_Ngay_Ct1.Value, it_Kho_Id.Value, it_Ma_Vt.Value, EZInstance.DefLanguage);
			
			base.OnMakeReport();
		}
		
		protected override void OnSendParameters()
		{
			StimulReport["Tuy_Chon"] = DateTimeString;
			
			if (string.IsNullOrEmpty(it_Kho_Id.Value.ToString()))
			{
				StimulReport["Dieu_Kien_KHO"] = string.Empty;
			}
			else
			{
				StimulReport["Dieu_Kien_KHO"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(it_Kho_Ten.Value, it_Kho_Id.GetFieldData("TEN_KHO")) + " (" + it_Kho_Id.Value + ")";
			}
			if (string.IsNullOrEmpty(it_Ma_Vt.Value.ToString()))
			{
				StimulReport["Dieu_Kien_VT"] = string.Empty;
			}
			else
			{
				StimulReport["Dieu_Kien_VT"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(it_Ma_Vt_Ten.Value, it_Ma_Vt.GetFieldData("TEN_VT")) + " (" + it_Ma_Vt.Value + ")";
			}
		}
		#endregion
		
		#region =========== OVERRIDE
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region =========== INITIALIZECOMPONENT
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCT01Viewer));
			PublicClass.DynamicFontColorClass dynamicFontColorClass5 = new PublicClass.DynamicFontColorClass();
			PublicClass.DynamicFontColorClass dynamicFontColorClass6 = new PublicClass.DynamicFontColorClass();
			this.it_Ma_Vt_Ten = new RALNOBEX.Controls.TextControl();
			this.it_Ma_Vt = new RALNOBEX.Controls.TextSearch();
			this.lb_Ma_Vt = new RALNOBEX.Controls.LabelControl();
			this.it_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
			this.lb_Ngay_Ct1 = new RALNOBEX.Controls.LabelControl();
			this.it_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
			this.lb_Ngay_Ct2 = new RALNOBEX.Controls.LabelControl();
			this.it_Kho_Ten = new RALNOBEX.Controls.TextControl();
			this.it_Kho_Id = new RALNOBEX.Controls.TextSearch();
			this.lb_Kho_Id = new RALNOBEX.Controls.LabelControl();
			ReportContainer.Panel1.SuspendLayout();
			ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			ReportContainer.Panel1.Controls.Add(this.it_Kho_Ten);
			ReportContainer.Panel1.Controls.Add(this.it_Kho_Id);
			ReportContainer.Panel1.Controls.Add(this.lb_Kho_Id);
			ReportContainer.Panel1.Controls.Add(this.it_Ngay_Ct1);
			ReportContainer.Panel1.Controls.Add(this.lb_Ngay_Ct1);
			ReportContainer.Panel1.Controls.Add(this.it_Ngay_Ct2);
			ReportContainer.Panel1.Controls.Add(this.lb_Ngay_Ct2);
			ReportContainer.Panel1.Controls.Add(this.it_Ma_Vt_Ten);
			ReportContainer.Panel1.Controls.Add(this.it_Ma_Vt);
			ReportContainer.Panel1.Controls.Add(this.lb_Ma_Vt);
			// 
			// it_Ma_Vt_Ten
			// 
			this.it_Ma_Vt_Ten.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.it_Ma_Vt_Ten.BackColor = System.Drawing.SystemColors.Control;
			this.it_Ma_Vt_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.it_Ma_Vt_Ten.CheckTextSearched = false;
			this.it_Ma_Vt_Ten.Enabled = false;
			this.it_Ma_Vt_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.it_Ma_Vt_Ten.ForeColor = System.Drawing.Color.Blue;
			this.it_Ma_Vt_Ten.Location = new System.Drawing.Point(229, 46);
			this.it_Ma_Vt_Ten.Name = "it_Ma_Vt_Ten";
			this.it_Ma_Vt_Ten.OldValue = null;
			this.it_Ma_Vt_Ten.Size = new System.Drawing.Size(458, 13);
			this.it_Ma_Vt_Ten.TabIndex = 5;
			this.it_Ma_Vt_Ten.Value = resources.GetObject("it_Ma_Vt_Ten.Value");
			// 
			// it_Ma_Vt
			// 
			this.it_Ma_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.it_Ma_Vt.CheckTextSearched = false;
			this.it_Ma_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.it_Ma_Vt.EmptyIsValid = true;
			this.it_Ma_Vt.FieldDisplay = "TEN_VT";
			this.it_Ma_Vt.FieldName = "";
			this.it_Ma_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.it_Ma_Vt.FoundIsValid = true;
			this.it_Ma_Vt.Location = new System.Drawing.Point(123, 42);
			this.it_Ma_Vt.MaxLength = 32;
			this.it_Ma_Vt.Name = "it_Ma_Vt";
			this.it_Ma_Vt.OldValue = null;
			this.it_Ma_Vt.Size = new System.Drawing.Size(100, 20);
			this.it_Ma_Vt.TabIndex = 4;
			this.it_Ma_Vt.TableName = "DM_VT";
			this.it_Ma_Vt.TextDisplay = this.it_Ma_Vt_Ten;
			this.it_Ma_Vt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.it_Ma_Vt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.it_Ma_Vt.Value = resources.GetObject("it_Ma_Vt.Value");
			// 
			// lb_Ma_Vt
			// 
			this.lb_Ma_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Ma_Vt.Location = new System.Drawing.Point(12, 38);
			this.lb_Ma_Vt.Name = "lb_Ma_Vt";
			this.lb_Ma_Vt.Size = new System.Drawing.Size(100, 28);
			this.lb_Ma_Vt.TabIndex = 87;
			this.lb_Ma_Vt.Text = "Ma Vt";
			this.lb_Ma_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_Ma_Vt.TextStringID = 332;
			// 
			// it_Ngay_Ct1
			// 
			this.it_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.it_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.it_Ngay_Ct1.Location = new System.Drawing.Point(351, 74);
			this.it_Ngay_Ct1.Mask = "00/00/0000";
			this.it_Ngay_Ct1.Name = "it_Ngay_Ct1";
			this.it_Ngay_Ct1.OldValue = null;
			this.it_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
			this.it_Ngay_Ct1.TabIndex = 7;
			this.it_Ngay_Ct1.Value = resources.GetObject("it_Ngay_Ct1.Value");
			// 
			// lb_Ngay_Ct1
			// 
			this.lb_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Ngay_Ct1.Location = new System.Drawing.Point(245, 70);
			this.lb_Ngay_Ct1.Name = "lb_Ngay_Ct1";
			this.lb_Ngay_Ct1.Size = new System.Drawing.Size(100, 28);
			this.lb_Ngay_Ct1.TabIndex = 97;
			this.lb_Ngay_Ct1.Text = "Ngay Ct1";
			this.lb_Ngay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lb_Ngay_Ct1.TextStringID = 272;
			// 
			// it_Ngay_Ct2
			// 
			this.it_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.it_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.it_Ngay_Ct2.Location = new System.Drawing.Point(123, 74);
			this.it_Ngay_Ct2.Mask = "00/00/0000";
			this.it_Ngay_Ct2.Name = "it_Ngay_Ct2";
			this.it_Ngay_Ct2.OldValue = null;
			this.it_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
			this.it_Ngay_Ct2.TabIndex = 6;
			this.it_Ngay_Ct2.Value = resources.GetObject("it_Ngay_Ct2.Value");
			// 
			// lb_Ngay_Ct2
			// 
			this.lb_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Ngay_Ct2.Location = new System.Drawing.Point(12, 70);
			this.lb_Ngay_Ct2.Name = "lb_Ngay_Ct2";
			this.lb_Ngay_Ct2.Size = new System.Drawing.Size(100, 28);
			this.lb_Ngay_Ct2.TabIndex = 98;
			this.lb_Ngay_Ct2.Text = "Ngay Ct2";
			this.lb_Ngay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_Ngay_Ct2.TextStringID = 273;
			// 
			// it_Kho_Ten
			// 
			this.it_Kho_Ten.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.it_Kho_Ten.BackColor = System.Drawing.SystemColors.Control;
			this.it_Kho_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.it_Kho_Ten.CheckTextSearched = false;
			this.it_Kho_Ten.Enabled = false;
			this.it_Kho_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.it_Kho_Ten.ForeColor = System.Drawing.Color.Blue;
			this.it_Kho_Ten.Location = new System.Drawing.Point(229, 14);
			this.it_Kho_Ten.Name = "it_Kho_Ten";
			this.it_Kho_Ten.OldValue = null;
			this.it_Kho_Ten.Size = new System.Drawing.Size(458, 13);
			this.it_Kho_Ten.TabIndex = 1;
			this.it_Kho_Ten.Value = resources.GetObject("it_Kho_Ten.Value");
			// 
			// it_Kho_Id
			// 
			this.it_Kho_Id.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.it_Kho_Id.CheckTextSearched = false;
			this.it_Kho_Id.DisabledForeColor = System.Drawing.Color.Empty;
			this.it_Kho_Id.EmptyIsValid = true;
			this.it_Kho_Id.FieldDisplay = "TEN_KHO";
			this.it_Kho_Id.FieldName = "";
			this.it_Kho_Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.it_Kho_Id.FoundIsValid = true;
			this.it_Kho_Id.Location = new System.Drawing.Point(123, 10);
			this.it_Kho_Id.MaxLength = 32;
			this.it_Kho_Id.Name = "it_Kho_Id";
			this.it_Kho_Id.OldValue = null;
			this.it_Kho_Id.Size = new System.Drawing.Size(100, 20);
			this.it_Kho_Id.TabIndex = 0;
			this.it_Kho_Id.TableName = "DM_KHO_VT";
			this.it_Kho_Id.TextDisplay = this.it_Kho_Ten;
			this.it_Kho_Id.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.it_Kho_Id.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.it_Kho_Id.Value = resources.GetObject("it_Kho_Id.Value");
			// 
			// lb_Kho_Id
			// 
			this.lb_Kho_Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Kho_Id.Location = new System.Drawing.Point(12, 6);
			this.lb_Kho_Id.Name = "lb_Kho_Id";
			this.lb_Kho_Id.Size = new System.Drawing.Size(100, 28);
			this.lb_Kho_Id.TabIndex = 108;
			this.lb_Kho_Id.Text = "Kho Id";
			this.lb_Kho_Id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_Kho_Id.TextStringID = 425;
			// 
			// FormWCT01Viewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass5.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass5.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass5.DynamicFontColorCondition = "GENERAL_DETAIL_TYPE = 0";
			dynamicFontColorClass5.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			dynamicFontColorClass6.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass6.DynamicFontColor = System.Drawing.Color.Red;
			dynamicFontColorClass6.DynamicFontColorCondition = "REC_DETAIL = 1";
			dynamicFontColorClass6.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.DynamicFontColors.Add(dynamicFontColorClass5);
			this.DynamicFontColors.Add(dynamicFontColorClass6);
			this.Name = "FormWCT01Viewer";
			ReportContainer.Panel1.ResumeLayout(false);
			ReportContainer.Panel1.PerformLayout();
			ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	} 
}
