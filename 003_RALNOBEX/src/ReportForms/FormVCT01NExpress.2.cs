/*
 * A modal dialog collects a set of values: a type name, two voucher numbers, two foreign amounts,
 * several lookup codes with their descriptions, three account codes and three free-text lines.
 * Each public property pairs a private backing field with one control, and its setter writes both.
 * A caller can fill the controls by setting properties before showing the form. On Save or
 * Ctrl+Enter, OKButton_Process copies every control value back into the properties, sets
 * DialogResult to OK and closes. Cancelling leaves the properties as they were last set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EZInstance;
using RALNOBEX.Controls;
using System.Data.SqlClient;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Property names do not always match the control they drive: Ma_Nx drives Ma_Tk_No, Tk_No
	/// drives Ma_Tk_Co, Tk_Co drives Ma_Tk_Co2, and Ten_Hd drives TDesc_Ct. Check the setter before
	/// rewiring any control.
	/// </summary>
	public class FormVCT01NExpress : RALNOBEX.Controls.FormControl
	{
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private RALNOBEX.Controls.LabelControl label1;
		private RALNOBEX.Controls.TextControl txtSo_Ct1;
		private RALNOBEX.Controls.LabelControl label2;
		private RALNOBEX.Controls.TextControl txtSo_Ct2;
		private RALNOBEX.Controls.TextNumeric txtTTien_Nt1;
		private RALNOBEX.Controls.TextNumeric txtTTien_Nt2;
		private RALNOBEX.Controls.LabelControl label3;
		private RALNOBEX.Controls.LabelControl label4;
		private RALNOBEX.Controls.LabelControl label5;
		private RALNOBEX.Controls.TextControl TDesc_Ct;
		private RALNOBEX.Controls.TextSearch txtMa_Hd;
		private RALNOBEX.Controls.LabelControl label6;
		private RALNOBEX.Controls.LabelControl label7;
		private RALNOBEX.Controls.TextSearch txtMa_Bp;
		private RALNOBEX.Controls.TextControl TDesc_Bp;
		private RALNOBEX.Controls.LabelControl label8;
		private RALNOBEX.Controls.TextSearch txtMa_Sp;
		private RALNOBEX.Controls.TextControl TDesc_Sp;
		private RALNOBEX.Controls.LabelControl label9;
		private RALNOBEX.Controls.TextSearch txtMa_Km;
		private RALNOBEX.Controls.TextControl TDesc_Km;
		private RALNOBEX.Controls.TextControl txtDien_Giai;
		private RALNOBEX.Controls.TextControl txtDesc_EN;
		private RALNOBEX.Controls.TextControl txtOng_Ba;
		private RALNOBEX.Controls.LabelControl lbl_Line1;
		private RALNOBEX.Controls.LabelControl lbl_Line2;
		private RALNOBEX.Controls.LabelControl lbl_Line3;
		private RALNOBEX.Controls.LabelControl lbl_Line4;
		private RALNOBEX.Controls.BtnControl btn_Exit;
		private RALNOBEX.Controls.BtnControl btnProcess;
		private RALNOBEX.Controls.TextControl TDesc_Ct_List;
		private RALNOBEX.Controls.LabelControl label19;
		private RALNOBEX.Controls.LabelControl label20;
		private RALNOBEX.Controls.TextSearch Ma_Tk_No;
		private RALNOBEX.Controls.TextControl TDesc_Tk_No2;
		private RALNOBEX.Controls.LabelControl label21;
		private RALNOBEX.Controls.TextSearch Ma_Tk_Co;
		private RALNOBEX.Controls.TextControl TDesc_Tk_Co2;
		private RALNOBEX.Controls.LabelControl label22;
		private RALNOBEX.Controls.TextSearch Ma_Tk_Co2;
		private RALNOBEX.Controls.TextControl TDesc_Tk_Co3;
		private RALNOBEX.Controls.TextControl TDesc_Nh_Vt;
		private RALNOBEX.Controls.TextSearch txtMa_Nh_Vt;
		private RALNOBEX.Controls.LabelControl label23;
		private RALNOBEX.Controls.TextControl TDesc_Nh_Dt;
		private RALNOBEX.Controls.TextSearch txtMa_Nh_Dt;
		private RALNOBEX.Controls.LabelControl label24;

		/// <summary>
		/// The controls must exist before any property is set, because every setter except
		/// Ten_Nh_Vt_E writes straight into a control.
		/// </summary>
		public FormVCT01NExpress()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposal runs only on an explicit dispose; the base class then releases the form and its
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer - Xin đáng không programer nào đụng vào khu vực này!!!

        /// <summary>
        /// Each TextSearch lookup names a TableName and a FieldDisplay column, and TextDisplay
        /// links it to the disabled, borderless box beside it. EmptyIsValid is true on all of them,
        /// so a blank code is accepted. Initial Values come from the form's resources, keyed by
        /// each control's Name. For example, txtMa_Km reads "Ma_Nx.Value" because its Name is
        /// "Ma_Nx".
        /// </summary>
        private void InitializeComponent()
	    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01NExpress));
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.txtTTien_Nt1 = new RALNOBEX.Controls.TextNumeric();
            this.txtTTien_Nt2 = new RALNOBEX.Controls.TextNumeric();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.TDesc_Ct = new RALNOBEX.Controls.TextControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.label6 = new RALNOBEX.Controls.LabelControl();
            this.label7 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.TDesc_Bp = new RALNOBEX.Controls.TextControl();
            this.label8 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Sp = new RALNOBEX.Controls.TextSearch();
            this.TDesc_Sp = new RALNOBEX.Controls.TextControl();
            this.label9 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Km = new RALNOBEX.Controls.TextSearch();
            this.TDesc_Km = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtDesc_EN = new RALNOBEX.Controls.TextControl();
            this.txtOng_Ba = new RALNOBEX.Controls.TextControl();
            this.lbl_Line1 = new RALNOBEX.Controls.LabelControl();
            this.lbl_Line2 = new RALNOBEX.Controls.LabelControl();
            this.lbl_Line3 = new RALNOBEX.Controls.LabelControl();
            this.lbl_Line4 = new RALNOBEX.Controls.LabelControl();
            this.btn_Exit = new RALNOBEX.Controls.BtnControl();
            this.btnProcess = new RALNOBEX.Controls.BtnControl();
            this.TDesc_Ct_List = new RALNOBEX.Controls.TextControl();
            this.label19 = new RALNOBEX.Controls.LabelControl();
            this.label20 = new RALNOBEX.Controls.LabelControl();
            this.Ma_Tk_No = new RALNOBEX.Controls.TextSearch();
            this.TDesc_Tk_No2 = new RALNOBEX.Controls.TextControl();
            this.label21 = new RALNOBEX.Controls.LabelControl();
            this.Ma_Tk_Co = new RALNOBEX.Controls.TextSearch();
            this.TDesc_Tk_Co2 = new RALNOBEX.Controls.TextControl();
            this.label22 = new RALNOBEX.Controls.LabelControl();
            this.Ma_Tk_Co2 = new RALNOBEX.Controls.TextSearch();
            this.TDesc_Tk_Co3 = new RALNOBEX.Controls.TextControl();
            this.TDesc_Nh_Vt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nh_Vt = new RALNOBEX.Controls.TextSearch();
            this.label23 = new RALNOBEX.Controls.LabelControl();
            this.TDesc_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.label24 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "@1100_S_CT1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 341;
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct1.Location = new System.Drawing.Point(126, 51);
            this.txtSo_Ct1.MaxLength = 20;
            this.txtSo_Ct1.Name = "So_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 3;
            this.txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_Ct1.Value = resources.GetObject("So_Ct1.Value");
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(236, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 28);
            this.label3.TabIndex = 4;
            this.label3.Text = "@1100_S_CT2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.TextStringID = 342;
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct2.Location = new System.Drawing.Point(350, 51);
            this.txtSo_Ct2.MaxLength = 20;
            this.txtSo_Ct2.Name = "So_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 5;
            this.txtSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_Ct2.Value = resources.GetObject("So_Ct2.Value");
            // 
            // txtTTien_Nt1
            // 
            this.txtTTien_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTTien_Nt1.Location = new System.Drawing.Point(126, 83);
            this.txtTTien_Nt1.Name = "TTien_Nt1";
            this.txtTTien_Nt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTTien_Nt1.OldValue = null;
            this.txtTTien_Nt1.Size = new System.Drawing.Size(100, 20);
            this.txtTTien_Nt1.TabIndex = 7;
            this.txtTTien_Nt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTien_Nt1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTTien_Nt1.Value = resources.GetObject("TTien_Nt1.Value");
            // 
            // txtTTien_Nt2
            // 
            this.txtTTien_Nt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTTien_Nt2.Location = new System.Drawing.Point(350, 83);
            this.txtTTien_Nt2.Name = "TTien_Nt2";
            this.txtTTien_Nt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTTien_Nt2.OldValue = null;
            this.txtTTien_Nt2.Size = new System.Drawing.Size(100, 20);
            this.txtTTien_Nt2.TabIndex = 9;
            this.txtTTien_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTTien_Nt2.Value = resources.GetObject("TTien_Nt2.Value");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 28);
            this.label2.TabIndex = 6;
            this.label2.Text = "@1100_S_NT1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 1434;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(236, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 28);
            this.label4.TabIndex = 8;
            this.label4.Text = "@1100_S_CT2";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.TextStringID = 342;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(647, 2);
            this.label5.TabIndex = 0;
            // 
            // TDesc_Ct
            // 
            this.TDesc_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TDesc_Ct.BackColor = System.Drawing.SystemColors.Control;
            this.TDesc_Ct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TDesc_Ct.CheckTextSearched = false;
            this.TDesc_Ct.Enabled = false;
            this.TDesc_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TDesc_Ct.ForeColor = System.Drawing.Color.Blue;
            this.TDesc_Ct.Location = new System.Drawing.Point(232, 130);
            this.TDesc_Ct.Name = "TDesc_Ct";
            this.TDesc_Ct.OldValue = null;
            this.TDesc_Ct.Size = new System.Drawing.Size(427, 13);
            this.TDesc_Ct.TabIndex = 12;
            this.TDesc_Ct.UserTextLength = EZInstance.TextControlLength.None;
            this.TDesc_Ct.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TDesc_Ct.Value = resources.GetObject("TDesc_Ct.Value");
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Description_EN";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.Location = new System.Drawing.Point(126, 126);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "Ma_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 11;
            this.txtMa_Hd.TableName = "AT1018_Replacement";
            this.txtMa_Hd.TextDisplay = this.TDesc_Ct;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = resources.GetObject("Ma_Hd.Value");
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(12, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 28);
            this.label6.TabIndex = 10;
            this.label6.Text = "@1100_S_CT";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.TextStringID = 324;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(12, 154);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 28);
            this.label7.TabIndex = 13;
            this.label7.Text = "@1100_S_SP";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.TextStringID = 323;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Description_EN";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.Location = new System.Drawing.Point(126, 158);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "Ma_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 14;
            this.txtMa_Bp.TableName = "AT1015_Employee";
            this.txtMa_Bp.TextDisplay = this.TDesc_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = resources.GetObject("Ma_Bp.Value");
            // 
            // TDesc_Bp
            // 
            this.TDesc_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.TDesc_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.TDesc_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TDesc_Bp.CheckTextSearched = false;
            this.TDesc_Bp.Enabled = false;
            this.TDesc_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TDesc_Bp.ForeColor = System.Drawing.Color.Blue;
            this.TDesc_Bp.Location = new System.Drawing.Point(232, 162);
            this.TDesc_Bp.Name = "TDesc_Bp";
            this.TDesc_Bp.OldValue = null;
            this.TDesc_Bp.Size = new System.Drawing.Size(427, 13);
            this.TDesc_Bp.TabIndex = 15;
            this.TDesc_Bp.UserTextLength = EZInstance.TextControlLength.None;
            this.TDesc_Bp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TDesc_Bp.Value = resources.GetObject("TDesc_Bp.Value");
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Location = new System.Drawing.Point(12, 218);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 28);
            this.label8.TabIndex = 19;
            this.label8.Text = "@1100_S_SERVICE_CODE";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.TextStringID = 463;
            // 
            // txtMa_Sp
            // 
            this.txtMa_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Sp.CheckTextSearched = false;
            this.txtMa_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Sp.EmptyIsValid = true;
            this.txtMa_Sp.FieldDisplay = "ServiceDescription";
            this.txtMa_Sp.FieldName = "";
            this.txtMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Sp.Location = new System.Drawing.Point(126, 222);
            this.txtMa_Sp.MaxLength = 32;
            this.txtMa_Sp.Name = "Ma_Sp";
            this.txtMa_Sp.OldValue = null;
            this.txtMa_Sp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Sp.TabIndex = 20;
            this.txtMa_Sp.TableName = "AT1011_Location";
            this.txtMa_Sp.TextDisplay = this.TDesc_Sp;
            this.txtMa_Sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Sp.Value = resources.GetObject("Ma_Sp.Value");
            // 
            // TDesc_Sp
            // 
            this.TDesc_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TDesc_Sp.BackColor = System.Drawing.SystemColors.Control;
            this.TDesc_Sp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TDesc_Sp.CheckTextSearched = false;
            this.TDesc_Sp.Enabled = false;
            this.TDesc_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TDesc_Sp.ForeColor = System.Drawing.Color.Blue;
            this.TDesc_Sp.Location = new System.Drawing.Point(232, 226);
            this.TDesc_Sp.Name = "TDesc_Sp";
            this.TDesc_Sp.OldValue = null;
            this.TDesc_Sp.Size = new System.Drawing.Size(427, 13);
            this.TDesc_Sp.TabIndex = 21;
            this.TDesc_Sp.UserTextLength = EZInstance.TextControlLength.None;
            this.TDesc_Sp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TDesc_Sp.Value = resources.GetObject("TDesc_Sp.Value");
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(12, 250);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 28);
            this.label9.TabIndex = 22;
            this.label9.Text = "@1100_S_BO_QT";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.TextStringID = 363;
            // 
            // txtMa_Km
            // 
            this.txtMa_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Km.CheckTextSearched = false;
            this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Km.EmptyIsValid = true;
            this.txtMa_Km.FieldDisplay = "Description_EN";
            this.txtMa_Km.FieldName = "";
            this.txtMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Km.Location = new System.Drawing.Point(126, 254);
            this.txtMa_Km.MaxLength = 32;
            this.txtMa_Km.Name = "Ma_Nx";
            this.txtMa_Km.OldValue = null;
            this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Km.TabIndex = 23;
            this.txtMa_Km.TableName = "AT1002_Present";
            this.txtMa_Km.TextDisplay = this.TDesc_Km;
            this.txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Km.Value = resources.GetObject("Ma_Nx.Value");
            // 
            // TDesc_Km
            // 
            this.TDesc_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TDesc_Km.BackColor = System.Drawing.SystemColors.Control;
            this.TDesc_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TDesc_Km.CheckTextSearched = false;
            this.TDesc_Km.Enabled = false;
            this.TDesc_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TDesc_Km.ForeColor = System.Drawing.Color.Blue;
            this.TDesc_Km.Location = new System.Drawing.Point(232, 258);
            this.TDesc_Km.Name = "TDesc_Nx";
            this.TDesc_Km.OldValue = null;
            this.TDesc_Km.Size = new System.Drawing.Size(427, 13);
            this.TDesc_Km.TabIndex = 24;
            this.TDesc_Km.UserTextLength = EZInstance.TextControlLength.None;
            this.TDesc_Km.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TDesc_Km.Value = resources.GetObject("TDesc_Nx.Value");
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(126, 414);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "Dien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(533, 20);
            this.txtDien_Giai.TabIndex = 38;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDien_Giai.Value = resources.GetObject("Dien_Giai.Value");
            // 
            // txtDesc_EN
            // 
            this.txtDesc_EN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDesc_EN.CheckTextSearched = false;
            this.txtDesc_EN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDesc_EN.Location = new System.Drawing.Point(126, 446);
            this.txtDesc_EN.MaxLength = 254;
            this.txtDesc_EN.Name = "Desc_EN";
            this.txtDesc_EN.OldValue = null;
            this.txtDesc_EN.Size = new System.Drawing.Size(533, 20);
            this.txtDesc_EN.TabIndex = 40;
            this.txtDesc_EN.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDesc_EN.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDesc_EN.Value = resources.GetObject("Desc_EN.Value");
            // 
            // txtOng_Ba
            // 
            this.txtOng_Ba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOng_Ba.CheckTextSearched = false;
            this.txtOng_Ba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOng_Ba.Location = new System.Drawing.Point(126, 478);
            this.txtOng_Ba.MaxLength = 128;
            this.txtOng_Ba.Name = "Ong_Ba";
            this.txtOng_Ba.OldValue = null;
            this.txtOng_Ba.Size = new System.Drawing.Size(533, 20);
            this.txtOng_Ba.TabIndex = 42;
            this.txtOng_Ba.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtOng_Ba.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtOng_Ba.Value = resources.GetObject("Ong_Ba.Value");
            // 
            // lbl_Line1
            // 
            this.lbl_Line1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Line1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Line1.Location = new System.Drawing.Point(12, 410);
            this.lbl_Line1.Name = "lbl_Line1";
            this.lbl_Line1.Size = new System.Drawing.Size(108, 28);
            this.lbl_Line1.TabIndex = 37;
            this.lbl_Line1.Text = "@1100_S_GHI_CHU";
            this.lbl_Line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Line1.TextStringID = 285;
            // 
            // lbl_Line2
            // 
            this.lbl_Line2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Line2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Line2.Location = new System.Drawing.Point(12, 442);
            this.lbl_Line2.Name = "lbl_Line2";
            this.lbl_Line2.Size = new System.Drawing.Size(108, 28);
            this.lbl_Line2.TabIndex = 39;
            this.lbl_Line2.Text = "@1100_S_GHI_CHU_E";
            this.lbl_Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Line2.TextStringID = 286;
            // 
            // lbl_Line3
            // 
            this.lbl_Line3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Line3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Line3.Location = new System.Drawing.Point(12, 474);
            this.lbl_Line3.Name = "lbl_Line3";
            this.lbl_Line3.Size = new System.Drawing.Size(108, 28);
            this.lbl_Line3.TabIndex = 41;
            this.lbl_Line3.Text = "@1100S_NGUOINHAN";
            this.lbl_Line3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Line3.TextStringID = 326;
            // 
            // lbl_Line4
            // 
            this.lbl_Line4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Line4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Line4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Line4.Location = new System.Drawing.Point(12, 509);
            this.lbl_Line4.Name = "lbl_Line4";
            this.lbl_Line4.Size = new System.Drawing.Size(647, 2);
            this.lbl_Line4.TabIndex = 99;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_Exit.Location = new System.Drawing.Point(539, 523);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(120, 23);
            this.btn_Exit.TabIndex = 44;
            this.btn_Exit.Text = "@1100_B_HUY";
            this.btn_Exit.TextStringID = 517;
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProcess.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnProcess.Location = new System.Drawing.Point(413, 523);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(120, 23);
            this.btnProcess.TabIndex = 43;
            this.btnProcess.Text = "@1100_B_SAVE";
            this.btnProcess.TextStringID = 275;
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // TDesc_Ct_List
            // 
            this.TDesc_Ct_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.TDesc_Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TDesc_Ct_List.CheckTextSearched = false;
            this.TDesc_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TDesc_Ct_List.Location = new System.Drawing.Point(126, 19);
            this.TDesc_Ct_List.MaxLength = 128;
            this.TDesc_Ct_List.Name = "TDesc_Ct_List";
            this.TDesc_Ct_List.OldValue = null;
            this.TDesc_Ct_List.Size = new System.Drawing.Size(533, 20);
            this.TDesc_Ct_List.TabIndex = 1;
            this.TDesc_Ct_List.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.TDesc_Ct_List.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TDesc_Ct_List.Value = resources.GetObject("TDesc_Ct_List.Value");
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label19.Location = new System.Drawing.Point(12, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(108, 28);
            this.label19.TabIndex = 0;
            this.label19.Text = "@1100_S_TYPE_NAME";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.TextStringID = 1433;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label20.Location = new System.Drawing.Point(12, 282);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(108, 28);
            this.label20.TabIndex = 25;
            this.label20.Text = "@1100_S_TK_NO";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.TextStringID = 364;
            // 
            // Ma_Tk_No
            // 
            this.Ma_Tk_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ma_Tk_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Tk_No.CheckTextSearched = false;
            this.Ma_Tk_No.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Tk_No.EmptyIsValid = true;
            this.Ma_Tk_No.FieldDisplay = "Description";
            this.Ma_Tk_No.FieldName = "";
            this.Ma_Tk_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_Tk_No.Location = new System.Drawing.Point(126, 286);
            this.Ma_Tk_No.MaxLength = 32;
            this.Ma_Tk_No.Name = "Ma_Tk_No";
            this.Ma_Tk_No.OldValue = null;
            this.Ma_Tk_No.Size = new System.Drawing.Size(100, 20);
            this.Ma_Tk_No.TabIndex = 26;
            this.Ma_Tk_No.TableName = "AT1005_Account";
            this.Ma_Tk_No.TextDisplay = this.TDesc_Tk_No2;
            this.Ma_Tk_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Tk_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Tk_No.Value = resources.GetObject("Ma_Tk_No.Value");
            // 
            // TDesc_Tk_No2
            // 
            this.TDesc_Tk_No2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TDesc_Tk_No2.BackColor = System.Drawing.SystemColors.Control;
            this.TDesc_Tk_No2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TDesc_Tk_No2.CheckTextSearched = false;
            this.TDesc_Tk_No2.Enabled = false;
            this.TDesc_Tk_No2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TDesc_Tk_No2.ForeColor = System.Drawing.Color.Blue;
            this.TDesc_Tk_No2.Location = new System.Drawing.Point(232, 290);
            this.TDesc_Tk_No2.Name = "TDesc_Tk_No2";
            this.TDesc_Tk_No2.OldValue = null;
            this.TDesc_Tk_No2.Size = new System.Drawing.Size(427, 13);
            this.TDesc_Tk_No2.TabIndex = 27;
            this.TDesc_Tk_No2.UserTextLength = EZInstance.TextControlLength.None;
            this.TDesc_Tk_No2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TDesc_Tk_No2.Value = resources.GetObject("TDesc_Tk_No2.Value");
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label21.Location = new System.Drawing.Point(12, 346);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(108, 28);
            this.label21.TabIndex = 31;
            this.label21.Text = "@1100_S_TK_CO";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.TextStringID = 1337;
            // 
            // Ma_Tk_Co
            // 
            this.Ma_Tk_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ma_Tk_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Tk_Co.CheckTextSearched = false;
            this.Ma_Tk_Co.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Tk_Co.EmptyIsValid = true;
            this.Ma_Tk_Co.FieldDisplay = "Description";
            this.Ma_Tk_Co.FieldName = "";
            this.Ma_Tk_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_Tk_Co.Location = new System.Drawing.Point(126, 350);
            this.Ma_Tk_Co.MaxLength = 32;
            this.Ma_Tk_Co.Name = "Ma_Tk_Co";
            this.Ma_Tk_Co.OldValue = null;
            this.Ma_Tk_Co.Size = new System.Drawing.Size(100, 20);
            this.Ma_Tk_Co.TabIndex = 32;
            this.Ma_Tk_Co.TableName = "AT1005_Account";
            this.Ma_Tk_Co.TextDisplay = this.TDesc_Tk_Co2;
            this.Ma_Tk_Co.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Tk_Co.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Tk_Co.Value = resources.GetObject("Ma_Tk_Co.Value");
            // 
            // TDesc_Tk_Co2
            // 
            this.TDesc_Tk_Co2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TDesc_Tk_Co2.BackColor = System.Drawing.SystemColors.Control;
            this.TDesc_Tk_Co2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TDesc_Tk_Co2.CheckTextSearched = false;
            this.TDesc_Tk_Co2.Enabled = false;
            this.TDesc_Tk_Co2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TDesc_Tk_Co2.ForeColor = System.Drawing.Color.Blue;
            this.TDesc_Tk_Co2.Location = new System.Drawing.Point(232, 354);
            this.TDesc_Tk_Co2.Name = "TDesc_Tk_Co2";
            this.TDesc_Tk_Co2.OldValue = null;
            this.TDesc_Tk_Co2.Size = new System.Drawing.Size(427, 13);
            this.TDesc_Tk_Co2.TabIndex = 33;
            this.TDesc_Tk_Co2.UserTextLength = EZInstance.TextControlLength.None;
            this.TDesc_Tk_Co2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TDesc_Tk_Co2.Value = resources.GetObject("TDesc_Tk_Co2.Value");
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label22.Location = new System.Drawing.Point(12, 378);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(108, 28);
            this.label22.TabIndex = 34;
            this.label22.Text = "@1100_S_TK_CO2";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.TextStringID = 1338;
            // 
            // Ma_Tk_Co2
            // 
            this.Ma_Tk_Co2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ma_Tk_Co2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Tk_Co2.CheckTextSearched = false;
            this.Ma_Tk_Co2.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Tk_Co2.EmptyIsValid = true;
            this.Ma_Tk_Co2.FieldDisplay = "Description";
            this.Ma_Tk_Co2.FieldName = "";
            this.Ma_Tk_Co2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Ma_Tk_Co2.Location = new System.Drawing.Point(126, 382);
            this.Ma_Tk_Co2.MaxLength = 32;
            this.Ma_Tk_Co2.Name = "Ma_Tk_Co2";
            this.Ma_Tk_Co2.OldValue = null;
            this.Ma_Tk_Co2.Size = new System.Drawing.Size(100, 20);
            this.Ma_Tk_Co2.TabIndex = 35;
            this.Ma_Tk_Co2.TableName = "AT1005_Account";
            this.Ma_Tk_Co2.TextDisplay = this.TDesc_Tk_Co3;
            this.Ma_Tk_Co2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Tk_Co2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Tk_Co2.Value = resources.GetObject("Ma_Tk_Co2.Value");
            // 
            // TDesc_Tk_Co3
            // 
            this.TDesc_Tk_Co3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TDesc_Tk_Co3.BackColor = System.Drawing.SystemColors.Control;
            this.TDesc_Tk_Co3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TDesc_Tk_Co3.CheckTextSearched = false;
            this.TDesc_Tk_Co3.Enabled = false;
            this.TDesc_Tk_Co3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TDesc_Tk_Co3.ForeColor = System.Drawing.Color.Blue;
            this.TDesc_Tk_Co3.Location = new System.Drawing.Point(232, 386);
            this.TDesc_Tk_Co3.Name = "TDesc_Tk_Co3";
            this.TDesc_Tk_Co3.OldValue = null;
            this.TDesc_Tk_Co3.Size = new System.Drawing.Size(427, 13);
            this.TDesc_Tk_Co3.TabIndex = 36;
            this.TDesc_Tk_Co3.UserTextLength = EZInstance.TextControlLength.None;
            this.TDesc_Tk_Co3.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TDesc_Tk_Co3.Value = resources.GetObject("TDesc_Tk_Co3.Value");
            // 
            // TDesc_Nh_Vt
            // 
            this.TDesc_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TDesc_Nh_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.TDesc_Nh_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TDesc_Nh_Vt.CheckTextSearched = false;
            this.TDesc_Nh_Vt.Enabled = false;
            this.TDesc_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TDesc_Nh_Vt.ForeColor = System.Drawing.Color.Blue;
            this.TDesc_Nh_Vt.Location = new System.Drawing.Point(232, 321);
            this.TDesc_Nh_Vt.Name = "TDesc_Nh_Vt";
            this.TDesc_Nh_Vt.OldValue = null;
            this.TDesc_Nh_Vt.Size = new System.Drawing.Size(427, 13);
            this.TDesc_Nh_Vt.TabIndex = 30;
            this.TDesc_Nh_Vt.UserTextLength = EZInstance.TextControlLength.None;
            this.TDesc_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TDesc_Nh_Vt.Value = resources.GetObject("TDesc_Nh_Vt.Value");
            // 
            // txtMa_Nh_Vt
            // 
            this.txtMa_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Vt.CheckTextSearched = false;
            this.txtMa_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Vt.EmptyIsValid = true;
            this.txtMa_Nh_Vt.FieldDisplay = "Description_EN";
            this.txtMa_Nh_Vt.FieldName = "";
            this.txtMa_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Vt.FoundIsValid = true;
            this.txtMa_Nh_Vt.Location = new System.Drawing.Point(126, 318);
            this.txtMa_Nh_Vt.MaxLength = 32;
            this.txtMa_Nh_Vt.Name = "Ma_Nh_Vt";
            this.txtMa_Nh_Vt.OldValue = null;
            this.txtMa_Nh_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Vt.TabIndex = 29;
            this.txtMa_Nh_Vt.TableName = "AT1004_Item_Invoice";
            this.txtMa_Nh_Vt.TextDisplay = this.TDesc_Nh_Vt;
            this.txtMa_Nh_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Vt.Value = resources.GetObject("Ma_Nh_Vt.Value");
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label23.Location = new System.Drawing.Point(12, 314);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(108, 28);
            this.label23.TabIndex = 28;
            this.label23.Text = "@1100_S_NH_VT";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.TextStringID = 426;
            // 
            // TDesc_Nh_Dt
            // 
            this.TDesc_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.TDesc_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.TDesc_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TDesc_Nh_Dt.CheckTextSearched = false;
            this.TDesc_Nh_Dt.Enabled = false;
            this.TDesc_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TDesc_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.TDesc_Nh_Dt.Location = new System.Drawing.Point(232, 194);
            this.TDesc_Nh_Dt.Name = "TDesc_Nh_Dt";
            this.TDesc_Nh_Dt.OldValue = null;
            this.TDesc_Nh_Dt.Size = new System.Drawing.Size(427, 13);
            this.TDesc_Nh_Dt.TabIndex = 18;
            this.TDesc_Nh_Dt.UserTextLength = EZInstance.TextControlLength.None;
            this.TDesc_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TDesc_Nh_Dt.Value = resources.GetObject("TDesc_Nh_Dt.Value");
            // 
            // txtMa_Nh_Dt
            // 
            this.txtMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Dt.CheckTextSearched = false;
            this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Dt.EmptyIsValid = true;
            this.txtMa_Nh_Dt.FieldDisplay = "Description_EN";
            this.txtMa_Nh_Dt.FieldName = "";
            this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Dt.FoundIsValid = true;
            this.txtMa_Nh_Dt.Location = new System.Drawing.Point(126, 190);
            this.txtMa_Nh_Dt.MaxLength = 32;
            this.txtMa_Nh_Dt.Name = "Ma_Nh_Dt";
            this.txtMa_Nh_Dt.OldValue = null;
            this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Dt.TabIndex = 17;
            this.txtMa_Nh_Dt.TableName = "AT1011_Location";
            this.txtMa_Nh_Dt.TextDisplay = this.TDesc_Nh_Dt;
            this.txtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Dt.Value = resources.GetObject("Ma_Nh_Dt.Value");
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label24.Location = new System.Drawing.Point(12, 186);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 28);
            this.label24.TabIndex = 16;
            this.label24.Text = "@1100_S_NH_DT";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.TextStringID = 1040;
            // 
            // FormVCT01NExpress
            // 
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(671, 558);
            this.Controls.Add(this.TDesc_Nh_Dt);
            this.Controls.Add(this.txtMa_Nh_Dt);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.TDesc_Nh_Vt);
            this.Controls.Add(this.txtMa_Nh_Vt);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.TDesc_Ct_List);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.lbl_Line4);
            this.Controls.Add(this.txtOng_Ba);
            this.Controls.Add(this.txtDesc_EN);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.TDesc_Tk_Co3);
            this.Controls.Add(this.TDesc_Km);
            this.Controls.Add(this.TDesc_Tk_Co2);
            this.Controls.Add(this.TDesc_Sp);
            this.Controls.Add(this.TDesc_Tk_No2);
            this.Controls.Add(this.TDesc_Bp);
            this.Controls.Add(this.TDesc_Ct);
            this.Controls.Add(this.Ma_Tk_Co2);
            this.Controls.Add(this.txtMa_Km);
            this.Controls.Add(this.lbl_Line3);
            this.Controls.Add(this.lbl_Line2);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lbl_Line1);
            this.Controls.Add(this.Ma_Tk_Co);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtMa_Sp);
            this.Controls.Add(this.Ma_Tk_No);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTTien_Nt2);
            this.Controls.Add(this.txtTTien_Nt1);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVCT01NExpress";
            this.Text = "@1100_F_GOODSDATEIL";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.txtTTien_Nt1, 0);
            this.Controls.SetChildIndex(this.txtTTien_Nt2, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.Ma_Tk_No, 0);
            this.Controls.SetChildIndex(this.txtMa_Sp, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.Ma_Tk_Co, 0);
            this.Controls.SetChildIndex(this.lbl_Line1, 0);
            this.Controls.SetChildIndex(this.label22, 0);
            this.Controls.SetChildIndex(this.lbl_Line2, 0);
            this.Controls.SetChildIndex(this.lbl_Line3, 0);
            this.Controls.SetChildIndex(this.txtMa_Km, 0);
            this.Controls.SetChildIndex(this.Ma_Tk_Co2, 0);
            this.Controls.SetChildIndex(this.TDesc_Ct, 0);
            this.Controls.SetChildIndex(this.TDesc_Bp, 0);
            this.Controls.SetChildIndex(this.TDesc_Tk_No2, 0);
            this.Controls.SetChildIndex(this.TDesc_Sp, 0);
            this.Controls.SetChildIndex(this.TDesc_Tk_Co2, 0);
            this.Controls.SetChildIndex(this.TDesc_Km, 0);
            this.Controls.SetChildIndex(this.TDesc_Tk_Co3, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtDesc_EN, 0);
            this.Controls.SetChildIndex(this.txtOng_Ba, 0);
            this.Controls.SetChildIndex(this.lbl_Line4, 0);
            this.Controls.SetChildIndex(this.btnProcess, 0);
            this.Controls.SetChildIndex(this.btn_Exit, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.TDesc_Ct_List, 0);
            this.Controls.SetChildIndex(this.label23, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.TDesc_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.label24, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.TDesc_Nh_Dt, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

        /// <summary>
        /// Getters return only the backing field, never the live control. Text the user types is
        /// invisible through the property until OKButton_Process copies it in. The setter updates
        /// both the field and the control, so a value set before showing appears on screen.
        /// </summary>
        public object Ma_Ct_List
        {
            get { return this.var_Ma_Ct_List; }
            set
            {
                this.var_Ma_Ct_List = value;
                TDesc_Ct_List.Value = value;
            }
        }

        /// <summary>
        /// The voucher-number boxes force upper case and cap input at 20 characters.
        /// </summary>
        public object So_Ct1
        {
            get { return this.var_So_Ct1; }
            set
            {
                this.var_So_Ct1 = value;
                txtSo_Ct1.Value = value;
            }
        }

        public object So_Ct2
        {
            get { return this.var_So_Ct2; }
            set
            {
                this.var_So_Ct2 = value;
                txtSo_Ct2.Value = value;
            }
        }

        /// <summary>
        /// The amount properties hold whatever TextNumeric.Value returns, typed as object. Callers
        /// must convert the value themselves.
        /// </summary>
        public object TTien_Nt1
        {
            get { return this.var_TTien_Nt1; }
            set
            {
                this.var_TTien_Nt1 = value;
                txtTTien_Nt1.Value = value;
            }
        }

        public object TTien_Nt2
        {
            get { return this.var_TTien_Nt2; }
            set
            {
                this.var_TTien_Nt2 = value;
                txtTTien_Nt2.Value = value;
            }
        }

        /// <summary>
        /// Each code property (Ma_*) has a matching name property (Ten_*) bound to the lookup's
        /// description box. Both are copied on save, so the caller receives the code together with
        /// the description shown at that moment.
        /// </summary>
        public object Ma_Bp
        {
            get { return this.var_Ma_Bp; }
            set
            {
                this.var_Ma_Bp = value;
                txtMa_Bp.Value = value;
            }
        }

        public object Ten_Bp
        {
            get { return this.var_Ten_Bp; }
            set
            {
                this.var_Ten_Bp = value;
                TDesc_Bp.Value = value;
            }
        }

        public object Ma_Hd
        {
            get { return this.var_Ma_Hd; }
            set
            {
                this.var_Ma_Hd = value;
                txtMa_Hd.Value = value;
            }
        }

        /// <summary>
        /// This writes TDesc_Ct, the description box linked to txtMa_Hd.
        /// </summary>
        public object Ten_Hd
        {
            get { return this.var_Ten_Hd; }
            set
            {
                this.var_Ten_Hd = value;
                TDesc_Ct.Value = value;
            }
        }

        public object Ma_Nh_Dt
        {
            get { return this.var_Ma_Nh_Dt; }
            set
            {
                this.var_Ma_Nh_Dt = value;
                txtMa_Nh_Dt.Value = value;
            }
        }

        public object Ten_Nh_Dt
        {
            get { return this.var_Ten_Nh_Dt; }
            set
            {
                this.var_Ten_Nh_Dt = value;
                TDesc_Nh_Dt.Value = value;
            }
        }

        public object Ma_Sp
        {
            get { return this.var_Ma_Sp; }
            set
            {
                this.var_Ma_Sp = value;
                txtMa_Sp.Value = value;
            }
        }

        public object Ten_Sp
        {
            get { return this.var_Ten_Sp; }
            set
            {
                this.var_Ten_Sp = value;
                TDesc_Sp.Value = value;
            }
        }

        public object Ma_Km
        {
            get { return this.var_Ma_Km; }
            set
            {
                this.var_Ma_Km = value;
                txtMa_Km.Value = value;
            }
        }

        public object Ten_Km
        {
            get { return this.var_Ten_Km; }
            set
            {
                this.var_Ten_Km = value;
                TDesc_Km.Value = value;
            }
        }

        /// <summary>
        /// This pairs with the lookup named Ma_Tk_No and its box TDesc_Tk_No2, not with txtMa_Km.
        /// </summary>
        public object Ma_Nx
        {
            get { return this.var_Ma_Nx; }
            set
            {
                this.var_Ma_Nx = value;
                Ma_Tk_No.Value = value;
            }
        }

        public object Ten_Nx
        {
            get { return this.var_Ten_Nx; }
            set
            {
                this.var_Ten_Nx = value;
                TDesc_Tk_No2.Value = value;
            }
        }

        public object Ma_Nh_Vt
        {
            get { return this.var_Ma_Nh_Vt; }
            set
            {
                this.var_Ma_Nh_Vt = value;
                txtMa_Nh_Vt.Value = value;
            }
        }

        public object Ten_Nh_Vt
        {
            get { return this.var_Ten_Nh_Vt; }
            set
            {
                this.var_Ten_Nh_Vt = value;
                TDesc_Nh_Vt.Value = value;
            }
        }

        /// <summary>
        /// This property has no control, and setting it changes nothing on screen. OKButton_Process
        /// fills it from the Description_EN column of the row found by txtMa_Nh_Vt.
        /// </summary>
        public object Ten_Nh_Vt_E
        {
            get { return this.var_Ten_Nh_Vt_E; }
            set { this.var_Ten_Nh_Vt_E = value; }
        }

        /// <summary>
        /// Tk_No drives the Ma_Tk_Co lookup, and Ten_Tk_No drives its box TDesc_Tk_Co2.
        /// </summary>
        public object Tk_No
        {
            get { return this.var_Tk_No; }
            set
            {
                this.var_Tk_No = value;
                Ma_Tk_Co.Value = value;
            }
        }

        public object Ten_Tk_No
        {
            get { return this.var_Ten_Tk_No; }
            set
            {
                this.var_Ten_Tk_No = value;
                TDesc_Tk_Co2.Value = value;
            }
        }

        /// <summary>
        /// Tk_Co drives the third account lookup, Ma_Tk_Co2, and Ten_Tk_Co drives its box
        /// TDesc_Tk_Co3.
        /// </summary>
        public object Tk_Co
        {
            get { return this.var_Tk_Co; }
            set
            {
                this.var_Tk_Co = value;
                Ma_Tk_Co2.Value = value;
            }
        }

        public object Ten_Tk_Co
        {
            get { return this.var_Ten_Tk_Co; }
            set
            {
                this.var_Ten_Tk_Co = value;
                TDesc_Tk_Co3.Value = value;
            }
        }

        public object Dien_Giai
        {
            get { return this.var_Dien_Giai; }
            set
            {
                this.var_Dien_Giai = value;
                txtDien_Giai.Value = value;
            }
        }

        public object Desc_EN
        {
            get { return this.var_Desc_EN; }
            set
            {
                this.var_Desc_EN = value;
                txtDesc_EN.Value = value;
            }
        }

        public object Ong_Ba
        {
            get { return this.var_Ong_Ba; }
            set
            {
                this.var_Ong_Ba = value;
                txtOng_Ba.Value = value;
            }
        }

        /// <summary>
        /// All backing fields start null, so a getter returns null until its property is set or the
        /// form is saved.
        /// </summary>
        private object var_Ma_Ct_List;
        private object var_So_Ct1;
        private object var_So_Ct2;
        private object var_TTien_Nt1;
        private object var_TTien_Nt2;
        private object var_Ma_Bp;
        private object var_Ten_Bp;
        private object var_Ma_Hd;
        private object var_Ten_Hd;
        private object var_Ma_Nh_Dt;
        private object var_Ten_Nh_Dt;
        private object var_Ma_Sp;
        private object var_Ten_Sp;
        private object var_Ma_Km;
        private object var_Ten_Km;
        private object var_Ma_Nx;
        private object var_Ten_Nx;
        private object var_Ma_Nh_Vt;
        private object var_Ten_Nh_Vt;
        private object var_Ten_Nh_Vt_E;
        private object var_Tk_No;
        private object var_Ten_Tk_No;
        private object var_Tk_Co;
        private object var_Ten_Tk_Co;
        private object var_Dien_Giai;
        private object var_Desc_EN;
        private object var_Ong_Ba;



        /// <summary>
        /// Assigning through the setters writes each value back into the same control it came from.
        /// The screen does not change, but the backing fields now hold the current input. Each line
        /// touches only its own field and control, so the order of the lines does not matter.
        /// </summary>
        private void OKButton_Process()
        {
            Ma_Ct_List = TDesc_Ct_List.Value;
            So_Ct1 = txtSo_Ct1.Value;
            So_Ct2 = txtSo_Ct2.Value;
            TTien_Nt1 = txtTTien_Nt1.Value;
            TTien_Nt2 = txtTTien_Nt2.Value;
            Ma_Bp = txtMa_Bp.Value;
            Ten_Bp = TDesc_Bp.Value;
            Ma_Hd = txtMa_Hd.Value;
            Ten_Hd = TDesc_Ct.Value;
            Ma_Nh_Dt = txtMa_Nh_Dt.Value;
            Ten_Nh_Dt = TDesc_Nh_Dt.Value;
            Ma_Sp = txtMa_Sp.Value;
            Ten_Sp = TDesc_Sp.Value;
            Ma_Km = txtMa_Km.Value;
            Ten_Km = TDesc_Km.Value;
            Ma_Nx = Ma_Tk_No.Value;
            Ten_Nx = TDesc_Tk_No2.Value;
            Ma_Nh_Vt = txtMa_Nh_Vt.Value;
            Ten_Nh_Vt = TDesc_Nh_Vt.Value;
            // The English description is read from the lookup's data rather than from a visible
            // box, since TDesc_Nh_Vt shows the FieldDisplay column.
            Ten_Nh_Vt_E = txtMa_Nh_Vt.GetFieldData("Description_EN");
            Tk_No = Ma_Tk_Co.Value;
            Ten_Tk_No = TDesc_Tk_Co2.Value;
            Tk_Co = Ma_Tk_Co2.Value;
            Ten_Tk_Co = TDesc_Tk_Co3.Value;
            Dien_Giai = txtDien_Giai.Value;
            Desc_EN = txtDesc_EN.Value;
            Ong_Ba = txtOng_Ba.Value;
        }

        /// <summary>
        /// Save sets DialogResult to OK before closing, so the caller can tell saving from
        /// cancelling. btn_Exit is marked Cancel.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            // Values must be captured before Close, while the controls still hold the user's
            // input.
            OKButton_Process();
            // Setting OK before Close is what lets ShowDialog return OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // The properties are left untouched here. Because btn_Exit carries
            // DialogResult.Cancel, the dialog reports Cancel.
            Close();
        }

        /// <summary>
        /// If User press keyboard
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter runs the same steps as the Save button. It works from any focused
            // control, since this override sees command keys before the child controls do.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                OKButton_Process();
                DialogResult = DialogResult.OK;
                Close();
            }

            // The base handler still runs after the Ctrl+Enter branch, and its return value is
            // passed on unchanged.
            return base.ProcessCmdKey(ref msg, keyData);
        }
	}
}
