/*
 * Shows the companies that GetCompanies returns for EZInstance.UserName in a grouped list view,
 * and lets the user pick one or edit one. The constructor builds the controls, swaps in the group
 * captions, and then fills the list, which replaces the designer's sample rows. Picking a row
 * passes its code to EZInstance.CompanyRegister, calls the parameterless overload, and closes the
 * form. A row is picked by item activation or Return. F3 opens FormCompanyEditor for the selected
 * row. Escape closes the form unless the constructor was given true.
 */
namespace RALNOBEX.SystemForms
{
    using RALNOBEX.Controls;
    using NorvaVel;
 using System;
    using System.ComponentModel;
 using System.Data;
 using System.Drawing;
 using System.Windows.Forms;

 public class FormCompanyList : FormControl
 {
  private IContainer components;
  private LViewControl lvCompanies;
  private ColumnHeader colCompCode;
  private ColumnHeader colFullName;
  private ColumnHeader colStartDate;
  /// <summary>
  /// When true, Escape is not handled here and falls through to the base key processing.
  /// </summary>
  private bool bln_NoEscape;

  public FormCompanyList()
  {
   this.InitializeComponent();
   this.SetControlCaption();

   this.RefreshCompanies();
  }

  public FormCompanyList(bool pb_NoEscape)
  {
   this.InitializeComponent();
   this.SetControlCaption();

   this.RefreshCompanies();

      // Set after RefreshCompanies, but only ProcessCmdKey reads the flag, so this order does not
      // affect loading.
      bln_NoEscape = pb_NoEscape;
  }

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
   System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Subsidiar", System.Windows.Forms.HorizontalAlignment.Left);
   System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Local", System.Windows.Forms.HorizontalAlignment.Left);
   System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
             "00000000",
             "Ornek Yazilim Ltd",
             "15/02/2006"}, -1);
   System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
             "00000001",
             "Deneme Ticaret Ltd",
             "15/02/2006"}, -1);
   System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
             "00000002",
             "Kovuklarý Týrmalayan Kürekçý",
             "15/02/2006"}, -1);

   this.lvCompanies = new LViewControl();
   this.colCompCode = new System.Windows.Forms.ColumnHeader();
   this.colFullName = new System.Windows.Forms.ColumnHeader();
   this.colStartDate = new System.Windows.Forms.ColumnHeader();
   base.SuspendLayout();

   this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);

      this.lvCompanies.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
   this.lvCompanies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
             this.colCompCode,
             this.colFullName,
             this.colStartDate});
   this.lvCompanies.Font = new System.Drawing.Font("Tahoma", 8.25F);
   this.lvCompanies.FullRowSelect = true;
   listViewGroup1.Header = "Subsidiar";
   listViewGroup1.Name = "GRP_SUBSID";
   listViewGroup2.Header = "Local";
   listViewGroup2.Name = "GRP_LOCAL";
   this.lvCompanies.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
             listViewGroup1,
             listViewGroup2});
   this.lvCompanies.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
   listViewItem1.Group = listViewGroup1;
   listViewItem1.StateImageIndex = 0;
   listViewItem2.Group = listViewGroup2;
   listViewItem2.StateImageIndex = 0;
   listViewItem3.Group = listViewGroup2;
   listViewItem3.StateImageIndex = 0;
   this.lvCompanies.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
             listViewItem1,
             listViewItem2,
             listViewItem3});
   this.lvCompanies.Location = new System.Drawing.Point(12, 12);
   this.lvCompanies.MultiSelect = false;
   this.lvCompanies.Name = "lvCompanies";
   this.lvCompanies.Size = new System.Drawing.Size(572, 416);
   this.lvCompanies.TabIndex = 0;
   this.lvCompanies.UseCompatibleStateImageBehavior = false;
   this.lvCompanies.View = System.Windows.Forms.View.Details;
   this.lvCompanies.ItemActivate += new System.EventHandler(this.lvCompanies_ItemActivate);
   this.colCompCode.Text = "Kod";
   this.colCompCode.Width = 40;
   this.colFullName.Text = "Firma";
   this.colFullName.Width = 426;
   this.colStartDate.Text = "Tarih";
   this.colStartDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
   this.colStartDate.Width = 79;
   base.ClientSize = new System.Drawing.Size(596, 440);
   base.Controls.Add(this.lvCompanies);
   base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
   base.MaximizeBox = false;
   base.MinimizeBox = false;
   this.Name = "FormCompanyList";
   base.ShowInTaskbar = false;
   this.Text = "Firma Listesi";
   this.TextStringID = 613;
   base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
   base.Controls.SetChildIndex(this.lvCompanies, 0);
   base.ResumeLayout(false);
   base.PerformLayout();
  }

  /// <summary>
  /// RefreshCompanies fills group 0 with the EZInstance.Subsidiary row and group 1 with the rest,
  /// so these captions follow the group order set in InitializeComponent.
  /// </summary>
  private void SetControlCaption()
  {
   this.lvCompanies.Groups[0].Header = EZInstance.GetTextString(614);
   this.lvCompanies.Groups[1].Header = EZInstance.GetTextString(615);
  }

  private void lvCompanies_ItemActivate(object sender, EventArgs e)
  {
            if (lvCompanies.SelectedIndices.Count > 0)
            {

                // SubItems[0] is the company code column.
                EZInstance.CompanyRegister(this.lvCompanies.Items[this.lvCompanies.SelectedIndices[0]].SubItems[0].Text);
                EZInstance.CompanyRegister();
    this.Close();
   }
  }

  private void RefreshCompanies()
  {
   CompanyDataAccess dataAccess = new CompanyDataAccess();

   DataTable Companies = dataAccess.GetCompanies(EZInstance.UserName);

   // Clears the designer's sample rows, so from here each new item's position equals the running
   // index that both loops use.
   this.lvCompanies.Items.Clear();

   // With no rows, the list stays empty and nothing is selected.
   if (Companies == null || Companies.Rows.Count == 0)
   {
    return;
   }

   int index = 0;

   // Two passes put the row matching EZInstance.Subsidiary first, in group 0, and every other row
   // after it, in group 1. For example, rows A, B, C with Subsidiary B give items B, A, C.
   foreach (DataRow row in Companies.Rows)
   {
    if ((string)row["COMPANY_CODE"] == EZInstance.Subsidiary)
    {
     this.lvCompanies.Items.Add((string)row["COMPANY_CODE"]);

     this.lvCompanies.Items[index].SubItems.Add((string)row["FULL_NAME"]);

     this.lvCompanies.Items[index].SubItems.Add(((DateTime)row["START_DATE"]).ToShortDateString());

        this.lvCompanies.Items[index].Group = this.lvCompanies.Groups[0];

     index++;
    }
   }

   foreach (DataRow row in Companies.Rows)
   {
    if ((string)row["COMPANY_CODE"] != EZInstance.Subsidiary)
    {
     this.lvCompanies.Items.Add((string)row["COMPANY_CODE"]);

     this.lvCompanies.Items[index].SubItems.Add((string)row["FULL_NAME"]);

     this.lvCompanies.Items[index].SubItems.Add(((DateTime)row["START_DATE"]).ToShortDateString());

        this.lvCompanies.Items[index].Group = this.lvCompanies.Groups[1];

     index++;
    }
   }

   // Each row lands in exactly one of the two passes, so a table with rows yields at least one
   // item here.
   this.lvCompanies.Items[0].Selected = true;
  }

  protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
  {
   // Returning true marks the key as handled, so it goes no further.
   if (this.lvCompanies.SelectedIndices.Count > 0 && keyData == Keys.F3)
   {
    FormCompanyEditor editor = new FormCompanyEditor();

    editor.NewChecked = false;
    editor.CompanyCode = this.lvCompanies.Items[this.lvCompanies.SelectedIndices[0]].SubItems[0].Text;
    editor.ShowDialog();
    if (editor.CheckAccepted)
    {
     // Only the name and date columns are refreshed in place. The code column and the grouping
     // stay as they were.
     this.lvCompanies.Items[this.lvCompanies.SelectedIndices[0]].SubItems[1].Text = editor.CompanyFullName;
     this.lvCompanies.Items[this.lvCompanies.SelectedIndices[0]].SubItems[2].Text = editor.StartDate;
     // Editing the current Subsidiary company registers it again through both CompanyRegister
     // calls.
     if (editor.CompanyCode == EZInstance.Subsidiary)
     {
      EZInstance.CompanyRegister(EZInstance.Subsidiary);
                    EZInstance.CompanyRegister();

     }
    }
    return true;
   }
      if (lvCompanies.SelectedIndices.Count > 0 && keyData == Keys.Return)
      {
          EZInstance.CompanyRegister(this.lvCompanies.Items[this.lvCompanies.SelectedIndices[0]].SubItems[0].Text);
          EZInstance.CompanyRegister();
          this.Close();

          return true;
      }

      if (keyData == Keys.Escape && !bln_NoEscape)
   {
    this.Close();
    return true;
   }
   return base.ProcessCmdKey(ref msg, keyData);
  }
 }
}
