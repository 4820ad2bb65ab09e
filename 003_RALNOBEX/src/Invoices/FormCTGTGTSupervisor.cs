/*
 * Shows a fixed-size, read-only audit dialog of who did each step and when. The constructor takes
 * sixteen values, which it writes into text and date fields after InitializeComponent has built
 * them. The upper group holds name and time pairs for create, complete, sign, verify and
 * post-to-GL. The lower group holds the pairs for the deleted complete, sign and verify steps.
 * Pressing Escape closes the dialog.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormCTGTGTSupervisor : FormControl
    {
        #region Designer
        private IContainer components;
        private LabelControl labelControl2;
        private TextControl textCreateBy;
        private LabelControl labelControl3;
        private TextDate textCreateAt;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private TextControl textSignBy;
        private TextDate textSignAt;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private TextControl textVerifyBy;
        private TextDate textVerifyAt;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private TextControl textPostToGLBy;
        private TextDate textPostToGLAt;
        private LabelControl labelControl13;
        private TextControl textCompleteBy;
        private TextDate textCompleteAt;
        private LabelControl labelControl1;
        private GBoxControl gBoxControl1;
        private GBoxControl gBoxControl2;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl21;
        private TextDate textDeletedCompleteAt;
        private LabelControl labelControl19;
        private TextDate textDeletedSignAt;
        private LabelControl labelControl17;
        private TextDate textDeletedVerifyAt;
        private TextControl textDeletedCompleteBy;
        private TextControl textDeletedVerifyBy;
        private TextControl textDeletedSignBy;

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base form
        /// free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on both group boxes and the form while controls are added, then
        /// resumed, so layout runs once at the end. Every data field is ReadOnly. The date fields
        /// are anchored top-right, so they stay at the group's right edge as it widens.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTGTGTSupervisor));
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.textCreateBy = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.textCreateAt = new RALNOBEX.Controls.TextDate();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.textSignBy = new RALNOBEX.Controls.TextControl();
            this.textSignAt = new RALNOBEX.Controls.TextDate();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.textVerifyBy = new RALNOBEX.Controls.TextControl();
            this.textVerifyAt = new RALNOBEX.Controls.TextDate();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.textPostToGLBy = new RALNOBEX.Controls.TextControl();
            this.textPostToGLAt = new RALNOBEX.Controls.TextDate();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.textCompleteBy = new RALNOBEX.Controls.TextControl();
            this.textCompleteAt = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.gBoxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.gBoxControl2 = new RALNOBEX.Controls.GBoxControl();
            this.labelControl22 = new RALNOBEX.Controls.LabelControl();
            this.labelControl23 = new RALNOBEX.Controls.LabelControl();
            this.labelControl24 = new RALNOBEX.Controls.LabelControl();
            this.labelControl21 = new RALNOBEX.Controls.LabelControl();
            this.textDeletedCompleteAt = new RALNOBEX.Controls.TextDate();
            this.labelControl19 = new RALNOBEX.Controls.LabelControl();
            this.textDeletedSignAt = new RALNOBEX.Controls.TextDate();
            this.labelControl17 = new RALNOBEX.Controls.LabelControl();
            this.textDeletedVerifyAt = new RALNOBEX.Controls.TextDate();
            this.textDeletedCompleteBy = new RALNOBEX.Controls.TextControl();
            this.textDeletedVerifyBy = new RALNOBEX.Controls.TextControl();
            this.textDeletedSignBy = new RALNOBEX.Controls.TextControl();
            this.gBoxControl1.SuspendLayout();
            this.gBoxControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(6, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "CreateBy";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 287;
            // 
            // textCreateBy
            // 
            this.textCreateBy.CheckTextSearched = false;
            this.textCreateBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCreateBy.Location = new System.Drawing.Point(114, 29);
            this.textCreateBy.Name = "textCreateBy";
            this.textCreateBy.OldValue = null;
            this.textCreateBy.ReadOnly = true;
            this.textCreateBy.Size = new System.Drawing.Size(120, 20);
            this.textCreateBy.TabIndex = 1;
            this.textCreateBy.Value = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(263, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "CreateAt";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = 1903;
            // 
            // textCreateAt
            // 
            this.textCreateAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textCreateAt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.textCreateAt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCreateAt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textCreateAt.Location = new System.Drawing.Point(369, 29);
            this.textCreateAt.Mask = "##\\/##\\/####  ##:##:##";
            this.textCreateAt.Name = "textCreateAt";
            this.textCreateAt.OldValue = null;
            this.textCreateAt.ReadOnly = true;
            this.textCreateAt.Size = new System.Drawing.Size(92, 20);
            this.textCreateAt.TabIndex = 3;
            this.textCreateAt.Text = "  /  /       :  :  ";
            this.textCreateAt.Value = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(263, 89);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "CreateAt";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl4.TextStringID = 1903;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(6, 89);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "SignBy";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 2296;
            // 
            // textSignBy
            // 
            this.textSignBy.CheckTextSearched = false;
            this.textSignBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSignBy.Location = new System.Drawing.Point(114, 93);
            this.textSignBy.Name = "textSignBy";
            this.textSignBy.OldValue = null;
            this.textSignBy.ReadOnly = true;
            this.textSignBy.Size = new System.Drawing.Size(120, 20);
            this.textSignBy.TabIndex = 9;
            this.textSignBy.Value = "";
            // 
            // textSignAt
            // 
            this.textSignAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textSignAt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.textSignAt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSignAt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textSignAt.Location = new System.Drawing.Point(369, 93);
            this.textSignAt.Mask = "##\\/##\\/####  ##:##:##";
            this.textSignAt.Name = "textSignAt";
            this.textSignAt.OldValue = null;
            this.textSignAt.ReadOnly = true;
            this.textSignAt.Size = new System.Drawing.Size(92, 20);
            this.textSignAt.TabIndex = 11;
            this.textSignAt.Text = "  /  /       :  :  ";
            this.textSignAt.Value = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(263, 121);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "CreateAt";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl7.TextStringID = 1903;
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(6, 121);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 28);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "VerifyBy";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 2297;
            // 
            // textVerifyBy
            // 
            this.textVerifyBy.CheckTextSearched = false;
            this.textVerifyBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textVerifyBy.Location = new System.Drawing.Point(114, 125);
            this.textVerifyBy.Name = "textVerifyBy";
            this.textVerifyBy.OldValue = null;
            this.textVerifyBy.ReadOnly = true;
            this.textVerifyBy.Size = new System.Drawing.Size(120, 20);
            this.textVerifyBy.TabIndex = 13;
            this.textVerifyBy.Value = "";
            // 
            // textVerifyAt
            // 
            this.textVerifyAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textVerifyAt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.textVerifyAt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textVerifyAt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textVerifyAt.Location = new System.Drawing.Point(369, 125);
            this.textVerifyAt.Mask = "##\\/##\\/####  ##:##:##";
            this.textVerifyAt.Name = "textVerifyAt";
            this.textVerifyAt.OldValue = null;
            this.textVerifyAt.ReadOnly = true;
            this.textVerifyAt.Size = new System.Drawing.Size(92, 20);
            this.textVerifyAt.TabIndex = 15;
            this.textVerifyAt.Text = "  /  /       :  :  ";
            this.textVerifyAt.Value = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(263, 153);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 28);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "CreateAt";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl10.TextStringID = 1903;
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(6, 153);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 28);
            this.labelControl11.TabIndex = 16;
            this.labelControl11.Text = "PostToGLBy";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = 2298;
            // 
            // textPostToGLBy
            // 
            this.textPostToGLBy.CheckTextSearched = false;
            this.textPostToGLBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textPostToGLBy.Location = new System.Drawing.Point(114, 157);
            this.textPostToGLBy.Name = "textPostToGLBy";
            this.textPostToGLBy.OldValue = null;
            this.textPostToGLBy.ReadOnly = true;
            this.textPostToGLBy.Size = new System.Drawing.Size(120, 20);
            this.textPostToGLBy.TabIndex = 17;
            this.textPostToGLBy.Value = "";
            // 
            // textPostToGLAt
            // 
            this.textPostToGLAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textPostToGLAt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.textPostToGLAt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textPostToGLAt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textPostToGLAt.Location = new System.Drawing.Point(369, 157);
            this.textPostToGLAt.Mask = "##\\/##\\/####  ##:##:##";
            this.textPostToGLAt.Name = "textPostToGLAt";
            this.textPostToGLAt.OldValue = null;
            this.textPostToGLAt.ReadOnly = true;
            this.textPostToGLAt.Size = new System.Drawing.Size(92, 20);
            this.textPostToGLAt.TabIndex = 19;
            this.textPostToGLAt.Text = "  /  /       :  :  ";
            this.textPostToGLAt.Value = "";
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(263, 57);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(100, 28);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "CreateAt";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl13.TextStringID = 1903;
            // 
            // textCompleteBy
            // 
            this.textCompleteBy.CheckTextSearched = false;
            this.textCompleteBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCompleteBy.Location = new System.Drawing.Point(114, 61);
            this.textCompleteBy.Name = "textCompleteBy";
            this.textCompleteBy.OldValue = null;
            this.textCompleteBy.ReadOnly = true;
            this.textCompleteBy.Size = new System.Drawing.Size(120, 20);
            this.textCompleteBy.TabIndex = 5;
            this.textCompleteBy.Value = "";
            // 
            // textCompleteAt
            // 
            this.textCompleteAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textCompleteAt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.textCompleteAt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCompleteAt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textCompleteAt.Location = new System.Drawing.Point(369, 61);
            this.textCompleteAt.Mask = "##\\/##\\/####  ##:##:##";
            this.textCompleteAt.Name = "textCompleteAt";
            this.textCompleteAt.OldValue = null;
            this.textCompleteAt.ReadOnly = true;
            this.textCompleteAt.Size = new System.Drawing.Size(92, 20);
            this.textCompleteAt.TabIndex = 7;
            this.textCompleteAt.Text = "  /  /       :  :  ";
            this.textCompleteAt.Value = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(6, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "CompleteBy";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 2295;
            // 
            // gBoxControl1
            // 
            this.gBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxControl1.Controls.Add(this.labelControl2);
            this.gBoxControl1.Controls.Add(this.textCompleteBy);
            this.gBoxControl1.Controls.Add(this.labelControl3);
            this.gBoxControl1.Controls.Add(this.labelControl13);
            this.gBoxControl1.Controls.Add(this.labelControl4);
            this.gBoxControl1.Controls.Add(this.labelControl1);
            this.gBoxControl1.Controls.Add(this.labelControl7);
            this.gBoxControl1.Controls.Add(this.textCreateAt);
            this.gBoxControl1.Controls.Add(this.labelControl10);
            this.gBoxControl1.Controls.Add(this.textCompleteAt);
            this.gBoxControl1.Controls.Add(this.labelControl5);
            this.gBoxControl1.Controls.Add(this.textSignAt);
            this.gBoxControl1.Controls.Add(this.labelControl8);
            this.gBoxControl1.Controls.Add(this.textVerifyAt);
            this.gBoxControl1.Controls.Add(this.labelControl11);
            this.gBoxControl1.Controls.Add(this.textPostToGLAt);
            this.gBoxControl1.Controls.Add(this.textPostToGLBy);
            this.gBoxControl1.Controls.Add(this.textCreateBy);
            this.gBoxControl1.Controls.Add(this.textVerifyBy);
            this.gBoxControl1.Controls.Add(this.textSignBy);
            this.gBoxControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gBoxControl1.Location = new System.Drawing.Point(12, 12);
            this.gBoxControl1.Name = "gBoxControl1";
            this.gBoxControl1.Size = new System.Drawing.Size(470, 194);
            this.gBoxControl1.TabIndex = 0;
            this.gBoxControl1.TabStop = false;
            this.gBoxControl1.Text = "Create";
            this.gBoxControl1.TextStringID = 2293;
            // 
            // gBoxControl2
            // 
            this.gBoxControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxControl2.Controls.Add(this.labelControl22);
            this.gBoxControl2.Controls.Add(this.labelControl23);
            this.gBoxControl2.Controls.Add(this.labelControl24);
            this.gBoxControl2.Controls.Add(this.labelControl21);
            this.gBoxControl2.Controls.Add(this.textDeletedCompleteAt);
            this.gBoxControl2.Controls.Add(this.labelControl19);
            this.gBoxControl2.Controls.Add(this.textDeletedSignAt);
            this.gBoxControl2.Controls.Add(this.labelControl17);
            this.gBoxControl2.Controls.Add(this.textDeletedVerifyAt);
            this.gBoxControl2.Controls.Add(this.textDeletedCompleteBy);
            this.gBoxControl2.Controls.Add(this.textDeletedVerifyBy);
            this.gBoxControl2.Controls.Add(this.textDeletedSignBy);
            this.gBoxControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gBoxControl2.Location = new System.Drawing.Point(12, 214);
            this.gBoxControl2.Name = "gBoxControl2";
            this.gBoxControl2.Size = new System.Drawing.Size(470, 129);
            this.gBoxControl2.TabIndex = 1;
            this.gBoxControl2.TabStop = false;
            this.gBoxControl2.Text = "Deleted";
            this.gBoxControl2.TextStringID = 2294;
            // 
            // labelControl22
            // 
            this.labelControl22.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl22.Location = new System.Drawing.Point(6, 25);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(100, 28);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "CompleteBy";
            this.labelControl22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl22.TextStringID = 2299;
            // 
            // labelControl23
            // 
            this.labelControl23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl23.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl23.Location = new System.Drawing.Point(263, 25);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(100, 28);
            this.labelControl23.TabIndex = 2;
            this.labelControl23.Text = "CreateAt";
            this.labelControl23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl23.TextStringID = 1903;
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl24.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl24.Location = new System.Drawing.Point(263, 57);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(100, 28);
            this.labelControl24.TabIndex = 10;
            this.labelControl24.Text = "CreateAt";
            this.labelControl24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl24.TextStringID = 1903;
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl21.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl21.Location = new System.Drawing.Point(263, 89);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(100, 28);
            this.labelControl21.TabIndex = 14;
            this.labelControl21.Text = "CreateAt";
            this.labelControl21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl21.TextStringID = 1903;
            // 
            // textDeletedCompleteAt
            // 
            this.textDeletedCompleteAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textDeletedCompleteAt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.textDeletedCompleteAt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDeletedCompleteAt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDeletedCompleteAt.Location = new System.Drawing.Point(369, 29);
            this.textDeletedCompleteAt.Mask = "##\\/##\\/####  ##:##:##";
            this.textDeletedCompleteAt.Name = "textDeletedCompleteAt";
            this.textDeletedCompleteAt.OldValue = null;
            this.textDeletedCompleteAt.ReadOnly = true;
            this.textDeletedCompleteAt.Size = new System.Drawing.Size(92, 20);
            this.textDeletedCompleteAt.TabIndex = 3;
            this.textDeletedCompleteAt.Text = "  /  /       :  :  ";
            this.textDeletedCompleteAt.Value = "";
            // 
            // labelControl19
            // 
            this.labelControl19.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl19.Location = new System.Drawing.Point(6, 57);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(100, 28);
            this.labelControl19.TabIndex = 8;
            this.labelControl19.Text = "SignBy";
            this.labelControl19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl19.TextStringID = 2296;
            // 
            // textDeletedSignAt
            // 
            this.textDeletedSignAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textDeletedSignAt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.textDeletedSignAt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDeletedSignAt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDeletedSignAt.Location = new System.Drawing.Point(369, 61);
            this.textDeletedSignAt.Mask = "##\\/##\\/####  ##:##:##";
            this.textDeletedSignAt.Name = "textDeletedSignAt";
            this.textDeletedSignAt.OldValue = null;
            this.textDeletedSignAt.ReadOnly = true;
            this.textDeletedSignAt.Size = new System.Drawing.Size(92, 20);
            this.textDeletedSignAt.TabIndex = 11;
            this.textDeletedSignAt.Text = "  /  /       :  :  ";
            this.textDeletedSignAt.Value = "";
            // 
            // labelControl17
            // 
            this.labelControl17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl17.Location = new System.Drawing.Point(6, 89);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(100, 28);
            this.labelControl17.TabIndex = 12;
            this.labelControl17.Text = "VerifyBy";
            this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl17.TextStringID = 2297;
            // 
            // textDeletedVerifyAt
            // 
            this.textDeletedVerifyAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textDeletedVerifyAt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.textDeletedVerifyAt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDeletedVerifyAt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDeletedVerifyAt.Location = new System.Drawing.Point(369, 93);
            this.textDeletedVerifyAt.Mask = "##\\/##\\/####  ##:##:##";
            this.textDeletedVerifyAt.Name = "textDeletedVerifyAt";
            this.textDeletedVerifyAt.OldValue = null;
            this.textDeletedVerifyAt.ReadOnly = true;
            this.textDeletedVerifyAt.Size = new System.Drawing.Size(92, 20);
            this.textDeletedVerifyAt.TabIndex = 15;
            this.textDeletedVerifyAt.Text = "  /  /       :  :  ";
            this.textDeletedVerifyAt.Value = "";
            // 
            // textDeletedCompleteBy
            // 
            this.textDeletedCompleteBy.CheckTextSearched = false;
            this.textDeletedCompleteBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDeletedCompleteBy.Location = new System.Drawing.Point(114, 29);
            this.textDeletedCompleteBy.Name = "textDeletedCompleteBy";
            this.textDeletedCompleteBy.OldValue = null;
            this.textDeletedCompleteBy.ReadOnly = true;
            this.textDeletedCompleteBy.Size = new System.Drawing.Size(120, 20);
            this.textDeletedCompleteBy.TabIndex = 1;
            this.textDeletedCompleteBy.Value = "";
            // 
            // textDeletedVerifyBy
            // 
            this.textDeletedVerifyBy.CheckTextSearched = false;
            this.textDeletedVerifyBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDeletedVerifyBy.Location = new System.Drawing.Point(114, 93);
            this.textDeletedVerifyBy.Name = "textDeletedVerifyBy";
            this.textDeletedVerifyBy.OldValue = null;
            this.textDeletedVerifyBy.ReadOnly = true;
            this.textDeletedVerifyBy.Size = new System.Drawing.Size(120, 20);
            this.textDeletedVerifyBy.TabIndex = 13;
            this.textDeletedVerifyBy.Value = "";
            // 
            // textDeletedSignBy
            // 
            this.textDeletedSignBy.CheckTextSearched = false;
            this.textDeletedSignBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDeletedSignBy.Location = new System.Drawing.Point(114, 61);
            this.textDeletedSignBy.Name = "textDeletedSignBy";
            this.textDeletedSignBy.OldValue = null;
            this.textDeletedSignBy.ReadOnly = true;
            this.textDeletedSignBy.Size = new System.Drawing.Size(120, 20);
            this.textDeletedSignBy.TabIndex = 9;
            this.textDeletedSignBy.Value = "";
            // 
            // FormCTGTGTSupervisor
            // 
            this.ClientSize = new System.Drawing.Size(494, 355);
            this.Controls.Add(this.gBoxControl2);
            this.Controls.Add(this.gBoxControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTGTGTSupervisor";
            this.Text = "Audit";
            this.TextStringID = 1988;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gBoxControl1, 0);
            this.Controls.SetChildIndex(this.gBoxControl2, 0);
            this.gBoxControl1.ResumeLayout(false);
            this.gBoxControl1.PerformLayout();
            this.gBoxControl2.ResumeLayout(false);
            this.gBoxControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// The assignments must come after InitializeComponent, because the fields stay null until
        /// it creates them. Each argument goes to the field with the matching name, for example
        /// deletedSignAt to textDeletedSignAt.
        /// </summary>
        public FormCTGTGTSupervisor(object createBy, object createAt, object completeBy, object completeAt, object signBy, object signAt, object verifyBy, object verifyAt, object postToGLBy, object postToGLAt, object deletedCompleteBy, object deletedCompleteAt, object deletedSignBy, object deletedSignAt, object deletedVerifyBy, object deletedVerifyAt)
        {
            InitializeComponent();
            textCreateBy.Value = createBy;
            textCreateAt.Value = createAt;
            textCompleteBy.Value = completeBy;
            textCompleteAt.Value = completeAt;
            textSignBy.Value = signBy;
            textSignAt.Value = signAt;
            textVerifyBy.Value = verifyBy;
            textVerifyAt.Value = verifyAt;
            textPostToGLBy.Value = postToGLBy;
            textPostToGLAt.Value = postToGLAt;
            textDeletedCompleteBy.Value = deletedCompleteBy;
            textDeletedCompleteAt.Value = deletedCompleteAt;
            textDeletedSignBy.Value = deletedSignBy;
            textDeletedSignAt.Value = deletedSignAt;
            textDeletedVerifyBy.Value = deletedVerifyBy;
            textDeletedVerifyAt.Value = deletedVerifyAt;
        }

        /// <summary>
        /// Escape closes the form, but the key is still passed to the base handler, and its return
        /// value decides whether the key counts as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
