/*
 * A dialog that collects report criteria: a note, two document numbers, two amounts, and codes for
 * several lookups. Each lookup box is paired with a disabled name box. A caller can prefill the
 * dialog by setting the public properties, because each setter stores the value and also writes it
 * into its control. Confirming with the OK button or Ctrl+Enter runs GetSelectedData, which copies
 * every control's value back through those same properties, so the caller reads the results after
 * ShowDialog returns OK. Cancelling closes without copying, so the properties keep whatever was
 * assigned before the dialog was shown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using NorvaVel;
using RALNOBEX.Controls;
using static RALNOBEX.EZInstance;

namespace RALNOBEX.ReportForms
{
    public class FormVTH01HDAExpress : RALNOBEX.Controls.FormControl
    {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.TextControl txtSO_CT1;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.TextControl txtSO_CT2;
        private RALNOBEX.Controls.TextNumeric txtTTIEN_NT1;
        private RALNOBEX.Controls.TextNumeric txtTTIEN_NT2;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.LabelControl labelControl7;
        private RALNOBEX.Controls.LabelControl labelControl8;
        private RALNOBEX.Controls.TextControl TTXT1;
        private RALNOBEX.Controls.TextSearch txtMA_HD;
        private RALNOBEX.Controls.LabelControl labelControl9;
        private RALNOBEX.Controls.LabelControl labelControl10;
        private RALNOBEX.Controls.TextSearch txtMA_BP;
        private RALNOBEX.Controls.TextControl TTXT2;
        private RALNOBEX.Controls.LabelControl labelControl11;
        private RALNOBEX.Controls.TextSearch txtMA_NVBH;
        private RALNOBEX.Controls.TextControl TTXT3;
        private RALNOBEX.Controls.LabelControl labelControl12;
        private RALNOBEX.Controls.BtnControl btnOK;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.TextControl TTXT4;
        private RALNOBEX.Controls.LabelControl labelControl13;
        private RALNOBEX.Controls.LabelControl labelControl14;
        private RALNOBEX.Controls.TextSearch txtMA_NXUAT;
        private RALNOBEX.Controls.TextControl TTXT5;
        private RALNOBEX.Controls.TextControl TTXT6;
        private RALNOBEX.Controls.TextSearch txtMA_NH_DT;
        private RALNOBEX.Controls.LabelControl labelControl15;
        private RALNOBEX.Controls.TextControl TTXT7;
        private RALNOBEX.Controls.TextControl TTXT8;
        private RALNOBEX.Controls.TextSearch txtMA_NVGH;
        private RALNOBEX.Controls.LabelControl labelControl16;
        private RALNOBEX.Controls.TextSearch txtMA_KM;
        private RALNOBEX.Controls.LabelControl labelControl17;
        /// <summary>
        /// These backing fields hold the last value assigned through their properties, either by
        /// the caller before showing or by GetSelectedData on confirmation. They are typed object,
        /// so they hold whatever a control's Value returns, including null.
        /// </summary>
        private object _Ma_Ct_List;

        private object _So_Ct1;

        private object _So_Ct2;

        private object _TTien_Nt1;

        private object _TTien_Nt2;

        private object _Ma_Bp;

        private object _Ten_Bp;

        private object _Ma_Hd;

        private object _Ma_NVBH;

        private object _Ten_NVBH;

        private object _Ma_NVGH;

        private object _Ten_NVGH;

        private object _Ten_Hd;

        private object _Ma_Nh_Dt;

        private object _Ten_Nh_Dt;

        private object _Ma_Km;

        private object _Ten_Km;

        private object _Ma_Nx;

        private object _Ten_Nx;

        /// <summary>
        /// Only builds the controls; every backing field stays null until its property is set.
        /// </summary>
        public FormVTH01HDAExpress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: owned components are released only on an explicit dispose,
            // and the base form is always disposed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01HDAExpress));
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtSO_CT1 = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.txtSO_CT2 = new RALNOBEX.Controls.TextControl();
            this.txtTTIEN_NT1 = new RALNOBEX.Controls.TextNumeric();
            this.txtTTIEN_NT2 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.TTXT1 = new RALNOBEX.Controls.TextControl();
            this.txtMA_HD = new RALNOBEX.Controls.TextSearch();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.txtMA_BP = new RALNOBEX.Controls.TextSearch();
            this.TTXT2 = new RALNOBEX.Controls.TextControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.txtMA_NVBH = new RALNOBEX.Controls.TextSearch();
            this.TTXT3 = new RALNOBEX.Controls.TextControl();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.TTXT4 = new RALNOBEX.Controls.TextControl();
            this.txtMA_NH_DT = new RALNOBEX.Controls.TextSearch();
            this.TTXT7 = new RALNOBEX.Controls.TextControl();
            this.TTXT6 = new RALNOBEX.Controls.TextControl();
            this.TTXT5 = new RALNOBEX.Controls.TextControl();
            this.txtMA_NXUAT = new RALNOBEX.Controls.TextSearch();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.labelControl14 = new RALNOBEX.Controls.LabelControl();
            this.labelControl15 = new RALNOBEX.Controls.LabelControl();
            this.TTXT8 = new RALNOBEX.Controls.TextControl();
            this.txtMA_NVGH = new RALNOBEX.Controls.TextSearch();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.txtMA_KM = new RALNOBEX.Controls.TextSearch();
            this.labelControl17 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 28);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Số phiếu ngoại tệ";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = ((System.Int16)(341));
            // 
            // txtSO_CT1
            // 
            this.txtSO_CT1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSO_CT1.CheckTextSearched = false;
            this.txtSO_CT1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSO_CT1.Location = new System.Drawing.Point(126, 51);
            this.txtSO_CT1.MaxLength = 20;
            this.txtSO_CT1.Name = "txtSO_CT1";
            this.txtSO_CT1.OldValue = null;
            this.txtSO_CT1.Size = new System.Drawing.Size(100, 20);
            this.txtSO_CT1.TabIndex = 3;
            this.txtSO_CT1.UserTextLength = TextControlLength.InvoiceNumber;
            this.txtSO_CT1.UserTrimMode = TextControlTrimMode.All;
            this.txtSO_CT1.Value = ((object)(resources.GetObject("txtSO_CT1.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(236, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(108, 28);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Số phiếu VN";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = ((System.Int16)(342));
            // 
            // txtSO_CT2
            // 
            this.txtSO_CT2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSO_CT2.CheckTextSearched = false;
            this.txtSO_CT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSO_CT2.Location = new System.Drawing.Point(350, 51);
            this.txtSO_CT2.MaxLength = 20;
            this.txtSO_CT2.Name = "txtSO_CT2";
            this.txtSO_CT2.OldValue = null;
            this.txtSO_CT2.Size = new System.Drawing.Size(100, 20);
            this.txtSO_CT2.TabIndex = 5;
            this.txtSO_CT2.UserTextLength = TextControlLength.InvoiceNumber;
            this.txtSO_CT2.UserTrimMode = TextControlTrimMode.All;
            this.txtSO_CT2.Value = ((object)(resources.GetObject("txtSO_CT2.Value")));
            // 
            // txtTTIEN_NT1
            // 
            this.txtTTIEN_NT1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTTIEN_NT1.Location = new System.Drawing.Point(126, 83);
            this.txtTTIEN_NT1.Name = "txtTTIEN_NT1";
            this.txtTTIEN_NT1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTTIEN_NT1.OldValue = null;
            this.txtTTIEN_NT1.Size = new System.Drawing.Size(100, 20);
            this.txtTTIEN_NT1.TabIndex = 7;
            this.txtTTIEN_NT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTIEN_NT1.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            this.txtTTIEN_NT1.Value = ((object)(resources.GetObject("txtTTIEN_NT1.Value")));
            // 
            // txtTTIEN_NT2
            // 
            this.txtTTIEN_NT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTTIEN_NT2.Location = new System.Drawing.Point(350, 83);
            this.txtTTIEN_NT2.Name = "txtTTIEN_NT2";
            this.txtTTIEN_NT2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTTIEN_NT2.OldValue = null;
            this.txtTTIEN_NT2.Size = new System.Drawing.Size(100, 20);
            this.txtTTIEN_NT2.TabIndex = 9;
            this.txtTTIEN_NT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTIEN_NT2.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            this.txtTTIEN_NT2.Value = ((object)(resources.GetObject("txtTTIEN_NT2.Value")));
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 79);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(108, 28);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Trị giá nguyên tệ";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = ((System.Int16)(1434));
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(236, 79);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(108, 28);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "Số phiếu VN";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl7.TextStringID = ((System.Int16)(342));
            // 
            // labelControl8
            // 
            this.labelControl8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(12, 114);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(542, 2);
            this.labelControl8.TabIndex = 10;
            // 
            // TTXT1
            // 
            this.TTXT1.BackColor = System.Drawing.SystemColors.Control;
            this.TTXT1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TTXT1.CheckTextSearched = false;
            this.TTXT1.Enabled = false;
            this.TTXT1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TTXT1.ForeColor = System.Drawing.Color.Blue;
            this.TTXT1.Location = new System.Drawing.Point(232, 130);
            this.TTXT1.Name = "TTXT1";
            this.TTXT1.OldValue = null;
            this.TTXT1.Size = new System.Drawing.Size(322, 13);
            this.TTXT1.TabIndex = 13;
            this.TTXT1.Value = ((object)(resources.GetObject("TTXT1.Value")));
            // 
            // txtMA_HD
            // 
            this.txtMA_HD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_HD.CheckTextSearched = false;
            this.txtMA_HD.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_HD.EmptyIsValid = true;
            this.txtMA_HD.FieldDisplay = "TEN_HD";
            this.txtMA_HD.FieldName = "";
            this.txtMA_HD.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_HD.Location = new System.Drawing.Point(126, 126);
            this.txtMA_HD.MaxLength = 32;
            this.txtMA_HD.Name = "txtMA_HD";
            this.txtMA_HD.OldValue = null;
            this.txtMA_HD.Size = new System.Drawing.Size(100, 20);
            this.txtMA_HD.TabIndex = 12;
            this.txtMA_HD.TableName = "POS0057";
            this.txtMA_HD.TextDisplay = this.TTXT1;
            this.txtMA_HD.UserTextLength = TextControlLength.ItemCode;
            this.txtMA_HD.UserTrimMode = TextControlTrimMode.All;
            this.txtMA_HD.Value = ((object)(resources.GetObject("txtMA_HD.Value")));
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(12, 122);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(108, 28);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "Mã khách hàng";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.TextStringID = ((System.Int16)(324));
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 154);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(108, 28);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "Bộ phận";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = ((System.Int16)(323));
            // 
            // txtMA_BP
            // 
            this.txtMA_BP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_BP.CheckTextSearched = false;
            this.txtMA_BP.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_BP.EmptyIsValid = true;
            this.txtMA_BP.FieldDisplay = "TEN_BP";
            this.txtMA_BP.FieldName = "";
            this.txtMA_BP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_BP.Location = new System.Drawing.Point(126, 158);
            this.txtMA_BP.MaxLength = 32;
            this.txtMA_BP.Name = "txtMA_BP";
            this.txtMA_BP.OldValue = null;
            this.txtMA_BP.Size = new System.Drawing.Size(100, 20);
            this.txtMA_BP.TabIndex = 15;
            this.txtMA_BP.TableName = "POS0002";
            this.txtMA_BP.TextDisplay = this.TTXT2;
            this.txtMA_BP.UserTextLength = TextControlLength.ItemCode;
            this.txtMA_BP.UserTrimMode = TextControlTrimMode.All;
            this.txtMA_BP.Value = ((object)(resources.GetObject("txtMA_BP.Value")));
            // 
            // TTXT2
            // 
            this.TTXT2.BackColor = System.Drawing.SystemColors.Control;
            this.TTXT2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TTXT2.CheckTextSearched = false;
            this.TTXT2.Enabled = false;
            this.TTXT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TTXT2.ForeColor = System.Drawing.Color.Blue;
            this.TTXT2.Location = new System.Drawing.Point(232, 162);
            this.TTXT2.Name = "TTXT2";
            this.TTXT2.OldValue = null;
            this.TTXT2.Size = new System.Drawing.Size(322, 13);
            this.TTXT2.TabIndex = 16;
            this.TTXT2.Value = ((object)(resources.GetObject("TTXT2.Value")));
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(12, 249);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 28);
            this.labelControl11.TabIndex = 23;
            this.labelControl11.Text = "Nhân viên giao hàng";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = ((System.Int16)(1040));
            // 
            // txtMA_NVBH
            // 
            this.txtMA_NVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_NVBH.CheckTextSearched = false;
            this.txtMA_NVBH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_NVBH.EmptyIsValid = true;
            this.txtMA_NVBH.FieldDisplay = "TEN_NV";
            this.txtMA_NVBH.FieldName = "";
            this.txtMA_NVBH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_NVBH.FoundIsValid = true;
            this.txtMA_NVBH.Location = new System.Drawing.Point(126, 190);
            this.txtMA_NVBH.MaxLength = 32;
            this.txtMA_NVBH.Name = "txtMA_NVBH";
            this.txtMA_NVBH.OldValue = null;
            this.txtMA_NVBH.Size = new System.Drawing.Size(100, 20);
            this.txtMA_NVBH.TabIndex = 18;
            this.txtMA_NVBH.TableName = "POS0054";
            this.txtMA_NVBH.TextDisplay = this.TTXT3;
            this.txtMA_NVBH.UserTextLength = TextControlLength.ItemCode;
            this.txtMA_NVBH.UserTrimMode = TextControlTrimMode.All;
            this.txtMA_NVBH.Value = ((object)(resources.GetObject("txtMA_NVBH.Value")));
            // 
            // TTXT3
            // 
            this.TTXT3.BackColor = System.Drawing.SystemColors.Control;
            this.TTXT3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TTXT3.CheckTextSearched = false;
            this.TTXT3.Enabled = false;
            this.TTXT3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TTXT3.ForeColor = System.Drawing.Color.Blue;
            this.TTXT3.Location = new System.Drawing.Point(232, 194);
            this.TTXT3.Name = "TTXT3";
            this.TTXT3.OldValue = null;
            this.TTXT3.Size = new System.Drawing.Size(322, 13);
            this.TTXT3.TabIndex = 19;
            this.TTXT3.Value = ((object)(resources.GetObject("TTXT3.Value")));
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(12, 186);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(108, 28);
            this.labelControl12.TabIndex = 17;
            this.labelControl12.Text = "Nhân viên bán hàng";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = ((System.Int16)(2079));
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(308, 361);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 33;
            this.btnOK.Text = "Đồng ý (F2)";
            this.btnOK.TextStringID = ((System.Int16)(275));
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(434, 361);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "Bỏ qua (ESC)";
            this.btnCancel.TextStringID = ((System.Int16)(517));
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TTXT4
            // 
            this.TTXT4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TTXT4.CheckTextSearched = false;
            this.TTXT4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TTXT4.Location = new System.Drawing.Point(126, 19);
            this.TTXT4.MaxLength = 128;
            this.TTXT4.Name = "TTXT4";
            this.TTXT4.OldValue = null;
            this.TTXT4.Size = new System.Drawing.Size(428, 20);
            this.TTXT4.TabIndex = 1;
            this.TTXT4.UserTextLength = TextControlLength.ItemDescription;
            this.TTXT4.UserTrimMode = TextControlTrimMode.All;
            this.TTXT4.Value = ((object)(resources.GetObject("TTXT4.Value")));
            // 
            // txtMA_NH_DT
            // 
            this.txtMA_NH_DT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMA_NH_DT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_NH_DT.CheckTextSearched = false;
            this.txtMA_NH_DT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_NH_DT.EmptyIsValid = true;
            this.txtMA_NH_DT.FieldDisplay = "TEN_NH_DT";
            this.txtMA_NH_DT.FieldName = "";
            this.txtMA_NH_DT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_NH_DT.FoundIsValid = true;
            this.txtMA_NH_DT.Location = new System.Drawing.Point(126, 252);
            this.txtMA_NH_DT.MaxLength = 32;
            this.txtMA_NH_DT.Name = "txtMA_NH_DT";
            this.txtMA_NH_DT.OldValue = null;
            this.txtMA_NH_DT.Size = new System.Drawing.Size(100, 20);
            this.txtMA_NH_DT.TabIndex = 24;
            this.txtMA_NH_DT.TableName = "POS0055";
            this.txtMA_NH_DT.TextDisplay = this.TTXT7;
            this.txtMA_NH_DT.UserTextLength = TextControlLength.ItemCode;
            this.txtMA_NH_DT.UserTrimMode = TextControlTrimMode.All;
            this.txtMA_NH_DT.Value = ((object)(resources.GetObject("txtMA_NH_DT.Value")));
            // 
            // TTXT7
            // 
            this.TTXT7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TTXT7.BackColor = System.Drawing.SystemColors.Control;
            this.TTXT7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TTXT7.CheckTextSearched = false;
            this.TTXT7.Enabled = false;
            this.TTXT7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TTXT7.ForeColor = System.Drawing.Color.Blue;
            this.TTXT7.Location = new System.Drawing.Point(232, 256);
            this.TTXT7.Name = "TTXT7";
            this.TTXT7.OldValue = null;
            this.TTXT7.Size = new System.Drawing.Size(322, 13);
            this.TTXT7.TabIndex = 25;
            this.TTXT7.Value = ((object)(resources.GetObject("TTXT7.Value")));
            // 
            // TTXT6
            // 
            this.TTXT6.BackColor = System.Drawing.SystemColors.Control;
            this.TTXT6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TTXT6.CheckTextSearched = false;
            this.TTXT6.Enabled = false;
            this.TTXT6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TTXT6.ForeColor = System.Drawing.Color.Blue;
            this.TTXT6.Location = new System.Drawing.Point(232, 226);
            this.TTXT6.Name = "TTXT6";
            this.TTXT6.OldValue = null;
            this.TTXT6.Size = new System.Drawing.Size(322, 13);
            this.TTXT6.TabIndex = 22;
            this.TTXT6.Value = ((object)(resources.GetObject("TTXT6.Value")));
            // 
            // TTXT5
            // 
            this.TTXT5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TTXT5.BackColor = System.Drawing.SystemColors.Control;
            this.TTXT5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TTXT5.CheckTextSearched = false;
            this.TTXT5.Enabled = false;
            this.TTXT5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TTXT5.ForeColor = System.Drawing.Color.Blue;
            this.TTXT5.Location = new System.Drawing.Point(232, 320);
            this.TTXT5.Name = "TTXT5";
            this.TTXT5.OldValue = null;
            this.TTXT5.Size = new System.Drawing.Size(322, 13);
            this.TTXT5.TabIndex = 31;
            this.TTXT5.Value = ((object)(resources.GetObject("TTXT5.Value")));
            // 
            // txtMA_NXUAT
            // 
            this.txtMA_NXUAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMA_NXUAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_NXUAT.CheckTextSearched = false;
            this.txtMA_NXUAT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_NXUAT.EmptyIsValid = true;
            this.txtMA_NXUAT.FieldDisplay = "TEN_NVIEN";
            this.txtMA_NXUAT.FieldName = "";
            this.txtMA_NXUAT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_NXUAT.Location = new System.Drawing.Point(126, 316);
            this.txtMA_NXUAT.MaxLength = 32;
            this.txtMA_NXUAT.Name = "txtMA_NXUAT";
            this.txtMA_NXUAT.OldValue = null;
            this.txtMA_NXUAT.Size = new System.Drawing.Size(100, 20);
            this.txtMA_NXUAT.TabIndex = 30;
            this.txtMA_NXUAT.TableName = "POS0005";
            this.txtMA_NXUAT.TextDisplay = this.TTXT5;
            this.txtMA_NXUAT.UserTextLength = TextControlLength.ItemCode;
            this.txtMA_NXUAT.UserTrimMode = TextControlTrimMode.All;
            this.txtMA_NXUAT.Value = ((object)(resources.GetObject("txtMA_NXUAT.Value")));
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(12, 218);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(108, 28);
            this.labelControl13.TabIndex = 20;
            this.labelControl13.Text = "Nhân viên xuất";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = ((System.Int16)(2080));
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(12, 312);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(108, 28);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "Nghiệp vụ";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.TextStringID = ((System.Int16)(364));
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(12, 347);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(542, 2);
            this.labelControl15.TabIndex = 32;
            // 
            // TTXT8
            // 
            this.TTXT8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TTXT8.BackColor = System.Drawing.SystemColors.Control;
            this.TTXT8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TTXT8.CheckTextSearched = false;
            this.TTXT8.Enabled = false;
            this.TTXT8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TTXT8.ForeColor = System.Drawing.Color.Blue;
            this.TTXT8.Location = new System.Drawing.Point(232, 288);
            this.TTXT8.Name = "TTXT8";
            this.TTXT8.OldValue = null;
            this.TTXT8.Size = new System.Drawing.Size(322, 13);
            this.TTXT8.TabIndex = 28;
            this.TTXT8.Value = ((object)(resources.GetObject("TTXT8.Value")));
            // 
            // txtMA_NVGH
            // 
            this.txtMA_NVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_NVGH.CheckTextSearched = false;
            this.txtMA_NVGH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_NVGH.EmptyIsValid = true;
            this.txtMA_NVGH.FieldDisplay = "TEN_NV";
            this.txtMA_NVGH.FieldName = "";
            this.txtMA_NVGH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_NVGH.FoundIsValid = true;
            this.txtMA_NVGH.Location = new System.Drawing.Point(126, 222);
            this.txtMA_NVGH.MaxLength = 32;
            this.txtMA_NVGH.Name = "txtMA_NVGH";
            this.txtMA_NVGH.OldValue = null;
            this.txtMA_NVGH.Size = new System.Drawing.Size(100, 20);
            this.txtMA_NVGH.TabIndex = 21;
            this.txtMA_NVGH.TableName = "POS0054";
            this.txtMA_NVGH.TextDisplay = this.TTXT6;
            this.txtMA_NVGH.UserTextLength = TextControlLength.ItemCode;
            this.txtMA_NVGH.UserTrimMode = TextControlTrimMode.All;
            this.txtMA_NVGH.Value = ((object)(resources.GetObject("txtMA_NVGH.Value")));
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(12, 280);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(108, 28);
            this.labelControl16.TabIndex = 26;
            this.labelControl16.Text = "Nhân viên giao hàng";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.TextStringID = ((System.Int16)(363));
            // 
            // txtMA_KM
            // 
            this.txtMA_KM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMA_KM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_KM.CheckTextSearched = false;
            this.txtMA_KM.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMA_KM.EmptyIsValid = true;
            this.txtMA_KM.FieldDisplay = "TEN_KM";
            this.txtMA_KM.FieldName = "";
            this.txtMA_KM.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMA_KM.Location = new System.Drawing.Point(126, 284);
            this.txtMA_KM.MaxLength = 32;
            this.txtMA_KM.Name = "txtMA_KM";
            this.txtMA_KM.OldValue = null;
            this.txtMA_KM.Size = new System.Drawing.Size(100, 20);
            this.txtMA_KM.TabIndex = 27;
            this.txtMA_KM.TableName = "POS0056";
            this.txtMA_KM.TextDisplay = this.TTXT8;
            this.txtMA_KM.UserTextLength = TextControlLength.ItemCode;
            this.txtMA_KM.UserTrimMode = TextControlTrimMode.All;
            this.txtMA_KM.Value = ((object)(resources.GetObject("txtMA_KM.Value")));
            // 
            // labelControl17
            // 
            this.labelControl17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl17.Location = new System.Drawing.Point(12, 15);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(108, 28);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Ghi chú";
            this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl17.TextStringID = ((System.Int16)(1433));
            // 
            // FormVTH01HDAExpress
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(566, 396);
            this.Controls.Add(this.TTXT3);
            this.Controls.Add(this.TTXT6);
            this.Controls.Add(this.txtMA_NVBH);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtMA_NVGH);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TTXT7);
            this.Controls.Add(this.txtMA_NH_DT);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TTXT4);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TTXT8);
            this.Controls.Add(this.TTXT5);
            this.Controls.Add(this.TTXT2);
            this.Controls.Add(this.TTXT1);
            this.Controls.Add(this.txtMA_KM);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.txtMA_NXUAT);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.txtMA_BP);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtMA_HD);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtTTIEN_NT2);
            this.Controls.Add(this.txtTTIEN_NT1);
            this.Controls.Add(this.txtSO_CT2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtSO_CT1);
            this.Controls.Add(this.labelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVTH01HDAExpress";
            this.Text = "Xuất ngoại tệ nội bộ";
            this.TextStringID = ((System.Int16)(276));
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.txtSO_CT1, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.txtSO_CT2, 0);
            this.Controls.SetChildIndex(this.txtTTIEN_NT1, 0);
            this.Controls.SetChildIndex(this.txtTTIEN_NT2, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.txtMA_HD, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.txtMA_BP, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.txtMA_NXUAT, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.txtMA_KM, 0);
            this.Controls.SetChildIndex(this.TTXT1, 0);
            this.Controls.SetChildIndex(this.TTXT2, 0);
            this.Controls.SetChildIndex(this.TTXT5, 0);
            this.Controls.SetChildIndex(this.TTXT8, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelControl17, 0);
            this.Controls.SetChildIndex(this.TTXT4, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.txtMA_NH_DT, 0);
            this.Controls.SetChildIndex(this.TTXT7, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.txtMA_NVGH, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.txtMA_NVBH, 0);
            this.Controls.SetChildIndex(this.TTXT6, 0);
            this.Controls.SetChildIndex(this.TTXT3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Paired with TTXT4, the free-text box at the top (MaxLength 128), not with a lookup. The
        /// getter returns the stored field, not the live control text, so edits made in the dialog
        /// show up here only after GetSelectedData runs.
        /// </summary>
        public object Ma_Ct_List
        {
            get
            {
                return _Ma_Ct_List;
            }
            set
            {
                _Ma_Ct_List = value;
                TTXT4.Value = value;
            }
        }

        public object So_Ct1
        {
            get
            {
                return _So_Ct1;
            }
            set
            {
                _So_Ct1 = value;
                txtSO_CT1.Value = value;
            }
        }

        public object So_Ct2
        {
            get
            {
                return _So_Ct2;
            }
            set
            {
                _So_Ct2 = value;
                txtSO_CT2.Value = value;
            }
        }

        /// <summary>
        /// The value goes straight into the TextNumeric's Value, so what it accepts and how it
        /// formats is up to that control.
        /// </summary>
        public object TTien_Nt1
        {
            get
            {
                return _TTien_Nt1;
            }
            set
            {
                _TTien_Nt1 = value;
                txtTTIEN_NT1.Value = value;
            }
        }

        public object TTien_Nt2
        {
            get
            {
                return _TTien_Nt2;
            }
            set
            {
                _TTien_Nt2 = value;
                txtTTIEN_NT2.Value = value;
            }
        }

        /// <summary>
        /// Code and name are separate properties: Ma_Bp writes the lookup box and Ten_Bp writes the
        /// disabled TTXT2 beside it. Setting one here never sets the other.
        /// </summary>
        public object Ma_Bp
        {
            get
            {
                return _Ma_Bp;
            }
            set
            {
                _Ma_Bp = value;
                txtMA_BP.Value = value;
            }
        }

        public object Ten_Bp
        {
            get
            {
                return _Ten_Bp;
            }
            set
            {
                _Ten_Bp = value;
                TTXT2.Value = value;
            }
        }

        /// <summary>
        /// txtMA_HD is configured with FieldDisplay TEN_HD and TextDisplay TTXT1, the same box that
        /// Ten_Hd writes to.
        /// </summary>
        public object Ma_Hd
        {
            get
            {
                return _Ma_Hd;
            }
            set
            {
                _Ma_Hd = value;
                txtMA_HD.Value = value;
            }
        }

        public object Ma_NVBH
        {
            get
            {
                return _Ma_NVBH;
            }
            set
            {
                _Ma_NVBH = value;
                txtMA_NVBH.Value = value;
            }
        }

        public object Ten_NVBH
        {
            get
            {
                return _Ten_NVBH;
            }
            set
            {
                _Ten_NVBH = value;
                TTXT3.Value = value;
            }
        }

        /// <summary>
        /// Ma_NVGH and Ma_NVBH both use lookup table POS0054 with FieldDisplay TEN_NV. They differ
        /// only in their control and their paired name box, TTXT6 here and TTXT3 there.
        /// </summary>
        public object Ma_NVGH
        {
            get
            {
                return _Ma_NVGH;
            }
            set
            {
                _Ma_NVGH = value;
                txtMA_NVGH.Value = value;
            }
        }

        public object Ten_NVGH
        {
            get
            {
                return _Ten_NVGH;
            }
            set
            {
                _Ten_NVGH = value;
                TTXT6.Value = value;
            }
        }

        public object Ten_Hd
        {
            get
            {
                return _Ten_Hd;
            }
            set
            {
                _Ten_Hd = value;
                TTXT1.Value = value;
            }
        }

        public object Ma_Nh_Dt
        {
            get
            {
                return _Ma_Nh_Dt;
            }
            set
            {
                _Ma_Nh_Dt = value;
                txtMA_NH_DT.Value = value;
            }
        }

        public object Ten_Nh_Dt
        {
            get
            {
                return _Ten_Nh_Dt;
            }
            set
            {
                _Ten_Nh_Dt = value;
                TTXT7.Value = value;
            }
        }

        public object Ma_Km
        {
            get
            {
                return _Ma_Km;
            }
            set
            {
                _Ma_Km = value;
                txtMA_KM.Value = value;
            }
        }

        public object Ten_Km
        {
            get
            {
                return _Ten_Km;
            }
            set
            {
                _Ten_Km = value;
                TTXT8.Value = value;
            }
        }

        /// <summary>
        /// Maps to txtMA_NXUAT, and its name box is TTXT5, the one Ten_Nx writes.
        /// </summary>
        public object Ma_Nx
        {
            get
            {
                return _Ma_Nx;
            }
            set
            {
                _Ma_Nx = value;
                txtMA_NXUAT.Value = value;
            }
        }

        public object Ten_Nx
        {
            get
            {
                return _Ten_Nx;
            }
            set
            {
                _Ten_Nx = value;
                TTXT5.Value = value;
            }
        }

        #region "Evens"
        /// <summary>
        /// Each assignment reads a control and passes the value through the property setter, which
        /// writes it back into the same control, so the screen is unchanged. If a setter is ever
        /// made to transform its value, this round trip will also change what the control shows.
        /// </summary>
        private void GetSelectedData()
        {
            Ma_Ct_List = TTXT4.Value;
            So_Ct1 = txtSO_CT1.Value;
            So_Ct2 = txtSO_CT2.Value;
            TTien_Nt1 = txtTTIEN_NT1.Value;
            TTien_Nt2 = txtTTIEN_NT2.Value;
            Ma_Bp = txtMA_BP.Value;
            Ten_Bp = TTXT2.Value;
            Ma_NVBH = txtMA_NVBH.Value;
            Ten_NVBH = TTXT3.Value;
            Ma_NVGH = txtMA_NVGH.Value;
            Ten_NVGH = TTXT6.Value;
            Ma_Hd = txtMA_HD.Value;
            Ten_Hd = TTXT1.Value;
            Ma_Nh_Dt = txtMA_NH_DT.Value;
            Ten_Nh_Dt = TTXT7.Value;
            Ma_Km = txtMA_KM.Value;
            Ten_Km = TTXT8.Value;
            Ma_Nx = txtMA_NXUAT.Value;
            Ten_Nx = TTXT5.Value;
        }

        /// <summary>
        /// GetSelectedData must run before Close so the values are captured from the controls.
        /// Setting DialogResult to OK first tells the ShowDialog caller that the properties now
        /// hold the user's input.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            GetSelectedData();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// This handler sets no DialogResult itself. btnCancel's DialogResult is Cancel and it is
        /// the form's CancelButton, so both a click and Esc end the dialog with Cancel and leave
        /// the properties unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // LButton (1) | MButton (4) | Back (8) equals 13, which is Keys.Enter. Combined with
            // Control this matches Ctrl+Enter, which runs the same three steps as the OK button.
            if (keyData == (Keys.LButton | Keys.MButton | Keys.Back |
                            Keys.Control))
            {
                GetSelectedData();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            // The base handler still runs after Close, so the key is also passed on, and the
            // base's return value decides whether the key counts as handled.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
