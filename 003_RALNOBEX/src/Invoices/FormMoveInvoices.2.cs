/*
 * Dialog that collects a date range and a subsidiary, which the caller reads after the form
 * closes. The dates start from EZInstance's working dates, and the combo box lists the supplied
 * company table. OK and Ctrl+Enter both run CheckData, which rejects blank dates or dates not
 * after the subsidiary's StartWorkingDate. Only when the data passes does it set CheckAccepted and
 * close. Cancel closes with CheckAccepted left false, so callers test that flag before reading
 * StartDate, EndDate and SubsidiaryCode.
 */
using System.Windows.Forms;
using System;
using System.Data;

namespace RALNOBEX.Invoices
{
  using RALNOBEX.Controls;
  using RALNOBEX.Properties;

  public class FormMoveInvoices : FormControl
  {
    #region Dispose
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

    #endregion Dispose

    
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMoveInvoices));
      btCancel = new BtnControl();
      btOk = new BtnControl();
      endDate1 = new TextDate();
      label2 = new LabelControl();
      startDate1 = new TextDate();
      labelControl34 = new LabelControl();
      labelControl58 = new LabelControl();
      cBoxSubsidiary = new CBoxControl();
      labelControl33 = new LabelControl();
      SuspendLayout();
      // 
      // btCancel
      // 
      btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btCancel.DialogResult = DialogResult.Cancel;
      btCancel.Font = new System.Drawing.Font(EzString.String008, 8.25F);
      btCancel.Location = new System.Drawing.Point(223, 149);
      btCancel.Name = "btCancel";
      btCancel.Size = new System.Drawing.Size(120, 23);
      btCancel.TabIndex = 4;
      btCancel.Text = "放弃";
      btCancel.TextStringID = 274;
      btCancel.UseVisualStyleBackColor = true;
      btCancel.Click += new EventHandler(btCancel_Click);
      // 
      // btOk
      // 
      btOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btOk.Font = new System.Drawing.Font(EzString.String008, 8.25F);
      btOk.Location = new System.Drawing.Point(97, 149);
      btOk.Name = "btOk";
      btOk.Size = new System.Drawing.Size(120, 23);
      btOk.TabIndex = 3;
      btOk.Text = "设置";
      btOk.TextStringID = 275;
      btOk.UseVisualStyleBackColor = true;
      btOk.Click += new EventHandler(btOk_Click);
      // 
      // endDate1
      // 
      endDate1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
      endDate1.Font = new System.Drawing.Font(EzString.String008, 8.25F);
      endDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      endDate1.Location = new System.Drawing.Point(131, 51);
      endDate1.Mask = "99/99/9999";
      endDate1.Name = "endDate1";
      endDate1.OldValue = null;
      endDate1.Size = new System.Drawing.Size(100, 20);
      endDate1.TabIndex = 1;
      endDate1.Value = resources.GetObject("endDate1.Value");
      // 
      // label2
      // 
      label2.Font = new System.Drawing.Font(EzString.String008, 8.25F);
      label2.Location = new System.Drawing.Point(35, 47);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(80, 28);
      label2.TabIndex = 101;
      label2.Text = "截止日期";
      label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label2.TextStringID = 272;
      // 
      // startDate1
      // 
      startDate1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
      startDate1.Font = new System.Drawing.Font(EzString.String008, 8.25F);
      startDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      startDate1.Location = new System.Drawing.Point(131, 19);
      startDate1.Mask = "99/99/9999";
      startDate1.Name = "startDate1";
      startDate1.OldValue = null;
      startDate1.Size = new System.Drawing.Size(100, 20);
      startDate1.TabIndex = 0;
      startDate1.Value = resources.GetObject("startDate1.Value");
      // 
      // labelControl34
      // 
      labelControl34.Font = new System.Drawing.Font(EzString.String008, 8.25F);
      labelControl34.Location = new System.Drawing.Point(35, 15);
      labelControl34.Name = "labelControl34";
      labelControl34.Size = new System.Drawing.Size(80, 28);
      labelControl34.TabIndex = 102;
      labelControl34.Text = "起始日期";
      labelControl34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      labelControl34.TextStringID = 273;
      // 
      // labelControl58
      // 
      labelControl58.BorderStyle = BorderStyle.Fixed3D;
      labelControl58.Font = new System.Drawing.Font(EzString.String008, 8.25F);
      labelControl58.Location = new System.Drawing.Point(12, 130);
      labelControl58.Name = "labelControl58";
      labelControl58.Size = new System.Drawing.Size(416, 2);
      labelControl58.TabIndex = 104;
      // 
      // cBoxSubsidiary
      // 
      cBoxSubsidiary.DropDownStyle = ComboBoxStyle.DropDownList;
      cBoxSubsidiary.Font = new System.Drawing.Font(EzString.String008, 8.25F);
      cBoxSubsidiary.FormattingEnabled = true;
      cBoxSubsidiary.Location = new System.Drawing.Point(38, 93);
      cBoxSubsidiary.Name = "cBoxSubsidiary";
      cBoxSubsidiary.Size = new System.Drawing.Size(365, 22);
      cBoxSubsidiary.TabIndex = 2;
      // 
      // labelControl33
      // 
      labelControl33.AutoSize = true;
      labelControl33.Font = new System.Drawing.Font(EzString.String008, 8.25F);
      labelControl33.Location = new System.Drawing.Point(35, 79);
      labelControl33.Name = "labelControl33";
      labelControl33.Size = new System.Drawing.Size(98, 14);
      labelControl33.TabIndex = 101;
      labelControl33.Text = "子公司编号　　";
      labelControl33.TextDoubleRows = false;
      labelControl33.TextStringID = 533;
      // 
      // FormMoveInvoices
      // 
      CancelButton = btCancel;
      ClientSize = new System.Drawing.Size(440, 184);
      Controls.Add(cBoxSubsidiary);
      Controls.Add(labelControl58);
      Controls.Add(endDate1);
      Controls.Add(labelControl33);
      Controls.Add(label2);
      Controls.Add(startDate1);
      Controls.Add(labelControl34);
      Controls.Add(btCancel);
      Controls.Add(btOk);
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "FormMoveInvoices";
      Text = "开始封存";
      TextStringID = 534;
      Controls.SetChildIndex(btOk, 0);
      Controls.SetChildIndex(btCancel, 0);
      Controls.SetChildIndex(labelControl34, 0);
      Controls.SetChildIndex(startDate1, 0);
      Controls.SetChildIndex(label2, 0);
      Controls.SetChildIndex(labelControl33, 0);
      Controls.SetChildIndex(endDate1, 0);
      Controls.SetChildIndex(labelControl58, 0);
      Controls.SetChildIndex(cBoxSubsidiary, 0);
      ResumeLayout(false);
      PerformLayout();

    }
    #endregion

    #region Fields
    private System.ComponentModel.IContainer components;
    private BtnControl btCancel;
    private BtnControl btOk;
    private TextDate endDate1;
    private LabelControl label2;
    private TextDate startDate1;
    private LabelControl labelControl34;
    private LabelControl labelControl58;
    private CBoxControl cBoxSubsidiary;
    private LabelControl labelControl33;
    /// <summary>
    /// Stays false when the dialog is closed by Cancel, Escape or the window's close box.
    /// </summary>
    private Boolean checkAccepted = false;
    #endregion Fields
    /// <summary>
    /// Phần khai báo hàm khởi tạo
    /// </summary>
    public FormMoveInvoices(DataTable po_CompanyTable)
    {
      InitializeComponent();
      // Both date boxes start from the working period held by EZInstance.
      startDate1.Value = EZInstance.StartWorkingDate;
      endDate1.Value = EZInstance.EndWorkingDate;
      cBoxSubsidiary.DataSource = po_CompanyTable;
      cBoxSubsidiary.DisplayMember = "SubsidiaryNo";
      // SubsidiaryCode returns this key column, not the SubsidiaryNo text shown in the list.
      cBoxSubsidiary.ValueMember = "SubsidiaryNoSetKey";
      // Setting index 0 needs at least one row in po_CompanyTable; on an empty list the combo box
      // throws.
      cBoxSubsidiary.SelectedIndex = 0;
    }
    
    public Boolean CheckAccepted
    {
      set { this.checkAccepted = value; }
      get { return this.checkAccepted; }
    }
    public Object StartDate
    {
      get { return startDate1.Value; }
    }
    public Object EndDate
    {
      get { return endDate1.Value; }
    }
    public String SubsidiaryCode
    {
      get
      {
        // An empty list yields an empty string instead of reading SelectedValue.
        if (cBoxSubsidiary != null && cBoxSubsidiary.Items.Count > 0)
        {
          return cBoxSubsidiary.SelectedValue.ToString();
        }
        else
        {
          return string.Empty;
        }
      }
    }

    /// <summary>
    /// Kiểm tra dữ liệu nhập vào
    /// </summary>
    private Boolean CheckData()
    {
      // A blank date box reports DBNull.Value.
      if (startDate1.Value == DBNull.Value || endDate1.Value == DBNull.Value)
      {
        MessageBox.Show(EZInstance.GetTextString(61), EZInstance.SoftwareName, MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
        return false;
      }

      // The selected item is a DataRowView because the combo box is bound to a DataTable.
      DataRow subsidiardyDataRow = ((DataRowView)cBoxSubsidiary.SelectedItem).Row;

      // Both dates must be strictly later than the subsidiary's StartWorkingDate, so a start date
      // equal to it is rejected.
      if ((DateTime)startDate1.Value <= (DateTime)subsidiardyDataRow["StartWorkingDate"] ||
          (DateTime)endDate1.Value <= (DateTime)subsidiardyDataRow["StartWorkingDate"])
      {
        MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK,
                         MessageBoxIcon.Error);
        return false;
      }

      // This is the only place the flag becomes true, and nothing here resets it afterwards.
      CheckAccepted = true;
      return true;
    }
    private void btOk_Click(object sender, EventArgs e)
    {
      // The OK button has no DialogResult, so the form closes only through Close after the data
      // passes.
      if (CheckData())
      {
        Close();
      }
    }
    private void btCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Xử lí sự kiện nhấn tổ hợp Ctrl + Enter để kiểm tra dữ liệu và đóng form
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Because of short-circuit evaluation, CheckData runs only for Ctrl+Enter. The key still
      // goes on to the base handler after the form closes.
      if (keyData == (Keys.Control | Keys.Enter) && CheckData())
      {
        Close();
      }

      return base.ProcessCmdKey(ref msg, keyData);
    }
  }
}
