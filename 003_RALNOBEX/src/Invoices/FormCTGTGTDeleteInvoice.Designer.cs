namespace RALNOBEX.Invoices
{
    partial class FormCTGTGTDeleteInvoice
    {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.GBoxControl groupReference;
        private RALNOBEX.Controls.TextDate textDate;
        private RALNOBEX.Controls.TextControl textDescription;
        private RALNOBEX.Controls.LabelControl labelDescription;
        private RALNOBEX.Controls.LabelControl labelDate;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.BtnControl btnOk;
        private RALNOBEX.Controls.TextControl textNote;
        private RALNOBEX.Controls.LabelControl labelNote;
        private RALNOBEX.Controls.TextControl textFile;
        private RALNOBEX.Controls.LabelControl labelFile;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTGTGTDeleteInvoice));
            this.groupReference = new RALNOBEX.Controls.GBoxControl();
            this.textFile = new RALNOBEX.Controls.TextControl();
            this.labelFile = new RALNOBEX.Controls.LabelControl();
            this.textNote = new RALNOBEX.Controls.TextControl();
            this.labelNote = new RALNOBEX.Controls.LabelControl();
            this.textDate = new RALNOBEX.Controls.TextDate();
            this.textDescription = new RALNOBEX.Controls.TextControl();
            this.labelDescription = new RALNOBEX.Controls.LabelControl();
            this.labelDate = new RALNOBEX.Controls.LabelControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.groupReference.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // groupReference
            // 
            this.groupReference.Controls.Add(this.textFile);
            this.groupReference.Controls.Add(this.labelFile);
            this.groupReference.Controls.Add(this.textNote);
            this.groupReference.Controls.Add(this.labelNote);
            this.groupReference.Controls.Add(this.textDate);
            this.groupReference.Controls.Add(this.textDescription);
            this.groupReference.Controls.Add(this.labelDescription);
            this.groupReference.Controls.Add(this.labelDate);
            this.groupReference.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupReference.Location = new System.Drawing.Point(12, 12);
            this.groupReference.Name = "groupReference";
            this.groupReference.Size = new System.Drawing.Size(390, 149);
            this.groupReference.TabIndex = 0;
            this.groupReference.TabStop = false;
            this.groupReference.Text = "";
            this.groupReference.TextStringID = 2300;
            // 
            // textFile
            // 
            this.textFile.ButtonIsShowed = true;
            this.textFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textFile.Location = new System.Drawing.Point(77, 116);
            this.textFile.MaxLength = 254;
            this.textFile.Name = "textFile";
            this.textFile.OldValue = null;
            this.textFile.Size = new System.Drawing.Size(300, 20);
            this.textFile.TabIndex = 9;
            this.textFile.TargetTranslatorTextBox = null;
            this.textFile.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.textFile.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textFile.Value = resources.GetObject("textFile.Value");
            this.textFile.ButtonInTextboxClicked += new System.EventHandler(this.textFile_ButtonInTextboxClicked);
            // 
            // labelFile
            // 
            this.labelFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelFile.Location = new System.Drawing.Point(11, 112);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(60, 28);
            this.labelFile.TabIndex = 8;
            this.labelFile.Text = "";
            this.labelFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFile.TextStringID = 0;
            // 
            // textNote
            // 
            this.textNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNote.Location = new System.Drawing.Point(77, 58);
            this.textNote.MaxLength = 128;
            this.textNote.Multiline = true;
            this.textNote.Name = "textNote";
            this.textNote.OldValue = null;
            this.textNote.Size = new System.Drawing.Size(301, 46);
            this.textNote.TabIndex = 7;
            this.textNote.TargetTranslatorTextBox = null;
            this.textNote.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.textNote.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textNote.Value = resources.GetObject("textNote.Value");
            // 
            // labelNote
            // 
            this.labelNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelNote.Location = new System.Drawing.Point(11, 54);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(60, 28);
            this.labelNote.TabIndex = 6;
            this.labelNote.Text = "";
            this.labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNote.TextStringID = 330;
            // 
            // textDate
            // 
            this.textDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate.Location = new System.Drawing.Point(77, 26);
            this.textDate.Mask = "00/00/0000";
            this.textDate.Name = "textDate";
            this.textDate.OldValue = null;
            this.textDate.Size = new System.Drawing.Size(68, 20);
            this.textDate.TabIndex = 1;
            this.textDate.Value = resources.GetObject("textDate.Value");
            // 
            // textDescription
            // 
            this.textDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDescription.Location = new System.Drawing.Point(219, 26);
            this.textDescription.MaxLength = 128;
            this.textDescription.Name = "textDescription";
            this.textDescription.OldValue = null;
            this.textDescription.Size = new System.Drawing.Size(100, 20);
            this.textDescription.TabIndex = 3;
            this.textDescription.TargetTranslatorTextBox = null;
            this.textDescription.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.textDescription.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textDescription.Value = resources.GetObject("textDescription.Value");
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDescription.Location = new System.Drawing.Point(153, 22);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(60, 28);
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDescription.TextStringID = 270;
            // 
            // labelDate
            // 
            this.labelDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDate.Location = new System.Drawing.Point(11, 22);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(60, 28);
            this.labelDate.TabIndex = 0;
            this.labelDate.Text = "";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDate.TextStringID = 284;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(243, 177);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(107, 177);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(130, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormCTGTGTDeleteInvoice
            // 
            this.ClientSize = new System.Drawing.Size(414, 212);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupReference);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTGTGTDeleteInvoice";
            this.Text = "";
            this.TextStringID = 2294;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.groupReference, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.groupReference.ResumeLayout(false);
            this.groupReference.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
