/*
 * Drives a report viewer that lists per-document sales lines for a date range, with optional
 * filters. The filters are item group type, item type, item, salesperson code, and further
 * criteria kept in private fields. The constructor seeds the date boxes from the session's working
 * dates. OnMakeReport writes those dates back and loads LocalTable through VTH03A_Get, while
 * OnGenerateColumns defines the grid columns. OnSendParameters turns the chosen filters into
 * report captions. OnShowDetail opens a drill-down viewer for the selected row. OnExpression edits
 * the private filter fields in a modal dialog, and those fields feed the query, the drill-down and
 * the captions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EZTxtAPI2017;
using System.Drawing;
using System.Data;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Sổ Chi Tiết Bán Hàng
    /// </summary>
	public class FormVTH03AViewer : RALNOBEX.Controls.FormReportViewer
	{
		#region Biến nội bộ
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Disabled display box; txtMa_Vt writes the looked-up item name here through its
		/// TextDisplay link.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtHeTen;
		private RALNOBEX.Controls.TextSearch txtMa_NVBH;
		private RALNOBEX.Controls.LabelControl _Ma_NVBH;
		private RALNOBEX.Controls.TextDate txtNgay_Den;
		private RALNOBEX.Controls.LabelControl labelControl1;
		private RALNOBEX.Controls.TextDate txtNgay_Tu;
		private RALNOBEX.Controls.LabelControl labelControl2;
		/// <summary>
		/// Disabled display box that shows the name looked up by txtMa_NVBH; OnSendParameters reads
		/// it as the local-language salesperson name.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtTenLop;
		private RALNOBEX.Controls.TextControl txtTenLNH;
		private RALNOBEX.Controls.TextSearch txtMa_LNH;
		private RALNOBEX.Controls.LabelControl _Ma_LNH;
		private RALNOBEX.Controls.TextControl txtTenLVT;
		private RALNOBEX.Controls.TextSearch txtMa_LVT;
		private RALNOBEX.Controls.LabelControl _Ma_LVT;
		private RALNOBEX.Controls.TextSearch txtMa_Vt;
		private RALNOBEX.Controls.LabelControl _Ma_Vt;
		#endregion

		#region Biến riêng
        /// <summary>
        /// Extra filters edited only through OnExpression. Each starts as DBNull, which means no
        /// filter: DBNull.ToString() is empty, so OnSendParameters skips its caption.
        /// </summary>
        private object Ma_Ct_List = DBNull.Value;			// Mã chứng từ
		private object So_Ct1 = DBNull.Value;
		private object So_Ct2 = DBNull.Value;
		private object TTien_Nt1 = DBNull.Value;
		private object TTien_Nt2 = DBNull.Value;
        private object Ma_Bp = DBNull.Value;                // Mã Bộ phận
        private object Ten_Bp = DBNull.Value;               // Tên Bộ Phận
        private object Ma_NVBH = DBNull.Value;              // Mã Nhân Viên Bán Hàng
        private object Ten_NVBH = DBNull.Value;             // Tên Nhân Viên Bán Hàng
        private object Ma_NVGH = DBNull.Value;              // Mã Nhân Viên Giao Hàng
        private object Ten_NVGH = DBNull.Value;             // Tên Nhân Viên Giao Hàng
        private object Ma_Hd = DBNull.Value;                // Mã Hợp Đồng
        private object Ten_Hd = DBNull.Value;               // Tên Hợp Đồng
        private object Ma_Nh_Dt = DBNull.Value;             // Mã Nhóm Đối Tượng
        private object Ten_Nh_Dt = DBNull.Value;            // Tên Nhóm Đối Tượng
        private object Ma_Km = DBNull.Value;
        private object Ten_Km = DBNull.Value;
        private object Ma_Nx = DBNull.Value;
        private object Ten_Nx = DBNull.Value;
		#endregion

		#region Phương thức Thủ tục tạo
		public FormVTH03AViewer()
		{
			// The controls must exist before their values can be set, and the designer assigns
			// Value from resources, so the working dates are applied afterwards to take
			// precedence.
			InitializeComponent();
			txtNgay_Tu.Value = EZInstance.StartWorkingDate;
			txtNgay_Den.Value = EZInstance.EndWorkingDate;
		}

        /// <summary>
        /// Releases the components container when disposing managed resources, then lets the base
        /// viewer clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region InitializeComponent
		/// <summary>
		/// Designer layout of the filter panel. Each TextSearch box looks up a code in its
		/// TableName and pushes the trimmed FieldDisplay name into the disabled box named by
		/// TextDisplay. The form also registers a dynamic style that draws rows bold when SoDu_CK
		/// &lt; 0.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH03AViewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.txtHeTen = new RALNOBEX.Controls.TextControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this._Ma_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Den = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Tu = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtTenLop = new RALNOBEX.Controls.TextControl();
            this.txtTenLNH = new RALNOBEX.Controls.TextControl();
            this.txtTenLVT = new RALNOBEX.Controls.TextControl();
            this.txtMa_LVT = new RALNOBEX.Controls.TextSearch();
            this._Ma_LVT = new RALNOBEX.Controls.LabelControl();
            this.txtMa_LNH = new RALNOBEX.Controls.TextSearch();
            this._Ma_LNH = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NVBH = new RALNOBEX.Controls.TextSearch();
            this._Ma_NVBH = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtTenLVT);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_LVT);
            this.ReportContainer.Panel1.Controls.Add(this._Ma_LVT);
            this.ReportContainer.Panel1.Controls.Add(this.txtTenLNH);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_LNH);
            this.ReportContainer.Panel1.Controls.Add(this._Ma_LNH);
            this.ReportContainer.Panel1.Controls.Add(this.txtTenLop);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_NVBH);
            this.ReportContainer.Panel1.Controls.Add(this._Ma_NVBH);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Den);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Tu);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.txtHeTen);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Vt);
            this.ReportContainer.Panel1.Controls.Add(this._Ma_Vt);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // txtHeTen
            // 
            this.txtHeTen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeTen.BackColor = System.Drawing.SystemColors.Control;
            this.txtHeTen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeTen.CheckTextSearched = false;
            this.txtHeTen.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtHeTen.Enabled = false;
            this.txtHeTen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtHeTen.ForeColor = System.Drawing.Color.Blue;
            this.txtHeTen.Location = new System.Drawing.Point(229, 110);
            this.txtHeTen.Name = "txtHeTen";
            this.txtHeTen.OldValue = null;
            this.txtHeTen.Size = new System.Drawing.Size(670, 13);
            this.txtHeTen.TabIndex = 7;
            this.txtHeTen.Value = resources.GetObject("txtHeTen.Value");
            // 
            // txtMa_VT
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "LTrim(RTrim(Ten_VT))";
            this.txtMa_Vt.FieldName = "";
            this.txtMa_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(123, 106);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_VT";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 4;
            this.txtMa_Vt.TableName = "SL_VT";
            this.txtMa_Vt.TextDisplay = this.txtHeTen;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = resources.GetObject("txtMa_VT.Value");
            // 
            // _Ma_VT
            // 
            this._Ma_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._Ma_Vt.Location = new System.Drawing.Point(12, 102);
            this._Ma_Vt.Name = "_Ma_VT";
            this._Ma_Vt.Size = new System.Drawing.Size(100, 28);
            this._Ma_Vt.TabIndex = 87;
            this._Ma_Vt.Text = "Mã vật tư";
            this._Ma_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Ma_Vt.TextStringID = 332;
            // 
            // txtNgay_Den
            // 
            this.txtNgay_Den.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Den.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_Den.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Den.Location = new System.Drawing.Point(351, 10);
            this.txtNgay_Den.Mask = "  /  /      ";
            this.txtNgay_Den.Name = "txtNgay_Den";
            this.txtNgay_Den.OldValue = null;
            this.txtNgay_Den.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Den.TabIndex = 1;
            this.txtNgay_Den.Value = resources.GetObject("txtNgay_Den.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(245, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 97;
            this.labelControl1.Text = "Đến ngày";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl1.TextStringID = 272;
            // 
            // txtNgay_Tu
            // 
            this.txtNgay_Tu.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Tu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_Tu.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Tu.Location = new System.Drawing.Point(123, 10);
            this.txtNgay_Tu.Mask = "  /  /      ";
            this.txtNgay_Tu.Name = "txtNgay_Tu";
            this.txtNgay_Tu.OldValue = null;
            this.txtNgay_Tu.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Tu.TabIndex = 0;
            this.txtNgay_Tu.Value = resources.GetObject("txtNgay_Tu.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 98;
            this.labelControl2.Text = "Từ ngày";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 273;
            // 
            // txtTenLop
            // 
            this.txtTenLop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenLop.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenLop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenLop.CheckTextSearched = false;
            this.txtTenLop.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTenLop.Enabled = false;
            this.txtTenLop.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenLop.ForeColor = System.Drawing.Color.Blue;
            this.txtTenLop.Location = new System.Drawing.Point(229, 142);
            this.txtTenLop.Name = "txtTenLop";
            this.txtTenLop.OldValue = null;
            this.txtTenLop.Size = new System.Drawing.Size(670, 13);
            this.txtTenLop.TabIndex = 5;
            this.txtTenLop.Value = resources.GetObject("txtTenLop.Value");
            // 
            // txtTenLNH
            // 
            this.txtTenLNH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenLNH.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenLNH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenLNH.CheckTextSearched = false;
            this.txtTenLNH.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTenLNH.Enabled = false;
            this.txtTenLNH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenLNH.ForeColor = System.Drawing.Color.Blue;
            this.txtTenLNH.Location = new System.Drawing.Point(229, 46);
            this.txtTenLNH.Name = "txtTenLNH";
            this.txtTenLNH.OldValue = null;
            this.txtTenLNH.Size = new System.Drawing.Size(670, 13);
            this.txtTenLNH.TabIndex = 9;
            this.txtTenLNH.Value = resources.GetObject("txtTenLNH.Value");
            // 
            // txtTenLVT
            // 
            this.txtTenLVT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenLVT.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenLVT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenLVT.CheckTextSearched = false;
            this.txtTenLVT.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTenLVT.Enabled = false;
            this.txtTenLVT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenLVT.ForeColor = System.Drawing.Color.Blue;
            this.txtTenLVT.Location = new System.Drawing.Point(229, 78);
            this.txtTenLVT.Name = "txtTenLVT";
            this.txtTenLVT.OldValue = null;
            this.txtTenLVT.Size = new System.Drawing.Size(670, 13);
            this.txtTenLVT.TabIndex = 110;
            this.txtTenLVT.Value = resources.GetObject("txtTenLVT.Value");
            // 
            // txtMa_LVT
            // 
            this.txtMa_LVT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_LVT.CheckTextSearched = false;
            this.txtMa_LVT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_LVT.EmptyIsValid = true;
            this.txtMa_LVT.FieldDisplay = "LTrim(RTrim(Ten_LVT))";
            this.txtMa_LVT.FieldName = "";
            this.txtMa_LVT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_LVT.FoundIsValid = true;
            this.txtMa_LVT.Location = new System.Drawing.Point(123, 74);
            this.txtMa_LVT.MaxLength = 32;
            this.txtMa_LVT.Name = "txtMa_LVT";
            this.txtMa_LVT.OldValue = null;
            this.txtMa_LVT.Size = new System.Drawing.Size(100, 20);
            this.txtMa_LVT.TabIndex = 3;
            this.txtMa_LVT.TableName = "SL_LVT";
            this.txtMa_LVT.TextDisplay = this.txtTenLVT;
            this.txtMa_LVT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_LVT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_LVT.Value = resources.GetObject("txtMa_LVT.Value");
            // 
            // _Ma_LVT
            // 
            this._Ma_LVT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._Ma_LVT.Location = new System.Drawing.Point(12, 70);
            this._Ma_LVT.Name = "_Ma_LVT";
            this._Ma_LVT.Size = new System.Drawing.Size(100, 28);
            this._Ma_LVT.TabIndex = 111;
            this._Ma_LVT.Text = "Mã loại vật tư";
            this._Ma_LVT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Ma_LVT.TextStringID = 426;
            // 
            // txtMa_LNH
            // 
            this.txtMa_LNH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_LNH.CheckTextSearched = false;
            this.txtMa_LNH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_LNH.EmptyIsValid = true;
            this.txtMa_LNH.FieldDisplay = "LTrim(RTrim(Ten_LNH))";
            this.txtMa_LNH.FieldName = "";
            this.txtMa_LNH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_LNH.FoundIsValid = true;
            this.txtMa_LNH.Location = new System.Drawing.Point(123, 42);
            this.txtMa_LNH.MaxLength = 32;
            this.txtMa_LNH.Name = "txtMa_LNH";
            this.txtMa_LNH.OldValue = null;
            this.txtMa_LNH.Size = new System.Drawing.Size(100, 20);
            this.txtMa_LNH.TabIndex = 2;
            this.txtMa_LNH.TableName = "SL_LNH";
            this.txtMa_LNH.TextDisplay = this.txtTenLNH;
            this.txtMa_LNH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_LNH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_LNH.Value = resources.GetObject("txtMa_LNH.Value");
            // 
            // _Ma_LNH
            // 
            this._Ma_LNH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._Ma_LNH.Location = new System.Drawing.Point(12, 38);
            this._Ma_LNH.Name = "_Ma_LNH";
            this._Ma_LNH.Size = new System.Drawing.Size(100, 28);
            this._Ma_LNH.TabIndex = 108;
            this._Ma_LNH.Text = "Mã loại nhóm";
            this._Ma_LNH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Ma_LNH.TextStringID = 425;
            // 
            // txtMa_NVBH
            // 
            this.txtMa_NVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NVBH.CheckTextSearched = false;
            this.txtMa_NVBH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NVBH.EmptyIsValid = true;
            this.txtMa_NVBH.FieldDisplay = "LTrim(RTrim(Ten_Nvbh))";
            this.txtMa_NVBH.FieldName = "";
            this.txtMa_NVBH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NVBH.FoundIsValid = true;
            this.txtMa_NVBH.Location = new System.Drawing.Point(123, 138);
            this.txtMa_NVBH.MaxLength = 32;
            this.txtMa_NVBH.Name = "txtMa_NVBH";
            this.txtMa_NVBH.OldValue = null;
            this.txtMa_NVBH.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NVBH.TabIndex = 5;
            this.txtMa_NVBH.TableName = "SL_DMNVBH";
            this.txtMa_NVBH.TextDisplay = this.txtTenLop;
            this.txtMa_NVBH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NVBH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NVBH.Value = resources.GetObject("txtMa_NVBH.Value");
            // 
            // _Ma_NVBH
            // 
            this._Ma_NVBH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._Ma_NVBH.Location = new System.Drawing.Point(12, 134);
            this._Ma_NVBH.Name = "_Ma_NVBH";
            this._Ma_NVBH.Size = new System.Drawing.Size(100, 28);
            this._Ma_NVBH.TabIndex = 105;
            this._Ma_NVBH.Text = "Mã NVBH";
            this._Ma_NVBH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Ma_NVBH.TextStringID = 427;
            // 
            // FormVTH03AViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "SoDu_CK < 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVTH03AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

		#region Phương thức VIRTUAL
		protected override void OnGenerateColumns()
		{
			// Ma_Ct_List is the local-language column and Ma_Ct_List_02 the foreign-language one,
			// so the viewer can swap them with the interface language.
			DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ma_Ct_List"));
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ma_Ct_List_02"));

            // Each row gives the field, a caption joined from text strings, the alignment, the
            // numeric format, a flag and a width. Ma_Ct_List appears twice, at widths 80 and 250.
            // The declared size of 10 must match the number of rows.
            LocalColNames = new object[10][] {
                new object[] {"Ma_Ct_List", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(644, true), "EZLeft", null, false, 80},
                new object[] {"Ma_Ct_List", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + 
                    EZInstance.GetTextString(622, true), "EZLeft", null, false, 250},
				new object[] {"Ma_Ct_List_02", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + 
                    EZInstance.GetTextString(623, true), "EZLeft", null, false, 250},
                new object[] {"So_Ct", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(334, true), "EZLeft", null, false, 40},
                new object[] {"Ngay_Ct", EZInstance.GetTextString(335, true), "EZCenter", EZInstance.TextNumericFormat.Quantity, false, 90},
                new object[] {"Nh_Dt", EZInstance.GetTextString(1371, true), "EZCenter", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[] {"TT_Dt", EZInstance.GetTextString(570, true), "EZCenter", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[] {"TTien", EZInstance.GetTextString(354, true), "EZCenter", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[] {"Ck", EZInstance.GetTextString(403, true), "EZCenter", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[] {"SoDu_Dt", EZInstance.GetTextString(1372, true), "EZCenter", EZInstance.TextNumericFormat.LocalAmount, false, 110}
            };

            // Called last so the base viewer builds the grid from the LocalColNames assigned
            // above.
            base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
            // Both date boxes must hold DateTime values, or these casts throw. Storing them makes
            // the next viewer open with the same range.
            EZInstance.StartWorkingDate = (DateTime)txtNgay_Tu.Value;
            EZInstance.EndWorkingDate = (DateTime)txtNgay_Den.Value;

            // Builds a label, the from-date, a label and the to-date, each date in dd-MM-yyyy
            // form. OnSendParameters later passes this string as pDateTime.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd-MM-yyyy}", txtNgay_Tu.Value) + ": " +
                EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd-MM-yyyy}", txtNgay_Den.Value);

            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            // Combines the visible filter boxes with the fields set by OnExpression. Ma_NVBH is
            // passed alongside txtMa_NVBH.Value as a separate argument.
            LocalTable = da.VTH03A_Get(EZInstance.Subsidiaries, Ma_Ct_List, txtNgay_Tu.Value, txtNgay_Den.Value, So_Ct1, So_Ct2,
                TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, txtMa_NVBH.Value, txtMa_LNH.Value, txtMa_LVT.Value, txtMa_Vt.Value, Ma_Bp, Ma_NVBH, Ma_NVGH, Ma_Hd, 
                Ma_Km, Ma_Nx, EZInstance.DefLanguage
            );

            // The base viewer shows LocalTable, so the table must be loaded before this call.
            base.OnMakeReport();
		}

        protected override void OnShowDetail()
        {
            DataRow dr = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object So_CT = DBNull.Value;
            object Ma_Kh = DBNull.Value;
            object Ngay_Ct = DBNull.Value;
            object Ma_Ct = DBNull.Value;

            // Rows with an empty Ma_Ct_List give nothing to drill into, so the method returns.
            if (string.IsNullOrEmpty(dr["Ma_Ct_List"].ToString())) return;

            // What the columns mean depends on Rec_kc. When it is "2", Ma_Ct_List supplies Ma_Kh,
            // Ma_Ct_List_02 supplies Ma_Ct and Ph_So_CT supplies the number. Otherwise Ma_Kh comes
            // from TK_Du, the number from Ma_Ct_List and Ngay_Ct from Ma_Ct_List_02.
            if (dr["Rec_kc"].ToString() == "2")
            {
                Ma_Kh = dr["Ma_Ct_List"];
                Ma_Ct = dr["Ma_Ct_List_02"];
                So_CT = dr["Ph_So_CT"];
            }
            else
            {
                Ma_Kh = dr["TK_Du"];
                So_CT = dr["Ma_Ct_List"];
                Ngay_Ct = dr["Ma_Ct_List_02"];
            }

            // Passes the current date range, the filter boxes with their names, all private
            // filters and CurrencyIndex, so the detail opens with the same criteria. Show() leaves
            // this viewer usable.
            FormVCT01HDViewer frm = new FormVCT01HDViewer(txtNgay_Tu.Value, txtNgay_Den.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2,
                Ma_Nh_Dt, Ten_Nh_Dt, Ma_Kh, Ma_Ct, txtMa_LVT.Value, txtTenLVT.Value, txtMa_LNH.Value, txtTenLNH.Value, So_CT, Ngay_Ct,
                Ma_Bp, Ten_Bp, Ma_NVBH, Ten_NVBH, Ma_NVGH, Ten_NVGH, Ma_Hd, Ten_Hd, Ma_Km, Ten_Km, Ma_Nx, Ten_Nx, CurrencyIndex);

            frm.TitleText = EZInstance.GetTextString(1423);
            frm.ReportTitle = EZInstance.GetReportString(1423);
            frm.ReportFile = "EZAPPReport_St.VCT01HD.mrt";
            frm.Show();
        }

        protected override void OnSendParameters()
        {
            // Relies on DateTimeString already having been built by OnMakeReport.
            StimulReport["pDateTime"] = DateTimeString;

            if (!string.IsNullOrEmpty(txtMa_LNH.Value.ToString()))
            {
                // Sets a caption such as "label: name (CODE)". MergeReportString combines the
                // displayed local name with the Ten_LNH_02 field from the lookup.
                StimulReport["pMaLNH"] = EZInstance.GetReportString(365) + ": " +
                    EZInstance.MergeReportString(txtTenLNH.Value, txtMa_LNH.GetFieldData("Ten_LNH_02")) +
                        " (" + txtMa_LNH.Value + ")";
            }

            if (!string.IsNullOrEmpty(txtMa_NVBH.Value.ToString()))
            {
                StimulReport["pMaNVBH"] = EZInstance.GetReportString(325) + ": " +
                    EZInstance.MergeReportString(txtTenLop.Value, txtMa_NVBH.GetFieldData("Ten_Nvbh_02")) +
                        " (" + txtMa_NVBH.Value + ")";
            }

            // Fields set by OnExpression get a caption only when their code is present; the name
            // comes from the matching Ten_ field.
            if (!string.IsNullOrEmpty(Ma_Bp.ToString()))
            {
                StimulReport["pMaBP"] = EZInstance.GetReportString(323) + ": " +
                    Ten_Bp + " (" + Ma_Bp + ")";
            }

            if (!string.IsNullOrEmpty(Ma_Hd.ToString()))
            {
                StimulReport["pMaHD"] = EZInstance.GetReportString(324) + ": " +
                    Ten_Hd + " (" + Ma_Hd + ")";
            }

            if (!string.IsNullOrEmpty(Ma_NVBH.ToString()))
            {
                StimulReport["pNVBH"] = EZInstance.GetReportString(2079) + ": " +
                    Ten_NVBH + " (" + Ma_NVBH + ")";
            }

            if (!string.IsNullOrEmpty(Ma_NVGH.ToString()))
            {
                StimulReport["pNVGH"] = EZInstance.GetReportString(2080) + ": " +
                    Ten_NVGH + " (" + Ma_NVGH + ")";
            }
        }

        protected override void OnExpression()
        {
            // The base hook runs before the dialog copies the filters in and out.
            base.OnExpression();

            FormVTH03Express frm = new FormVTH03Express();

            frm.Ma_Ct_List = Ma_Ct_List;			// Mã chứng từ
            frm.So_Ct1 = So_Ct1;
            frm.So_Ct2 = So_Ct2;
            frm.TTien_Nt1 = TTien_Nt1;
            frm.TTien_Nt2 = TTien_Nt2;
            frm.Ma_Bp = Ma_Bp;            // Mã Bộ phận
            frm.Ten_Bp = Ten_Bp;          // Tên Bộ Phận
            frm.Ma_NVBH = Ma_NVBH;        // Mã Nhân Viên Bán Hàng
            frm.Ten_NVBH = Ten_NVBH;      // Tên Nhân Viên Bán Hàng
            frm.Ma_NVGH = Ma_NVGH;        // Mã Nhân Viên Giao Hàng
            frm.Ten_NVGH = Ten_NVGH;      // Tên Nhân Viên Giao Hàng
            frm.Ma_Hd = Ma_Hd;            // Mã Hợp Đồng
            frm.Ten_Hd = Ten_Hd;          // Tên Hợp Đồng
            frm.Ma_Nh_Dt = Ma_Nh_Dt;      // Mã Nhóm Đối Tượng
            frm.Ten_Nh_Dt = Ten_Nh_Dt;    // Tên Nhóm Đối Tượng
            frm.Ma_Km = Ma_Km;
            frm.Ten_Km = Ten_Km;
            frm.Ma_Nx = Ma_Nx;
            frm.Ten_Nx = Ten_Nx;

            // ShowDialog blocks until the dialog closes, so the reads below see its final values.
            frm.ShowDialog();

            // Every field is copied back, whatever button closed the dialog. The new criteria
            // apply from the next OnMakeReport.
            Ma_Ct_List = frm.Ma_Ct_List;			            // Mã chứng từ
            So_Ct1 = frm.So_Ct1;
            So_Ct2 = frm.So_Ct2;
            TTien_Nt1 = frm.TTien_Nt1;
            TTien_Nt2 = frm.TTien_Nt2;
            Ma_Bp = frm.Ma_Bp;            // Mã Bộ phận
            Ten_Bp = frm.Ten_Bp;          // Tên Bộ Phận
            Ma_NVBH = frm.Ma_NVBH;        // Mã Nhân Viên Bán Hàng
            Ten_NVBH = frm.Ten_NVBH;      // Tên Nhân Viên Bán Hàng
            Ma_NVGH = frm.Ma_NVGH;        // Mã Nhân Viên Giao Hàng
            Ten_NVGH = frm.Ten_NVGH;      // Tên Nhân Viên Giao Hàng
            Ma_Hd = frm.Ma_Hd;            // Mã Hợp Đồng
            Ten_Hd = frm.Ten_Hd;          // Tên Hợp Đồng
            Ma_Nh_Dt = frm.Ma_Nh_Dt;      // Mã Nhóm Đối Tượng
            Ten_Nh_Dt = frm.Ten_Nh_Dt;    // Tên Nhóm Đối Tượng
            Ma_Km = frm.Ma_Km;
            Ten_Km = frm.Ten_Km;
            Ma_Nx = frm.Ma_Nx;
            Ten_Nx = frm.Ten_Nx;
        }
		#endregion
	}
}
