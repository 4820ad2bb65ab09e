/*
 * Edits one row of the table behind the matching lister. OnShow copies the row's code, name,
 * English name and three classification codes into text boxes, and OnReset proposes a fresh code
 * when adding. OnSave requires a code and a name, writes the boxes into a new or the current
 * DataRow, and saves it through DmMDSDDataAccess. Only after that save succeeds does it add the
 * row to LocalTable and accept changes. The name and English-name boxes name each other as
 * translator targets, with the English one reversed.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmMDSDEditor : FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private TextControl DmMDSD;
        private LabelControl Lblma_MDSD;
        private TextControl Tendmmdsd;
        private LabelControl LblTen_MDSD;
        private TextControl ENdmmdsd;
        private LabelControl LblTen_ENMDSD;

        public FormDmMDSDEditor()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these looked-up titles replace the literal titles
            // that InitializeComponent assigns.
            AddTitleText = EZInstance.GetTextString(1098);
            EditTitleText = EZInstance.GetTextString(1099);
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Besides its own six controls, this moves the inherited classification boxes to y=131,
        /// below the English-name row, with tab indexes 3 to 5 after the three text boxes at 0 to
        /// 2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmMDSDEditor));
            this.DmMDSD = new TextControl();
            this.Lblma_MDSD = new LabelControl();
            this.Tendmmdsd = new TextControl();
            this.LblTen_MDSD = new LabelControl();
            this.ENdmmdsd = new TextControl();
            this.LblTen_ENMDSD = new LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "";
            this.txtMa_Loai3.Location = new System.Drawing.Point(395, 131);
            this.txtMa_Loai3.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai3.TabIndex = 5;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 131);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 4;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 131);
            this.txtMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai1.TabIndex = 3;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 127);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // DmMDSD
            // 
            this.DmMDSD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DmMDSD.DisabledForeColor = System.Drawing.Color.Empty;
            this.DmMDSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DmMDSD.Location = new System.Drawing.Point(123, 35);
            this.DmMDSD.MaxLength = 32;
            this.DmMDSD.Name = "DmMDSD";
            this.DmMDSD.OldValue = null;
            this.DmMDSD.Size = new System.Drawing.Size(133, 20);
            this.DmMDSD.TabIndex = 0;
            this.DmMDSD.TargetTranslatorTextBox = null;
            this.DmMDSD.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.DmMDSD.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.DmMDSD.Value = ((object)(resources.GetObject("DmMDSD.Value")));
            // 
            // Lblma_MDSD
            // 
            this.Lblma_MDSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Lblma_MDSD.Location = new System.Drawing.Point(12, 31);
            this.Lblma_MDSD.Name = "Lblma_MDSD";
            this.Lblma_MDSD.Size = new System.Drawing.Size(105, 28);
            this.Lblma_MDSD.TabIndex = 4;
            this.Lblma_MDSD.Text = "Mã %DS";
            this.Lblma_MDSD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lblma_MDSD.TextStringID = 1100;
            // 
            // Tendmmdsd
            // 
            this.Tendmmdsd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Tendmmdsd.ButtonTranslatorIsShowed = true;
            this.Tendmmdsd.DisabledForeColor = System.Drawing.Color.Empty;
            this.Tendmmdsd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Tendmmdsd.Location = new System.Drawing.Point(123, 67);
            this.Tendmmdsd.MaxLength = 128;
            this.Tendmmdsd.Name = "Tendmmdsd";
            this.Tendmmdsd.OldValue = null;
            this.Tendmmdsd.Size = new System.Drawing.Size(406, 20);
            this.Tendmmdsd.TabIndex = 1;
            this.Tendmmdsd.TargetTranslatorTextBox = this.ENdmmdsd;
            this.Tendmmdsd.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Tendmmdsd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Tendmmdsd.Value = ((object)(resources.GetObject("Tendmmdsd.Value")));
            // 
            // LblTen_MDSD
            // 
            this.LblTen_MDSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblTen_MDSD.Location = new System.Drawing.Point(12, 63);
            this.LblTen_MDSD.Name = "LblTen_MDSD";
            this.LblTen_MDSD.Size = new System.Drawing.Size(105, 28);
            this.LblTen_MDSD.TabIndex = 4;
            this.LblTen_MDSD.Text = "Tên %DS";
            this.LblTen_MDSD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTen_MDSD.TextStringID = 1101;
            // 
            // ENdmmdsd
            // 
            this.ENdmmdsd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ENdmmdsd.ButtonTranslatorIsShowed = true;
            this.ENdmmdsd.DisabledForeColor = System.Drawing.Color.Empty;
            this.ENdmmdsd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ENdmmdsd.Location = new System.Drawing.Point(123, 99);
            this.ENdmmdsd.MaxLength = 128;
            this.ENdmmdsd.Name = "ENdmmdsd";
            this.ENdmmdsd.OldValue = null;
            this.ENdmmdsd.Size = new System.Drawing.Size(406, 20);
            this.ENdmmdsd.TabIndex = 2;
            this.ENdmmdsd.TargetTranslatorTextBox = this.Tendmmdsd;
            this.ENdmmdsd.TranslatorReversed = true;
            this.ENdmmdsd.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.ENdmmdsd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ENdmmdsd.Value = ((object)(resources.GetObject("ENdmmdsd.Value")));
            // 
            // LblTen_ENMDSD
            // 
            this.LblTen_ENMDSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblTen_ENMDSD.Location = new System.Drawing.Point(12, 95);
            this.LblTen_ENMDSD.Name = "LblTen_ENMDSD";
            this.LblTen_ENMDSD.Size = new System.Drawing.Size(105, 28);
            this.LblTen_ENMDSD.TabIndex = 4;
            this.LblTen_ENMDSD.Text = "Tiếng anh";
            this.LblTen_ENMDSD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTen_ENMDSD.TextStringID = 606;
            // 
            // FormDmMDSDEditor
            // 
            AddTitleText = "Thêm phần trăm doanh số";
            this.ClientSize = new System.Drawing.Size(546, 165);
            this.Controls.Add(this.LblTen_ENMDSD);
            this.Controls.Add(this.LblTen_MDSD);
            this.Controls.Add(this.Lblma_MDSD);
            this.Controls.Add(this.ENdmmdsd);
            this.Controls.Add(this.Tendmmdsd);
            this.Controls.Add(this.DmMDSD);
            EditTitleText = "Sửa phần trăm doanh số";
            FirstFreeCode = "";
            this.Name = "FormDSNV_Edit";
            SecondFreeCode = "";
            Text = "Thêm phần trăm doanh số";
            ThirdFreeCode = "";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.DmMDSD, 0);
            this.Controls.SetChildIndex(this.Tendmmdsd, 0);
            this.Controls.SetChildIndex(this.ENdmmdsd, 0);
            this.Controls.SetChildIndex(this.Lblma_MDSD, 0);
            this.Controls.SetChildIndex(this.LblTen_MDSD, 0);
            this.Controls.SetChildIndex(this.LblTen_ENMDSD, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region OnShow

        public override void OnShow()
        {
            // These column keys are the same ones OnSave writes back, so renaming one means
            // changing both places.
            DmMDSD.Value = LocalCurrentRow["DmMDSD"];
            Tendmmdsd.Value = LocalCurrentRow["Tendmmdsd"];
            ENdmmdsd.Value = LocalCurrentRow["ENdmmdsd"];
            txtMa_Loai1.Value = LocalCurrentRow["MaLoai1"];
            txtMa_Loai2.Value = LocalCurrentRow["MaLoai2"];
            txtMa_Loai3.Value = LocalCurrentRow["MaLoai3"];

            base.OnShow();
        }

        #endregion

        #region OnReset

        protected override void OnReset()
        {
            if ((NewChecked) && (LocalCurrentRow != null))
            {
                // Runs only when adding with a current row present; the table and field names are
                // passed with length 32, equal to the code box's MaxLength, plus the current row's
                // code.
                DmMDSD.Value =
                        NorvaVel.NorvaVel.NewDictionaryCode("dmMDSD", "DmMDSD", 32,
                                                       LocalCurrentRow["DmMDSD"]);
            }
            base.OnReset();
        }
        #endregion

        #region OnSave

        public override bool OnSave()
        {
            if (string.IsNullOrEmpty(DmMDSD.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(105), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(Tendmmdsd.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(106), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            var currentRow = NewChecked ? LocalTable.NewRow() : LocalCurrentRow;
            currentRow["DmMDSD"] = DmMDSD.Value;
            currentRow["Tendmmdsd"] = Tendmmdsd.Value;
            currentRow["ENdmmdsd"] = ENdmmdsd.Value;
            currentRow["MaLoai1"] = txtMa_Loai1.Value;
            currentRow["MaLoai2"] = txtMa_Loai2.Value;
            currentRow["MaLoai3"] = txtMa_Loai3.Value;

            var instance = new DmMDSDDataAccess();
            // A true result from ShowMessage aborts with false before the row is added to
            // LocalTable or changes are accepted.
            if (ShowMessage(currentRow, instance.SaveRow(NewChecked, currentRow))) return false;

            if (NewChecked)
            {
                LocalTable.Rows.Add(currentRow);
            }

            LocalCurrentRow = currentRow;

            LocalTable.AcceptChanges();

            DmMDSD.Focus();

            return base.OnSave();
        }

        #endregion
    }
}
