/*
 * Edits one row of table V18: a code, two names, an order number and two grouping codes. OnShow
 * copies the current row into the controls, and OnReset proposes a code when adding. OnSave
 * validates the input, writes the controls back into a row, and saves it through DmTGTSDataAccess.
 * On add, the new row joins LocalTable only after the save succeeds; on edit, the current row
 * itself is changed. The two name boxes name each other as translator targets, and the English one
 * has TranslatorReversed set.
 */
#pragma warning disable 1591

using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmTGTSEditor : Controls.FormListEditor
    {
        #region Khai báo các biến

        private System.ComponentModel.IContainer components = null;

        #region *** CONTROLS ***
        private Controls.TextControl txtMa_Loai_TS;       // Mã loại tài sản
        private Controls.LabelControl lblMa_Loai_TS;
        private Controls.TextControl txtTen_Loai_TS;      // Tên loại
        private Controls.LabelControl lblTen_Loai_TS;
        private Controls.TextControl txtTen_Loai_TSE;     // Tên loại(English)
        private Controls.LabelControl lblTen_Loai_TSE;
        #endregion

        private Controls.LabelControl lblRequiredSymbols;          // Label cho biết ta phải nhập các field có dấu (  ) trước rồi mới đến dấu [  ]
        /// <summary>
        /// Order number box with input mask "99"; it starts at 99.
        /// </summary>
        private Controls.TextOption txtThuTu;
        private Controls.LabelControl label5;
        #endregion

        #region Constructors

        public FormDmTGTSEditor()
        {
            // The titles are set after InitializeComponent because the designer assigns fixed
            // English titles there. In the other order, those literals would stay in place.
            InitializeComponent();

            #region Thiết lập text tiêu đề cho 2 tình huống add/edit (Hàm này phải đăt sau InitializeComponent)

            AddTitleText = EZInstance.GetTextString(1190);
            EditTitleText = EZInstance.GetTextString(1191);
            #endregion
        }
        #endregion

        #region Các sự kiện Overrides (Ghi đè)

        public override void OnShow()
        {
            // The six fields read here are the same six that OnSave writes back, so adding a
            // column means changing both methods.
            txtMa_Loai_TS.Value = LocalCurrentRow["Ma_Loai_TS"];
            txtTen_Loai_TS.Value = LocalCurrentRow["Ten_Loai_TS"];
            txtTen_Loai_TSE.Value = LocalCurrentRow["Ten_Loai_TSE"];
            txtThuTu.Value = LocalCurrentRow["Thu_Tu"];
            txtMa_Loai1.Value = LocalCurrentRow["Ma_Loai1"];
            txtMa_Loai2.Value = LocalCurrentRow["Ma_Loai2"];
            base.OnShow();
        }

        /// <summary>
        /// Reset form
        /// </summary>
        protected override void OnReset()
        {
            // This runs only when adding with a row present. The proposed code comes from column
            // Ma_Loai_TS of V18 with length 32, which matches the code box's MaxLength, and takes
            // the current row's code as its last argument.
            if (NewChecked && LocalCurrentRow != null)
            {
                txtMa_Loai_TS.Value = NorvaVel.NorvaVel.NewDictionaryCode("V18", "Ma_Loai_TS", 32, LocalCurrentRow["Ma_Loai_TS"]);
            }
            base.OnReset();
        }

        /// <summary>
        /// Lưu
        /// </summary>
        /// <returns></returns>
        public override bool OnSave()
        {
            // Code and name are required, with error texts 130 and 131. An empty box stops the
            // save before any row is touched.
            if (string.IsNullOrEmpty(txtMa_Loai_TS.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(130), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtTen_Loai_TS.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(131), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // On edit, objDR is LocalCurrentRow itself, so the assignments below change that row
            // even if the save then fails.
            DataRow objDR;
            if (NewChecked)
                objDR = LocalTable.NewRow();
            else
                objDR = LocalCurrentRow;
            objDR["Ma_Loai_TS"] = txtMa_Loai_TS.Value;
            objDR["Ten_Loai_TS"] = txtTen_Loai_TS.Value;
            objDR["Ten_Loai_TSE"] = txtTen_Loai_TSE.Value;
            objDR["Thu_Tu"] = txtThuTu.Value;
            objDR["Ma_Loai1"] = txtMa_Loai1.Value;
            objDR["Ma_Loai2"] = txtMa_Loai2.Value;
            NorvaVel.DmTGTSDataAccess _objDmTGTSDataAccess = new NorvaVel.DmTGTSDataAccess();
            // When ShowMessage returns true for the SaveRow result, the save counts as failed and
            // nothing is added or accepted.
            if (ShowMessage(objDR, _objDmTGTSDataAccess.SaveRow(NewChecked, objDR)))
                return false;
            // Adding the new row only after a successful save keeps failed inserts out of
            // LocalTable.
            if (NewChecked)
                LocalTable.Rows.Add(objDR);
            // The saved row becomes current, and accepting changes clears its added or modified
            // state.
            LocalCurrentRow = objDR;
            LocalTable.AcceptChanges();

            // Focus goes back to the code box before the base save runs.
            txtMa_Loai_TS.Focus();
            return base.OnSave();
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTGTSEditor));
            this.txtMa_Loai_TS = new RALNOBEX.Controls.TextControl();
            this.lblMa_Loai_TS = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Loai_TS = new RALNOBEX.Controls.TextControl();
            this.lblTen_Loai_TS = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Loai_TSE = new RALNOBEX.Controls.TextControl();
            this.lblTen_Loai_TSE = new RALNOBEX.Controls.LabelControl();
            this.lblRequiredSymbols = new RALNOBEX.Controls.LabelControl();
            this.txtThuTu = new RALNOBEX.Controls.TextOption();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "ThuTu";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 163);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 6;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "ThuTu";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 163);
            this.txtMa_Loai2.Size = new System.Drawing.Size(135, 20);
            this.txtMa_Loai2.TabIndex = 5;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "ThuTu";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 163);
            this.txtMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai1.TabIndex = 4;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 159);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_Loai_TS
            // 
            this.txtMa_Loai_TS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai_TS.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai_TS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai_TS.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Loai_TS.MaxLength = 32;
            this.txtMa_Loai_TS.Name = "txtMa_Loai_TS";
            this.txtMa_Loai_TS.OldValue = null;
            this.txtMa_Loai_TS.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai_TS.TabIndex = 0;
            this.txtMa_Loai_TS.TargetTranslatorTextBox = null;
            this.txtMa_Loai_TS.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai_TS.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai_TS.Value = ((object)(resources.GetObject("txtMa_Loai_TS.Value")));
            // 
            // lblMa_Loai_TS
            // 
            this.lblMa_Loai_TS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Loai_TS.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Loai_TS.Name = "lblMa_Loai_TS";
            this.lblMa_Loai_TS.Size = new System.Drawing.Size(105, 28);
            this.lblMa_Loai_TS.TabIndex = 4;
            this.lblMa_Loai_TS.Text = "Mã Loại";
            this.lblMa_Loai_TS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Loai_TS.TextStringID = 1192;
            // 
            // txtTen_Loai_TS
            // 
            this.txtTen_Loai_TS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Loai_TS.ButtonTranslatorIsShowed = true;
            this.txtTen_Loai_TS.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Loai_TS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Loai_TS.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Loai_TS.MaxLength = 128;
            this.txtTen_Loai_TS.Name = "txtTen_Loai_TS";
            this.txtTen_Loai_TS.OldValue = null;
            this.txtTen_Loai_TS.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Loai_TS.TabIndex = 1;
            this.txtTen_Loai_TS.TargetTranslatorTextBox = this.txtTen_Loai_TSE;
            this.txtTen_Loai_TS.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Loai_TS.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Loai_TS.Value = ((object)(resources.GetObject("txtTen_Loai_TS.Value")));
            // 
            // lblTen_Loai_TS
            // 
            this.lblTen_Loai_TS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Loai_TS.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Loai_TS.Name = "lblTen_Loai_TS";
            this.lblTen_Loai_TS.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Loai_TS.TabIndex = 4;
            this.lblTen_Loai_TS.Text = "Tên Loại (V)";
            this.lblTen_Loai_TS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Loai_TS.TextStringID = 1193;
            // 
            // txtTen_Loai_TSE
            // 
            this.txtTen_Loai_TSE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Loai_TSE.ButtonTranslatorIsShowed = true;
            this.txtTen_Loai_TSE.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Loai_TSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Loai_TSE.Location = new System.Drawing.Point(123, 99);
            this.txtTen_Loai_TSE.MaxLength = 128;
            this.txtTen_Loai_TSE.Name = "txtTen_Loai_TSE";
            this.txtTen_Loai_TSE.OldValue = null;
            this.txtTen_Loai_TSE.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Loai_TSE.TabIndex = 2;
            this.txtTen_Loai_TSE.TargetTranslatorTextBox = this.txtTen_Loai_TS;
            this.txtTen_Loai_TSE.TranslatorReversed = true;
            this.txtTen_Loai_TSE.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Loai_TSE.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Loai_TSE.Value = ((object)(resources.GetObject("txtTen_Loai_TSE.Value")));
            // 
            // lblTen_Loai_TSE
            // 
            this.lblTen_Loai_TSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Loai_TSE.Location = new System.Drawing.Point(12, 95);
            this.lblTen_Loai_TSE.Name = "lblTen_Loai_TSE";
            this.lblTen_Loai_TSE.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Loai_TSE.TabIndex = 4;
            this.lblTen_Loai_TSE.Text = "Tên Loại (E)";
            this.lblTen_Loai_TSE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Loai_TSE.TextStringID = 606;
            // 
            // lblRequiredSymbols
            // 
            this.lblRequiredSymbols.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblRequiredSymbols.ForeColor = System.Drawing.Color.Blue;
            this.lblRequiredSymbols.Location = new System.Drawing.Point(152, 127);
            this.lblRequiredSymbols.Name = "lblRequiredSymbols";
            this.lblRequiredSymbols.Size = new System.Drawing.Size(167, 28);
            this.lblRequiredSymbols.TabIndex = 38;
            this.lblRequiredSymbols.Text = "(   ) [   ]:  Trường bắt buộc";
            this.lblRequiredSymbols.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRequiredSymbols.TextStringID = 1195;
            // 
            // txtThuTu
            // 
            this.txtThuTu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtThuTu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtThuTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtThuTu.InputMask = "99";
            this.txtThuTu.Location = new System.Drawing.Point(123, 131);
            this.txtThuTu.Name = "txtThuTu";
            this.txtThuTu.OldValue = null;
            this.txtThuTu.Size = new System.Drawing.Size(23, 20);
            this.txtThuTu.TabIndex = 3;
            this.txtThuTu.TargetTranslatorTextBox = null;
            this.txtThuTu.Text = "99";
            this.txtThuTu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtThuTu.Value = "99";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 28);
            this.label5.TabIndex = 36;
            this.label5.Text = "Thứ Tự";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 1194;
            // 
            // FormDmTGTSEditor
            // 
            this.AddTitleText = "Add asset group(object)";
            this.ClientSize = new System.Drawing.Size(546, 197);
            this.Controls.Add(this.lblRequiredSymbols);
            this.Controls.Add(this.txtThuTu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblTen_Loai_TSE);
            this.Controls.Add(this.lblTen_Loai_TS);
            this.Controls.Add(this.lblMa_Loai_TS);
            this.Controls.Add(this.txtTen_Loai_TSE);
            this.Controls.Add(this.txtTen_Loai_TS);
            this.Controls.Add(this.txtMa_Loai_TS);
            this.EditTitleText = "Edit asset group(object)";
            this.FirstFreeCode = "Ma_Loai_TS";
            this.Name = "FormDmTGTSEditor";
            this.SecondFreeCode = "Ten_Loai_TS";
            this.Text = "Add asset group(object)";
            this.ThirdFreeCode = "Ten_Loai_TSE";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai_TS, 0);
            this.Controls.SetChildIndex(this.txtTen_Loai_TS, 0);
            this.Controls.SetChildIndex(this.txtTen_Loai_TSE, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai_TS, 0);
            this.Controls.SetChildIndex(this.lblTen_Loai_TS, 0);
            this.Controls.SetChildIndex(this.lblTen_Loai_TSE, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtThuTu, 0);
            this.Controls.SetChildIndex(this.lblRequiredSymbols, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
#pragma warning restore 1591
