using RALNOBEX.Controls.ChildGridControls;
using EZAPP.PublicClass;

namespace RALNOBEX.Invoices
{
  public class FormCTSXLister : RALNOBEX.Controls.FormLister
  {
    private RALNOBEX.Controls.GridControl MasterGrid;
    private RALNOBEX.Controls.GridControl DetailGrid;
    #region TextValues
    // These variables are used for filter dialog
    private object mo_Ngay_Ct1 = System.DBNull.Value;
    private object mo_Ngay_Ct2 = System.DBNull.Value;
    private object mo_So_Ct1 = System.DBNull.Value;
    private object mo_So_Ct2 = System.DBNull.Value;
    private object mo_Ma_Yc = System.DBNull.Value;
    private object mo_Ma_Ncc = System.DBNull.Value;
    private object mo_Ma_Bp = System.DBNull.Value;
    private object mo_Ma_Hd = System.DBNull.Value;
    private object mo_Ma_Vt = System.DBNull.Value;
    private object mo_Dien_Giai = System.DBNull.Value;
    private object mo_Ghi_Chu = System.DBNull.Value;
    private object mo_Ma_Loai1 = System.DBNull.Value;
    private object mo_Ma_Loai2 = System.DBNull.Value;
    private object mo_Ma_Loai3 = System.DBNull.Value;

    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Data.DataTable EZTempTable;
    private System.ComponentModel.IContainer components = null;

    #endregion
    private NorvaVel.CTSXDataAccess dtBase = new NorvaVel.CTSXDataAccess();

    #region - Filter Variables -
    private int FilterByUser = RALNOBEX.PublicClass.EZInstance.FilterByUser ? 1 : 0;
    private int Posted = 3;
    private int Locked = 2;
    #endregion

    #region - Constructor -
    /// <summary>
    /// Constructor without paramater
    /// </summary>
    public FormCTSXLister()
    {
      InitializeComponent();
      this.InitializeTextValues();
      this.MasterGridBrowser = this.MasterGrid;
      this.DetailGridBrowser = this.DetailGrid;
      ((StatusColumn)this.MasterGridBrowser.Columns[0]).StatusField = 0;
      ((StatusColumn)this.MasterGridBrowser.Columns[1]).StatusField = 1;
      this.ApplyColumnVisibility();
    }

    /// <summary>
    /// Constructor with invoice code as paramater
    /// </summary>
    /// <param name="ps_InvoiceCode">The invoice code is searching</param>
    public FormCTSXLister(string ps_InvoiceCode)
    {
      InitializeComponent();
      this.InitializeTextValues();
      this.InvoiceCode = ps_InvoiceCode;
      this.MasterGridBrowser = this.MasterGrid;
      this.DetailGridBrowser = this.DetailGrid;
      ((StatusColumn)this.MasterGridBrowser.Columns[0]).StatusField = 0;
      ((StatusColumn)this.MasterGridBrowser.Columns[1]).StatusField = 1;
      this.ApplyColumnVisibility();
    }

    /// <summary>
    /// Constructor with invoice code and the order number as paramater
    /// </summary>
    /// <param name="ps_InvoiceCode">The invoice code is searching</param>
    /// <param name="ps_MasterInvoiceOrder">The Order number is searching</param>
    public FormCTSXLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
      : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
    {
      InitializeComponent();

      this.MasterGridBrowser = this.MasterGrid;
      this.DetailGridBrowser = this.DetailGrid;
      ((StatusColumn)this.MasterGridBrowser.Columns[0]).StatusField = 0;
      ((StatusColumn)this.MasterGridBrowser.Columns[1]).StatusField = 1;
      this.LoadInvoiceData();

      this.ApplyColumnVisibility();
    }
    #endregion

    #region - Initialize text values -
    private void InitializeTextValues()
    {
      this.CTSX1DataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true);
      this.CTSX2DataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true);
      this.CTCTNNo1DataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true);
      this.CTCTNNo2DataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(623, true);
      this.LoanCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(508, true);
      this.BorrowerCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(509, true);
      this.CTSXProductCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true);
      this.CTSXProductNameDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, true);
      this.CTSXProductNameDataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true);
      this.WareHouseCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(323, true);
      this.ByeWareHouseCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(324, true);
      this.CTSXProductQuantityDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(335, true);
    }
    #endregion

    #region - Override Functions -

    protected override void OnFillData()
    {
      if (base.CheckDrillDown != true)
      {
        this.LocalMasterTable = this.dtBase.GetMasterTable(RALNOBEX.PublicClass.EZInstance.Subsidiary,
          RALNOBEX.PublicClass.EZInstance.DaysFilter, this.mo_Ngay_Ct1, this.mo_Ngay_Ct2, this.mo_So_Ct1,
          this.mo_So_Ct2, this.InvoiceCode, this.mo_Ma_Yc, this.mo_Ma_Ncc, this.mo_Ma_Bp, this.mo_Ma_Hd,
          this.mo_Ma_Vt, this.mo_Dien_Giai, this.mo_Ma_Loai1, this.mo_Ma_Loai2, this.mo_Ma_Loai3,
          this.FilterByUser, RALNOBEX.PublicClass.EZInstance.UserName, this.mo_Ghi_Chu, this.Posted, this.Locked);
      }
      else
      {
        this.LocalMasterTable = this.LocalMasterRow.Table;
      }

      base.OnFillData();
    }

    internal override void LoadInvoiceData()
    {
      this.LocalMasterRow = this.dtBase.GetMasterDataRow(this.MasterInvoiceOrder);
      this.LocalDetailDataSet = this.dtBase.GetDetailDataSet(this.MasterInvoiceOrder);
      base.LoadInvoiceData();
    }

    protected override void OnFilter()
    {
      RALNOBEX.Invoices.FormCTSXFilter ofrm_Filter = new RALNOBEX.Invoices.FormCTSXFilter();
      ofrm_Filter.Ngay_Ct1 = this.mo_Ngay_Ct1;
      ofrm_Filter.Ngay_Ct2 = this.mo_Ngay_Ct2;
      ofrm_Filter.So_Ct1 = this.mo_So_Ct1;
      ofrm_Filter.So_Ct2 = this.mo_So_Ct2;
      ofrm_Filter.Ma_YC = this.mo_Ma_Yc;
      ofrm_Filter.Ma_NN = this.mo_Ma_Ncc;
      ofrm_Filter.Ma_Bp = this.mo_Ma_Bp;
      ofrm_Filter.Ma_Hd = this.mo_Ma_Hd;
      ofrm_Filter.Ma_Vt = this.mo_Ma_Vt;
      ofrm_Filter.Dien_Giai = this.mo_Dien_Giai;
      ofrm_Filter.Ghi_Chu = this.mo_Ghi_Chu;
      ofrm_Filter.Ma_Loai1 = this.mo_Ma_Loai1;
      ofrm_Filter.Ma_Loai2 = this.mo_Ma_Loai2;
      ofrm_Filter.Ma_Loai3 = this.mo_Ma_Loai3;
      ofrm_Filter.FilterByUser = this.FilterByUser;
      ofrm_Filter.Posted = this.Posted;
      ofrm_Filter.Locked = this.Locked;
      ofrm_Filter.ShowDialog();

      if (ofrm_Filter.CheckAccepted)
      {
        this.mo_Ngay_Ct1 = ofrm_Filter.Ngay_Ct1;
        this.mo_Ngay_Ct2 = ofrm_Filter.Ngay_Ct2;
        this.mo_So_Ct1 = ofrm_Filter.So_Ct1;
        this.mo_So_Ct2 = ofrm_Filter.So_Ct2;
        this.mo_Ma_Yc = ofrm_Filter.Ma_YC;
        this.mo_Ma_Ncc = ofrm_Filter.Ma_NN;
        this.mo_Ma_Bp = ofrm_Filter.Ma_Bp;
        this.mo_Ma_Hd = ofrm_Filter.Ma_Hd;
        this.mo_Ma_Vt = ofrm_Filter.Ma_Vt;
        this.mo_Dien_Giai = ofrm_Filter.Dien_Giai;
        this.mo_Ghi_Chu = ofrm_Filter.Ghi_Chu;
        this.mo_Ma_Loai1 = ofrm_Filter.Ma_Loai1;
        this.mo_Ma_Loai2 = ofrm_Filter.Ma_Loai2;
        this.mo_Ma_Loai3 = ofrm_Filter.Ma_Loai3;
        this.FilterByUser = ofrm_Filter.FilterByUser;
        this.Posted = ofrm_Filter.Posted;
        this.Locked = ofrm_Filter.Locked;
        base.OnFilter();
      }
    }

    internal override void ApplyColumnVisibility()
    {
      if (EZInvoiceParameters.BilingualUsed == false)
      {
        this.MasterGridBrowser.Columns[5].Visible = false;
      }

      if (EZInvoiceParameters.AllowDepartmentControl != 2)
      {
        this.DetailGridBrowser.Columns[3].Visible = false;
      }

      if (EZInvoiceParameters.AllowContractControl != 2)
      {
        this.DetailGridBrowser.Columns[4].Visible = false;
      }

      base.ApplyColumnVisibility();
    }

    protected override void OnAdd()
    {
      this.LocalFormEditor = new RALNOBEX.Invoices.FormCTSXEditor(this.EZInvoiceParameters);
      base.OnAdd();
    }

    protected override void OnEdit()
    {
      this.LocalFormEditor = new RALNOBEX.Invoices.FormCTSXEditor(this.EZInvoiceParameters);
      base.OnEdit();
    }

    protected override void OnDelete()
    {
      if (System.Windows.Forms.MessageBox.Show(RALNOBEX.PublicClass.EZInstance.DeleMessage,
        RALNOBEX.PublicClass.EZInstance.SoftwareName,
        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
      {
        return;
      }

      string ls_Message = null;
      System.Data.DataRow ldr_DataRow;
      int li_Result = 0;

      if (this.MasterGrid.SelectedRows != null && this.MasterGrid.SelectedRows.Count <= 1)
      {
        var ro_MasterRow = (System.Data.DataRowView)((System.Windows.Forms.DataGridViewRow)
          this.MasterGrid.CurrentRow).DataBoundItem;

        if (this.CheckProcessActive(ro_MasterRow.Row["Order_Number"]) != true)
        {
          return;
        }

        this.dtBase.Delete(RALNOBEX.PublicClass.EZInstance.UserName, ro_MasterRow.Row["Order_Number"]);
        this.LocalMasterTable.Rows.Remove(ro_MasterRow.Row);
      }
      else
      {
        this.EZTempTable = null;

        foreach (System.Windows.Forms.DataGridViewRow lo_MasterRow in this.MasterGrid.SelectedRows)
        {
          ldr_DataRow = ((System.Data.DataRowView)lo_MasterRow.DataBoundItem).Row;
          if (this.CheckProcessActive(ldr_DataRow["Order_Number"], ref ls_Message, ref li_Result) == true)
          {
            this.dtBase.Delete(RALNOBEX.PublicClass.EZInstance.UserName, ldr_DataRow["Order_Number"]);
            this.LocalMasterTable.Rows.Remove(ldr_DataRow);
          }
          else
          {
            this.SetTempTable(ldr_DataRow["Order_Date"], ldr_DataRow["CTSX1"], ls_Message);
          }
        }

        if (this.EZTempTable != null && this.EZTempTable.Rows.Count > 0)
        {
          RALNOBEX.Controls.FormNotDeletes ofrm_NotDeleteSet = new RALNOBEX.Controls.FormNotDeletes(
          EZInvoiceParameters.DeletedMessage(), this.EZTempTable); //hien thi danh sach du lieu bi loi
          ofrm_NotDeleteSet.ShowDialog();
        }
      }

      base.OnDelete();
    }

    protected override void OnCopy()
    {
      this.LocalFormEditor = new FormCTSXEditor(this.EZInvoiceParameters);
      base.OnCopy();
    }

    protected override void OnPrint(bool pb_Printed)
    {
      if ((this.MasterGrid.SelectedRows != null &&
        this.MasterGrid.SelectedRows.Count <= 1) || pb_Printed != true)
      {
        EZPrintLib.OnCTSXPrint(pb_Printed, null, EZInvoiceParameters, this.LocalMasterRow,
          this.LocalDetailTable);
      }
      else
      {
        System.Windows.Forms.PrintDialog lo_PrintDialog = new System.Windows.Forms.PrintDialog();
        lo_PrintDialog.UseEXDialog = true;

        if (lo_PrintDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
          return;
        }

        var lo_PrinterSettings = lo_PrintDialog.PrinterSettings;
        System.Data.DataView lo_MasterRows = this.LocalMasterRows;
        System.Data.DataRow ldr_MasterRow = null;
        System.Data.DataSet lds_DetailDataSet = null;

        foreach (System.Data.DataRowView ldr_DataRow in lo_MasterRows)
        {
          ldr_MasterRow = this.dtBase.GetMasterDataRow(ldr_DataRow.Row["Order_Number"].ToString());
          lds_DetailDataSet = this.dtBase.GetDetailDataSet(ldr_DataRow.Row["Order_Number"].ToString());
          EZPrintLib.OnCTSXPrint(pb_Printed, lo_PrinterSettings,
            this.EZInvoiceParameters, ldr_MasterRow, lds_DetailDataSet.Tables[0]);
        }
      }

      base.OnPrint(pb_Printed);
    }

    protected override void OnSendEmail()
    {
      RALNOBEX.Controls.FormInvoiceSendEmail FormMail = new RALNOBEX.Controls.FormInvoiceSendEmail(
        this.EZInvoiceParameters, this.MasterInvoiceOrder, System.DBNull.Value,
        "Lệnh sản xuất ngày " + ((System.DateTime)this.LocalMasterRow["Order_Date"]).ToShortDateString() +
        " số " + this.LocalMasterRow["CTSX1"].ToString(), this.LocalMasterRow["CTSX2"].ToString());
      FormMail.ShowDialog();

      if (FormMail.Accepted)
      {
        AttachedFile AtcFile = EZPrintLib.OnCTSXExport(
          EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable);
        if (AtcFile != null)
        {
          this.EZInvoiceParameters.EZMailAttachedFiles.Add(AtcFile);
          base.OnSendEmail();
        }
      }
    }

    protected override void OnPost(int pi_Posted)
    {
      if (this.MasterGrid.SelectedRows != null && this.MasterGrid.SelectedRows.Count <= 1)
      {
        var ro_MasterRow = (System.Data.DataRowView)((System.Windows.Forms.DataGridViewRow)
          this.MasterGrid.CurrentRow).DataBoundItem;

        if (this.CheckProcessActive(ro_MasterRow.Row["Order_Number"], pi_Posted) == true)
        {
          ro_MasterRow.Row["Posted"] = pi_Posted;
          this.LocalMasterRow["Posted"] = pi_Posted;
        }
      }
      else
      {
        this.EZTempTable = null;
        string ls_Message = null;
        int li_Result = 0;
        System.Data.DataRow ldr_DataRow;

        foreach (System.Windows.Forms.DataGridViewRow lo_MasterRow in this.MasterGrid.SelectedRows)
        {
          ldr_DataRow = ((System.Data.DataRowView)lo_MasterRow.DataBoundItem).Row;

          if (this.CheckProcessActive(ldr_DataRow["Order_Number"], pi_Posted,
            ref ls_Message, ref li_Result) == true)
          {
            ldr_DataRow["Posted"] = pi_Posted;
            if (this.LocalMasterRow["Order_Number"].Equals(ldr_DataRow["Order_Number"]))
            {
              this.LocalMasterRow["Posted"] = pi_Posted;
            }
          }
          else
          {
            this.SetTempTable(ldr_DataRow["Order_Date"], ldr_DataRow["CTSX1"], ls_Message);
          }
        }

        if (this.EZTempTable != null && this.EZTempTable.Rows.Count > 0)
        {
          RALNOBEX.Controls.FormNotDeletes ofrm_NotDeleteSet = new RALNOBEX.Controls.FormNotDeletes(
          this.EZInvoiceParameters.PostedTitle(pi_Posted), this.EZTempTable); //hien thi danh sach du lieu bi loi khi ghi so
          ofrm_NotDeleteSet.ShowDialog();
        }
      }

      base.OnPost(pi_Posted);
    }

    protected override void OnLock(bool pb_Locked)
    {
      if (this.MasterGrid.SelectedRows != null && this.MasterGrid.SelectedRows.Count <= 1)
      {
        var ro_MasterRow = (System.Data.DataRowView)((System.Windows.Forms.DataGridViewRow)
          this.MasterGrid.CurrentRow).DataBoundItem;

        if (this.CheckProcessActive(ro_MasterRow.Row["Order_Number"], pb_Locked) == true)
        {
          ro_MasterRow.Row["Locked"] = pb_Locked;
          this.LocalMasterRow["Locked"] = pb_Locked;
        }
      }
      else
      {
        this.EZTempTable = null;
        string ls_Message = null;
        System.Data.DataRow ldr_DataRow;

        foreach (System.Windows.Forms.DataGridViewRow lo_MasterRow in this.MasterGrid.SelectedRows)
        {
          ldr_DataRow = ((System.Data.DataRowView)lo_MasterRow.DataBoundItem).Row;

          if (this.CheckProcessActive(ldr_DataRow["Order_Number"], pb_Locked, ref ls_Message) == true)
          {
            ldr_DataRow["Locked"] = pb_Locked;
            if (this.LocalMasterRow["Order_Number"].Equals(ldr_DataRow["Order_Number"]))
            {
              this.LocalMasterRow["Locked"] = pb_Locked;
            }
          }
          else
          {
            this.SetTempTable(ldr_DataRow["Order_Date"], ldr_DataRow["CTSX1"], ls_Message);
          }
        }

        if (this.EZTempTable != null && this.EZTempTable.Rows.Count > 0)
        {
          //hien thi danh sach du lieu bi loi khi khoa
          RALNOBEX.Controls.FormNotDeletes ofrm_NotDeleteSet = new RALNOBEX.Controls.FormNotDeletes(
          this.EZInvoiceParameters.LockedTitle(pb_Locked), this.EZTempTable);
          ofrm_NotDeleteSet.ShowDialog();
        }
      }

      base.OnLock(pb_Locked);
    }

    protected override void OnPause()
    {
      if (this.MasterGrid.Rows.Count <= 0 || this.LocalMasterRow == null)
      {
        return;
      }

      if (((System.DateTime)this.LocalMasterRow["Order_Date"]) <= EZInstance.EndingDateOfEnterprise)
      {
        System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        return;
      }

      var ro_MasterRow = (System.Data.DataRowView)((System.Windows.Forms.DataGridViewRow)
        this.MasterGrid.CurrentRow).DataBoundItem;
      Invoices.FormCTSXPause ls_Refer = new Invoices.FormCTSXPause();
      ls_Refer.MasterKey = this.MasterInvoiceOrder;
      ls_Refer.ShowDialog();

      if (ls_Refer.Accepted != -1)
      {
        ro_MasterRow.Row["Paused"] = (ls_Refer.Accepted == 2);
        ro_MasterRow.Row["Paused_Date"] = (ls_Refer.Accepted == 2) ?
          ls_Refer.OrderPausingDate : System.DBNull.Value;
      }

      base.OnPause();
    }

    protected override void OnBalance()
    {
      // Check if order doesn't have 'Expected_Date'
      if (this.LocalMasterRow["Expected_Date"].Equals(System.DBNull.Value))
      {
        System.Windows.Forms.MessageBox.Show(RALNOBEX.PublicClass.EZInstance.GetTextString(70),
          RALNOBEX.PublicClass.EZInstance.SoftwareName,
          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        return;
      }

      var nfrm_Login = new FormCTSXF0Editor(this.MasterInvoiceOrder, this.LocalMasterRow);
      nfrm_Login.Show();
    }
    #endregion

    #region - Support Functions -

    /// <summary>
    /// Check order, read only it's status
    /// </summary>
    /// <param name="pb_OrderNumber">This's order number</param>
    /// <returns>True: If can edited</returns>
    private bool CheckProcessActive(object pb_OrderNumber)
    {
      string ls_Message = null;
      int li_Result = 0;

      if (this.CheckProcessActive(pb_OrderNumber, ref ls_Message, ref li_Result) != true)
      {
        if (li_Result == 8) //da phat sinh
        {
          this.EZInvoiceParameters.ShowInvoiceUsed(pb_OrderNumber, ls_Message);
        }
        else
        {
          System.Windows.Forms.MessageBox.Show(ls_Message, RALNOBEX.PublicClass.EZInstance.SoftwareName,
            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        return false;
      }

      return true;
    }

    private bool CheckProcessActive(object pb_OrderNumber, ref string ps_Message, ref int pi_Result)
    {
      pi_Result = this.dtBase.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName,
        pb_OrderNumber);
      if (pi_Result == 9 || pi_Result == 8 || pi_Result == 7 || pi_Result == 6 || pi_Result == 5)
      {
        ps_Message = this.EZInvoiceParameters.StatusMessage(pi_Result);
        return false;
      }

      return true;
    }

    private bool CheckProcessActive(object pb_OrderNumber, bool pb_Locked)
    {
      string ls_Message = null;

      if (this.CheckProcessActive(pb_OrderNumber, pb_Locked, ref ls_Message) != true)
      {
        System.Windows.Forms.MessageBox.Show(ls_Message, RALNOBEX.PublicClass.EZInstance.SoftwareName,
          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

        return false;
      }

      return true;
    }

    private bool CheckProcessActive(object pb_OrderNumber, bool pb_Locked, ref string ps_Message)
    {
      int li_Result = this.dtBase.CheckInvoiceLock(EZInstance.Subsidiary,
        EZInstance.UserName, pb_OrderNumber);
      if (li_Result == 7 || (li_Result == 5 && pb_Locked == true) || (li_Result == 2 && pb_Locked == false))
      {
        ps_Message = this.EZInvoiceParameters.LockedMessage(li_Result, pb_Locked);
        return false;
      }

      this.dtBase.Lock(RALNOBEX.PublicClass.EZInstance.UserName, pb_OrderNumber, pb_Locked);

      return true;
    }


    private bool CheckProcessActive(object pb_OrderNumber, int pi_Posted)
    {
      string ls_Message = null;
      int li_Result = 0;

      if (this.CheckProcessActive(pb_OrderNumber, pi_Posted, ref ls_Message, ref li_Result) != true)
      {
        if (li_Result == 8) //da phat sinh
        {
          this.EZInvoiceParameters.ShowInvoiceUsed(pb_OrderNumber, ls_Message);
        }
        else
        {
          System.Windows.Forms.MessageBox.Show(ls_Message, RALNOBEX.PublicClass.EZInstance.SoftwareName,
            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        return false;
      }

      return true;
    }

    private bool CheckProcessActive(object pb_OrderNumber, int pi_Posted, ref string ps_Message, ref int pi_Result)
    {
      pi_Result = this.dtBase.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, pb_OrderNumber);
      if (pi_Result == 9 || pi_Result == 8 || pi_Result == 7 || ((pi_Result == 6) &&
        (pi_Posted == 2)) || ((pi_Result == 3) && (pi_Posted == 0)))
      {
        ps_Message = this.EZInvoiceParameters.PostedMessage(pi_Result, pi_Posted);

        return false;
      }

      this.dtBase.Post(RALNOBEX.PublicClass.EZInstance.UserName, pb_OrderNumber, pi_Posted);

      return true;
    }

    private void SetTempTable(object pdt_Order_Date, object ps_Order_Number, object ps_Desc)
    {
      if (this.EZTempTable == null)
      {
        this.EZTempTable = new System.Data.DataTable();
        this.EZTempTable.Columns.Add("Order_Date", typeof(System.DateTime));
        this.EZTempTable.Columns.Add("CTSX1", typeof(string));
        this.EZTempTable.Columns.Add("CTSX2", typeof(string));
      }
      System.Data.DataRow ldr_DataRow = this.EZTempTable.NewRow();
      ldr_DataRow["Order_Date"] = pdt_Order_Date;
      ldr_DataRow["CTSX1"] = ps_Order_Number;
      ldr_DataRow["CTSX2"] = ps_Desc;
      this.EZTempTable.Rows.Add(ldr_DataRow);
    }
    #endregion

    #region - Component Designer generated code -
    /// <summary> 
    /// Clean resource using 
    /// </summary>
    /// <param name="disposing">
    /// Giá trị <c>true</c> nếu phải giải phóng các tài nguyên đang dùng; không thì giá trị là <c>false</c>.
    /// </param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.MasterGrid = new RALNOBEX.Controls.GridControl();
      this.DetailGrid = new RALNOBEX.Controls.GridControl();
      this.OrderStatus = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
      this.MaterialStatus = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
      this.CTSX1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CTSX2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CTCTNNo1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CTCTNNo2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.LoanCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.BorrowerCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CTSXProductCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CTSXProductNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CTSXProductNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.WareHouseCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ByeWareHouseCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CTSXProductQuantityDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MasterGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // splitContainer1
      // 
      this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
      this.splitContainer1.IsSplitterFixed = true;
      this.splitContainer1.Location = new System.Drawing.Point(0, 24);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.MasterGrid);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.DetailGrid);
      this.splitContainer1.Size = new System.Drawing.Size(1006, 639);
      this.splitContainer1.SplitterDistance = 300;
      this.splitContainer1.SplitterWidth = 1;
      this.splitContainer1.TabIndex = 13;
      // 
      // MasterGrid
      // 
      this.MasterGrid.AllowUserToAddRows = false;
      this.MasterGrid.AllowUserToDeleteRows = false;
      this.MasterGrid.CheckAutoSize = true;
      this.MasterGrid.CheckColor = false;
      this.MasterGrid.ColumnHeadersHeight = 46;
      this.MasterGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.MasterGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrderStatus,
            this.MaterialStatus,
            this.CTSX1DataGridViewTextBoxColumn,
            this.CTSX2DataGridViewTextBoxColumn,
            this.CTCTNNo1DataGridViewTextBoxColumn,
            this.CTCTNNo2DataGridViewTextBoxColumn,
            this.LoanCodeDataGridViewTextBoxColumn,
            this.BorrowerCodeDataGridViewTextBoxColumn});
      this.MasterGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
      dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Red;
      dynamicFontColorClass1.DynamicFontColorCondition = "Paused";
      dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Time New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MasterGrid.DynamicFontColors.Add(dynamicFontColorClass1);
      this.MasterGrid.Font = new System.Drawing.Font("Time New Roman", 8.25F);
      this.MasterGrid.IsParentBrowser = false;
      this.MasterGrid.Location = new System.Drawing.Point(0, 0);
      this.MasterGrid.Name = "MasterGrid";
      this.MasterGrid.ReadOnly = true;
      this.MasterGrid.Size = new System.Drawing.Size(1006, 300);
      this.MasterGrid.TabIndex = 0;
      // 
      // DetailGrid
      // 
      this.DetailGrid.AllowUserToAddRows = false;
      this.DetailGrid.AllowUserToDeleteRows = false;
      this.DetailGrid.CheckAutoSize = true;
      this.DetailGrid.CheckColor = false;
      this.DetailGrid.ColumnHeadersHeight = 46;
      this.DetailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.DetailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTSXProductCodeDataGridViewTextBoxColumn,
            this.CTSXProductNameDataGridViewTextBoxColumn,
            this.CTSXProductNameDataGridViewTextBoxColumn1,
            this.WareHouseCodeDataGridViewTextBoxColumn,
            this.ByeWareHouseCodeDataGridViewTextBoxColumn,
            this.CTSXProductQuantityDataGridViewTextBoxColumn});
      this.DetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DetailGrid.Font = new System.Drawing.Font("Time New Roman", 8.25F);
      this.DetailGrid.IsParentBrowser = false;
      this.DetailGrid.Location = new System.Drawing.Point(0, 0);
      this.DetailGrid.Name = "DetailGrid";
      this.DetailGrid.Size = new System.Drawing.Size(1006, 338);
      this.DetailGrid.TabIndex = 0;
      // 
      // OrderStatus
      // 
      this.OrderStatus.DataPropertyName = "Locked";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.OrderStatus.DefaultCellStyle = dataGridViewCellStyle4;
      this.OrderStatus.HeaderText = "";
      this.OrderStatus.Name = "OrderStatus";
      this.OrderStatus.ReadOnly = true;
      this.OrderStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.OrderStatus.StatusField = 0;
      this.OrderStatus.Width = 22;
      // 
      // MaterialStatus
      // 
      this.MaterialStatus.DataPropertyName = "Posted";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.MaterialStatus.DefaultCellStyle = dataGridViewCellStyle5;
      this.MaterialStatus.HeaderText = "";
      this.MaterialStatus.Name = "MaterialStatus";
      this.MaterialStatus.ReadOnly = true;
      this.MaterialStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.MaterialStatus.StatusField = 0;
      this.MaterialStatus.Width = 22;
      // 
      // CTSX1DataGridViewTextBoxColumn
      // 
      this.CTSX1DataGridViewTextBoxColumn.DataPropertyName = "Order_Date";
      this.CTSX1DataGridViewTextBoxColumn.HeaderText = "Ngày/Date";
      this.CTSX1DataGridViewTextBoxColumn.Name = "CTSX1DataGridViewTextBoxColumn";
      this.CTSX1DataGridViewTextBoxColumn.ReadOnly = true;
      this.CTSX1DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.CTSX1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.CTSX1DataGridViewTextBoxColumn.Width = 62;
      // 
      // CTSX2DataGridViewTextBoxColumn
      // 
      this.CTSX2DataGridViewTextBoxColumn.DataPropertyName = "CTSX1";
      this.CTSX2DataGridViewTextBoxColumn.HeaderText = "Số/No";
      this.CTSX2DataGridViewTextBoxColumn.Name = "CTSX2DataGridViewTextBoxColumn";
      this.CTSX2DataGridViewTextBoxColumn.ReadOnly = true;
      this.CTSX2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.CTSX2DataGridViewTextBoxColumn.Width = 93;
      // 
      // CTCTNNo1DataGridViewTextBoxColumn
      // 
      this.CTCTNNo1DataGridViewTextBoxColumn.DataPropertyName = "CTSX2";
      this.CTCTNNo1DataGridViewTextBoxColumn.HeaderText = "Diễn thuật/Description";
      this.CTCTNNo1DataGridViewTextBoxColumn.Name = "CTCTNNo1DataGridViewTextBoxColumn";
      this.CTCTNNo1DataGridViewTextBoxColumn.ReadOnly = true;
      this.CTCTNNo1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.CTCTNNo1DataGridViewTextBoxColumn.Width = 197;
      // 
      // CTCTNNo2DataGridViewTextBoxColumn
      // 
      this.CTCTNNo2DataGridViewTextBoxColumn.DataPropertyName = "Expected_Date";
      this.CTCTNNo2DataGridViewTextBoxColumn.HeaderText = "Ngày DK/Expected Date";
      this.CTCTNNo2DataGridViewTextBoxColumn.Name = "CTCTNNo2DataGridViewTextBoxColumn";
      this.CTCTNNo2DataGridViewTextBoxColumn.ReadOnly = true;
      this.CTCTNNo2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.CTCTNNo2DataGridViewTextBoxColumn.Width = 195;
      // 
      // LoanCodeDataGridViewTextBoxColumn
      // 
      this.LoanCodeDataGridViewTextBoxColumn.DataPropertyName = "Locking_Date";
      this.LoanCodeDataGridViewTextBoxColumn.HeaderText = "Ngày khóa/Locking Date";
      this.LoanCodeDataGridViewTextBoxColumn.Name = "LoanCodeDataGridViewTextBoxColumn";
      this.LoanCodeDataGridViewTextBoxColumn.ReadOnly = true;
      this.LoanCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.LoanCodeDataGridViewTextBoxColumn.Width = 186;
      // 
      // BorrowerCodeDataGridViewTextBoxColumn
      // 
      this.BorrowerCodeDataGridViewTextBoxColumn.DataPropertyName = "Paused_Date";
      this.BorrowerCodeDataGridViewTextBoxColumn.HeaderText = "Ngày tạm ngưng/Paused Date";
      this.BorrowerCodeDataGridViewTextBoxColumn.Name = "BorrowerCodeDataGridViewTextBoxColumn";
      this.BorrowerCodeDataGridViewTextBoxColumn.ReadOnly = true;
      this.BorrowerCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.BorrowerCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.BorrowerCodeDataGridViewTextBoxColumn.Width = 186;
      // 
      // CTSXProductCodeDataGridViewTextBoxColumn
      // 
      this.CTSXProductCodeDataGridViewTextBoxColumn.DataPropertyName = "Ma_Vt";
      this.CTSXProductCodeDataGridViewTextBoxColumn.HeaderText = "Mã hàng/Item Code";
      this.CTSXProductCodeDataGridViewTextBoxColumn.Name = "CTSXProductCodeDataGridViewTextBoxColumn";
      this.CTSXProductCodeDataGridViewTextBoxColumn.ReadOnly = true;
      this.CTSXProductCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.CTSXProductCodeDataGridViewTextBoxColumn.Width = 102;
      // 
      // CTSXProductNameDataGridViewTextBoxColumn
      // 
      this.CTSXProductNameDataGridViewTextBoxColumn.DataPropertyName = "Ten_Vt";
      this.CTSXProductNameDataGridViewTextBoxColumn.HeaderText = "Tên hàng/Item Name";
      this.CTSXProductNameDataGridViewTextBoxColumn.Name = "CTSXProductNameDataGridViewTextBoxColumn";
      this.CTSXProductNameDataGridViewTextBoxColumn.ReadOnly = true;
      this.CTSXProductNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.CTSXProductNameDataGridViewTextBoxColumn.Width = 453;
      // 
      // CTSXProductNameDataGridViewTextBoxColumn1
      // 
      this.CTSXProductNameDataGridViewTextBoxColumn1.DataPropertyName = "Dvt";
      this.CTSXProductNameDataGridViewTextBoxColumn1.HeaderText = "ĐVT/UoM";
      this.CTSXProductNameDataGridViewTextBoxColumn1.Name = "CTSXProductNameDataGridViewTextBoxColumn1";
      this.CTSXProductNameDataGridViewTextBoxColumn1.ReadOnly = true;
      this.CTSXProductNameDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.CTSXProductNameDataGridViewTextBoxColumn1.Width = 76;
      // 
      // WareHouseCodeDataGridViewTextBoxColumn
      // 
      this.WareHouseCodeDataGridViewTextBoxColumn.DataPropertyName = "Ma_Kho";
      this.WareHouseCodeDataGridViewTextBoxColumn.HeaderText = "Ma_Kho(0)";
      this.WareHouseCodeDataGridViewTextBoxColumn.Name = "WareHouseCodeDataGridViewTextBoxColumn";
      this.WareHouseCodeDataGridViewTextBoxColumn.ReadOnly = true;
      this.WareHouseCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.WareHouseCodeDataGridViewTextBoxColumn.Width = 102;
      // 
      // ByeWareHouseCodeDataGridViewTextBoxColumn
      // 
      this.ByeWareHouseCodeDataGridViewTextBoxColumn.DataPropertyName = "Bye_Ma_Kho";
      this.ByeWareHouseCodeDataGridViewTextBoxColumn.HeaderText = "Ma_Kho(1)";
      this.ByeWareHouseCodeDataGridViewTextBoxColumn.Name = "ByeWareHouseCodeDataGridViewTextBoxColumn";
      this.ByeWareHouseCodeDataGridViewTextBoxColumn.ReadOnly = true;
      this.ByeWareHouseCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.ByeWareHouseCodeDataGridViewTextBoxColumn.Width = 102;
      // 
      // CTSXProductQuantityDataGridViewTextBoxColumn
      // 
      this.CTSXProductQuantityDataGridViewTextBoxColumn.DataPropertyName = "Quantity";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.CTSXProductQuantityDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
      this.CTSXProductQuantityDataGridViewTextBoxColumn.HeaderText = "Số lượng/Quantity";
      this.CTSXProductQuantityDataGridViewTextBoxColumn.Name = "CTSXProductQuantityDataGridViewTextBoxColumn";
      this.CTSXProductQuantityDataGridViewTextBoxColumn.ReadOnly = true;
      this.CTSXProductQuantityDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.CTSXProductQuantityDataGridViewTextBoxColumn.UserTextNumericFormat = RALNOBEX.PublicClass.EZInstance.TextNumericFormat.Quantity;
      this.CTSXProductQuantityDataGridViewTextBoxColumn.Width = 128;
      // 
      // FormCTSXLister
      // 
      this.CheckAccountingInvoice = false;
      this.ClientSize = new System.Drawing.Size(1006, 688);
      this.Controls.Add(this.splitContainer1);
      this.Name = "FormCTSXLister";
      this.ShowBalanceButton = true;
      this.ShowPaymentButton = false;
      this.StoredProcedure = "spFormCTSXLister";
      this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
      this.Controls.SetChildIndex(this.splitContainer1, 0);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.MasterGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private StatusColumn OrderStatus;
    private StatusColumn MaterialStatus;
    private System.Windows.Forms.DataGridViewTextBoxColumn CTSX1DataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn CTSX2DataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn CTCTNNo1DataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn CTCTNNo2DataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn LoanCodeDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn BorrowerCodeDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn CTSXProductCodeDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn CTSXProductNameDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn CTSXProductNameDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn WareHouseCodeDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn ByeWareHouseCodeDataGridViewTextBoxColumn;
    private NumericColumn CTSXProductQuantityDataGridViewTextBoxColumn;
  }
}
