/*
 * Builds the filter panel of a report viewer form: two item-code search boxes, each paired with a
 * read-only name display, three single-character option boxes with their captions, and a start and
 * end date pair. All of them are placed in Panel1 of ReportContainer. Init_Component creates every
 * control, sets its properties, adds one dynamic font rule to the form and resumes layout once at
 * the end. The other partial calls it from the constructor and reads these controls when it builds
 * and prints the report. Dispose releases the designer container before handing off to the base
 * form.
 */
namespace RALNOBEX.ReportForms
{
    partial class FormKTH03BViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call (disposing is
            // true) and only if it exists. Init_Component does not assign it, so the null check is
            // what stops this line from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void Init_Component()
        {
            // Supplies the serialized initial Value objects for the search, name and date boxes
            // below. Each resource key is the control name plus ".Value", so renaming a control
            // means renaming its resource entry too.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03BViewer));
            // Kept local because it is only configured near the end of this method and then handed
            // to the form's DynamicFontColors list.
            PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            // All nineteen controls are constructed before any property is set, because later
            // blocks link them to each other, such as a search box's TextDisplay pointing at its
            // name box.
            this.txc_ItemName1 = new RALNOBEX.Controls.TextControl();
            this.tsc_ItemCode1 = new RALNOBEX.Controls.TextSearch();
            this.lbl_ItemCode1 = new RALNOBEX.Controls.LabelControl();
            this.txc_ItemName2 = new RALNOBEX.Controls.TextControl();
            this.tsc_ItemCode2 = new RALNOBEX.Controls.TextSearch();
            this.lbl_ItemCode2 = new RALNOBEX.Controls.LabelControl();
            this.txd_EndWorkingDate = new RALNOBEX.Controls.TextDate();
            this.lbl_EndWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.txd_StartWorkingDate = new RALNOBEX.Controls.TextDate();
            this.lbl_StartWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.lbl_Line3 = new RALNOBEX.Controls.LabelControl();
            this.txo_Line3 = new RALNOBEX.Controls.TextOption();
            this.lbl_Content3 = new RALNOBEX.Controls.LabelControl();
            this.lbl_Line2 = new RALNOBEX.Controls.LabelControl();
            this.txo_Line2 = new RALNOBEX.Controls.TextOption();
            this.lbl_Content2 = new RALNOBEX.Controls.LabelControl();
            this.lbl_Line1 = new RALNOBEX.Controls.LabelControl();
            this.txo_Line1 = new RALNOBEX.Controls.TextOption();
            this.lbl_Content1 = new RALNOBEX.Controls.LabelControl();
            // Layout is suspended on Panel1, the split container and the form, so the many
            // Location and Size changes below are applied in one pass. The matching ResumeLayout
            // calls at the end mirror this order.
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Content1);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Content2);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Line3);
            this.ReportContainer.Panel1.Controls.Add(this.txo_Line1);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Line1);
            this.ReportContainer.Panel1.Controls.Add(this.txo_Line2);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Line2);
            this.ReportContainer.Panel1.Controls.Add(this.txo_Line3);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Content3);
            this.ReportContainer.Panel1.Controls.Add(this.txd_EndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_EndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.txd_StartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_StartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.txc_ItemName2);
            this.ReportContainer.Panel1.Controls.Add(this.tsc_ItemCode2);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_ItemCode2);
            this.ReportContainer.Panel1.Controls.Add(this.txc_ItemName1);
            this.ReportContainer.Panel1.Controls.Add(this.tsc_ItemCode1);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_ItemCode1);
            // The lowest controls, the date boxes at y=170 with height 20, end at 190, just inside
            // the 200 given here.
            this.ReportContainer.SplitterDistance = 200;
            // 
            // txc_ItemName1
            // 
            this.txc_ItemName1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The name display is set to read like a label: disabled, borderless, on the control
            // background, in blue. It is anchored left and right, so its width grows with the
            // panel from x=239, which is the search box's 133 plus its width of 100 plus a 6-pixel
            // gap.
            this.txc_ItemName1.BackColor = System.Drawing.SystemColors.Control;
            this.txc_ItemName1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txc_ItemName1.CheckTextSearched = false;
            this.txc_ItemName1.Enabled = false;
            this.txc_ItemName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txc_ItemName1.ForeColor = System.Drawing.Color.Blue;
            // y=46 is 4 pixels below the search box top of 42, which centres this 13-pixel line in
            // the box's 20-pixel height: 42 + (20 - 13) / 2 = 45.5.
            this.txc_ItemName1.Location = new System.Drawing.Point(239, 46);
            this.txc_ItemName1.Name = "txc_ItemName1";
            this.txc_ItemName1.OldValue = null;
            this.txc_ItemName1.Size = new System.Drawing.Size(670, 13);
            this.txc_ItemName1.TabIndex = 90;
            this.txc_ItemName1.Value = ((object)(resources.GetObject("txc_ItemName1.Value")));
            // 
            // tsc_ItemCode1
            // 
            this.tsc_ItemCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsc_ItemCode1.CheckTextSearched = false;
            this.tsc_ItemCode1.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsc_ItemCode1.EmptyIsValid = true;
            // Names the looked-up column that is copied into the linked TextDisplay box. It is the
            // same FieldNameLanguage column name that OnGenerateColumns registers as the
            // local-language column.
            this.tsc_ItemCode1.FieldDisplay = "FieldNameLanguage";
            this.tsc_ItemCode1.FieldName = "";
            // Both search boxes share this filter, the table name and the length and trim
            // settings. They therefore search the same list and differ only in position, tab order
            // and linked name box.
            this.tsc_ItemCode1.FirstFilter = "1 = 0";
            this.tsc_ItemCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsc_ItemCode1.FoundIsValid = true;
            this.tsc_ItemCode1.Location = new System.Drawing.Point(133, 42);
            this.tsc_ItemCode1.MaxLength = 32;
            this.tsc_ItemCode1.Name = "tsc_ItemCode1";
            this.tsc_ItemCode1.OldValue = null;
            this.tsc_ItemCode1.Size = new System.Drawing.Size(100, 20);
            // Tab order follows the rows from top to bottom: tsc_ItemCode2 (0), this box (1), the
            // three option boxes (2 to 4), then the start and end dates (5 and 6). Captions and
            // name boxes get high indexes that keep them out of that sequence.
            this.tsc_ItemCode1.TabIndex = 1;
            this.tsc_ItemCode1.TableName = "BAS08";
            // Links this search box to txc_ItemName1. OnPrint reads that box's Value as the item
            // name when it prints this filter.
            this.tsc_ItemCode1.TextDisplay = this.txc_ItemName1;
            this.tsc_ItemCode1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsc_ItemCode1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsc_ItemCode1.Value = ((object)(resources.GetObject("tsc_ItemCode1.Value")));
            // 
            // lbl_ItemCode1
            // 
            this.lbl_ItemCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ItemCode1.Location = new System.Drawing.Point(12, 38);
            this.lbl_ItemCode1.Name = "lbl_ItemCode1";
            this.lbl_ItemCode1.Size = new System.Drawing.Size(110, 28);
            this.lbl_ItemCode1.TabIndex = 89;
            this.lbl_ItemCode1.Text = "FieldNameLanguage";
            this.lbl_ItemCode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // OnPrint also prints report string 463 before tsc_ItemCode1's value, and
            // OnGenerateColumns uses text string 463 as the first caption part of the item
            // columns.
            this.lbl_ItemCode1.TextStringID = 463;
            // 
            // txc_ItemName2
            // 
            this.txc_ItemName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txc_ItemName2.BackColor = System.Drawing.SystemColors.Control;
            this.txc_ItemName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txc_ItemName2.CheckTextSearched = false;
            this.txc_ItemName2.Enabled = false;
            this.txc_ItemName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txc_ItemName2.ForeColor = System.Drawing.Color.Blue;
            // The second pair mirrors the first exactly, 32 pixels higher: name box at y=14
            // against 46, search box at 10 against 42, caption at 6 against 38.
            this.txc_ItemName2.Location = new System.Drawing.Point(239, 14);
            this.txc_ItemName2.Name = "txc_ItemName2";
            this.txc_ItemName2.OldValue = null;
            this.txc_ItemName2.Size = new System.Drawing.Size(670, 13);
            this.txc_ItemName2.TabIndex = 95;
            this.txc_ItemName2.Value = ((object)(resources.GetObject("txc_ItemName2.Value")));
            // 
            // tsc_ItemCode2
            // 
            this.tsc_ItemCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsc_ItemCode2.CheckTextSearched = false;
            this.tsc_ItemCode2.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsc_ItemCode2.EmptyIsValid = true;
            this.tsc_ItemCode2.FieldDisplay = "FieldNameLanguage";
            this.tsc_ItemCode2.FieldName = "";
            this.tsc_ItemCode2.FirstFilter = "1 = 0";
            this.tsc_ItemCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsc_ItemCode2.FoundIsValid = true;
            this.tsc_ItemCode2.Location = new System.Drawing.Point(133, 10);
            this.tsc_ItemCode2.MaxLength = 32;
            this.tsc_ItemCode2.Name = "tsc_ItemCode2";
            this.tsc_ItemCode2.OldValue = null;
            this.tsc_ItemCode2.Size = new System.Drawing.Size(100, 20);
            // Index 0 gives this top-row box first focus, even though it is declared second.
            this.tsc_ItemCode2.TabIndex = 0;
            this.tsc_ItemCode2.TableName = "BAS08";
            this.tsc_ItemCode2.TextDisplay = this.txc_ItemName2;
            this.tsc_ItemCode2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsc_ItemCode2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsc_ItemCode2.Value = ((object)(resources.GetObject("tsc_ItemCode2.Value")));
            // 
            // lbl_ItemCode2
            // 
            this.lbl_ItemCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ItemCode2.Location = new System.Drawing.Point(12, 6);
            this.lbl_ItemCode2.Name = "lbl_ItemCode2";
            this.lbl_ItemCode2.Size = new System.Drawing.Size(110, 28);
            this.lbl_ItemCode2.TabIndex = 94;
            this.lbl_ItemCode2.Text = "FieldName";
            this.lbl_ItemCode2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // OnPrint uses report string 540 to label tsc_ItemCode2's value on the printout.
            this.lbl_ItemCode2.TextStringID = 540;
            // 
            // txd_EndWorkingDate
            // 
            this.txd_EndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txd_EndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txd_EndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            // Sits on the start date's row. x=361 is its caption's 245 plus width 110 plus a
            // 6-pixel gap.
            this.txd_EndWorkingDate.Location = new System.Drawing.Point(361, 170);
            this.txd_EndWorkingDate.Mask = "99/99/9999";
            this.txd_EndWorkingDate.Name = "txd_EndWorkingDate";
            this.txd_EndWorkingDate.OldValue = null;
            this.txd_EndWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.txd_EndWorkingDate.TabIndex = 6;
            this.txd_EndWorkingDate.Value = ((object)(resources.GetObject("txd_EndWorkingDate.Value")));
            // 
            // lbl_EndWorkingDate
            // 
            this.lbl_EndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_EndWorkingDate.Location = new System.Drawing.Point(245, 166);
            this.lbl_EndWorkingDate.Name = "lbl_EndWorkingDate";
            this.lbl_EndWorkingDate.Size = new System.Drawing.Size(110, 28);
            this.lbl_EndWorkingDate.TabIndex = 97;
            this.lbl_EndWorkingDate.Text = "EndWorkingDate";
            // Right alignment pulls this caption against its date box, because it sits mid-row
            // rather than in the left caption column like the others.
            this.lbl_EndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // The start and end captions use IDs 273 and 272. OnMakeReport prints report string
            // 273 before the start date and report string 1322 between the two dates.
            this.lbl_EndWorkingDate.TextStringID = 272;
            // 
            // txd_StartWorkingDate
            // 
            this.txd_StartWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txd_StartWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txd_StartWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txd_StartWorkingDate.Location = new System.Drawing.Point(133, 170);
            this.txd_StartWorkingDate.Mask = "99/99/9999";
            this.txd_StartWorkingDate.Name = "txd_StartWorkingDate";
            this.txd_StartWorkingDate.OldValue = null;
            this.txd_StartWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.txd_StartWorkingDate.TabIndex = 5;
            this.txd_StartWorkingDate.Value = ((object)(resources.GetObject("txd_StartWorkingDate.Value")));
            // 
            // lbl_StartWorkingDate
            // 
            this.lbl_StartWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_StartWorkingDate.Location = new System.Drawing.Point(12, 166);
            this.lbl_StartWorkingDate.Name = "lbl_StartWorkingDate";
            this.lbl_StartWorkingDate.Size = new System.Drawing.Size(110, 28);
            this.lbl_StartWorkingDate.TabIndex = 98;
            this.lbl_StartWorkingDate.Text = "StartWorkingDate";
            this.lbl_StartWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_StartWorkingDate.TextStringID = 273;
            // 
            // lbl_Line3
            // 
            this.lbl_Line3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // This wide blue label sits to the right of txo_Line3: 133 + 23 = 156, then a 6-pixel
            // gap to 162. It is on that box's row (70 against 74). lbl_Content3 is the row's
            // left-hand caption.
            this.lbl_Line3.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Line3.Location = new System.Drawing.Point(162, 70);
            this.lbl_Line3.Name = "lbl_Line3";
            this.lbl_Line3.Size = new System.Drawing.Size(670, 28);
            this.lbl_Line3.TabIndex = 101;
            this.lbl_Line3.Text = "Dòng";
            this.lbl_Line3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Line3.TextStringID = 1475;
            // 
            // txo_Line3
            // 
            this.txo_Line3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txo_Line3.CheckTextSearched = false;
            this.txo_Line3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txo_Line3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txo_Line3.InputMask = "[ğ]";
            this.txo_Line3.Location = new System.Drawing.Point(133, 74);
            this.txo_Line3.Name = "txo_Line3";
            this.txo_Line3.OldValue = null;
            this.txo_Line3.Size = new System.Drawing.Size(23, 20);
            // Its Value is the sixth argument of KTH03B_Get in OnMakeReport, ahead of txo_Line2
            // and txo_Line1.
            this.txo_Line3.TabIndex = 2;
            this.txo_Line3.Text = "Ê";
            this.txo_Line3.Value = "Ê";
            // 
            // lbl_Content3
            // 
            this.lbl_Content3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // Left-hand caption for the txo_Line3 row at y=70.
            this.lbl_Content3.Location = new System.Drawing.Point(12, 70);
            this.lbl_Content3.Name = "lbl_Content3";
            this.lbl_Content3.Size = new System.Drawing.Size(110, 28);
            this.lbl_Content3.TabIndex = 99;
            this.lbl_Content3.Text = "Line2";
            this.lbl_Content3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Content3.TextStringID = 1474;
            // 
            // lbl_Line2
            // 
            this.lbl_Line2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // Left-hand caption of the second option row (y=102). In this row and the next, the
            // caption is the lbl_Line control and the wide blue text is the lbl_Content control,
            // the reverse of the third row's naming.
            this.lbl_Line2.Location = new System.Drawing.Point(12, 102);
            this.lbl_Line2.Name = "lbl_Line2";
            this.lbl_Line2.Size = new System.Drawing.Size(110, 28);
            this.lbl_Line2.TabIndex = 99;
            this.lbl_Line2.Text = "Content1";
            this.lbl_Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Line2.TextStringID = 1476;
            // 
            // txo_Line2
            // 
            this.txo_Line2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txo_Line2.CheckTextSearched = false;
            this.txo_Line2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txo_Line2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // Same one-character setup as txo_Line3, with its own mask and starting value. It has
            // tab index 3 and sits 32 pixels lower.
            this.txo_Line2.InputMask = "[Ä]";
            this.txo_Line2.Location = new System.Drawing.Point(133, 106);
            this.txo_Line2.Name = "txo_Line2";
            this.txo_Line2.OldValue = null;
            this.txo_Line2.Size = new System.Drawing.Size(23, 20);
            this.txo_Line2.TabIndex = 3;
            this.txo_Line2.Text = "±";
            this.txo_Line2.Value = "±";
            // 
            // lbl_Content2
            // 
            this.lbl_Content2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // Wide blue text for txo_Line2's row, at the same x=162 as lbl_Line3 above.
            this.lbl_Content2.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Content2.Location = new System.Drawing.Point(162, 102);
            this.lbl_Content2.Name = "lbl_Content2";
            this.lbl_Content2.Size = new System.Drawing.Size(670, 28);
            this.lbl_Content2.TabIndex = 101;
            this.lbl_Content2.Text = "Nội dung";
            this.lbl_Content2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Content2.TextStringID = 1477;
            // 
            // lbl_Line1
            // 
            this.lbl_Line1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // Caption of the bottom option row at y=134, the last row before the dates at 166.
            this.lbl_Line1.Location = new System.Drawing.Point(12, 134);
            this.lbl_Line1.Name = "lbl_Line1";
            this.lbl_Line1.Size = new System.Drawing.Size(110, 28);
            this.lbl_Line1.TabIndex = 99;
            this.lbl_Line1.Text = "Content2";
            this.lbl_Line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Line1.TextStringID = 1478;
            // 
            // txo_Line1
            // 
            this.txo_Line1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txo_Line1.CheckTextSearched = false;
            this.txo_Line1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txo_Line1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // Third option box, with tab index 4. Its Value is the last of the three passed to
            // KTH03B_Get.
            this.txo_Line1.InputMask = "[ö]";
            this.txo_Line1.Location = new System.Drawing.Point(133, 138);
            this.txo_Line1.Name = "txo_Line1";
            this.txo_Line1.OldValue = null;
            this.txo_Line1.Size = new System.Drawing.Size(23, 20);
            this.txo_Line1.TabIndex = 4;
            this.txo_Line1.Text = "½";
            this.txo_Line1.Value = "½";
            // 
            // lbl_Content1
            // 
            this.lbl_Content1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // Blue text beside txo_Line1. It completes the pattern of caption at x=12, box at 133
            // and text at 162 for all three option rows.
            this.lbl_Content1.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Content1.Location = new System.Drawing.Point(162, 134);
            this.lbl_Content1.Name = "lbl_Content1";
            this.lbl_Content1.Size = new System.Drawing.Size(670, 28);
            this.lbl_Content1.TabIndex = 101;
            this.lbl_Content1.Text = "Nội dung";
            this.lbl_Content1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Content1.TextStringID = 1479;
            // 
            // FormKTH03BViewer
            // 
            this.CheckDetailMost = true;
            // The name boxes start with a right edge at 239 + 670 = 909 inside this 1006-wide
            // client area, and their anchors keep that margin as the form resizes.
            this.ClientSize = new System.Drawing.Size(1006, 688);
            // Sets up one font rule: bold 8.25-point black text on white, tied to the condition
            // string below, added to the form's DynamicFontColors list. Each further rule would
            // need its own instance.
            DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass1.DynamicFontColorCondition = "Kiểm kê";
            DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColorClass1);
            this.Name = "FormKTH03BViewer";
            // Layout resumes in reverse order of suspension, inner panel first. PerformLayout then
            // applies all the positions set above in one pass.
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Filter controls. The other partial reads both search boxes, the three option boxes and
        /// the two date boxes when querying, and the name boxes when printing.
        /// </summary>
        private Controls.TextControl txc_ItemName1;
        private Controls.TextSearch tsc_ItemCode1;
        private Controls.LabelControl lbl_ItemCode1;
        private Controls.TextControl txc_ItemName2;
        private Controls.TextSearch tsc_ItemCode2;
        private Controls.LabelControl lbl_ItemCode2;
        private Controls.TextDate txd_EndWorkingDate;
        private Controls.LabelControl lbl_EndWorkingDate;
        private Controls.TextDate txd_StartWorkingDate;
        private Controls.LabelControl lbl_StartWorkingDate;
        private Controls.LabelControl lbl_Line3;
        private Controls.TextOption txo_Line3;
        private Controls.LabelControl lbl_Content3;
        private Controls.LabelControl lbl_Line2;
        private Controls.TextOption txo_Line2;
        private Controls.LabelControl lbl_Content2;
        private Controls.LabelControl lbl_Line1;
        private Controls.TextOption txo_Line1;
        private Controls.LabelControl lbl_Content1;
        #endregion
    }
}
