/*
 * Edits one report declaration record held in a DataRow of the list editor's table. OnShow copies
 * that row's columns into the on-screen controls. OnSave validates the report ID and description,
 * writes the control values back into either a new row or the current row, and sends the row to
 * ReportDeclarationDataAccess.KQT01ASave. Only after ShowMessage reports no failure does it add a
 * new row to LocalTable, make it the current row and accept the table's changes. LocalCurrentRow,
 * LocalTable and NewChecked come from FormListEditor and are shared by both methods.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;

using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Màn hình nhập liệu báo cáo
    /// </summary>
    public class FormKQT01AEditor : FormListEditor
    {
        private System.ComponentModel.IContainer components = null;
        private TextControl txtDeclarationCode;
        private LabelControl lblDeclarationCode;
        private TextControl txtDescription;
        private LabelControl lblDescription;
        private TextControl txtDescriptionForeign;
        private LabelControl lblDescriptionForeign;
        /// <summary>
        /// Report ID entry. OnSave refuses a zero value, and zero is also its designer default, so
        /// a new record cannot be saved until this is filled in.
        /// </summary>
        private TextNumeric numDeclaration;
        private LabelControl lblDeclaration;
        private TextControl txtReportTitle;
        private LabelControl lblReportTitle;
        private LabelControl lblTKNote;
        /// <summary>
        /// A one-letter option that InputMask limits to C, N or K. Input is upper-cased and the
        /// field starts as C.
        /// </summary>
        private TextOption txtTK;
        private LabelControl lblTK;
        private LabelControl lblNotBY;
        /// <summary>
        /// A one-letter option limited to C or K that starts as K. txtDSTK below uses the same mask
        /// and default.
        /// </summary>
        private TextOption txtNotBY;
        private LabelControl lblNotBYNote;
        private LabelControl lblDSTK;
        private TextOption txtDSTK;
        private LabelControl lblDSTKNote;
        private ChkControl ckbDCPhatSinh;
        private ChkControl ckbNotCollectCSPS;
        private LabelControl lblMaSo;
        private TextNumeric numMaSo;
        private LabelControl lblMaNhom;
        private TextControl txtMaNhom;
        private LabelControl lblCPShortName;
        private TextControl txtCPShortName;
        private LabelControl lblLogicalControls;
        /// <summary>
        /// A one-letter option limited to 0, 1 or 2 that starts as 0.
        /// </summary>
        private TextOption txtLogicalControls;
        private LabelControl lblLogicalControlsNote;
        private ChkControl ckbChooseBetweenTheTwo;
        private TextNumeric numMaSoThue;
        private LabelControl lblMaSoThue;

        /// <summary>
        /// Khởi tạo
        /// </summary>
        public FormKQT01AEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hiển thị dữ liệu lên màn hình
        /// </summary>
        public override void OnShow()
        {
            // Each control is loaded from the same column that OnSave writes it back to, so the
            // two lists must be changed together when a field is added.
            numDeclaration.Value = LocalCurrentRow[AppConst.Col_ID_Bao_Cao];
            txtDeclarationCode.Value = LocalCurrentRow[AppConst.Col_Ma_Bao_Cao];
            txtDescription.Value = LocalCurrentRow[AppConst.Col_Dien_Giai];
            txtDescriptionForeign.Value = LocalCurrentRow[AppConst.Col_Dien_Giai_Ngoai_Te];
            txtReportTitle.Value = LocalCurrentRow[AppConst.Col_Tieu_De_Bao_Cao];
            txtCPShortName.Value = LocalCurrentRow[AppConst.Col_Ten_Viet_Tat_Cong_Ty];
            txtLogicalControls.Value = LocalCurrentRow[AppConst.Col_Dieu_Khien_Logic];
            txtTK.Value = LocalCurrentRow[AppConst.Col_Bao_Gom_TK];
            txtNotBY.Value = LocalCurrentRow[AppConst.Col_Ngoai_Tru_TK];

            txtDSTK.Value = LocalCurrentRow[AppConst.Col_Danh_Sach_TK];
            numMaSo.Value = LocalCurrentRow[AppConst.Col_Ma_So];
            txtMaNhom.Value = LocalCurrentRow[AppConst.Col_Ma_Nhom_1];
            numMaSoThue.Value = LocalCurrentRow[AppConst.Col_Ma_So_Thue];

            // These direct casts require the three columns to hold a bool. A DBNull value throws
            // InvalidCastException here, before base.OnShow runs.
            ckbDCPhatSinh.Checked = (bool)LocalCurrentRow[AppConst.Col_Phat_Sinh_Doi_Ung_Voi_Nhieu_Nhom];
            ckbNotCollectCSPS.Checked = (bool)LocalCurrentRow[AppConst.Col_Khong_Lay_So_Phat_Sinh_Dau_Ky];
            ckbChooseBetweenTheTwo.Checked = (bool)LocalCurrentRow[AppConst.Col_Lay_Dong_Phat_Sinh_Doi_Ung];
            base.OnShow();
        }

        /// <summary>
        /// Lưu dữ liệu
        /// </summary>
        public override bool OnSave()
        {
            // Zero counts as empty. With the default NumericValue of 0, the save stops here and
            // nothing is written to any row.
            if (numDeclaration.NumericValue == 0)
            {
                MessageBox.Show("Nhập giá trị Mã báo cáo.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // This checks Text, so a description made only of spaces passes the test.
            if (string.IsNullOrEmpty(txtDescription.Text))
            {
                MessageBox.Show("Nhập giá trị Diễn giải.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A new record gets a detached row with LocalTable's schema. An edit writes straight
            // into LocalCurrentRow, so its columns are already changed before the database save
            // below is known to succeed.
            DataRow row = NewChecked ? LocalTable.NewRow() : LocalCurrentRow;

            row[AppConst.Col_ID_Bao_Cao] = numDeclaration.Value;
            row[AppConst.Col_Ma_Bao_Cao] = txtDeclarationCode.Value;
            row[AppConst.Col_Dien_Giai] = txtDescription.Value;
            row[AppConst.Col_Dien_Giai_Ngoai_Te] = txtDescriptionForeign.Value;
            row[AppConst.Col_Tieu_De_Bao_Cao] = txtReportTitle.Value;
            row[AppConst.Col_Ten_Viet_Tat_Cong_Ty] = txtCPShortName.Value;
            row[AppConst.Col_Dieu_Khien_Logic] = txtLogicalControls.Value;
            row[AppConst.Col_Bao_Gom_TK] = txtTK.Value;
            row[AppConst.Col_Ngoai_Tru_TK] = txtNotBY.Value;

            row[AppConst.Col_Danh_Sach_TK] = txtDSTK.Value;
            row[AppConst.Col_Ma_So] = numMaSo.Value;
            row[AppConst.Col_Ma_Nhom_1] = txtMaNhom.Value;
            row[AppConst.Col_Ma_So_Thue] = numMaSoThue.Value;

            row[AppConst.Col_Phat_Sinh_Doi_Ung_Voi_Nhieu_Nhom] = ckbDCPhatSinh.Checked;
            row[AppConst.Col_Khong_Lay_So_Phat_Sinh_Dau_Ky] = ckbNotCollectCSPS.Checked;
            row[AppConst.Col_Lay_Dong_Phat_Sinh_Doi_Ung] = ckbChooseBetweenTheTwo.Checked;



            ReportDeclarationDataAccess dataAccess = new ReportDeclarationDataAccess();

            // The save result goes to ShowMessage. When ShowMessage returns true, the method
            // returns false, leaving a new row detached and the table's changes not accepted.
            if (ShowMessage(row, dataAccess.KQT01ASave(NewChecked, row)))
                return false;

            // Only a new row needs adding, and only after a successful save, so a failed insert
            // never shows up in the list.
            if (NewChecked)
                LocalTable.Rows.Add(row);

            LocalCurrentRow = row;
            // Marks every row in LocalTable as unchanged, so the saved values become each row's
            // original version.
            LocalTable.AcceptChanges();
            // Returns focus to the report ID field, which is first in tab order.
            numDeclaration.Focus();
            return base.OnSave();
        }

        /// <summary>
        /// Giải phóng mọi nguồn tài nguyên đã được sử dụng.
        /// </summary>
        /// <param name="disposing">true nếu các tài nguyên được quản lý phải được giải phóng; false nếu ngược lại.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not on the finalizer path,
            // and only when it is not null.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Khởi tạo các điều khiển trên màn hình
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT01AEditor));
            txtDeclarationCode = new TextControl();
            lblDeclarationCode = new LabelControl();
            txtDescription = new TextControl();
            lblDescription = new LabelControl();
            txtDescriptionForeign = new TextControl();
            lblDescriptionForeign = new LabelControl();
            numDeclaration = new TextNumeric();
            lblDeclaration = new LabelControl();
            txtReportTitle = new TextControl();
            lblReportTitle = new LabelControl();
            lblTKNote = new LabelControl();
            txtTK = new TextOption();
            lblTK = new LabelControl();
            lblNotBY = new LabelControl();
            txtNotBY = new TextOption();
            lblNotBYNote = new LabelControl();
            lblDSTK = new LabelControl();
            txtDSTK = new TextOption();
            lblDSTKNote = new LabelControl();
            ckbDCPhatSinh = new ChkControl();
            ckbNotCollectCSPS = new ChkControl();
            lblMaSo = new LabelControl();
            numMaSo = new TextNumeric();
            lblMaNhom = new LabelControl();
            txtMaNhom = new TextControl();
            lblCPShortName = new LabelControl();
            txtCPShortName = new TextControl();
            lblLogicalControls = new LabelControl();
            txtLogicalControls = new TextOption();
            lblLogicalControlsNote = new LabelControl();
            ckbChooseBetweenTheTwo = new ChkControl();
            numMaSoThue = new TextNumeric();
            lblMaSoThue = new LabelControl();
            SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.FirstFilter = "Phan_Loai";
            txtMa_Loai3.Location = new Point(396, 338);
            txtMa_Loai3.Size = new Size(133, 20);
            txtMa_Loai3.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.FirstFilter = "Phan_Loai";
            txtMa_Loai2.Location = new Point(259, 338);
            txtMa_Loai2.Size = new Size(134, 20);
            txtMa_Loai2.TabIndex = 18;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.FirstFilter = "Phan_Loai";
            txtMa_Loai1.Location = new Point(123, 338);
            txtMa_Loai1.Size = new Size(133, 20);
            txtMa_Loai1.TabIndex = 17;
            // 
            // lblPhan_Loai
            // 
            lblPhan_Loai.Location = new Point(12, 341);
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new Font("Tahoma", 8.25f);
            // 
            // txtDeclarationCode
            // 
            txtDeclarationCode.CheckTextSearched = false;
            txtDeclarationCode.DisabledForeColor = Color.Empty;
            txtDeclarationCode.Font = new Font("Tahoma", 8.25f);
            txtDeclarationCode.Location = new Point(396, 28);
            txtDeclarationCode.MaxLength = 32;
            txtDeclarationCode.Name = "txtDeclarationCode";
            txtDeclarationCode.OldValue = null;
            txtDeclarationCode.Size = new Size(133, 20);
            txtDeclarationCode.TabIndex = 3;
            txtDeclarationCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtDeclarationCode.UserTrimMode = EZInstance.TextControlTrimMode.None;
            txtDeclarationCode.Value = resources.GetObject("txtDeclarationCode.Value");
            // 
            // lblDeclarationCode
            // 
            lblDeclarationCode.AutoSize = true;
            lblDeclarationCode.Font = new Font("Tahoma", 8.25f);
            lblDeclarationCode.Location = new Point(357, 31);
            lblDeclarationCode.Name = "lblDeclarationCode";
            lblDeclarationCode.Size = new Size(36, 14);
            lblDeclarationCode.TabIndex = 2;
            lblDeclarationCode.Text = "Mã số";
            // 
            // txtDescription
            // 
            txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescription.CheckTextSearched = false;
            txtDescription.DisabledForeColor = Color.Empty;
            txtDescription.Font = new Font("Tahoma", 8.25f);
            txtDescription.Location = new Point(123, 50);
            txtDescription.MaxLength = 128;
            txtDescription.Name = "txtDescription";
            txtDescription.OldValue = null;
            txtDescription.Size = new Size(406, 20);
            txtDescription.TabIndex = 5;
            txtDescription.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDescription.UserTrimMode = EZInstance.TextControlTrimMode.None;
            txtDescription.Value = resources.GetObject("txtDescription.Value");
            // 
            // lblDescription
            // 
            lblDescription.AutoSize = true;
            lblDescription.Font = new Font("Tahoma", 8.25f);
            lblDescription.Location = new Point(12, 53);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(62, 14);
            lblDescription.TabIndex = 4;
            lblDescription.Text = "Diễn giải";
            // 
            // txtDescriptionForeign
            // 
            txtDescriptionForeign.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescriptionForeign.CheckTextSearched = false;
            txtDescriptionForeign.DisabledForeColor = Color.Empty;
            txtDescriptionForeign.Font = new Font("Tahoma", 8.25f);
            txtDescriptionForeign.Location = new Point(123, 72);
            txtDescriptionForeign.MaxLength = 128;
            txtDescriptionForeign.Name = "txtDescriptionForeign";
            txtDescriptionForeign.OldValue = null;
            txtDescriptionForeign.Size = new Size(406, 20);
            txtDescriptionForeign.TabIndex = 7;
            txtDescriptionForeign.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDescriptionForeign.UserTrimMode = EZInstance.TextControlTrimMode.None;
            txtDescriptionForeign.Value = resources.GetObject("txtDescriptionForeign.Value");
            // 
            // lblDescriptionForeign
            // 
            lblDescriptionForeign.AutoSize = true;
            lblDescriptionForeign.Font = new Font("Tahoma", 8.25f);
            lblDescriptionForeign.Location = new Point(12, 75);
            lblDescriptionForeign.Name = "lblDescriptionForeign";
            lblDescriptionForeign.Size = new Size(110, 14);
            lblDescriptionForeign.TabIndex = 6;
            lblDescriptionForeign.Text = "Diễn giải ngoại tệ";
            // 
            // numDeclaration
            // 
            numDeclaration.Font = new Font("Tahoma", 8.25f);
            numDeclaration.Location = new Point(123, 28);
            numDeclaration.Name = "numDeclaration";
            numDeclaration.NumericScaleOnFocus = 0;
            numDeclaration.NumericScaleOnLostFocus = 0;
            numDeclaration.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numDeclaration.OldValue = null;
            numDeclaration.Size = new Size(133, 20);
            numDeclaration.TabIndex = 1;
            numDeclaration.TextAlign = HorizontalAlignment.Right;
            numDeclaration.Value = resources.GetObject("numDeclaration.Value");
            // 
            // lblDeclaration
            // 
            lblDeclaration.AutoSize = true;
            lblDeclaration.Font = new Font("Tahoma", 8.25f);
            lblDeclaration.Location = new Point(12, 31);
            lblDeclaration.Name = "lblDeclaration";
            lblDeclaration.Size = new Size(52, 14);
            lblDeclaration.TabIndex = 0;
            lblDeclaration.Text = "Mã báo cáo";
            // 
            // txtReportTitle
            // 
            txtReportTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtReportTitle.CheckTextSearched = false;
            txtReportTitle.DisabledForeColor = Color.Empty;
            txtReportTitle.Font = new Font("Tahoma", 8.25f);
            txtReportTitle.Location = new Point(123, 94);
            txtReportTitle.MaxLength = 128;
            txtReportTitle.Name = "txtReportTitle";
            txtReportTitle.OldValue = null;
            txtReportTitle.Size = new Size(406, 20);
            txtReportTitle.TabIndex = 9;
            txtReportTitle.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtReportTitle.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtReportTitle.Value = resources.GetObject("txtReportTitle.Value");
            // 
            // lblReportTitle
            // 
            lblReportTitle.AutoSize = true;
            lblReportTitle.Font = new Font("Tahoma", 8.25f);
            lblReportTitle.Location = new Point(12, 97);
            lblReportTitle.Name = "lblReportTitle";
            lblReportTitle.Size = new Size(57, 14);
            lblReportTitle.TabIndex = 8;
            lblReportTitle.Text = "Tiêu đề";
            // 
            // lblTKNote
            // 
            lblTKNote.AutoSize = true;
            lblTKNote.Font = new Font("Tahoma", 8.25f);
            lblTKNote.ForeColor = Color.Blue;
            lblTKNote.Location = new Point(152, 163);
            lblTKNote.Name = "lblTKNote";
            lblTKNote.Size = new Size(117, 14);
            lblTKNote.TabIndex = 17;
            lblTKNote.Text = "C - Có, N - Nợ, K - Không";
            // 
            // txtTK
            // 
            txtTK.CharacterCasing = CharacterCasing.Upper;
            txtTK.CheckTextSearched = false;
            txtTK.DisabledForeColor = Color.Empty;
            txtTK.Font = new Font("Tahoma", 8.25f);
            txtTK.InputMask = "CNK";
            txtTK.Location = new Point(123, 160);
            txtTK.Name = "txtTK";
            txtTK.OldValue = null;
            txtTK.Size = new Size(23, 20);
            txtTK.TabIndex = 16;
            txtTK.Text = "C";
            txtTK.TextAlign = HorizontalAlignment.Center;
            txtTK.Value = "C";
            // 
            // lblTK
            // 
            lblTK.AutoSize = true;
            lblTK.Font = new Font("Tahoma", 8.25f);
            lblTK.Location = new Point(12, 163);
            lblTK.Name = "lblTK";
            lblTK.Size = new Size(62, 14);
            lblTK.TabIndex = 15;
            lblTK.Text = "Bao gồm TK";
            // 
            // lblNotBY
            // 
            lblNotBY.AutoSize = true;
            lblNotBY.Font = new Font("Tahoma", 8.25f);
            lblNotBY.Location = new Point(12, 185);
            lblNotBY.Name = "lblNotBY";
            lblNotBY.Size = new Size(109, 14);
            lblNotBY.TabIndex = 18;
            lblNotBY.Text = "Ngoại trừ TK";
            // 
            // txtNotBY
            // 
            txtNotBY.CharacterCasing = CharacterCasing.Upper;
            txtNotBY.CheckTextSearched = false;
            txtNotBY.DisabledForeColor = Color.Empty;
            txtNotBY.Font = new Font("Tahoma", 8.25f);
            txtNotBY.InputMask = "CK";
            txtNotBY.Location = new Point(123, 182);
            txtNotBY.Name = "txtNotBY";
            txtNotBY.OldValue = null;
            txtNotBY.Size = new Size(23, 20);
            txtNotBY.TabIndex = 19;
            txtNotBY.Text = "K";
            txtNotBY.TextAlign = HorizontalAlignment.Center;
            txtNotBY.Value = "K";
            // 
            // lblNotBYNote
            // 
            lblNotBYNote.AutoSize = true;
            lblNotBYNote.Font = new Font("Tahoma", 8.25f);
            lblNotBYNote.ForeColor = Color.Blue;
            lblNotBYNote.Location = new Point(152, 185);
            lblNotBYNote.Name = "lblNotBYNote";
            lblNotBYNote.Size = new Size(238, 14);
            lblNotBYNote.TabIndex = 20;
            lblNotBYNote.Text = "C - Có, K - Không";
            // 
            // lblDSTK
            // 
            lblDSTK.AutoSize = true;
            lblDSTK.Font = new Font("Tahoma", 8.25f);
            lblDSTK.Location = new Point(12, 207);
            lblDSTK.Name = "lblDSTK";
            lblDSTK.Size = new Size(92, 14);
            lblDSTK.TabIndex = 21;
            lblDSTK.Text = "Danh sách TK";
            // 
            // txtDSTK
            // 
            txtDSTK.CharacterCasing = CharacterCasing.Upper;
            txtDSTK.CheckTextSearched = false;
            txtDSTK.DisabledForeColor = Color.Empty;
            txtDSTK.Font = new Font("Tahoma", 8.25f);
            txtDSTK.InputMask = "CK";
            txtDSTK.Location = new Point(123, 204);
            txtDSTK.Name = "txtDSTK";
            txtDSTK.OldValue = null;
            txtDSTK.Size = new Size(23, 20);
            txtDSTK.TabIndex = 22;
            txtDSTK.Text = "K";
            txtDSTK.TextAlign = HorizontalAlignment.Center;
            txtDSTK.Value = "K";
            // 
            // lblDSTKNote
            // 
            lblDSTKNote.AutoSize = true;
            lblDSTKNote.Font = new Font("Tahoma", 8.25f);
            lblDSTKNote.ForeColor = Color.Blue;
            lblDSTKNote.Location = new Point(152, 207);
            lblDSTKNote.Name = "lblDSTKNote";
            lblDSTKNote.Size = new Size(301, 14);
            lblDSTKNote.TabIndex = 23;
            lblDSTKNote.Text = "C - Có, K - Không";
            // 
            // ckbDCPhatSinh
            // 
            ckbDCPhatSinh.AutoSize = true;
            ckbDCPhatSinh.Font = new Font("Tahoma", 8.25f);
            ckbDCPhatSinh.Location = new Point(123, 274);
            ckbDCPhatSinh.Name = "ckbDCPhatSinh";
            ckbDCPhatSinh.Size = new Size(34, 18);
            ckbDCPhatSinh.TabIndex = 30;
            ckbDCPhatSinh.Text = "Phát sinh đối ứng với nhiều nhóm";
            ckbDCPhatSinh.UseVisualStyleBackColor = true;
            // 
            // ckbNotCollectCSPS
            // 
            ckbNotCollectCSPS.AutoSize = true;
            ckbNotCollectCSPS.Font = new Font("Tahoma", 8.25f);
            ckbNotCollectCSPS.Location = new Point(123, 298);
            ckbNotCollectCSPS.Name = "ckbNotCollectCSPS";
            ckbNotCollectCSPS.Size = new Size(57, 18);
            ckbNotCollectCSPS.TabIndex = 31;
            ckbNotCollectCSPS.Text = "Không lấy số phát sinh đầu kỳ";
            ckbNotCollectCSPS.UseVisualStyleBackColor = true;
            // 
            // lblMaSo
            // 
            lblMaSo.AutoSize = true;
            lblMaSo.Font = new Font("Tahoma", 8.25f);
            lblMaSo.Location = new Point(12, 229);
            lblMaSo.Name = "lblMaSo";
            lblMaSo.Size = new Size(63, 14);
            lblMaSo.TabIndex = 24;
            lblMaSo.Text = "Mã số";
            // 
            // numMaSo
            // 
            numMaSo.Font = new Font("Tahoma", 8.25f);
            numMaSo.Location = new Point(123, 226);
            numMaSo.Name = "numMaSo";
            numMaSo.NumericScaleOnFocus = 0;
            numMaSo.NumericScaleOnLostFocus = 0;
            numMaSo.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numMaSo.OldValue = null;
            numMaSo.Size = new Size(133, 20);
            numMaSo.TabIndex = 25;
            numMaSo.TextAlign = HorizontalAlignment.Right;
            numMaSo.Value = resources.GetObject("numMaSo.Value");
            // 
            // lblMaNhom
            // 
            lblMaNhom.AutoSize = true;
            lblMaNhom.Font = new Font("Tahoma", 8.25f);
            lblMaNhom.Location = new Point(328, 229);
            lblMaNhom.Name = "lblMaNhom";
            lblMaNhom.Size = new Size(65, 14);
            lblMaNhom.TabIndex = 26;
            lblMaNhom.Text = "Mã nhóm";
            // 
            // txtMaNhom
            // 
            txtMaNhom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtMaNhom.CheckTextSearched = false;
            txtMaNhom.DisabledForeColor = Color.Empty;
            txtMaNhom.Font = new Font("Tahoma", 8.25f);
            txtMaNhom.Location = new Point(396, 226);
            txtMaNhom.MaxLength = 20;
            txtMaNhom.Name = "txtMaNhom";
            txtMaNhom.OldValue = null;
            txtMaNhom.Size = new Size(133, 20);
            txtMaNhom.TabIndex = 27;
            txtMaNhom.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            txtMaNhom.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaNhom.Value = resources.GetObject("txtMaNhom.Value");
            // 
            // lblCPShortName
            // 
            lblCPShortName.AutoSize = true;
            lblCPShortName.Font = new Font("Tahoma", 8.25f);
            lblCPShortName.Location = new Point(12, 119);
            lblCPShortName.Name = "lblCPShortName";
            lblCPShortName.Size = new Size(53, 14);
            lblCPShortName.TabIndex = 10;
            lblCPShortName.Text = "Tên viết tắt";
            // 
            // txtCPShortName
            // 
            txtCPShortName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCPShortName.CheckTextSearched = false;
            txtCPShortName.DisabledForeColor = Color.Empty;
            txtCPShortName.Font = new Font("Tahoma", 8.25f);
            txtCPShortName.Location = new Point(123, 116);
            txtCPShortName.MaxLength = 128;
            txtCPShortName.Name = "txtCPShortName";
            txtCPShortName.OldValue = null;
            txtCPShortName.Size = new Size(406, 20);
            txtCPShortName.TabIndex = 11;
            txtCPShortName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtCPShortName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtCPShortName.Value = resources.GetObject("txtCPShortName.Value");
            // 
            // lblLogicalControls
            // 
            lblLogicalControls.AutoSize = true;
            lblLogicalControls.Font = new Font("Tahoma", 8.25f);
            lblLogicalControls.Location = new Point(12, 141);
            lblLogicalControls.Name = "lblLogicalControls";
            lblLogicalControls.Size = new Size(42, 14);
            lblLogicalControls.TabIndex = 12;
            lblLogicalControls.Text = "Điều khiển";
            // 
            // txtLogicalControls
            // 
            txtLogicalControls.CharacterCasing = CharacterCasing.Upper;
            txtLogicalControls.CheckTextSearched = false;
            txtLogicalControls.DisabledForeColor = Color.Empty;
            txtLogicalControls.Font = new Font("Tahoma", 8.25f);
            txtLogicalControls.InputMask = "012";
            txtLogicalControls.Location = new Point(123, 138);
            txtLogicalControls.Name = "txtLogicalControls";
            txtLogicalControls.OldValue = null;
            txtLogicalControls.Size = new Size(23, 20);
            txtLogicalControls.TabIndex = 13;
            txtLogicalControls.Text = "0";
            txtLogicalControls.TextAlign = HorizontalAlignment.Center;
            txtLogicalControls.Value = "0";
            // 
            // lblLogicalControlsNote
            // 
            lblLogicalControlsNote.AutoSize = true;
            lblLogicalControlsNote.Font = new Font("Tahoma", 8.25f);
            lblLogicalControlsNote.ForeColor = Color.Blue;
            lblLogicalControlsNote.Location = new Point(152, 141);
            lblLogicalControlsNote.Name = "lblLogicalControlsNote";
            lblLogicalControlsNote.Size = new Size(122, 14);
            lblLogicalControlsNote.TabIndex = 14;
            lblLogicalControlsNote.Text = "0, 1, 2";
            // 
            // ckbChooseBetweenTheTwo
            // 
            ckbChooseBetweenTheTwo.AutoSize = true;
            ckbChooseBetweenTheTwo.Font = new Font("Tahoma", 8.25f);
            ckbChooseBetweenTheTwo.Location = new Point(123, 322);
            ckbChooseBetweenTheTwo.Name = "ckbChooseBetweenTheTwo";
            ckbChooseBetweenTheTwo.Size = new Size(75, 18);
            ckbChooseBetweenTheTwo.TabIndex = 32;
            ckbChooseBetweenTheTwo.Text = "Lấy dòng phát sinh đối ứng";
            ckbChooseBetweenTheTwo.UseVisualStyleBackColor = true;
            // 
            // numMaSoThue
            // 
            numMaSoThue.Font = new Font("Tahoma", 8.25f);
            numMaSoThue.Location = new Point(123, 248);
            numMaSoThue.Name = "numMaSoThue";
            numMaSoThue.NumericScaleOnFocus = 0;
            numMaSoThue.NumericScaleOnLostFocus = 0;
            numMaSoThue.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numMaSoThue.OldValue = null;
            numMaSoThue.Size = new Size(133, 20);
            numMaSoThue.TabIndex = 29;
            numMaSoThue.TextAlign = HorizontalAlignment.Right;
            numMaSoThue.Value = resources.GetObject("numMaSoThue.Value");
            // 
            // lblMaSoThue
            // 
            lblMaSoThue.AutoSize = true;
            lblMaSoThue.Font = new Font("Tahoma", 8.25f);
            lblMaSoThue.Location = new Point(12, 251);
            lblMaSoThue.Name = "lblMaSoThue";
            lblMaSoThue.Size = new Size(55, 14);
            lblMaSoThue.TabIndex = 28;
            lblMaSoThue.Text = "Mã số thuế";
            // 
            // FormKQT01AEditor
            // 
            AddTitleText = "Thêm mới khai báo báo cáo";
            ClientSize = new Size(546, 372);
            Controls.Add(ckbChooseBetweenTheTwo);
            Controls.Add(numMaSoThue);
            Controls.Add(lblMaSoThue);
            Controls.Add(ckbNotCollectCSPS);
            Controls.Add(ckbDCPhatSinh);
            Controls.Add(lblDSTKNote);
            Controls.Add(txtDSTK);
            Controls.Add(lblNotBYNote);
            Controls.Add(txtNotBY);
            Controls.Add(lblDSTK);
            Controls.Add(lblLogicalControlsNote);
            Controls.Add(lblTKNote);
            Controls.Add(lblNotBY);
            Controls.Add(txtLogicalControls);
            Controls.Add(lblLogicalControls);
            Controls.Add(txtTK);
            Controls.Add(lblTK);
            Controls.Add(lblMaNhom);
            Controls.Add(numMaSo);
            Controls.Add(lblMaSo);
            Controls.Add(numDeclaration);
            Controls.Add(lblDeclaration);
            Controls.Add(lblDescriptionForeign);
            Controls.Add(lblCPShortName);
            Controls.Add(lblReportTitle);
            Controls.Add(lblDescription);
            Controls.Add(lblDeclarationCode);
            Controls.Add(txtMaNhom);
            Controls.Add(txtCPShortName);
            Controls.Add(txtReportTitle);
            Controls.Add(txtDescriptionForeign);
            Controls.Add(txtDescription);
            Controls.Add(txtDeclarationCode);
            EditTitleText = "Sửa khai báo báo cáo";
            FirstFreeCode = string.Empty;
            Name = "FormKQT01AEditor";
            SecondFreeCode = string.Empty;
            ShowFreeFields = false;
            Text = "Thêm mới khai báo báo cáo";
            ThirdFreeCode = string.Empty;
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(lblPhan_Loai, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Controls.SetChildIndex(txtDeclarationCode, 0);
            Controls.SetChildIndex(txtDescription, 0);
            Controls.SetChildIndex(txtDescriptionForeign, 0);
            Controls.SetChildIndex(txtReportTitle, 0);
            Controls.SetChildIndex(txtCPShortName, 0);
            Controls.SetChildIndex(txtMaNhom, 0);
            Controls.SetChildIndex(lblDeclarationCode, 0);
            Controls.SetChildIndex(lblDescription, 0);
            Controls.SetChildIndex(lblReportTitle, 0);
            Controls.SetChildIndex(lblCPShortName, 0);
            Controls.SetChildIndex(lblDescriptionForeign, 0);
            Controls.SetChildIndex(lblDeclaration, 0);
            Controls.SetChildIndex(numDeclaration, 0);
            Controls.SetChildIndex(lblMaSo, 0);
            Controls.SetChildIndex(numMaSo, 0);
            Controls.SetChildIndex(lblMaNhom, 0);
            Controls.SetChildIndex(lblTK, 0);
            Controls.SetChildIndex(txtTK, 0);
            Controls.SetChildIndex(lblLogicalControls, 0);
            Controls.SetChildIndex(txtLogicalControls, 0);
            Controls.SetChildIndex(lblNotBY, 0);
            Controls.SetChildIndex(lblTKNote, 0);
            Controls.SetChildIndex(lblLogicalControlsNote, 0);
            Controls.SetChildIndex(lblDSTK, 0);
            Controls.SetChildIndex(txtNotBY, 0);
            Controls.SetChildIndex(lblNotBYNote, 0);
            Controls.SetChildIndex(txtDSTK, 0);
            Controls.SetChildIndex(lblDSTKNote, 0);
            Controls.SetChildIndex(ckbDCPhatSinh, 0);
            Controls.SetChildIndex(ckbNotCollectCSPS, 0);
            Controls.SetChildIndex(lblMaSoThue, 0);
            Controls.SetChildIndex(numMaSoThue, 0);
            Controls.SetChildIndex(ckbChooseBetweenTheTwo, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
