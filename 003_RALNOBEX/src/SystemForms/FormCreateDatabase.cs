/*
 * Asks for an existing folder and whether to load demo data, and exposes the answers through
 * CheckAccepted, StringLocation and InsertDEMOData for the caller to read after the dialog closes.
 * btnCancel_Click accepts only when Directory.Exists finds the typed path. btnOK_Click and the
 * form's cancel key close without setting CheckAccepted.
 */
namespace RALNOBEX.SystemForms
{
 using RALNOBEX.Controls;
 using System;
 using System.ComponentModel;
 using System.Drawing;
 using System.IO;
 using System.Windows.Forms;

 public class FormCreateDatabase : FormControl
 {
  private IContainer components;
  private BtnControl btnOK;
  private BtnControl btnCancel;
  private TextControl txtDatabasePath;
  private LabelControl Line;
  private GBoxControl gb_DatabasePath;
  private GBoxControl gb_InsertDEMOData;
  private RdioControl rdio_Y;
  private RdioControl rdio_N;
  private bool bln_CheckAccept;
  private string sqlLocation;

  public FormCreateDatabase()
  {
   this.InitializeComponent();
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
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCreateDatabase));

      this.btnOK = new BtnControl();
   this.btnCancel = new BtnControl();
   this.txtDatabasePath = new TextControl();
   this.Line = new LabelControl();
   this.gb_DatabasePath = new GBoxControl();
   this.gb_InsertDEMOData = new GBoxControl();
   this.rdio_Y = new RdioControl();
   this.rdio_N = new RdioControl();
   this.gb_DatabasePath.SuspendLayout();
   this.gb_InsertDEMOData.SuspendLayout();
   base.SuspendLayout();

   this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);

   this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
   this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
   this.btnOK.Location = new System.Drawing.Point(204, 175);
   this.btnOK.Name = "btnOK";
   this.btnOK.Size = new System.Drawing.Size(120, 23);
   this.btnOK.TabIndex = 3;
   this.btnOK.Text = "Ýptal";
   this.btnOK.TextStringID = 274;
   this.btnOK.UseVisualStyleBackColor = true;
   this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
   this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
   this.btnCancel.Location = new System.Drawing.Point(78, 175);
   this.btnCancel.Name = "btnCancel";
   this.btnCancel.Size = new System.Drawing.Size(120, 23);
   this.btnCancel.TabIndex = 2;
   this.btnCancel.Text = "Kaydet";
   this.btnCancel.TextStringID = 593;
   this.btnCancel.UseVisualStyleBackColor = true;
   this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      this.txtDatabasePath.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
   this.txtDatabasePath.ButtonIsShowed = true;
   this.txtDatabasePath.Font = new System.Drawing.Font("Tahoma", 8.25F);
   this.txtDatabasePath.Location = new System.Drawing.Point(6, 27);
   this.txtDatabasePath.Name = "txtDatabasePath";
   this.txtDatabasePath.OldValue = null;
      this.txtDatabasePath.Size = new System.Drawing.Size(365, 20);
   this.txtDatabasePath.TabIndex = 0;
   this.txtDatabasePath.Value = resources.GetObject( "txtDatabasePath.Value");
   this.txtDatabasePath.ButtonInTextboxClicked += new System.EventHandler(this.txtDatabasePath_ButtonInTextboxClicked);
      this.Line.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
   this.Line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Line.Font = new System.Drawing.Font("Tahoma", 8.25F);
   this.Line.Location = new System.Drawing.Point(15, 157);
   this.Line.Name = "Line";
   this.Line.Size = new System.Drawing.Size(376, 2);
   this.Line.TabIndex = 10;
      this.gb_DatabasePath.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
   this.gb_DatabasePath.Controls.Add(this.txtDatabasePath);
   this.gb_DatabasePath.Font = new System.Drawing.Font("Tahoma", 8.25F);
   this.gb_DatabasePath.Location = new System.Drawing.Point(12, 12);
   this.gb_DatabasePath.Name = "gb_DatabasePath";
   this.gb_DatabasePath.Size = new System.Drawing.Size(377, 66);
   this.gb_DatabasePath.TabIndex = 0;
   this.gb_DatabasePath.TabStop = false;
   this.gb_DatabasePath.Text = "Bilgi Sistemi Lokasyonu";
   this.gb_DatabasePath.TextStringID = 617;
      this.gb_InsertDEMOData.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
   this.gb_InsertDEMOData.Controls.Add(this.rdio_Y);
   this.gb_InsertDEMOData.Controls.Add(this.rdio_N);
   this.gb_InsertDEMOData.Font = new System.Drawing.Font("Tahoma", 8.25F);
   this.gb_InsertDEMOData.Location = new System.Drawing.Point(12, 84);
   this.gb_InsertDEMOData.Name = "gb_InsertDEMOData";
   this.gb_InsertDEMOData.OptionBox = true;
   this.gb_InsertDEMOData.Size = new System.Drawing.Size(377, 66);
   this.gb_InsertDEMOData.TabIndex = 1;
   this.gb_InsertDEMOData.TabStop = false;
   this.gb_InsertDEMOData.Text = "DEMO Datalarýný yüklemek istiyor musunuz ?";
   this.gb_InsertDEMOData.TextStringID = 618;
   this.rdio_Y.AutoSize = true;
   this.rdio_Y.Font = new System.Drawing.Font("Tahoma", 8.25F);
   this.rdio_Y.Location = new System.Drawing.Point(238, 29);
   this.rdio_Y.Name = "rdio_Y";
   this.rdio_Y.Size = new System.Drawing.Size(38, 18);
   this.rdio_Y.TabIndex = 1;
   this.rdio_Y.Text = "Evet";
   this.rdio_Y.TextStringID = 347;
   this.rdio_Y.UseVisualStyleBackColor = true;
   this.rdio_N.AutoSize = true;
   this.rdio_N.Checked = true;
   this.rdio_N.Font = new System.Drawing.Font("Tahoma", 8.25F);
   this.rdio_N.Location = new System.Drawing.Point(65, 29);
   this.rdio_N.Name = "rdio_N";
   this.rdio_N.Size = new System.Drawing.Size(56, 18);
   this.rdio_N.TabIndex = 0;
   this.rdio_N.TabStop = true;
   this.rdio_N.Text = "Hayýr";
   this.rdio_N.TextStringID = 348;
   this.rdio_N.UseVisualStyleBackColor = true;
   base.CancelButton = this.btnOK;
   base.ClientSize = new System.Drawing.Size(403, 210);
   base.Controls.Add(this.gb_InsertDEMOData);
   base.Controls.Add(this.gb_DatabasePath);
   base.Controls.Add(this.Line);
   base.Controls.Add(this.btnOK);
   base.Controls.Add(this.btnCancel);
   base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
   base.MaximizeBox = false;
   base.MinimizeBox = false;
   this.Name = "FormCreateDatabase";
   base.ShowInTaskbar = false;
   this.Text = "Bilgi Sistemi Olþtur";
   this.TextStringID = 616;
   base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
   base.Controls.SetChildIndex(this.btnCancel, 0);
   base.Controls.SetChildIndex(this.btnOK, 0);
   base.Controls.SetChildIndex(this.Line, 0);
   base.Controls.SetChildIndex(this.gb_DatabasePath, 0);
   base.Controls.SetChildIndex(this.gb_InsertDEMOData, 0);
   this.gb_DatabasePath.ResumeLayout(false);
   this.gb_DatabasePath.PerformLayout();
   this.gb_InsertDEMOData.ResumeLayout(false);
   this.gb_InsertDEMOData.PerformLayout();
   base.ResumeLayout(false);
   base.PerformLayout();
  }

  public bool CheckAccepted
  {
   get
   {
    return this.bln_CheckAccept;
   }
   set
   {
    this.bln_CheckAccept = value;
   }
  }

  public bool InsertDEMOData
  {
      get
      {
          // True when the option group's Value is 1. rdio_N starts checked.
          return this.gb_InsertDEMOData.Value == 1;
      }
  }

  public string StringLocation
  {
   get
   {
    // Appends a trailing backslash when one is missing, so C:\Data reads back as C:\Data\.
    if (this.sqlLocation.Substring(this.sqlLocation.Length - 1) != @"\")
    {
     return (this.sqlLocation + @"\");
    }
    return this.sqlLocation;
   }
   set
   {
    this.sqlLocation = value;
   }
  }

  private void btnCancel_Click(object sender, EventArgs e)
  {
   // A missing folder shows text 175 and leaves the dialog open, with CheckAccepted still false.
   if (!Directory.Exists(this.txtDatabasePath.Text))
   {
    MessageBox.Show(EZInstance.GetTextString(175), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
   }
   else
   {
    this.CheckAccepted = true;
    // Only set once the folder exists, so StringLocation always has a non-empty value to read.
    this.StringLocation = this.txtDatabasePath.Text;
    this.Close();
   }
  }

  private void btnOK_Click(object sender, EventArgs e)
  {
   this.Close();
  }

  private void txtDatabasePath_ButtonInTextboxClicked(object sender, EventArgs e)
  {
   FolderBrowserDialog folderDialog = new FolderBrowserDialog();

   folderDialog.ShowNewFolderButton = true;
   folderDialog.ShowDialog();
   // SelectedPath is copied whatever ShowDialog returned.
   this.txtDatabasePath.Text = folderDialog.SelectedPath;
  }
 }
}
