/*
 * Dialog for viewing and editing an invoice's additional reference date and description, and for
 * recording whether the user accepted them. The constructor loads both values into the controls
 * through the AdditionalReference properties, which read and write the controls directly. It then
 * locks the fields or disables OK depending on invoicePosted. Accepting, by OK or Ctrl+Enter,
 * validates both fields and sets CheckAccepted before closing; Escape and Cancel close without
 * setting it.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
  public class FormCTGTGTDeleteInvoice : FormControl
  {
    #region Auto-Generated code

    private global::System.ComponentModel.IContainer components;
    private GBoxControl iGBoxAddRef;
    private TextDate iDateTime;
    private TextControl iDesc;
    private LabelControl iLblDesc;
    private LabelControl iLblDate;
    private BtnControl iBtnCancel;
    private BtnControl iBtnAccept;

    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTGTGTDeleteInvoice));
      this.iGBoxAddRef = new GBoxControl();
      this.iDateTime = new TextDate();
      this.iDesc = new TextControl();
      this.iLblDesc = new LabelControl();
      this.iLblDate = new LabelControl();
      this.iBtnCancel = new BtnControl();
      this.iBtnAccept = new BtnControl();
      this.iGBoxAddRef.SuspendLayout();
      SuspendLayout();
      // 
      // TextValidateLastControl
      // 
      this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
      // 
      // iGBoxAddRef
      // 
      this.iGBoxAddRef.Controls.Add(this.iDateTime);
      this.iGBoxAddRef.Controls.Add(this.iDesc);
      this.iGBoxAddRef.Controls.Add(this.iLblDesc);
      this.iGBoxAddRef.Controls.Add(this.iLblDate);
      this.iGBoxAddRef.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.iGBoxAddRef.Location = new System.Drawing.Point(12, 12);
      this.iGBoxAddRef.Name = "iGBoxAddRef";
      this.iGBoxAddRef.Size = new System.Drawing.Size(323, 59);
      this.iGBoxAddRef.TabIndex = 0;
      this.iGBoxAddRef.TabStop = false;
      this.iGBoxAddRef.Text = "Additional Reference";
      this.iGBoxAddRef.TextStringID = 2300;
      // 
      // iDateTime
      // 
      this.iDateTime.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.iDateTime.InsertKeyMode = InsertKeyMode.Overwrite;
      this.iDateTime.Location = new System.Drawing.Point(72, 26);
      this.iDateTime.Mask = "dd.MM.yyyy.";
      this.iDateTime.Name = "iDateTime";
      this.iDateTime.OldValue = null;
      this.iDateTime.Size = new System.Drawing.Size(68, 20);
      this.iDateTime.TabIndex = 1;
      this.iDateTime.Value = resources.GetObject("iDateTime.Value");
      // 
      // iDesc
      // 
      this.iDesc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.iDesc.CheckTextSearched = false;
      this.iDesc.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.iDesc.Location = new System.Drawing.Point(214, 26);
      this.iDesc.MaxLength = 128;
      this.iDesc.Name = "iDesc";
      this.iDesc.OldValue = null;
      this.iDesc.Size = new System.Drawing.Size(100, 20);
      this.iDesc.TabIndex = 3;
      this.iDesc.UserTextLength = EZInstance.TextControlLength.ItemDescription;
      this.iDesc.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.iDesc.Value = resources.GetObject("iDesc.Value");
      // 
      // iLblDesc
      // 
      this.iLblDesc.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.iLblDesc.Location = new System.Drawing.Point(148, 22);
      this.iLblDesc.Name = "iLblDesc";
      this.iLblDesc.Size = new System.Drawing.Size(60, 28);
      this.iLblDesc.TabIndex = 2;
      this.iLblDesc.Text = "Description";
      this.iLblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.iLblDesc.TextStringID = 270;
      // 
      // iLblDate
      // 
      this.iLblDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.iLblDate.Location = new System.Drawing.Point(6, 22);
      this.iLblDate.Name = "iLblDate";
      this.iLblDate.Size = new System.Drawing.Size(60, 28);
      this.iLblDate.TabIndex = 0;
      this.iLblDate.Text = "Date";
      this.iLblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.iLblDate.TextStringID = 284;
      // 
      // iBtnCancel
      // 
      this.iBtnCancel.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
      this.iBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.iBtnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.iBtnCancel.Location = new System.Drawing.Point(176, 87);
      this.iBtnCancel.Name = "iBtnCancel";
      this.iBtnCancel.Size = new System.Drawing.Size(130, 23);
      this.iBtnCancel.TabIndex = 2;
      this.iBtnCancel.Text = "Cancel";
      this.iBtnCancel.TextStringID = 274;
      this.iBtnCancel.UseVisualStyleBackColor = true;
      this.iBtnCancel.Click += new System.EventHandler(this.OnBtnCancelClick);
      // 
      // iBtnAccept
      // 
      this.iBtnAccept.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
      this.iBtnAccept.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.iBtnAccept.Location = new System.Drawing.Point(40, 87);
      this.iBtnAccept.Name = "iBtnAccept";
      this.iBtnAccept.Size = new System.Drawing.Size(130, 23);
      this.iBtnAccept.TabIndex = 1;
      this.iBtnAccept.Text = "OK";
      this.iBtnAccept.TextStringID = 275;
      this.iBtnAccept.UseVisualStyleBackColor = true;
      this.iBtnAccept.Click += new System.EventHandler(this.OnBtnAcceptClick);
      // 
      // FormCTGTGTDeleteInvoice
      // 
      ClientSize = new System.Drawing.Size(347, 122);
      Controls.Add(this.iBtnCancel);
      Controls.Add(this.iBtnAccept);
      Controls.Add(this.iGBoxAddRef);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "FormCTGTGTDeleteInvoice";
      Text = "BraneNix - CTGT GTVAN Delete Invoice";
      TextStringID = 2294;
      Controls.SetChildIndex(this.TextValidateLastControl, 0);
      Controls.SetChildIndex(this.iGBoxAddRef, 0);
      Controls.SetChildIndex(this.iBtnAccept, 0);
      Controls.SetChildIndex(this.iBtnCancel, 0);
      this.iGBoxAddRef.ResumeLayout(false);
      this.iGBoxAddRef.PerformLayout();
      ResumeLayout(false);
      PerformLayout();

    }

    #endregion

    #region Construction

    public FormCTGTGTDeleteInvoice(object additionalDate, object additionalDesc, int invoicePosted)
    {
      // Must run first, because the property setters below write into controls that are created
      // here.
      InitializeComponent();

      this.AdditionalReferenceDate = additionalDate;
      this.AdditionalReferenceDesc = additionalDesc;

      // The fields become read-only only above 10; for example, 11 locks them and 10 leaves them
      // editable.
      iDateTime.ReadOnly = (invoicePosted > 10);
      iDesc.ReadOnly = (invoicePosted > 10);
      // OK is enabled for values below 3 or from 8 to 10; for example, 5 or 11 disables it.
      iBtnAccept.Enabled = (invoicePosted < 3 || (invoicePosted > 7 && invoicePosted < 11));
    }

    #endregion

    #region Properties

    private bool iCheckAccepted;

    /// <summary>
    /// Does the check form has been accepted or closed.
    /// </summary>
    public bool CheckAccepted
    {
      get
      {
        return iCheckAccepted;
      }
      set
      {
        iCheckAccepted = value;
      }
    }

    #region Additional Reference

    /// <summary>
    /// Additional reference date.
    /// </summary>
    public object AdditionalReferenceDate
    {
      get
      {
        return iDateTime.Value;
      }
      set
      {
        iDateTime.Value = value;
      }
    }

    /// <summary>
    /// Additional reference desc
    /// </summary>
    public object AdditionalReferenceDesc
    {
      get
      {
        return iDesc.Value;
      }
      set
      {
        iDesc.Value = value;
      }
    }


    #endregion

    #endregion

    #region Events

    void AcceptAdditionalReference()
    {
      // Each failed check shows an error and returns, so the dialog stays open and CheckAccepted
      // is left unchanged.
      if(string.IsNullOrEmpty(iDesc.Text))
      {
        MessageBox.Show(EZInstance.GetTextString(2025), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

        return;
      }
      if(iDateTime.Value == DBNull.Value)
      {
        MessageBox.Show(EZInstance.GetTextString(2026), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

        return;
      }

      CheckAccepted = true;
      Close();
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if(keyData == Keys.Escape)
      {
        Close();
      }
      else if(keyData == (Keys.Control | Keys.Enter) && iBtnAccept.Enabled)
      {
        // This is gated on the same Enabled state as the button, so the shortcut follows the
        // invoicePosted rule.
        AcceptAdditionalReference();
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    private void OnBtnAcceptClick(object sender, System.EventArgs e)
    {
      AcceptAdditionalReference();
    }

    private void OnBtnCancelClick(object sender, System.EventArgs e)
    {
      Close();
    }

    #endregion
  }
}
