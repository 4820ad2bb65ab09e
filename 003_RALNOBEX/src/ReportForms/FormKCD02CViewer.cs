/*
 * Defines a report viewer that collects a date range, a period length and up to five code filters,
 * fetches the ledger rows through a data-access call, and passes header text to the printed
 * report. The base viewer drives the sequence: OnGenerateColumns declares the grid columns,
 * OnMakeReport loads LocalTable and relabels the aging columns, and OnSendParameters copies filter
 * captions into StimulReport. A period length N, 7 by default, names four aging buckets as
 * "no1.N", "N+1..2N", "2N+1..3N" and "no2.3N". These labels are built in three places and must
 * stay in step. The filter values are read again at print time, so the controls are the shared
 * state.
 */
using System;
using System.Windows.Forms;

using static RALNOBEX.PublicClass;

#pragma warning disable CS0618 // Type or member is obsolete

namespace RALNOBEX.ReportForms {
    /// <summary>
    /// Each TextSearch field looks up a code in its TableName table and shows the matching name in
    /// the disabled TextControl set as its TextDisplay. The pairs are text00 with textFilter00,
    /// text01Target with textFilter01Possible, text01 with textFilter01Target, text02 with
    /// textFilter02Possible, and text03 with textFilter00Target.
    /// </summary>
    public class FormKCD02CViewer : Controls.FormReportViewer {
        private System.ComponentModel.IContainer components = null;
        private Controls.TextControl textFilter00;
        private Controls.TextSearch text00;
        private Controls.LabelControl label00;
        private Controls.TextControl textFilter00Target;
        private Controls.TextControl textFilter02Possible;
        private Controls.TextSearch text02;
        private Controls.LabelControl label01;
        private Controls.TextSearch text03;
        private Controls.LabelControl label02;
        private Controls.TextDate text04;
        private Controls.LabelControl label04;
        private Controls.TextDate text03Source;
        private Controls.LabelControl label03;
        private Controls.TextControl textFilter01Target;
        private Controls.TextControl textFilter01Possible;
        private Controls.TextSearch text01;
        private Controls.LabelControl label03Possible;
        private Controls.TextSearch text01Target;
        private Controls.LabelControl label03Source;
        /// <summary>
        /// Holds the period length N that every aging-bucket label and the KCD02_Get query are
        /// built from.
        /// </summary>
        private Controls.TextNumeric text4;
        private Controls.LabelControl label5;
        /// <summary>
        /// Used when the form is opened directly. It seeds the controls from the shared working
        /// dates and does not build the report until the user asks for it.
        /// </summary>
        public FormKCD02CViewer() {
            InitializeComponent();
            /* ---------------------------------------- */
            text00.Value = FieldNameEnum.NoKeyData.ToString();
            // The display box is filled only after text00 holds its value, so the shown name comes
            // from the lookup of that value.
            textFilter00.Value = text00.GetFieldData( "Tk" );
            // With N = 7 the buckets read "no1.7", "8..14", "15..21" and "no2.21".
            text4.Value = 7;
            text03Source.Value = EZInstance.StartWorkingDate;
            text04.Value = EZInstance.EndWorkingDate;
        }
        /// <summary>
        /// Used for drill-down from another report. CurrencyIndex is set first because
        /// OnMakeReport, called at the end, reads it to choose the bucket headers and passes it to
        /// the query.
        /// </summary>
        public FormKCD02CViewer( object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte ) {
            InitializeComponent();
            /* --------------------------------------------------------------------------------------------- */
            CurrencyIndex = pi_Loai_Tte;
            /* --------------------------------------------------------------------------------------------- */
            text03Source.Value = pd_Ngay_Ct1;
            // The parameter order differs from the control order: ps_Ma_Nh_Dt is the sixth
            // argument but goes to text03, and ps_Ma_Dt goes to text02.
            text04.Value = pd_Ngay_Ct2;
            text00.Value = ps_Tk;
            text01Target.Value = ps_Ma_Bp;
            text01.Value = ps_Ma_Hd;
            text02.Value = ps_Ma_Dt;
            text03.Value = ps_Ma_Nh_Dt;
            /* --------------------------------------------------------------------------------------------- */
            textFilter00.Value = text00.GetFieldData( "Tk" );
            textFilter01Possible.Value = text01Target.GetFieldData( "Ma_Bp" );
            textFilter01Target.Value = text01.GetFieldData( "Ma_Hd" );
            textFilter02Possible.Value = text02.GetFieldData( "Ma_Dt" );
            textFilter00Target.Value = text03.GetFieldData( "Ma_Nh" );
            /* --------------------------------------------------------------------------------------------- */
            OnMakeReport();
        }
        /// <summary>
        /// Follows the standard dispose pattern: the designer container is released only on an
        /// explicit dispose, and the base form is disposed in both cases.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Builds the filter panel in the report container's top pane. It links each search box to
        /// its name box and adds one conditional style that shows a row in bold when the condition
        /// "Amount1&lt;0" holds.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCD02CViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textFilter00 = new RALNOBEX.Controls.TextControl();
            this.text00 = new RALNOBEX.Controls.TextSearch();
            this.label00 = new RALNOBEX.Controls.LabelControl();
            this.textFilter00Target = new RALNOBEX.Controls.TextControl();
            this.textFilter02Possible = new RALNOBEX.Controls.TextControl();
            this.text02 = new RALNOBEX.Controls.TextSearch();
            this.label01 = new RALNOBEX.Controls.LabelControl();
            this.text03 = new RALNOBEX.Controls.TextSearch();
            this.label02 = new RALNOBEX.Controls.LabelControl();
            this.text04 = new RALNOBEX.Controls.TextDate();
            this.label04 = new RALNOBEX.Controls.LabelControl();
            this.text03Source = new RALNOBEX.Controls.TextDate();
            this.label03 = new RALNOBEX.Controls.LabelControl();
            this.textFilter01Target = new RALNOBEX.Controls.TextControl();
            this.textFilter01Possible = new RALNOBEX.Controls.TextControl();
            this.text01 = new RALNOBEX.Controls.TextSearch();
            this.label03Possible = new RALNOBEX.Controls.LabelControl();
            this.text01Target = new RALNOBEX.Controls.TextSearch();
            this.label03Source = new RALNOBEX.Controls.LabelControl();
            this.text4 = new RALNOBEX.Controls.TextNumeric();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.text4);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textFilter01Target);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textFilter01Possible);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.text01);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label03Possible);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.text01Target);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label03Source);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.text04);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label5);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label04);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.text03Source);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label03);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textFilter00Target);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textFilter02Possible);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.text03);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label02);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.text02);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label01);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.textFilter00);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.text00);
            this.ReportContainer.Panel1.Controls.Add((System.Windows.Forms.Control)this.label00);
            ReportContainer.SplitterDistance = 200;
            ReportContainer.TabIndex = 0;
            this.textFilter00.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textFilter00.BackColor = System.Drawing.SystemColors.Control;
            this.textFilter00.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textFilter00.CheckTextSearched = false;
            this.textFilter00.DisabledForeColor = System.Drawing.Color.Blue;
            this.textFilter00.Enabled = false;
            this.textFilter00.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.textFilter00.ForeColor = System.Drawing.Color.Blue;
            this.textFilter00.Location = new System.Drawing.Point(229, 46);
            this.textFilter00.Name = "textFilter00";
            this.textFilter00.OldValue = null;
            this.textFilter00.Size = new System.Drawing.Size(458, 13);
            this.textFilter00.TabIndex = 1;
            this.textFilter00.Value = resources.GetObject("textFilter00.Value");
            this.text00.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.text00.CheckTextSearched = false;
            this.text00.DisabledForeColor = System.Drawing.Color.Empty;
            this.text00.FieldDisplay = "Tk";
            this.text00.FieldName = "";
            this.text00.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.text00.FoundIsValid = true;
            this.text00.Location = new System.Drawing.Point(123, 42);
            this.text00.MaxLength = 32;
            this.text00.Name = "text00";
            this.text00.OldValue = null;
            this.text00.Size = new System.Drawing.Size(100, 20);
            this.text00.TabIndex = 3;
            this.text00.TableName = "TAB_KAF004";
            this.text00.TextDisplay = this.textFilter00;
            this.text00.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.text00.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.text00.Value = resources.GetObject("text00.Value");
            this.label00.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.label00.Location = new System.Drawing.Point(12, 38);
            this.label00.Name = "label00";
            this.label00.Size = new System.Drawing.Size(100, 28);
            this.label00.TabIndex = 87;
            this.label00.Text = "label140";
            this.label00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label00.TextStringID = 416;
            this.textFilter00Target.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textFilter00Target.BackColor = System.Drawing.SystemColors.Control;
            this.textFilter00Target.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textFilter00Target.CheckTextSearched = false;
            this.textFilter00Target.DisabledForeColor = System.Drawing.Color.Blue;
            this.textFilter00Target.Enabled = false;
            this.textFilter00Target.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.textFilter00Target.ForeColor = System.Drawing.Color.Blue;
            this.textFilter00Target.Location = new System.Drawing.Point(229, 174);
            this.textFilter00Target.Name = "textFilter00Target";
            this.textFilter00Target.OldValue = null;
            this.textFilter00Target.Size = new System.Drawing.Size(458, 13);
            this.textFilter00Target.TabIndex = 5;
            this.textFilter00Target.Value = resources.GetObject("textFilter00Target.Value");
            this.textFilter02Possible.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textFilter02Possible.BackColor = System.Drawing.SystemColors.Control;
            this.textFilter02Possible.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textFilter02Possible.CheckTextSearched = false;
            this.textFilter02Possible.DisabledForeColor = System.Drawing.Color.Blue;
            this.textFilter02Possible.Enabled = false;
            this.textFilter02Possible.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.textFilter02Possible.ForeColor = System.Drawing.Color.Blue;
            this.textFilter02Possible.Location = new System.Drawing.Point(229, 142);
            this.textFilter02Possible.Name = "textFilter02Possible";
            this.textFilter02Possible.OldValue = null;
            this.textFilter02Possible.Size = new System.Drawing.Size(458, 13);
            this.textFilter02Possible.TabIndex = 3;
            this.textFilter02Possible.Value = resources.GetObject("textFilter02Possible.Value");
            this.text02.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.text02.CheckTextSearched = false;
            this.text02.DisabledForeColor = System.Drawing.Color.Empty;
            this.text02.EmptyIsValid = true;
            this.text02.FieldDisplay = "Ma_Dt";
            this.text02.FieldName = "";
            this.text02.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.text02.FoundIsValid = true;
            this.text02.Location = new System.Drawing.Point(123, 138);
            this.text02.MaxLength = 32;
            this.text02.Name = "text02";
            this.text02.OldValue = null;
            this.text02.Size = new System.Drawing.Size(100, 20);
            this.text02.TabIndex = 6;
            this.text02.TableName = "TAB_KAF008";
            this.text02.TextDisplay = this.textFilter02Possible;
            this.text02.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.text02.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.text02.Value = resources.GetObject("text02.Value");
            this.label01.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.label01.Location = new System.Drawing.Point(12, 166);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(100, 28);
            this.label01.TabIndex = 94;
            this.label01.Text = "label212";
            this.label01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label01.TextStringID = 325;
            this.text03.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.text03.CheckTextSearched = false;
            this.text03.DisabledForeColor = System.Drawing.Color.Empty;
            this.text03.EmptyIsValid = true;
            this.text03.FieldDisplay = "Ma_Nh";
            this.text03.FieldName = "";
            this.text03.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.text03.FoundIsValid = true;
            this.text03.Location = new System.Drawing.Point(123, 170);
            this.text03.MaxLength = 32;
            this.text03.Name = "text03";
            this.text03.OldValue = null;
            this.text03.Size = new System.Drawing.Size(100, 20);
            this.text03.TabIndex = 7;
            this.text03.TableName = "TAB_KAF005";
            this.text03.TextDisplay = this.textFilter00Target;
            this.text03.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.text03.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.text03.Value = resources.GetObject("text03.Value");
            this.label02.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.label02.Location = new System.Drawing.Point(12, 134);
            this.label02.Name = "label02";
            this.label02.Size = new System.Drawing.Size(100, 28);
            this.label02.TabIndex = 94;
            this.label02.Text = "label090";
            this.label02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label02.TextStringID = 1040;
            this.text04.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.text04.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.text04.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.text04.Location = new System.Drawing.Point(351, 10);
            this.text04.Mask = "0000/00/00";
            this.text04.Name = "text04";
            this.text04.OldValue = null;
            this.text04.Size = new System.Drawing.Size(100, 20);
            this.text04.TabIndex = 1;
            this.text04.Value = resources.GetObject("text04.Value");
            this.label04.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.label04.Location = new System.Drawing.Point(245, 6);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(100, 28);
            this.label04.TabIndex = 97;
            this.label04.Text = "label189";
            this.label04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label04.TextStringID = 272;
            this.text03Source.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.text03Source.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.text03Source.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.text03Source.Location = new System.Drawing.Point(123, 10);
            this.text03Source.Mask = "0000/00/00";
            this.text03Source.Name = "text03Source";
            this.text03Source.OldValue = null;
            this.text03Source.Size = new System.Drawing.Size(100, 20);
            this.text03Source.TabIndex = 0;
            this.text03Source.Value = resources.GetObject("text03Source.Value");
            this.label03.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.label03.Location = new System.Drawing.Point(12, 6);
            this.label03.Name = "label03";
            this.label03.Size = new System.Drawing.Size(100, 28);
            this.label03.TabIndex = 98;
            this.label03.Text = "label186";
            this.label03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label03.TextStringID = 273;
            this.textFilter01Target.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textFilter01Target.BackColor = System.Drawing.SystemColors.Control;
            this.textFilter01Target.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textFilter01Target.CheckTextSearched = false;
            this.textFilter01Target.DisabledForeColor = System.Drawing.Color.Blue;
            this.textFilter01Target.Enabled = false;
            this.textFilter01Target.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.textFilter01Target.ForeColor = System.Drawing.Color.Blue;
            this.textFilter01Target.Location = new System.Drawing.Point(229, 110);
            this.textFilter01Target.Name = "textFilter01Target";
            this.textFilter01Target.OldValue = null;
            this.textFilter01Target.Size = new System.Drawing.Size(458, 13);
            this.textFilter01Target.TabIndex = 102;
            this.textFilter01Target.Value = resources.GetObject("textFilter01Target.Value");
            this.textFilter01Possible.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textFilter01Possible.BackColor = System.Drawing.SystemColors.Control;
            this.textFilter01Possible.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textFilter01Possible.CheckTextSearched = false;
            this.textFilter01Possible.DisabledForeColor = System.Drawing.Color.Blue;
            this.textFilter01Possible.Enabled = false;
            this.textFilter01Possible.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.textFilter01Possible.ForeColor = System.Drawing.Color.Blue;
            this.textFilter01Possible.Location = new System.Drawing.Point(229, 78);
            this.textFilter01Possible.Name = "textFilter01Possible";
            this.textFilter01Possible.OldValue = null;
            this.textFilter01Possible.Size = new System.Drawing.Size(458, 13);
            this.textFilter01Possible.TabIndex = 100;
            this.textFilter01Possible.Value = resources.GetObject("textFilter01Possible.Value");
            this.text01.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.text01.CheckTextSearched = false;
            this.text01.DisabledForeColor = System.Drawing.Color.Empty;
            this.text01.EmptyIsValid = true;
            this.text01.FieldDisplay = "Ma_Hd";
            this.text01.FieldName = "";
            this.text01.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.text01.FoundIsValid = true;
            this.text01.Location = new System.Drawing.Point(123, 106);
            this.text01.MaxLength = 32;
            this.text01.Name = "text01";
            this.text01.OldValue = null;
            this.text01.Size = new System.Drawing.Size(100, 20);
            this.text01.TabIndex = 5;
            this.text01.TableName = "TAB_KCD003";
            this.text01.TextDisplay = this.textFilter01Target;
            this.text01.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.text01.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.text01.Value = resources.GetObject("text01.Value");
            this.label03Possible.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.label03Possible.Location = new System.Drawing.Point(12, 70);
            this.label03Possible.Name = "label03Possible";
            this.label03Possible.Size = new System.Drawing.Size(100, 28);
            this.label03Possible.TabIndex = 104;
            this.label03Possible.Text = "label093";
            this.label03Possible.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label03Possible.TextStringID = 323;
            this.text01Target.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.text01Target.CheckTextSearched = false;
            this.text01Target.DisabledForeColor = System.Drawing.Color.Empty;
            this.text01Target.EmptyIsValid = true;
            this.text01Target.FieldDisplay = "Ma_Bp";
            this.text01Target.FieldName = "";
            this.text01Target.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.text01Target.FoundIsValid = true;
            this.text01Target.Location = new System.Drawing.Point(123, 74);
            this.text01Target.MaxLength = 32;
            this.text01Target.Name = "text01Target";
            this.text01Target.OldValue = null;
            this.text01Target.Size = new System.Drawing.Size(100, 20);
            this.text01Target.TabIndex = 4;
            this.text01Target.TableName = "TAB_KAF00P";
            this.text01Target.TextDisplay = this.textFilter01Possible;
            this.text01Target.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.text01Target.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.text01Target.Value = resources.GetObject("text01Target.Value");
            this.label03Source.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.label03Source.Location = new System.Drawing.Point(12, 102);
            this.label03Source.Name = "label03Source";
            this.label03Source.Size = new System.Drawing.Size(100, 28);
            this.label03Source.TabIndex = 103;
            this.label03Source.Text = "label096";
            this.label03Source.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label03Source.TextStringID = 324;
            this.text4.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.text4.Location = new System.Drawing.Point(587, 10);
            this.text4.Name = "text4";
            this.text4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.text4.OldValue = null;
            this.text4.Size = new System.Drawing.Size(100, 20);
            this.text4.TabIndex = 2;
            this.text4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.text4.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.text4.Value = resources.GetObject("text4.Value");
            this.label5.Font = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.label5.Location = new System.Drawing.Point(481, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 28);
            this.label5.TabIndex = 97;
            this.label5.Text = "label213";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.TextStringID = 1318;
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Amount1<0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("微軟正黑體", 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "材料明細帳";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Declares three column sets, each row holding a field name, a header, a data type and a
        /// numeric format. The local and foreign sets have 15 rows and the both-currency set has
        /// 23. In all three sets, positions 10 to 13 are the local aging buckets. In the 23-row
        /// set, positions 18 to 21 are the foreign buckets, which OnMakeReport relies on by index.
        /// </summary>
        protected override void OnGenerateColumns() {
            // Cleared first so that repeated column generation does not add the same language
            // fields twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add( new PublicClass.InterfaceLanguageField( EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ma_Tte" ) );
            DynamicLanguageColumns.Add( new PublicClass.InterfaceLanguageField( EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ma_Tte_N" ) );
            /* -------------------------------------------------------------------------------------------------------- */
            #region [ LocalColNames ]
            int idx1 = 7;
            // These headers use the fixed N = 7 from the line above rather than text4: idx2 = 8,
            // idx3 = 14, idx4 = 15 and idx5 = 21. OnMakeReport overwrites them with the entered
            // period.
            int idx2 = idx1 + 1;
            int idx3 = idx1 * 2;
            int idx4 = idx3 + 1;
            int idx5 = idx1 * 3;
            // Local-currency layout: every amount column uses the LocalAmount format.
            LocalColNames = new object[][] {
                new object[] { "Ngay_Ct", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString( 284, true ), InterfaceDataType.DateYMD, null },
                new object[] { "So_Ct", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString( 270, true ), InterfaceDataType.String, null },
                new object[] { "Ma_Tte", EZInstance.GetTextString( 345, false ) + "." + EZInstance.GetTextString( 622, true ), InterfaceDataType.String, null },
                new object[] { "Ma_Tte_N", EZInstance.GetTextString( 345, false ) + "." + EZInstance.GetTextString( 623, true ), InterfaceDataType.String, null },
                new object[] { "Ong_Ba", EZInstance.GetTextString( 378, true ), InterfaceDataType.String, null },
                new object[] { "Ty_Gia", EZInstance.GetTextString( 1690, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.IntNumber },
                new object[] { "Nh_Tien", EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 968, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Xk_Tien", EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 537, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "D_Tien", EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 414, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Ton_Tien", EZInstance.GetTextString( 1321, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Ngay_Nhap1", "no1" + idx1.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Nh_Tien_Kcd", idx2.ToString() + ".." + idx3.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Xk_Tien_Kcd", idx4.ToString() + ".." + idx5.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "D_Tien_Kcd", "no2." + idx5.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Ngay_Nhap", EZInstance.GetTextString( 325, true ), InterfaceDataType.String, null }
            };
            #endregion
            #region [ ForeignColNames ]
            // Has the same fields and headers as the local set; only the amount format changes to
            // ForeignAmount.
            ForeignColNames = new object[][] {
                new object[] { "Ngay_Ct", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString( 284, true ), InterfaceDataType.DateYMD, null },
                new object[] { "So_Ct", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString( 270, true ), InterfaceDataType.String, null },
                new object[] { "Ma_Tte", EZInstance.GetTextString( 345, false ) + "." + EZInstance.GetTextString( 622, true ), InterfaceDataType.String, null },
                new object[] { "Ma_Tte_N", EZInstance.GetTextString( 345, false ) + "." + EZInstance.GetTextString( 623, true ), InterfaceDataType.String, null },
                new object[] { "Ong_Ba", EZInstance.GetTextString( 378, true ), InterfaceDataType.String, null },
                new object[] { "Ty_Gia", EZInstance.GetTextString( 1690, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.IntNumber },
                new object[] { "Nh_Tien", EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 968, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Xk_Tien", EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 537, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "D_Tien", EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 414, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Ton_Tien", EZInstance.GetTextString( 1321, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Ngay_Nhap1", "no1" + idx1.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Nh_Tien_Kcd", idx2.ToString() + ".." + idx3.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Xk_Tien_Kcd", idx4.ToString() + ".." + idx5.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "D_Tien_Kcd", "no2." + idx5.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Ngay_Nhap", EZInstance.GetTextString( 325, true ), InterfaceDataType.String, null }
            };
            #endregion
            #region [ BothCurrColNames ]
            // Both-currency layout repeats the eight amount columns. The first copy is prefixed
            // with DefaultCurrency and uses the local format. The second copy is prefixed with
            // text 320 and uses the foreign format.
            BothCurrColNames = new object[][] {
                new object[] { "Ngay_Ct", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString( 284, true ), InterfaceDataType.DateYMD, null },
                new object[] { "So_Ct", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString( 270, true ), InterfaceDataType.String, null },
                new object[] { "Ma_Tte", EZInstance.GetTextString( 345, false ) + "." + EZInstance.GetTextString( 622, true ), InterfaceDataType.String, null },
                new object[] { "Ma_Tte_N", EZInstance.GetTextString( 345, false ) + "." + EZInstance.GetTextString( 623, true ), InterfaceDataType.String, null },
                new object[] { "Ong_Ba", EZInstance.GetTextString( 378, true ), InterfaceDataType.String, null },
                new object[] { "Ty_Gia", EZInstance.GetTextString( 1690, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.IntNumber },
                new object[] { "Nh_Tien", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 968, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Xk_Tien", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 537, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "D_Tien", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 414, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Ton_Tien", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString( 1321, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Ngay_Nhap1", EZInstance.DefaultCurrency + "." + "no1" + idx1.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Nh_Tien_Kcd", EZInstance.DefaultCurrency + "." + idx2.ToString() + ".." + idx3.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Xk_Tien_Kcd", EZInstance.DefaultCurrency + "." + idx4.ToString() + ".." + idx5.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "D_Tien_Kcd", EZInstance.DefaultCurrency + ".no2." + idx5.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Nh_Tien", EZInstance.GetTextString( 320, false ) + "." + EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 968, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Xk_Tien", EZInstance.GetTextString( 320, false ) + "." + EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 537, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "D_Tien", EZInstance.GetTextString( 320, false ) + "." + EZInstance.GetTextString( 1920, false ) + "." + EZInstance.GetTextString( 414, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Ton_Tien", EZInstance.GetTextString( 320, false ) + "." + EZInstance.GetTextString( 1321, true ), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Ngay_Nhap1", EZInstance.GetTextString( 320, false ) + "." + "no1" + idx1.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Nh_Tien_Kcd", EZInstance.GetTextString( 320, false ) + "." + idx2.ToString() + ".." + idx3.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Xk_Tien_Kcd", EZInstance.GetTextString( 320, false ) + "." + idx4.ToString() + ".." + idx5.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "D_Tien_Kcd", EZInstance.GetTextString( 320, false ) + ".no2." + idx5.ToString(), InterfaceDataType.Number, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Ngay_Nhap", EZInstance.GetTextString( 325, true ), InterfaceDataType.String, null }
            };
            #endregion
            // Runs only after all three arrays are assigned, because the base call consumes them.
            base.OnGenerateColumns();
        }
        /// <summary>
        /// Recomputes the bucket bounds from text4. The int cast truncates any fraction: an entry
        /// of 10 yields "no1.10", "11..20", "21..30" and "no2.30".
        /// </summary>
        protected override void OnMakeReport() {
            int idx1 = (int)text4.NumericValue;
            int idx2 = idx1 + 1;
            int idx3 = idx1 * 2;
            int idx4 = 1 + idx3;
            int idx5 = idx1 * 3;
            /* ---------------------------------------- */
            if( CurrencyIndex == 2 ) {
                DataGridBrowser.Columns[10].HeaderText = EZInstance.DefaultCurrency + "." + "no1." + idx1.ToString();
                DataGridBrowser.Columns[11].HeaderText = EZInstance.DefaultCurrency + "." + idx2.ToString() + ".." + idx3.ToString();
                DataGridBrowser.Columns[12].HeaderText = EZInstance.DefaultCurrency + "." + idx4.ToString() + ".." + idx5.ToString();
                DataGridBrowser.Columns[13].HeaderText = EZInstance.DefaultCurrency + ".no2." + idx5.ToString();
            } else {
                DataGridBrowser.Columns[10].HeaderText = "no1." + idx1.ToString();
                DataGridBrowser.Columns[11].HeaderText = idx2.ToString() + ".." + idx3.ToString();
                DataGridBrowser.Columns[12].HeaderText = idx4.ToString() + ".." + idx5.ToString();
                DataGridBrowser.Columns[13].HeaderText = "no2." + idx5.ToString();
            }
            // Only the 23-column both-currency layout exceeds 20 columns, so indexes 18 to 21
            // exist only in that case.
            if( DataGridBrowser.Columns.Count > 20 ) {
                DataGridBrowser.Columns[18].HeaderText = EZInstance.GetTextString( 320, false ) + "." + "no1." + idx1.ToString();
                DataGridBrowser.Columns[19].HeaderText = EZInstance.GetTextString( 320, false ) + "." + idx2.ToString() + ".." + idx3.ToString();
                DataGridBrowser.Columns[20].HeaderText = EZInstance.GetTextString( 320, false ) + "." + idx4.ToString() + ".." + idx5.ToString();
                DataGridBrowser.Columns[21].HeaderText = EZInstance.GetTextString( 320, false ) + ".no2." + idx5.ToString();
            }
            /* ---------------------------------------- */
            EZInstance.StartWorkingDate = (DateTime)text03Source.Value;
            // Both date boxes must hold a DateTime here, or the casts throw. Writing the dates
            // back to the shared EZInstance values lets the parameterless constructor of the next
            // form start from this range.
            EZInstance.EndWorkingDate = (DateTime)text04.Value;
            // Stored so that OnSendParameters can put it in the report header without reformatting
            // the dates.
            DateTimeString = EZInstance.GetReportString( 273 ) + " " + String.Format( "{0:yyyy/MM/dd}", text03Source.Value ) + " " + EZInstance.GetReportString( 1322 ) + " " + String.Format( "{0:yyyy/MM/dd}", text04.Value );
            NorvaVel.ReportDataAccess id = new NorvaVel.ReportDataAccess();
            // Passes the raw decimal period rather than the truncated idx1, plus an empty string
            // argument between the period and the account code. The filter codes follow in control
            // order, not in the order of the drill-down constructor.
            LocalTable = id.KCD02_Get( EZInstance.Subsidiaries, text03Source.Value, text04.Value, text4.NumericValue, "", text00.Value, text01Target.Value, text01.Value, text02.Value, text03.Value, EZInstance.DefLanguage, CurrencyIndex );
            // LocalTable must be set before the base call, which presumably binds it to the grid.
            base.OnMakeReport();
        }
        /// <summary>
        /// For each filter, an empty code sends an empty string so the report line disappears.
        /// Otherwise it sends "caption : merged name (code)". Each Value must be non-null, because
        /// ToString is called on it directly.
        /// </summary>
        protected override void OnSendParameters() {
            StimulReport["ReportHeader"] = DateTimeString;
            if( String.IsNullOrEmpty( text00.Value.ToString() ) ) {
                StimulReport["Tk"] = String.Empty;
            } else {
                // The merged name combines the name already shown in the display box with the
                // lookup's NoKeyData field.
                StimulReport["Tk"] = EZInstance.GetReportString( 416 ) + " " + ":" + " " + EZInstance.MergeReportString( textFilter00.Value, text00.GetFieldData( FieldNameEnum.NoKeyData.ToString() ) ) + "(" + text00.Value + ")";
            }
            if( String.IsNullOrEmpty( text01Target.Value.ToString() ) ) {
                StimulReport["Ma_Bp"] = String.Empty;
            } else {
                StimulReport["Ma_Bp"] = EZInstance.GetReportString( 323 ) + " " + ":" + " " + EZInstance.MergeReportString( textFilter01Possible.Value, text01Target.GetFieldData( FieldNameEnum.NoKeyData.ToString() ) ) + "(" + text01Target.Value + ")";
            }
            if( String.IsNullOrEmpty( text01.Value.ToString() ) ) {
                StimulReport["Ma_Hd"] = String.Empty;
            } else {
                StimulReport["Ma_Hd"] = EZInstance.GetReportString( 324 ) + " " + ":" + " " + EZInstance.MergeReportString( textFilter01Target.Value, text01.GetFieldData( FieldNameEnum.NoKeyData.ToString() ) ) + "(" + text01.Value + ")";
            }
            if( String.IsNullOrEmpty( text02.Value.ToString() ) ) {
                StimulReport["Ma_Dt"] = String.Empty;
            } else {
                StimulReport["Ma_Dt"] = EZInstance.GetReportString( 1040 ) + " " + ":" + " " + EZInstance.MergeReportString( textFilter02Possible.Value, text02.GetFieldData( FieldNameEnum.NoKeyData.ToString() ) ) + "(" + text02.Value + ")";
            }
            if( String.IsNullOrEmpty( text03.Value.ToString() ) ) {
                StimulReport["Ma_Nh_Dt"] = String.Empty;
            } else {
                // The text03 group filter is published under the key "Ma_Nh_Dt", matching the
                // drill-down parameter name rather than the control's FieldDisplay "Ma_Nh".
                StimulReport["Ma_Nh_Dt"] = EZInstance.GetReportString( 325 ) + " " + ":" + " " + EZInstance.MergeReportString( textFilter00Target.Value, text03.GetFieldData( FieldNameEnum.NoKeyData.ToString() ) ) + "(" + text03.Value + ")";
            }
            /* ---------------------------------------- */
            int idx1 = (int)text4.NumericValue;
            // Repeats the bucket arithmetic from OnMakeReport, so the printed headers use the same
            // N as the grid, for example "no1.7", "8..14", "15..21" and "no2.21".
            int idx2 = idx1 + 1;
            int idx3 = idx1 * 2;
            int idx4 = idx3 + 1;
            int idx5 = idx1 * 3;
            StimulReport["Tn"] = "no1." + idx1.ToString();
            StimulReport["Tc"] = idx2.ToString() + ".." + idx3.ToString();
            StimulReport["Dn"] = idx4.ToString() + ".." + idx5.ToString();
            StimulReport["Dc"] = "no2." + idx5.ToString();
        }
    }
}
