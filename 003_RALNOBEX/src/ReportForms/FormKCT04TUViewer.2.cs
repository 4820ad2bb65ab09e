/*
 * A report viewer that gathers a date range, an account code, four lookup codes and a balance
 * option, loads rows with ReportDataAccess.KCT04_Get into LocalTable, and passes the filters to
 * the printed report. Each TextSearch code box is paired through TextDisplay with a disabled
 * TextControl that shows a field read with GetFieldData. The parameterized constructor fills the
 * boxes and builds the report at once, while the default one only seeds defaults. OnMakeReport
 * stores the dates in EZInstance and builds DateTimeString, which OnSendParameters reads later.
 * OnGenerateColumns sets three column layouts: local currency, foreign currency, and both.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// The fields are the filter inputs: two TextDate boxes, five TextSearch code boxes each with a
    /// display box, one TextOption, and their labels.
    /// </summary>
    public class FormKCT04TUViewer : FormReportViewer
    {
        /// <summary>
        /// Stays null unless assigned, so Dispose skips it.
        /// </summary>
        private IContainer _container = null;
        private TextControl txtTK;
        private TextSearch txtMA_TK;
        private LabelControl label1;
        private TextControl txt_TEN_BP_DAU;
        private TextControl txt_TEN_BP_CUOI;
        private TextSearch txt_MA_BP_CUOI;
        private LabelControl label2;
        private TextSearch txt_MA_BP_DAU;
        private LabelControl label3;
        private TextDate txtNGAY_CT1;
        private LabelControl label4;
        private TextDate txtNGAY_CT2;
        private LabelControl label5;
        private TextControl txt_TEN_HD_DAU;
        private TextControl txt_TEN_HD_CUOI;
        private TextSearch txt_MA_HD_CUOI;
        private LabelControl label6;
        private TextSearch txt_MA_HD_DAU;
        private LabelControl label7;
        private LabelControl label8;
        /// <summary>
        /// Starts as "Y" in InitializeComponent and goes to KCT04_Get unchanged as the
        /// balance-detail argument.
        /// </summary>
        private TextOption txtBALANCE_DETAIL;
        private LabelControl label9;

        /// <summary>
        /// Sets the account code before reading its "TK" field, so the name shown is the one for
        /// "0". The dates come from EZInstance, which OnMakeReport updates, so a new viewer opens
        /// on the last range reported.
        /// </summary>
        public FormKCT04TUViewer()
            : base()
        {
            InitializeComponent();

            txtMA_TK.Value = "0";
            txtTK.Value = txtMA_TK.GetFieldData("TK");
            txtNGAY_CT2.Value = EZInstance.EndWorkingDate;
            txtNGAY_CT1.Value = EZInstance.StartWorkingDate;
        }

        /// <summary>
        /// Codes go by position: ps_Tk to txtMA_TK, ps_Ma_Bp to txt_MA_BP_CUOI, ps_Ma_Hd to
        /// txt_MA_BP_DAU, ps_Ma_Nh_Dt to txt_MA_HD_DAU and ps_Ma_Dt to txt_MA_HD_CUOI. OnMakeReport
        /// hands them to KCT04_Get in that same order, so renaming a box must keep this chain
        /// intact.
        /// </summary>
        public FormKCT04TUViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
            : base()
        {
            InitializeComponent();

            // Must be set before OnMakeReport below, which passes CurrencyIndex as the last
            // KCT04_Get argument.
            CurrencyIndex = pi_Loai_Tte;

            txtNGAY_CT2.Value = pd_Ngay_Ct2;
            txtNGAY_CT1.Value = pd_Ngay_Ct1;
            txtMA_TK.Value = ps_Tk;
            txt_MA_BP_CUOI.Value = ps_Ma_Bp;
            txt_MA_BP_DAU.Value = ps_Ma_Hd;
            txt_MA_HD_DAU.Value = ps_Ma_Nh_Dt;
            txt_MA_HD_CUOI.Value = ps_Ma_Dt;

            // Names are read only after every code is set. Each display box takes its field from
            // the code box whose TextDisplay it is in InitializeComponent, e.g. txt_TEN_BP_DAU
            // from txt_MA_BP_CUOI.
            txtTK.Value = txtMA_TK.GetFieldData("TK");
            txt_TEN_BP_DAU.Value = txt_MA_BP_CUOI.GetFieldData("TEN_BP");
            txt_TEN_HD_CUOI.Value = txt_MA_BP_DAU.GetFieldData("TEN_BP");
            txt_TEN_HD_DAU.Value = txt_MA_HD_DAU.GetFieldData("TEN_HD");
            txt_TEN_BP_CUOI.Value = txt_MA_HD_CUOI.GetFieldData("TEN_HD");

            // If either date argument is not a DateTime, OnMakeReport returns without loading and
            // the form opens empty.
            OnMakeReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (_container != null))
                _container.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer values, including those read from resources, are overwritten by whichever
        /// constructor runs next.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04TUViewer));
            PublicClass.DynamicFontColorClass cls = new PublicClass.DynamicFontColorClass();
            this.txtTK = new RALNOBEX.Controls.TextControl();
            this.txtMA_TK = new RALNOBEX.Controls.TextSearch();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.txt_TEN_BP_CUOI = new RALNOBEX.Controls.TextControl();
            this.txt_MA_HD_CUOI = new RALNOBEX.Controls.TextSearch();
            this.label8 = new RALNOBEX.Controls.LabelControl();
            this.label7 = new RALNOBEX.Controls.LabelControl();
            this.txt_MA_HD_DAU = new RALNOBEX.Controls.TextSearch();
            this.txt_TEN_HD_DAU = new RALNOBEX.Controls.TextControl();
            this.txtNGAY_CT2 = new RALNOBEX.Controls.TextDate();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.txtNGAY_CT1 = new RALNOBEX.Controls.TextDate();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.txt_TEN_BP_DAU = new RALNOBEX.Controls.TextControl();
            this.txt_TEN_HD_CUOI = new RALNOBEX.Controls.TextControl();
            this.txt_MA_BP_CUOI = new RALNOBEX.Controls.TextSearch();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.txt_MA_BP_DAU = new RALNOBEX.Controls.TextSearch();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.label6 = new RALNOBEX.Controls.LabelControl();
            this.txtBALANCE_DETAIL = new RALNOBEX.Controls.TextOption();
            this.label9 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.label6);
            this.ReportContainer.Panel1.Controls.Add(this.txtBALANCE_DETAIL);
            this.ReportContainer.Panel1.Controls.Add(this.label9);
            this.ReportContainer.Panel1.Controls.Add(this.txt_TEN_BP_DAU);
            this.ReportContainer.Panel1.Controls.Add(this.txt_TEN_HD_CUOI);
            this.ReportContainer.Panel1.Controls.Add(this.txt_MA_BP_CUOI);
            this.ReportContainer.Panel1.Controls.Add(this.label2);
            this.ReportContainer.Panel1.Controls.Add(this.txt_MA_BP_DAU);
            this.ReportContainer.Panel1.Controls.Add(this.label5);
            this.ReportContainer.Panel1.Controls.Add(this.txtNGAY_CT2);
            this.ReportContainer.Panel1.Controls.Add(this.label4);
            this.ReportContainer.Panel1.Controls.Add(this.txtNGAY_CT1);
            this.ReportContainer.Panel1.Controls.Add(this.label3);
            this.ReportContainer.Panel1.Controls.Add(this.txt_TEN_HD_DAU);
            this.ReportContainer.Panel1.Controls.Add(this.txt_TEN_BP_CUOI);
            this.ReportContainer.Panel1.Controls.Add(this.txt_MA_HD_DAU);
            this.ReportContainer.Panel1.Controls.Add(this.label7);
            this.ReportContainer.Panel1.Controls.Add(this.txt_MA_HD_CUOI);
            this.ReportContainer.Panel1.Controls.Add(this.label8);
            this.ReportContainer.Panel1.Controls.Add(this.txtTK);
            this.ReportContainer.Panel1.Controls.Add(this.txtMA_TK);
            this.ReportContainer.Panel1.Controls.Add(this.label1);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtTK
            // 
            this.txtTK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTK.BackColor = System.Drawing.SystemColors.Control;
            this.txtTK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTK.CheckTextSearched = false;
            this.txtTK.Enabled = false;
            this.txtTK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTK.ForeColor = System.Drawing.Color.Blue;
            this.txtTK.Location = new System.Drawing.Point(229, 46);
            this.txtTK.Name = "txtTK";
            this.txtTK.OldValue = null;
            this.txtTK.Size = new System.Drawing.Size(458, 13);
            this.txtTK.TabIndex = 1;
            this.txtTK.Value = ((object)(resources.GetObject("txtTK.Value")));
            // 
            // txtMA_TK
            // 
            this.txtMA_TK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_TK.CheckTextSearched = false;
            this.txtMA_TK.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_TK.FieldDisplay = "TK";
            this.txtMA_TK.FieldName = "";
            this.txtMA_TK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_TK.FoundIsValid = true;
            this.txtMA_TK.Location = new System.Drawing.Point(123, 42);
            this.txtMA_TK.MaxLength = 32;
            this.txtMA_TK.Name = "txtMA_TK";
            this.txtMA_TK.OldValue = null;
            this.txtMA_TK.Size = new System.Drawing.Size(100, 20);
            this.txtMA_TK.TabIndex = 3;
            this.txtMA_TK.TableName = "";
            this.txtMA_TK.TextDisplay = this.txtTK;
            this.txtMA_TK.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMA_TK.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMA_TK.Value = ((object)(resources.GetObject("txtMA_TK.Value")));
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 28);
            this.label1.TabIndex = 87;
            this.label1.Text = "labelControl1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 416;
            // 
            // txt_TEN_BP_CUOI
            // 
            this.txt_TEN_BP_CUOI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TEN_BP_CUOI.BackColor = System.Drawing.SystemColors.Control;
            this.txt_TEN_BP_CUOI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_TEN_BP_CUOI.CheckTextSearched = false;
            this.txt_TEN_BP_CUOI.Enabled = false;
            this.txt_TEN_BP_CUOI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_TEN_BP_CUOI.ForeColor = System.Drawing.Color.Blue;
            this.txt_TEN_BP_CUOI.Location = new System.Drawing.Point(229, 174);
            this.txt_TEN_BP_CUOI.Name = "txt_TEN_BP_CUOI";
            this.txt_TEN_BP_CUOI.OldValue = null;
            this.txt_TEN_BP_CUOI.Size = new System.Drawing.Size(458, 13);
            this.txt_TEN_BP_CUOI.TabIndex = 5;
            this.txt_TEN_BP_CUOI.Value = ((object)(resources.GetObject("txt_TEN_BP_CUOI.Value")));
            // 
            // txt_MA_HD_CUOI
            // 
            this.txt_MA_HD_CUOI.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MA_HD_CUOI.CheckTextSearched = false;
            this.txt_MA_HD_CUOI.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_MA_HD_CUOI.EmptyIsValid = true;
            this.txt_MA_HD_CUOI.FieldDisplay = "TEN_HD";
            this.txt_MA_HD_CUOI.FieldName = "";
            this.txt_MA_HD_CUOI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_MA_HD_CUOI.FoundIsValid = true;
            this.txt_MA_HD_CUOI.Location = new System.Drawing.Point(123, 170);
            this.txt_MA_HD_CUOI.MaxLength = 32;
            this.txt_MA_HD_CUOI.Name = "txt_MA_HD_CUOI";
            this.txt_MA_HD_CUOI.OldValue = null;
            this.txt_MA_HD_CUOI.Size = new System.Drawing.Size(100, 20);
            this.txt_MA_HD_CUOI.TabIndex = 7;
            this.txt_MA_HD_CUOI.TableName = "";
            this.txt_MA_HD_CUOI.TextDisplay = this.txt_TEN_BP_CUOI;
            this.txt_MA_HD_CUOI.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_MA_HD_CUOI.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_MA_HD_CUOI.Value = ((object)(resources.GetObject("txt_MA_HD_CUOI.Value")));
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label8.Location = new System.Drawing.Point(12, 166);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 28);
            this.label8.TabIndex = 94;
            this.label8.Text = "labelControl1";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.TextStringID = 325;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label7.Location = new System.Drawing.Point(12, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 28);
            this.label7.TabIndex = 94;
            this.label7.Text = "labelControl1";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.TextStringID = 1040;
            // 
            // txt_MA_HD_DAU
            // 
            this.txt_MA_HD_DAU.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MA_HD_DAU.CheckTextSearched = false;
            this.txt_MA_HD_DAU.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_MA_HD_DAU.EmptyIsValid = true;
            this.txt_MA_HD_DAU.FieldDisplay = "TEN_HD";
            this.txt_MA_HD_DAU.FieldName = "";
            this.txt_MA_HD_DAU.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_MA_HD_DAU.FoundIsValid = true;
            this.txt_MA_HD_DAU.Location = new System.Drawing.Point(123, 138);
            this.txt_MA_HD_DAU.MaxLength = 32;
            this.txt_MA_HD_DAU.Name = "txt_MA_HD_DAU";
            this.txt_MA_HD_DAU.OldValue = null;
            this.txt_MA_HD_DAU.Size = new System.Drawing.Size(100, 20);
            this.txt_MA_HD_DAU.TabIndex = 6;
            this.txt_MA_HD_DAU.TableName = "";
            this.txt_MA_HD_DAU.TextDisplay = this.txt_TEN_HD_DAU;
            this.txt_MA_HD_DAU.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_MA_HD_DAU.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_MA_HD_DAU.Value = ((object)(resources.GetObject("txt_MA_HD_DAU.Value")));
            // 
            // txt_TEN_HD_DAU
            // 
            this.txt_TEN_HD_DAU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TEN_HD_DAU.BackColor = System.Drawing.SystemColors.Control;
            this.txt_TEN_HD_DAU.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_TEN_HD_DAU.CheckTextSearched = false;
            this.txt_TEN_HD_DAU.Enabled = false;
            this.txt_TEN_HD_DAU.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_TEN_HD_DAU.ForeColor = System.Drawing.Color.Blue;
            this.txt_TEN_HD_DAU.Location = new System.Drawing.Point(229, 142);
            this.txt_TEN_HD_DAU.Name = "txt_TEN_HD_DAU";
            this.txt_TEN_HD_DAU.OldValue = null;
            this.txt_TEN_HD_DAU.Size = new System.Drawing.Size(458, 13);
            this.txt_TEN_HD_DAU.TabIndex = 8;
            this.txt_TEN_HD_DAU.Value = ((object)(resources.GetObject("txt_TEN_HD_DAU.Value")));
            // 
            // txtNGAY_CT2
            // 
            this.txtNGAY_CT2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNGAY_CT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNGAY_CT2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNGAY_CT2.Location = new System.Drawing.Point(351, 10);
            this.txtNGAY_CT2.Mask = "dd/mm/yyyy";
            this.txtNGAY_CT2.Name = "txtNGAY_CT2";
            this.txtNGAY_CT2.OldValue = null;
            this.txtNGAY_CT2.Size = new System.Drawing.Size(100, 20);
            this.txtNGAY_CT2.TabIndex = 1;
            this.txtNGAY_CT2.Value = ((object)(resources.GetObject("txtNGAY_CT2.Value")));
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label4.Location = new System.Drawing.Point(245, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 28);
            this.label4.TabIndex = 97;
            this.label4.Text = "labelControl1";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.TextStringID = 272;
            // 
            // txtNGAY_CT1
            // 
            this.txtNGAY_CT1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNGAY_CT1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNGAY_CT1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNGAY_CT1.Location = new System.Drawing.Point(123, 10);
            this.txtNGAY_CT1.Mask = "dd/mm/yyyy";
            this.txtNGAY_CT1.Name = "txtNGAY_CT1";
            this.txtNGAY_CT1.OldValue = null;
            this.txtNGAY_CT1.Size = new System.Drawing.Size(100, 20);
            this.txtNGAY_CT1.TabIndex = 0;
            this.txtNGAY_CT1.Value = ((object)(resources.GetObject("txtNGAY_CT1.Value")));
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 28);
            this.label3.TabIndex = 98;
            this.label3.Text = "labelControl1";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 273;
            // 
            // txt_TEN_BP_DAU
            // 
            this.txt_TEN_BP_DAU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TEN_BP_DAU.BackColor = System.Drawing.SystemColors.Control;
            this.txt_TEN_BP_DAU.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_TEN_BP_DAU.CheckTextSearched = false;
            this.txt_TEN_BP_DAU.Enabled = false;
            this.txt_TEN_BP_DAU.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_TEN_BP_DAU.ForeColor = System.Drawing.Color.Blue;
            this.txt_TEN_BP_DAU.Location = new System.Drawing.Point(229, 78);
            this.txt_TEN_BP_DAU.Name = "txt_TEN_BP_DAU";
            this.txt_TEN_BP_DAU.OldValue = null;
            this.txt_TEN_BP_DAU.Size = new System.Drawing.Size(458, 13);
            this.txt_TEN_BP_DAU.TabIndex = 101;
            this.txt_TEN_BP_DAU.Value = ((object)(resources.GetObject("txt_TEN_BP_DAU.Value")));
            // 
            // txt_TEN_HD_CUOI
            // 
            this.txt_TEN_HD_CUOI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TEN_HD_CUOI.BackColor = System.Drawing.SystemColors.Control;
            this.txt_TEN_HD_CUOI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_TEN_HD_CUOI.CheckTextSearched = false;
            this.txt_TEN_HD_CUOI.Enabled = false;
            this.txt_TEN_HD_CUOI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_TEN_HD_CUOI.ForeColor = System.Drawing.Color.Blue;
            this.txt_TEN_HD_CUOI.Location = new System.Drawing.Point(229, 110);
            this.txt_TEN_HD_CUOI.Name = "txt_TEN_HD_CUOI";
            this.txt_TEN_HD_CUOI.OldValue = null;
            this.txt_TEN_HD_CUOI.Size = new System.Drawing.Size(458, 13);
            this.txt_TEN_HD_CUOI.TabIndex = 102;
            this.txt_TEN_HD_CUOI.Value = ((object)(resources.GetObject("txt_TEN_HD_CUOI.Value")));
            // 
            // txt_MA_BP_CUOI
            // 
            this.txt_MA_BP_CUOI.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MA_BP_CUOI.CheckTextSearched = false;
            this.txt_MA_BP_CUOI.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_MA_BP_CUOI.EmptyIsValid = true;
            this.txt_MA_BP_CUOI.FieldDisplay = "TEN_BP";
            this.txt_MA_BP_CUOI.FieldName = "";
            this.txt_MA_BP_CUOI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_MA_BP_CUOI.FoundIsValid = true;
            this.txt_MA_BP_CUOI.Location = new System.Drawing.Point(123, 74);
            this.txt_MA_BP_CUOI.MaxLength = 32;
            this.txt_MA_BP_CUOI.Name = "txt_MA_BP_CUOI";
            this.txt_MA_BP_CUOI.OldValue = null;
            this.txt_MA_BP_CUOI.Size = new System.Drawing.Size(100, 20);
            this.txt_MA_BP_CUOI.TabIndex = 4;
            this.txt_MA_BP_CUOI.TableName = "";
            this.txt_MA_BP_CUOI.TextDisplay = this.txt_TEN_BP_DAU;
            this.txt_MA_BP_CUOI.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_MA_BP_CUOI.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_MA_BP_CUOI.Value = ((object)(resources.GetObject("txt_MA_BP_CUOI.Value")));
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 28);
            this.label2.TabIndex = 104;
            this.label2.Text = "labelControl1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 323;
            // 
            // txt_MA_BP_DAU
            // 
            this.txt_MA_BP_DAU.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MA_BP_DAU.CheckTextSearched = false;
            this.txt_MA_BP_DAU.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_MA_BP_DAU.EmptyIsValid = true;
            this.txt_MA_BP_DAU.FieldDisplay = "TEN_BP";
            this.txt_MA_BP_DAU.FieldName = "";
            this.txt_MA_BP_DAU.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_MA_BP_DAU.FoundIsValid = true;
            this.txt_MA_BP_DAU.Location = new System.Drawing.Point(123, 106);
            this.txt_MA_BP_DAU.MaxLength = 32;
            this.txt_MA_BP_DAU.Name = "txt_MA_BP_DAU";
            this.txt_MA_BP_DAU.OldValue = null;
            this.txt_MA_BP_DAU.Size = new System.Drawing.Size(100, 20);
            this.txt_MA_BP_DAU.TabIndex = 5;
            this.txt_MA_BP_DAU.TableName = "";
            this.txt_MA_BP_DAU.TextDisplay = this.txt_TEN_HD_CUOI;
            this.txt_MA_BP_DAU.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_MA_BP_DAU.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_MA_BP_DAU.Value = ((object)(resources.GetObject("txt_MA_BP_DAU.Value")));
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 28);
            this.label5.TabIndex = 103;
            this.label5.Text = "labelControl1";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 324;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(612, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(241, 28);
            this.label6.TabIndex = 116;
            this.label6.Text = "( Số dư dư theo từng đối tượng )";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.TextStringID = 1776;
            // 
            // txtBALANCE_DETAIL
            // 
            this.txtBALANCE_DETAIL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBALANCE_DETAIL.CheckTextSearched = false;
            this.txtBALANCE_DETAIL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtBALANCE_DETAIL.InputMask = "";
            this.txtBALANCE_DETAIL.Location = new System.Drawing.Point(584, 10);
            this.txtBALANCE_DETAIL.Name = "txtBALANCE_DETAIL";
            this.txtBALANCE_DETAIL.OldValue = null;
            this.txtBALANCE_DETAIL.Size = new System.Drawing.Size(22, 20);
            this.txtBALANCE_DETAIL.TabIndex = 2;
            this.txtBALANCE_DETAIL.Text = "Y";
            this.txtBALANCE_DETAIL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBALANCE_DETAIL.Value = "Y";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label9.Location = new System.Drawing.Point(478, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 28);
            this.label9.TabIndex = 115;
            this.label9.Text = "Số dư theo :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.TextStringID = 1474;
            // 
            // FormKCT04TUViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            cls.DynamicBackColor = System.Drawing.Color.White;
            cls.DynamicFontColor = System.Drawing.Color.Black;
            cls.DynamicFontColorCondition = "f08 = 1";
            cls.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(cls);
            this.Name = "FormKCT04TUViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Override Functions

        /// <summary>
        /// Each row is field name, header text, a format code, and for amount columns a
        /// TextNumericFormat. Headers are text strings joined with "-". DynamicLanguageColumns is
        /// cleared first so a repeat call does not add LOCAL and FOREIGN twice.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LOCAL"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FOREIGN"));

            // Ten columns: six text columns and four balance columns with LocalAmount format.
            LocalColNames = new Object[][] { 
                new Object[] { "MA_KH", EZInstance.GetTextString(496, true), "K614" },
                new Object[] { "TEN_DT", EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(284, true), "K614" },
                new Object[] { "TEN_DT1", EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(270, true), "K622" },
                new Object[] { "LOCAL", EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(622, true), "K622" },
                new Object[] { "FOREIGN", EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(623, true), "K622" },
                new Object[] { "PS_KHAC", EZInstance.GetTextString(1325, true), "K622" },
                new Object[] { "DAU_NO", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(638, true),  "N130", EZInstance.TextNumericFormat.LocalAmount },
                new Object[] { "DAU_CO", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(639, true),  "N130", EZInstance.TextNumericFormat.LocalAmount },
                new Object[] { "CUOI_NO", EZInstance.GetTextString(1415, false) + "-" + EZInstance.GetTextString(638, true), "N130", EZInstance.TextNumericFormat.LocalAmount },
                new Object[] { "CUOI_CO", EZInstance.GetTextString(1415, false) + "-" + EZInstance.GetTextString(639, true), "N130", EZInstance.TextNumericFormat.LocalAmount }
            };

            // The same ten columns, but the balances use the "2"-suffixed fields and ForeignAmount
            // format.
            ForeignColNames = new Object[][] { 
                new Object[] { "MA_KH", EZInstance.GetTextString(496, true), "K614" },
                new Object[] { "TEN_DT", EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(284, true), "K614" },
                new Object[] { "TEN_DT1", EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(270, true), "K622" },
                new Object[] { "LOCAL", EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(622, true), "K622" },
                new Object[] { "FOREIGN", EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(623, true), "K622" },
                new Object[] { "PS_KHAC", EZInstance.GetTextString(1325, true), "K622" },
                new Object[] { "DAU_NO2", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(638, true), "N130", EZInstance.TextNumericFormat.ForeignAmount },
                new Object[] { "DAU_CO2", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(639, true), "N130", EZInstance.TextNumericFormat.ForeignAmount },
                new Object[] { "CUOI_NO2", EZInstance.GetTextString(1415, false) + "-" + EZInstance.GetTextString(638, true), "N130", EZInstance.TextNumericFormat.ForeignAmount },
                new Object[] { "CUOI_CO2", EZInstance.GetTextString(1415, false) + "-" + EZInstance.GetTextString(639, true), "N130", EZInstance.TextNumericFormat.ForeignAmount }
            };

            // Fourteen columns: the six text columns, then the local balances with headers
            // prefixed by DefaultCurrency, then the "2" balances prefixed by text string 320.
            BothCurrColNames = new Object[][] { 
                new Object[] { "MA_KH", EZInstance.GetTextString(496, true), "K614" },
                new Object[] { "TEN_DT", EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(284, true), "K614" },
                new Object[] { "TEN_DT1", EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(270, true), "K622" },
                new Object[] { "LOCAL", EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(622, true), "K622" },
                new Object[] { "FOREIGN", EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(623, true), "K622" },
                new Object[] { "PS_KHAC", EZInstance.GetTextString(1325, true), "K622" },
                new Object[] { "DAU_NO", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(638, true),  "N130", EZInstance.TextNumericFormat.LocalAmount },
                new Object[] { "DAU_CO", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(639, true),  "N130", EZInstance.TextNumericFormat.LocalAmount },
                new Object[] { "CUOI_NO", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(1415, false) + "-" + EZInstance.GetTextString(638, true), "N130", EZInstance.TextNumericFormat.LocalAmount },
                new Object[] { "CUOI_CO", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(1415, false) + "-" + EZInstance.GetTextString(639, true), "N130", EZInstance.TextNumericFormat.LocalAmount }, 
                new Object[] { "DAU_NO2", EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(638, true), "N130", EZInstance.TextNumericFormat.ForeignAmount },
                new Object[] { "DAU_CO2", EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(639, true), "N130", EZInstance.TextNumericFormat.ForeignAmount },
                new Object[] { "CUOI_NO2", EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(1415, false) + "-" + EZInstance.GetTextString(638, true), "N130", EZInstance.TextNumericFormat.ForeignAmount },
                new Object[] { "CUOI_CO2", EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(1415, false) + "-" + EZInstance.GetTextString(639, true), "N130", EZInstance.TextNumericFormat.ForeignAmount }
            };

            // Called last so the base sees the arrays just filled.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Loads LocalTable for the current filters. An empty date box makes no report.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Both values are checked before either working date is written, so a bad box never
            // leaves EZInstance half updated.
            if (!(txtNGAY_CT1.Value is DateTime) || !(txtNGAY_CT2.Value is DateTime))
                return;
            // These globals feed the default constructor of the next viewer.
            EZInstance.StartWorkingDate = (DateTime)txtNGAY_CT1.Value;
            EZInstance.EndWorkingDate = (DateTime)txtNGAY_CT2.Value;

            // Each date is formatted with a two-digit day and month and a four-digit year. The
            // parts are joined with "-" between report strings 273 and 1322.
            DateTimeString = EZInstance.GetReportString(273) + "-" + string.Format("{0:dd/MM/yyyy}", txtNGAY_CT1.Value) + "-" + EZInstance.GetReportString(1322) + "-" + string.Format("{0:dd/MM/yyyy}", txtNGAY_CT2.Value);

            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            // Argument order matters: subsidiaries, two dates, account, then the four code boxes
            // in the constructor's order, balance option, language and currency index.
            LocalTable = da.KCT04_Get(EZInstance.Subsidiaries, txtNGAY_CT1.Value, txtNGAY_CT2.Value, txtMA_TK.Value, txt_MA_BP_CUOI.Value, txt_MA_BP_DAU.Value, txt_MA_HD_DAU.Value,
                                        txt_MA_HD_CUOI.Value, txtBALANCE_DETAIL.Value, EZInstance.DefLanguage, CurrencyIndex);

            // Runs after LocalTable is assigned, so the base works on the new rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// Each filter becomes an empty string when its code box is empty. Otherwise it becomes a
        /// report string, the merged name, a comma, the code and a semicolon.
        /// </summary>
        protected override void OnSendParameters()
        {
            // Only OnMakeReport assigns DateTimeString here, so it holds the last range that
            // passed the date check.
            StimulReport["DateTimeString"] = DateTimeString;

            // The label string 416 matches label1, which sits beside the account box.
            if (string.IsNullOrEmpty(txtMA_TK.Value.ToString()))
                StimulReport["SelectValues"] = string.Empty;
            else
                StimulReport["SelectValues"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(txtTK.Value, txtMA_TK.GetFieldData("TK")) + ", " + txtMA_TK.Value + ";";

            // OrganUnitFrom takes its code from txt_MA_BP_CUOI and its name from txt_TEN_BP_DAU,
            // under string 323, the same as label2.
            if (string.IsNullOrEmpty(txt_MA_BP_CUOI.Value.ToString()))
                StimulReport["OrganUnitFrom"] = string.Empty;
            else
                StimulReport["OrganUnitFrom"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(txt_TEN_BP_DAU.Value, txt_MA_BP_CUOI.GetFieldData("TEN_BP")) + ", " + txt_MA_BP_CUOI.Value + ";";
            // ContractCodeFrom takes its code from txt_MA_BP_DAU and its name from txt_TEN_HD_CUOI
            // and the TEN_BP field, under string 324, the same as label5.
            if (string.IsNullOrEmpty(txt_MA_BP_DAU.Value.ToString()))
                StimulReport["ContractCodeFrom"] = string.Empty;
            else
                StimulReport["ContractCodeFrom"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(txt_TEN_HD_CUOI.Value, txt_MA_BP_DAU.GetFieldData("TEN_BP")) + ", " + txt_MA_BP_DAU.Value + ";";
            // OrganUnitTo takes its code from txt_MA_HD_DAU and its name from txt_TEN_HD_DAU,
            // under string 1040, the same as label7.
            if (string.IsNullOrEmpty(txt_MA_HD_DAU.Value.ToString()))
                StimulReport["OrganUnitTo"] = string.Empty;
            else
                StimulReport["OrganUnitTo"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(txt_TEN_HD_DAU.Value, txt_MA_HD_DAU.GetFieldData("TEN_HD")) + ", " + txt_MA_HD_DAU.Value + ";";
            // ContractCodeTo takes its code from txt_MA_HD_CUOI and its name from txt_TEN_BP_CUOI,
            // under string 325, the same as label8.
            if (string.IsNullOrEmpty(txt_MA_HD_CUOI.Value.ToString()))
                StimulReport["ContractCodeTo"] = string.Empty;
            else
                StimulReport["ContractCodeTo"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(txt_TEN_BP_CUOI.Value, txt_MA_HD_CUOI.GetFieldData("TEN_HD")) + ", " + txt_MA_HD_CUOI.Value + ";";
        }

        #endregion
    }
}
