using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
namespace RALNOBEX.SystemForms
{
	public class FormPriceCalculate : FormControl
	{
		private System.ComponentModel.IContainer components;

        #region Member Variables

        private TextDate                    txtEndDate;
        private LabelControl                lblEndDate;
        private TextDate                    txtStartDate;
        private LabelControl                lblStartDate;
        private BtnControl                  btnCancel;
        private BtnControl                  btnOK;
        private GBoxControl                 grpFilter;
        private TextControl                 txtSubsidiaryName;
        private TextSearch                  txtSubsidiary;
        private LabelControl                lblSubsidiary;
        private TextControl                 txtProductName;
        private TextSearch                  txtProduct;
        private LabelControl                lblProduct;
        private GBoxControl                 grpOption;
        private RdioControl                 rdoExclude;
        private RdioControl                 rdoInclude;

        #endregion


        public FormPriceCalculate()
        {
            InitializeComponent();

            this.txtStartDate.Value  = EZInstance.StartWorkingDate;
            this.txtEndDate.Value    = EZInstance.EndWorkingDate;
        }

		protected override void Dispose( bool disposing )
		{
            if (disposing && (components != null))
            {
            	components.Dispose();
            }
            base.Dispose(disposing);
		}

        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPriceCalculate));
			this.txtEndDate = new RALNOBEX.Controls.TextDate();
			this.lblEndDate = new RALNOBEX.Controls.LabelControl();
			this.txtStartDate = new RALNOBEX.Controls.TextDate();
			this.lblStartDate = new RALNOBEX.Controls.LabelControl();
			this.btnCancel = new RALNOBEX.Controls.BtnControl();
			this.btnOK = new RALNOBEX.Controls.BtnControl();
			this.grpFilter = new RALNOBEX.Controls.GBoxControl();
			this.txtSubsidiaryName = new RALNOBEX.Controls.TextControl();
			this.txtSubsidiary = new RALNOBEX.Controls.TextSearch();
			this.lblSubsidiary = new RALNOBEX.Controls.LabelControl();
			this.txtProductName = new RALNOBEX.Controls.TextControl();
			this.txtProduct = new RALNOBEX.Controls.TextSearch();
			this.lblProduct = new RALNOBEX.Controls.LabelControl();
			this.grpOption = new RALNOBEX.Controls.GBoxControl();
			this.rdoExclude = new RALNOBEX.Controls.RdioControl();
			this.rdoInclude = new RALNOBEX.Controls.RdioControl();
			this.grpFilter.SuspendLayout();
			this.grpOption.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// txtEndDate
			// 
			this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtEndDate.Location = new System.Drawing.Point(282, 27);
			this.txtEndDate.Mask = "00/00/0000";
			this.txtEndDate.Name = "vlz";
			this.txtEndDate.OldValue = null;
			this.txtEndDate.Size = new System.Drawing.Size(100, 20);
			this.txtEndDate.TabIndex = 1;
			this.txtEndDate.Value = resources.GetObject("vlz.Value");
			// 
			// lblEndDate
			// 
			this.lblEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblEndDate.Location = new System.Drawing.Point(196, 23);
			this.lblEndDate.Name = "vma";
			this.lblEndDate.Size = new System.Drawing.Size(80, 28);
			this.lblEndDate.TabIndex = 4;
			this.lblEndDate.Text = "Đến ngày";
			this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEndDate.TextStringID = 272;
			// 
			// txtStartDate
			// 
			this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtStartDate.Location = new System.Drawing.Point(95, 27);
			this.txtStartDate.Mask = "00/00/0000";
			this.txtStartDate.Name = "vmb";
			this.txtStartDate.OldValue = null;
			this.txtStartDate.Size = new System.Drawing.Size(100, 20);
			this.txtStartDate.TabIndex = 0;
			this.txtStartDate.Value = resources.GetObject("vmb.Value");
			// 
			// lblStartDate
			// 
			this.lblStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblStartDate.Location = new System.Drawing.Point(13, 23);
			this.lblStartDate.Name = "vmc";
			this.lblStartDate.Size = new System.Drawing.Size(80, 28);
			this.lblStartDate.TabIndex = 3;
			this.lblStartDate.Text = "Từ ngày";
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblStartDate.TextStringID = 273;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnCancel.Location = new System.Drawing.Point(289, 214);
			this.btnCancel.Name = "vmd";
			this.btnCancel.Size = new System.Drawing.Size(120, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&Bỏ qua";
			this.btnCancel.TextStringID = 274;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnOK.Location = new System.Drawing.Point(163, 214);
			this.btnOK.Name = "vme";
			this.btnOK.Size = new System.Drawing.Size(120, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "&Đồng ý";
			this.btnOK.TextStringID = 275;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// grpFilter
			// 
			this.grpFilter.Controls.Add(this.txtSubsidiaryName);
			this.grpFilter.Controls.Add(this.txtSubsidiary);
			this.grpFilter.Controls.Add(this.txtEndDate);
			this.grpFilter.Controls.Add(this.lblEndDate);
			this.grpFilter.Controls.Add(this.lblSubsidiary);
			this.grpFilter.Controls.Add(this.txtProductName);
			this.grpFilter.Controls.Add(this.txtStartDate);
			this.grpFilter.Controls.Add(this.lblStartDate);
			this.grpFilter.Controls.Add(this.txtProduct);
			this.grpFilter.Controls.Add(this.lblProduct);
			this.grpFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.grpFilter.Location = new System.Drawing.Point(12, 12);
			this.grpFilter.Name = "vmf";
			this.grpFilter.Size = new System.Drawing.Size(397, 131);
			this.grpFilter.TabIndex = 0;
			this.grpFilter.TabStop = false;
			this.grpFilter.TextStringID = -1;
			// 
			// txtSubsidiaryName
			// 
			this.txtSubsidiaryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
			this.txtSubsidiaryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSubsidiaryName.CheckTextSearched = false;
			this.txtSubsidiaryName.Enabled = false;
			this.txtSubsidiaryName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
			this.txtSubsidiaryName.Location = new System.Drawing.Point(196, 63);
			this.txtSubsidiaryName.Name = "vmg";
			this.txtSubsidiaryName.OldValue = null;
			this.txtSubsidiaryName.Size = new System.Drawing.Size(186, 13);
			this.txtSubsidiaryName.TabIndex = 110;
			this.txtSubsidiaryName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
			this.txtSubsidiaryName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
			this.txtSubsidiaryName.Value = resources.GetObject("vmg.Value");
			// 
			// txtSubsidiary
			// 
			this.txtSubsidiary.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSubsidiary.CheckTextSearched = false;
			this.txtSubsidiary.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtSubsidiary.EmptyIsValid = true;
			this.txtSubsidiary.FieldDisplay = "SMA_TenHCPT";
			this.txtSubsidiary.FieldName = "";
			this.txtSubsidiary.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtSubsidiary.FoundIsValid = true;
			this.txtSubsidiary.Location = new System.Drawing.Point(95, 59);
			this.txtSubsidiary.MaxLength = 32;
			this.txtSubsidiary.Name = "vmh";
			this.txtSubsidiary.OldValue = null;
			this.txtSubsidiary.Size = new System.Drawing.Size(100, 20);
			this.txtSubsidiary.TabIndex = 2;
			this.txtSubsidiary.TableName = "vwEZ_Subsidiary";
			this.txtSubsidiary.TextDisplay = this.txtSubsidiaryName;
			this.txtSubsidiary.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtSubsidiary.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtSubsidiary.Value = resources.GetObject("vmh.Value");
			// 
			// lblSubsidiary
			// 
			this.lblSubsidiary.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblSubsidiary.Location = new System.Drawing.Point(13, 55);
			this.lblSubsidiary.Name = "vmi";
			this.lblSubsidiary.Size = new System.Drawing.Size(80, 28);
			this.lblSubsidiary.TabIndex = 114;
			this.lblSubsidiary.Text = "Chi nhánh";
			this.lblSubsidiary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSubsidiary.TextStringID = 425;
			// 
			// txtProductName
			// 
			this.txtProductName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtProductName.BackColor = System.Drawing.SystemColors.Control;
			this.txtProductName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtProductName.CheckTextSearched = false;
			this.txtProductName.Enabled = false;
			this.txtProductName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProductName.ForeColor = System.Drawing.Color.Blue;
			this.txtProductName.Location = new System.Drawing.Point(196, 95);
			this.txtProductName.Name = "vmj";
			this.txtProductName.OldValue = null;
			this.txtProductName.Size = new System.Drawing.Size(186, 13);
			this.txtProductName.TabIndex = 112;
			this.txtProductName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
			this.txtProductName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
			this.txtProductName.Value = resources.GetObject("vmj.Value");
			// 
			// txtProduct
			// 
			this.txtProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtProduct.CheckTextSearched = false;
			this.txtProduct.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtProduct.EmptyIsValid = true;
			this.txtProduct.FieldDisplay = "SMA_TenHCPT";
			this.txtProduct.FieldName = "";
			this.txtProduct.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProduct.FoundIsValid = true;
			this.txtProduct.Location = new System.Drawing.Point(95, 91);
			this.txtProduct.MaxLength = 32;
			this.txtProduct.Name = "vmk";
			this.txtProduct.OldValue = null;
			this.txtProduct.Size = new System.Drawing.Size(100, 20);
			this.txtProduct.TabIndex = 3;
			this.txtProduct.TableName = "vwEZ_Product";
			this.txtProduct.TextDisplay = this.txtProductName;
			this.txtProduct.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtProduct.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtProduct.Value = resources.GetObject("vmk.Value");
			// 
			// lblProduct
			// 
			this.lblProduct.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblProduct.Location = new System.Drawing.Point(13, 87);
			this.lblProduct.Name = "vml";
			this.lblProduct.Size = new System.Drawing.Size(80, 28);
			this.lblProduct.TabIndex = 113;
			this.lblProduct.Text = "Thành phẩm";
			this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProduct.TextStringID = 332;
			// 
			// grpOption
			// 
			this.grpOption.Controls.Add(this.rdoExclude);
			this.grpOption.Controls.Add(this.rdoInclude);
			this.grpOption.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.grpOption.Location = new System.Drawing.Point(12, 149);
			this.grpOption.Name = "vmm";
			this.grpOption.OptionBox = true;
			this.grpOption.Size = new System.Drawing.Size(397, 52);
			this.grpOption.TabIndex = 1;
			this.grpOption.TabStop = false;
			this.grpOption.TextStringID = -1;
			// 
			// rdoExclude
			// 
			this.rdoExclude.AutoSize = true;
			this.rdoExclude.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoExclude.Location = new System.Drawing.Point(218, 20);
			this.rdoExclude.Name = "vmn";
			this.rdoExclude.Size = new System.Drawing.Size(79, 18);
			this.rdoExclude.TabIndex = 1;
			this.rdoExclude.Text = "Không bao";
			this.rdoExclude.TextStringID = 1775;
			this.rdoExclude.UseVisualStyleBackColor = true;
			// 
			// rdoInclude
			// 
			this.rdoInclude.AutoSize = true;
			this.rdoInclude.Checked = true;
			this.rdoInclude.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rdoInclude.Location = new System.Drawing.Point(44, 20);
			this.rdoInclude.Name = "vmo";
			this.rdoInclude.Size = new System.Drawing.Size(80, 18);
			this.rdoInclude.TabIndex = 0;
			this.rdoInclude.TabStop = true;
			this.rdoInclude.Text = "Bao gồm";
			this.rdoInclude.TextStringID = 1774;
			this.rdoInclude.UseVisualStyleBackColor = true;
			// 
			// FormPriceCalculate
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(421, 249);
			this.Controls.Add(this.grpOption);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grpFilter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPriceCalculate";
			this.Text = "TÍNH GIÁ THÀNH PHẨM";
			this.TextStringID = 693;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.grpFilter, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.grpOption, 0);
			this.grpFilter.ResumeLayout(false);
			this.grpFilter.PerformLayout();
			this.grpOption.ResumeLayout(false);
			this.grpOption.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        private void CalculatePrice()
        {
            if(txtStartDate.Value == System.DBNull.Value 
                || txtEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(209)
                                , EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if((DateTime)txtStartDate.Value > (DateTime)txtEndDate.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210)
                                , EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if((DateTime)txtStartDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + ": " + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + "."
                                , EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if((DateTime)txtStartDate.Value > EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + ": " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + "."
                                , EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Gán giá trị của StartDate và EndDate vào field
            EZInstance.StartWorkingDate = (DateTime)txtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtEndDate.Value;

            PriceCalculateDataAccess dataAccess = new PriceCalculateDataAccess();
            if(grpOption.Value == 0)
            {
                if(EZInstance.CostingMethod == 0)
                    dataAccess.Calculate0(EZInstance.Subsidiary, txtStartDate.Value, txtEndDate.Value, txtSubsidiary.Value, txtProduct.Value);
                else if(EZInstance.CostingMethod == 1)
                    dataAccess.Calculate1(EZInstance.Subsidiary, txtStartDate.Value, txtEndDate.Value, txtSubsidiary.Value, txtProduct.Value);
                else if(EZInstance.CostingMethod == 2)
                    dataAccess.Calculate2(EZInstance.Subsidiary, txtStartDate.Value, txtEndDate.Value, txtSubsidiary.Value, txtProduct.Value);
            }
            else
            {
                dataAccess.CalculateNB(EZInstance.Subsidiary, txtStartDate.Value, txtEndDate.Value, txtSubsidiary.Value, txtProduct.Value);
            }

            MessageBox.Show(EZInstance.EndMessage
                            , EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
			{
				CalculatePrice();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtStartDate.Value == System.DBNull.Value
                || txtEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(211)
                                , EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if ((DateTime)txtEndDate.Value < EZInstance.OpeningDateOfEnterprise || (DateTime)txtEndDate.Value > EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26)
                                , EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            CalculatePrice();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
	}
}
