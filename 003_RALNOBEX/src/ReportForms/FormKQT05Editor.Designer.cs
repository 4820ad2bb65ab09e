using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormKQT05Editor : RALNOBEX.Controls.FormListEditor
	{
		#region Controls
		private RALNOBEX.Controls.TextControl txtMa_TS;
		private RALNOBEX.Controls.LabelControl lblMa_TS;
		private RALNOBEX.Controls.TextControl txtTen_Tai_San;
		private RALNOBEX.Controls.LabelControl lblTen_Tai_San;
		private RALNOBEX.Controls.TextControl txtGhi_Chu;
		private RALNOBEX.Controls.LabelControl lblGhi_Chu;
		private RALNOBEX.Controls.TextNumeric txtSTTKQT;
		private RALNOBEX.Controls.LabelControl lblSTTKQT;
		private RALNOBEX.Controls.TextControl txtMA_CAP_CHU_QUAN;
		private RALNOBEX.Controls.LabelControl lblMA_CAP_CHU_QUAN;
		private RALNOBEX.Controls.TextControl txtMA_DON_VI;
		private RALNOBEX.Controls.LabelControl lblMA_DON_VI;
		private RALNOBEX.Controls.TextControl txtTEN_DON_VI;
		private RALNOBEX.Controls.TextControl txt_So_Hieu;
		private RALNOBEX.Controls.LabelControl lblSo_Hieu;
		private RALNOBEX.Controls.LabelControl lblTen_San_Pham;
		private RALNOBEX.Controls.TextOption txtMa_Loai4;
		private RALNOBEX.Controls.LabelControl labelControl5;
		private RALNOBEX.Controls.LabelControl lb_ton_dau_ky;
		private RALNOBEX.Controls.LabelControl label1;
		private RALNOBEX.Controls.TextOption txtMa_Loai3_Tso;
		private RALNOBEX.Controls.LabelControl lblMa_Loai3_Tso;
		private RALNOBEX.Controls.LabelControl lb_tang_trong_ky;
		private RALNOBEX.Controls.TextOption txt_tang_trong_ky;
		private RALNOBEX.Controls.LabelControl out_tang_trong_ky;
        private RALNOBEX.Controls.LabelControl lb_tang_dau_ky;
        private RALNOBEX.Controls.TextOption txt_gia_tang_dau_ky;
        private RALNOBEX.Controls.LabelControl out_gia_tang_dau_ky;
        private RALNOBEX.Controls.ChkControl chkKhoa;
        private RALNOBEX.Controls.ChkControl chkReportOrder;
        private Controls.LabelControl lbContint_Count;
        private Controls.TextNumeric txtContint_Count;
        private Controls.LabelControl lbPacket;
        private Controls.TextNumeric txtPacket;
        private RALNOBEX.Controls.TextOption txt_tang_dau_ky;
        private System.ComponentModel.IContainer components;
		#endregion
		/// <summary>
		/// Constructor
		/// </summary>
        public FormKQT05Editor()
		{
			InitializeComponent();

            AddTitleText = EZInstance.GetTextString(1454);
            EditTitleText = EZInstance.GetTextString(1455);
		}
		/// <summary>
		/// Show Data on Controls
		/// </summary>
		public override void OnShow()
		{    
            txtSTTKQT.Value = LocalCurrentRow[WW20];
            txtMa_TS.Value = LocalCurrentRow[WW21];
            txt_So_Hieu.Value = LocalCurrentRow[WW22];
            txtTen_Tai_San.Value = LocalCurrentRow[WW23];

            txtMa_Loai3_Tso.Value = LocalCurrentRow[WW24];
            txtMa_Loai4.Value = LocalCurrentRow[WW25];
			txtMA_DON_VI.Value = LocalCurrentRow[WW26];
			txtMA_CAP_CHU_QUAN.Value = LocalCurrentRow[WW27];

			txtTEN_DON_VI.Value = LocalCurrentRow[WW28];
			txtGhi_Chu.Value = LocalCurrentRow[WW29];

            txt_tang_dau_ky.Value = LocalCurrentRow[Vt01];
			txt_tang_trong_ky.Value = LocalCurrentRow[Vt02];		
			txt_gia_tang_dau_ky.Value = LocalCurrentRow[Vt03];
			chkKhoa.Checked = (bool)LocalCurrentRow[WW30];
            chkReportOrder.Checked = (bool)LocalCurrentRow[WW31];

            txtContint_Count.Value = LocalCurrentRow[WW33];
            txtPacket.Value = LocalCurrentRow[WW34];

            base.OnShow();
		}

		/// <summary>
		/// Saving
		/// </summary>
		public override bool OnSave()
		{
            if (txtSTTKQT.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(173), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtTen_Tai_San.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(174), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
			DataRow drCurrent;
			if (NewChecked)
			{
				drCurrent = LocalTable.NewRow();
			}
			else
			{
				drCurrent = LocalCurrentRow;
			}
            drCurrent[WW20] = txtSTTKQT.Value;
            drCurrent[WW21] = txtMa_TS.Value;
            drCurrent[WW22] = txt_So_Hieu.Value;
            drCurrent[WW23] = txtTen_Tai_San.Value;

            drCurrent[WW24] = txtMa_Loai3_Tso.Value;
            drCurrent[WW25] = txtMa_Loai4.Value;
			drCurrent[WW26] = txtMA_DON_VI.Value;
			drCurrent[WW27] = txtMA_CAP_CHU_QUAN.Value;

			drCurrent[WW28] = txtTEN_DON_VI.Value;
			drCurrent[WW29] = txtGhi_Chu.Value;

            drCurrent[Vt01] = txt_tang_dau_ky.Value;
            drCurrent[Vt02] = txt_tang_trong_ky.Value;
			drCurrent[Vt03] = txt_gia_tang_dau_ky.Value;
			drCurrent[WW30] = chkKhoa.Checked;
            drCurrent[WW31] = chkReportOrder.Checked;

            drCurrent[WW33] = txtContint_Count.Value;
            drCurrent[WW34] = txtPacket.Value;

			NorvaVel.ReportDeclarationDataAccess da = new NorvaVel.ReportDeclarationDataAccess();
			if (ShowMessage(drCurrent, da.KQT05Save(NewChecked, drCurrent)))
				return false;
			if (NewChecked)
			{
				LocalTable.Rows.Add(drCurrent);
			}
			LocalCurrentRow = drCurrent;
			LocalTable.AcceptChanges();
			txtSTTKQT.Focus(); 
			return base.OnSave();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT05Editor));
            this.txt_So_Hieu = new RALNOBEX.Controls.TextControl();
            this.lblSo_Hieu = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Tai_San = new RALNOBEX.Controls.TextControl();
            this.lblTen_Tai_San = new RALNOBEX.Controls.LabelControl();
            this.txtMA_CAP_CHU_QUAN = new RALNOBEX.Controls.TextControl();
            this.lblMA_CAP_CHU_QUAN = new RALNOBEX.Controls.LabelControl();
            this.txtSTTKQT = new RALNOBEX.Controls.TextNumeric();
            this.lblSTTKQT = new RALNOBEX.Controls.LabelControl();
            this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
            this.lblGhi_Chu = new RALNOBEX.Controls.LabelControl();
            this.txtMA_DON_VI = new RALNOBEX.Controls.TextControl();
            this.lblMA_DON_VI = new RALNOBEX.Controls.LabelControl();
            this.txtTEN_DON_VI = new RALNOBEX.Controls.TextControl();
            this.txtMa_TS = new RALNOBEX.Controls.TextControl();
            this.lblTen_San_Pham = new RALNOBEX.Controls.LabelControl();
            this.lblMa_TS = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai4 = new RALNOBEX.Controls.TextOption();
            this.lb_ton_dau_ky = new RALNOBEX.Controls.LabelControl();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai3_Tso = new RALNOBEX.Controls.TextOption();
            this.lblMa_Loai3_Tso = new RALNOBEX.Controls.LabelControl();
            this.lb_tang_trong_ky = new RALNOBEX.Controls.LabelControl();
            this.txt_tang_trong_ky = new RALNOBEX.Controls.TextOption();
            this.out_tang_trong_ky = new RALNOBEX.Controls.LabelControl();
            this.lb_tang_dau_ky = new RALNOBEX.Controls.LabelControl();
            this.txt_gia_tang_dau_ky = new RALNOBEX.Controls.TextOption();
            this.out_gia_tang_dau_ky = new RALNOBEX.Controls.LabelControl();
            this.chkKhoa = new RALNOBEX.Controls.ChkControl();
            this.chkReportOrder = new RALNOBEX.Controls.ChkControl();
            this.lbPacket = new RALNOBEX.Controls.LabelControl();
            this.txtPacket = new RALNOBEX.Controls.TextNumeric();
            this.lbContint_Count = new RALNOBEX.Controls.LabelControl();
            this.txtContint_Count = new RALNOBEX.Controls.TextNumeric();
            this.txt_tang_dau_ky = new RALNOBEX.Controls.TextOption();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "I";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 405);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "I";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 405);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 18;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "I";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 405);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 17;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 408);
            // 
            // txt_So_Hieu
            // 
            this.txt_So_Hieu.CheckTextSearched = false;
            this.txt_So_Hieu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_So_Hieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_So_Hieu.Location = new System.Drawing.Point(466, 35);
            this.txt_So_Hieu.MaxLength = 32;
            this.txt_So_Hieu.Name = "txt_So_Hieu";
            this.txt_So_Hieu.OldValue = null;
            this.txt_So_Hieu.Size = new System.Drawing.Size(133, 20);
            this.txt_So_Hieu.TabIndex = 1;
            this.txt_So_Hieu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_So_Hieu.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txt_So_Hieu.Value = resources.GetObject("txt_So_Hieu.Value");
            // 
            // lblSo_Hieu
            // 
            this.lblSo_Hieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Hieu.Location = new System.Drawing.Point(337, 31);
            this.lblSo_Hieu.Name = "lblSo_Hieu";
            this.lblSo_Hieu.Size = new System.Drawing.Size(123, 28);
            this.lblSo_Hieu.TabIndex = 4;
            this.lblSo_Hieu.Text = "labelControl17";
            this.lblSo_Hieu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Hieu.TextStringID = 1356;
            // 
            // txtTen_Tai_San
            // 
            this.txtTen_Tai_San.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_Tai_San.CheckTextSearched = false;
            this.txtTen_Tai_San.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Tai_San.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Tai_San.Location = new System.Drawing.Point(141, 67);
            this.txtTen_Tai_San.MaxLength = 128;
            this.txtTen_Tai_San.Name = "txtTen_Tai_San";
            this.txtTen_Tai_San.OldValue = null;
            this.txtTen_Tai_San.Size = new System.Drawing.Size(458, 20);
            this.txtTen_Tai_San.TabIndex = 2;
            this.txtTen_Tai_San.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Tai_San.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtTen_Tai_San.Value = resources.GetObject("txtTen_Tai_San.Value");
            // 
            // lblTen_Tai_San
            // 
            this.lblTen_Tai_San.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Tai_San.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Tai_San.Name = "lblTen_Tai_San";
            this.lblTen_Tai_San.Size = new System.Drawing.Size(123, 28);
            this.lblTen_Tai_San.TabIndex = 4;
            this.lblTen_Tai_San.Text = "labelControl17";
            this.lblTen_Tai_San.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Tai_San.TextStringID = 1345;
            // 
            // txtMA_CAP_CHU_QUAN
            // 
            this.txtMA_CAP_CHU_QUAN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtMA_CAP_CHU_QUAN.CheckTextSearched = false;
            this.txtMA_CAP_CHU_QUAN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_CAP_CHU_QUAN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_CAP_CHU_QUAN.Location = new System.Drawing.Point(141, 99);
            this.txtMA_CAP_CHU_QUAN.MaxLength = 128;
            this.txtMA_CAP_CHU_QUAN.Name = "txtMA_CAP_CHU_QUAN";
            this.txtMA_CAP_CHU_QUAN.OldValue = null;
            this.txtMA_CAP_CHU_QUAN.Size = new System.Drawing.Size(458, 20);
            this.txtMA_CAP_CHU_QUAN.TabIndex = 3;
            this.txtMA_CAP_CHU_QUAN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMA_CAP_CHU_QUAN.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtMA_CAP_CHU_QUAN.Value = resources.GetObject("txtMA_CAP_CHU_QUAN.Value");
            // 
            // lblMA_CAP_CHU_QUAN
            // 
            this.lblMA_CAP_CHU_QUAN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMA_CAP_CHU_QUAN.Location = new System.Drawing.Point(12, 95);
            this.lblMA_CAP_CHU_QUAN.Name = "lblMA_CAP_CHU_QUAN";
            this.lblMA_CAP_CHU_QUAN.Size = new System.Drawing.Size(123, 28);
            this.lblMA_CAP_CHU_QUAN.TabIndex = 4;
            this.lblMA_CAP_CHU_QUAN.Text = "labelControl17";
            this.lblMA_CAP_CHU_QUAN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMA_CAP_CHU_QUAN.TextStringID = 1441;
            // 
            // txtSTTKQT
            // 
            this.txtSTTKQT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSTTKQT.Location = new System.Drawing.Point(141, 35);
            this.txtSTTKQT.Name = "txtSTTKQT";
            this.txtSTTKQT.NumericScaleOnFocus = 0;
            this.txtSTTKQT.NumericScaleOnLostFocus = 0;
            this.txtSTTKQT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSTTKQT.OldValue = null;
            this.txtSTTKQT.Size = new System.Drawing.Size(133, 20);
            this.txtSTTKQT.TabIndex = 0;
            this.txtSTTKQT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSTTKQT.Value = resources.GetObject("txtSTTKQT.Value");
            // 
            // lblSTTKQT
            // 
            this.lblSTTKQT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSTTKQT.Location = new System.Drawing.Point(12, 31);
            this.lblSTTKQT.Name = "lblSTTKQT";
            this.lblSTTKQT.Size = new System.Drawing.Size(123, 28);
            this.lblSTTKQT.TabIndex = 36;
            this.lblSTTKQT.Text = "Số thứ tự";
            this.lblSTTKQT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSTTKQT.TextStringID = 1094;
            // 
            // txtGhi_Chu
            // 
            this.txtGhi_Chu.CheckTextSearched = false;
            this.txtGhi_Chu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGhi_Chu.Location = new System.Drawing.Point(141, 131);
            this.txtGhi_Chu.MaxLength = 32;
            this.txtGhi_Chu.Name = "txtGhi_Chu";
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new System.Drawing.Size(133, 20);
            this.txtGhi_Chu.TabIndex = 4;
            this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGhi_Chu.Value = resources.GetObject("txtGhi_Chu.Value");
            // 
            // lblGhi_Chu
            // 
            this.lblGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGhi_Chu.Location = new System.Drawing.Point(12, 127);
            this.lblGhi_Chu.Name = "lblGhi_Chu";
            this.lblGhi_Chu.Size = new System.Drawing.Size(123, 28);
            this.lblGhi_Chu.TabIndex = 4;
            this.lblGhi_Chu.Text = "Ghi chú";
            this.lblGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGhi_Chu.TextStringID = 1357;
            // 
            // txtMA_DON_VI
            // 
            this.txtMA_DON_VI.CheckTextSearched = false;
            this.txtMA_DON_VI.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_DON_VI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_DON_VI.Location = new System.Drawing.Point(466, 131);
            this.txtMA_DON_VI.MaxLength = 32;
            this.txtMA_DON_VI.Name = "txtMA_DON_VI";
            this.txtMA_DON_VI.OldValue = null;
            this.txtMA_DON_VI.Size = new System.Drawing.Size(133, 20);
            this.txtMA_DON_VI.TabIndex = 5;
            this.txtMA_DON_VI.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMA_DON_VI.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMA_DON_VI.Value = resources.GetObject("txtMA_DON_VI.Value");
            // 
            // lblMA_DON_VI
            // 
            this.lblMA_DON_VI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMA_DON_VI.Location = new System.Drawing.Point(337, 127);
            this.lblMA_DON_VI.Name = "lblMA_DON_VI";
            this.lblMA_DON_VI.Size = new System.Drawing.Size(123, 28);
            this.lblMA_DON_VI.TabIndex = 4;
            this.lblMA_DON_VI.Text = "labelControl17";
            this.lblMA_DON_VI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMA_DON_VI.TextStringID = 1358;
            // 
            // txtTEN_DON_VI
            // 
            this.txtTEN_DON_VI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTEN_DON_VI.CheckTextSearched = false;
            this.txtTEN_DON_VI.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTEN_DON_VI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTEN_DON_VI.Location = new System.Drawing.Point(141, 163);
            this.txtTEN_DON_VI.MaxLength = 128;
            this.txtTEN_DON_VI.Name = "txtTEN_DON_VI";
            this.txtTEN_DON_VI.OldValue = null;
            this.txtTEN_DON_VI.Size = new System.Drawing.Size(458, 20);
            this.txtTEN_DON_VI.TabIndex = 6;
            this.txtTEN_DON_VI.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTEN_DON_VI.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTEN_DON_VI.Value = resources.GetObject("txtTEN_DON_VI.Value");
            // 
            // txtMa_TS
            // 
            this.txtMa_TS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtMa_TS.CheckTextSearched = false;
            this.txtMa_TS.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_TS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_TS.Location = new System.Drawing.Point(141, 195);
            this.txtMa_TS.MaxLength = 128;
            this.txtMa_TS.Name = "txtMa_TS";
            this.txtMa_TS.OldValue = null;
            this.txtMa_TS.Size = new System.Drawing.Size(458, 20);
            this.txtMa_TS.TabIndex = 7;
            this.txtMa_TS.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_TS.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_TS.Value = resources.GetObject("txtMa_TS.Value");
            // 
            // lblTen_San_Pham
            // 
            this.lblTen_San_Pham.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_San_Pham.Location = new System.Drawing.Point(12, 159);
            this.lblTen_San_Pham.Name = "lblTen_San_Pham";
            this.lblTen_San_Pham.Size = new System.Drawing.Size(123, 28);
            this.lblTen_San_Pham.TabIndex = 4;
            this.lblTen_San_Pham.Text = "labelControl17";
            this.lblTen_San_Pham.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_San_Pham.TextStringID = 1347;
            // 
            // lblMa_TS
            // 
            this.lblMa_TS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_TS.Location = new System.Drawing.Point(12, 191);
            this.lblMa_TS.Name = "lblMa_TS";
            this.lblMa_TS.Size = new System.Drawing.Size(123, 28);
            this.lblMa_TS.TabIndex = 4;
            this.lblMa_TS.Text = "labelControl17";
            this.lblMa_TS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_TS.TextStringID = 1359;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.ForeColor = System.Drawing.Color.Blue;
            this.labelControl5.Location = new System.Drawing.Point(170, 223);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(429, 28);
            this.labelControl5.TabIndex = 40;
            this.labelControl5.Text = "labelControl2";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 1464;
            // 
            // txtMa_Loai4
            // 
            this.txtMa_Loai4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai4.CheckTextSearched = false;
            this.txtMa_Loai4.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai4.InputMask = ">0";
            this.txtMa_Loai4.Location = new System.Drawing.Point(141, 227);
            this.txtMa_Loai4.Name = "txtMa_Loai4";
            this.txtMa_Loai4.OldValue = null;
            this.txtMa_Loai4.Size = new System.Drawing.Size(23, 20);
            this.txtMa_Loai4.TabIndex = 8;
            this.txtMa_Loai4.Text = "0";
            this.txtMa_Loai4.Value = "0";
            // 
            // lb_ton_dau_ky
            // 
            this.lb_ton_dau_ky.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_ton_dau_ky.Location = new System.Drawing.Point(12, 223);
            this.lb_ton_dau_ky.Name = "lb_ton_dau_ky";
            this.lb_ton_dau_ky.Size = new System.Drawing.Size(123, 28);
            this.lb_ton_dau_ky.TabIndex = 39;
            this.lb_ton_dau_ky.Text = "Tồn đầu kỳ";
            this.lb_ton_dau_ky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_ton_dau_ky.TextStringID = 1463;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 255);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 28);
            this.label1.TabIndex = 39;
            this.label1.Text = "labelControl1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 576;
            // 
            // txtMa_Loai3_Tso
            // 
            this.txtMa_Loai3_Tso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai3_Tso.CheckTextSearched = false;
            this.txtMa_Loai3_Tso.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai3_Tso.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai3_Tso.InputMask = ">0";
            this.txtMa_Loai3_Tso.Location = new System.Drawing.Point(141, 259);
            this.txtMa_Loai3_Tso.Name = "txtMa_Loai3_Tso";
            this.txtMa_Loai3_Tso.OldValue = null;
            this.txtMa_Loai3_Tso.Size = new System.Drawing.Size(23, 20);
            this.txtMa_Loai3_Tso.TabIndex = 9;
            this.txtMa_Loai3_Tso.Text = "0";
            this.txtMa_Loai3_Tso.Value = "0";
            // 
            // lblMa_Loai3_Tso
            // 
            this.lblMa_Loai3_Tso.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Loai3_Tso.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_Loai3_Tso.Location = new System.Drawing.Point(170, 255);
            this.lblMa_Loai3_Tso.Name = "lblMa_Loai3_Tso";
            this.lblMa_Loai3_Tso.Size = new System.Drawing.Size(429, 28);
            this.lblMa_Loai3_Tso.TabIndex = 40;
            this.lblMa_Loai3_Tso.Text = "labelControl2";
            this.lblMa_Loai3_Tso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Loai3_Tso.TextStringID = 1465;
            // 
            // lb_tang_trong_ky
            // 
            this.lb_tang_trong_ky.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_tang_trong_ky.Location = new System.Drawing.Point(12, 287);
            this.lb_tang_trong_ky.Name = "lb_tang_trong_ky";
            this.lb_tang_trong_ky.Size = new System.Drawing.Size(123, 28);
            this.lb_tang_trong_ky.TabIndex = 39;
            this.lb_tang_trong_ky.Text = "Tăng trong kỳ";
            this.lb_tang_trong_ky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_tang_trong_ky.TextStringID = 1466;
            // 
            // txt_tang_trong_ky
            // 
            this.txt_tang_trong_ky.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tang_trong_ky.CheckTextSearched = false;
            this.txt_tang_trong_ky.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_tang_trong_ky.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_tang_trong_ky.InputMask = ">0";
            this.txt_tang_trong_ky.Location = new System.Drawing.Point(141, 291);
            this.txt_tang_trong_ky.Name = "txt_tang_trong_ky";
            this.txt_tang_trong_ky.OldValue = null;
            this.txt_tang_trong_ky.Size = new System.Drawing.Size(23, 20);
            this.txt_tang_trong_ky.TabIndex = 10;
            this.txt_tang_trong_ky.Text = "0";
            this.txt_tang_trong_ky.Value = "0";
            // 
            // out_tang_trong_ky
            // 
            this.out_tang_trong_ky.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.out_tang_trong_ky.ForeColor = System.Drawing.Color.Blue;
            this.out_tang_trong_ky.Location = new System.Drawing.Point(170, 287);
            this.out_tang_trong_ky.Name = "out_tang_trong_ky";
            this.out_tang_trong_ky.Size = new System.Drawing.Size(429, 28);
            this.out_tang_trong_ky.TabIndex = 40;
            this.out_tang_trong_ky.Text = "labelControl2";
            this.out_tang_trong_ky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.out_tang_trong_ky.TextStringID = 1467;
            // 
            // lb_tang_dau_ky
            // 
            this.lb_tang_dau_ky.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_tang_dau_ky.Location = new System.Drawing.Point(12, 319);
            this.lb_tang_dau_ky.Name = "lb_tang_dau_ky";
            this.lb_tang_dau_ky.Size = new System.Drawing.Size(123, 28);
            this.lb_tang_dau_ky.TabIndex = 39;
            this.lb_tang_dau_ky.Text = "Tăng đầu kỳ";
            this.lb_tang_dau_ky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_tang_dau_ky.TextStringID = 1468;
            // 
            // txt_gia_tang_dau_ky
            // 
            this.txt_gia_tang_dau_ky.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_gia_tang_dau_ky.CheckTextSearched = false;
            this.txt_gia_tang_dau_ky.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_gia_tang_dau_ky.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_gia_tang_dau_ky.InputMask = ">0";
            this.txt_gia_tang_dau_ky.Location = new System.Drawing.Point(141, 323);
            this.txt_gia_tang_dau_ky.Name = "txt_gia_tang_dau_ky";
            this.txt_gia_tang_dau_ky.OldValue = null;
            this.txt_gia_tang_dau_ky.Size = new System.Drawing.Size(23, 20);
            this.txt_gia_tang_dau_ky.TabIndex = 11;
            this.txt_gia_tang_dau_ky.Text = "0";
            this.txt_gia_tang_dau_ky.Value = "0";
            // 
            // out_gia_tang_dau_ky
            // 
            this.out_gia_tang_dau_ky.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.out_gia_tang_dau_ky.ForeColor = System.Drawing.Color.Blue;
            this.out_gia_tang_dau_ky.Location = new System.Drawing.Point(170, 319);
            this.out_gia_tang_dau_ky.Name = "out_gia_tang_dau_ky";
            this.out_gia_tang_dau_ky.Size = new System.Drawing.Size(429, 28);
            this.out_gia_tang_dau_ky.TabIndex = 40;
            this.out_gia_tang_dau_ky.Text = "labelControl2";
            this.out_gia_tang_dau_ky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.out_gia_tang_dau_ky.TextStringID = 1469;
            // 
            // chkKhoa
            // 
            this.chkKhoa.AutoSize = true;
            this.chkKhoa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chkKhoa.Location = new System.Drawing.Point(141, 386);
            this.chkKhoa.Name = "chkKhoa";
            this.chkKhoa.Size = new System.Drawing.Size(34, 18);
            this.chkKhoa.TabIndex = 15;
            this.chkKhoa.Text = "Khóa";
            this.chkKhoa.TextStringID = 1348;
            this.chkKhoa.UseVisualStyleBackColor = true;
            // 
            // chkReportOrder
            // 
            this.chkReportOrder.AutoSize = true;
            this.chkReportOrder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chkReportOrder.Location = new System.Drawing.Point(141, 412);
            this.chkReportOrder.Name = "chkReportOrder";
            this.chkReportOrder.Size = new System.Drawing.Size(57, 18);
            this.chkReportOrder.TabIndex = 16;
            this.chkReportOrder.Text = "Sắp xếp";
            this.chkReportOrder.TextStringID = 1349;
            this.chkReportOrder.UseVisualStyleBackColor = true;
            // 
            // lbPacket
            // 
            this.lbPacket.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbPacket.Location = new System.Drawing.Point(12, 351);
            this.lbPacket.Name = "lbPacket";
            this.lbPacket.Size = new System.Drawing.Size(123, 28);
            this.lbPacket.TabIndex = 36;
            this.lbPacket.Text = "Kiện\\Họp đồng";
            this.lbPacket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPacket.TextStringID = 1449;
            // 
            // txtPacket
            // 
            this.txtPacket.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPacket.Location = new System.Drawing.Point(141, 355);
            this.txtPacket.Name = "txtPacket";
            this.txtPacket.NumericScaleOnFocus = 0;
            this.txtPacket.NumericScaleOnLostFocus = 0;
            this.txtPacket.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPacket.OldValue = null;
            this.txtPacket.Size = new System.Drawing.Size(133, 20);
            this.txtPacket.TabIndex = 12;
            this.txtPacket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPacket.Value = resources.GetObject("txtPacket.Value");
            // 
            // lbContint_Count
            // 
            this.lbContint_Count.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbContint_Count.Location = new System.Drawing.Point(337, 351);
            this.lbContint_Count.Name = "lbContint_Count";
            this.lbContint_Count.Size = new System.Drawing.Size(123, 28);
            this.lbContint_Count.TabIndex = 36;
            this.lbContint_Count.Text = "Kiện\\Họp đồng";
            this.lbContint_Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbContint_Count.TextStringID = 569;
            // 
            // txtContint_Count
            // 
            this.txtContint_Count.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtContint_Count.Location = new System.Drawing.Point(490, 355);
            this.txtContint_Count.Name = "txtContint_Count";
            this.txtContint_Count.NumericScaleOnFocus = 0;
            this.txtContint_Count.NumericScaleOnLostFocus = 0;
            this.txtContint_Count.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtContint_Count.OldValue = null;
            this.txtContint_Count.Size = new System.Drawing.Size(109, 20);
            this.txtContint_Count.TabIndex = 14;
            this.txtContint_Count.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContint_Count.Value = resources.GetObject("txtContint_Count.Value");
            // 
            // txt_tang_dau_ky
            // 
            this.txt_tang_dau_ky.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tang_dau_ky.CheckTextSearched = false;
            this.txt_tang_dau_ky.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_tang_dau_ky.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_tang_dau_ky.InputMask = ">0";
            this.txt_tang_dau_ky.Location = new System.Drawing.Point(466, 355);
            this.txt_tang_dau_ky.Name = "txt_tang_dau_ky";
            this.txt_tang_dau_ky.OldValue = null;
            this.txt_tang_dau_ky.Size = new System.Drawing.Size(23, 20);
            this.txt_tang_dau_ky.TabIndex = 13;
            this.txt_tang_dau_ky.Text = "0";
            this.txt_tang_dau_ky.Value = "0";
            // 
            // FormKQT05Editor
            // 
            this.AddTitleText = "Add Kết quả thanh lý";
            this.ClientSize = new System.Drawing.Size(616, 439);
            this.Controls.Add(this.lbContint_Count);
            this.Controls.Add(this.txtContint_Count);
            this.Controls.Add(this.lbPacket);
            this.Controls.Add(this.txtPacket);
            this.Controls.Add(this.chkReportOrder);
            this.Controls.Add(this.chkKhoa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_tang_dau_ky);
            this.Controls.Add(this.lb_tang_dau_ky);
            this.Controls.Add(this.out_gia_tang_dau_ky);
            this.Controls.Add(this.txt_gia_tang_dau_ky);
            this.Controls.Add(this.out_tang_trong_ky);
            this.Controls.Add(this.txt_tang_trong_ky);
            this.Controls.Add(this.lb_tang_trong_ky);
            this.Controls.Add(this.txtMa_Loai3_Tso);
            this.Controls.Add(this.lblMa_Loai3_Tso);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtMa_Loai4);
            this.Controls.Add(this.lb_ton_dau_ky);
            this.Controls.Add(this.lblTen_San_Pham);
            this.Controls.Add(this.txtMa_TS);
            this.Controls.Add(this.txtTEN_DON_VI);
            this.Controls.Add(this.lblMA_DON_VI);
            this.Controls.Add(this.txtMA_DON_VI);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.lblGhi_Chu);
            this.Controls.Add(this.txtMA_CAP_CHU_QUAN);
            this.Controls.Add(this.txtSTTKQT);
            this.Controls.Add(this.txtTen_Tai_San);
            this.Controls.Add(this.txt_So_Hieu);
            this.Controls.Add(this.lblSTTKQT);
            this.Controls.Add(this.lblMa_TS);
            this.Controls.Add(this.lblMA_CAP_CHU_QUAN);
            this.Controls.Add(this.lblTen_Tai_San);
            this.Controls.Add(this.lblSo_Hieu);
            this.EditTitleText = "Edit Kết quả thanh lý";
            this.FirstFreeCode = "";
            this.Name = "FormKQT05Editor";
            this.SecondFreeCode = "";
            this.ShowFreeFields = false;
            this.Text = "Add Kết quả thanh lý";
            this.ThirdFreeCode = "";
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txt_So_Hieu, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtMA_DON_VI, 0);
            this.Controls.SetChildIndex(this.txtTen_Tai_San, 0);
            this.Controls.SetChildIndex(this.txtMA_CAP_CHU_QUAN, 0);
            this.Controls.SetChildIndex(this.txtTEN_DON_VI, 0);
            this.Controls.SetChildIndex(this.txtMa_TS, 0);
            this.Controls.SetChildIndex(this.lblSo_Hieu, 0);
            this.Controls.SetChildIndex(this.lblGhi_Chu, 0);
            this.Controls.SetChildIndex(this.lblMA_DON_VI, 0);
            this.Controls.SetChildIndex(this.lblTen_Tai_San, 0);
            this.Controls.SetChildIndex(this.lblTen_San_Pham, 0);
            this.Controls.SetChildIndex(this.lblMA_CAP_CHU_QUAN, 0);
            this.Controls.SetChildIndex(this.lblMa_TS, 0);
            this.Controls.SetChildIndex(this.lblSTTKQT, 0);
            this.Controls.SetChildIndex(this.txtSTTKQT, 0);
            this.Controls.SetChildIndex(this.lbPacket, 0);
            this.Controls.SetChildIndex(this.txtPacket, 0);
            this.Controls.SetChildIndex(this.lbContint_Count, 0);
            this.Controls.SetChildIndex(this.txtContint_Count, 0);
            this.Controls.SetChildIndex(this.lb_ton_dau_ky, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai4, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.lb_tang_trong_ky, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3_Tso, 0);
            this.Controls.SetChildIndex(this.lb_tang_dau_ky, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai3_Tso, 0);
            this.Controls.SetChildIndex(this.txt_tang_trong_ky, 0);
            this.Controls.SetChildIndex(this.txt_tang_dau_ky, 0);
            this.Controls.SetChildIndex(this.out_tang_trong_ky, 0);
            this.Controls.SetChildIndex(this.txt_gia_tang_dau_ky, 0);
            this.Controls.SetChildIndex(this.out_gia_tang_dau_ky, 0);
            this.Controls.SetChildIndex(this.chkKhoa, 0);
            this.Controls.SetChildIndex(this.chkReportOrder, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
