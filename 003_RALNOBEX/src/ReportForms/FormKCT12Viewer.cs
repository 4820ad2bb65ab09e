/*
 * A report window that takes a date range, one main account, a one-letter debit/credit flag and
 * six more account codes, then shows the rows returned by ReportDataAccess.KCT12_Get in the grid
 * and a Stimulsoft report. The parameterized constructor fills the inputs and builds the report at
 * once. OnGenerateColumns defines the grid columns. OnMakeReport fetches the table and gets six
 * header values back by ref; it keeps them in fields, then relabels grid columns 6 to 11.
 * OnSendParameters copies the date text, the main account, the flag and those stored headers into
 * report variables. Until OnMakeReport has completed, those headers hold DBNull.Value.
 */
using NorvaVel;
using System;
using System.Windows.Forms;
using Stimulsoft.Report;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	public class FormKCT12Viewer : FormReportViewer
	{
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.LabelControl lb_To_Date;
		private RALNOBEX.Controls.TextOption to_No_Co;
		private RALNOBEX.Controls.TextControl tc_Name_Account2;
		private RALNOBEX.Controls.TextControl tc_Name_Account1;
		private RALNOBEX.Controls.TextSearch ts_Acc2;
		private RALNOBEX.Controls.TextSearch ts_Acc1;
		private RALNOBEX.Controls.LabelControl lb_Account2;
		private RALNOBEX.Controls.LabelControl lb_No_Co;
		private RALNOBEX.Controls.LabelControl lb_Account1;
		private RALNOBEX.Controls.TextDate dp_End_Date;
		private RALNOBEX.Controls.LabelControl lb_Priod_End_Date;
		private RALNOBEX.Controls.TextDate dp_Start_Date;
		private RALNOBEX.Controls.LabelControl lb_From_Date;
		private RALNOBEX.Controls.TextControl tc_Name_Account3;
		private RALNOBEX.Controls.TextSearch ts_Acc3;
		private RALNOBEX.Controls.LabelControl lb_Account3;
		private RALNOBEX.Controls.TextControl tc_Name_Account4;
		private RALNOBEX.Controls.TextSearch ts_Acc4;
		private RALNOBEX.Controls.LabelControl lb_Account4;
		private RALNOBEX.Controls.TextControl tc_Name_Account7;
		private RALNOBEX.Controls.TextSearch ts_Acc7;
		private RALNOBEX.Controls.LabelControl lb_Account7;
		private RALNOBEX.Controls.TextControl tc_Name_Account6;
		private RALNOBEX.Controls.TextSearch ts_Acc6;
		private RALNOBEX.Controls.LabelControl lb_Account6;
		private RALNOBEX.Controls.TextControl tc_Name_Account5;
		private RALNOBEX.Controls.TextSearch ts_Acc5;
		private RALNOBEX.Controls.LabelControl lb_Account5;

		/// <summary>
		/// Seeds the date boxes from the shared working dates, which OnMakeReport writes back after
		/// each run.
		/// </summary>
		public FormKCT12Viewer()
		{
			InitializeComponent();
			this.dp_Start_Date.Value = EZInstance.StartWorkingDate;
			this.dp_End_Date.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Arguments map in order: ps_Tk goes to ts_Acc1 and ps_Tk_Du1 through ps_Tk_Du6 go to
		/// ts_Acc2 through ts_Acc7. CurrencyIndex and every input are set before OnMakeReport runs
		/// at the end, so the report is built from these values before the form is shown.
		/// </summary>
		public FormKCT12Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk,
			object ps_No_Co, object ps_Tk_Du1, object ps_Tk_Du2,
			object ps_Tk_Du3, object ps_Tk_Du4, object ps_Tk_Du5,
			object ps_Tk_Du6, int pi_Loai_Tte)
		{
			InitializeComponent();

			CurrencyIndex = pi_Loai_Tte;

			dp_Start_Date.Value = pd_Ngay_Ct1;
			dp_End_Date.Value = pd_Ngay_Ct2;
			ts_Acc1.Value = ps_Tk;
			to_No_Co.Value = ps_No_Co;
			ts_Acc2.Value = ps_Tk_Du1;
			ts_Acc3.Value = ps_Tk_Du2;
			ts_Acc4.Value = ps_Tk_Du3;
			ts_Acc5.Value = ps_Tk_Du4;
			ts_Acc6.Value = ps_Tk_Du5;
			ts_Acc7.Value = ps_Tk_Du6;

			// Names are read only after all codes are assigned, so each lookup uses the code just
			// passed in rather than the designer value.
			tc_Name_Account1.Value = ts_Acc1.GetFieldData("c_Ten_Tat_Ca_Ngon_Ngu");
			tc_Name_Account2.Value = ts_Acc2.GetFieldData("c_Ten_Tat_Ca_Ngon_Ngu");
			tc_Name_Account3.Value = ts_Acc3.GetFieldData("c_Ten_Tat_Ca_Ngon_Ngu");
			tc_Name_Account4.Value = ts_Acc4.GetFieldData("c_Ten_Tat_Ca_Ngon_Ngu");
			tc_Name_Account5.Value = ts_Acc5.GetFieldData("c_Ten_Tat_Ca_Ngon_Ngu");
			tc_Name_Account6.Value = ts_Acc6.GetFieldData("c_Ten_Tat_Ca_Ngon_Ngu");
			tc_Name_Account7.Value = ts_Acc7.GetFieldData("c_Ten_Tat_Ca_Ngon_Ngu");

			OnMakeReport();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each TextSearch looks its code up in tbl_Danh_Muc_Tai_Khoan and shows
		/// c_Ten_Tat_Ca_Ngon_Ngu in its linked read-only TextControl. ts_Acc2 to ts_Acc7 set
		/// EmptyIsValid and ts_Acc1 does not. The flag box accepts only N or D, upper-cased, and
		/// starts as N.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT12Viewer));
			this.lb_To_Date = new RALNOBEX.Controls.LabelControl();
			this.to_No_Co = new RALNOBEX.Controls.TextOption();
			this.tc_Name_Account2 = new RALNOBEX.Controls.TextControl();
			this.tc_Name_Account1 = new RALNOBEX.Controls.TextControl();
			this.ts_Acc2 = new RALNOBEX.Controls.TextSearch();
			this.ts_Acc1 = new RALNOBEX.Controls.TextSearch();
			this.lb_Account2 = new RALNOBEX.Controls.LabelControl();
			this.lb_No_Co = new RALNOBEX.Controls.LabelControl();
			this.lb_Account1 = new RALNOBEX.Controls.LabelControl();
			this.dp_End_Date = new RALNOBEX.Controls.TextDate();
			this.lb_Priod_End_Date = new RALNOBEX.Controls.LabelControl();
			this.dp_Start_Date = new RALNOBEX.Controls.TextDate();
			this.lb_From_Date = new RALNOBEX.Controls.LabelControl();
			this.tc_Name_Account3 = new RALNOBEX.Controls.TextControl();
			this.ts_Acc3 = new RALNOBEX.Controls.TextSearch();
			this.lb_Account3 = new RALNOBEX.Controls.LabelControl();
			this.tc_Name_Account4 = new RALNOBEX.Controls.TextControl();
			this.ts_Acc4 = new RALNOBEX.Controls.TextSearch();
			this.lb_Account4 = new RALNOBEX.Controls.LabelControl();
			this.tc_Name_Account7 = new RALNOBEX.Controls.TextControl();
			this.ts_Acc7 = new RALNOBEX.Controls.TextSearch();
			this.lb_Account7 = new RALNOBEX.Controls.LabelControl();
			this.tc_Name_Account6 = new RALNOBEX.Controls.TextControl();
			this.ts_Acc6 = new RALNOBEX.Controls.TextSearch();
			this.lb_Account6 = new RALNOBEX.Controls.LabelControl();
			this.tc_Name_Account5 = new RALNOBEX.Controls.TextControl();
			this.ts_Acc5 = new RALNOBEX.Controls.TextSearch();
			this.lb_Account5 = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.tc_Name_Account7);
			this.ReportContainer.Panel1.Controls.Add(this.ts_Acc7);
			this.ReportContainer.Panel1.Controls.Add(this.lb_Account7);
			this.ReportContainer.Panel1.Controls.Add(this.tc_Name_Account6);
			this.ReportContainer.Panel1.Controls.Add(this.ts_Acc6);
			this.ReportContainer.Panel1.Controls.Add(this.lb_Account6);
			this.ReportContainer.Panel1.Controls.Add(this.tc_Name_Account5);
			this.ReportContainer.Panel1.Controls.Add(this.ts_Acc5);
			this.ReportContainer.Panel1.Controls.Add(this.lb_Account5);
			this.ReportContainer.Panel1.Controls.Add(this.tc_Name_Account4);
			this.ReportContainer.Panel1.Controls.Add(this.ts_Acc4);
			this.ReportContainer.Panel1.Controls.Add(this.lb_Account4);
			this.ReportContainer.Panel1.Controls.Add(this.tc_Name_Account3);
			this.ReportContainer.Panel1.Controls.Add(this.ts_Acc3);
			this.ReportContainer.Panel1.Controls.Add(this.lb_Account3);
			this.ReportContainer.Panel1.Controls.Add(this.dp_End_Date);
			this.ReportContainer.Panel1.Controls.Add(this.lb_Priod_End_Date);
			this.ReportContainer.Panel1.Controls.Add(this.dp_Start_Date);
			this.ReportContainer.Panel1.Controls.Add(this.lb_From_Date);
			this.ReportContainer.Panel1.Controls.Add(this.lb_To_Date);
			this.ReportContainer.Panel1.Controls.Add(this.to_No_Co);
			this.ReportContainer.Panel1.Controls.Add(this.tc_Name_Account2);
			this.ReportContainer.Panel1.Controls.Add(this.tc_Name_Account1);
			this.ReportContainer.Panel1.Controls.Add(this.ts_Acc2);
			this.ReportContainer.Panel1.Controls.Add(this.ts_Acc1);
			this.ReportContainer.Panel1.Controls.Add(this.lb_Account2);
			this.ReportContainer.Panel1.Controls.Add(this.lb_No_Co);
			this.ReportContainer.Panel1.Controls.Add(this.lb_Account1);
			this.ReportContainer.SplitterDistance = 200;
			this.ReportContainer.TabIndex = 0;
			// 
			// lb_To_Date
			// 
			this.lb_To_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_To_Date.ForeColor = System.Drawing.Color.Blue;
			this.lb_To_Date.Location = new System.Drawing.Point(151, 70);
			this.lb_To_Date.Name = "lb_To_Date";
			this.lb_To_Date.Size = new System.Drawing.Size(295, 28);
			this.lb_To_Date.TabIndex = 5;
			this.lb_To_Date.Text = "Đến ngày";
			this.lb_To_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_To_Date.TextStringID = 1440;
			// 
			// to_No_Co
			// 
			this.to_No_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.to_No_Co.CheckTextSearched = false;
			this.to_No_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.to_No_Co.InputMask = "^[ND]$";
			this.to_No_Co.Location = new System.Drawing.Point(123, 74);
			this.to_No_Co.Name = "to_No_Co";
			this.to_No_Co.OldValue = null;
			this.to_No_Co.Size = new System.Drawing.Size(22, 20);
			this.to_No_Co.TabIndex = 4;
			this.to_No_Co.Text = "N";
			this.to_No_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.to_No_Co.Value = "N";
			// 
			// tc_Name_Account2
			// 
			this.tc_Name_Account2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.tc_Name_Account2.BackColor = System.Drawing.SystemColors.Control;
			this.tc_Name_Account2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tc_Name_Account2.CheckTextSearched = false;
			this.tc_Name_Account2.Enabled = false;
			this.tc_Name_Account2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tc_Name_Account2.ForeColor = System.Drawing.Color.Blue;
			this.tc_Name_Account2.Location = new System.Drawing.Point(221, 110);
			this.tc_Name_Account2.Name = "tc_Name_Account2";
			this.tc_Name_Account2.OldValue = null;
			this.tc_Name_Account2.Size = new System.Drawing.Size(295, 13);
			this.tc_Name_Account2.TabIndex = 7;
			this.tc_Name_Account2.Value = resources.GetObject("tc_Name_Account2.Value");
			// 
			// tc_Name_Account1
			// 
			this.tc_Name_Account1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.tc_Name_Account1.BackColor = System.Drawing.SystemColors.Control;
			this.tc_Name_Account1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tc_Name_Account1.CheckTextSearched = false;
			this.tc_Name_Account1.Enabled = false;
			this.tc_Name_Account1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tc_Name_Account1.ForeColor = System.Drawing.Color.Blue;
			this.tc_Name_Account1.Location = new System.Drawing.Point(221, 46);
			this.tc_Name_Account1.Name = "tc_Name_Account1";
			this.tc_Name_Account1.OldValue = null;
			this.tc_Name_Account1.Size = new System.Drawing.Size(424, 13);
			this.tc_Name_Account1.TabIndex = 3;
			this.tc_Name_Account1.Value = resources.GetObject("tc_Name_Account1.Value");
			// 
			// ts_Acc2
			// 
			this.ts_Acc2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ts_Acc2.CheckTextSearched = false;
			this.ts_Acc2.DisabledForeColor = System.Drawing.Color.Empty;
			this.ts_Acc2.EmptyIsValid = true;
			this.ts_Acc2.FieldDisplay = "c_Ten_Tat_Ca_Ngon_Ngu";
			this.ts_Acc2.FieldName = "";
			this.ts_Acc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ts_Acc2.FoundIsValid = true;
			this.ts_Acc2.Location = new System.Drawing.Point(123, 106);
			this.ts_Acc2.MaxLength = 32;
			this.ts_Acc2.Name = "ts_Acc2";
			this.ts_Acc2.OldValue = null;
			this.ts_Acc2.Size = new System.Drawing.Size(90, 20);
			this.ts_Acc2.TabIndex = 6;
			this.ts_Acc2.TableName = "tbl_Danh_Muc_Tai_Khoan";
			this.ts_Acc2.TextDisplay = this.tc_Name_Account2;
			this.ts_Acc2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ts_Acc2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ts_Acc2.Value = resources.GetObject("ts_Acc2.Value");
			// 
			// ts_Acc1
			// 
			this.ts_Acc1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ts_Acc1.CheckTextSearched = false;
			this.ts_Acc1.DisabledForeColor = System.Drawing.Color.Empty;
			this.ts_Acc1.FieldDisplay = "c_Ten_Tat_Ca_Ngon_Ngu";
			this.ts_Acc1.FieldName = "";
			this.ts_Acc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ts_Acc1.FoundIsValid = true;
			this.ts_Acc1.Location = new System.Drawing.Point(123, 42);
			this.ts_Acc1.MaxLength = 32;
			this.ts_Acc1.Name = "ts_Acc1";
			this.ts_Acc1.OldValue = null;
			this.ts_Acc1.Size = new System.Drawing.Size(90, 20);
			this.ts_Acc1.TabIndex = 2;
			this.ts_Acc1.TableName = "tbl_Danh_Muc_Tai_Khoan";
			this.ts_Acc1.TextDisplay = this.tc_Name_Account1;
			this.ts_Acc1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ts_Acc1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ts_Acc1.Value = resources.GetObject("ts_Acc1.Value");
			// 
			// lb_Account2
			// 
			this.lb_Account2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Account2.Location = new System.Drawing.Point(12, 102);
			this.lb_Account2.Name = "lb_Account2";
			this.lb_Account2.Size = new System.Drawing.Size(100, 28);
			this.lb_Account2.TabIndex = 89;
			this.lb_Account2.Text = "DS Tài khoản";
			this.lb_Account2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_Account2.TextStringID = 957;
			// 
			// lb_No_Co
			// 
			this.lb_No_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_No_Co.Location = new System.Drawing.Point(12, 70);
			this.lb_No_Co.Name = "lb_No_Co";
			this.lb_No_Co.Size = new System.Drawing.Size(100, 28);
			this.lb_No_Co.TabIndex = 88;
			this.lb_No_Co.Text = "Ghi có ";
			this.lb_No_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_No_Co.TextStringID = 464;
			// 
			// lb_Account1
			// 
			this.lb_Account1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Account1.Location = new System.Drawing.Point(12, 38);
			this.lb_Account1.Name = "lb_Account1";
			this.lb_Account1.Size = new System.Drawing.Size(100, 28);
			this.lb_Account1.TabIndex = 87;
			this.lb_Account1.Text = "Tài khoản";
			this.lb_Account1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_Account1.TextStringID = 416;
			// 
			// dp_End_Date
			// 
			this.dp_End_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dp_End_Date.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.dp_End_Date.Location = new System.Drawing.Point(351, 10);
			this.dp_End_Date.Mask = "00/00/0000";
			this.dp_End_Date.Name = "dp_End_Date";
			this.dp_End_Date.OldValue = null;
			this.dp_End_Date.Size = new System.Drawing.Size(90, 20);
			this.dp_End_Date.TabIndex = 1;
			this.dp_End_Date.Value = resources.GetObject("dp_End_Date.Value");
			// 
			// lb_Priod_End_Date
			// 
			this.lb_Priod_End_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Priod_End_Date.Location = new System.Drawing.Point(245, 6);
			this.lb_Priod_End_Date.Name = "lb_Priod_End_Date";
			this.lb_Priod_End_Date.Size = new System.Drawing.Size(100, 28);
			this.lb_Priod_End_Date.TabIndex = 97;
			this.lb_Priod_End_Date.Text = "Đến ngày";
			this.lb_Priod_End_Date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lb_Priod_End_Date.TextStringID = 272;
			// 
			// dp_Start_Date
			// 
			this.dp_Start_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dp_Start_Date.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.dp_Start_Date.Location = new System.Drawing.Point(123, 10);
			this.dp_Start_Date.Mask = "00/00/0000";
			this.dp_Start_Date.Name = "dp_Start_Date";
			this.dp_Start_Date.OldValue = null;
			this.dp_Start_Date.Size = new System.Drawing.Size(90, 20);
			this.dp_Start_Date.TabIndex = 0;
			this.dp_Start_Date.Value = resources.GetObject("dp_Start_Date.Value");
			// 
			// lb_From_Date
			// 
			this.lb_From_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_From_Date.Location = new System.Drawing.Point(12, 6);
			this.lb_From_Date.Name = "lb_From_Date";
			this.lb_From_Date.Size = new System.Drawing.Size(100, 28);
			this.lb_From_Date.TabIndex = 98;
			this.lb_From_Date.Text = "Từ ngày";
			this.lb_From_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_From_Date.TextStringID = 273;
			// 
			// tc_Name_Account3
			// 
			this.tc_Name_Account3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.tc_Name_Account3.BackColor = System.Drawing.SystemColors.Control;
			this.tc_Name_Account3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tc_Name_Account3.CheckTextSearched = false;
			this.tc_Name_Account3.Enabled = false;
			this.tc_Name_Account3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tc_Name_Account3.ForeColor = System.Drawing.Color.Blue;
			this.tc_Name_Account3.Location = new System.Drawing.Point(221, 142);
			this.tc_Name_Account3.Name = "tc_Name_Account3";
			this.tc_Name_Account3.OldValue = null;
			this.tc_Name_Account3.Size = new System.Drawing.Size(295, 13);
			this.tc_Name_Account3.TabIndex = 9;
			this.tc_Name_Account3.Value = resources.GetObject("tc_Name_Account3.Value");
			// 
			// ts_Acc3
			// 
			this.ts_Acc3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ts_Acc3.CheckTextSearched = false;
			this.ts_Acc3.DisabledForeColor = System.Drawing.Color.Empty;
			this.ts_Acc3.EmptyIsValid = true;
			this.ts_Acc3.FieldDisplay = "c_Ten_Tat_Ca_Ngon_Ngu";
			this.ts_Acc3.FieldName = "";
			this.ts_Acc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ts_Acc3.FoundIsValid = true;
			this.ts_Acc3.Location = new System.Drawing.Point(123, 138);
			this.ts_Acc3.MaxLength = 32;
			this.ts_Acc3.Name = "ts_Acc3";
			this.ts_Acc3.OldValue = null;
			this.ts_Acc3.Size = new System.Drawing.Size(90, 20);
			this.ts_Acc3.TabIndex = 8;
			this.ts_Acc3.TableName = "tbl_Danh_Muc_Tai_Khoan";
			this.ts_Acc3.TextDisplay = this.tc_Name_Account3;
			this.ts_Acc3.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ts_Acc3.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ts_Acc3.Value = resources.GetObject("ts_Acc3.Value");
			// 
			// lb_Account3
			// 
			this.lb_Account3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Account3.Location = new System.Drawing.Point(12, 134);
			this.lb_Account3.Name = "lb_Account3";
			this.lb_Account3.Size = new System.Drawing.Size(100, 28);
			this.lb_Account3.TabIndex = 100;
			this.lb_Account3.Text = "DS Tài khoản";
			this.lb_Account3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_Account3.TextStringID = 957;
			// 
			// tc_Name_Account4
			// 
			this.tc_Name_Account4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.tc_Name_Account4.BackColor = System.Drawing.SystemColors.Control;
			this.tc_Name_Account4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tc_Name_Account4.CheckTextSearched = false;
			this.tc_Name_Account4.Enabled = false;
			this.tc_Name_Account4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tc_Name_Account4.ForeColor = System.Drawing.Color.Blue;
			this.tc_Name_Account4.Location = new System.Drawing.Point(221, 174);
			this.tc_Name_Account4.Name = "tc_Name_Account4";
			this.tc_Name_Account4.OldValue = null;
			this.tc_Name_Account4.Size = new System.Drawing.Size(295, 13);
			this.tc_Name_Account4.TabIndex = 11;
			this.tc_Name_Account4.Value = resources.GetObject("tc_Name_Account4.Value");
			// 
			// ts_Acc4
			// 
			this.ts_Acc4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ts_Acc4.CheckTextSearched = false;
			this.ts_Acc4.DisabledForeColor = System.Drawing.Color.Empty;
			this.ts_Acc4.EmptyIsValid = true;
			this.ts_Acc4.FieldDisplay = "c_Ten_Tat_Ca_Ngon_Ngu";
			this.ts_Acc4.FieldName = "";
			this.ts_Acc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ts_Acc4.FoundIsValid = true;
			this.ts_Acc4.Location = new System.Drawing.Point(123, 170);
			this.ts_Acc4.MaxLength = 32;
			this.ts_Acc4.Name = "ts_Acc4";
			this.ts_Acc4.OldValue = null;
			this.ts_Acc4.Size = new System.Drawing.Size(90, 20);
			this.ts_Acc4.TabIndex = 10;
			this.ts_Acc4.TableName = "tbl_Danh_Muc_Tai_Khoan";
			this.ts_Acc4.TextDisplay = this.tc_Name_Account4;
			this.ts_Acc4.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ts_Acc4.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ts_Acc4.Value = resources.GetObject("ts_Acc4.Value");
			// 
			// lb_Account4
			// 
			this.lb_Account4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Account4.Location = new System.Drawing.Point(12, 166);
			this.lb_Account4.Name = "lb_Account4";
			this.lb_Account4.Size = new System.Drawing.Size(100, 28);
			this.lb_Account4.TabIndex = 103;
			this.lb_Account4.Text = "DS Tài khoản";
			this.lb_Account4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_Account4.TextStringID = 957;
			// 
			// tc_Name_Account7
			// 
			this.tc_Name_Account7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.tc_Name_Account7.BackColor = System.Drawing.SystemColors.Control;
			this.tc_Name_Account7.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tc_Name_Account7.CheckTextSearched = false;
			this.tc_Name_Account7.Enabled = false;
			this.tc_Name_Account7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tc_Name_Account7.ForeColor = System.Drawing.Color.Blue;
			this.tc_Name_Account7.Location = new System.Drawing.Point(710, 174);
			this.tc_Name_Account7.Name = "tc_Name_Account7";
			this.tc_Name_Account7.OldValue = null;
			this.tc_Name_Account7.Size = new System.Drawing.Size(286, 13);
			this.tc_Name_Account7.TabIndex = 17;
			this.tc_Name_Account7.Value = resources.GetObject("tc_Name_Account7.Value");
			// 
			// ts_Acc7
			// 
			this.ts_Acc7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ts_Acc7.CheckTextSearched = false;
			this.ts_Acc7.DisabledForeColor = System.Drawing.Color.Empty;
			this.ts_Acc7.EmptyIsValid = true;
			this.ts_Acc7.FieldDisplay = "c_Ten_Tat_Ca_Ngon_Ngu";
			this.ts_Acc7.FieldName = "";
			this.ts_Acc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ts_Acc7.FoundIsValid = true;
			this.ts_Acc7.Location = new System.Drawing.Point(614, 170);
			this.ts_Acc7.MaxLength = 32;
			this.ts_Acc7.Name = "ts_Acc7";
			this.ts_Acc7.OldValue = null;
			this.ts_Acc7.Size = new System.Drawing.Size(90, 20);
			this.ts_Acc7.TabIndex = 16;
			this.ts_Acc7.TableName = "tbl_Danh_Muc_Tai_Khoan";
			this.ts_Acc7.TextDisplay = this.tc_Name_Account7;
			this.ts_Acc7.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ts_Acc7.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ts_Acc7.Value = resources.GetObject("ts_Acc7.Value");
			// 
			// lb_Account7
			// 
			this.lb_Account7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Account7.Location = new System.Drawing.Point(508, 166);
			this.lb_Account7.Name = "lb_Account7";
			this.lb_Account7.Size = new System.Drawing.Size(100, 28);
			this.lb_Account7.TabIndex = 112;
			this.lb_Account7.Text = "DS Tài khoản";
			this.lb_Account7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lb_Account7.TextStringID = 957;
			// 
			// tc_Name_Account6
			// 
			this.tc_Name_Account6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.tc_Name_Account6.BackColor = System.Drawing.SystemColors.Control;
			this.tc_Name_Account6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tc_Name_Account6.CheckTextSearched = false;
			this.tc_Name_Account6.Enabled = false;
			this.tc_Name_Account6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tc_Name_Account6.ForeColor = System.Drawing.Color.Blue;
			this.tc_Name_Account6.Location = new System.Drawing.Point(710, 142);
			this.tc_Name_Account6.Name = "tc_Name_Account6";
			this.tc_Name_Account6.OldValue = null;
			this.tc_Name_Account6.Size = new System.Drawing.Size(286, 13);
			this.tc_Name_Account6.TabIndex = 15;
			this.tc_Name_Account6.Value = resources.GetObject("tc_Name_Account6.Value");
			// 
			// ts_Acc6
			// 
			this.ts_Acc6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ts_Acc6.CheckTextSearched = false;
			this.ts_Acc6.DisabledForeColor = System.Drawing.Color.Empty;
			this.ts_Acc6.EmptyIsValid = true;
			this.ts_Acc6.FieldDisplay = "c_Ten_Tat_Ca_Ngon_Ngu";
			this.ts_Acc6.FieldName = "";
			this.ts_Acc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ts_Acc6.FoundIsValid = true;
			this.ts_Acc6.Location = new System.Drawing.Point(614, 138);
			this.ts_Acc6.MaxLength = 32;
			this.ts_Acc6.Name = "ts_Acc6";
			this.ts_Acc6.OldValue = null;
			this.ts_Acc6.Size = new System.Drawing.Size(90, 20);
			this.ts_Acc6.TabIndex = 14;
			this.ts_Acc6.TableName = "tbl_Danh_Muc_Tai_Khoan";
			this.ts_Acc6.TextDisplay = this.tc_Name_Account6;
			this.ts_Acc6.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ts_Acc6.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ts_Acc6.Value = resources.GetObject("ts_Acc6.Value");
			// 
			// lb_Account6
			// 
			this.lb_Account6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Account6.Location = new System.Drawing.Point(508, 134);
			this.lb_Account6.Name = "lb_Account6";
			this.lb_Account6.Size = new System.Drawing.Size(100, 28);
			this.lb_Account6.TabIndex = 109;
			this.lb_Account6.Text = "DS Tài khoản";
			this.lb_Account6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lb_Account6.TextStringID = 957;
			// 
			// tc_Name_Account5
			// 
			this.tc_Name_Account5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.tc_Name_Account5.BackColor = System.Drawing.SystemColors.Control;
			this.tc_Name_Account5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tc_Name_Account5.CheckTextSearched = false;
			this.tc_Name_Account5.Enabled = false;
			this.tc_Name_Account5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tc_Name_Account5.ForeColor = System.Drawing.Color.Blue;
			this.tc_Name_Account5.Location = new System.Drawing.Point(710, 110);
			this.tc_Name_Account5.Name = "tc_Name_Account5";
			this.tc_Name_Account5.OldValue = null;
			this.tc_Name_Account5.Size = new System.Drawing.Size(286, 13);
			this.tc_Name_Account5.TabIndex = 13;
			this.tc_Name_Account5.Value = resources.GetObject("tc_Name_Account5.Value");
			// 
			// ts_Acc5
			// 
			this.ts_Acc5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ts_Acc5.CheckTextSearched = false;
			this.ts_Acc5.DisabledForeColor = System.Drawing.Color.Empty;
			this.ts_Acc5.EmptyIsValid = true;
			this.ts_Acc5.FieldDisplay = "c_Ten_Tat_Ca_Ngon_Ngu";
			this.ts_Acc5.FieldName = "";
			this.ts_Acc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ts_Acc5.FoundIsValid = true;
			this.ts_Acc5.Location = new System.Drawing.Point(614, 106);
			this.ts_Acc5.MaxLength = 32;
			this.ts_Acc5.Name = "ts_Acc5";
			this.ts_Acc5.OldValue = null;
			this.ts_Acc5.Size = new System.Drawing.Size(90, 20);
			this.ts_Acc5.TabIndex = 12;
			this.ts_Acc5.TableName = "tbl_Danh_Muc_Tai_Khoan";
			this.ts_Acc5.TextDisplay = this.tc_Name_Account5;
			this.ts_Acc5.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ts_Acc5.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ts_Acc5.Value = resources.GetObject("ts_Acc5.Value");
			// 
			// lb_Account5
			// 
			this.lb_Account5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb_Account5.Location = new System.Drawing.Point(508, 102);
			this.lb_Account5.Name = "lb_Account5";
			this.lb_Account5.Size = new System.Drawing.Size(100, 28);
			this.lb_Account5.TabIndex = 106;
			this.lb_Account5.Text = "DS Tài khoản";
			this.lb_Account5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lb_Account5.TextStringID = 957;
			// 
			// FormKCT12Viewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass1.DynamicFontColorCondition = "Row % 2 = 0";
			dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorClass1);
			this.Name = "FormKCT12Viewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Registers the local and foreign name fields as language columns. Each LocalColNames row
		/// holds a field name, header text, a type name, and a numeric format or null. Of the 14
		/// rows, positions 6 to 11 are d_Gs_No and d_No0 to d_No4, the positions OnMakeReport
		/// relabels by index.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "c_Ten_Tat_Ca_Ngon_Ngu"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "c_Ten_Tat_Ca_Ngon_Ngu_2"));

			LocalColNames = new object[][] 
			{
				new object[] { "c_Ngay_Ct", EZInstance.GetTextString(496, true), "DateTime", null },
				new object[] { "n_So_Ct_Dessc", EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(284, true), "String", null },
				new object[] { "n_So_Ct_Num", EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(270, true), "Int32", null },
				new object[] { "c_Ten_Tat_Ca_Ngon_Ngu", EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(622, true), "String", null },
				new object[] { "c_Ten_Tat_Ca_Ngon_Ngu_2", EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(623, true), "String", null },
				new object[] { "d_Gs_Co", EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(447, true), "Double", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "d_Gs_No", EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + "1", "Double", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "d_No0", EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + "2", "Double", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "d_No1", EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + "3", "Double", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "d_No2", EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + "4", "Double", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "d_No3", EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + "5", "Double", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "d_No4", EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + "6", "Double", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "d_No5", EZInstance.GetTextString(424, false) + " - " + EZInstance.GetTextString(416, true), "Int32", null },
				new object[] { "d_No6", EZInstance.GetTextString(424, false) + " - " + EZInstance.GetTextString(536, true), "Double", EZInstance.TextNumericFormat.LocalAmount }
			};

			base.OnGenerateColumns();
		}

		/// <summary>
		/// These hold the six headers returned by the last KCT12_Get call, kept between
		/// OnMakeReport and OnSendParameters.
		/// </summary>
		private object gs_Col_Header1 = DBNull.Value;
		private object gs_Col_Header2 = DBNull.Value;
		private object gs_Col_Header3 = DBNull.Value;
		private object gs_Col_Header4 = DBNull.Value;
		private object gs_Col_Header5 = DBNull.Value;
		private object gs_Col_Header6 = DBNull.Value;


		protected override void OnMakeReport()
		{
			// An empty date box makes no report. Writing back the global working dates makes the
			// next screen opened with the default constructor start with the same range.
			if (!(dp_Start_Date.Value is DateTime) || !(dp_End_Date.Value is DateTime))
			{
				return;
			}
			EZInstance.StartWorkingDate = (DateTime)dp_Start_Date.Value;
			EZInstance.EndWorkingDate = (DateTime)dp_End_Date.Value;

			// Both dates use dd/MM/yyyy, joined by two spaces after each label's colon and value.
			DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", dp_Start_Date.Value) + "  " +
				EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", dp_End_Date.Value);

			// The codes are copied to locals because KCT12_Get takes them by ref and may replace
			// them; the input boxes keep what the user entered.
			object vs_Col_Header1 = ts_Acc2.Value;
			object vs_Col_Header2 = ts_Acc3.Value;
			object vs_Col_Header3 = ts_Acc4.Value;
			object vs_Col_Header4 = ts_Acc5.Value;
			object vs_Col_Header5 = ts_Acc6.Value;
			object vs_Col_Header6 = ts_Acc7.Value;

			NorvaVel.ReportDataAccess vo_Report = new NorvaVel.ReportDataAccess();
			LocalTable = vo_Report.KCT12_Get(EZInstance.Subsidiaries,
				dp_Start_Date.Value, dp_End_Date.Value,
				ts_Acc1.Value, to_No_Co.Value,
				ref vs_Col_Header1, ref vs_Col_Header2,
				ref vs_Col_Header3, ref vs_Col_Header4,
				ref vs_Col_Header5, ref vs_Col_Header6,
				EZInstance.DefLanguage);

			// Stored in fields because OnSendParameters needs them after this method has returned.
			gs_Col_Header1 = vs_Col_Header1;
			gs_Col_Header2 = vs_Col_Header2;
			gs_Col_Header3 = vs_Col_Header3;
			gs_Col_Header4 = vs_Col_Header4;
			gs_Col_Header5 = vs_Col_Header5;
			gs_Col_Header6 = vs_Col_Header6;

			// Each header is text 536, " - ", text 416, " - ", then the returned value. A returned
			// "331" gives a header ending in " - 331". A DBNull value adds an empty string,
			// leaving the header ending in " - ".
			DataGridBrowser.Columns[6].HeaderText = EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + " - " + gs_Col_Header1;
			DataGridBrowser.Columns[7].HeaderText = EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + " - " + gs_Col_Header2;
			DataGridBrowser.Columns[8].HeaderText = EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + " - " + gs_Col_Header3;
			DataGridBrowser.Columns[9].HeaderText = EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + " - " + gs_Col_Header4;
			DataGridBrowser.Columns[10].HeaderText = EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + " - " + gs_Col_Header5;
			DataGridBrowser.Columns[11].HeaderText = EZInstance.GetTextString(536, false) + " - " + EZInstance.GetTextString(416, false) + " - " + gs_Col_Header6;

			// The base call runs only after LocalTable and the headers are set.
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			StimulReport["DateTimeString"] = DateTimeString;

			// An empty account is sent as string.Empty. DBNull's ToString is empty, so a DBNull
			// value is also sent as string.Empty.
			if (string.IsNullOrEmpty(ts_Acc1.Value.ToString()))
			{
				StimulReport["StrTk_Ng"] = string.Empty;
			}
			else
			{
				StimulReport["StrTk_Ng"] = ts_Acc1.Value;
			}

			// The flag goes out unchanged, as N or D under the input mask.
			StimulReport["Loai_Ct_Ng"] = to_No_Co.Value;

			// These send what the last OnMakeReport stored, not the current ts_Acc2 to ts_Acc7
			// contents.
			StimulReport["Col_Header1"] = gs_Col_Header1;
			StimulReport["Col_Header2"] = gs_Col_Header2;
			StimulReport["Col_Header3"] = gs_Col_Header3;
			StimulReport["Col_Header4"] = gs_Col_Header4;
			StimulReport["Col_Header5"] = gs_Col_Header5;
			StimulReport["Col_Header6"] = gs_Col_Header6;
		}
	}
}
