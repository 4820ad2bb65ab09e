/*
 * A fixed-size dialog that collects filter values: a code list, two document numbers, two foreign
 * amounts, several lookup codes with their names, and free-text descriptions. Callers preset
 * values through the public properties, whose setters write both a backing field and the matching
 * control. OK or Ctrl+Enter runs SaveValues, which copies every control's current value back
 * through those setters, and then closes the form. Cancel closes without copying, so the getters
 * still return whatever was last set. The controls are created in the constructor, so properties
 * can only be set after construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Derives from FormControl and uses its inherited TextValidateLastControl, TextStringID and
    /// layout behaviour; everything below adds fields, properties and key handling on top of that
    /// base.
    /// </summary>
    public class FormVCT00HDExpress : FormControl
    {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl lblSoCt1;
        private RALNOBEX.Controls.TextControl txtSoCt1;
        private RALNOBEX.Controls.LabelControl lblSoCt2;
        private RALNOBEX.Controls.TextControl txtSoCt2;
        /// <summary>
        /// TextNumeric boxes use the ForeignAmount format and start with NumericValue zero; their
        /// Value is still loaded from resources afterwards.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtTTienNt1;
        private RALNOBEX.Controls.TextNumeric txtTTienNt2;
        private RALNOBEX.Controls.LabelControl lblTTienNt1;
        private RALNOBEX.Controls.LabelControl lblTTienNt2;
        private RALNOBEX.Controls.LabelControl lblSeparator;
        private RALNOBEX.Controls.TextControl txtTenHd;
        /// <summary>
        /// Each TextSearch here names a TableName and a FieldDisplay, and is linked through
        /// TextDisplay to a disabled, borderless, blue TextControl next to it. EmptyIsValid is true
        /// on all of them, so a blank code is accepted.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtMaHd;
        private RALNOBEX.Controls.LabelControl lblMaHd;
        private RALNOBEX.Controls.LabelControl lblMaBp;
        private RALNOBEX.Controls.TextSearch txtMaBp;
        private RALNOBEX.Controls.TextControl txtTenBp;
        private RALNOBEX.Controls.LabelControl lblMaKm;
        private RALNOBEX.Controls.TextSearch txtMaKm;
        private RALNOBEX.Controls.TextControl txtTenKm;
        private RALNOBEX.Controls.TextControl txtDienGiai;
        private RALNOBEX.Controls.TextControl txtDescEN;
        private RALNOBEX.Controls.TextControl txtOngBa;
        private RALNOBEX.Controls.LabelControl lblDienGiai;
        private RALNOBEX.Controls.LabelControl lblDescEN;
        private RALNOBEX.Controls.LabelControl lblOngBa;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.BtnControl btnOk;
        private RALNOBEX.Controls.TextControl txtMaCtList;
        private RALNOBEX.Controls.LabelControl lblMaCtList;
        private RALNOBEX.Controls.LabelControl lblMaNx;
        private RALNOBEX.Controls.TextSearch txtMaNx;
        private RALNOBEX.Controls.TextControl txtTenNx;
        private RALNOBEX.Controls.LabelControl lblTkNo;
        /// <summary>
        /// txtTkNo and txtTkCo use table IDH00 and FieldDisplay "Ma_Nh_Vt", the same settings as
        /// txtMaNhVt.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtTkNo;
        private RALNOBEX.Controls.TextControl txtTenTkNo;
        private RALNOBEX.Controls.LabelControl lblTkCo;
        private RALNOBEX.Controls.TextSearch txtTkCo;
        private RALNOBEX.Controls.TextControl txtTenTkCo;
        private RALNOBEX.Controls.TextControl txtTenNhVt;
        /// <summary>
        /// FoundIsValid is set only on txtMaNhVt, txtMaNhDt, txtMaNVBH and txtMaNVGH, not on the
        /// other TextSearch boxes.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtMaNhVt;
        private RALNOBEX.Controls.LabelControl lblMaNhVt;
        private RALNOBEX.Controls.TextControl txtTenNhDt;
        private RALNOBEX.Controls.TextSearch txtMaNhDt;
        private RALNOBEX.Controls.LabelControl lblMaNhDt;
        private RALNOBEX.Controls.TextControl txtTenNVBH;
        private RALNOBEX.Controls.TextControl txtTenNVGH;
        private RALNOBEX.Controls.TextSearch txtMaNVBH;
        private RALNOBEX.Controls.LabelControl lblMaNVBH;
        private RALNOBEX.Controls.TextSearch txtMaNVGH;
        private RALNOBEX.Controls.LabelControl lblMaNVGH;

        /// <summary>
        /// InitializeComponent must run before any property setter, because every setter except
        /// Ten_Nh_Vt_E writes into a control field that is null until then.
        /// </summary>
        public FormVCT00HDExpress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the components container is released here, and only when disposing is true. The
        /// child controls are added to Controls, and the base Dispose handles them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control's starting Value is read from the form's resources under a key made from
        /// its short Name string plus ".Value". CancelButton makes Escape act as btnCancel, but no
        /// AcceptButton is set, so a plain Enter does not confirm. The SetChildIndex(…, 0) calls
        /// run in sequence, so the control moved last ends up at the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT00HDExpress));
            lblSoCt1 = new RALNOBEX.Controls.LabelControl();
            txtSoCt1 = new RALNOBEX.Controls.TextControl();
            lblSoCt2 = new RALNOBEX.Controls.LabelControl();
            txtSoCt2 = new RALNOBEX.Controls.TextControl();
            txtTTienNt1 = new RALNOBEX.Controls.TextNumeric();
            txtTTienNt2 = new RALNOBEX.Controls.TextNumeric();
            lblTTienNt1 = new RALNOBEX.Controls.LabelControl();
            lblTTienNt2 = new RALNOBEX.Controls.LabelControl();
            lblSeparator = new RALNOBEX.Controls.LabelControl();
            txtTenHd = new RALNOBEX.Controls.TextControl();
            txtMaHd = new RALNOBEX.Controls.TextSearch();
            lblMaHd = new RALNOBEX.Controls.LabelControl();
            lblMaBp = new RALNOBEX.Controls.LabelControl();
            txtMaBp = new RALNOBEX.Controls.TextSearch();
            txtTenBp = new RALNOBEX.Controls.TextControl();
            lblMaKm = new RALNOBEX.Controls.LabelControl();
            txtMaKm = new RALNOBEX.Controls.TextSearch();
            txtTenKm = new RALNOBEX.Controls.TextControl();
            txtDienGiai = new RALNOBEX.Controls.TextControl();
            txtDescEN = new RALNOBEX.Controls.TextControl();
            txtOngBa = new RALNOBEX.Controls.TextControl();
            lblDienGiai = new RALNOBEX.Controls.LabelControl();
            lblDescEN = new RALNOBEX.Controls.LabelControl();
            lblOngBa = new RALNOBEX.Controls.LabelControl();
            btnCancel = new RALNOBEX.Controls.BtnControl();
            btnOk = new RALNOBEX.Controls.BtnControl();
            txtMaCtList = new RALNOBEX.Controls.TextControl();
            lblMaCtList = new RALNOBEX.Controls.LabelControl();
            lblMaNx = new RALNOBEX.Controls.LabelControl();
            txtMaNx = new RALNOBEX.Controls.TextSearch();
            txtTenNx = new RALNOBEX.Controls.TextControl();
            lblTkNo = new RALNOBEX.Controls.LabelControl();
            txtTkNo = new RALNOBEX.Controls.TextSearch();
            txtTenTkNo = new RALNOBEX.Controls.TextControl();
            lblTkCo = new RALNOBEX.Controls.LabelControl();
            txtTkCo = new RALNOBEX.Controls.TextSearch();
            txtTenTkCo = new RALNOBEX.Controls.TextControl();
            txtTenNhVt = new RALNOBEX.Controls.TextControl();
            txtMaNhVt = new RALNOBEX.Controls.TextSearch();
            lblMaNhVt = new RALNOBEX.Controls.LabelControl();
            txtTenNhDt = new RALNOBEX.Controls.TextControl();
            txtMaNhDt = new RALNOBEX.Controls.TextSearch();
            lblMaNhDt = new RALNOBEX.Controls.LabelControl();
            txtTenNVBH = new RALNOBEX.Controls.TextControl();
            txtTenNVGH = new RALNOBEX.Controls.TextControl();
            txtMaNVBH = new RALNOBEX.Controls.TextSearch();
            lblMaNVBH = new RALNOBEX.Controls.LabelControl();
            txtMaNVGH = new RALNOBEX.Controls.TextSearch();
            lblMaNVGH = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // lblSoCt1
            // 
            this.lblSoCt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSoCt1.Location = new System.Drawing.Point(12, 36);
            this.lblSoCt1.Name = "rej";
            this.lblSoCt1.Size = new System.Drawing.Size(108, 28);
            this.lblSoCt1.TabIndex = 2;
            this.lblSoCt1.Text = "So_Ct1";
            this.lblSoCt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSoCt1.TextStringID = 341;
            // 
            // txtSoCt1
            // 
            this.txtSoCt1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoCt1.CheckTextSearched = false;
            this.txtSoCt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSoCt1.Location = new System.Drawing.Point(126, 40);
            this.txtSoCt1.MaxLength = 20;
            this.txtSoCt1.Name = "rek";
            this.txtSoCt1.OldValue = null;
            this.txtSoCt1.Size = new System.Drawing.Size(100, 20);
            this.txtSoCt1.TabIndex = 3;
            this.txtSoCt1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSoCt1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSoCt1.Value = resources.GetObject("rek.Value");
            // 
            // lblSoCt2
            // 
            this.lblSoCt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSoCt2.Location = new System.Drawing.Point(236, 36);
            this.lblSoCt2.Name = "rel";
            this.lblSoCt2.Size = new System.Drawing.Size(108, 28);
            this.lblSoCt2.TabIndex = 4;
            this.lblSoCt2.Text = "So_Ct2";
            this.lblSoCt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSoCt2.TextStringID = 342;
            // 
            // txtSoCt2
            // 
            this.txtSoCt2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoCt2.CheckTextSearched = false;
            this.txtSoCt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSoCt2.Location = new System.Drawing.Point(350, 40);
            this.txtSoCt2.MaxLength = 20;
            this.txtSoCt2.Name = "rem";
            this.txtSoCt2.OldValue = null;
            this.txtSoCt2.Size = new System.Drawing.Size(100, 20);
            this.txtSoCt2.TabIndex = 5;
            this.txtSoCt2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSoCt2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSoCt2.Value = resources.GetObject("rem.Value");
            // 
            // txtTTienNt1
            // 
            this.txtTTienNt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTTienNt1.Location = new System.Drawing.Point(126, 71);
            this.txtTTienNt1.Name = "ren";
            this.txtTTienNt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTTienNt1.OldValue = null;
            this.txtTTienNt1.Size = new System.Drawing.Size(100, 20);
            this.txtTTienNt1.TabIndex = 7;
            this.txtTTienNt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTienNt1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTTienNt1.Value = resources.GetObject("ren.Value");
            // 
            // txtTTienNt2
            // 
            this.txtTTienNt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTTienNt2.Location = new System.Drawing.Point(350, 71);
            this.txtTTienNt2.Name = "reo";
            this.txtTTienNt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTTienNt2.OldValue = null;
            this.txtTTienNt2.Size = new System.Drawing.Size(100, 20);
            this.txtTTienNt2.TabIndex = 9;
            this.txtTTienNt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTienNt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTTienNt2.Value = resources.GetObject("reo.Value");
            // 
            // lblTTienNt1
            // 
            this.lblTTienNt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTTienNt1.Location = new System.Drawing.Point(12, 67);
            this.lblTTienNt1.Name = "rep";
            this.lblTTienNt1.Size = new System.Drawing.Size(108, 28);
            this.lblTTienNt1.TabIndex = 6;
            this.lblTTienNt1.Text = "TTien_Nt1";
            this.lblTTienNt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTTienNt1.TextStringID = 1434;
            // 
            // lblTTienNt2
            // 
            this.lblTTienNt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTTienNt2.Location = new System.Drawing.Point(236, 67);
            this.lblTTienNt2.Name = "req";
            this.lblTTienNt2.Size = new System.Drawing.Size(108, 28);
            this.lblTTienNt2.TabIndex = 8;
            this.lblTTienNt2.Text = "So_Ct2";
            this.lblTTienNt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTTienNt2.TextStringID = 342;
            // 
            // lblSeparator
            // 
            this.lblSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSeparator.Location = new System.Drawing.Point(12, 99);
            this.lblSeparator.Name = "rer";
            this.lblSeparator.Size = new System.Drawing.Size(647, 2);
            this.lblSeparator.TabIndex = 10;
            // 
            // txtTenHd
            // 
            this.txtTenHd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenHd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenHd.CheckTextSearched = false;
            this.txtTenHd.Enabled = false;
            this.txtTenHd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenHd.ForeColor = System.Drawing.Color.Blue;
            this.txtTenHd.Location = new System.Drawing.Point(232, 113);
            this.txtTenHd.Name = "res";
            this.txtTenHd.OldValue = null;
            this.txtTenHd.Size = new System.Drawing.Size(427, 13);
            this.txtTenHd.TabIndex = 13;
            this.txtTenHd.Value = resources.GetObject("res.Value");
            // 
            // txtMaHd
            // 
            this.txtMaHd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaHd.CheckTextSearched = false;
            this.txtMaHd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaHd.EmptyIsValid = true;
            this.txtMaHd.FieldDisplay = "Ma_Hd";
            this.txtMaHd.FieldName = "";
            this.txtMaHd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaHd.Location = new System.Drawing.Point(126, 109);
            this.txtMaHd.MaxLength = 32;
            this.txtMaHd.Name = "ret";
            this.txtMaHd.OldValue = null;
            this.txtMaHd.Size = new System.Drawing.Size(100, 20);
            this.txtMaHd.TabIndex = 12;
            this.txtMaHd.TableName = "IHD00";
            this.txtMaHd.TextDisplay = this.txtTenHd;
            this.txtMaHd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaHd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaHd.Value = resources.GetObject("ret.Value");
            // 
            // lblMaHd
            // 
            this.lblMaHd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMaHd.Location = new System.Drawing.Point(12, 105);
            this.lblMaHd.Name = "reu";
            this.lblMaHd.Size = new System.Drawing.Size(108, 28);
            this.lblMaHd.TabIndex = 11;
            this.lblMaHd.Text = "Ma_Hd";
            this.lblMaHd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaHd.TextStringID = 324;
            // 
            // lblMaBp
            // 
            this.lblMaBp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMaBp.Location = new System.Drawing.Point(12, 136);
            this.lblMaBp.Name = "rev";
            this.lblMaBp.Size = new System.Drawing.Size(108, 28);
            this.lblMaBp.TabIndex = 14;
            this.lblMaBp.Text = "Ten_Hd";
            this.lblMaBp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaBp.TextStringID = 323;
            // 
            // txtMaBp
            // 
            this.txtMaBp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaBp.CheckTextSearched = false;
            this.txtMaBp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaBp.EmptyIsValid = true;
            this.txtMaBp.FieldDisplay = "Ma_Bp";
            this.txtMaBp.FieldName = "";
            this.txtMaBp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaBp.Location = new System.Drawing.Point(126, 140);
            this.txtMaBp.MaxLength = 32;
            this.txtMaBp.Name = "rew";
            this.txtMaBp.OldValue = null;
            this.txtMaBp.Size = new System.Drawing.Size(100, 20);
            this.txtMaBp.TabIndex = 15;
            this.txtMaBp.TableName = "IBP00";
            this.txtMaBp.TextDisplay = this.txtTenBp;
            this.txtMaBp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaBp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaBp.Value = resources.GetObject("rew.Value");
            // 
            // txtTenBp
            // 
            this.txtTenBp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenBp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenBp.CheckTextSearched = false;
            this.txtTenBp.Enabled = false;
            this.txtTenBp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenBp.ForeColor = System.Drawing.Color.Blue;
            this.txtTenBp.Location = new System.Drawing.Point(232, 144);
            this.txtTenBp.Name = "rex";
            this.txtTenBp.OldValue = null;
            this.txtTenBp.Size = new System.Drawing.Size(427, 13);
            this.txtTenBp.TabIndex = 16;
            this.txtTenBp.Value = resources.GetObject("rex.Value");
            // 
            // lblMaKm
            // 
            this.lblMaKm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMaKm.Location = new System.Drawing.Point(12, 260);
            this.lblMaKm.Name = "rey";
            this.lblMaKm.Size = new System.Drawing.Size(108, 28);
            this.lblMaKm.TabIndex = 26;
            this.lblMaKm.Text = "Ma_Km";
            this.lblMaKm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaKm.TextStringID = 363;
            // 
            // txtMaKm
            // 
            this.txtMaKm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaKm.CheckTextSearched = false;
            this.txtMaKm.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaKm.EmptyIsValid = true;
            this.txtMaKm.FieldDisplay = "Ma_Km";
            this.txtMaKm.FieldName = "";
            this.txtMaKm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaKm.Location = new System.Drawing.Point(126, 264);
            this.txtMaKm.MaxLength = 32;
            this.txtMaKm.Name = "rez";
            this.txtMaKm.OldValue = null;
            this.txtMaKm.Size = new System.Drawing.Size(100, 20);
            this.txtMaKm.TabIndex = 27;
            this.txtMaKm.TableName = "ICH01";
            this.txtMaKm.TextDisplay = this.txtTenKm;
            this.txtMaKm.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaKm.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaKm.Value = resources.GetObject("rez.Value");
            // 
            // txtTenKm
            // 
            this.txtTenKm.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenKm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenKm.CheckTextSearched = false;
            this.txtTenKm.Enabled = false;
            this.txtTenKm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenKm.ForeColor = System.Drawing.Color.Blue;
            this.txtTenKm.Location = new System.Drawing.Point(232, 268);
            this.txtTenKm.Name = "rfa";
            this.txtTenKm.OldValue = null;
            this.txtTenKm.Size = new System.Drawing.Size(427, 13);
            this.txtTenKm.TabIndex = 28;
            this.txtTenKm.Value = resources.GetObject("rfa.Value");
            // 
            // txtDienGiai
            // 
            this.txtDienGiai.CheckTextSearched = false;
            this.txtDienGiai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDienGiai.Location = new System.Drawing.Point(126, 419);
            this.txtDienGiai.MaxLength = 254;
            this.txtDienGiai.Name = "rfb";
            this.txtDienGiai.OldValue = null;
            this.txtDienGiai.Size = new System.Drawing.Size(533, 20);
            this.txtDienGiai.TabIndex = 43;
            this.txtDienGiai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDienGiai.Value = resources.GetObject("rfb.Value");
            // 
            // txtDescEN
            // 
            this.txtDescEN.CheckTextSearched = false;
            this.txtDescEN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDescEN.Location = new System.Drawing.Point(126, 450);
            this.txtDescEN.MaxLength = 254;
            this.txtDescEN.Name = "rfc";
            this.txtDescEN.OldValue = null;
            this.txtDescEN.Size = new System.Drawing.Size(533, 20);
            this.txtDescEN.TabIndex = 45;
            this.txtDescEN.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDescEN.Value = resources.GetObject("rfc.Value");
            // 
            // txtOngBa
            // 
            this.txtOngBa.CheckTextSearched = false;
            this.txtOngBa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtOngBa.Location = new System.Drawing.Point(126, 481);
            this.txtOngBa.MaxLength = 128;
            this.txtOngBa.Name = "rfd";
            this.txtOngBa.OldValue = null;
            this.txtOngBa.Size = new System.Drawing.Size(533, 20);
            this.txtOngBa.TabIndex = 47;
            this.txtOngBa.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtOngBa.Value = resources.GetObject("rfd.Value");
            // 
            // lblDienGiai
            // 
            this.lblDienGiai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDienGiai.Location = new System.Drawing.Point(12, 415);
            this.lblDienGiai.Name = "rfe";
            this.lblDienGiai.Size = new System.Drawing.Size(108, 28);
            this.lblDienGiai.TabIndex = 42;
            this.lblDienGiai.Text = "Dien_Giai";
            this.lblDienGiai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDienGiai.TextStringID = 285;
            // 
            // lblDescEN
            // 
            this.lblDescEN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDescEN.Location = new System.Drawing.Point(12, 446);
            this.lblDescEN.Name = "rff";
            this.lblDescEN.Size = new System.Drawing.Size(108, 28);
            this.lblDescEN.TabIndex = 44;
            this.lblDescEN.Text = "Desc_EN";
            this.lblDescEN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescEN.TextStringID = 286;
            // 
            // lblOngBa
            // 
            this.lblOngBa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOngBa.Location = new System.Drawing.Point(12, 477);
            this.lblOngBa.Name = "rfg";
            this.lblOngBa.Size = new System.Drawing.Size(108, 28);
            this.lblOngBa.TabIndex = 46;
            this.lblOngBa.Text = "Ong_Ba";
            this.lblOngBa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOngBa.TextStringID = 326;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(509, 53);
            this.btnCancel.Name = "rfh";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 49;
            this.btnCancel.Text = "Thoát";
            this.btnCancel.TextStringID = 517;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(509, 24);
            this.btnOk.Name = "rfi";
            this.btnOk.Size = new System.Drawing.Size(120, 23);
            this.btnOk.TabIndex = 48;
            this.btnOk.Text = "Đ&ồng ý";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtMaCtList
            // 
            this.txtMaCtList.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaCtList.CheckTextSearched = false;
            this.txtMaCtList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaCtList.Location = new System.Drawing.Point(126, 9);
            this.txtMaCtList.MaxLength = 128;
            this.txtMaCtList.Name = "rfj";
            this.txtMaCtList.OldValue = null;
            this.txtMaCtList.Size = new System.Drawing.Size(324, 20);
            this.txtMaCtList.TabIndex = 1;
            this.txtMaCtList.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMaCtList.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaCtList.Value = resources.GetObject("rfj.Value");
            // 
            // lblMaCtList
            // 
            this.lblMaCtList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMaCtList.Location = new System.Drawing.Point(12, 5);
            this.lblMaCtList.Name = "rfk";
            this.lblMaCtList.Size = new System.Drawing.Size(108, 28);
            this.lblMaCtList.TabIndex = 0;
            this.lblMaCtList.Text = "Ma_Ct_List";
            this.lblMaCtList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaCtList.TextStringID = 1433;
            // 
            // lblMaNx
            // 
            this.lblMaNx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMaNx.Location = new System.Drawing.Point(12, 291);
            this.lblMaNx.Name = "rfl";
            this.lblMaNx.Size = new System.Drawing.Size(108, 28);
            this.lblMaNx.TabIndex = 30;
            this.lblMaNx.Text = "Ma_Nx";
            this.lblMaNx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaNx.TextStringID = 364;
            // 
            // txtMaNx
            // 
            this.txtMaNx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNx.CheckTextSearched = false;
            this.txtMaNx.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNx.EmptyIsValid = true;
            this.txtMaNx.FieldDisplay = "Ma_Nx";
            this.txtMaNx.FieldName = "";
            this.txtMaNx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaNx.Location = new System.Drawing.Point(126, 295);
            this.txtMaNx.MaxLength = 32;
            this.txtMaNx.Name = "rfm";
            this.txtMaNx.OldValue = null;
            this.txtMaNx.Size = new System.Drawing.Size(100, 20);
            this.txtMaNx.TabIndex = 31;
            this.txtMaNx.TableName = "IKH00";
            this.txtMaNx.TextDisplay = this.txtTenNx;
            this.txtMaNx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaNx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaNx.Value = resources.GetObject("rfm.Value");
            // 
            // txtTenNx
            // 
            this.txtTenNx.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenNx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenNx.CheckTextSearched = false;
            this.txtTenNx.Enabled = false;
            this.txtTenNx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenNx.ForeColor = System.Drawing.Color.Blue;
            this.txtTenNx.Location = new System.Drawing.Point(232, 299);
            this.txtTenNx.Name = "rfn";
            this.txtTenNx.OldValue = null;
            this.txtTenNx.Size = new System.Drawing.Size(427, 13);
            this.txtTenNx.TabIndex = 32;
            this.txtTenNx.Value = resources.GetObject("rfn.Value");
            // 
            // lblTkNo
            // 
            this.lblTkNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTkNo.Location = new System.Drawing.Point(12, 353);
            this.lblTkNo.Name = "rfo";
            this.lblTkNo.Size = new System.Drawing.Size(108, 28);
            this.lblTkNo.TabIndex = 36;
            this.lblTkNo.Text = "TK_No";
            this.lblTkNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTkNo.TextStringID = 1337;
            // 
            // txtTkNo
            // 
            this.txtTkNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTkNo.CheckTextSearched = false;
            this.txtTkNo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTkNo.EmptyIsValid = true;
            this.txtTkNo.FieldDisplay = "Ma_Nh_Vt";
            this.txtTkNo.FieldName = "";
            this.txtTkNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTkNo.Location = new System.Drawing.Point(126, 357);
            this.txtTkNo.MaxLength = 32;
            this.txtTkNo.Name = "rfp";
            this.txtTkNo.OldValue = null;
            this.txtTkNo.Size = new System.Drawing.Size(100, 20);
            this.txtTkNo.TabIndex = 37;
            this.txtTkNo.TableName = "IDH00";
            this.txtTkNo.TextDisplay = this.txtTenTkNo;
            this.txtTkNo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTkNo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTkNo.Value = resources.GetObject("rfp.Value");
            // 
            // txtTenTkNo
            // 
            this.txtTenTkNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenTkNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenTkNo.CheckTextSearched = false;
            this.txtTenTkNo.Enabled = false;
            this.txtTenTkNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenTkNo.ForeColor = System.Drawing.Color.Blue;
            this.txtTenTkNo.Location = new System.Drawing.Point(232, 361);
            this.txtTenTkNo.Name = "rfq";
            this.txtTenTkNo.OldValue = null;
            this.txtTenTkNo.Size = new System.Drawing.Size(427, 13);
            this.txtTenTkNo.TabIndex = 38;
            this.txtTenTkNo.Value = resources.GetObject("rfq.Value");
            // 
            // lblTkCo
            // 
            this.lblTkCo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTkCo.Location = new System.Drawing.Point(12, 384);
            this.lblTkCo.Name = "rfr";
            this.lblTkCo.Size = new System.Drawing.Size(108, 28);
            this.lblTkCo.TabIndex = 39;
            this.lblTkCo.Text = "TK_Co";
            this.lblTkCo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTkCo.TextStringID = 1338;
            // 
            // txtTkCo
            // 
            this.txtTkCo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTkCo.CheckTextSearched = false;
            this.txtTkCo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTkCo.EmptyIsValid = true;
            this.txtTkCo.FieldDisplay = "Ma_Nh_Vt";
            this.txtTkCo.FieldName = "";
            this.txtTkCo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTkCo.Location = new System.Drawing.Point(126, 388);
            this.txtTkCo.MaxLength = 32;
            this.txtTkCo.Name = "rfs";
            this.txtTkCo.OldValue = null;
            this.txtTkCo.Size = new System.Drawing.Size(100, 20);
            this.txtTkCo.TabIndex = 40;
            this.txtTkCo.TableName = "IDH00";
            this.txtTkCo.TextDisplay = this.txtTenTkCo;
            this.txtTkCo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTkCo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTkCo.Value = resources.GetObject("rfs.Value");
            // 
            // txtTenTkCo
            // 
            this.txtTenTkCo.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenTkCo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenTkCo.CheckTextSearched = false;
            this.txtTenTkCo.Enabled = false;
            this.txtTenTkCo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenTkCo.ForeColor = System.Drawing.Color.Blue;
            this.txtTenTkCo.Location = new System.Drawing.Point(232, 392);
            this.txtTenTkCo.Name = "rft";
            this.txtTenTkCo.OldValue = null;
            this.txtTenTkCo.Size = new System.Drawing.Size(427, 13);
            this.txtTenTkCo.TabIndex = 41;
            this.txtTenTkCo.Value = resources.GetObject("rft.Value");
            // 
            // txtTenNhVt
            // 
            this.txtTenNhVt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenNhVt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenNhVt.CheckTextSearched = false;
            this.txtTenNhVt.Enabled = false;
            this.txtTenNhVt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenNhVt.ForeColor = System.Drawing.Color.Blue;
            this.txtTenNhVt.Location = new System.Drawing.Point(232, 329);
            this.txtTenNhVt.Name = "rfu";
            this.txtTenNhVt.OldValue = null;
            this.txtTenNhVt.Size = new System.Drawing.Size(427, 13);
            this.txtTenNhVt.TabIndex = 35;
            this.txtTenNhVt.Value = resources.GetObject("rfu.Value");
            // 
            // txtMaNhVt
            // 
            this.txtMaNhVt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNhVt.CheckTextSearched = false;
            this.txtMaNhVt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNhVt.EmptyIsValid = true;
            this.txtMaNhVt.FieldDisplay = "Ma_Nh_Vt";
            this.txtMaNhVt.FieldName = "";
            this.txtMaNhVt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaNhVt.FoundIsValid = true;
            this.txtMaNhVt.Location = new System.Drawing.Point(126, 326);
            this.txtMaNhVt.MaxLength = 32;
            this.txtMaNhVt.Name = "rfv";
            this.txtMaNhVt.OldValue = null;
            this.txtMaNhVt.Size = new System.Drawing.Size(100, 20);
            this.txtMaNhVt.TabIndex = 34;
            this.txtMaNhVt.TableName = "IDH00";
            this.txtMaNhVt.TextDisplay = this.txtTenNhVt;
            this.txtMaNhVt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaNhVt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaNhVt.Value = resources.GetObject("rfv.Value");
            // 
            // lblMaNhVt
            // 
            this.lblMaNhVt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMaNhVt.Location = new System.Drawing.Point(12, 322);
            this.lblMaNhVt.Name = "rfw";
            this.lblMaNhVt.Size = new System.Drawing.Size(108, 28);
            this.lblMaNhVt.TabIndex = 33;
            this.lblMaNhVt.Text = "Ma_Nh_Vt";
            this.lblMaNhVt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaNhVt.TextStringID = 426;
            // 
            // txtTenNhDt
            // 
            this.txtTenNhDt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenNhDt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenNhDt.CheckTextSearched = false;
            this.txtTenNhDt.Enabled = false;
            this.txtTenNhDt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenNhDt.ForeColor = System.Drawing.Color.Blue;
            this.txtTenNhDt.Location = new System.Drawing.Point(232, 237);
            this.txtTenNhDt.Name = "rfx";
            this.txtTenNhDt.OldValue = null;
            this.txtTenNhDt.Size = new System.Drawing.Size(427, 13);
            this.txtTenNhDt.TabIndex = 25;
            this.txtTenNhDt.Value = resources.GetObject("rfx.Value");
            // 
            // txtMaNhDt
            // 
            this.txtMaNhDt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNhDt.CheckTextSearched = false;
            this.txtMaNhDt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNhDt.EmptyIsValid = true;
            this.txtMaNhDt.FieldDisplay = "Ma_Nh_Dt";
            this.txtMaNhDt.FieldName = "";
            this.txtMaNhDt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaNhDt.FoundIsValid = true;
            this.txtMaNhDt.Location = new System.Drawing.Point(126, 233);
            this.txtMaNhDt.MaxLength = 32;
            this.txtMaNhDt.Name = "rfy";
            this.txtMaNhDt.OldValue = null;
            this.txtMaNhDt.Size = new System.Drawing.Size(100, 20);
            this.txtMaNhDt.TabIndex = 24;
            this.txtMaNhDt.TableName = "ICH00";
            this.txtMaNhDt.TextDisplay = this.txtTenNhDt;
            this.txtMaNhDt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaNhDt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaNhDt.Value = resources.GetObject("rfy.Value");
            // 
            // lblMaNhDt
            // 
            this.lblMaNhDt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMaNhDt.Location = new System.Drawing.Point(12, 229);
            this.lblMaNhDt.Name = "rfz";
            this.lblMaNhDt.Size = new System.Drawing.Size(100, 28);
            this.lblMaNhDt.TabIndex = 23;
            this.lblMaNhDt.Text = "Ma_Nh_Dt";
            this.lblMaNhDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaNhDt.TextStringID = 1040;
            // 
            // txtTenNVBH
            // 
            this.txtTenNVBH.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenNVBH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenNVBH.CheckTextSearched = false;
            this.txtTenNVBH.Enabled = false;
            this.txtTenNVBH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenNVBH.ForeColor = System.Drawing.Color.Blue;
            this.txtTenNVBH.Location = new System.Drawing.Point(232, 175);
            this.txtTenNVBH.Name = "rga";
            this.txtTenNVBH.OldValue = null;
            this.txtTenNVBH.Size = new System.Drawing.Size(427, 13);
            this.txtTenNVBH.TabIndex = 19;
            this.txtTenNVBH.Value = resources.GetObject("rga.Value");
            // 
            // txtTenNVGH
            // 
            this.txtTenNVGH.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenNVGH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenNVGH.CheckTextSearched = false;
            this.txtTenNVGH.Enabled = false;
            this.txtTenNVGH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenNVGH.ForeColor = System.Drawing.Color.Blue;
            this.txtTenNVGH.Location = new System.Drawing.Point(232, 206);
            this.txtTenNVGH.Name = "rgb";
            this.txtTenNVGH.OldValue = null;
            this.txtTenNVGH.Size = new System.Drawing.Size(427, 13);
            this.txtTenNVGH.TabIndex = 22;
            this.txtTenNVGH.Value = resources.GetObject("rgb.Value");
            // 
            // txtMaNVBH
            // 
            this.txtMaNVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNVBH.CheckTextSearched = false;
            this.txtMaNVBH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNVBH.EmptyIsValid = true;
            this.txtMaNVBH.FieldDisplay = "Ma_Nvbh";
            this.txtMaNVBH.FieldName = "";
            this.txtMaNVBH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaNVBH.FoundIsValid = true;
            this.txtMaNVBH.Location = new System.Drawing.Point(126, 171);
            this.txtMaNVBH.MaxLength = 32;
            this.txtMaNVBH.Name = "rgc";
            this.txtMaNVBH.OldValue = null;
            this.txtMaNVBH.Size = new System.Drawing.Size(100, 20);
            this.txtMaNVBH.TabIndex = 18;
            this.txtMaNVBH.TableName = "IBH00";
            this.txtMaNVBH.TextDisplay = this.txtTenNVBH;
            this.txtMaNVBH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaNVBH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaNVBH.Value = resources.GetObject("rgc.Value");
            // 
            // lblMaNVBH
            // 
            this.lblMaNVBH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMaNVBH.Location = new System.Drawing.Point(12, 167);
            this.lblMaNVBH.Name = "rgd";
            this.lblMaNVBH.Size = new System.Drawing.Size(108, 28);
            this.lblMaNVBH.TabIndex = 17;
            this.lblMaNVBH.Text = "Ma_Nvbh";
            this.lblMaNVBH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaNVBH.TextStringID = 2079;
            // 
            // txtMaNVGH
            // 
            this.txtMaNVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNVGH.CheckTextSearched = false;
            this.txtMaNVGH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNVGH.EmptyIsValid = true;
            this.txtMaNVGH.FieldDisplay = "Ma_Nvbh";
            this.txtMaNVGH.FieldName = "";
            this.txtMaNVGH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaNVGH.FoundIsValid = true;
            this.txtMaNVGH.Location = new System.Drawing.Point(126, 202);
            this.txtMaNVGH.MaxLength = 32;
            this.txtMaNVGH.Name = "rge";
            this.txtMaNVGH.OldValue = null;
            this.txtMaNVGH.Size = new System.Drawing.Size(100, 20);
            this.txtMaNVGH.TabIndex = 21;
            this.txtMaNVGH.TableName = "IBH00";
            this.txtMaNVGH.TextDisplay = this.txtTenNVGH;
            this.txtMaNVGH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaNVGH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaNVGH.Value = resources.GetObject("rge.Value");
            // 
            // lblMaNVGH
            // 
            this.lblMaNVGH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMaNVGH.Location = new System.Drawing.Point(12, 198);
            this.lblMaNVGH.Name = "rgf";
            this.lblMaNVGH.Size = new System.Drawing.Size(108, 28);
            this.lblMaNVGH.TabIndex = 20;
            this.lblMaNVGH.Text = "Ma_Nvgh";
            this.lblMaNVGH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaNVGH.TextStringID = 2080;
            // 
            // FormVCT00HDExpress
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(671, 512);
            this.Controls.Add(this.txtTenNVBH);
            this.Controls.Add(this.txtTenNVGH);
            this.Controls.Add(this.txtMaNVBH);
            this.Controls.Add(this.lblMaNVBH);
            this.Controls.Add(this.txtMaNVGH);
            this.Controls.Add(this.lblMaNVGH);
            this.Controls.Add(this.txtTenNhDt);
            this.Controls.Add(this.txtMaNhDt);
            this.Controls.Add(this.lblMaNhDt);
            this.Controls.Add(this.txtTenNhVt);
            this.Controls.Add(this.txtMaNhVt);
            this.Controls.Add(this.lblMaNhVt);
            this.Controls.Add(this.txtMaCtList);
            this.Controls.Add(this.lblMaCtList);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtOngBa);
            this.Controls.Add(this.txtDescEN);
            this.Controls.Add(this.txtDienGiai);
            this.Controls.Add(this.txtTenTkCo);
            this.Controls.Add(this.txtTenKm);
            this.Controls.Add(this.txtTenTkNo);
            this.Controls.Add(this.txtTenNx);
            this.Controls.Add(this.txtTenBp);
            this.Controls.Add(this.txtTenHd);
            this.Controls.Add(this.txtTkCo);
            this.Controls.Add(this.txtMaKm);
            this.Controls.Add(this.lblOngBa);
            this.Controls.Add(this.lblDescEN);
            this.Controls.Add(this.lblTkCo);
            this.Controls.Add(this.lblDienGiai);
            this.Controls.Add(this.txtTkNo);
            this.Controls.Add(this.lblMaKm);
            this.Controls.Add(this.lblTkNo);
            this.Controls.Add(this.txtMaNx);
            this.Controls.Add(this.lblMaNx);
            this.Controls.Add(this.txtMaBp);
            this.Controls.Add(this.lblMaBp);
            this.Controls.Add(this.txtMaHd);
            this.Controls.Add(this.lblMaHd);
            this.Controls.Add(this.txtTTienNt2);
            this.Controls.Add(this.txtTTienNt1);
            this.Controls.Add(this.txtSoCt2);
            this.Controls.Add(this.lblTTienNt2);
            this.Controls.Add(this.lblSoCt2);
            this.Controls.Add(this.lblSeparator);
            this.Controls.Add(this.lblTTienNt1);
            this.Controls.Add(this.txtSoCt1);
            this.Controls.Add(this.lblSoCt1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVCT00HDExpress";
            this.Text = "Chi tiết hóa đơn bán hàng";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblSoCt1, 0);
            this.Controls.SetChildIndex(this.txtSoCt1, 0);
            this.Controls.SetChildIndex(this.lblTTienNt1, 0);
            this.Controls.SetChildIndex(this.lblSeparator, 0);
            this.Controls.SetChildIndex(this.lblSoCt2, 0);
            this.Controls.SetChildIndex(this.lblTTienNt2, 0);
            this.Controls.SetChildIndex(this.txtSoCt2, 0);
            this.Controls.SetChildIndex(this.txtTTienNt1, 0);
            this.Controls.SetChildIndex(this.txtTTienNt2, 0);
            this.Controls.SetChildIndex(this.lblMaHd, 0);
            this.Controls.SetChildIndex(this.txtMaHd, 0);
            this.Controls.SetChildIndex(this.lblMaBp, 0);
            this.Controls.SetChildIndex(this.txtMaBp, 0);
            this.Controls.SetChildIndex(this.lblMaNx, 0);
            this.Controls.SetChildIndex(this.txtMaNx, 0);
            this.Controls.SetChildIndex(this.lblTkNo, 0);
            this.Controls.SetChildIndex(this.lblMaKm, 0);
            this.Controls.SetChildIndex(this.txtTkNo, 0);
            this.Controls.SetChildIndex(this.lblDienGiai, 0);
            this.Controls.SetChildIndex(this.lblTkCo, 0);
            this.Controls.SetChildIndex(this.lblDescEN, 0);
            this.Controls.SetChildIndex(this.lblOngBa, 0);
            this.Controls.SetChildIndex(this.txtMaKm, 0);
            this.Controls.SetChildIndex(this.txtTkCo, 0);
            this.Controls.SetChildIndex(this.txtTenHd, 0);
            this.Controls.SetChildIndex(this.txtTenBp, 0);
            this.Controls.SetChildIndex(this.txtTenNx, 0);
            this.Controls.SetChildIndex(this.txtTenTkNo, 0);
            this.Controls.SetChildIndex(this.txtTenKm, 0);
            this.Controls.SetChildIndex(this.txtTenTkCo, 0);
            this.Controls.SetChildIndex(this.txtDienGiai, 0);
            this.Controls.SetChildIndex(this.txtDescEN, 0);
            this.Controls.SetChildIndex(this.txtOngBa, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblMaCtList, 0);
            this.Controls.SetChildIndex(this.txtMaCtList, 0);
            this.Controls.SetChildIndex(this.lblMaNhVt, 0);
            this.Controls.SetChildIndex(this.txtMaNhVt, 0);
            this.Controls.SetChildIndex(this.txtTenNhVt, 0);
            this.Controls.SetChildIndex(this.lblMaNhDt, 0);
            this.Controls.SetChildIndex(this.txtMaNhDt, 0);
            this.Controls.SetChildIndex(this.txtTenNhDt, 0);
            this.Controls.SetChildIndex(this.lblMaNVGH, 0);
            this.Controls.SetChildIndex(this.txtMaNVGH, 0);
            this.Controls.SetChildIndex(this.lblMaNVBH, 0);
            this.Controls.SetChildIndex(this.txtMaNVBH, 0);
            this.Controls.SetChildIndex(this.txtTenNVGH, 0);
            this.Controls.SetChildIndex(this.txtTenNVBH, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Every property pair below follows one pattern: the getter returns only the backing
        /// field, and the setter stores the value and pushes it into its control. Edits the user
        /// types are therefore invisible to the getters until SaveValues runs.
        /// </summary>
        private object maCtList;
        public object Ma_Ct_List
        {
            get { return maCtList; }
            set
            {
                maCtList = value;
                this.txtMaCtList.Value = value;
            }
        }
        private object soCt1;
        public object So_Ct1
        {
            get { return soCt1; }
            set
            {
                soCt1 = value;
                txtSoCt1.Value = value;
            }
        }
        private object soCt2;
        public object So_Ct2
        {
            get { return soCt2; }
            set
            {
                soCt2 = value;
                txtSoCt2.Value = value;
            }
        }
        private object tTienNt1;
        public object TTien_Nt1
        {
            get { return tTienNt1; }
            set
            {
                tTienNt1 = value;
                txtTTienNt1.Value = value;
            }
        }
        private object tTienNt2;
        public object TTien_Nt2
        {
            get { return tTienNt2; }
            set
            {
                tTienNt2 = value;
                txtTTienNt2.Value = value;
            }
        }
        private object maBp;
        public object Ma_Bp
        {
            get { return maBp; }
            set
            {
                maBp = value;
                txtMaBp.Value = value;
            }
        }
        private object tenBp;
        public object Ten_Bp
        {
            get { return tenBp; }
            set
            {
                tenBp = value;
                txtTenBp.Value = value;
            }
        }
        private object maNVBH;
        public object Ma_NVBH
        {
            get { return maNVBH; }
            set
            {
                maNVBH = value;
                txtMaNVBH.Value = value;
            }
        }
        private object tenNVBH;
        public object Ten_NVBH
        {
            get { return tenNVBH; }
            set
            {
                tenNVBH = value;
                txtTenNVBH.Value = value;
            }
        }
        private object maNVGH;
        public object Ma_NVGH
        {
            get { return maNVGH; }
            set
            {
                maNVGH = value;
                txtMaNVGH.Value = value;
            }
        }
        private object tenNVGH;
        public object Ten_NVGH
        {
            get { return tenNVGH; }
            set
            {
                tenNVGH = value;
                txtTenNVGH.Value = value;
            }
        }
        private object maHd;
        public object Ma_Hd
        {
            get { return maHd; }
            set
            {
                maHd = value;
                txtMaHd.Value = value;
            }
        }
        private object tenHd;
        public object Ten_Hd
        {
            get { return tenHd; }
            set
            {
                tenHd = value;
                txtTenHd.Value = value;
            }
        }
        private object maNhDt;
        public object Ma_Nh_Dt
        {
            get { return maNhDt; }
            set
            {
                maNhDt = value;
                txtMaNhDt.Value = value;
            }
        }
        private object tenNhDt;
        public object Ten_Nh_Dt
        {
            get { return tenNhDt; }
            set
            {
                tenNhDt = value;
                txtTenNhDt.Value = value;
            }
        }
        private object maKm;
        public object Ma_Km
        {
            get { return maKm; }
            set
            {
                maKm = value;
                txtMaKm.Value = value;
            }
        }
        private object tenKm;
        public object Ten_Km
        {
            get { return tenKm; }
            set
            {
                tenKm = value;
                txtTenKm.Value = value;
            }
        }
        private object maNx;
        public object Ma_Nx
        {
            get { return maNx; }
            set
            {
                maNx = value;
                txtMaNx.Value = value;
            }
        }
        private object tenNx;
        public object Ten_Nx
        {
            get { return tenNx; }
            set
            {
                tenNx = value;
                txtTenNx.Value = value;
            }
        }
        private object maNhVt;
        public object Ma_Nh_Vt
        {
            get { return maNhVt; }
            set
            {
                maNhVt = value;
                txtMaNhVt.Value = value;
            }
        }
        private object tenNhVt;
        public object Ten_Nh_Vt
        {
            get { return tenNhVt; }
            set
            {
                tenNhVt = value;
                txtTenNhVt.Value = value;
            }
        }
        /// <summary>
        /// This is the only property with no control behind it. Its setter just stores the value,
        /// and it is filled only by SaveValues from txtMaNhVt's looked-up data.
        /// </summary>
        private object tenNhVtE;
        public object Ten_Nh_Vt_E
        {
            get { return tenNhVtE; }
            set { tenNhVtE = value; }
        }
        private object tkNo;
        public object Tk_No
        {
            get { return tkNo; }
            set
            {
                tkNo = value;
                txtTkNo.Value = value;
            }
        }
        private object tenTkNo;
        public object Ten_Tk_No
        {
            get { return tenTkNo; }
            set
            {
                tenTkNo = value;
                txtTenTkNo.Value = value;
            }
        }
        private object tkCo;
        public object Tk_Co
        {
            get { return tkCo; }
            set
            {
                tkCo = value;
                txtTkCo.Value = value;
            }
        }
        private object tenTkCo;
        public object Ten_Tk_Co
        {
            get { return tenTkCo; }
            set
            {
                tenTkCo = value;
                txtTenTkCo.Value = value;
            }
        }
        private object dienGiai;
        public object Dien_Giai
        {
            get { return dienGiai; }
            set
            {
                dienGiai = value;
                txtDienGiai.Value = value;
            }
        }
        private object descEN;
        public object Desc_EN
        {
            get { return descEN; }
            set
            {
                descEN = value;
                txtDescEN.Value = value;
            }
        }
        private object ongBa;
        public object Ong_Ba
        {
            get { return ongBa; }
            set
            {
                ongBa = value;
                txtOngBa.Value = value;
            }
        }

        /// <summary>
        /// Copies every control's Value through the property setters. Each setter therefore writes
        /// the same value straight back into its control, which leaves the screen unchanged. The
        /// Ten_ entries come from the read-only display boxes that each TextSearch fills through
        /// TextDisplay, not from user typing.
        /// </summary>
        private void SaveValues()
        {
            Ma_Ct_List = this.txtMaCtList.Value;
            So_Ct1 = this.txtSoCt1.Value;
            So_Ct2 = this.txtSoCt2.Value;
            TTien_Nt1 = this.txtTTienNt1.Value;
            TTien_Nt2 = this.txtTTienNt2.Value;
            Ma_Bp = this.txtMaBp.Value;
            Ten_Bp = this.txtTenBp.Value;
            Ma_NVBH = this.txtMaNVBH.Value;
            Ten_NVBH = this.txtTenNVBH.Value;
            Ma_NVGH = this.txtMaNVGH.Value;
            Ten_NVGH = this.txtTenNVGH.Value;
            Ma_Hd = this.txtMaHd.Value;
            Ten_Hd = this.txtTenHd.Value;
            Ma_Nh_Dt = this.txtMaNhDt.Value;
            Ten_Nh_Dt = this.txtTenNhDt.Value;
            Ma_Km = this.txtMaKm.Value;
            Ten_Km = this.txtTenKm.Value;
            Ma_Nx = this.txtMaNx.Value;
            Ten_Nx = this.txtTenNx.Value;
            Ma_Nh_Vt = this.txtMaNhVt.Value;
            Ten_Nh_Vt = this.txtTenNhVt.Value;
            // Reads the "Ten_Nh_Vt_E" field from txtMaNhVt's lookup rather than from a control;
            // what it yields when no record matches depends on TextSearch.GetFieldData.
            Ten_Nh_Vt_E = this.txtMaNhVt.GetFieldData("Ten_Nh_Vt_E");
            Tk_No = this.txtTkNo.Value;
            Ten_Tk_No = this.txtTenTkNo.Value;
            Tk_Co = this.txtTkCo.Value;
            Ten_Tk_Co = this.txtTenTkCo.Value;
            Dien_Giai = this.txtDienGiai.Value;
            Desc_EN = this.txtDescEN.Value;
            Ong_Ba = this.txtOngBa.Value;
        }

        /// <summary>
        /// Values are saved before Close so that they are read from the controls while the form is
        /// still open.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            SaveValues();
            Close();
        }

        /// <summary>
        /// Skips SaveValues, so every property keeps the value it had before the dialog opened.
        /// btnCancel also carries DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ctrl+Enter behaves like OK. The comparison needs an exact match, so Ctrl+Shift+Enter
        /// (Control | Shift | Enter) is not equal to Control | Enter and does nothing special.
        /// After closing, the key is still passed to the base, and its result is returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                SaveValues();
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
