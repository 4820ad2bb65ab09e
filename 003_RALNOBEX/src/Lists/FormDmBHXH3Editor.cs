/*
 * Edits one row in the same way as FormDmBHXH2Editor, but has no ma_hasotailieu_hc input. Here
 * TxtAccountNameDetail is the multiline box that holds chu. OnShow fills the controls from
 * LocalCurrentRow. OnSave checks the date, writes and saves the row through DmBHXHDataAccess, and
 * only then updates LocalTable. The Validated handler copies ma_diadanh from the unit lookup into
 * the read-only TxtAccountName.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
  public class FormDmBHXH3Editor : FormOpenningEditor
  {
    private IContainer components;
    private TextControl TxtOrganizationName;
    private TextSearch TxtAccountCode;
    private LabelControl LblAccountID;
    private TextDate TxtAccountDate;
    private LabelControl LblAccountDate;
    private LabelControl LblAccountName;
    private LabelControl LblOrganizationName;
    private TextControl TxtAccountName;
    private TextControl TxtAccountNameDetail;

    public FormDmBHXH3Editor()
    {
      this.InitializeComponent();
      this.AddTitleText = EZInstance.GetTextString(2206);
      this.EditTitleText = EZInstance.GetTextString(2207);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// TxtAccountCode looks codes up in v_dm_sohieu_donvi and shows the ten_donvi_hc of a match in
    /// the disabled TxtOrganizationName.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (FormDmBHXH3Editor));
      this.TxtOrganizationName = new TextControl();
      this.TxtAccountCode = new TextSearch();
      this.LblAccountID = new LabelControl();
      this.TxtAccountDate = new TextDate();
      this.LblAccountDate = new LabelControl();
      this.LblAccountName = new LabelControl();
      this.LblOrganizationName = new LabelControl();
      this.TxtAccountName = new TextControl();
      this.TxtAccountNameDetail = new TextControl();
      this.SuspendLayout();
      this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25f);
      this.TxtOrganizationName.BackColor = System.Drawing.SystemColors.Control;
      this.TxtOrganizationName.BorderStyle = BorderStyle.None;
      this.TxtOrganizationName.CheckTextSearched = false;
      this.TxtOrganizationName.Enabled = false;
      this.TxtOrganizationName.Font = new System.Drawing.Font("Arial", 8.25f);
      this.TxtOrganizationName.ForeColor = System.Drawing.Color.Blue;
      this.TxtOrganizationName.Location = new System.Drawing.Point(250, 71);
      this.TxtOrganizationName.Name = "txtOrganizationName";
      this.TxtOrganizationName.OldValue = null;
      this.TxtOrganizationName.Size = new System.Drawing.Size(278, 13);
      this.TxtOrganizationName.TabIndex = 6;
      this.TxtOrganizationName.Value = resources.GetObject("txtOrganizationName.Value");
      this.TxtAccountCode.CharacterCasing = CharacterCasing.Upper;
      this.TxtAccountCode.CheckTextSearched = false;
      this.TxtAccountCode.DisabledForeColor = System.Drawing.Color.Empty;
      this.TxtAccountCode.FieldDisplay = "ten_donvi_hc";
      this.TxtAccountCode.FieldName = "";
      this.TxtAccountCode.Font = new System.Drawing.Font("Arial", 8.25f);
      this.TxtAccountCode.Location = new System.Drawing.Point(133, 67);
      this.TxtAccountCode.MaxLength = 32;
      this.TxtAccountCode.Name = "txtAccountCode";
      this.TxtAccountCode.OldValue = null;
      this.TxtAccountCode.Size = new System.Drawing.Size(111, 20);
      this.TxtAccountCode.TabIndex = 5;
      this.TxtAccountCode.TableName = "v_dm_sohieu_donvi";
      this.TxtAccountCode.TextDisplay = this.TxtOrganizationName;
      this.TxtAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.TxtAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.TxtAccountCode.Value = resources.GetObject("txtAccountCode.Value");
      this.TxtAccountCode.Validated += new EventHandler(this.TxtAccountCode_Validated);
      this.LblAccountID.Font = new System.Drawing.Font("Arial", 8.25f);
      this.LblAccountID.Location = new System.Drawing.Point(12, 63);
      this.LblAccountID.Name = "LblAccountID";
      this.LblAccountID.Size = new System.Drawing.Size(110, 28);
      this.LblAccountID.TabIndex = 4;
      this.LblAccountID.Text = "Mã đơn vị";
      this.LblAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.LblAccountID.TextStringID = 322;
      this.TxtAccountDate.Font = new System.Drawing.Font("Arial", 8.25f);
      this.TxtAccountDate.InsertKeyMode = InsertKeyMode.Overwrite;
      this.TxtAccountDate.Location = new System.Drawing.Point(133, 35);
      this.TxtAccountDate.Mask = "00/00/0000";
      this.TxtAccountDate.Name = "txtAccountDate";
      this.TxtAccountDate.OldValue = null;
      this.TxtAccountDate.Size = new System.Drawing.Size(111, 20);
      this.TxtAccountDate.TabIndex = 1;
      this.TxtAccountDate.Value = resources.GetObject("txtAccountDate.Value");
      this.LblAccountDate.Font = new System.Drawing.Font("Arial", 8.25f);
      this.LblAccountDate.Location = new System.Drawing.Point(12, 31);
      this.LblAccountDate.Name = "LblAccountDate";
      this.LblAccountDate.Size = new System.Drawing.Size(110, 28);
      this.LblAccountDate.TabIndex = 0;
      this.LblAccountDate.Text = "Ngày sổ";
      this.LblAccountDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.LblAccountDate.TextStringID = 284;
      this.LblAccountName.Font = new System.Drawing.Font("Arial", 8.25f);
      this.LblAccountName.Location = new System.Drawing.Point(12, 134);
      this.LblAccountName.Name = "LblAccountName";
      this.LblAccountName.Size = new System.Drawing.Size(110, 28);
      this.LblAccountName.TabIndex = 9;
      this.LblAccountName.Text = "Chữ";
      this.LblAccountName.TextStringID = 330;
      this.LblOrganizationName.Font = new System.Drawing.Font("Arial", 8.25f);
      this.LblOrganizationName.Location = new System.Drawing.Point(12, 95);
      this.LblOrganizationName.Name = "LblOrganizationName";
      this.LblOrganizationName.Size = new System.Drawing.Size(110, 28);
      this.LblOrganizationName.TabIndex = 7;
      this.LblOrganizationName.Text = "Hồ sơ, tài liệu";
      this.LblOrganizationName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.LblOrganizationName.TextStringID = 2117;
      this.TxtAccountName.CharacterCasing = CharacterCasing.Upper;
      this.TxtAccountName.CheckTextSearched = false;
      this.TxtAccountName.DisabledForeColor = System.Drawing.Color.Empty;
      this.TxtAccountName.Font = new System.Drawing.Font("Arial", 8.25f);
      this.TxtAccountName.Location = new System.Drawing.Point(133, 99);
      this.TxtAccountName.MaxLength = 32;
      this.TxtAccountName.Name = "txtAccountName";
      this.TxtAccountName.OldValue = null;
      this.TxtAccountName.ReadOnly = true;
      this.TxtAccountName.Size = new System.Drawing.Size(111, 20);
      this.TxtAccountName.TabIndex = 8;
      this.TxtAccountName.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.TxtAccountName.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.TxtAccountName.Value = resources.GetObject("txtAccountName.Value");
      this.TxtAccountNameDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.TxtAccountNameDetail.CheckTextSearched = false;
      this.TxtAccountNameDetail.DisabledForeColor = System.Drawing.Color.Empty;
      this.TxtAccountNameDetail.Font = new System.Drawing.Font("Arial", 8.25f);
      this.TxtAccountNameDetail.Location = new System.Drawing.Point(133, 131);
      this.TxtAccountNameDetail.Multiline = true;
      this.TxtAccountNameDetail.Name = "txtLocationCode";
      this.TxtAccountNameDetail.OldValue = null;
      this.TxtAccountNameDetail.Size = new System.Drawing.Size(395, 69);
      this.TxtAccountNameDetail.TabIndex = 10;
      this.TxtAccountNameDetail.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.TxtAccountNameDetail.Value = resources.GetObject("txtLocationCode.Value");
      this.AddTitleText = "THÊM HỒ SƠ, TÀI LIỆU KÈM THEO ĐƠN VỊ THU";
      this.ClientSize = new System.Drawing.Size(540, 212);
      this.Controls.Add((Control) this.LblOrganizationName);
      this.Controls.Add((Control) this.TxtAccountName);
      this.Controls.Add((Control) this.LblAccountName);
      this.Controls.Add((Control) this.TxtAccountNameDetail);
      this.Controls.Add((Control) this.TxtAccountDate);
      this.Controls.Add((Control) this.LblAccountDate);
      this.Controls.Add((Control) this.TxtAccountCode);
      this.Controls.Add((Control) this.TxtOrganizationName);
      this.Controls.Add((Control) this.LblAccountID);
      this.EditTitleText = "SỬA HỒ SƠ, TÀI LIỆU KÈM THEO ĐƠN VỊ THU";
      this.Name = "FormDmBHXH3Editor";
      this.Text = "THÊM HỒ SƠ, TÀI LIỆU KÈM THEO ĐƠN VỊ THU";
      this.Controls.SetChildIndex((Control) this.LblAccountID, 0);
      this.Controls.SetChildIndex((Control) this.TxtOrganizationName, 0);
      this.Controls.SetChildIndex((Control) this.TxtAccountCode, 0);
      this.Controls.SetChildIndex((Control) this.LblAccountDate, 0);
      this.Controls.SetChildIndex((Control) this.TxtAccountDate, 0);
      this.Controls.SetChildIndex((Control) this.TxtAccountNameDetail, 0);
      this.Controls.SetChildIndex((Control) this.LblAccountName, 0);
      this.Controls.SetChildIndex((Control) this.TxtAccountName, 0);
      this.Controls.SetChildIndex((Control) this.LblOrganizationName, 0);
      this.Controls.SetChildIndex((Control) this.TextValidateLastControl, 0);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    public override void OnShow()
    {
      this.TxtAccountDate.Value = this.LocalCurrentRow["ngay_hasotailieu_hc"];
      this.TxtAccountCode.Value = this.LocalCurrentRow["ma_donvi_hc"];
      this.TxtOrganizationName.Value = this.LocalCurrentRow["ten_donvi_hc"];
      this.TxtAccountName.Value = this.LocalCurrentRow["ma_diadanh"];
      this.TxtAccountNameDetail.Value = this.LocalCurrentRow["chu"];
    }

    public override bool OnSave()
    {
      if (this.TxtAccountDate.Value.Equals((object) DBNull.Value))
      {
        int num1 = (int) MessageBox.Show(EZInstance.GetTextString(2208), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
      // Only dates after EndingDateOfEnterprise pass, and the message gives the day after it. No
      // check is made that any other field was filled in.
      if ((DateTime) this.TxtAccountDate.Value <= EZInstance.EndingDateOfEnterprise)
      {
        int num2 = (int) MessageBox.Show(EZInstance.GetTextString(2209) + "1/" + EZInstance.EndingDateOfEnterprise.AddDays(1.0).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
      DataRow dataRow;
      // New rows get the subsidiary and the table name v_dm_sohieu_donvi_v, not the IDmClmSet key
      // that FormDmBHXH2Lister loads by.
      if (this.NewChecked)
      {
        dataRow = this.LocalTable.NewRow();
        dataRow["ma_donvi"] = EZInstance.Subsidiary;
        dataRow["table_name"] = "v_dm_sohieu_donvi_v";
      }
      else
        dataRow = this.LocalCurrentRow;
      dataRow["ngay_hasotailieu_hc"] = this.TxtAccountDate.Value;
      dataRow["ma_donvi_hc"] = this.TxtAccountCode.Value;
      dataRow["ten_donvi_hc"] = this.TxtOrganizationName.Value;
      dataRow["ten_donvi_hc_en"] = this.TxtAccountCode.GetFieldData("ten_donvi_hc_en");
      dataRow["ma_diadanh"] = this.TxtAccountName.Value;
      dataRow["chu"] = this.TxtAccountNameDetail.Value;
      // A result of -1 leaves LocalTable without a new row. Success adds the row, makes it current
      // and accepts all changes.
      if (new DmBHXHDataAccess().Save(this.NewChecked, dataRow) == -1)
      {
        int num = (int) MessageBox.Show(EZInstance.GetTextString(2202), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
      this.SavedMasterOrder = dataRow["rec_order"];
      if (this.NewChecked)
        this.LocalTable.Rows.Add(dataRow);
      this.LocalCurrentRow = dataRow;
      this.LocalTable.AcceptChanges();
      this.TxtAccountCode.Focus();
      return base.OnSave();
    }

    private void TxtAccountCode_Validated(
      object sender,
      EventArgs e)
    {
      // The lookup is skipped unless the code changed, so a value loaded by OnShow is kept.
      if (!this.TxtAccountCode.ValueChanged)
        return;
      this.TxtAccountName.Value = this.TxtAccountCode.GetFieldData("ma_diadanh");
    }
  }
}
