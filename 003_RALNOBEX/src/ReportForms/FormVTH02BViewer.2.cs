/*
 * Builds the filter panel for a sales report, stores the chosen filters, loads the result table
 * through ReportDataAccess.VTH02B_Get and passes captions to the report. The constructor fills the
 * two date fields from EZInstance's working dates, and OnMakeReport writes them back to
 * EZInstance. OnShown fills FromInvoiceControl and FromSaleAgentIDControl from two NorvaVel buffer
 * keys, and OnMakeReport saves the same two controls under the same keys. OnSendParameters reads
 * DateTimeString, which only OnMakeReport sets.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
  /// <summary>
  /// Sales results report viewer. It keeps the chosen date range in EZInstance and two codes in the
  /// NorvaVel buffer, so they carry over to the next time the form is opened.
  /// </summary>
  public class FormVTH02BViewer : FormReportViewer
  {
    #region Inserted Controls
    private IContainer components;
    private TextControl ToSaleAgentDescriptionControl;
    private TextSearch ToSaleAgentIDControl;
    private LabelControl ToSaleAgentIDLabel;
    private TextDate ToDateControl;
    private LabelControl ToDateLabel;
    private TextDate FromDateControl;
    private LabelControl FromDateLabel;
    private TextControl ToBrandDescriptionControl;
    private TextSearch ToBrandIDControl;
    private LabelControl ToBrandIDLabel;
    private TextControl ToWarehouseDescriptionControl;
    private TextSearch ToWarehouseIDControl;
    private LabelControl ToWarehouseIDLabel;
    private TextControl FromWarehouseDescriptionControl;
    private TextSearch FromWarehouseIDControl;
    private LabelControl FromWarehouseIDLabel;
    private TextSearch FromSaleAgentIDControl;
    private LabelControl FromSaleAgentIDLabel;
    private TextSearch FromInvoiceControl;
    private LabelControl FromInvoiceLabel;
    private LabelControl FromCustomerLabel;
    private TextOption CreditControl;
    private LabelControl CreditLabel;
    #endregion
    public FormVTH02BViewer()
    {
      InitializeComponent();

      // This must run after InitializeComponent, because that call creates the date controls; it
      // also replaces the Value loaded from resources.
      FromDateControl.Value = EZInstance.StartWorkingDate;
      ToDateControl.Value = EZInstance.EndWorkingDate;
    }

    #region Inserted Functions
    /// <summary>
    /// The components container is disposed only on an explicit dispose (disposing is true); the
    /// base form then releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Layout is suspended while every control is created, added to ReportContainer.Panel1 and
    /// configured, then resumed for a single layout pass. For each search box, TableName and
    /// FieldDisplay set the lookup table and columns, and TextDisplay links it to a disabled
    /// description box.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH02BViewer));
      this.ToSaleAgentDescriptionControl = new RALNOBEX.Controls.TextControl();
      this.ToSaleAgentIDControl = new RALNOBEX.Controls.TextSearch();
      this.ToSaleAgentIDLabel = new RALNOBEX.Controls.LabelControl();
      this.ToDateControl = new RALNOBEX.Controls.TextDate();
      this.ToDateLabel = new RALNOBEX.Controls.LabelControl();
      this.FromDateControl = new RALNOBEX.Controls.TextDate();
      this.FromDateLabel = new RALNOBEX.Controls.LabelControl();
      this.ToBrandDescriptionControl = new RALNOBEX.Controls.TextControl();
      this.ToBrandIDControl = new RALNOBEX.Controls.TextSearch();
      this.ToBrandIDLabel = new RALNOBEX.Controls.LabelControl();
      this.ToWarehouseDescriptionControl = new RALNOBEX.Controls.TextControl();
      this.ToWarehouseIDControl = new RALNOBEX.Controls.TextSearch();
      this.ToWarehouseIDLabel = new RALNOBEX.Controls.LabelControl();
      this.FromWarehouseDescriptionControl = new RALNOBEX.Controls.TextControl();
      this.FromWarehouseIDControl = new RALNOBEX.Controls.TextSearch();
      this.FromWarehouseIDLabel = new RALNOBEX.Controls.LabelControl();
      this.FromSaleAgentIDControl = new RALNOBEX.Controls.TextSearch();
      this.FromSaleAgentIDLabel = new RALNOBEX.Controls.LabelControl();
      this.FromInvoiceControl = new RALNOBEX.Controls.TextSearch();
      this.FromInvoiceLabel = new RALNOBEX.Controls.LabelControl();
      this.FromCustomerLabel = new RALNOBEX.Controls.LabelControl();
      this.CreditControl = new RALNOBEX.Controls.TextOption();
      this.CreditLabel = new RALNOBEX.Controls.LabelControl();
      this.ReportContainer.Panel1.SuspendLayout();
      this.ReportContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // ReportContainer
      // 
      this.ReportContainer.Panel1.Controls.Add(this.FromCustomerLabel);
      this.ReportContainer.Panel1.Controls.Add(this.CreditControl);
      this.ReportContainer.Panel1.Controls.Add(this.CreditLabel);
      this.ReportContainer.Panel1.Controls.Add(this.FromSaleAgentIDControl);
      this.ReportContainer.Panel1.Controls.Add(this.FromSaleAgentIDLabel);
      this.ReportContainer.Panel1.Controls.Add(this.FromInvoiceControl);
      this.ReportContainer.Panel1.Controls.Add(this.FromInvoiceLabel);
      this.ReportContainer.Panel1.Controls.Add(this.FromWarehouseDescriptionControl);
      this.ReportContainer.Panel1.Controls.Add(this.FromWarehouseIDControl);
      this.ReportContainer.Panel1.Controls.Add(this.FromWarehouseIDLabel);
      this.ReportContainer.Panel1.Controls.Add(this.ToWarehouseDescriptionControl);
      this.ReportContainer.Panel1.Controls.Add(this.ToWarehouseIDControl);
      this.ReportContainer.Panel1.Controls.Add(this.ToWarehouseIDLabel);
      this.ReportContainer.Panel1.Controls.Add(this.ToBrandDescriptionControl);
      this.ReportContainer.Panel1.Controls.Add(this.ToBrandIDControl);
      this.ReportContainer.Panel1.Controls.Add(this.ToBrandIDLabel);
      this.ReportContainer.Panel1.Controls.Add(this.ToDateControl);
      this.ReportContainer.Panel1.Controls.Add(this.ToDateLabel);
      this.ReportContainer.Panel1.Controls.Add(this.FromDateControl);
      this.ReportContainer.Panel1.Controls.Add(this.FromDateLabel);
      this.ReportContainer.Panel1.Controls.Add(this.ToSaleAgentDescriptionControl);
      this.ReportContainer.Panel1.Controls.Add(this.ToSaleAgentIDControl);
      this.ReportContainer.Panel1.Controls.Add(this.ToSaleAgentIDLabel);
      this.ReportContainer.SplitterDistance = 200;
      // 
      // ToSaleAgentDescriptionControl
      // 
      this.ToSaleAgentDescriptionControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ToSaleAgentDescriptionControl.BackColor = System.Drawing.SystemColors.Control;
      this.ToSaleAgentDescriptionControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.ToSaleAgentDescriptionControl.CheckTextSearched = false;
      this.ToSaleAgentDescriptionControl.DisabledForeColor = System.Drawing.Color.Blue;
      this.ToSaleAgentDescriptionControl.Enabled = false;
      this.ToSaleAgentDescriptionControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.ToSaleAgentDescriptionControl.ForeColor = System.Drawing.Color.Blue;
      this.ToSaleAgentDescriptionControl.Location = new System.Drawing.Point(229, 173);
      this.ToSaleAgentDescriptionControl.Name = "ToSaleAgentDescriptionControl";
      this.ToSaleAgentDescriptionControl.OldValue = null;
      this.ToSaleAgentDescriptionControl.Size = new System.Drawing.Size(670, 13);
      this.ToSaleAgentDescriptionControl.TabIndex = 7;
      this.ToSaleAgentDescriptionControl.Value = resources.GetObject("ToSaleAgentDescriptionControl.Value");
      // 
      // ToSaleAgentIDControl
      // 
      this.ToSaleAgentIDControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.ToSaleAgentIDControl.CheckTextSearched = false;
      this.ToSaleAgentIDControl.DisabledForeColor = System.Drawing.Color.Empty;
      this.ToSaleAgentIDControl.EmptyIsValid = true;
      this.ToSaleAgentIDControl.FieldDisplay = "SALM_NO,SALM_DESC,SALM_DESCH";
      this.ToSaleAgentIDControl.FieldName = "";
      this.ToSaleAgentIDControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.ToSaleAgentIDControl.FoundIsValid = true;
      this.ToSaleAgentIDControl.Location = new System.Drawing.Point(123, 170);
      this.ToSaleAgentIDControl.MaxLength = 32;
      this.ToSaleAgentIDControl.Name = "ToSaleAgentIDControl";
      this.ToSaleAgentIDControl.OldValue = null;
      this.ToSaleAgentIDControl.Size = new System.Drawing.Size(100, 20);
      this.ToSaleAgentIDControl.TabIndex = 8;
      this.ToSaleAgentIDControl.TableName = "DAT0011";
      this.ToSaleAgentIDControl.TextDisplay = this.ToSaleAgentDescriptionControl;
      this.ToSaleAgentIDControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.ToSaleAgentIDControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.ToSaleAgentIDControl.Value = resources.GetObject("ToSaleAgentIDControl.Value");
      // 
      // ToSaleAgentIDLabel
      // 
      this.ToSaleAgentIDLabel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.ToSaleAgentIDLabel.Location = new System.Drawing.Point(12, 166);
      this.ToSaleAgentIDLabel.Name = "ToSaleAgentIDLabel";
      this.ToSaleAgentIDLabel.Size = new System.Drawing.Size(100, 28);
      this.ToSaleAgentIDLabel.TabIndex = 87;
      this.ToSaleAgentIDLabel.Text = "Ending Seller";
      this.ToSaleAgentIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.ToSaleAgentIDLabel.TextStringID = 332;
      // 
      // ToDateControl
      // 
      this.ToDateControl.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
      this.ToDateControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.ToDateControl.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.ToDateControl.Location = new System.Drawing.Point(351, 10);
      this.ToDateControl.Mask = "00/00/0000 90:00:00";
      this.ToDateControl.Name = "ToDateControl";
      this.ToDateControl.OldValue = null;
      this.ToDateControl.Size = new System.Drawing.Size(100, 20);
      this.ToDateControl.TabIndex = 1;
      this.ToDateControl.Value = resources.GetObject("ToDateControl.Value");
      // 
      // ToDateLabel
      // 
      this.ToDateLabel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.ToDateLabel.Location = new System.Drawing.Point(245, 6);
      this.ToDateLabel.Name = "ToDateLabel";
      this.ToDateLabel.Size = new System.Drawing.Size(100, 28);
      this.ToDateLabel.TabIndex = 97;
      this.ToDateLabel.Text = "Ending Date";
      this.ToDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ToDateLabel.TextStringID = 272;
      // 
      // FromDateControl
      // 
      this.FromDateControl.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
      this.FromDateControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.FromDateControl.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.FromDateControl.Location = new System.Drawing.Point(123, 10);
      this.FromDateControl.Mask = "00/00/0000 90:00:00";
      this.FromDateControl.Name = "FromDateControl";
      this.FromDateControl.OldValue = null;
      this.FromDateControl.Size = new System.Drawing.Size(100, 20);
      this.FromDateControl.TabIndex = 0;
      this.FromDateControl.Value = resources.GetObject("FromDateControl.Value");
      // 
      // FromDateLabel
      // 
      this.FromDateLabel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.FromDateLabel.Location = new System.Drawing.Point(12, 6);
      this.FromDateLabel.Name = "FromDateLabel";
      this.FromDateLabel.Size = new System.Drawing.Size(100, 28);
      this.FromDateLabel.TabIndex = 98;
      this.FromDateLabel.Text = "Starting Date";
      this.FromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.FromDateLabel.TextStringID = 273;
      // 
      // ToBrandDescriptionControl
      // 
      this.ToBrandDescriptionControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ToBrandDescriptionControl.BackColor = System.Drawing.SystemColors.Control;
      this.ToBrandDescriptionControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.ToBrandDescriptionControl.CheckTextSearched = false;
      this.ToBrandDescriptionControl.DisabledForeColor = System.Drawing.Color.Blue;
      this.ToBrandDescriptionControl.Enabled = false;
      this.ToBrandDescriptionControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.ToBrandDescriptionControl.ForeColor = System.Drawing.Color.Blue;
      this.ToBrandDescriptionControl.Location = new System.Drawing.Point(229, 109);
      this.ToBrandDescriptionControl.Name = "ToBrandDescriptionControl";
      this.ToBrandDescriptionControl.OldValue = null;
      this.ToBrandDescriptionControl.Size = new System.Drawing.Size(670, 13);
      this.ToBrandDescriptionControl.TabIndex = 5;
      this.ToBrandDescriptionControl.Value = resources.GetObject("ToBrandDescriptionControl.Value");
      // 
      // ToBrandIDControl
      // 
      this.ToBrandIDControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.ToBrandIDControl.CheckTextSearched = false;
      this.ToBrandIDControl.DisabledForeColor = System.Drawing.Color.Empty;
      this.ToBrandIDControl.EmptyIsValid = true;
      this.ToBrandIDControl.FieldDisplay = "BRND_NO,BRND_DESC,BRND_DESCH";
      this.ToBrandIDControl.FieldName = "";
      this.ToBrandIDControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.ToBrandIDControl.FoundIsValid = true;
      this.ToBrandIDControl.Location = new System.Drawing.Point(123, 106);
      this.ToBrandIDControl.MaxLength = 32;
      this.ToBrandIDControl.Name = "ToBrandIDControl";
      this.ToBrandIDControl.OldValue = null;
      this.ToBrandIDControl.Size = new System.Drawing.Size(100, 20);
      this.ToBrandIDControl.TabIndex = 6;
      this.ToBrandIDControl.TableName = "DAT0020";
      this.ToBrandIDControl.TextDisplay = this.ToBrandDescriptionControl;
      this.ToBrandIDControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.ToBrandIDControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.ToBrandIDControl.Value = resources.GetObject("ToBrandIDControl.Value");
      // 
      // ToBrandIDLabel
      // 
      this.ToBrandIDLabel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.ToBrandIDLabel.Location = new System.Drawing.Point(12, 102);
      this.ToBrandIDLabel.Name = "ToBrandIDLabel";
      this.ToBrandIDLabel.Size = new System.Drawing.Size(100, 28);
      this.ToBrandIDLabel.TabIndex = 105;
      this.ToBrandIDLabel.Text = "Ending Brand";
      this.ToBrandIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.ToBrandIDLabel.TextStringID = 427;
      // 
      // ToWarehouseDescriptionControl
      // 
      this.ToWarehouseDescriptionControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ToWarehouseDescriptionControl.BackColor = System.Drawing.SystemColors.Control;
      this.ToWarehouseDescriptionControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.ToWarehouseDescriptionControl.CheckTextSearched = false;
      this.ToWarehouseDescriptionControl.DisabledForeColor = System.Drawing.Color.Blue;
      this.ToWarehouseDescriptionControl.Enabled = false;
      this.ToWarehouseDescriptionControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.ToWarehouseDescriptionControl.ForeColor = System.Drawing.Color.Blue;
      this.ToWarehouseDescriptionControl.Location = new System.Drawing.Point(229, 77);
      this.ToWarehouseDescriptionControl.Name = "ToWarehouseDescriptionControl";
      this.ToWarehouseDescriptionControl.OldValue = null;
      this.ToWarehouseDescriptionControl.Size = new System.Drawing.Size(670, 13);
      this.ToWarehouseDescriptionControl.TabIndex = 9;
      this.ToWarehouseDescriptionControl.Value = resources.GetObject("ToWarehouseDescriptionControl.Value");
      // 
      // ToWarehouseIDControl
      // 
      this.ToWarehouseIDControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.ToWarehouseIDControl.CheckTextSearched = false;
      this.ToWarehouseIDControl.DisabledForeColor = System.Drawing.Color.Empty;
      this.ToWarehouseIDControl.EmptyIsValid = true;
      this.ToWarehouseIDControl.FieldDisplay = "WAHS_NO,WAHS_DESC,WAHS_DESCH";
      this.ToWarehouseIDControl.FieldName = "";
      this.ToWarehouseIDControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.ToWarehouseIDControl.FoundIsValid = true;
      this.ToWarehouseIDControl.Location = new System.Drawing.Point(123, 74);
      this.ToWarehouseIDControl.MaxLength = 32;
      this.ToWarehouseIDControl.Name = "ToWarehouseIDControl";
      this.ToWarehouseIDControl.OldValue = null;
      this.ToWarehouseIDControl.Size = new System.Drawing.Size(100, 20);
      this.ToWarehouseIDControl.TabIndex = 5;
      this.ToWarehouseIDControl.TableName = "DAT0009";
      this.ToWarehouseIDControl.TextDisplay = this.ToWarehouseDescriptionControl;
      this.ToWarehouseIDControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.ToWarehouseIDControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.ToWarehouseIDControl.Value = resources.GetObject("ToWarehouseIDControl.Value");
      // 
      // ToWarehouseIDLabel
      // 
      this.ToWarehouseIDLabel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.ToWarehouseIDLabel.Location = new System.Drawing.Point(12, 70);
      this.ToWarehouseIDLabel.Name = "ToWarehouseIDLabel";
      this.ToWarehouseIDLabel.Size = new System.Drawing.Size(100, 28);
      this.ToWarehouseIDLabel.TabIndex = 108;
      this.ToWarehouseIDLabel.Text = "Ending Warehouse";
      this.ToWarehouseIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.ToWarehouseIDLabel.TextStringID = 1040;
      // 
      // FromWarehouseDescriptionControl
      // 
      this.FromWarehouseDescriptionControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.FromWarehouseDescriptionControl.BackColor = System.Drawing.SystemColors.Control;
      this.FromWarehouseDescriptionControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.FromWarehouseDescriptionControl.CheckTextSearched = false;
      this.FromWarehouseDescriptionControl.DisabledForeColor = System.Drawing.Color.Blue;
      this.FromWarehouseDescriptionControl.Enabled = false;
      this.FromWarehouseDescriptionControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.FromWarehouseDescriptionControl.ForeColor = System.Drawing.Color.Blue;
      this.FromWarehouseDescriptionControl.Location = new System.Drawing.Point(229, 141);
      this.FromWarehouseDescriptionControl.Name = "FromWarehouseDescriptionControl";
      this.FromWarehouseDescriptionControl.OldValue = null;
      this.FromWarehouseDescriptionControl.Size = new System.Drawing.Size(670, 13);
      this.FromWarehouseDescriptionControl.TabIndex = 110;
      this.FromWarehouseDescriptionControl.Value = resources.GetObject("FromWarehouseDescriptionControl.Value");
      // 
      // FromWarehouseIDControl
      // 
      this.FromWarehouseIDControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.FromWarehouseIDControl.CheckTextSearched = false;
      this.FromWarehouseIDControl.DisabledForeColor = System.Drawing.Color.Empty;
      this.FromWarehouseIDControl.EmptyIsValid = true;
      this.FromWarehouseIDControl.FieldDisplay = "WAHS_NO,WAHS_DESC,WAHS_DESCH";
      this.FromWarehouseIDControl.FieldName = "";
      this.FromWarehouseIDControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.FromWarehouseIDControl.FoundIsValid = true;
      this.FromWarehouseIDControl.Location = new System.Drawing.Point(123, 138);
      this.FromWarehouseIDControl.MaxLength = 32;
      this.FromWarehouseIDControl.Name = "FromWarehouseIDControl";
      this.FromWarehouseIDControl.OldValue = null;
      this.FromWarehouseIDControl.Size = new System.Drawing.Size(100, 20);
      this.FromWarehouseIDControl.TabIndex = 7;
      this.FromWarehouseIDControl.TableName = "DAT0009";
      this.FromWarehouseIDControl.TextDisplay = this.FromWarehouseDescriptionControl;
      this.FromWarehouseIDControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.FromWarehouseIDControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.FromWarehouseIDControl.Value = resources.GetObject("FromWarehouseIDControl.Value");
      // 
      // FromWarehouseIDLabel
      // 
      this.FromWarehouseIDLabel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.FromWarehouseIDLabel.Location = new System.Drawing.Point(12, 134);
      this.FromWarehouseIDLabel.Name = "FromWarehouseIDLabel";
      this.FromWarehouseIDLabel.Size = new System.Drawing.Size(100, 28);
      this.FromWarehouseIDLabel.TabIndex = 111;
      this.FromWarehouseIDLabel.Text = "Starting Warehouse";
      this.FromWarehouseIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.FromWarehouseIDLabel.TextStringID = 426;
      // 
      // FromSaleAgentIDControl
      // 
      this.FromSaleAgentIDControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.FromSaleAgentIDControl.CheckTextSearched = false;
      this.FromSaleAgentIDControl.DisabledForeColor = System.Drawing.Color.Empty;
      this.FromSaleAgentIDControl.FieldDisplay = "SALM_NO,SALM_DESC,SALM_DESCH";
      this.FromSaleAgentIDControl.FieldName = "";
      this.FromSaleAgentIDControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.FromSaleAgentIDControl.FoundIsValid = true;
      this.FromSaleAgentIDControl.Location = new System.Drawing.Point(351, 42);
      this.FromSaleAgentIDControl.MaxLength = 32;
      this.FromSaleAgentIDControl.Name = "FromSaleAgentIDControl";
      this.FromSaleAgentIDControl.OldValue = null;
      this.FromSaleAgentIDControl.Size = new System.Drawing.Size(100, 20);
      this.FromSaleAgentIDControl.TabIndex = 3;
      this.FromSaleAgentIDControl.TableName = "DAT0011";
      this.FromSaleAgentIDControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.FromSaleAgentIDControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.FromSaleAgentIDControl.Value = resources.GetObject("FromSaleAgentIDControl.Value");
      // 
      // FromSaleAgentIDLabel
      // 
      this.FromSaleAgentIDLabel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.FromSaleAgentIDLabel.Location = new System.Drawing.Point(245, 38);
      this.FromSaleAgentIDLabel.Name = "FromSaleAgentIDLabel";
      this.FromSaleAgentIDLabel.Size = new System.Drawing.Size(100, 28);
      this.FromSaleAgentIDLabel.TabIndex = 115;
      this.FromSaleAgentIDLabel.Text = "Starting Seller";
      this.FromSaleAgentIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.FromSaleAgentIDLabel.TextStringID = 1438;
      // 
      // FromInvoiceControl
      // 
      this.FromInvoiceControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.FromInvoiceControl.CheckTextSearched = false;
      this.FromInvoiceControl.DisabledForeColor = System.Drawing.Color.Empty;
      this.FromInvoiceControl.FieldDisplay = "CUST_NO,CUST_DESC,CUST_DESCH";
      this.FromInvoiceControl.FieldName = "";
      this.FromInvoiceControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.FromInvoiceControl.FoundIsValid = true;
      this.FromInvoiceControl.Location = new System.Drawing.Point(123, 42);
      this.FromInvoiceControl.MaxLength = 32;
      this.FromInvoiceControl.Name = "FromInvoiceControl";
      this.FromInvoiceControl.OldValue = null;
      this.FromInvoiceControl.Size = new System.Drawing.Size(100, 20);
      this.FromInvoiceControl.TabIndex = 2;
      this.FromInvoiceControl.TableName = "DAT0011";
      this.FromInvoiceControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.FromInvoiceControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.FromInvoiceControl.Value = resources.GetObject("FromInvoiceControl.Value");
      // 
      // FromInvoiceLabel
      // 
      this.FromInvoiceLabel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.FromInvoiceLabel.Location = new System.Drawing.Point(12, 38);
      this.FromInvoiceLabel.Name = "FromInvoiceLabel";
      this.FromInvoiceLabel.Size = new System.Drawing.Size(100, 28);
      this.FromInvoiceLabel.TabIndex = 114;
      this.FromInvoiceLabel.Text = "Starting Seller";
      this.FromInvoiceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.FromInvoiceLabel.TextStringID = 1437;
      // 
      // FromCustomerLabel
      // 
      this.FromCustomerLabel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.FromCustomerLabel.ForeColor = System.Drawing.Color.Blue;
      this.FromCustomerLabel.Location = new System.Drawing.Point(607, 38);
      this.FromCustomerLabel.Name = "FromCustomerLabel";
      this.FromCustomerLabel.Size = new System.Drawing.Size(332, 28);
      this.FromCustomerLabel.TabIndex = 118;
      this.FromCustomerLabel.Text = " Note: With Payments / Distributions / Deliveries";
      this.FromCustomerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.FromCustomerLabel.TextStringID = 1488;
      // 
      // CreditLabel
      // 
      this.CreditLabel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.CreditLabel.Location = new System.Drawing.Point(450, 38);
      this.CreditLabel.Name = "CreditLabel";
      this.CreditLabel.Size = new System.Drawing.Size(100, 28);
      this.CreditLabel.TabIndex = 117;
      this.CreditLabel.Text = "Credit Invoice";
      this.CreditLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.CreditLabel.TextStringID = 476;
      // 
      // CreditControl
      // 
      this.CreditControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.CreditControl.CheckTextSearched = false;
      this.CreditControl.DisabledForeColor = System.Drawing.Color.Blue;
      this.CreditControl.Font = new System.Drawing.Font("Arial", 8.25F);
      this.CreditControl.InputMask = "Y, N";
      this.CreditControl.Location = new System.Drawing.Point(579, 42);
      this.CreditControl.Name = "CreditControl";
      this.CreditControl.OldValue = null;
      this.CreditControl.Size = new System.Drawing.Size(22, 20);
      this.CreditControl.TabIndex = 4;
      this.CreditControl.Text = "N";
      this.CreditControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CreditControl.Value = "N";
      // 
      // FormVTH02BViewer
      // 
      this.ClientSize = new System.Drawing.Size(1006, 688);
      this.Name = "FormVTH02BViewer";
      this.ReportContainer.Panel1.ResumeLayout(false);
      this.ReportContainer.Panel1.PerformLayout();
      this.ReportContainer.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    protected override void OnShown(EventArgs e)
    {
      // When the stored buffer text is null or empty, the control gets "" rather than the buffered
      // object itself.
      FromInvoiceControl.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("VTH01.FromWarehouse").ToString()) ? "" : NorvaVel.NorvaVel.GetBuffer("VTH01.FromWarehouse");
      FromSaleAgentIDControl.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("VTH01.ToWarehouse").ToString()) ? "" : NorvaVel.NorvaVel.GetBuffer("VTH01.ToWarehouse");
      base.OnShown(e);
    }
    protected override void OnGenerateColumns()
    {
      // Clearing the list first means a repeated call rebuilds it instead of adding duplicate
      // entries.
      DynamicLanguageColumns.Clear();
      DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "WAHS"));
      DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "WAHSH"));

      // Each row holds a data column name, a header, an empty string, and either a numeric format
      // or null for text columns. For example, the BRND_NO header is text 325, a slash, then text
      // 644.
      LocalColNames = new object[][]{
        new object[]{"BRND_NO", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), "", null},
        new object[]{"WAHS", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "", null},
        new object[]{"WAHSH", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "", null},
        new object[]{"SBLM_MANH_LENG", EZInstance.GetTextString(335, true), "", EZInstance.TextNumericFormat.Quantity},
        new object[]{"SBLM_PRICE1", EZInstance.GetTextString(1371, true), "", EZInstance.TextNumericFormat.LocalAmount},
        new object[]{"SBLM_PRICE4", EZInstance.GetTextString(570, true), "", EZInstance.TextNumericFormat.LocalAmount},
        new object[]{"SBLM_COST", EZInstance.GetTextString(354, true), "", EZInstance.TextNumericFormat.LocalAmount},
        new object[]{"PROFITS", EZInstance.GetTextString(403, true), "", EZInstance.TextNumericFormat.LocalAmount},
        new object[]{"PROFIT_RATIO", EZInstance.GetTextString(1574, true), "", EZInstance.TextNumericFormat.LocalAmount},
        new object[]{"SBLM_DIST", EZInstance.GetTextString(338, false) + "/" + EZInstance.GetTextString(1934, true), "", EZInstance.TextNumericFormat.LocalAmount},
        new object[]{"SBLM_DLIV", EZInstance.GetTextString(338, false) + "/" + EZInstance.GetTextString(1935, true), "", EZInstance.TextNumericFormat.LocalAmount},
        new object[]{"SBLM_TOTAL", EZInstance.GetTextString(1372, true), "", EZInstance.TextNumericFormat.LocalAmount},
      };
      base.OnGenerateColumns();
    }
    protected override void OnMakeReport()
    {
      // The casts require both date fields to hold a DateTime; unboxing null or any other type
      // throws.
      EZInstance.StartWorkingDate = (System.DateTime)FromDateControl.Value;
      EZInstance.EndWorkingDate = (System.DateTime)ToDateControl.Value;
      // The Text of these two boxes is saved, not their Value, and OnShown reads it back on the
      // next showing.
      NorvaVel.NorvaVel.SetBuffer("VTH01.FromWarehouse", FromInvoiceControl.Text.ToString());
      NorvaVel.NorvaVel.SetBuffer("VTH01.ToWarehouse", FromSaleAgentIDControl.Text.ToString());
      // With the dd/MM/yyyy format, each date appears as a two-digit day, a two-digit month and a
      // four-digit year.
      DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", FromDateControl.Value) + " " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", ToDateControl.Value);

      ReportDataAccess rda = new ReportDataAccess();
      // Filters are passed by position, so their order must match the parameter order of
      // VTH02B_Get.
      LocalTable = rda.VTH02B_Get(EZInstance.Subsidiaries, FromDateControl.Value, ToDateControl.Value, ToWarehouseIDControl.Value, ToBrandIDControl.Value, FromWarehouseIDControl.Value, ToSaleAgentIDControl.Value, FromInvoiceControl.Value, FromSaleAgentIDControl.Value, CreditControl.Value, EZInstance.DefLanguage);

      // The base hook runs only after LocalTable has been filled.
      base.OnMakeReport();
    }
    protected override void OnSendParameters()
    {
      // The date caption is always sent. Each parameter below is set only when its ID box is
      // non-empty, as the report label, the merged description, the code and then CRLF.
      StimulReport["SLH2_DATE"] = DateTimeString;
      if (!string.IsNullOrEmpty(ToWarehouseIDControl.Value.ToString()))
        StimulReport["ToSaleAgent"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(ToWarehouseDescriptionControl.Value, ToWarehouseIDControl.GetFieldData("WAHS_DESCH")) + " " + ToWarehouseIDControl.Value + "\r\n";
      if (!string.IsNullOrEmpty(ToBrandIDControl.Value.ToString()))
        StimulReport["FromSaleAgent"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(ToBrandDescriptionControl.Value, ToBrandIDControl.GetFieldData("BRND_DESCH")) + " " + ToBrandIDControl.Value + "\r\n";
      if (!string.IsNullOrEmpty(FromWarehouseIDControl.Value.ToString()))
        StimulReport["ToBrand"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(FromWarehouseDescriptionControl.Value, FromWarehouseIDControl.GetFieldData("WAHS_DESCH")) + " " + FromWarehouseIDControl.Value + "\r\n";
      if (!string.IsNullOrEmpty(ToSaleAgentIDControl.Value.ToString()))
        StimulReport["ToWarehouse"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(ToSaleAgentDescriptionControl.Value, ToSaleAgentIDControl.GetFieldData("SALM_DESCH")) + " " + ToSaleAgentIDControl.Value + "\r\n";
    }
    #endregion
  }
}
