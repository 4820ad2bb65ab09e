using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EZAPP.Resources;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public partial class FormDmNhTsEditor : FormListEditor
    {
        // Required designer variable.
        private IContainer components = null;

        private TextControl txtMa_Nh_Ts;
        private LabelControl label1;
        private TextControl txtTen_NH_TS;
        private LabelControl label2;
        private TextControl txtTen_NH_TS_E;
        private LabelControl label3;
        private LabelControl label4;
        private TextOption txtLoai_TS;
        private TextSearch txtTK_Ts;
        private LabelControl label5;
        private TextControl txtTK_Name;
        private LabelControl label6;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDmNhTsEditor));
            this.txtMa_Nh_Ts = new TextControl();
            this.label1 = new LabelControl();
            this.txtTen_NH_TS = new TextControl();
            this.label2 = new LabelControl();
            this.txtTen_NH_TS_E = new TextControl();
            this.label3 = new LabelControl();
            this.label4 = new LabelControl();
            this.txtLoai_TS = new TextOption();
            this.txtTK_Ts = new TextSearch();
            this.txtTK_Name = new TextControl();
            this.label5 = new LabelControl();
            this.label6 = new LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.FirstFilter = PublicClass.FilterLevel.DMLoai3;
            txtMa_Loai3.Location = new Point(395, 195);
            txtMa_Loai3.Size = new Size(134, 20);
            txtMa_Loai3.TabIndex = 8;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.FirstFilter = PublicClass.FilterLevel.DMLoai2;
            txtMa_Loai2.Location = new Point(259, 195);
            txtMa_Loai2.Size = new Size(134, 20);
            txtMa_Loai2.TabIndex = 7;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.FirstFilter = PublicClass.FilterLevel.DMLoai1;
            txtMa_Loai1.Location = new Point(123, 195);
            txtMa_Loai1.Size = new Size(134, 20);
            txtMa_Loai1.TabIndex = 6;
            // 
            // lblPhan_Loai
            // 
            lblPhan_Loai.Location = new Point(12, 191);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new Font("Tahoma", 8.25F);
            // 
            // txtMa_Nh_Ts
            // 
            this.txtMa_Nh_Ts.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Nh_Ts.DisabledForeColor = Color.Empty;
            this.txtMa_Nh_Ts.Font = new Font("Tahoma", 8.25F);
            this.txtMa_Nh_Ts.Location = new Point(123, 35);
            this.txtMa_Nh_Ts.MaxLength = 32;
            this.txtMa_Nh_Ts.Name = "txtMa_Nh_ts";
            this.txtMa_Nh_Ts.OldValue = null;
            this.txtMa_Nh_Ts.Size = new Size(134, 20);
            this.txtMa_Nh_Ts.TabIndex = 1;
            this.txtMa_Nh_Ts.TargetTranslatorTextBox = null;
            this.txtMa_Nh_Ts.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Ts.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Ts.Value = ((object)(resources.GetObject("lblMa_Nh_ts.Value")));
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 8.25F);
            this.label1.Location = new Point(12, 31);
            this.label1.Name = "label1";
            this.label1.Size = new Size(105, 28);
            this.label1.TabIndex = 4;
            this.label1.Text = "Mã nhóm TS (*)";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 673;
            // 
            // txtTen_NH_TS
            // 
            this.txtTen_NH_TS.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_NH_TS.ButtonTranslatorIsShowed = true;
            this.txtTen_NH_TS.DisabledForeColor = Color.Empty;
            this.txtTen_NH_TS.Font = new Font("Tahoma", 8.25F);
            this.txtTen_NH_TS.Location = new Point(123, 67);
            this.txtTen_NH_TS.MaxLength = 128;
            this.txtTen_NH_TS.Name = "txtTen_NH_TS";
            this.txtTen_NH_TS.OldValue = null;
            this.txtTen_NH_TS.Size = new Size(406, 20);
            this.txtTen_NH_TS.TabIndex = 2;
            this.txtTen_NH_TS.TargetTranslatorTextBox = this.txtTen_NH_TS_E;
            this.txtTen_NH_TS.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_NH_TS.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_NH_TS.Value = ((object)(resources.GetObject("lblTen_DonVi.Value")));
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 8.25F);
            this.label2.Location = new Point(12, 63);
            this.label2.Name = "label2";
            this.label2.Size = new Size(105, 28);
            this.label2.TabIndex = 4;
            this.label2.Text = "Tên nhóm TS (*)";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 674;
            // 
            // txtTen_NH_TS_E
            // 
            this.txtTen_NH_TS_E.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_NH_TS_E.ButtonTranslatorIsShowed = true;
            this.txtTen_NH_TS_E.DisabledForeColor = Color.Empty;
            this.txtTen_NH_TS_E.Font = new Font("Tahoma", 8.25F);
            this.txtTen_NH_TS_E.Location = new Point(123, 99);
            this.txtTen_NH_TS_E.MaxLength = 128;
            this.txtTen_NH_TS_E.Name = "txtTen_DonVi_E";
            this.txtTen_NH_TS_E.OldValue = null;
            this.txtTen_NH_TS_E.Size = new Size(406, 20);
            this.txtTen_NH_TS_E.TabIndex = 3;
            this.txtTen_NH_TS_E.TargetTranslatorTextBox = this.txtTen_NH_TS;
            this.txtTen_NH_TS_E.TranslatorReversed = true;
            this.txtTen_NH_TS_E.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_NH_TS_E.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_NH_TS_E.Value = ((object)(resources.GetObject("lblTen_DonVi_E.Value")));
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 8.25F);
            this.label3.Location = new Point(12, 95);
            this.label3.Name = "label3";
            this.label3.Size = new Size(105, 28);
            this.label3.TabIndex = 4;
            this.label3.Text = "Tên nhóm tài sản (AS)";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 606;
            // 
            // label4
            // 
            this.label4.Font = new Font("Tahoma", 8.25F);
            this.label4.Location = new Point(12, 127);
            this.label4.Name = "label4";
            this.label4.Size = new Size(105, 28);
            this.label4.TabIndex = 4;
            this.label4.Text = "Loại tài sản (*)";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.label4.TextStringID = 1111;
            // 
            // txtLoai_TS
            // 
            this.txtLoai_TS.CharacterCasing = CharacterCasing.Upper;
            this.txtLoai_TS.DisabledForeColor = Color.Empty;
            this.txtLoai_TS.Font = new Font("Tahoma", 8.25F);
            this.txtLoai_TS.InputMask = "C/T";
            this.txtLoai_TS.Location = new Point(123, 131);
            this.txtLoai_TS.Name = "txtLoai_TS";
            this.txtLoai_TS.OldValue = null;
            this.txtLoai_TS.Size = new Size(23, 20);
            this.txtLoai_TS.TabIndex = 4;
            this.txtLoai_TS.TargetTranslatorTextBox = null;
            this.txtLoai_TS.Text = "C";
            this.txtLoai_TS.TextAlign = HorizontalAlignment.Center;
            this.txtLoai_TS.Value = "C";
            // 
            // txtTK_Ts
            // 
            this.txtTK_Ts.CharacterCasing = CharacterCasing.Upper;
            this.txtTK_Ts.DisabledForeColor = Color.Empty;
            this.txtTK_Ts.EmptyIsValid = true;
            this.txtTK_Ts.FieldDisplay = "TEN_TK";
            this.txtTK_Ts.FieldName = string.Empty;
            this.txtTK_Ts.FirstFilter = "LOAI_TK = \'\'";
            this.txtTK_Ts.Font = new Font("Tahoma", 8.25F);
            this.txtTK_Ts.Location = new Point(123, 163);
            this.txtTK_Ts.MaxLength = 32;
            this.txtTK_Ts.Name = "txtTK_Ts";
            this.txtTK_Ts.OldValue = null;
            this.txtTK_Ts.Size = new Size(134, 20);
            this.txtTK_Ts.TabIndex = 5;
            this.txtTK_Ts.TableName = "DM_TK";
            this.txtTK_Ts.TargetTranslatorTextBox = null;
            this.txtTK_Ts.TextDisplay = this.txtTK_Name;
            this.txtTK_Ts.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTK_Ts.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTK_Ts.Value = ((object)(resources.GetObject("lblMa_DonVi_CK.Value")));
            // 
            // txtTK_Name
            // 
            this.txtTK_Name.BackColor = SystemColors.Control;
            this.txtTK_Name.BorderStyle = BorderStyle.None;
            this.txtTK_Name.Enabled = false;
            this.txtTK_Name.Font = new Font("Tahoma", 8.25F);
            this.txtTK_Name.ForeColor = Color.Blue;
            this.txtTK_Name.Location = new Point(263, 166);
            this.txtTK_Name.Name = "txtTK_Name";
            this.txtTK_Name.OldValue = null;
            this.txtTK_Name.Size = new Size(266, 13);
            this.txtTK_Name.TabIndex = 13;
            this.txtTK_Name.TargetTranslatorTextBox = null;
            this.txtTK_Name.Value = ((object)(resources.GetObject("lblTen_DonVi_CK.Value")));
            // 
            // label5
            // 
            this.label5.Font = new Font("Tahoma", 8.25F);
            this.label5.Location = new Point(12, 159);
            this.label5.Name = "label5";
            this.label5.Size = new Size(105, 28);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tài khoản TS";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 1113;
            // 
            // label6
            // 
            this.label6.Font = new Font("Tahoma", 8.25F);
            this.label6.ForeColor = Color.Blue;
            this.label6.Location = new Point(152, 127);
            this.label6.Name = "label6";
            this.label6.Size = new Size(377, 28);
            this.label6.TabIndex = 33;
            this.label6.Text = "(*) Tài sản cố định = C,  Công cụ dụng cụ  = T ";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.TextStringID = 1112;
            // 
            // FormNhomTaiSanEditor
            // 
            this.AddTitleText = "Thêm bản ghi mới";
            this.ClientSize = new Size(546, 229);
            this.Controls.Add((Control)this.label6);
            this.Controls.Add((Control)this.txtTK_Name);
            this.Controls.Add(this.txtTK_Ts);
            this.Controls.Add(this.txtLoai_TS);
            this.Controls.Add((Control)this.label3);
            this.Controls.Add((Control)this.label4);
            this.Controls.Add((Control)this.label2);
            this.Controls.Add((Control)this.label5);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add(this.txtTen_NH_TS_E);
            this.Controls.Add(this.txtTen_NH_TS);
            this.Controls.Add(this.txtMa_Nh_Ts);
            this.EditTitleText = "Sửa thông tin bản ghi";
            this.FirstFreeCode = "X6;X7;X8;X9";
            this.Name = "FormNhomTaiSanr";
            this.SecondFreeCode = "X2,X3,X4,X5";
            this.Text = "Thêm bản ghi mới";
            this.ThirdFreeCode = "X10,X11,X12,X13";
            this.Controls.SetChildIndex((Control)this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex((Control)this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex((Control)this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex((Control)this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex((Control)this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex((Control)this.txtMa_Nh_Ts, 0);
            this.Controls.SetChildIndex((Control)this.txtTen_NH_TS, 0);
            this.Controls.SetChildIndex((Control)this.txtTen_NH_TS_E, 0);
            this.Controls.SetChildIndex((Control)this.label1, 0);
            this.Controls.SetChildIndex((Control)this.label5, 0);
            this.Controls.SetChildIndex((Control)this.label2, 0);
            this.Controls.SetChildIndex((Control)this.label4, 0);
            this.Controls.SetChildIndex((Control)this.label3, 0);
            this.Controls.SetChildIndex((Control)this.txtLoai_TS, 0);
            this.Controls.SetChildIndex((Control)this.txtTK_Ts, 0);
            this.Controls.SetChildIndex((Control)this.txtTK_Name, 0);
            this.Controls.SetChildIndex((Control)this.label6, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
