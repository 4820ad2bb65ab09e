/*
 * Shows a sales-detail report in a viewer derived from FormReportViewer, filtered by a date range
 * and four lookup boxes on the form, plus 26 more filter values kept in private fields. Both
 * constructors call InitializeForm first. The parameterized constructor then fills the controls
 * and fields and builds the report at once. OnMakeReport reads every filter, fills LocalTable
 * through ReportDataAccess.VCT01HD_Get and stores a date caption. OnGenerateColumns defines the
 * column headers, and OnSendParameters copies the caption and the non-empty filters into the
 * Stimulsoft report. OnExpression lets the user edit the field-held filters in FormVCT01HDExpress.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PublicClass;
using NorvaVel;
using Stimulsoft.Report;
using RALNOBEX.Controls;
using RALNOBEX;

namespace RALNOBEX.ReportForms
{
	public class FormVCT01HDViewer : FormReportViewer
	{
		IContainer components;

		#region Các thông số nội bộ
		/// <summary>
		/// Filters that have no control on this form. Each starts as DBNull.Value, so an unset
		/// filter reaches VCT01HD_Get as a database null. DBNull.ToString() returns an empty
		/// string, so OnSendParameters prints no line for it. The parameterized constructor sets
		/// only some of these fields; Ma_Ct_List, Tk_No, Tk_Co, Dien_Giai, Desc_EN, Ong_Ba and
		/// their Ten_ partners keep DBNull until OnExpression changes them.
		/// </summary>
		private object Ma_Ct_List = DBNull.Value;
		private object So_Ct1 = DBNull.Value;
		private object So_Ct2 = DBNull.Value;
		private object TTien_Nt1 = DBNull.Value;
		private object TTien_Nt2 = DBNull.Value;
		private object Ma_Bp = DBNull.Value;
		/// <summary>
		/// None of the Ten_ fields is passed to VCT01HD_Get. They only travel with their codes
		/// through the constructor and OnExpression, and some of them are printed beside the code
		/// in OnSendParameters.
		/// </summary>
		private object Ten_Bp = DBNull.Value;
		private object Ma_NVBH = DBNull.Value;
		private object Ten_NVBH = DBNull.Value;
		private object Ma_NVGH = DBNull.Value;
		private object Ten_NVGH = DBNull.Value;
		private object Ma_Hd = DBNull.Value;
		private object Ten_Hd = DBNull.Value;
		private object Ma_Nh_Dt = DBNull.Value;
		private object Ten_Nh_Dt = DBNull.Value;
		private object Ma_Km = DBNull.Value;
		private object Ten_Km = DBNull.Value;
		private object Ma_Nx = DBNull.Value;
		private object Ten_Nx = DBNull.Value;
		private object Tk_No = DBNull.Value;
		private object Ten_Tk_No = DBNull.Value;
		private object Tk_Co = DBNull.Value;
		private object Ten_Tk_Co = DBNull.Value;
		private object Dien_Giai = DBNull.Value;
		private object Desc_EN = DBNull.Value;
		private object Ong_Ba = DBNull.Value;
		#endregion

		/// <summary>
		/// Filter controls for the first panel of ReportContainer. In InitializeForm each
		/// TextSearch (Ma_ name) is tied to the TextControl with the matching Ten_ name through its
		/// TextDisplay property. The Ten_ controls are disabled and borderless, so the user cannot
		/// type in them.
		/// </summary>
		TextControl Ten_Nh_VT;
		TextSearch Ma_Nh_VT;
		LabelControl lb2;
		TextDate NgayD_CT2;
		LabelControl lb1;
		TextDate NgayD_CT1;
		LabelControl lb3;
		TextControl Ten_Dt;
		TextSearch Ma_Dt;
		LabelControl lb4;
		TextControl Ten_Kho;
		TextSearch Ma_Kho;
		LabelControl lb6;
		TextControl Ten_Vt;
		TextSearch Ma_Vt;
		LabelControl lb5;

		#region Tạo các control
		/// <summary>
		/// Sets up every control and the form itself, and must run before any code reads or writes
		/// these controls, which is why both constructors call it first. Each control's starting
		/// Value comes from the form's resource file and is later overwritten by the constructors
		/// where they assign one.
		/// </summary>
		private void InitializeForm()
		{
			// Holds the one row-styling rule that is added to DynamicFontColors at the end of this
			// method.
			PublicClass.DynamicFontColorClass dynamicFontColorItem = new PublicClass.DynamicFontColorClass();
			// Supplies the initial Value of each control, looked up by keys of the form "<control
			// name>.Value".
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCT01HDViewer));
			this.Ten_Nh_VT = new RALNOBEX.Controls.TextControl();
			this.Ma_Nh_VT = new RALNOBEX.Controls.TextSearch();
			this.lb2 = new RALNOBEX.Controls.LabelControl();
			this.NgayD_CT2 = new RALNOBEX.Controls.TextDate();
			this.lb1 = new RALNOBEX.Controls.LabelControl();
			this.NgayD_CT1 = new RALNOBEX.Controls.TextDate();
			this.lb3 = new RALNOBEX.Controls.LabelControl();
			this.Ten_Dt = new RALNOBEX.Controls.TextControl();
			this.Ma_Dt = new RALNOBEX.Controls.TextSearch();
			this.lb4 = new RALNOBEX.Controls.LabelControl();
			this.Ten_Kho = new RALNOBEX.Controls.TextControl();
			this.Ma_Kho = new RALNOBEX.Controls.TextSearch();
			this.lb5 = new RALNOBEX.Controls.LabelControl();
			this.lb6 = new RALNOBEX.Controls.LabelControl();
			this.Ma_Vt = new RALNOBEX.Controls.TextSearch();
			this.Ten_Vt = new RALNOBEX.Controls.TextControl();
			// Layout is suspended while controls are added and placed, so the panel is not
			// re-laid-out after every change. The matching Resume calls come at the end, in
			// reverse order.
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.Ten_Kho);
			// The filter layout has five rows, at y = 10 (the two dates), 42 (Ma_Kho), 74
			// (Ma_Nh_VT), 106 (Ma_Vt) and 138 (Ma_Dt). Each row has a label at x = 12, a code box
			// at x = 123 and a name box at x = 229.
			this.ReportContainer.Panel1.Controls.Add(this.Ma_Kho);
			this.ReportContainer.Panel1.Controls.Add(this.lb5);
			this.ReportContainer.Panel1.Controls.Add(this.Ten_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.Ma_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.lb4);
			this.ReportContainer.Panel1.Controls.Add(this.NgayD_CT2);
			this.ReportContainer.Panel1.Controls.Add(this.lb1);
			this.ReportContainer.Panel1.Controls.Add(this.NgayD_CT1);
			this.ReportContainer.Panel1.Controls.Add(this.lb3);
			this.ReportContainer.Panel1.Controls.Add(this.Ten_Vt);
			this.ReportContainer.Panel1.Controls.Add(this.Ten_Nh_VT);
			this.ReportContainer.Panel1.Controls.Add(this.Ma_Vt);
			this.ReportContainer.Panel1.Controls.Add(this.lb6);
			this.ReportContainer.Panel1.Controls.Add(this.Ma_Nh_VT);
			this.ReportContainer.Panel1.Controls.Add(this.lb2);
			// 168 leaves room for the lowest row: lb4 starts at y = 134 and is 28 high, so it ends
			// at 162.
			this.ReportContainer.SplitterDistance = 168;
			this.ReportContainer.TabIndex = 0;
			// 
			// Ten_Nh_VT
			// 
			this.Ten_Nh_VT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ten_Nh_VT.BackColor = System.Drawing.SystemColors.Control;
			this.Ten_Nh_VT.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ten_Nh_VT.CheckTextSearched = false;
			this.Ten_Nh_VT.DisabledForeColor = System.Drawing.Color.Blue;
			this.Ten_Nh_VT.Enabled = false;
			this.Ten_Nh_VT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Ten_Nh_VT.ForeColor = System.Drawing.Color.Blue;
			this.Ten_Nh_VT.Location = new System.Drawing.Point(229, 78);
			this.Ten_Nh_VT.Name = "Ten_Nh_VT";
			this.Ten_Nh_VT.OldValue = null;
			this.Ten_Nh_VT.Size = new System.Drawing.Size(670, 13);
			this.Ten_Nh_VT.TabIndex = 7;
			this.Ten_Nh_VT.Value = resources.GetObject("Ten_Nh_VT.Value");
			// 
			// Ma_Nh_VT
			// 
			this.Ma_Nh_VT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Ma_Nh_VT.CheckTextSearched = false;
			this.Ma_Nh_VT.DisabledForeColor = System.Drawing.Color.Empty;
			this.Ma_Nh_VT.EmptyIsValid = true;
			// OnSendParameters calls GetFieldData with this same field name ("Ma_Nh_Vt"). The
			// other three searches follow the same pairing: Ma_Kho uses "Ma_Nx", Ma_Dt uses
			// "Ma_Dt" and Ma_Vt uses "Ma_Vt".
			this.Ma_Nh_VT.FieldDisplay = "Ma_Nh_Vt";
			this.Ma_Nh_VT.FieldName = "";
			this.Ma_Nh_VT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Ma_Nh_VT.FoundIsValid = true;
			this.Ma_Nh_VT.Location = new System.Drawing.Point(123, 74);
			this.Ma_Nh_VT.MaxLength = 32;
			this.Ma_Nh_VT.Name = "Ma_Nh_VT";
			this.Ma_Nh_VT.OldValue = null;
			this.Ma_Nh_VT.Size = new System.Drawing.Size(100, 20);
			this.Ma_Nh_VT.TabIndex = 3;
			// The lookup table for this box. Ma_Kho, Ma_Vt and Ma_Dt name their own tables
			// (S_KHOHANG, VT_VATTU, DMKH).
			this.Ma_Nh_VT.TableName = "VT_NHOM_VT";
			this.Ma_Nh_VT.TextDisplay = this.Ten_Nh_VT;
			this.Ma_Nh_VT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.Ma_Nh_VT.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.Ma_Nh_VT.Value = resources.GetObject("Ma_Nh_VT.Value");
			// 
			// lb2
			// 
			this.lb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb2.Location = new System.Drawing.Point(12, 70);
			this.lb2.Name = "lb2";
			this.lb2.Size = new System.Drawing.Size(100, 28);
			this.lb2.TabIndex = 87;
			this.lb2.Text = "lb2";
			this.lb2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb2.TextStringID = 426;
			// 
			// NgayD_CT2
			// 
			this.NgayD_CT2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.NgayD_CT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.NgayD_CT2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			// Sits on the same row as NgayD_CT1 (x = 123), with the right-aligned lb1 at x = 245
			// between them.
			this.NgayD_CT2.Location = new System.Drawing.Point(351, 10);
			this.NgayD_CT2.Mask = "00/00/0000";
			this.NgayD_CT2.Name = "NgayD_CT2";
			this.NgayD_CT2.OldValue = null;
			this.NgayD_CT2.Size = new System.Drawing.Size(100, 20);
			// Tab order runs NgayD_CT1 (0), NgayD_CT2 (1), Ma_Kho (2), Ma_Nh_VT (3), Ma_Vt (4),
			// then Ma_Dt (5).
			this.NgayD_CT2.TabIndex = 1;
			this.NgayD_CT2.Value = resources.GetObject("NgayD_CT2.Value");
			// 
			// lb1
			// 
			this.lb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb1.Location = new System.Drawing.Point(245, 6);
			this.lb1.Name = "lb1";
			this.lb1.Size = new System.Drawing.Size(100, 28);
			this.lb1.TabIndex = 97;
			this.lb1.Text = "lb1";
			this.lb1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 272 is the label between the two dates. lb3 (273) uses the id that OnMakeReport
			// passes to GetReportString at the start of the date caption.
			this.lb1.TextStringID = 272;
			// 
			// NgayD_CT1
			// 
			this.NgayD_CT1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.NgayD_CT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.NgayD_CT1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.NgayD_CT1.Location = new System.Drawing.Point(123, 10);
			this.NgayD_CT1.Mask = "00/00/0000";
			this.NgayD_CT1.Name = "NgayD_CT1";
			this.NgayD_CT1.OldValue = null;
			this.NgayD_CT1.Size = new System.Drawing.Size(100, 20);
			this.NgayD_CT1.TabIndex = 0;
			this.NgayD_CT1.Value = resources.GetObject("NgayD_CT1.Value");
			// 
			// lb3
			// 
			this.lb3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb3.Location = new System.Drawing.Point(12, 6);
			this.lb3.Name = "lb3";
			this.lb3.Size = new System.Drawing.Size(100, 28);
			this.lb3.TabIndex = 98;
			this.lb3.Text = "lb3";
			this.lb3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb3.TextStringID = 273;
			// 
			// Ten_Dt
			// 
			this.Ten_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ten_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.Ten_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ten_Dt.CheckTextSearched = false;
			this.Ten_Dt.DisabledForeColor = System.Drawing.Color.Blue;
			this.Ten_Dt.Enabled = false;
			this.Ten_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Ten_Dt.ForeColor = System.Drawing.Color.Blue;
			this.Ten_Dt.Location = new System.Drawing.Point(229, 142);
			this.Ten_Dt.Name = "Ten_Dt";
			this.Ten_Dt.OldValue = null;
			this.Ten_Dt.Size = new System.Drawing.Size(670, 13);
			this.Ten_Dt.TabIndex = 5;
			this.Ten_Dt.Value = resources.GetObject("Ten_Dt.Value");
			// 
			// Ma_Dt
			// 
			this.Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Ma_Dt.CheckTextSearched = false;
			this.Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.Ma_Dt.EmptyIsValid = true;
			this.Ma_Dt.FieldDisplay = "Ma_Dt";
			this.Ma_Dt.FieldName = "";
			this.Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Ma_Dt.FoundIsValid = true;
			this.Ma_Dt.Location = new System.Drawing.Point(123, 138);
			this.Ma_Dt.MaxLength = 32;
			this.Ma_Dt.Name = "Ma_Dt";
			this.Ma_Dt.OldValue = null;
			this.Ma_Dt.Size = new System.Drawing.Size(100, 20);
			this.Ma_Dt.TabIndex = 5;
			this.Ma_Dt.TableName = "DMKH";
			this.Ma_Dt.TextDisplay = this.Ten_Dt;
			this.Ma_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.Ma_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.Ma_Dt.Value = resources.GetObject("Ma_Dt.Value");
			// 
			// lb4
			// 
			this.lb4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb4.Location = new System.Drawing.Point(12, 134);
			this.lb4.Name = "lb4";
			this.lb4.Size = new System.Drawing.Size(100, 28);
			this.lb4.TabIndex = 105;
			this.lb4.Text = "lb4";
			this.lb4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb4.TextStringID = 427;
			// 
			// Ten_Kho
			// 
			this.Ten_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ten_Kho.BackColor = System.Drawing.SystemColors.Control;
			this.Ten_Kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ten_Kho.CheckTextSearched = false;
			this.Ten_Kho.DisabledForeColor = System.Drawing.Color.Blue;
			this.Ten_Kho.Enabled = false;
			this.Ten_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Ten_Kho.ForeColor = System.Drawing.Color.Blue;
			this.Ten_Kho.Location = new System.Drawing.Point(229, 46);
			this.Ten_Kho.Name = "Ten_Kho";
			this.Ten_Kho.OldValue = null;
			this.Ten_Kho.Size = new System.Drawing.Size(670, 13);
			this.Ten_Kho.TabIndex = 9;
			this.Ten_Kho.Value = resources.GetObject("Ten_Kho.Value");
			// 
			// Ma_Kho
			// 
			this.Ma_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Ma_Kho.CheckTextSearched = false;
			this.Ma_Kho.DisabledForeColor = System.Drawing.Color.Empty;
			this.Ma_Kho.EmptyIsValid = true;
			// The display field differs from the control's name. The "Ma_Nx" passed to
			// GetFieldData in OnSendParameters must stay in step with it.
			this.Ma_Kho.FieldDisplay = "Ma_Nx";
			this.Ma_Kho.FieldName = "";
			this.Ma_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Ma_Kho.FoundIsValid = true;
			this.Ma_Kho.Location = new System.Drawing.Point(123, 42);
			this.Ma_Kho.MaxLength = 32;
			this.Ma_Kho.Name = "Ma_Kho";
			this.Ma_Kho.OldValue = null;
			this.Ma_Kho.Size = new System.Drawing.Size(100, 20);
			this.Ma_Kho.TabIndex = 2;
			this.Ma_Kho.TableName = "S_KHOHANG";
			this.Ma_Kho.TextDisplay = this.Ten_Kho;
			this.Ma_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.Ma_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.Ma_Kho.Value = resources.GetObject("Ma_Kho.Value");
			// 
			// lb6
			// 
			this.lb6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb6.Location = new System.Drawing.Point(12, 102);
			this.lb6.Name = "lb6";
			this.lb6.Size = new System.Drawing.Size(100, 28);
			this.lb6.TabIndex = 87;
			this.lb6.Text = "lb6";
			this.lb6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb6.TextStringID = 332;
			// 
			// Ten_Vt
			// 
			this.Ten_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ten_Vt.BackColor = System.Drawing.SystemColors.Control;
			this.Ten_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ten_Vt.CheckTextSearched = false;
			this.Ten_Vt.DisabledForeColor = System.Drawing.Color.Blue;
			this.Ten_Vt.Enabled = false;
			this.Ten_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Ten_Vt.ForeColor = System.Drawing.Color.Blue;
			this.Ten_Vt.Location = new System.Drawing.Point(229, 110);
			this.Ten_Vt.Name = "Ten_Vt";
			this.Ten_Vt.OldValue = null;
			this.Ten_Vt.Size = new System.Drawing.Size(670, 13);
			this.Ten_Vt.TabIndex = 7;
			this.Ten_Vt.Value = resources.GetObject("Ten_Vt.Value");
			// 
			// Ma_Vt
			// 
			this.Ma_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Ma_Vt.CheckTextSearched = false;
			this.Ma_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.Ma_Vt.EmptyIsValid = true;
			this.Ma_Vt.FieldDisplay = "Ma_Vt";
			this.Ma_Vt.FieldName = "";
			this.Ma_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Ma_Vt.FoundIsValid = true;
			this.Ma_Vt.Location = new System.Drawing.Point(123, 106);
			this.Ma_Vt.MaxLength = 32;
			this.Ma_Vt.Name = "Ma_Vt";
			this.Ma_Vt.OldValue = null;
			this.Ma_Vt.Size = new System.Drawing.Size(100, 20);
			this.Ma_Vt.TabIndex = 4;
			this.Ma_Vt.TableName = "VT_VATTU";
			this.Ma_Vt.TextDisplay = this.Ten_Vt;
			this.Ma_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.Ma_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.Ma_Vt.Value = resources.GetObject("Ma_Vt.Value");
			// 
			// lb5
			// 
			this.lb5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lb5.Location = new System.Drawing.Point(12, 38);
			this.lb5.Name = "lb5";
			this.lb5.Size = new System.Drawing.Size(100, 28);
			this.lb5.TabIndex = 108;
			this.lb5.Text = "lb5";
			this.lb5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb5.TextStringID = 425;
			// 
			// FormVCT01HDViewer
			// 
			this.CheckDetailMost = true;
			// Matches the 229 + 670 = 899 right edge of the name boxes plus margin at design size.
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorItem.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorItem.DynamicFontColor = System.Drawing.Color.Black;
			// The condition is a filter expression built by concatenation, with the value in
			// single quotes. Rows whose TRANG_THAI equals EZInstance.SpecialRow_UnselectedCT are
			// drawn in bold black on white.
			dynamicFontColorItem.DynamicFontColorCondition = "TRANG_THAI = '" + EZInstance.SpecialRow_UnselectedCT + "'";
			dynamicFontColorItem.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorItem);
			this.Name = "FormVCT01HDViewer";
			// Resumes layout in the reverse order of the Suspend calls above, then applies it
			// once.
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		// Cleans up any resources being used.
		#region Constructor & Destructor
		protected override void Dispose(bool disposing)
		{
			// Releases the component container only on an explicit Dispose call, never from the
			// finalizer path (disposing false), and then always lets the base form clean up.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Opens an empty viewer on the working date range kept in EZInstance, which OnMakeReport
		/// updates each time it runs. Unlike the other constructor, it does not call OnMakeReport.
		/// </summary>
		public FormVCT01HDViewer()
		{
			InitializeForm();

			this.NgayD_CT1.Value = EZInstance.StartWorkingDate;
			this.NgayD_CT2.Value = EZInstance.EndWorkingDate;
		}
		#endregion

		/// <summary>
		/// Opens a viewer already filled from a caller's filters and builds the report immediately.
		/// The parameters are positional objects, so callers must keep this exact order. Passing
		/// DBNull for a code leaves that filter unset, just like the field defaults.
		/// </summary>
		public FormVCT01HDViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_TTien_Nt1, object pi_TTien_Nt2, object ps_Ma_Nh_Dt, object ps_Ten_Nh_Dt, object ps_Ma_Dt, object ps_Ten_Dt, object ps_Ma_Nh_Vt, object ps_Ten_Nh_Vt, object ps_Ma_Kho, object ps_Ten_Kho, object ps_Ma_Vt, object ps_Ten_Vt, object ps_Ma_Bp, object ps_Ten_Bp, object ps_Ma_NVBH, object ps_Ten_NVBH, object ps_Ma_NVGH, object ps_Ten_NVGH, object ps_Ma_Hd, object ps_Ten_Hd, object ps_Ma_Km, object ps_Ten_Km, object ps_Ma_Nx, object ps_Ten_Nx, int pi_Loai_Tte)
		{
			InitializeForm();

			// Set before OnMakeReport runs at the end of this constructor, so the first report
			// already uses the requested currency.
			this.CurrencyIndex = pi_Loai_Tte;
			// If either date passed in is not a DateTime (for example DBNull), the OnMakeReport
			// call below returns without loading data.
			this.NgayD_CT1.Value = pd_Ngay_Ct1;
			this.NgayD_CT2.Value = pd_Ngay_Ct2;
			this.So_Ct1 = ps_So_Ct1;
			this.So_Ct2 = ps_So_Ct2;
			this.TTien_Nt1 = pi_TTien_Nt1;
			this.TTien_Nt2 = pi_TTien_Nt2;
            // These four pairs go into controls rather than fields, so the user can still change
            // them on the form. Ma_Nh_Dt and the other codes without a control go into fields.
            this.Ma_Dt.Value = ps_Ma_Dt;
            this.Ten_Dt.Value = ps_Ten_Dt;
			this.Ma_Nh_VT.Value = ps_Ma_Nh_Vt;
			this.Ten_Nh_VT.Value = ps_Ten_Nh_Vt;
			this.Ma_Kho.Value = ps_Ma_Kho;
			this.Ten_Kho.Value = ps_Ten_Kho;
			this.Ma_Vt.Value = ps_Ma_Vt;
			this.Ten_Vt.Value = ps_Ten_Vt;
			this.Ma_Bp = ps_Ma_Bp;
			this.Ten_Bp = ps_Ten_Bp;
			this.Ma_NVBH = ps_Ma_NVBH;
			this.Ten_NVBH = ps_Ten_NVBH;
			this.Ma_NVGH = ps_Ma_NVGH;
			this.Ten_NVGH = ps_Ten_NVGH;
			this.Ma_Hd = ps_Ma_Hd;
			this.Ten_Hd = ps_Ten_Hd;
			this.Ma_Nh_Dt = ps_Ma_Nh_Dt;
			this.Ten_Nh_Dt = ps_Ten_Nh_Dt;
			this.Ma_Km = ps_Ma_Km;
			this.Ten_Km = ps_Ten_Km;
			this.Ma_Nx = ps_Ma_Nx;
			this.Ten_Nx = ps_Ten_Nx;

			// Must come last, because OnMakeReport reads every control and field set above.
			OnMakeReport();
		}

		#region Tạo báo cáo
		/// <summary>
		/// Fills LocalColNames with one row per report column: the element name, the header text, a
		/// type ("Date", "Char" or "Text"), and for "Text" columns the numeric format. Of the 15
		/// rows, one is Date, seven are Char and seven are Text. Two-part headers join two strings
		/// with " / ", for example GetTextString(495) + " / " + GetTextString(284, true).
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Cleared first so repeated calls do not stack duplicate entries. The pair registers
			// Ten_Vt for the local language and Ten_Vt_EN for the foreign one.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Vt"));
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Vt_EN"));
			#region header
			object[][] columnHeaders = new object[][]
			{
				new object[]{"TextBlock7", EZInstance.GetTextString(496, true), "Date", null},
				new object[]{"TextBlock12", EZInstance.GetTextString(495) + " / " + EZInstance.GetTextString(284, true), "Char", null},
				new object[]{"TextBlock15", EZInstance.GetTextString(495) + " / " + EZInstance.GetTextString(270, true), "Char", null},
				new object[]{"TextBlock26", EZInstance.GetTextString(325) + " / " + EZInstance.GetTextString(644, true), "Char", null},
				new object[]{"Ma_Dt", EZInstance.GetTextString(325) + " / " + EZInstance.GetTextString(1184, true), "Char", null},
				new object[]{"Ten_Vt", EZInstance.GetTextString(345) + " / " + EZInstance.GetTextString(622, true), "Char", null},
				new object[]{"Ten_Vt_EN", EZInstance.GetTextString(345) + " / " + EZInstance.GetTextString(623, true), "Char", null},
				new object[]{"TextBlock36", EZInstance.GetTextString(417, true), "Char", null},
				new object[]{"TextBlock38", EZInstance.GetTextString(335, true), "Text", EZInstance.TextNumericFormat.Quantity},
				new object[]{"TextBlock45", EZInstance.GetTextString(403) + " / " + EZInstance.GetTextString(336, true), "Text", EZInstance.TextNumericFormat.LocalPrice},
				new object[]{"TextBlock47", EZInstance.GetTextString(403) + " / " + EZInstance.GetTextString(337, true), "Text", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"TextBlock49", EZInstance.GetTextString(1371) + " / " + EZInstance.GetTextString(336, true), "Text", EZInstance.TextNumericFormat.LocalPrice},
                new object[]{"TextBlock51", EZInstance.GetTextString(1371) + " / " + EZInstance.GetTextString(337, true), "Text", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"TextBlock53", EZInstance.GetTextString(570, true), "Text", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"TextBlock56", EZInstance.GetTextString(354, true), "Text", EZInstance.TextNumericFormat.LocalAmount},
			};
			#endregion

			// Assigned before the base call, so base.OnGenerateColumns sees this table.
			this.LocalColNames = columnHeaders;
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
            // No report is made unless both date controls hold DateTime values. Writing the range
            // back to EZInstance lets the parameterless constructor open the next viewer on the
            // range last used.
            if (!(this.NgayD_CT1.Value is DateTime) || !(this.NgayD_CT2.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)this.NgayD_CT1.Value;
            EZInstance.EndWorkingDate = (DateTime)this.NgayD_CT2.Value;

            // Builds the caption in the form "<text 273>: <start date>: <text 1322>: <end date>".
            // Each date is formatted with EZInstance.DateFormat. OnSendParameters sends this
            // caption to the report.
            this.DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format(EZInstance.DateFormat, this.NgayD_CT1.Value) + ": " + EZInstance.GetReportString(1322) +  ": " + string.Format(EZInstance.DateFormat, this.NgayD_CT2.Value);

            // Arguments are positional and must match VCT01HD_Get's parameter order. The dates and
            // the Ma_Dt, Ma_Nh_VT, Ma_Kho and Ma_Vt codes come from controls, the rest from
            // fields. Any field still DBNull goes through as a database null.
            this.LocalTable = new NorvaVel.ReportDataAccess().VCT01HD_Get(EZInstance.Subsidiaries, 
                    this.Ma_Ct_List, 
                    this.NgayD_CT1.Value, this.NgayD_CT2.Value,             // @NgayD_CT1, @NgayD_CT2, 
                    this.So_Ct1, this.So_Ct2,                               // @So_Ct1, @So_Ct2, 
					this.TTien_Nt1, this.TTien_Nt2,							// @TTien_Nt1, @TTien_Nt2, 
					this.Ma_Nh_Dt, this.Ma_Dt.Value,                        // @Ma_Nh_Dt, @Ma_Dt 
					this.Dien_Giai, this.Desc_EN, 
					this.Ma_Nh_VT.Value, this.Ma_Kho.Value, this.Ma_Vt.Value,  
                    this.Ma_Bp, this.Ma_NVBH, this.Ma_NVGH,     // , @Ma_Bp, @Ma_NVBH, @Ma_NVGH, 
                    this.Ma_Hd, this.Ma_Km, this.Ma_Nx, 
					this.Tk_No, this.Tk_Co, 
					this.Ong_Ba,								// @Ong_Ba
                    EZInstance.DefLanguage);

			// Runs only after LocalTable holds the new data.
			base.OnMakeReport();
		}
		#endregion

		#region Send Parameters
		/// <summary>
		/// Sends the date caption to the report, then adds one parameter line per filter whose code
		/// text is not empty. For the four lookup boxes the line is "&lt;label&gt;: &lt;merged
		/// name&gt; (&lt;code&gt;)", with the name merged from the Ten_ control and the lookup's
		/// field data. A Ma_Kho code of K01 would end in " (K01)".
		/// </summary>
		protected override void OnSendParameters()
		{
			this.StimulReport["ReportDateTimeString"] = this.DateTimeString;

			// Uses the same id, 365, both in the parameter key and in GetReportString. The other
			// lines below follow this pattern with their own ids.
			if (!string.IsNullOrEmpty(this.Ma_Kho.Value.ToString()))
                this.StimulReport["Parameters[N7]: [L365]"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(this.Ten_Kho.Value, this.Ma_Kho.GetFieldData("Ma_Nx")) + " (" + this.Ma_Kho.Value + ")";

			if (!string.IsNullOrEmpty(this.Ma_Nh_VT.Value.ToString()))
				this.StimulReport["Parameters[N7]: [L426]"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(this.Ten_Nh_VT.Value, this.Ma_Nh_VT.GetFieldData("Ma_Nh_Vt")) + " (" + this.Ma_Nh_VT.Value + ")";

			if (!string.IsNullOrEmpty(this.Ma_Dt.Value.ToString()))
				this.StimulReport["Parameters[N7]: [L325]"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(this.Ten_Dt.Value, this.Ma_Dt.GetFieldData("Ma_Dt")) + " (" + this.Ma_Dt.Value + ")";

			if (!string.IsNullOrEmpty(this.Ma_Vt.Value.ToString()))
				this.StimulReport["Parameters[N7]: [L340]"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(this.Ten_Vt.Value, this.Ma_Vt.GetFieldData("Ma_Vt")) + " (" + this.Ma_Vt.Value + ")";

			// These four codes live in fields. An unset one is DBNull, whose ToString() is empty,
			// so its line is skipped. The line uses the Ten_ field as it stands, with no
			// MergeReportString step.
			if (!string.IsNullOrEmpty(this.Ma_Bp.ToString()))
				this.StimulReport["Parameters[N7]: [L323]"] = EZInstance.GetReportString(323) + ": " + this.Ten_Bp + " (" + this.Ma_Bp + ")";

			if (!string.IsNullOrEmpty(this.Ma_Hd.ToString()))
				this.StimulReport["Parameters[N7]: [L324]"] = EZInstance.GetReportString(324) + ": " + this.Ten_Hd + " (" + this.Ma_Hd + ")";

			if (!string.IsNullOrEmpty(this.Ma_NVBH.ToString()))
				this.StimulReport["Parameters[N7]: [L2079]"] = EZInstance.GetReportString(2079) + ": " + this.Ten_NVBH + " (" + this.Ma_NVBH + ")";

			if (!string.IsNullOrEmpty(this.Ma_NVGH.ToString()))
				this.StimulReport["Parameters[N7]: [L2080]"] = EZInstance.GetReportString(2080) + ": " + this.Ten_NVGH + " (" + this.Ma_NVGH + ")";
		}
		#endregion

		#region OnExpression
		/// <summary>
		/// Hands all 26 field-held filters to FormVCT01HDExpress, shows it modally, then copies all
		/// 26 back. The dates and the four lookup boxes on this form are not passed to the dialog.
		/// </summary>
		protected override void OnExpression()
		{
			base.OnExpression();

			FormVCT01HDExpress frmVCT01HDExpress = new FormVCT01HDExpress();
			frmVCT01HDExpress.Ma_Ct_List = this.Ma_Ct_List;
			frmVCT01HDExpress.So_Ct1 = this.So_Ct1;
			frmVCT01HDExpress.So_Ct2 = this.So_Ct2;
			frmVCT01HDExpress.TTien_Nt1 = this.TTien_Nt1;
			frmVCT01HDExpress.TTien_Nt2 = this.TTien_Nt2;
			frmVCT01HDExpress.Ma_Bp = this.Ma_Bp;
			frmVCT01HDExpress.Ten_Bp = this.Ten_Bp;
			frmVCT01HDExpress.Ma_NVBH = this.Ma_NVBH;
			frmVCT01HDExpress.Ten_NVBH = this.Ten_NVBH;
			frmVCT01HDExpress.Ma_NVGH = this.Ma_NVGH;
			frmVCT01HDExpress.Ten_NVGH = this.Ten_NVGH;
			frmVCT01HDExpress.Ma_Hd = this.Ma_Hd;
			frmVCT01HDExpress.Ten_Hd = this.Ten_Hd;
			frmVCT01HDExpress.Ma_Nh_Dt = this.Ma_Nh_Dt;
			frmVCT01HDExpress.Ten_Nh_Dt = this.Ten_Nh_Dt;
			frmVCT01HDExpress.Ma_Km = this.Ma_Km;
			frmVCT01HDExpress.Ten_Km = this.Ten_Km;
			frmVCT01HDExpress.Ma_Nx = this.Ma_Nx;
			frmVCT01HDExpress.Ten_Nx = this.Ten_Nx;
			frmVCT01HDExpress.Tk_No = this.Tk_No;
			frmVCT01HDExpress.Ten_Tk_No = this.Ten_Tk_No;
			frmVCT01HDExpress.Tk_Co = this.Tk_Co;
			frmVCT01HDExpress.Ten_Tk_Co = this.Ten_Tk_Co;
			frmVCT01HDExpress.Dien_Giai = this.Dien_Giai;
			frmVCT01HDExpress.Desc_EN = this.Desc_EN;
			frmVCT01HDExpress.Ong_Ba = this.Ong_Ba;
			// The copy-back below runs whatever result ShowDialog returns, so the dialog's
			// properties alone decide what the fields hold afterward.
			frmVCT01HDExpress.ShowDialog();

			// Nothing here calls OnMakeReport, so the new values take effect the next time
			// OnMakeReport runs.
			this.Ma_Ct_List = frmVCT01HDExpress.Ma_Ct_List;
			this.So_Ct1 = frmVCT01HDExpress.So_Ct1;
			this.So_Ct2 = frmVCT01HDExpress.So_Ct2;
			this.TTien_Nt1 = frmVCT01HDExpress.TTien_Nt1;
			this.TTien_Nt2 = frmVCT01HDExpress.TTien_Nt2;
			this.Ma_Bp = frmVCT01HDExpress.Ma_Bp;
			this.Ten_Bp = frmVCT01HDExpress.Ten_Bp;
			this.Ma_NVBH = frmVCT01HDExpress.Ma_NVBH;
			this.Ten_NVBH = frmVCT01HDExpress.Ten_NVBH;
			this.Ma_NVGH = frmVCT01HDExpress.Ma_NVGH;
			this.Ten_NVGH = frmVCT01HDExpress.Ten_NVGH;
			this.Ma_Hd = frmVCT01HDExpress.Ma_Hd;
			this.Ten_Hd = frmVCT01HDExpress.Ten_Hd;
			this.Ma_Nh_Dt = frmVCT01HDExpress.Ma_Nh_Dt;
			this.Ten_Nh_Dt = frmVCT01HDExpress.Ten_Nh_Dt;
			this.Ma_Km = frmVCT01HDExpress.Ma_Km;
			this.Ten_Km = frmVCT01HDExpress.Ten_Km;
			this.Ma_Nx = frmVCT01HDExpress.Ma_Nx;
			this.Ten_Nx = frmVCT01HDExpress.Ten_Nx;
			this.Tk_No = frmVCT01HDExpress.Tk_No;
			this.Ten_Tk_No = frmVCT01HDExpress.Ten_Tk_No;
			this.Tk_Co = frmVCT01HDExpress.Tk_Co;
			this.Ten_Tk_Co = frmVCT01HDExpress.Ten_Tk_Co;
			this.Dien_Giai = frmVCT01HDExpress.Dien_Giai;
			this.Desc_EN = frmVCT01HDExpress.Desc_EN;
			this.Ong_Ba = frmVCT01HDExpress.Ong_Ba;
		}
		#endregion
	}
}
