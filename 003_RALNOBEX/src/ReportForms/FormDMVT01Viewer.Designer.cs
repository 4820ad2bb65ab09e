using System.Drawing;
using System.Windows.Forms;
using PublicClass;
using RALNOBEX.Controls;


namespace RALNOBEX.ReportForms
{
    partial class FormDMVT01Viewer
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDMVT01Viewer));
            this.textDispVenAll = new RALNOBEX.Controls.TextControl();
            this.textVenAll = new RALNOBEX.Controls.TextSearch();
            this.labelVenAll = new RALNOBEX.Controls.LabelControl();
            this.textWorkingDate2All = new RALNOBEX.Controls.TextDate();
            this.labelWorkingDate2All = new RALNOBEX.Controls.LabelControl();
            this.textWorkingDate1All = new RALNOBEX.Controls.TextDate();
            this.labelWorkingDate1All = new RALNOBEX.Controls.LabelControl();
            this.textDispItemAll = new RALNOBEX.Controls.TextControl();
            this.textItemAll = new RALNOBEX.Controls.TextSearch();
            this.labelItemAll = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textDispItemAll);
            this.ReportContainer.Panel1.Controls.Add(this.textItemAll);
            this.ReportContainer.Panel1.Controls.Add(this.labelItemAll);
            this.ReportContainer.Panel1.Controls.Add(this.textWorkingDate2All);
            this.ReportContainer.Panel1.Controls.Add(this.labelWorkingDate2All);
            this.ReportContainer.Panel1.Controls.Add(this.textWorkingDate1All);
            this.ReportContainer.Panel1.Controls.Add(this.labelWorkingDate1All);
            this.ReportContainer.Panel1.Controls.Add(this.textDispVenAll);
            this.ReportContainer.Panel1.Controls.Add(this.textVenAll);
            this.ReportContainer.Panel1.Controls.Add(this.labelVenAll);
            this.ReportContainer.TabIndex = 0;
            // 
            // textValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Verdana", 8.25F);
            // 
            // textDispVenAll
            // 
            this.textDispVenAll.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textDispVenAll.BackColor = System.Drawing.SystemColors.Control;
            this.textDispVenAll.BorderStyle = BorderStyle.None;
            this.textDispVenAll.CheckTextSearched = false;
            this.textDispVenAll.Enabled = false;
            this.textDispVenAll.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.textDispVenAll.ForeColor = System.Drawing.Color.Blue;
            this.textDispVenAll.Location = new System.Drawing.Point(229, 46);
            this.textDispVenAll.Name = "textDispVenAll";
            this.textDispVenAll.OldValue = null;
            this.textDispVenAll.Size = new System.Drawing.Size(458, 13);
            this.textDispVenAll.TabIndex = 7;
            this.textDispVenAll.Value = ((object)(resources.GetObject("textDispVenAll.Value")));
            // 
            // textVenAll
            // 
            this.textVenAll.CharacterCasing = CharacterCasing.Upper;
            this.textVenAll.CheckTextSearched = false;
            this.textVenAll.DisabledForeColor = System.Drawing.Color.Empty;
            this.textVenAll.EmptyIsValid = true;
            this.textVenAll.FieldDisplay = "VENNA01";
            this.textVenAll.FieldName = string.Empty;
            this.textVenAll.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.textVenAll.FoundIsValid = true;
            this.textVenAll.Location = new System.Drawing.Point(123, 42);
            this.textVenAll.MaxLength = 32;
            this.textVenAll.Name = "textVenAll";
            this.textVenAll.OldValue = null;
            this.textVenAll.Size = new System.Drawing.Size(100, 20);
            this.textVenAll.TabIndex = 2;
            this.textVenAll.TableName = "ZVENMA";
            this.textVenAll.TextDisplay = this.textDispVenAll;
            this.textVenAll.UserTextLength = ((EZInstance.TextControlLength)(EZInstance.TextControlLength.ItemCode));
            this.textVenAll.UserTrimMode = ((EZInstance.TextControlTrimMode)(EZInstance.TextControlTrimMode.All));
            this.textVenAll.Value = ((object)(resources.GetObject("textVenAll.Value")));
            // 
            // labelVenAll
            // 
            this.labelVenAll.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelVenAll.Location = new System.Drawing.Point(12, 38);
            this.labelVenAll.Name = "labelVenAll";
            this.labelVenAll.Size = new System.Drawing.Size(100, 28);
            this.labelVenAll.TabIndex = 87;
            this.labelVenAll.Text = "バナ゙ー Code";
            this.labelVenAll.TextAlign = ContentAlignment.MiddleLeft;
            this.labelVenAll.TextStringID = 1300;
            // 
            // textWorkingDate2All
            // 
            this.textWorkingDate2All.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textWorkingDate2All.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.textWorkingDate2All.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textWorkingDate2All.Location = new System.Drawing.Point(351, 10);
            this.textWorkingDate2All.Mask = "YYYY/MM/DD";
            this.textWorkingDate2All.Name = "textWorkingDate2All";
            this.textWorkingDate2All.OldValue = null;
            this.textWorkingDate2All.Size = new System.Drawing.Size(100, 20);
            this.textWorkingDate2All.TabIndex = 1;
            this.textWorkingDate2All.Value = ((object)(resources.GetObject("textWorkingDate2All.Value")));
            // 
            // labelWorkingDate2All
            // 
            this.labelWorkingDate2All.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelWorkingDate2All.Location = new System.Drawing.Point(245, 6);
            this.labelWorkingDate2All.Name = "labelWorkingDate2All";
            this.labelWorkingDate2All.Size = new System.Drawing.Size(100, 28);
            this.labelWorkingDate2All.TabIndex = 97;
            this.labelWorkingDate2All.Text = "To";
            this.labelWorkingDate2All.TextAlign = ContentAlignment.MiddleRight;
            this.labelWorkingDate2All.TextStringID = 272;
            // 
            // textWorkingDate1All
            // 
            this.textWorkingDate1All.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textWorkingDate1All.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.textWorkingDate1All.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textWorkingDate1All.Location = new System.Drawing.Point(123, 10);
            this.textWorkingDate1All.Mask = "YYYY/MM/DD";
            this.textWorkingDate1All.Name = "textWorkingDate1All";
            this.textWorkingDate1All.OldValue = null;
            this.textWorkingDate1All.Size = new System.Drawing.Size(100, 20);
            this.textWorkingDate1All.TabIndex = 0;
            this.textWorkingDate1All.Value = ((object)(resources.GetObject("textWorkingDate1All.Value")));
            // 
            // labelWorkingDate1All
            // 
            this.labelWorkingDate1All.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelWorkingDate1All.Location = new System.Drawing.Point(12, 6);
            this.labelWorkingDate1All.Name = "labelWorkingDate1All";
            this.labelWorkingDate1All.Size = new System.Drawing.Size(100, 28);
            this.labelWorkingDate1All.TabIndex = 98;
            this.labelWorkingDate1All.Text = "Working Date";
            this.labelWorkingDate1All.TextAlign = ContentAlignment.MiddleLeft;
            this.labelWorkingDate1All.TextStringID = 273;
            // 
            // textDispItemAll
            // 
            this.textDispItemAll.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textDispItemAll.BackColor = System.Drawing.SystemColors.Control;
            this.textDispItemAll.BorderStyle = BorderStyle.None;
            this.textDispItemAll.CheckTextSearched = false;
            this.textDispItemAll.Enabled = false;
            this.textDispItemAll.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.textDispItemAll.ForeColor = System.Drawing.Color.Blue;
            this.textDispItemAll.Location = new System.Drawing.Point(229, 78);
            this.textDispItemAll.Name = "textDispItemAll";
            this.textDispItemAll.OldValue = null;
            this.textDispItemAll.Size = new System.Drawing.Size(458, 13);
            this.textDispItemAll.TabIndex = 107;
            this.textDispItemAll.Value = ((object)(resources.GetObject("textDispItemAll.Value")));
            // 
            // textItemAll
            // 
            this.textItemAll.CharacterCasing = CharacterCasing.Upper;
            this.textItemAll.CheckTextSearched = false;
            this.textItemAll.DisabledForeColor = System.Drawing.Color.Empty;
            this.textItemAll.EmptyIsValid = true;
            this.textItemAll.FieldDisplay = "ITEMNA01";
            this.textItemAll.FieldName = string.Empty;
            this.textItemAll.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.textItemAll.Location = new System.Drawing.Point(123, 74);
            this.textItemAll.MaxLength = 32;
            this.textItemAll.Name = "textItemAll";
            this.textItemAll.OldValue = null;
            this.textItemAll.Size = new System.Drawing.Size(100, 20);
            this.textItemAll.TabIndex = 5;
            this.textItemAll.TableName = "ZITEMMA";
            this.textItemAll.TextDisplay = this.textDispItemAll;
            this.textItemAll.UserTextLength = ((EZInstance.TextControlLength)(EZInstance.TextControlLength.ItemCode));
            this.textItemAll.UserTrimMode = ((EZInstance.TextControlTrimMode)(EZInstance.TextControlTrimMode.All));
            this.textItemAll.Value = ((object)(resources.GetObject("textItemAll.Value")));
            // 
            // labelItemAll
            // 
            this.labelItemAll.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelItemAll.Location = new System.Drawing.Point(12, 70);
            this.labelItemAll.Name = "labelItemAll";
            this.labelItemAll.Size = new System.Drawing.Size(100, 28);
            this.labelItemAll.TabIndex = 108;
            this.labelItemAll.Text = "Item Code";
            this.labelItemAll.TextAlign = ContentAlignment.MiddleLeft;
            this.labelItemAll.TextStringID = 322;
            // 
            // FormDMVT01Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormDMVT01Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private RALNOBEX.Controls.TextControl textDispVenAll;
        private RALNOBEX.Controls.TextSearch textVenAll;
        private RALNOBEX.Controls.LabelControl labelVenAll;
        private RALNOBEX.Controls.TextDate textWorkingDate2All;
        private RALNOBEX.Controls.LabelControl labelWorkingDate2All;
        private RALNOBEX.Controls.TextDate textWorkingDate1All;
        private RALNOBEX.Controls.LabelControl labelWorkingDate1All;
        private RALNOBEX.Controls.TextControl textDispItemAll;
        private RALNOBEX.Controls.TextSearch textItemAll;
        private RALNOBEX.Controls.LabelControl labelItemAll;
    }
}
