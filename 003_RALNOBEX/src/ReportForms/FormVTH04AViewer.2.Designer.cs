using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	public partial class FormVTH04AViewer : FormReportViewer
	{
		private IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH04AViewer));
			PublicClass.DynamicFontColorClass T = new PublicClass.DynamicFontColorClass();
			this.txtTen_Km = new RALNOBEX.Controls.TextControl();
			this.txtMa_Km = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Km = new RALNOBEX.Controls.LabelControl();
			this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
			this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
			this.txtNgay_Ct0 = new RALNOBEX.Controls.TextDate();
			this.lblNgay_Ct0 = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Nx = new RALNOBEX.Controls.TextControl();
			this.txtMa_Nx = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Nx = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
			this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
			this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtTen_Hd);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Hd);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Hd);
			this.ReportContainer.Panel1.Controls.Add(this.txtTen_Km);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Km);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Km);
			this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
			this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
			this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct0);
			this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct0);
			this.ReportContainer.Panel1.Controls.Add(this.txtTen_Nx);
			this.ReportContainer.Panel1.Controls.Add(this.txtTen_Bp);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nx);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nx);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
			this.ReportContainer.SplitterDistance = 168;
			this.ReportContainer.TabIndex = 0;
			// 
			// txtTen_Km
			// 
			this.txtTen_Km.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtTen_Km.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Km.BorderStyle = BorderStyle.None;
			this.txtTen_Km.CheckTextSearched = false;
			this.txtTen_Km.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtTen_Km.Enabled = false;
			this.txtTen_Km.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtTen_Km.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Km.Location = new System.Drawing.Point(229, 142);
			this.txtTen_Km.Name = "txtTen_Km";
			this.txtTen_Km.OldValue = null;
			this.txtTen_Km.Size = new System.Drawing.Size(670, 13);
			this.txtTen_Km.TabIndex = 5;
			this.txtTen_Km.Value = resources.GetObject("txtTen_Km.Value");
			// 
			// txtMa_Km
			// 
			this.txtMa_Km.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Km.CheckTextSearched = false;
			this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Km.EmptyIsValid = true;
			this.txtMa_Km.FieldDisplay = "Ten_Km";
			this.txtMa_Km.FieldName = "";
			this.txtMa_Km.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtMa_Km.FoundIsValid = true;
			this.txtMa_Km.Location = new System.Drawing.Point(123, 138);
			this.txtMa_Km.MaxLength = 32;
			this.txtMa_Km.Name = "txtMa_Km";
			this.txtMa_Km.OldValue = null;
			this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Km.TabIndex = 5;
			this.txtMa_Km.TableName = "Ma_Tt";
			this.txtMa_Km.TextDisplay = this.txtTen_Km;
			this.txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Km.Value = resources.GetObject("txtMa_Km.Value");
			// 
			// lblMa_Km
			// 
			this.lblMa_Km.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblMa_Km.Location = new System.Drawing.Point(12, 134);
			this.lblMa_Km.Name = "lblMa_Km";
			this.lblMa_Km.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Km.TabIndex = 105;
			this.lblMa_Km.Text = "Promotion";
			this.lblMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Km.TextStringID = 427;
			// 
			// txtNgay_Ct1
			// 
			this.txtNgay_Ct1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.txtNgay_Ct1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ct1.Location = new System.Drawing.Point(351, 10);
			this.txtNgay_Ct1.Mask = "##/##/####";
			this.txtNgay_Ct1.Name = "txtNgay_Ct1";
			this.txtNgay_Ct1.OldValue = null;
			this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
			this.txtNgay_Ct1.TabIndex = 1;
			this.txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");
			// 
			// lblNgay_Ct1
			// 
			this.lblNgay_Ct1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblNgay_Ct1.Location = new System.Drawing.Point(245, 6);
			this.lblNgay_Ct1.Name = "lblNgay_Ct1";
			this.lblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
			this.lblNgay_Ct1.TabIndex = 97;
			this.lblNgay_Ct1.Text = "To_Date";
			this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNgay_Ct1.TextStringID = 272;
			// 
			// txtNgay_Ct0
			// 
			this.txtNgay_Ct0.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.txtNgay_Ct0.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtNgay_Ct0.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ct0.Location = new System.Drawing.Point(123, 10);
			this.txtNgay_Ct0.Mask = "##/##/####";
			this.txtNgay_Ct0.Name = "txtNgay_Ct0";
			this.txtNgay_Ct0.OldValue = null;
			this.txtNgay_Ct0.Size = new System.Drawing.Size(100, 20);
			this.txtNgay_Ct0.TabIndex = 0;
			this.txtNgay_Ct0.Value = resources.GetObject("txtNgay_Ct0.Value");
			// 
			// lblNgay_Ct0
			// 
			this.lblNgay_Ct0.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblNgay_Ct0.Location = new System.Drawing.Point(12, 6);
			this.lblNgay_Ct0.Name = "lblNgay_Ct0";
			this.lblNgay_Ct0.Size = new System.Drawing.Size(100, 28);
			this.lblNgay_Ct0.TabIndex = 98;
			this.lblNgay_Ct0.Text = "From_Date";
			this.lblNgay_Ct0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNgay_Ct0.TextStringID = 273;
			// 
			// txtTen_Nx
			// 
			this.txtTen_Nx.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtTen_Nx.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Nx.BorderStyle = BorderStyle.None;
			this.txtTen_Nx.CheckTextSearched = false;
			this.txtTen_Nx.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtTen_Nx.Enabled = false;
			this.txtTen_Nx.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtTen_Nx.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Nx.Location = new System.Drawing.Point(229, 110);
			this.txtTen_Nx.Name = "txtTen_Nx";
			this.txtTen_Nx.OldValue = null;
			this.txtTen_Nx.Size = new System.Drawing.Size(670, 13);
			this.txtTen_Nx.TabIndex = 7;
			this.txtTen_Nx.Value = resources.GetObject("txtTen_Nx.Value");
			// 
			// txtMa_Nx
			// 
			this.txtMa_Nx.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Nx.CheckTextSearched = false;
			this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Nx.EmptyIsValid = true;
			this.txtMa_Nx.FieldDisplay = "Ten_Nx";
			this.txtMa_Nx.FieldName = "";
			this.txtMa_Nx.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtMa_Nx.FoundIsValid = true;
			this.txtMa_Nx.Location = new System.Drawing.Point(123, 106);
			this.txtMa_Nx.MaxLength = 32;
			this.txtMa_Nx.Name = "txtMa_Nx";
			this.txtMa_Nx.OldValue = null;
			this.txtMa_Nx.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Nx.TabIndex = 4;
			this.txtMa_Nx.TableName = "Ma_Nx";
			this.txtMa_Nx.TextDisplay = this.txtTen_Nx;
			this.txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Nx.Value = resources.GetObject("txtMa_Nx.Value");
			// 
			// lblMa_Nx
			// 
			this.lblMa_Nx.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblMa_Nx.Location = new System.Drawing.Point(12, 102);
			this.lblMa_Nx.Name = "lblMa_Nx";
			this.lblMa_Nx.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Nx.TabIndex = 87;
			this.lblMa_Nx.Text = "Condition";
			this.lblMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Nx.TextStringID = 332;
			// 
			// txtTen_Bp
			// 
			this.txtTen_Bp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Bp.BorderStyle = BorderStyle.None;
			this.txtTen_Bp.CheckTextSearched = false;
			this.txtTen_Bp.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtTen_Bp.Enabled = false;
			this.txtTen_Bp.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Bp.Location = new System.Drawing.Point(229, 78);
			this.txtTen_Bp.Name = "txtTen_Bp";
			this.txtTen_Bp.OldValue = null;
			this.txtTen_Bp.Size = new System.Drawing.Size(670, 13);
			this.txtTen_Bp.TabIndex = 7;
			this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
			// 
			// txtMa_Bp
			// 
			this.txtMa_Bp.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Bp.CheckTextSearched = false;
			this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Bp.EmptyIsValid = true;
			this.txtMa_Bp.FieldDisplay = "Ten_Bp";
			this.txtMa_Bp.FieldName = "";
			this.txtMa_Bp.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtMa_Bp.FoundIsValid = true;
			this.txtMa_Bp.Location = new System.Drawing.Point(123, 74);
			this.txtMa_Bp.MaxLength = 32;
			this.txtMa_Bp.Name = "txtMa_Bp";
			this.txtMa_Bp.OldValue = null;
			this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Bp.TabIndex = 3;
			this.txtMa_Bp.TableName = "Ma_Bp";
			this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
			this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
			// 
			// lblMa_Bp
			// 
			this.lblMa_Bp.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblMa_Bp.Location = new System.Drawing.Point(12, 70);
			this.lblMa_Bp.Name = "lblMa_Bp";
			this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Bp.TabIndex = 87;
			this.lblMa_Bp.Text = "Department";
			this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Bp.TextStringID = 426;
			// 
			// txtTen_Hd
			// 
			this.txtTen_Hd.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Hd.BorderStyle = BorderStyle.None;
			this.txtTen_Hd.CheckTextSearched = false;
			this.txtTen_Hd.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtTen_Hd.Enabled = false;
			this.txtTen_Hd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Hd.Location = new System.Drawing.Point(229, 46);
			this.txtTen_Hd.Name = "txtTen_Hd";
			this.txtTen_Hd.OldValue = null;
			this.txtTen_Hd.Size = new System.Drawing.Size(670, 13);
			this.txtTen_Hd.TabIndex = 9;
			this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
			// 
			// txtMa_Hd
			// 
			this.txtMa_Hd.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Hd.CheckTextSearched = false;
			this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Hd.EmptyIsValid = true;
			this.txtMa_Hd.FieldDisplay = "Ten_Hd";
			this.txtMa_Hd.FieldName = "";
			this.txtMa_Hd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtMa_Hd.FoundIsValid = true;
			this.txtMa_Hd.Location = new System.Drawing.Point(123, 42);
			this.txtMa_Hd.MaxLength = 32;
			this.txtMa_Hd.Name = "txtMa_Hd";
			this.txtMa_Hd.OldValue = null;
			this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Hd.TabIndex = 2;
			this.txtMa_Hd.TableName = "Ma_Ct";
			this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
			this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
			// 
			// lblMa_Hd
			// 
			this.lblMa_Hd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblMa_Hd.Location = new System.Drawing.Point(12, 38);
			this.lblMa_Hd.Name = "lblMa_Hd";
			this.lblMa_Hd.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Hd.TabIndex = 108;
			this.lblMa_Hd.Text = "Document";
			this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Hd.TextStringID = 425;
			// 
			// FormVTH04AViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			T.DynamicBackColor = System.Drawing.Color.White;
			T.DynamicFontColor = System.Drawing.Color.Black;
			T.DynamicFontColorCondition = "Voucher_ID <> ''";
			T.DynamicFontStyle = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Bold);
			this.DynamicFontColors.Add(T);
			this.Name = "FormVTH04AViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private RALNOBEX.Controls.TextDate txtNgay_Ct1;
		private RALNOBEX.Controls.LabelControl lblNgay_Ct1;
		private RALNOBEX.Controls.TextDate txtNgay_Ct0;
		private RALNOBEX.Controls.LabelControl lblNgay_Ct0;
		private RALNOBEX.Controls.TextControl txtTen_Km;
		private RALNOBEX.Controls.TextSearch txtMa_Km;
		private RALNOBEX.Controls.LabelControl lblMa_Km;
		private RALNOBEX.Controls.TextControl txtTen_Nx;
		private RALNOBEX.Controls.TextSearch txtMa_Nx;
		private RALNOBEX.Controls.LabelControl lblMa_Nx;
		private RALNOBEX.Controls.TextControl txtTen_Bp;
		private RALNOBEX.Controls.TextSearch txtMa_Bp;
		private RALNOBEX.Controls.LabelControl lblMa_Bp;
		private RALNOBEX.Controls.TextControl txtTen_Hd;
		private RALNOBEX.Controls.TextSearch txtMa_Hd;
		private RALNOBEX.Controls.LabelControl lblMa_Hd;
	}
}
