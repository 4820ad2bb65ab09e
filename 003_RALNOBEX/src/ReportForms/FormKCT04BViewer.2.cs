/*
 * Builds a report viewer form whose filter panel takes four filter codes, a group code, a date
 * range and a one-letter option, and turns them into a data table, column layouts and report
 * heading parameters. Init builds the filter panel. Each code box is linked to a disabled display
 * box that shows the looked-up name. OnMakeReport stores the date range in the shared EZInstance
 * values, calls KCT04B_Get with every filter and sets LocalTable. OnGenerateColumns defines three
 * column sets for local, foreign and both-currency layouts. OnSendParameters reuses the
 * DateTimeString built in OnMakeReport, so a report must be made before its parameters are sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormKCT04BViewer : RALNOBEX.Controls.FormReportViewer
    {
        /// <summary>
        /// Stays null because Init never assigns it, so the check in Dispose skips it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Disabled display box for textMa_Tk, linked through textMa_Tk.TextDisplay. It shows field
        /// Ten_Tk and never takes typed input.
        /// </summary>
        private RALNOBEX.Controls.TextControl textNgto_Ct;
        /// <summary>
        /// Code box that searches table Ngto_Tk. Its Value is passed to KCT04B_Get, and when it is
        /// not empty it also feeds ParamTieuDe_0a.
        /// </summary>
        private RALNOBEX.Controls.TextSearch textMa_Tk;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextControl textNgto_Dt_Ct;
        private RALNOBEX.Controls.TextSearch textMa_Dtct;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.LabelControl labelControl4;
        /// <summary>
        /// Group code filter. It goes to KCT04B_Get like the others, but OnSendParameters builds no
        /// heading for it.
        /// </summary>
        private RALNOBEX.Controls.TextSearch textMa_Nh_Dt;
        private RALNOBEX.Controls.TextControl textNgto_Nh_Dt;
        /// <summary>
        /// Right-hand date box, labelled by labelControl6 (string 272). Every method here treats it
        /// as the end of the range.
        /// </summary>
        private RALNOBEX.Controls.TextDate textNgay_Ct1;
        private RALNOBEX.Controls.LabelControl labelControl6;
        /// <summary>
        /// Left-hand date box, labelled by labelControl5 (string 273). Every method here treats it
        /// as the start of the range, even though its number is 2.
        /// </summary>
        private RALNOBEX.Controls.TextDate textNgay_Ct2;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.LabelControl labelControl7;
        /// <summary>
        /// One-letter option box that defaults to "L". Its Value goes unchanged into KCT04B_Get.
        /// </summary>
        private RALNOBEX.Controls.TextOption textTy_Gia;
        private RALNOBEX.Controls.LabelControl labelControl8;
        private RALNOBEX.Controls.TextControl textNgto_Bp;
        private RALNOBEX.Controls.TextControl textNgto_Hd;
        private RALNOBEX.Controls.TextSearch textMa_Bp;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.TextSearch textMa_Hd;
        private RALNOBEX.Controls.LabelControl labelControl9;

        public FormKCT04BViewer()
        {
            // Init must come first because it creates every control. Setting textNgay_Ct2 before
            // it would dereference a null field.
            this.Init();

            // The start date goes into textNgay_Ct2 and the end date into textNgay_Ct1, matching
            // how OnMakeReport reads them back. The form therefore opens on the range used by the
            // last report made.
            textNgay_Ct2.Value = EZInstance.StartWorkingDate;
            textNgay_Ct1.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Opens the viewer pre-filled and runs the report at once. Callers pass the start as
        /// pd_Ngay_Ct1 and the end as pd_Ngay_Ct2, and pi_Loai_Tte becomes CurrencyIndex.
        /// </summary>
        public FormKCT04BViewer(
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Tk,
            object ps_Ma_Bp,
            object ps_Ma_Hd,
            object ps_Ma_Nh_Dt,
            object ps_Ma_Dt,
            int pi_Loai_Tte
        )
        {
            this.Init();

            // Set before OnMakeReport, which passes CurrencyIndex as the last argument of
            // KCT04B_Get.
            CurrencyIndex = pi_Loai_Tte;

            // The parameters are crossed on purpose. pd_Ngay_Ct2 lands in the end box
            // (textNgay_Ct1) and pd_Ngay_Ct1 in the start box (textNgay_Ct2), because OnMakeReport
            // reads textNgay_Ct2 as the start.
            textNgay_Ct1.Value = pd_Ngay_Ct2;
            textNgay_Ct2.Value = pd_Ngay_Ct1;
            textMa_Tk.Value = ps_Tk;
            textMa_Bp.Value = ps_Ma_Bp;
            textMa_Hd.Value = ps_Ma_Hd;
            textMa_Nh_Dt.Value = ps_Ma_Nh_Dt;
            textMa_Dtct.Value = ps_Ma_Dt;

            // Each display box is filled from its search box only after the code has been assigned
            // above. A code passed as empty or unknown gives whatever GetFieldData returns for it.
            textNgto_Ct.Value = this.textMa_Tk.GetFieldData("Ten_Tk");
            textNgto_Bp.Value = this.textMa_Bp.GetFieldData("Ten_Bp");
            textNgto_Hd.Value = this.textMa_Hd.GetFieldData("Ten_Hd");
            textNgto_Dt_Ct.Value = this.textMa_Dtct.GetFieldData("Ten_Dt");
            textNgto_Nh_Dt.Value = this.textMa_Nh_Dt.GetFieldData("Ten_Nh_Dt");

            // Runs the query with the values just set, so the report is built without any user
            // action. Both date parameters must hold DateTime values, or the cast in OnMakeReport
            // throws.
            this.OnMakeReport();
        }

        /// <summary>
        /// Disposes components only when disposing is true, so a finalizer call does not touch
        /// managed objects. base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize Components

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void Init()
        {
            // Supplies the design-time Value of each control through GetObject; the constructors
            // then overwrite the date boxes.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04BViewer));
            // Highlight rule, configured near the end of Init and added to DynamicFontColors.
            PublicClass.DynamicFontColorClass dynamicFontColorClass5 = new PublicClass.DynamicFontColorClass();
            this.textNgto_Ct = new RALNOBEX.Controls.TextControl();
            this.textMa_Tk = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textNgto_Dt_Ct = new RALNOBEX.Controls.TextControl();
            this.textMa_Dtct = new RALNOBEX.Controls.TextSearch();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.textMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.textNgto_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.textNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.textNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.textTy_Gia = new RALNOBEX.Controls.TextOption();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.textNgto_Bp = new RALNOBEX.Controls.TextControl();
            this.textNgto_Hd = new RALNOBEX.Controls.TextControl();
            this.textMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.textMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            // Layout is suspended on the panel, the container and the form before controls are
            // added. It is resumed in the opposite order at the end, so the panel lays out once.
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.textNgto_Bp,
            this.textNgto_Hd,
            this.textMa_Bp,
            this.labelControl3,
            this.textMa_Hd,
            this.labelControl4,
            this.labelControl8,
            this.textNgay_Ct1,
            this.textTy_Gia,
            this.labelControl7,
            this.labelControl6,
            this.textNgay_Ct2,
            this.labelControl5,
            this.textNgto_Nh_Dt,
            this.textNgto_Dt_Ct,
            this.textMa_Nh_Dt,
            this.labelControl9,
            this.textMa_Dtct,
            this.labelControl2,
            this.textNgto_Ct,
            this.textMa_Tk,
            this.labelControl1});
            // Keeps the filter panel size fixed. The lowest row sits at y 170 with height 20, so
            // it ends at 190, just under this 200.
            this.ReportContainer.SplitterDistance = 200;
            // 
            // textNgto_Ct
            // 
            this.textNgto_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The same styling (system Control background, no border, disabled, blue text) is
            // applied to all five display boxes. This makes them read as labels next to their code
            // boxes.
            this.textNgto_Ct.BackColor = System.Drawing.SystemColors.Control;
            this.textNgto_Ct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textNgto_Ct.CheckTextSearched = false;
            this.textNgto_Ct.Enabled = false;
            this.textNgto_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNgto_Ct.ForeColor = System.Drawing.Color.Blue;
            // Display boxes start at x 229, which is the code box's x 123 plus its width 100 plus
            // a 6-pixel gap. Their width of 458 stretches with the form through the Left and Right
            // anchors.
            this.textNgto_Ct.Location = new System.Drawing.Point(229, 14);
            this.textNgto_Ct.Name = "textNgto_Ct";
            this.textNgto_Ct.OldValue = null;
            this.textNgto_Ct.Size = new System.Drawing.Size(458, 13);
            this.textNgto_Ct.TabIndex = 2;
            this.textNgto_Ct.Value = resources.GetObject("textNgto_Ct.Value");
            // 
            // textMa_Tk
            // 
            this.textMa_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // All five search boxes share this setup: uppercase input, empty accepted as valid,
            // found codes valid, maximum 32 characters, and ItemCode length with full trimming.
            this.textMa_Tk.CheckTextSearched = false;
            this.textMa_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.textMa_Tk.EmptyIsValid = true;
            // FieldDisplay picks which column of TableName is pushed into the linked TextDisplay
            // box when a code is found.
            this.textMa_Tk.FieldDisplay = "Ten_Tk";
            this.textMa_Tk.FieldName = "";
            this.textMa_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textMa_Tk.FoundIsValid = true;
            // Rows are spaced 32 pixels apart, at y 10, 42, 74, 106, 138 and 170. Labels sit 4
            // pixels higher than their rows because they are 28 pixels tall against 20 for the
            // boxes.
            this.textMa_Tk.Location = new System.Drawing.Point(123, 10);
            this.textMa_Tk.MaxLength = 32;
            this.textMa_Tk.Name = "textMa_Tk";
            this.textMa_Tk.OldValue = null;
            this.textMa_Tk.Size = new System.Drawing.Size(100, 20);
            this.textMa_Tk.TabIndex = 1;
            this.textMa_Tk.TableName = "Ngto_Tk";
            // Links this search box to textNgto_Ct. The constructor also fills textNgto_Ct
            // directly from GetFieldData("Ten_Tk"), so both paths write the same box.
            this.textMa_Tk.TextDisplay = this.textNgto_Ct;
            this.textMa_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textMa_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textMa_Tk.Value = resources.GetObject("textMa_Tk.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Taøi khoaûn";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The same id 416 is passed to GetReportString in OnSendParameters for the
            // ParamTieuDe_0a heading.
            this.labelControl1.TextStringID = 416;
            // 
            // textNgto_Dt_Ct
            // 
            this.textNgto_Dt_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textNgto_Dt_Ct.BackColor = System.Drawing.SystemColors.Control;
            this.textNgto_Dt_Ct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textNgto_Dt_Ct.CheckTextSearched = false;
            this.textNgto_Dt_Ct.Enabled = false;
            this.textNgto_Dt_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNgto_Dt_Ct.ForeColor = System.Drawing.Color.Blue;
            // Fifth row (y 138/142), paired with textMa_Dtct. It is filled from field Ten_Dt.
            this.textNgto_Dt_Ct.Location = new System.Drawing.Point(229, 142);
            this.textNgto_Dt_Ct.Name = "textNgto_Dt_Ct";
            this.textNgto_Dt_Ct.OldValue = null;
            this.textNgto_Dt_Ct.Size = new System.Drawing.Size(458, 13);
            this.textNgto_Dt_Ct.TabIndex = 14;
            this.textNgto_Dt_Ct.Value = resources.GetObject("textNgto_Dt_Ct.Value");
            // 
            // textMa_Dtct
            // 
            this.textMa_Dtct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textMa_Dtct.CheckTextSearched = false;
            this.textMa_Dtct.DisabledForeColor = System.Drawing.Color.Empty;
            this.textMa_Dtct.EmptyIsValid = true;
            // Field Ten_Dt is read from table Ngto_Dt. OnSendParameters instead asks this box for
            // Ten_Ngto_Dt.
            this.textMa_Dtct.FieldDisplay = "Ten_Dt";
            this.textMa_Dtct.FieldName = "";
            this.textMa_Dtct.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textMa_Dtct.FoundIsValid = true;
            this.textMa_Dtct.Location = new System.Drawing.Point(123, 138);
            this.textMa_Dtct.MaxLength = 32;
            this.textMa_Dtct.Name = "textMa_Dtct";
            this.textMa_Dtct.OldValue = null;
            this.textMa_Dtct.Size = new System.Drawing.Size(100, 20);
            this.textMa_Dtct.TabIndex = 13;
            this.textMa_Dtct.TableName = "Ngto_Dt";
            // Links textMa_Dtct to textNgto_Dt_Ct. The constructor fills the same box from
            // GetFieldData("Ten_Dt").
            this.textMa_Dtct.TextDisplay = this.textNgto_Dt_Ct;
            this.textMa_Dtct.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textMa_Dtct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textMa_Dtct.Value = resources.GetObject("textMa_Dtct.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 134);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "ÔÏ doächSö";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The same id 325 is used for the ParamTieuDe_0d heading and as the first header line
            // of the Ten_Dt and Ten_Dt_Nh columns.
            this.labelControl2.TextStringID = 325;
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(12, 102);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 28);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "Nhoùm ÑTCN";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label for the fourth row, which holds textMa_Nh_Dt and textNgto_Nh_Dt at y 106/110.
            this.labelControl9.TextStringID = 1040;
            // 
            // textMa_Nh_Dt
            // 
            this.textMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textMa_Nh_Dt.CheckTextSearched = false;
            this.textMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.textMa_Nh_Dt.EmptyIsValid = true;
            // Looks up Ten_Nh_Dt in table Ngto_Nh_Dt. The constructor fills textNgto_Nh_Dt with
            // the same field.
            this.textMa_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
            this.textMa_Nh_Dt.FieldName = "";
            this.textMa_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textMa_Nh_Dt.FoundIsValid = true;
            this.textMa_Nh_Dt.Location = new System.Drawing.Point(123, 106);
            this.textMa_Nh_Dt.MaxLength = 32;
            this.textMa_Nh_Dt.Name = "textMa_Nh_Dt";
            this.textMa_Nh_Dt.OldValue = null;
            this.textMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.textMa_Nh_Dt.TabIndex = 10;
            this.textMa_Nh_Dt.TableName = "Ngto_Nh_Dt";
            // Links textMa_Nh_Dt to textNgto_Nh_Dt.
            this.textMa_Nh_Dt.TextDisplay = this.textNgto_Nh_Dt;
            this.textMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textMa_Nh_Dt.Value = resources.GetObject("textMa_Nh_Dt.Value");
            // 
            // textNgto_Nh_Dt
            // 
            this.textNgto_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textNgto_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.textNgto_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textNgto_Nh_Dt.CheckTextSearched = false;
            this.textNgto_Nh_Dt.Enabled = false;
            this.textNgto_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNgto_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.textNgto_Nh_Dt.Location = new System.Drawing.Point(229, 110);
            this.textNgto_Nh_Dt.Name = "textNgto_Nh_Dt";
            this.textNgto_Nh_Dt.OldValue = null;
            this.textNgto_Nh_Dt.Size = new System.Drawing.Size(458, 13);
            this.textNgto_Nh_Dt.TabIndex = 11;
            this.textNgto_Nh_Dt.Value = resources.GetObject("textNgto_Nh_Dt.Value");
            // 
            // textNgay_Ct1
            // 
            this.textNgay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // Both date boxes use overwrite mode and the mask ##/##/####, so a full date is typed
            // as 8 digits over fixed slashes.
            this.textNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            // The end date box sits at x 351, to the right of labelControl6 at x 271 on the bottom
            // row.
            this.textNgay_Ct1.Location = new System.Drawing.Point(351, 170);
            this.textNgay_Ct1.Mask = "##/##/####";
            this.textNgay_Ct1.Name = "textNgay_Ct1";
            this.textNgay_Ct1.OldValue = null;
            this.textNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.textNgay_Ct1.TabIndex = 18;
            this.textNgay_Ct1.Value = resources.GetObject("textNgay_Ct1.Value");
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(271, 166);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "Ñeán ngaøy";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Id 272 labels the right-hand box, textNgay_Ct1, which every method here reads as the
            // end date.
            this.labelControl6.TextStringID = 272;
            // 
            // textNgay_Ct2
            // 
            this.textNgay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            // The start date box shares x 123 with the code boxes above it, so the left edges line
            // up.
            this.textNgay_Ct2.Location = new System.Drawing.Point(123, 170);
            this.textNgay_Ct2.Mask = "##/##/####";
            this.textNgay_Ct2.Name = "textNgay_Ct2";
            this.textNgay_Ct2.OldValue = null;
            this.textNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.textNgay_Ct2.TabIndex = 16;
            this.textNgay_Ct2.Value = resources.GetObject("textNgay_Ct2.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 166);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Töø ngaøy";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Id 273 labels the left-hand box. OnMakeReport passes the same id to GetReportString
            // for the first part of DateTimeString.
            this.labelControl5.TextStringID = 273;
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl8.ForeColor = System.Drawing.Color.Blue;
            // Placed just right of textTy_Gia, which ends at 606 (584 + 22), with a 6-pixel gap.
            // Its blue text matches the display boxes.
            this.labelControl8.Location = new System.Drawing.Point(612, 166);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(241, 28);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "HAI ÑOàNG TIEÀN";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 1776;
            // 
            // textTy_Gia
            // 
            this.textTy_Gia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textTy_Gia.CheckTextSearched = false;
            this.textTy_Gia.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // Input mask "U" together with upper casing limits the box to one uppercase letter.
            // Its width of 22 fits a single centred character.
            this.textTy_Gia.InputMask = "U";
            this.textTy_Gia.Location = new System.Drawing.Point(584, 170);
            this.textTy_Gia.Name = "textTy_Gia";
            this.textTy_Gia.OldValue = null;
            this.textTy_Gia.Size = new System.Drawing.Size(22, 20);
            this.textTy_Gia.TabIndex = 20;
            // Text and Value are both set to "L" so the option has a value before the user edits
            // it. OnMakeReport sends it as is.
            this.textTy_Gia.Text = "L";
            this.textTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textTy_Gia.Value = "L";
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // Right-aligned text in a box from 478 to 578 keeps the label close to textTy_Gia at
            // 584.
            this.labelControl7.Location = new System.Drawing.Point(478, 166);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "Loaïi ñoàng tieàn";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl7.TextStringID = 1474;
            // 
            // textNgto_Bp
            // 
            this.textNgto_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textNgto_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.textNgto_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textNgto_Bp.CheckTextSearched = false;
            this.textNgto_Bp.Enabled = false;
            this.textNgto_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNgto_Bp.ForeColor = System.Drawing.Color.Blue;
            // Second row (y 42/46), the display for textMa_Bp. It is filled from field Ten_Bp.
            this.textNgto_Bp.Location = new System.Drawing.Point(229, 46);
            this.textNgto_Bp.Name = "textNgto_Bp";
            this.textNgto_Bp.OldValue = null;
            this.textNgto_Bp.Size = new System.Drawing.Size(458, 13);
            this.textNgto_Bp.TabIndex = 5;
            this.textNgto_Bp.Value = resources.GetObject("textNgto_Bp.Value");
            // 
            // textNgto_Hd
            // 
            this.textNgto_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textNgto_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.textNgto_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textNgto_Hd.CheckTextSearched = false;
            this.textNgto_Hd.Enabled = false;
            this.textNgto_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNgto_Hd.ForeColor = System.Drawing.Color.Blue;
            // Third row (y 74/78), the display for textMa_Hd. It is filled from field Ten_Hd.
            this.textNgto_Hd.Location = new System.Drawing.Point(229, 78);
            this.textNgto_Hd.Name = "textNgto_Hd";
            this.textNgto_Hd.OldValue = null;
            this.textNgto_Hd.Size = new System.Drawing.Size(458, 13);
            this.textNgto_Hd.TabIndex = 8;
            this.textNgto_Hd.Value = resources.GetObject("textNgto_Hd.Value");
            // 
            // textMa_Bp
            // 
            this.textMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textMa_Bp.CheckTextSearched = false;
            this.textMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.textMa_Bp.EmptyIsValid = true;
            this.textMa_Bp.FieldDisplay = "Ten_Bp";
            this.textMa_Bp.FieldName = "";
            this.textMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textMa_Bp.FoundIsValid = true;
            // Second-row code box, searching table Ngto_Bp. Its value feeds KCT04B_Get and
            // ParamTieuDe_0b.
            this.textMa_Bp.Location = new System.Drawing.Point(123, 42);
            this.textMa_Bp.MaxLength = 32;
            this.textMa_Bp.Name = "textMa_Bp";
            this.textMa_Bp.OldValue = null;
            this.textMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.textMa_Bp.TabIndex = 4;
            this.textMa_Bp.TableName = "Ngto_Bp";
            // Links textMa_Bp to textNgto_Bp. The heading code in OnSendParameters reads
            // textNgto_Bp.Value back.
            this.textMa_Bp.TextDisplay = this.textNgto_Bp;
            this.textMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textMa_Bp.Value = resources.GetObject("textMa_Bp.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Baûng chi phí";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Id 323 is used again for the ParamTieuDe_0b heading.
            this.labelControl3.TextStringID = 323;
            // 
            // textMa_Hd
            // 
            this.textMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textMa_Hd.CheckTextSearched = false;
            this.textMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.textMa_Hd.EmptyIsValid = true;
            this.textMa_Hd.FieldDisplay = "Ten_Hd";
            this.textMa_Hd.FieldName = "";
            this.textMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textMa_Hd.FoundIsValid = true;
            // Third-row code box, searching table Ngto_Hd. Its value feeds KCT04B_Get and
            // ParamTieuDe_0c.
            this.textMa_Hd.Location = new System.Drawing.Point(123, 74);
            this.textMa_Hd.MaxLength = 32;
            this.textMa_Hd.Name = "textMa_Hd";
            this.textMa_Hd.OldValue = null;
            this.textMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.textMa_Hd.TabIndex = 7;
            this.textMa_Hd.TableName = "Ngto_Hd";
            // Links textMa_Hd to textNgto_Hd.
            this.textMa_Hd.TextDisplay = this.textNgto_Hd;
            this.textMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textMa_Hd.Value = resources.GetObject("textMa_Hd.Value");
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Khoaûn muïc";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Id 324 is used again for the ParamTieuDe_0c heading.
            this.labelControl4.TextStringID = 324;
            // 
            // FormKCT04BViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 691);
            dynamicFontColorClass5.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass5.DynamicFontColor = System.Drawing.Color.Black;
            // Only one rule is added, under the condition string "TY_GIA". Matching rows are drawn
            // bold black on white in Tahoma 8.25.
            dynamicFontColorClass5.DynamicFontColorCondition = "TY_GIA";
            dynamicFontColorClass5.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass5);
            this.Name = "FormKCT04BViewer";
            // Resumes in the reverse of the suspend order. The panel does its layout first, then
            // the container and the form.
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Each row of the three arrays holds field name, header text, alignment or kind code, and
        /// numeric format. Every "N" row carries a TextNumericFormat and every other row carries
        /// null. Headers built from two strings joined by "\r\n" show on two lines. The arrays must
        /// be filled before base.OnGenerateColumns runs.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Column of report summary
            DynamicLanguageColumns.Clear();

            // DynamicLanguageColumns is cleared first so repeated calls do not stack duplicates.
            // Ten_Tk is tied to the local language and Ten_Dt2 to the foreign language, and both
            // also appear as "TOP" columns below.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Tk"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Dt2"));

            // Local layout with 15 columns: ten shared text and quantity columns, then Gia2,
            // T_TIEN2 and the two T_GIA_TRI_PS amounts with local formats, then Ghi_Chu.
            LocalColNames = new object[][]
            {
                new object[] { "Ten_Tk1", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(644, true), "LEFTS", null },
                new object[] { "Ten_Dt1", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(284, true), "L", null }, 
                new object[] { "Ten_Nh_Dt1", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(270, true), "LEFTS", null },
                new object[] { "Ten_Dt", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, true), "LEFTS", null }, 
                new object[] { "Ten_Dt_Nh", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(328, true), "LEFTS", null },
                new object[] { "Ma_Ct", EZInstance.GetTextString(378, true), "L", null }, 
                new object[] { "Ten_Tk", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(622, true), "TOP", null },
                new object[] { "Ten_Dt2", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(623, true), "TOP", null }, 
                new object[] { "Sua_Ct", EZInstance.GetTextString(417, true), "LEFTS", null },
                new object[] { "So_Luong", EZInstance.GetTextString(335, true), "N", EZInstance.TextNumericFormat.Quantity }, 
                new object[] { "Gia2", EZInstance.GetTextString(336, true), "N", EZInstance.TextNumericFormat.LocalPrice }, 
                new object[] { "T_TIEN2", EZInstance.GetTextString(337, true), "N", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "T_GIA_TRI_PS_NO", EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(638, true), "N", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "T_GIA_TRI_PS_CO", EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(639, true), "N", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "Ghi_Chu", EZInstance.GetTextString(427, true), "LEFTS", null }
            };

            // Foreign layout with the same 15 positions. The four local columns are swapped for
            // Gia0, T_TIEN0, T_GIA_TR_PS_NO0 and T_GIA_TR_PS_CO0 with foreign formats. The field
            // names differ from the local set (TR and a trailing 0 instead of TRI).
            ForeignColNames = new object[][]
            {
                new object[] { "Ten_Tk1", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(644, true), "LEFTS", null },
                new object[] { "Ten_Dt1", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(284, true), "L", null }, 
                new object[] { "Ten_Nh_Dt1", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(270, true), "LEFTS", null },
                new object[] { "Ten_Dt", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, true), "LEFTS", null }, 
                new object[] { "Ten_Dt_Nh", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(328, true), "LEFTS", null },
                new object[] { "Ma_Ct", EZInstance.GetTextString(378, true), "L", null }, 
                new object[] { "Ten_Tk", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(622, true), "TOP", null },
                new object[] { "Ten_Dt2", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(623, true), "TOP", null }, 
                new object[] { "Sua_Ct", EZInstance.GetTextString(417, true), "LEFTS", null },
                new object[] { "So_Luong", EZInstance.GetTextString(335, true), "N", EZInstance.TextNumericFormat.Quantity }, 
                new object[] { "Gia0", EZInstance.GetTextString(336, true), "N", EZInstance.TextNumericFormat.ForeignPrice }, 
                new object[] { "T_TIEN0", EZInstance.GetTextString(337, true), "N", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "T_GIA_TR_PS_NO0", EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(638, true), "N", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "T_GIA_TR_PS_CO0", EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(639, true), "N", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "Ghi_Chu", EZInstance.GetTextString(427, true), "LEFTS", null }
            };

            // Both-currency layout with 19 columns: the ten shared columns, the four local ones,
            // the four foreign ones, then Ghi_Chu. Local headers are prefixed with
            // EZInstance.DefaultCurrency and foreign headers with text string 320, so the two sets
            // can be told apart.
            BothCurrColNames = new object[][]
            {
                new object[] { "Ten_Tk1", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(644, true), "LEFTS", null },
                new object[] { "Ten_Dt1", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(284, true), "L", null }, 
                new object[] { "Ten_Nh_Dt1", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(270, true), "LEFTS", null },
                new object[] { "Ten_Dt", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, true), "LEFTS", null }, 
                new object[] { "Ten_Dt_Nh", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(328, true), "LEFTS", null },
                new object[] { "Ma_Ct", EZInstance.GetTextString(378, true), "L", null }, 
                new object[] { "Ten_Tk", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(622, true), "TOP", null },
                new object[] { "Ten_Dt2", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(623, true), "TOP", null }, 
                new object[] { "Sua_Ct", EZInstance.GetTextString(417, true), "LEFTS", null },
                new object[] { "So_Luong", EZInstance.GetTextString(335, true), "N", EZInstance.TextNumericFormat.Quantity }, 
                new object[] { "Gia2", 
                                  EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(336, true), 
                                  "N",
                                  EZInstance.TextNumericFormat.LocalPrice }, 
                new object[] { "T_TIEN2", 
                                  EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(337, true), 
                                  "N",
                                  EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "T_GIA_TRI_PS_NO", 
                                  EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(638, true), 
                                  "N",
                                  EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "T_GIA_TRI_PS_CO", 
                                  EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(639, true), 
                                  "N",
                                  EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "Gia0", 
                                  EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(336, true), 
                                  "N",
                                  EZInstance.TextNumericFormat.ForeignPrice }, 
                new object[] { "T_TIEN0", 
                                  EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(337, true), 
                                  "N",
                                  EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "T_GIA_TR_PS_NO0", 
                                  EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(638, true), 
                                  "N",
                                  EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "T_GIA_TR_PS_CO0", 
                                  EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(639, true), 
                                  "N",
                                  EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "Ghi_Chu", EZInstance.GetTextString(427, true), "LEFTS", null }
            };

            // Runs after all three arrays and the language list are set, so the base class sees
            // the full definitions.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Stores the date range in EZInstance for the next viewer, builds the date heading, runs
        /// KCT04B_Get, sets LocalTable and then hands over to the base. Both date boxes must hold
        /// DateTime values; otherwise the unboxing casts throw before any query runs.
        /// </summary>
        protected override void OnMakeReport()
        {
            // textNgay_Ct2 is the start and textNgay_Ct1 the end. This is the reverse of their
            // numbers, and it matches both constructors.
            EZInstance.StartWorkingDate = (DateTime)textNgay_Ct2.Value;
            EZInstance.EndWorkingDate = (DateTime)textNgay_Ct1.Value;
            
            // Gives "<string 273>: dd/MM/yyyy: <string 1322>: dd/MM/yyyy", start date first.
            // OnSendParameters later sends this string as Ngay_Ct.
            DateTimeString = EZInstance.GetReportString(273) +
                ": " + string.Format("{0:dd/MM/yyyy}", textNgay_Ct2.Value) + 
                ": " + EZInstance.GetReportString(1322) + 
                ": " + string.Format("{0:dd/MM/yyyy}", textNgay_Ct1.Value);

            NorvaVel.ReportDataAccess EzReport = new NorvaVel.ReportDataAccess();

            // Arguments in order: EZInstance.Subsidiaries, start date, end date, the four codes
            // and the group code as raw Values (possibly empty), the option letter, the language
            // and CurrencyIndex. Empty codes are passed through as they are.
            LocalTable = EzReport.KCT04B_Get(
                EZInstance.Subsidiaries, 
                textNgay_Ct2.Value, 
                textNgay_Ct1.Value,
                textMa_Tk.Value,
                textMa_Bp.Value,
                textMa_Hd.Value,
                textMa_Nh_Dt.Value,
                textMa_Dtct.Value,
                textTy_Gia.Value,
                EZInstance.DefLanguage,
                CurrencyIndex);

            // Called after LocalTable is assigned, so the base works on the new table.
            base.OnMakeReport();
        }

        /// <summary>
        /// Sets Ngay_Ct from DateTimeString, then adds one heading parameter for each of the four
        /// code filters that is not empty. Each Value must be non-null, because ToString is called
        /// on it directly.
        /// </summary>
        protected override void OnSendParameters()
        {
            // DateTimeString is only set in OnMakeReport, so this sends the range from the last
            // report made, not what the boxes show now.
            StimulReport["Ngay_Ct"] = DateTimeString;

            // Heading layout is "<string 416>: <merged names> (<code>)". MergeReportString
            // combines the display box value with field Ten_Ngto_Tk of the same record.
            if (!string.IsNullOrEmpty(this.textMa_Tk.Value.ToString()))
            {
                StimulReport["ParamTieuDe_0a"] = EZInstance.GetReportString(416) + ": " +
                    EZInstance.MergeReportString(this.textNgto_Ct.Value, this.textMa_Tk.GetFieldData("Ten_Ngto_Tk")) + " (" +
                    this.textMa_Tk.Value + ")";
            }

            // Same pattern with string 323, the textNgto_Bp display value and field Ten_Ngto_Bp.
            if (!string.IsNullOrEmpty(this.textMa_Bp.Value.ToString()))
            {
                StimulReport["ParamTieuDe_0b"] = EZInstance.GetReportString(323) + ": " +
                    EZInstance.MergeReportString(this.textNgto_Bp.Value, this.textMa_Bp.GetFieldData("Ten_Ngto_Bp")) + " (" +
                    this.textMa_Bp.Value + ")";
            }

            // Same pattern with string 324, the textNgto_Hd display value and field Ten_Ngto_Hd.
            if (!string.IsNullOrEmpty(this.textMa_Hd.Value.ToString()))
            {
                StimulReport["ParamTieuDe_0c"] = EZInstance.GetReportString(324) + ": " +
                    EZInstance.MergeReportString(this.textNgto_Hd.Value, this.textMa_Hd.GetFieldData("Ten_Ngto_Hd")) + " (" +
                    this.textMa_Hd.Value + ")";
            }

            // Same pattern with string 325, the textNgto_Dt_Ct display value and field
            // Ten_Ngto_Dt.
            if (!string.IsNullOrEmpty(this.textMa_Dtct.Value.ToString()))
            {
                StimulReport["ParamTieuDe_0d"] = EZInstance.GetReportString(325) + ": " +
                    EZInstance.MergeReportString(this.textNgto_Dt_Ct.Value, this.textMa_Dtct.GetFieldData("Ten_Ngto_Dt")) + " (" +
                    this.textMa_Dtct.Value + ")";
            }
        }
    }
}
