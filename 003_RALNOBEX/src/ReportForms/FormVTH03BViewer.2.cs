/*
 * Runs a report viewer form. Its filter panel collects a date range and optional department,
 * delivery-staff, customer and salesman codes, and a separate expression dialog edits a set of
 * hidden filter fields. OnMakeReport saves the date range as the shared working dates, then passes
 * the panel values and hidden filters to a data-access call whose table becomes LocalTable.
 * OnGenerateColumns defines the grid, and OnSendParameters writes filter captions into the printed
 * report. OnShowDetail opens a detail viewer for the selected row under the same filters. The
 * hidden fields keep their values between runs and change only in OnExpression.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormVTH03BViewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private Controls.TextControl TB_Ma_Kh;
        private Controls.TextSearch TX_Ma_Kh;
        private Controls.LabelControl LB_Ma_Kh;
        private Controls.TextDate TX_NgayCT1;
        private Controls.LabelControl LB_NgayCT1;
        private Controls.TextDate TX_NgayCT2;
        private Controls.LabelControl LB_NgayCT2;
        private Controls.TextControl TB_Ma_NVBH;
        private Controls.TextSearch TX_Ma_NVBH;
        private Controls.LabelControl LB_Ma_NVBH;
        private Controls.TextControl TB_Ma_Bp;
        private Controls.TextSearch TX_Ma_Bp;
        private Controls.LabelControl LB_Ma_Bp;
        private Controls.TextControl TB_Ma_NVGH;
        private Controls.TextSearch TX_Ma_NVGH;
        private Controls.LabelControl LB_Ma_NVGH;

        /// <summary>
        /// Hidden filters start as DBNull.Value, and that is what the data call receives until the
        /// expression dialog sets them. Each Ten_ field holds the display name that goes with its
        /// Ma_ code in report captions and the detail form.
        /// </summary>
        private object Ma_Ct_List = DBNull.Value;
        private object So_Ct1 = DBNull.Value;
        private object So_Ct2 = DBNull.Value;
        private object TTien_Nt1 = DBNull.Value;
        private object TTien_Nt2 = DBNull.Value;
        private object Ma_Bp = DBNull.Value;
        private object Ten_Bp = DBNull.Value;
        private object Ma_NVBH = DBNull.Value;
        private object Ten_NVBH = DBNull.Value;
        private object Ma_NVGH = DBNull.Value;
        private object Ten_NVGH = DBNull.Value;
        private object Ma_Hd = DBNull.Value;
        private object Ten_Hd = DBNull.Value;
        private object Ma_Nh_Dt = DBNull.Value;
        private object Ten_Nh_Dt = DBNull.Value;
        private object Ma_Km = DBNull.Value;
        private object Ten_Km = DBNull.Value;
        private object Ma_Nx = DBNull.Value;
        private object Ten_Nx = DBNull.Value;

        public FormVTH03BViewer()
        {
            InitializeComponent();

            // TX_NgayCT2 is the start box (labelled From day, tab index 0) and TX_NgayCT1 the end
            // box, so the start working date goes into TX_NgayCT2.
            TX_NgayCT2.Value = EZInstance.StartWorkingDate;
            TX_NgayCT1.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Lays out the filter rows from top to bottom as date range, department, delivery staff,
        /// customer and salesman. Each TextSearch looks its code up in its TableName and shows the
        /// FieldDisplay value in the disabled TextControl set as its TextDisplay. The single
        /// dynamic font rule shows grid rows matching the [CHOT_TK] condition in bold.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH03BViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            this.TB_Ma_Kh = new RALNOBEX.Controls.TextControl();
            this.TX_Ma_Kh = new RALNOBEX.Controls.TextSearch();
            this.LB_Ma_Kh = new RALNOBEX.Controls.LabelControl();
            this.TX_NgayCT1 = new RALNOBEX.Controls.TextDate();
            this.LB_NgayCT1 = new RALNOBEX.Controls.LabelControl();
            this.TX_NgayCT2 = new RALNOBEX.Controls.TextDate();
            this.LB_NgayCT2 = new RALNOBEX.Controls.LabelControl();
            this.TB_Ma_NVBH = new RALNOBEX.Controls.TextControl();
            this.TX_Ma_NVBH = new RALNOBEX.Controls.TextSearch();
            this.LB_Ma_NVBH = new RALNOBEX.Controls.LabelControl();
            this.TB_Ma_Bp = new RALNOBEX.Controls.TextControl();
            this.TX_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.LB_Ma_Bp = new RALNOBEX.Controls.LabelControl();
            this.TB_Ma_NVGH = new RALNOBEX.Controls.TextControl();
            this.TX_Ma_NVGH = new RALNOBEX.Controls.TextSearch();
            this.LB_Ma_NVGH = new RALNOBEX.Controls.LabelControl();

            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(TB_Ma_NVGH);
            this.ReportContainer.Panel1.Controls.Add(TX_Ma_NVGH);
            this.ReportContainer.Panel1.Controls.Add(LB_Ma_NVGH);
            this.ReportContainer.Panel1.Controls.Add(TB_Ma_NVBH);
            this.ReportContainer.Panel1.Controls.Add(TX_Ma_NVBH);
            this.ReportContainer.Panel1.Controls.Add(LB_Ma_NVBH);
            this.ReportContainer.Panel1.Controls.Add(TB_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(TX_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(LB_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(TX_NgayCT2);
            this.ReportContainer.Panel1.Controls.Add(LB_NgayCT2);
            this.ReportContainer.Panel1.Controls.Add(TX_NgayCT1);
            this.ReportContainer.Panel1.Controls.Add(LB_NgayCT1);
            this.ReportContainer.Panel1.Controls.Add(TB_Ma_Kh);
            this.ReportContainer.Panel1.Controls.Add(TX_Ma_Kh);
            this.ReportContainer.Panel1.Controls.Add(LB_Ma_Kh);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // TB_Ma_Kh
            // 
            this.TB_Ma_Kh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Ma_Kh.BackColor = System.Drawing.SystemColors.Control;
            this.TB_Ma_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_Ma_Kh.CheckTextSearched = false;
            this.TB_Ma_Kh.DisabledForeColor = System.Drawing.Color.Blue;
            this.TB_Ma_Kh.Enabled = false;
            this.TB_Ma_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_Ma_Kh.ForeColor = System.Drawing.Color.Blue;
            this.TB_Ma_Kh.Location = new System.Drawing.Point(229, 110);
            this.TB_Ma_Kh.Name = "TB_Ma_Kh";
            this.TB_Ma_Kh.OldValue = null;
            this.TB_Ma_Kh.Size = new System.Drawing.Size(670, 13);
            this.TB_Ma_Kh.TabIndex = 7;
            this.TB_Ma_Kh.Value = resources.GetObject("TB_Ma_Kh.Value");
            // 
            // TX_Ma_Kh
            // 
            this.TX_Ma_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TX_Ma_Kh.CheckTextSearched = false;
            this.TX_Ma_Kh.DisabledForeColor = System.Drawing.Color.Empty;
            this.TX_Ma_Kh.EmptyIsValid = true;
            this.TX_Ma_Kh.FieldDisplay = "Ten_Kh";
            this.TX_Ma_Kh.FieldName = String.Empty;
            this.TX_Ma_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TX_Ma_Kh.FoundIsValid = true;
            this.TX_Ma_Kh.Location = new System.Drawing.Point(123, 106);
            this.TX_Ma_Kh.MaxLength = 32;
            this.TX_Ma_Kh.Name = "TX_Ma_Kh";
            this.TX_Ma_Kh.OldValue = null;
            this.TX_Ma_Kh.Size = new System.Drawing.Size(100, 20);
            this.TX_Ma_Kh.TabIndex = 4;
            this.TX_Ma_Kh.TableName = "SC_Kh";
            this.TX_Ma_Kh.TextDisplay = TB_Ma_Kh;
            this.TX_Ma_Kh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TX_Ma_Kh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TX_Ma_Kh.Value = resources.GetObject("TX_Ma_Kh.Value");
            // 
            // LB_Ma_Kh
            // 
            this.LB_Ma_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LB_Ma_Kh.Location = new System.Drawing.Point(12, 102);
            this.LB_Ma_Kh.Name = "LB_Ma_Kh";
            this.LB_Ma_Kh.Size = new System.Drawing.Size(100, 28);
            this.LB_Ma_Kh.TabIndex = 87;
            this.LB_Ma_Kh.Text = "Customer";
            this.LB_Ma_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_Ma_Kh.TextStringID = 332;
            // 
            // TX_NgayCT1
            // 
            this.TX_NgayCT1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TX_NgayCT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TX_NgayCT1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TX_NgayCT1.Location = new System.Drawing.Point(351, 10);
            this.TX_NgayCT1.Mask = "99/99/0000";
            this.TX_NgayCT1.Name = "TX_NgayCT1";
            this.TX_NgayCT1.OldValue = null;
            this.TX_NgayCT1.Size = new System.Drawing.Size(100, 20);
            this.TX_NgayCT1.TabIndex = 1;
            this.TX_NgayCT1.Value = resources.GetObject("TX_NgayCT1.Value");
            // 
            // LB_NgayCT1
            // 
            this.LB_NgayCT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LB_NgayCT1.Location = new System.Drawing.Point(245, 6);
            this.LB_NgayCT1.Name = "LB_NgayCT1";
            this.LB_NgayCT1.Size = new System.Drawing.Size(100, 28);
            this.LB_NgayCT1.TabIndex = 97;
            this.LB_NgayCT1.Text = "To day";
            this.LB_NgayCT1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LB_NgayCT1.TextStringID = 272;
            // 
            // TX_NgayCT2
            // 
            this.TX_NgayCT2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TX_NgayCT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TX_NgayCT2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TX_NgayCT2.Location = new System.Drawing.Point(123, 10);
            this.TX_NgayCT2.Mask = "99/99/0000";
            this.TX_NgayCT2.Name = "TX_NgayCT2";
            this.TX_NgayCT2.OldValue = null;
            this.TX_NgayCT2.Size = new System.Drawing.Size(100, 20);
            this.TX_NgayCT2.TabIndex = 0;
            this.TX_NgayCT2.Value = resources.GetObject("TX_NgayCT2.Value");
            // 
            // LB_NgayCT2
            // 
            this.LB_NgayCT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LB_NgayCT2.Location = new System.Drawing.Point(12, 6);
            this.LB_NgayCT2.Name = "LB_NgayCT2";
            this.LB_NgayCT2.Size = new System.Drawing.Size(100, 28);
            this.LB_NgayCT2.TabIndex = 98;
            this.LB_NgayCT2.Text = "From day";
            this.LB_NgayCT2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_NgayCT2.TextStringID = 273;
            // 
            // TB_Ma_NVBH
            // 
            this.TB_Ma_NVBH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Ma_NVBH.BackColor = System.Drawing.SystemColors.Control;
            this.TB_Ma_NVBH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_Ma_NVBH.CheckTextSearched = false;
            this.TB_Ma_NVBH.DisabledForeColor = System.Drawing.Color.Blue;
            this.TB_Ma_NVBH.Enabled = false;
            this.TB_Ma_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_Ma_NVBH.ForeColor = System.Drawing.Color.Blue;
            this.TB_Ma_NVBH.Location = new System.Drawing.Point(229, 142);
            this.TB_Ma_NVBH.Name = "TB_Ma_NVBH";
            this.TB_Ma_NVBH.OldValue = null;
            this.TB_Ma_NVBH.Size = new System.Drawing.Size(670, 13);
            this.TB_Ma_NVBH.TabIndex = 5;
            this.TB_Ma_NVBH.Value = resources.GetObject("TB_Ma_NVBH.Value");
            // 
            // TX_Ma_NVBH
            // 
            this.TX_Ma_NVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TX_Ma_NVBH.CheckTextSearched = false;
            this.TX_Ma_NVBH.DisabledForeColor = System.Drawing.Color.Empty;
            this.TX_Ma_NVBH.EmptyIsValid = true;
            this.TX_Ma_NVBH.FieldDisplay = "Ten_NVBH";
            this.TX_Ma_NVBH.FieldName = String.Empty;
            this.TX_Ma_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TX_Ma_NVBH.FoundIsValid = true;
            this.TX_Ma_NVBH.Location = new System.Drawing.Point(123, 138);
            this.TX_Ma_NVBH.MaxLength = 32;
            this.TX_Ma_NVBH.Name = "TX_Ma_NVBH";
            this.TX_Ma_NVBH.OldValue = null;
            this.TX_Ma_NVBH.Size = new System.Drawing.Size(100, 20);
            this.TX_Ma_NVBH.TabIndex = 5;
            this.TX_Ma_NVBH.TableName = "DM_NVBH";
            this.TX_Ma_NVBH.TextDisplay = TB_Ma_NVBH;
            this.TX_Ma_NVBH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TX_Ma_NVBH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TX_Ma_NVBH.Value = resources.GetObject("TX_Ma_NVBH.Value");
            // 
            // LB_Ma_NVBH
            // 
            this.LB_Ma_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LB_Ma_NVBH.Location = new System.Drawing.Point(12, 134);
            this.LB_Ma_NVBH.Name = "LB_Ma_NVBH";
            this.LB_Ma_NVBH.Size = new System.Drawing.Size(100, 28);
            this.LB_Ma_NVBH.TabIndex = 105;
            this.LB_Ma_NVBH.Text = "Salesman";
            this.LB_Ma_NVBH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_Ma_NVBH.TextStringID = 427;
            // 
            // TB_Ma_Bp
            // 
            this.TB_Ma_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Ma_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.TB_Ma_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_Ma_Bp.CheckTextSearched = false;
            this.TB_Ma_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            this.TB_Ma_Bp.Enabled = false;
            this.TB_Ma_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_Ma_Bp.ForeColor = System.Drawing.Color.Blue;
            this.TB_Ma_Bp.Location = new System.Drawing.Point(229, 46);
            this.TB_Ma_Bp.Name = "TB_Ma_Bp";
            this.TB_Ma_Bp.OldValue = null;
            this.TB_Ma_Bp.Size = new System.Drawing.Size(670, 13);
            this.TB_Ma_Bp.TabIndex = 9;
            this.TB_Ma_Bp.Value = resources.GetObject("TB_Ma_Bp.Value");
            // 
            // TX_Ma_Bp
            // 
            this.TX_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TX_Ma_Bp.CheckTextSearched = false;
            this.TX_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.TX_Ma_Bp.EmptyIsValid = true;
            this.TX_Ma_Bp.FieldDisplay = "Ten_Bp";
            this.TX_Ma_Bp.FieldName = String.Empty;
            this.TX_Ma_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TX_Ma_Bp.FoundIsValid = true;
            this.TX_Ma_Bp.Location = new System.Drawing.Point(123, 42);
            this.TX_Ma_Bp.MaxLength = 32;
            this.TX_Ma_Bp.Name = "TX_Ma_Bp";
            this.TX_Ma_Bp.OldValue = null;
            this.TX_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.TX_Ma_Bp.TabIndex = 2;
            this.TX_Ma_Bp.TableName = "SC_Bp";
            this.TX_Ma_Bp.TextDisplay = TB_Ma_Bp;
            this.TX_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TX_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TX_Ma_Bp.Value = resources.GetObject("TX_Ma_Bp.Value");
            // 
            // LB_Ma_Bp
            // 
            this.LB_Ma_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LB_Ma_Bp.Location = new System.Drawing.Point(12, 38);
            this.LB_Ma_Bp.Name = "LB_Ma_Bp";
            this.LB_Ma_Bp.Size = new System.Drawing.Size(100, 28);
            this.LB_Ma_Bp.TabIndex = 108;
            this.LB_Ma_Bp.Text = "Department";
            this.LB_Ma_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_Ma_Bp.TextStringID = 425;
            // 
            // TB_Ma_NVGH
            // 
            this.TB_Ma_NVGH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Ma_NVGH.BackColor = System.Drawing.SystemColors.Control;
            this.TB_Ma_NVGH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_Ma_NVGH.CheckTextSearched = false;
            this.TB_Ma_NVGH.DisabledForeColor = System.Drawing.Color.Blue;
            this.TB_Ma_NVGH.Enabled = false;
            this.TB_Ma_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_Ma_NVGH.ForeColor = System.Drawing.Color.Blue;
            this.TB_Ma_NVGH.Location = new System.Drawing.Point(229, 78);
            this.TB_Ma_NVGH.Name = "TB_Ma_NVGH";
            this.TB_Ma_NVGH.OldValue = null;
            this.TB_Ma_NVGH.Size = new System.Drawing.Size(670, 13);
            this.TB_Ma_NVGH.TabIndex = 110;
            this.TB_Ma_NVGH.Value = resources.GetObject("TB_Ma_NVGH.Value");
            // 
            // TX_Ma_NVGH
            // 
            this.TX_Ma_NVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TX_Ma_NVGH.CheckTextSearched = false;
            this.TX_Ma_NVGH.DisabledForeColor = System.Drawing.Color.Empty;
            this.TX_Ma_NVGH.EmptyIsValid = true;
            this.TX_Ma_NVGH.FieldDisplay = "Ten_NVGH";
            this.TX_Ma_NVGH.FieldName = String.Empty;
            this.TX_Ma_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TX_Ma_NVGH.FoundIsValid = true;
            this.TX_Ma_NVGH.Location = new System.Drawing.Point(123, 74);
            this.TX_Ma_NVGH.MaxLength = 32;
            this.TX_Ma_NVGH.Name = "TX_Ma_NVGH";
            this.TX_Ma_NVGH.OldValue = null;
            this.TX_Ma_NVGH.Size = new System.Drawing.Size(100, 20);
            this.TX_Ma_NVGH.TabIndex = 3;
            this.TX_Ma_NVGH.TableName = "DM_NVGH";
            this.TX_Ma_NVGH.TextDisplay = TB_Ma_NVGH;
            this.TX_Ma_NVGH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TX_Ma_NVGH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TX_Ma_NVGH.Value = resources.GetObject("TX_Ma_NVGH.Value");
            // 
            // LB_Ma_NVGH
            // 
            this.LB_Ma_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LB_Ma_NVGH.Location = new System.Drawing.Point(12, 70);
            this.LB_Ma_NVGH.Name = "LB_Ma_NVGH";
            this.LB_Ma_NVGH.Size = new System.Drawing.Size(100, 28);
            this.LB_Ma_NVGH.TabIndex = 111;
            this.LB_Ma_NVGH.Text = "NVGH";
            this.LB_Ma_NVGH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_Ma_NVGH.TextStringID = 426;
            // 
            // FormVTH03BViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "[CHOT_TK]";
            dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.Name = "FormVTH03BViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first means that repeated column generation does not add duplicate language
            // entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Hd"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Hd2"));
            // Each entry gives the column name, header text joined from text-string IDs, the data
            // type name, the numeric format (null for text columns), a boolean flag and the width
            // in pixels. It is assigned before the base call runs.
            LocalColNames = new[] { new object[] { "Key_Level", EZInstance.GetTextString(340) + " - " + EZInstance.GetTextString(644, true), "System.String", null, false, 80 },
                                    new object[] { "Ten_Hd", EZInstance.GetTextString(340) + " - " + EZInstance.GetTextString(1184) + " - " + EZInstance.GetTextString(622, true), "System.String", null, false, 250 },
                                    new object[] { "Ten_Hd2", EZInstance.GetTextString(340) + " - " + EZInstance.GetTextString(1184) + " - " + EZInstance.GetTextString(623, true), "System.String", null, false, 250 },
                                    new object[] { "Ma_Hd", EZInstance.GetTextString(340) + " - " + EZInstance.GetTextString(334, true), "System.String", null, false, 40 },
                                    new object[] { "So_In", EZInstance.GetTextString(335, true), "System.Int32", EZInstance.TextNumericFormat.Quantity, false, 90 },
                                    new object[] { "TTien_Nt", EZInstance.GetTextString(1371, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                                    new object[] { "Gia_Tri_4", EZInstance.GetTextString(570, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                                    new object[] { "Gia_Tri_3", EZInstance.GetTextString(354, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                                    new object[] { "Gia_Tri_5", EZInstance.GetTextString(403, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                                    new object[] { "TSo_Tien", EZInstance.GetTextString(1372, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 }
                                };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts need both boxes to hold a DateTime. Writing back to the shared working
            // dates means the next viewer built with the constructor opens on this range.
            EZInstance.StartWorkingDate = (DateTime)TX_NgayCT2.Value;
            EZInstance.EndWorkingDate = (DateTime)TX_NgayCT1.Value;
            // The caption reads as label 273, the start date as dd/MM/yyyy, label 1322, then the
            // end date. OnSendParameters later prints it as DTP_N.
            DateTimeString = EZInstance.GetReportString(273) + " " + String.Format("{0:dd/MM/yyyy}", TX_NgayCT2.Value) + " " +
                             EZInstance.GetReportString(1322) + " " + String.Format("{0:dd/MM/yyyy}", TX_NgayCT1.Value);

            var da = new NorvaVel.ReportDataAccess();
            // Argument order matters. The subsidiaries, document list, dates and number and amount
            // bounds come first, then Ma_Nh_Dt, the four panel codes and the hidden codes, ending
            // with the language.
            LocalTable = da.VTH03B_Get(EZInstance.Subsidiaries, Ma_Ct_List, TX_NgayCT2.Value, TX_NgayCT1.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2,
                                       Ma_Nh_Dt, TX_Ma_NVBH.Value, TX_Ma_Bp.Value, TX_Ma_NVGH.Value, TX_Ma_Kh.Value, Ma_Bp, Ma_NVBH, Ma_NVGH, Ma_Hd,
                                       Ma_Km, Ma_Nx, EZInstance.DefLanguage);

            // The base step runs only after LocalTable holds the new data.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Works on the DataRow behind the grid's current row, so a current row must exist.
            var currentRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object data = DBNull.Value;
            object producer = DBNull.Value;
            object nameField = DBNull.Value;
            object nameData = DBNull.Value;

            // A row with an empty Key_Level opens no detail.
            if (String.IsNullOrEmpty(currentRow["Key_Level"].ToString())) return;

            // For Col_Type "0" rows, nameField is the customer code, data is Key_Level and
            // producer is Ten_Hd, and nameData stays DBNull. For other rows, nameField is
            // Key_Level, nameData is Ten_Hd and data is Ten_Hd_1, and producer stays DBNull.
            if (currentRow["Col_Type"].ToString() == "0")
            {
                nameField = currentRow["Ma_Kh"];
                data = currentRow["Key_Level"];
                producer = currentRow["Ten_Hd"];
            }
            else
            {
                nameField = currentRow["Key_Level"];
                nameData = currentRow["Ten_Hd"];
                data = currentRow["Ten_Hd_1"];
            }

            // The detail viewer gets the same date range, bounds and hidden filters, so its rows
            // match the summary line. It also gets the panel's delivery-staff and department codes
            // with their displayed names, and the current CurrencyIndex.
            FormVCT01HDViewer form = new FormVCT01HDViewer(TX_NgayCT2.Value, TX_NgayCT1.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2,
                                                           Ma_Nh_Dt, Ten_Nh_Dt, nameField, nameData, TX_Ma_NVGH.Value, TB_Ma_NVGH.Value, TX_Ma_Bp.Value, TB_Ma_Bp.Value,
                                                           data, producer, Ma_Bp, Ten_Bp, Ma_NVBH, Ten_NVBH, Ma_NVGH, Ten_NVGH, Ma_Hd, Ten_Hd, Ma_Km, Ten_Km, Ma_Nx, Ten_Nx, CurrencyIndex);


            form.TitleText = EZInstance.GetTextString(1423);
            form.ReportTitle = EZInstance.GetReportString(1423);
            form.ReportFile = "EZAPP.ReportFiles.EZAP0000_Chi_Tiet.mrt";

            // Show is modeless, so this viewer stays usable while the detail is open.
            form.Show();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is set in OnMakeReport, so this depends on that method having run
            // first.
            StimulReport["DTP_N"] = DateTimeString;

            // Each line below adds a report parameter only when its filter is non-empty, as a
            // label, a colon, the name, a dot, the code and a semicolon. Panel filters merge the
            // displayed name with a looked-up field.
            if (!String.IsNullOrEmpty(TX_Ma_Bp.Value.ToString())) StimulReport["TX_Ma_NVBH"] = EZInstance.GetReportString(365) + " : " + EZInstance.MergeReportString(TB_Ma_Bp.Value, TX_Ma_Bp.GetFieldData("Ten_NVBH")) + "." + TX_Ma_Bp.Value + ";";

            if (!String.IsNullOrEmpty(TX_Ma_NVBH.Value.ToString())) StimulReport["TX_Ma_Kh"] = EZInstance.GetReportString(325) + " : " + EZInstance.MergeReportString(TB_Ma_NVBH.Value, TX_Ma_NVBH.GetFieldData("Ten_Kh")) + "." + TX_Ma_NVBH.Value + ";";

            // Hidden filters that were never set are DBNull, whose ToString is empty, so they add
            // no caption. Their names come from the stored Ten_ fields.
            if (!String.IsNullOrEmpty(Ma_Bp.ToString())) StimulReport["NV_Ma_Nx"] = EZInstance.GetReportString(323) + " : " + Ten_Bp + "." + Ma_Bp + ";";

            if (!String.IsNullOrEmpty(Ma_Hd.ToString())) StimulReport["NV_Ma_Km"] = EZInstance.GetReportString(324) + " : " + Ten_Hd + "." + Ma_Hd + ";";

            if (!String.IsNullOrEmpty(Ma_NVBH.ToString())) StimulReport["TB_Ma_Bp"] = EZInstance.GetReportString(2079) + " : " + Ten_NVBH + "." + Ma_NVBH + ";";

            if (!String.IsNullOrEmpty(Ma_NVGH.ToString())) StimulReport["TB_Ma_NVBH"] = EZInstance.GetReportString(2080) + " : " + Ten_NVGH + "." + Ma_NVGH + ";";
        }

        protected override void OnExpression()
        {
            // The base step runs before the dialog opens.
            base.OnExpression();

            // Hidden filters are copied into the dialog, edited modally and then copied back
            // whatever the dialog result. After it closes, the dialog's properties become the
            // filters for the next OnMakeReport, OnSendParameters and OnShowDetail.
            FormVTH03Express form = new FormVTH03Express();
            form.Ma_Ct_List = Ma_Ct_List;
            form.So_Ct1 = So_Ct1;
            form.So_Ct2 = So_Ct2;
            form.TTien_Nt1 = TTien_Nt1;
            form.TTien_Nt2 = TTien_Nt2;
            form.Ma_Bp = Ma_Bp;
            form.Ten_Bp = Ten_Bp;
            form.Ma_NVBH = Ma_NVBH;
            form.Ten_NVBH = Ten_NVBH;
            form.Ma_NVGH = Ma_NVGH;
            form.Ten_NVGH = Ten_NVGH;
            form.Ma_Hd = Ma_Hd;
            form.Ten_Hd = Ten_Hd;
            form.Ma_Nh_Dt = Ma_Nh_Dt;
            form.Ten_Nh_Dt = Ten_Nh_Dt;
            form.Ma_Km = Ma_Km;
            form.Ten_Km = Ten_Km;
            form.Ma_Nx = Ma_Nx;
            form.Ten_Nx = Ten_Nx;

            form.ShowDialog();

            Ma_Ct_List = form.Ma_Ct_List;
            So_Ct1 = form.So_Ct1;
            So_Ct2 = form.So_Ct2;
            TTien_Nt1 = form.TTien_Nt1;
            TTien_Nt2 = form.TTien_Nt2;
            Ma_Bp = form.Ma_Bp;
            Ten_Bp = form.Ten_Bp;
            Ma_NVBH = form.Ma_NVBH;
            Ten_NVBH = form.Ten_NVBH;
            Ma_NVGH = form.Ma_NVGH;
            Ten_NVGH = form.Ten_NVGH;
            Ma_Hd = form.Ma_Hd;
            Ten_Hd = form.Ten_Hd;
            Ma_Nh_Dt = form.Ma_Nh_Dt;
            Ten_Nh_Dt = form.Ten_Nh_Dt;
            Ma_Km = form.Ma_Km;
            Ten_Km = form.Ten_Km;
            Ma_Nx = form.Ma_Nx;
            Ten_Nx = form.Ten_Nx;
        }
    }
}
