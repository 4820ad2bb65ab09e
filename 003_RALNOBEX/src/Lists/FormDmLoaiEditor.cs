/*
 * An edit form for one row of the list that FormDmLoaiLister opens it for, holding a code, a
 * description and a read-only value taken from UserDefined1. OnShow copies the current row into
 * the boxes. OnSave requires both code and description, writes them together with UserDefined1
 * into either a new LocalTable row or the current row, and stores the row through
 * DmLoaiDataAccess.SaveRow. A new row joins LocalTable only after that save succeeds.
 */
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Summary description for FormDmLoaiEditor.
    /// </summary>
    public class FormDmLoaiEditor : FormListEditor
    {
        readonly System.ComponentModel.IContainer components = null;
        private TextControl txtMa_Loai;
        private LabelControl label3;
        private TextControl txtDien_Giaii;
        private LabelControl lblDien_Giai;
        private TextControl txtS_Phan_Loai;
        private LabelControl lblCap;

        public FormDmLoaiEditor()
        {
            InitializeComponent();

            this.AddTitleText = EZInstance.GetTextString(1792);
            this.EditTitleText = EZInstance.GetTextString(1793);
        }

        /// <summary>
        /// Create Forn with parameters
        /// </summary>
        public FormDmLoaiEditor(object poUserDefined1, object poUserDefined2)
            : base(poUserDefined1, poUserDefined2)
        {
            InitializeComponent();

            this.AddTitleText = EZInstance.GetTextString(1792);
            this.EditTitleText = EZInstance.GetTextString(1793);
            // UserDefined1 is only displayed here, in a read-only box without a tab stop. It is
            // the same value OnSave writes into the row, so the user can see it but not change it.
            this.txtS_Phan_Loai.Value = (this.UserDefined1);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormDmLoaiEditor));
            this.txtMa_Loai = new global::RALNOBEX.Controls.TextControl();
            this.label3 = new global::RALNOBEX.Controls.LabelControl();
            this.txtDien_Giaii = new global::RALNOBEX.Controls.TextControl();
            this.lblDien_Giai = new global::RALNOBEX.Controls.LabelControl();
            this.txtS_Phan_Loai = new global::RALNOBEX.Controls.TextControl();
            this.lblCap = new global::RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = StringDecryptor.Get(-1796274468);
            this.txtMa_Loai3.Location = new global::System.Drawing.Point(396, 68);
            this.txtMa_Loai3.Size = new global::System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 5;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = StringDecryptor.Get(-1796274485);
            this.txtMa_Loai2.Location = new global::System.Drawing.Point(259, 68);
            this.txtMa_Loai2.Size = new global::System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 4;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = StringDecryptor.Get(-1796274442);
            this.txtMa_Loai1.Location = new global::System.Drawing.Point(123, 68);
            this.txtMa_Loai1.Size = new global::System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 3;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new global::System.Drawing.Point(12, 71);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            // 
            // txtMa_Loai
            // 
            this.txtMa_Loai.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai.CheckTextSearched = false;
            this.txtMa_Loai.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtMa_Loai.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Loai.Location = new global::System.Drawing.Point(123, 35);
            this.txtMa_Loai.MaxLength = 32;
            this.txtMa_Loai.Name = StringDecryptor.Get(-1796274459);
            this.txtMa_Loai.OldValue = null;
            this.txtMa_Loai.Size = new global::System.Drawing.Size(133, 20);
            this.txtMa_Loai.TabIndex = 1;
            this.txtMa_Loai.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796274542))));
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label3.Location = new global::System.Drawing.Point(12, 31);
            this.label3.Name = StringDecryptor.Get(-1796274499);
            this.label3.Size = new global::System.Drawing.Size(105, 28);
            this.label3.TabIndex = 0;
            this.label3.Text = StringDecryptor.Get(-1796274518);
            this.label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 1796;
            // 
            // txtDien_Giaii
            // 
            this.txtDien_Giaii.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giaii.CheckTextSearched = false;
            this.txtDien_Giaii.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtDien_Giaii.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDien_Giaii.Location = new global::System.Drawing.Point(123, 69);
            this.txtDien_Giaii.MaxLength = 128;
            this.txtDien_Giaii.Name = StringDecryptor.Get(-1796274355);
            this.txtDien_Giaii.OldValue = null;
            this.txtDien_Giaii.Size = new global::System.Drawing.Size(406, 20);
            this.txtDien_Giaii.TabIndex = 5;
            this.txtDien_Giaii.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giaii.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtDien_Giaii.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796274309))));
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblDien_Giai.Location = new global::System.Drawing.Point(12, 65);
            this.lblDien_Giai.Name = StringDecryptor.Get(-1796274333);
            this.lblDien_Giai.Size = new global::System.Drawing.Size(105, 28);
            this.lblDien_Giai.TabIndex = 4;
            this.lblDien_Giai.Text = StringDecryptor.Get(-1796274415);
            this.lblDien_Giai.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 1797;
            // 
            // txtS_Phan_Loai
            // 
            this.txtS_Phan_Loai.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtS_Phan_Loai.CheckTextSearched = false;
            this.txtS_Phan_Loai.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtS_Phan_Loai.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtS_Phan_Loai.Location = new global::System.Drawing.Point(500, 35);
            this.txtS_Phan_Loai.MaxLength = 32;
            this.txtS_Phan_Loai.Name = StringDecryptor.Get(-1796274386);
            this.txtS_Phan_Loai.OldValue = null;
            this.txtS_Phan_Loai.ReadOnly = true;
            this.txtS_Phan_Loai.Size = new global::System.Drawing.Size(29, 20);
            this.txtS_Phan_Loai.TabIndex = 3;
            this.txtS_Phan_Loai.TabStop = false;
            this.txtS_Phan_Loai.Text = StringDecryptor.Get(-1796259601);
            this.txtS_Phan_Loai.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtS_Phan_Loai.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtS_Phan_Loai.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtS_Phan_Loai.Value = StringDecryptor.Get(-1796259601);
            // 
            // lblCap
            // 
            this.lblCap.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblCap.Location = new global::System.Drawing.Point(389, 31);
            this.lblCap.Name = StringDecryptor.Get(-1796274400);
            this.lblCap.Size = new global::System.Drawing.Size(105, 28);
            this.lblCap.TabIndex = 2;
            this.lblCap.Text = StringDecryptor.Get(-1796274222);
            this.lblCap.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.lblCap.TextStringID = 1059;
            // 
            // FormDmLoaiEditor
            // 
            this.AddTitleText = StringDecryptor.Get(-1796274235);
            this.ClientSize = new global::System.Drawing.Size(546, 102);
            this.Controls.Add((global::System.Windows.Forms.Control)this.lblDien_Giai);
            this.Controls.Add((global::System.Windows.Forms.Control)this.lblCap);
            this.Controls.Add((global::System.Windows.Forms.Control)this.label3);
            this.Controls.Add((global::System.Windows.Forms.Control)this.txtDien_Giaii);
            this.Controls.Add((global::System.Windows.Forms.Control)this.txtS_Phan_Loai);
            this.Controls.Add((global::System.Windows.Forms.Control)this.txtMa_Loai);
            this.EditTitleText = StringDecryptor.Get(-1796274280);
            this.FirstFreeCode = StringDecryptor.Get(-1796274247);
            this.Name = StringDecryptor.Get(-1796274257);
            this.SecondFreeCode = StringDecryptor.Get(-1796275114);
            this.ShowFreeFields = false;
            this.Text = StringDecryptor.Get(-1796274235);
            this.ThirdFreeCode = StringDecryptor.Get(-1796275124);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.txtMa_Loai, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.txtS_Phan_Loai, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.txtDien_Giaii, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.label3, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.lblCap, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.lblDien_Giai, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Event handlers

        public override void OnShow()
        {
            // The boxes are filled from LocalCurrentRow before base.OnShow runs.
            txtMa_Loai.Value = LocalCurrentRow[StringDecryptor.Get(-1796302378)];
            txtDien_Giaii.Value = LocalCurrentRow[StringDecryptor.Get(-1796275134)];

            base.OnShow();
        }

        public override bool OnSave()
        {
            //Check code
            if (string.IsNullOrEmpty(txtMa_Loai.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(1794), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //Check Description
            if (string.IsNullOrEmpty(txtDien_Giaii.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(1795), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow laRow;

            // NewChecked chooses between a new row built from LocalTable's schema and editing
            // LocalCurrentRow in place.
            if (NewChecked)
                laRow = LocalTable.NewRow();
            else
                laRow = LocalCurrentRow;

            laRow[StringDecryptor.Get(-1796302378)] = txtMa_Loai.Value;
            laRow[StringDecryptor.Get(-1796275134)] = txtDien_Giaii.Value;
            // UserDefined1 is stored on every save. It is the same value the lister passes to
            // GetDataSet, so the row keeps the grouping it was listed under.
            laRow[StringDecryptor.Get(-1796289135)] = UserDefined1;

            DmLoaiDataAccess loLoaiData = new DmLoaiDataAccess();

            // ShowMessage receives the row and SaveRow's result. When it returns true, OnSave
            // stops with false, and a new row stays outside LocalTable.
            if (ShowMessage(laRow, loLoaiData.SaveRow(this.NewChecked, laRow)))
                return false;

            if (NewChecked)
                LocalTable.Rows.Add(laRow);

            LocalCurrentRow = laRow;

            // AcceptChanges covers the whole table. It marks the saved row, and any other pending
            // change in LocalTable, as unchanged.
            LocalTable.AcceptChanges();

            // Focus goes back to the code box, ready for the next entry.
            txtMa_Loai.Focus();

            return base.OnSave();
        }
        #endregion
    }
}
