/*
 * Shows a report of documents filtered by a date range, four on-screen lookup codes (warehouse,
 * customer, department, salesperson) and a further set of filters kept in the DBNull-initialised
 * Object fields. OnExpression is the only place those fields change: it copies them into a modal
 * FormVTH01HDAExpress dialog and copies them back afterwards. OnMakeReport passes both the
 * on-screen values and these fields to ReportDataAccess.VTH01HDC_Get, fills LocalTable and builds
 * DateTimeString, which OnSendParameters later hands to the report. OnShowDetail forwards the same
 * filters, plus the selected row's document numbers, to a FormVCT01HDViewer. The chosen dates are
 * written back to EZInstance, which is also where the constructor reads its defaults.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormVTH01HDCViewer : FormReportViewer
    {
        private IContainer components;
        private TextControl txtTen_Kho;
        private TextSearch txtMa_Kho;
        private LabelControl lblMa_Kho;
        private TextDate txtNgay_Ct2;
        private LabelControl lblNgay_Ct2;
        private TextDate txtNgay_Ct1;
        private LabelControl lblNgay_Ct1;
        private TextControl txtTen_Kh;
        private TextSearch txtMa_Kh;
        private LabelControl lblMa_Kh;
        private TextControl txtTen_Bp;
        private TextSearch txtMa_Bp;
        private LabelControl lblMa_Bp;
        private TextControl txtTen_Nvbh;
        private TextSearch txtMa_Nvbh;
        private LabelControl lblMa_Nvbh;
        /// <summary>
        /// Each extra filter starts as DBNull.Value, which means "not set". DBNull.Value.ToString()
        /// returns an empty string, so the IsNullOrEmpty checks in OnSendParameters skip filters
        /// that were never set.
        /// </summary>
        private Object maCtList = DBNull.Value, soCt1 = DBNull.Value, soCt2 = DBNull.Value, tTienNt1 = DBNull.Value;
        private Object tTienNt2 = DBNull.Value, maBp = DBNull.Value, tenBp = DBNull.Value, maNvbh = DBNull.Value;
        private Object tenNvbh = DBNull.Value, maNvgh = DBNull.Value, tenNvgh = DBNull.Value, maHd = DBNull.Value;
        private Object tenHd = DBNull.Value, maNhDt = DBNull.Value, tenNhDt = DBNull.Value, maKm = DBNull.Value;
        private Object tenKm = DBNull.Value, maNx = DBNull.Value, tenNx = DBNull.Value;

        public FormVTH01HDCViewer()
        {
            InitializeComponent();
            // The defaults come from the shared working dates. OnMakeReport overwrites those
            // dates, so the next form opened starts with the last range used.
            txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            txtNgay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing) 
        {
            if (disposing && components != null) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel. Each TextSearch looks up codes in its TableName and, through
        /// TextDisplay, shows the FieldDisplay column in the disabled TextControl beside it.
        /// EmptyIsValid lets any of the codes be left blank.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVTH01HDCViewer));
            PublicClass.DynamicFontColorClass dynamicFontColor = new PublicClass.DynamicFontColorClass();
            this.txtTen_Kho = new TextControl();
            this.txtMa_Kho = new TextSearch();
            this.lblMa_Kho = new LabelControl();
            this.txtNgay_Ct2 = new TextDate();
            this.lblNgay_Ct2 = new LabelControl();
            this.txtNgay_Ct1 = new TextDate();
            this.lblNgay_Ct1 = new LabelControl();
            this.txtTen_Kh = new TextControl();
            this.txtMa_Kh = new TextSearch();
            this.lblMa_Kh = new LabelControl();
            this.txtTen_Bp = new TextControl();
            this.txtMa_Bp = new TextSearch();
            this.lblMa_Bp = new LabelControl();
            this.txtTen_Nvbh = new TextControl();
            this.txtMa_Nvbh = new TextSearch();
            this.lblMa_Nvbh = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Nvbh);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nvbh);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nvbh);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Kh);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Kh);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Kh);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Kho);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // txtTen_Kho
            // 
            this.txtTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_Kho.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Kho.CheckTextSearched = false;
            this.txtTen_Kho.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kho.Enabled = false;
            this.txtTen_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Kho.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kho.Location = new System.Drawing.Point(229, 110);
            this.txtTen_Kho.Name = "txtTen_Kho";
            this.txtTen_Kho.OldValue = null;
            this.txtTen_Kho.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Kho.TabIndex = 7;
            this.txtTen_Kho.Value = ((object)(resources.GetObject("Object.Value")));
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.CheckTextSearched = false;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.EmptyIsValid = true;
            this.txtMa_Kho.FieldDisplay = "Ten_9";
            this.txtMa_Kho.FieldName = "";
            this.txtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho.FoundIsValid = true;
            this.txtMa_Kho.Location = new System.Drawing.Point(123, 106);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kho.TabIndex = 4;
            this.txtMa_Kho.TableName = "v_Ma_9";
            this.txtMa_Kho.TextDisplay = this.txtTen_Kho;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = ((object)(resources.GetObject("Object.Value1")));
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Kho.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Kho.TabIndex = 87;
            this.lblMa_Kho.Text = "lblMa_Nh_Dt";
            this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 332;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.txtNgay_Ct2.Mask = "00/00/0000";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = ((object)(resources.GetObject("Object.Value2")));
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(245, 6);
            this.lblNgay_Ct2.Name = "lblNgay_Ct2";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct2.TabIndex = 97;
            this.lblNgay_Ct2.Text = "lblNgay_Ct2";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.txtNgay_Ct1.Mask = "00/00/0000";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = ((object)(resources.GetObject("Object.Value3")));
            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 6);
            this.lblNgay_Ct1.Name = "lblNgay_Ct1";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct1.TabIndex = 98;
            this.lblNgay_Ct1.Text = "lblNgay_Ct1";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // txtTen_Kh
            // 
            this.txtTen_Kh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_Kh.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Kh.CheckTextSearched = false;
            this.txtTen_Kh.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kh.Enabled = false;
            this.txtTen_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Kh.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kh.Location = new System.Drawing.Point(229, 142);
            this.txtTen_Kh.Name = "txtTen_Kh";
            this.txtTen_Kh.OldValue = null;
            this.txtTen_Kh.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Kh.TabIndex = 5;
            this.txtTen_Kh.Value = ((object)(resources.GetObject("Object.Value4")));
            // 
            // txtMa_Kh
            // 
            this.txtMa_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kh.CheckTextSearched = false;
            this.txtMa_Kh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kh.EmptyIsValid = true;
            this.txtMa_Kh.FieldDisplay = "Ten_Kh";
            this.txtMa_Kh.FieldName = "";
            this.txtMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kh.FoundIsValid = true;
            this.txtMa_Kh.Location = new System.Drawing.Point(123, 138);
            this.txtMa_Kh.MaxLength = 32;
            this.txtMa_Kh.Name = "txtMa_Kh";
            this.txtMa_Kh.OldValue = null;
            this.txtMa_Kh.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kh.TabIndex = 5;
            this.txtMa_Kh.TableName = "v_Ma_Kh";
            this.txtMa_Kh.TextDisplay = this.txtTen_Kh;
            this.txtMa_Kh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kh.Value = ((object)(resources.GetObject("Object.Value5")));
            // 
            // lblMa_Kh
            // 
            this.lblMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Kh.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Kh.Name = "lblMa_Kh";
            this.lblMa_Kh.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Kh.TabIndex = 105;
            this.lblMa_Kh.Text = "lblMa_Kh";
            this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kh.TextStringID = 427;
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(229, 46);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Bp.TabIndex = 9;
            this.txtTen_Bp.Value = ((object)(resources.GetObject("Object.Value6")));
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ten_10";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(123, 42);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 2;
            this.txtMa_Bp.TableName = "v_Ma_10";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = ((object)(resources.GetObject("Object.Value7")));
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 38);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Bp.TabIndex = 108;
            this.lblMa_Bp.Text = "lblMa_Bp";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 425;
            // 
            // txtTen_Nvbh
            // 
            this.txtTen_Nvbh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_Nvbh.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nvbh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nvbh.CheckTextSearched = false;
            this.txtTen_Nvbh.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nvbh.Enabled = false;
            this.txtTen_Nvbh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nvbh.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nvbh.Location = new System.Drawing.Point(229, 78);
            this.txtTen_Nvbh.Name = "txtTen_Nvbh";
            this.txtTen_Nvbh.OldValue = null;
            this.txtTen_Nvbh.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Nvbh.TabIndex = 110;
            this.txtTen_Nvbh.Value = ((object)(resources.GetObject("Object.Value8")));
            // 
            // txtMa_Nvbh
            // 
            this.txtMa_Nvbh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nvbh.CheckTextSearched = false;
            this.txtMa_Nvbh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nvbh.EmptyIsValid = true;
            this.txtMa_Nvbh.FieldDisplay = "Ten_11";
            this.txtMa_Nvbh.FieldName = "";
            this.txtMa_Nvbh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nvbh.FoundIsValid = true;
            this.txtMa_Nvbh.Location = new System.Drawing.Point(123, 74);
            this.txtMa_Nvbh.MaxLength = 32;
            this.txtMa_Nvbh.Name = "txtMa_Nvbh";
            this.txtMa_Nvbh.OldValue = null;
            this.txtMa_Nvbh.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nvbh.TabIndex = 3;
            this.txtMa_Nvbh.TableName = "v_Ma_11";
            this.txtMa_Nvbh.TextDisplay = this.txtTen_Nvbh;
            this.txtMa_Nvbh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nvbh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nvbh.Value = ((object)(resources.GetObject("Object.Value9")));
            // 
            // lblMa_Nvbh
            // 
            this.lblMa_Nvbh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nvbh.Location = new System.Drawing.Point(12, 70);
            this.lblMa_Nvbh.Name = "lblMa_Nvbh";
            this.lblMa_Nvbh.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Nvbh.TabIndex = 111;
            this.lblMa_Nvbh.Text = "lblMa_Nvbh";
            this.lblMa_Nvbh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nvbh.TextStringID = 426;
            // 
            // FormVTH01HDCViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor.DynamicFontColorCondition = "rotate = 1";
            dynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor);
            this.Name = "FormVTH01HDCViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Clears DynamicLanguageColumns before adding to it, so repeated calls do not pile up
        /// entries. So_Ct is paired with the local language and So_Ct_Nt with the foreign one.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "So_Ct"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "So_Ct_Nt"));

            // Each entry is {field name, header text, empty string, numeric format or null}; text
            // columns take null. The headers join looked-up strings with the literal text " +
            // Chr(10) + " between them. So_Ct appears in two entries, each with a different
            // header.
            LocalColNames = new Object[][]
			{
			    new Object[] {                     
				    "So_Ct", 
			        EZInstance.GetTextString(323, false) + " + Chr(10) + " + EZInstance.GetTextString(644, true),
			        "",
			        null
			    },
			    new Object[] {                     
				    "So_Ct", 
			        EZInstance.GetTextString(323, false) + " + Chr(10) + " + EZInstance.GetTextString(1184, false) + " + Chr(10) + " + EZInstance.GetTextString(622, true),
			        "",
			        null
			    },
			    new Object[] {                     
				    "So_Ct_Nt", 
			        EZInstance.GetTextString(323, false) + " + Chr(10) + " + EZInstance.GetTextString(1184, false) + " + Chr(10) + " + EZInstance.GetTextString(623, true),
			        "",
			        null
			    },
			    new Object[] {                     
				    "TTien_Nt", 
			        EZInstance.GetTextString(335, true),
			        "",
			        EZInstance.TextNumericFormat.Quantity 
			    },
			    new Object[] {                     
				    "TTien",     
				    EZInstance.GetTextString(1371, true),
				    "",
				    EZInstance.TextNumericFormat.LocalAmount  
			    },    
			    new Object[] {          
				    "Ck",       
				    EZInstance.GetTextString(570, true),
				    "",
				    EZInstance.TextNumericFormat.LocalAmount  
			    },    
                new Object[] {                     
				    "Thue",     
				    EZInstance.GetTextString(354, true),
				    "",
				    EZInstance.TextNumericFormat.LocalAmount 
			    },                
			    new Object[] {                     
				    "PhiVC",     
				    EZInstance.GetTextString(403, true),
				    "",
				    EZInstance.TextNumericFormat.LocalAmount  
			    },                
			    new Object[] {                     
				    "Ton",     
				    EZInstance.GetTextString(1372, true),
				    "",
				    EZInstance.TextNumericFormat.LocalAmount 
			    }
			};
            // The base call comes last, so it sees the column list just built.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The explicit casts throw InvalidCastException if a date box holds anything other
            // than a DateTime.
            EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
            // Produces four segments separated by LineFeedChars: label 273, the start date, label
            // 1322, then the end date.
            DateTimeString = EZInstance.GetReportString(273) + EZInstance.LineFeedChars + string.Format(EZInstance.MessageFormatter.DATE_TO_STRING, txtNgay_Ct1.Value) + EZInstance.LineFeedChars +
                EZInstance.GetReportString(1322) + EZInstance.LineFeedChars + string.Format(EZInstance.MessageFormatter.DATE_TO_STRING, txtNgay_Ct2.Value);
            var dataAccess = new ReportDataAccess();
            // The arguments are positional. The on-screen department and salesperson codes
            // (txtMa_Bp, txtMa_Nvbh) and the dialog's maBp and maNvbh are separate parameters, so
            // keep the order intact when editing.
            LocalTable = dataAccess.VTH01HDC_Get(EZInstance.Subsidiaries,
                                                maCtList,
                                                txtNgay_Ct1.Value,
                                                txtNgay_Ct2.Value,
                                                soCt1,
                                                soCt2,
                                                tTienNt1,
                                                tTienNt2,
                                                maNhDt,
                                                txtMa_Kh.Value,
                                                txtMa_Bp.Value,
                                                txtMa_Nvbh.Value,
                                                txtMa_Kho.Value,
                                                maBp,
                                                maNvbh,
                                                maNvgh,
                                                maHd,
                                                maKm,
                                                maNx,
                                                EZInstance.DefLanguage);
            // LocalTable must be assigned before the base call, which works from it.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            DataRow row = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            Object soCt = row["So_Ct"];
            Object soCtNt = row["So_Ct_Nt"];
            // A row whose So_Ct is null, DBNull or empty opens no detail.
            if (string.IsNullOrEmpty(soCt.ToString()))
            {
                return;
            }
            // The detail viewer gets every filter, each code followed by its name, then the
            // clicked row's So_Ct and its trimmed So_Ct_Nt, and CurrencyIndex last.
            FormVCT01HDViewer viewer = new FormVCT01HDViewer(
                txtNgay_Ct1.Value,
                txtNgay_Ct2.Value,
                soCt1,
                soCt2,
                tTienNt1,
                tTienNt2,
                maNhDt,
                tenNhDt,
                txtMa_Kh.Value,
                txtTen_Kh.Value,
                txtMa_Nvbh.Value,
                txtTen_Nvbh.Value,
                txtMa_Bp.Value,
                txtTen_Bp.Value,
                txtMa_Kho.Value,
                txtTen_Kho.Value,
                soCt,
                soCtNt.ToString().Trim(),
                maNvbh,
                tenNvbh,
                maNvgh,
                tenNvgh,
                maHd,
                tenHd,
                maKm,
                tenKm,
                maNx,
                tenNx,
                CurrencyIndex
            );
            // Title, report title and report file are set before Show. The viewer opens
            // non-modally, so this form stays usable.
            viewer.TitleText = EZInstance.GetTextString(1423);
            viewer.ReportTitle = EZInstance.GetReportString(1423);
            viewer.ReportFile = "DSHDHDetail1.mrt";
            viewer.Show();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is the value OnMakeReport built. Each following parameter is set only
            // when its code is non-empty, and every line ends with LineFeedChars.
            StimulReport["DateTime"] = DateTimeString;
            // For on-screen lookups, the name is passed through MergeReportString together with
            // the lookup's "Ma_da_tim" field data. The dialog filters further down use their
            // stored name and code as they are.
            if (!string.IsNullOrEmpty(txtMa_Bp.Value.ToString()))
                StimulReport["@Ma_10"] = EZInstance.GetReportString(365) + " " + EZInstance.MergeReportString(txtTen_Bp.Value, txtMa_Bp.GetFieldData("Ma_da_tim")) + " " + txtMa_Bp.Value + " " + EZInstance.LineFeedChars;
            if (!string.IsNullOrEmpty(txtMa_Nvbh.Value.ToString()))
                StimulReport["@Ma_11"] = EZInstance.GetReportString(426) + " " + EZInstance.MergeReportString(txtTen_Nvbh.Value, txtMa_Nvbh.GetFieldData("Ma_da_tim")) + " " + txtMa_Nvbh.Value + " " + EZInstance.LineFeedChars;
            if (!string.IsNullOrEmpty(txtMa_Kho.Value.ToString()))
                StimulReport["@Ma_Kho"] = EZInstance.GetReportString(340) + " " + EZInstance.MergeReportString(txtTen_Kho.Value, txtMa_Kho.GetFieldData("Ma_da_tim")) + " " + txtMa_Kho.Value + " " + EZInstance.LineFeedChars;
            if (!string.IsNullOrEmpty(maBp.ToString()))
                StimulReport["@Ma_Bp_List"] = EZInstance.GetReportString(323) + " " + tenBp + " " + maBp + " " + EZInstance.LineFeedChars;
            if (!string.IsNullOrEmpty(maHd.ToString()))
                StimulReport["@Ma_Hd_List"] = EZInstance.GetReportString(324) + " " + tenHd + " " + maHd + " " + EZInstance.LineFeedChars;
            if (!string.IsNullOrEmpty(maNvbh.ToString()))
                StimulReport["@Ma_NVBH_List"] = EZInstance.GetReportString(2079) + " " + tenNvbh + " " + maNvbh + " " + EZInstance.LineFeedChars;
            if (!string.IsNullOrEmpty(maNvgh.ToString()))
                StimulReport["@Ma_NVGH_List"] = EZInstance.GetReportString(2080) + " " + tenNvgh + " " + maNvgh + " " + EZInstance.LineFeedChars;
        }

        protected override void OnExpression()
        {
            // The base behaviour runs before the dialog opens.
            base.OnExpression();
            FormVTH01HDAExpress express = new FormVTH01HDAExpress();
            express.Ma_Ct_List = maCtList;
            express.So_Ct1 = soCt1;
            express.So_Ct2 = soCt2;
            express.TTien_Nt1 = tTienNt1;
            express.TTien_Nt2 = tTienNt2;
            express.Ma_Bp = maBp;
            express.Ten_Bp = tenBp;
            express.Ma_NVBH = maNvbh;
            express.Ten_NVBH = tenNvbh;
            express.Ma_NVGH = maNvgh;
            express.Ten_NVGH = tenNvgh;
            express.Ma_Hd = maHd;
            express.Ten_Hd = tenHd;
            express.Ma_Nh_Dt = maNhDt;
            express.Ten_Nh_Dt = tenNhDt;
            express.Ma_Km = maKm;
            express.Ten_Km = tenKm;
            express.Ma_Nx = maNx;
            express.Ten_Nx = tenNx;
            // The dialog is modal, so the copy-back below waits until it closes. It copies
            // whatever the dialog's properties hold, however the dialog was closed.
            express.ShowDialog();
            // These values take effect on the next OnMakeReport, OnShowDetail or OnSendParameters
            // call. Nothing here rebuilds the report.
            maCtList = express.Ma_Ct_List;
            soCt1 = express.So_Ct1;
            soCt2 = express.So_Ct2;
            tTienNt1 = express.TTien_Nt1;
            tTienNt2 = express.TTien_Nt2;
            maBp = express.Ma_Bp;
            tenBp = express.Ten_Bp;
            maNvbh = express.Ma_NVBH;
            tenNvbh = express.Ten_NVBH;
            maNvgh = express.Ma_NVGH;
            tenNvgh = express.Ten_NVGH;
            maHd = express.Ma_Hd;
            tenHd = express.Ten_Hd;
            maNhDt = express.Ma_Nh_Dt;
            tenNhDt = express.Ten_Nh_Dt;
            maKm = express.Ma_Km;
            tenKm = express.Ten_Km;
            maNx = express.Ma_Nx;
            tenNx = express.Ten_Nx;
        }
    }
}
