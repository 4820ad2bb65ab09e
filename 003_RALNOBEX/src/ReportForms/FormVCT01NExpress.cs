/*
 * A fixed-size dialog that shows a set of labelled values for editing and hands them back to its
 * caller. The values are a top text line, two document numbers, two amounts, nine lookup codes
 * (each with a read-only name box beside it) and three free-text lines. MyInit runs once from the
 * constructor. It creates and places every control and loads each control's starting Value from
 * the form's resources. The caller can then preset any of the 27 public properties, whose setters
 * store the value and also push it into the matching box. OK or Ctrl+Enter runs GanGiaTriBien,
 * which copies every box back into the properties, and closes with DialogResult.OK. Cancel or Esc
 * closes without copying, so the properties keep whatever the caller last set.
 */
using System;
using NorvaVel;
using System.Drawing;
using System.Windows.Forms;
using static RALNOBEX.EZInstance;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// The form adds no logic of its own beyond building the layout, moving values between the
    /// public properties and the boxes, and handling OK, Cancel and Ctrl+Enter. Every one of the 47
    /// control fields below is created and configured in MyInit, so none of them is null once the
    /// constructor has returned.
    /// </summary>
    public class FormVCT01NExpress : FormControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The label fields hold the captions in the left column and the right-aligned "Previous #"
        /// captions. labelControl10 and labelControl16 have no text: they are 2-pixel-high Fixed3D
        /// strips used as horizontal rules across the dialog.
        /// </summary>
        private LabelControl labelControl1;
        /// <summary>
        /// txtSoct1 and txtSoct2 sit on one row as a pair of document numbers. They are read and
        /// written through So_Ct1 and So_Ct2 respectively.
        /// </summary>
        private TextControl txtSoct1;
        private LabelControl labelControl3;
        private TextControl txtSoct2;
        /// <summary>
        /// These are the two amount boxes on the second pair row. TTien_Nt1 and TTien_Nt2 pass
        /// their Value through as a plain object, and this class does no numeric conversion on it.
        /// </summary>
        private TextNumeric txtTtiennt1;
        private TextNumeric txtTtiennt2;
        private LabelControl labelControl7;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        /// <summary>
        /// txtTenhd is the disabled name box paired with txtMahd. The same code-box and name-box
        /// pairing repeats for department, customer, work order, contract, order, delivery item and
        /// the two item boxes.
        /// </summary>
        private TextControl txtTenhd;
        /// <summary>
        /// Each TextSearch field is a code box that is linked to a TextControl name box through its
        /// TextDisplay property. Both members of every pair have their own public property, so a
        /// caller can preset the code and the name separately.
        /// </summary>
        private TextSearch txtMahd;
        private LabelControl labelControl12;
        private LabelControl labelControl4;
        private TextSearch txtMabp;
        private TextControl txtTenbp;
        private LabelControl labelControl6;
        private TextSearch txtMasp;
        private TextControl txtTensp;
        private LabelControl labelControl11;
        private TextSearch txtMakm;
        private TextControl txtTenkm;
        /// <summary>
        /// txtMact, txtDesc and txtDescEn are the three full-width free-text lines near the bottom.
        /// Their property names do not follow the field names: Dien_Giai maps to txtMact, Desc_EN
        /// to txtDesc and Ong_Ba to txtDescEn.
        /// </summary>
        private TextControl txtMact;
        private TextControl txtDesc;
        private TextControl txtDescEn;
        private LabelControl labelControl13;
        private LabelControl labelControl21;
        private LabelControl labelControl24;
        private LabelControl labelControl16;
        /// <summary>
        /// btnCancel carries DialogResult.Cancel and is also the form's CancelButton. btnOK has no
        /// DialogResult of its own, and its handler sets one.
        /// </summary>
        private BtnControl btnCancel;
        private BtnControl btnOK;
        /// <summary>
        /// txtDiengiai is the first input on the form, with TabIndex 1 under its caption label at
        /// TabIndex 0. It is exposed through Ma_Ct_List, not through Dien_Giai.
        /// </summary>
        private TextControl txtDiengiai;
        private LabelControl labelControl18;
        private LabelControl labelControl20;
        private TextSearch txtMa_Nx;
        private TextControl txtTen_Nx;
        private LabelControl labelControl8;
        private TextSearch txtTk_No;
        private TextControl txtTen_Tk_No;
        private LabelControl labelControl19;
        private TextSearch txtTk_Co;
        private TextControl txtTen_Tk_Co;
        private TextControl txtTen_NH_VT;
        private TextSearch txtMa_NH_VT;
        private LabelControl labelControl5;
        private TextControl txtTen_NH_DT;
        private TextSearch txtMa_NH_DT;
        private LabelControl labelControl2;

        /// <summary>
        /// All controls are built before the constructor returns. A caller can therefore use the
        /// property setters, which write straight into the boxes, on a fresh instance before
        /// showing it.
        /// </summary>
        public FormVCT01NExpress()
        {
            MyInit();
        }

        /// <summary>
        /// When disposing is true (an explicit Dispose rather than a finalizer run), the components
        /// container is released if it exists. Control then passes to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false on the finalizer path. Other managed objects must not be
            // touched there, so the container is only released when it is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // This call runs on both paths, so the base class always performs its own cleanup
            // whatever the flag says.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The method runs in four stages: create all 47 controls, configure each one between
        /// SuspendLayout and ResumeLayout, add them to Controls, then fix their z-order with
        /// SetChildIndex. A control added later has to go through every stage, or it will be
        /// missing from the form or sit in an unexpected stacking position.
        /// </summary>
        private void MyInit()
        {
            // RS reads resources stored under this type's name. Each "<control>.Value" key below
            // supplies that control's starting Value. Changing a box's default therefore means
            // editing the resource entry, not a literal in this method.
            System.ComponentModel.ComponentResourceManager RS = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01NExpress));
            // Every control is created before any is configured because some settings refer to
            // another control. For example, txtMahd.TextDisplay points at txtTenhd, which must
            // already exist when that line runs.
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtSoct1 = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.txtSoct2 = new RALNOBEX.Controls.TextControl();
            this.txtTtiennt1 = new RALNOBEX.Controls.TextNumeric();
            this.txtTtiennt2 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.txtTenhd = new RALNOBEX.Controls.TextControl();
            this.txtMahd = new RALNOBEX.Controls.TextSearch();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.txtMabp = new RALNOBEX.Controls.TextSearch();
            this.txtTenbp = new RALNOBEX.Controls.TextControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.txtMasp = new RALNOBEX.Controls.TextSearch();
            this.txtTensp = new RALNOBEX.Controls.TextControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.txtMakm = new RALNOBEX.Controls.TextSearch();
            this.txtTenkm = new RALNOBEX.Controls.TextControl();
            this.txtMact = new RALNOBEX.Controls.TextControl();
            this.txtDesc = new RALNOBEX.Controls.TextControl();
            this.txtDescEn = new RALNOBEX.Controls.TextControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.labelControl21 = new RALNOBEX.Controls.LabelControl();
            this.labelControl24 = new RALNOBEX.Controls.LabelControl();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.txtDiengiai = new RALNOBEX.Controls.TextControl();
            this.labelControl18 = new RALNOBEX.Controls.LabelControl();
            this.labelControl20 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nx = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nx = new RALNOBEX.Controls.TextControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_No = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Tk_No = new RALNOBEX.Controls.TextControl();
            this.labelControl19 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_Co = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Tk_Co = new RALNOBEX.Controls.TextControl();
            this.txtTen_NH_VT = new RALNOBEX.Controls.TextControl();
            this.txtMa_NH_VT = new RALNOBEX.Controls.TextSearch();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_NH_DT = new RALNOBEX.Controls.TextControl();
            this.txtMa_NH_DT = new RALNOBEX.Controls.TextSearch();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            // Layout is suspended so that the hundreds of Location, Size and Anchor assignments
            // below do not each trigger a layout pass. ResumeLayout(false) and PerformLayout at
            // the end run a single pass instead.
            SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new Font("Arial", 8.25F);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new Font("Arial", 8.25F);
            // Rows follow a 32-pixel grid, with label Y values of 15, 47, 79, 122, 154 and so on.
            // Labels start at X 12 and are 108 wide, so each input starts at X 126 (12 + 108 + 6).
            // A 20-pixel input placed 4 pixels lower than its 28-pixel label is centred on it: 47
            // + (28 - 20) / 2 = 51, which is where txtSoct1 sits.
            this.labelControl1.Location = new Point(12, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(108, 28);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Số chứng từ 1";
            this.labelControl1.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 341;
            // 
            // txtSoct1
            // 
            this.txtSoct1.CharacterCasing = CharacterCasing.Upper;
            this.txtSoct1.CheckTextSearched = false;
            this.txtSoct1.Font = new Font("Arial", 8.25F);
            this.txtSoct1.Location = new Point(126, 51);
            this.txtSoct1.MaxLength = 20;
            this.txtSoct1.Name = "txtSoct1";
            this.txtSoct1.OldValue = null;
            this.txtSoct1.Size = new Size(100, 20);
            this.txtSoct1.TabIndex = 3;
            this.txtSoct1.UserTextLength = TextControlLength.InvoiceNumber;
            this.txtSoct1.UserTrimMode = TextControlTrimMode.All;
            this.txtSoct1.Value = RS.GetObject("txtSoct1.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new Font("Arial", 8.25F);
            // labelControl3 starts at X 236 and is right-aligned, so its caption ends next to the
            // second box at X 350 (236 + 108 + 6). labelControl9 repeats this layout on the amount
            // row.
            this.labelControl3.Location = new Point(236, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(108, 28);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Previous #";
            this.labelControl3.TextAlign = ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = 342;
            // 
            // txtSoct2
            // 
            this.txtSoct2.CharacterCasing = CharacterCasing.Upper;
            this.txtSoct2.CheckTextSearched = false;
            this.txtSoct2.Font = new Font("Arial", 8.25F);
            // The second box mirrors txtSoct1 in size, casing and length limit, offset 224 pixels
            // to the right (350 - 126).
            this.txtSoct2.Location = new Point(350, 51);
            this.txtSoct2.MaxLength = 20;
            this.txtSoct2.Name = "txtSoct2";
            this.txtSoct2.OldValue = null;
            this.txtSoct2.Size = new Size(100, 20);
            this.txtSoct2.TabIndex = 5;
            this.txtSoct2.UserTextLength = TextControlLength.InvoiceNumber;
            this.txtSoct2.UserTrimMode = TextControlTrimMode.All;
            this.txtSoct2.Value = RS.GetObject("txtSoct2.Value");
            // 
            // txtTtiennt1
            // 
            this.txtTtiennt1.Font = new Font("Arial", 8.25F);
            this.txtTtiennt1.Location = new Point(126, 83);
            this.txtTtiennt1.Name = "txtTtiennt1";
            // NumericValue starts at zero. The decimal(int[]) constructor reads the four ints as
            // the low, middle and high 32 bits of the 96-bit integer followed by a flags word for
            // sign and scale, and all four are 0 here.
            this.txtTtiennt1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTtiennt1.OldValue = null;
            this.txtTtiennt1.Size = new Size(100, 20);
            this.txtTtiennt1.TabIndex = 7;
            // The text is right-aligned for the amount, and both amount boxes share the
            // ForeignAmount format, so the two values line up the same way.
            this.txtTtiennt1.TextAlign = HorizontalAlignment.Right;
            this.txtTtiennt1.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            // The resource Value is assigned after NumericValue. Whatever the resource holds is
            // therefore the last value written to this box during construction.
            this.txtTtiennt1.Value = RS.GetObject("txtTtiennt1.Value");
            // 
            // txtTtiennt2
            // 
            this.txtTtiennt2.Font = new Font("Arial", 8.25F);
            this.txtTtiennt2.Location = new Point(350, 83);
            this.txtTtiennt2.Name = "txtTtiennt2";
            this.txtTtiennt2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTtiennt2.OldValue = null;
            this.txtTtiennt2.Size = new Size(100, 20);
            this.txtTtiennt2.TabIndex = 9;
            this.txtTtiennt2.TextAlign = HorizontalAlignment.Right;
            this.txtTtiennt2.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            this.txtTtiennt2.Value = RS.GetObject("txtTtiennt2.Value");
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new Font("Arial", 8.25F);
            this.labelControl7.Location = new Point(12, 79);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(108, 28);
            this.labelControl7.TabIndex = 6;
            // The caption "AMOUNT OC1" labels txtTtiennt1 on the same row (label Y 79, box Y 83).
            // The second amount box is captioned by labelControl9 instead.
            this.labelControl7.Text = "AMOUNT OC1";
            this.labelControl7.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 1434;
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new Font("Arial", 8.25F);
            this.labelControl9.Location = new Point(236, 79);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(108, 28);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "Previous #";
            this.labelControl9.TextAlign = ContentAlignment.MiddleRight;
            this.labelControl9.TextStringID = 342;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.labelControl10.BorderStyle = BorderStyle.Fixed3D;
            this.labelControl10.Font = new Font("Arial", 8.25F);
            // This rule at Y 114 separates the two pair rows from the lookup rows. Its right end,
            // 12 + 647 = 659, lines up with the full-width boxes and the name boxes.
            this.labelControl10.Location = new Point(12, 114);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(647, 2);
            this.labelControl10.TabIndex = 0;
            // 
            // txtTenhd
            // 
            this.txtTenhd.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            // Name boxes are disabled, borderless and painted with the Control background color in
            // blue text, so they read as captions rather than inputs. Each is 13 high and placed 4
            // pixels below its 20-high code box (130 vs 126). That centres it on the row: 126 + 10
            // = 136, 130 + 6.5 = 136.5.
            this.txtTenhd.BackColor = SystemColors.Control;
            this.txtTenhd.BorderStyle = BorderStyle.None;
            this.txtTenhd.CheckTextSearched = false;
            this.txtTenhd.Enabled = false;
            this.txtTenhd.Font = new Font("Arial", 8.25F);
            this.txtTenhd.ForeColor = Color.Blue;
            this.txtTenhd.Location = new Point(232, 130);
            this.txtTenhd.Name = "txtTenhd";
            this.txtTenhd.OldValue = null;
            // A width of 427 starting at X 232 ends at 659, the shared right edge. X 232 is 6
            // pixels past the code box's end at 126 + 100 = 226.
            this.txtTenhd.Size = new Size(427, 13);
            this.txtTenhd.TabIndex = 12;
            this.txtTenhd.UserTextLength = TextControlLength.None;
            this.txtTenhd.UserTrimMode = TextControlTrimMode.Right;
            this.txtTenhd.Value = RS.GetObject("txtTenhd.Value");
            // 
            // txtMahd
            // 
            this.txtMahd.CharacterCasing = CharacterCasing.Upper;
            this.txtMahd.CheckTextSearched = false;
            this.txtMahd.DisabledForeColor = Color.Empty;
            this.txtMahd.EmptyIsValid = true;
            // FieldDisplay differs between the search boxes. It is Ten_Ht on the invoice box, both
            // DMTK boxes and the DMKH box; Ten_Bp on the department box; and Ma_Sp, Ma_Km, Ma_Nx
            // and Ma_Nh on the work-order, contract, order and delivery-item boxes.
            this.txtMahd.FieldDisplay = "Ten_Ht";
            this.txtMahd.FieldName = string.Empty;
            this.txtMahd.Font = new Font("Arial", 8.25F);
            this.txtMahd.Location = new Point(126, 126);
            this.txtMahd.MaxLength = 32;
            this.txtMahd.Name = "txtMahd";
            this.txtMahd.OldValue = null;
            this.txtMahd.Size = new Size(100, 20);
            this.txtMahd.TabIndex = 11;
            this.txtMahd.TableName = "DMHOADON";
            // TextDisplay ties this code box to txtTenhd. The name box is still read separately,
            // through Ten_Hd, when GanGiaTriBien copies the values out.
            this.txtMahd.TextDisplay = this.txtTenhd;
            this.txtMahd.UserTextLength = TextControlLength.ItemCode;
            this.txtMahd.UserTrimMode = TextControlTrimMode.All;
            this.txtMahd.Value = RS.GetObject("txtMahd.Value");
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new Font("Arial", 8.25F);
            this.labelControl12.Location = new Point(12, 122);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(108, 28);
            this.labelControl12.TabIndex = 10;
            // The literal Text sits alongside a TextStringID on every captioned label, the buttons
            // and the form itself. Labels meant to read the same share an ID: labelControl3 and
            // labelControl9 both use 342 with "Previous #".
            this.labelControl12.Text = "Invoice";
            this.labelControl12.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 324;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new Font("Arial", 8.25F);
            this.labelControl4.Location = new Point(12, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(108, 28);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Department";
            this.labelControl4.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 323;
            // 
            // txtMabp
            // 
            this.txtMabp.CharacterCasing = CharacterCasing.Upper;
            this.txtMabp.CheckTextSearched = false;
            this.txtMabp.DisabledForeColor = Color.Empty;
            this.txtMabp.EmptyIsValid = true;
            this.txtMabp.FieldDisplay = "Ten_Bp";
            this.txtMabp.FieldName = string.Empty;
            this.txtMabp.Font = new Font("Arial", 8.25F);
            // The department row sits one grid step (32 pixels) below the invoice row: label 154,
            // code box 158, name box 162.
            this.txtMabp.Location = new Point(126, 158);
            this.txtMabp.MaxLength = 32;
            this.txtMabp.Name = "txtMabp";
            this.txtMabp.OldValue = null;
            this.txtMabp.Size = new Size(100, 20);
            this.txtMabp.TabIndex = 14;
            this.txtMabp.TableName = "DMBP";
            this.txtMabp.TextDisplay = this.txtTenbp;
            this.txtMabp.UserTextLength = TextControlLength.ItemCode;
            this.txtMabp.UserTrimMode = TextControlTrimMode.All;
            this.txtMabp.Value = RS.GetObject("txtMabp.Value");
            // 
            // txtTenbp
            // 
            this.txtTenbp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtTenbp.BackColor = SystemColors.Control;
            this.txtTenbp.BorderStyle = BorderStyle.None;
            this.txtTenbp.CheckTextSearched = false;
            this.txtTenbp.Enabled = false;
            this.txtTenbp.Font = new Font("Arial", 8.25F);
            this.txtTenbp.ForeColor = Color.Blue;
            this.txtTenbp.Location = new Point(232, 162);
            this.txtTenbp.Name = "txtTenbp";
            this.txtTenbp.OldValue = null;
            this.txtTenbp.Size = new Size(427, 13);
            this.txtTenbp.TabIndex = 15;
            this.txtTenbp.UserTextLength = TextControlLength.None;
            this.txtTenbp.UserTrimMode = TextControlTrimMode.Right;
            this.txtTenbp.Value = RS.GetObject("txtTenbp.Value");
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl6.Font = new Font("Arial", 8.25F);
            this.labelControl6.Location = new Point(12, 218);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(108, 28);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "Work order 1";
            this.labelControl6.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 463;
            // 
            // txtMasp
            // 
            this.txtMasp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtMasp.CharacterCasing = CharacterCasing.Upper;
            this.txtMasp.CheckTextSearched = false;
            this.txtMasp.DisabledForeColor = Color.Empty;
            this.txtMasp.EmptyIsValid = true;
            this.txtMasp.FieldDisplay = "Ma_Sp";
            this.txtMasp.FieldName = string.Empty;
            this.txtMasp.Font = new Font("Arial", 8.25F);
            this.txtMasp.Location = new Point(126, 222);
            this.txtMasp.MaxLength = 32;
            this.txtMasp.Name = "txtMasp";
            this.txtMasp.OldValue = null;
            this.txtMasp.Size = new Size(100, 20);
            this.txtMasp.TabIndex = 20;
            // Work order, contract, order and delivery item each use their own TableName (DMSP,
            // DMKM, DMNX, DMNH). The two item boxes further down both use DMTK.
            this.txtMasp.TableName = "DMSP";
            this.txtMasp.TextDisplay = this.txtTensp;
            this.txtMasp.UserTextLength = TextControlLength.ItemCode;
            this.txtMasp.UserTrimMode = TextControlTrimMode.All;
            this.txtMasp.Value = RS.GetObject("txtMasp.Value");
            // 
            // txtTensp
            // 
            this.txtTensp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtTensp.BackColor = SystemColors.Control;
            this.txtTensp.BorderStyle = BorderStyle.None;
            this.txtTensp.CheckTextSearched = false;
            this.txtTensp.Enabled = false;
            this.txtTensp.Font = new Font("Arial", 8.25F);
            this.txtTensp.ForeColor = Color.Blue;
            this.txtTensp.Location = new Point(232, 226);
            this.txtTensp.Name = "txtTensp";
            this.txtTensp.OldValue = null;
            this.txtTensp.Size = new Size(427, 13);
            this.txtTensp.TabIndex = 21;
            this.txtTensp.UserTextLength = TextControlLength.None;
            this.txtTensp.UserTrimMode = TextControlTrimMode.Right;
            this.txtTensp.Value = RS.GetObject("txtTensp.Value");
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl11.Font = new Font("Arial", 8.25F);
            this.labelControl11.Location = new Point(12, 250);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(108, 28);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "Contract #";
            this.labelControl11.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = 363;
            // 
            // txtMakm
            // 
            this.txtMakm.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtMakm.CharacterCasing = CharacterCasing.Upper;
            this.txtMakm.CheckTextSearched = false;
            this.txtMakm.DisabledForeColor = Color.Empty;
            this.txtMakm.EmptyIsValid = true;
            this.txtMakm.FieldDisplay = "Ma_Km";
            this.txtMakm.FieldName = string.Empty;
            this.txtMakm.Font = new Font("Arial", 8.25F);
            this.txtMakm.Location = new Point(126, 254);
            this.txtMakm.MaxLength = 32;
            this.txtMakm.Name = "txtMakm";
            this.txtMakm.OldValue = null;
            this.txtMakm.Size = new Size(100, 20);
            this.txtMakm.TabIndex = 23;
            this.txtMakm.TableName = "DMKM";
            this.txtMakm.TextDisplay = this.txtTenkm;
            this.txtMakm.UserTextLength = TextControlLength.ItemCode;
            this.txtMakm.UserTrimMode = TextControlTrimMode.All;
            this.txtMakm.Value = RS.GetObject("txtMakm.Value");
            // 
            // txtTenkm
            // 
            this.txtTenkm.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtTenkm.BackColor = SystemColors.Control;
            this.txtTenkm.BorderStyle = BorderStyle.None;
            this.txtTenkm.CheckTextSearched = false;
            this.txtTenkm.Enabled = false;
            this.txtTenkm.Font = new Font("Arial", 8.25F);
            this.txtTenkm.ForeColor = Color.Blue;
            this.txtTenkm.Location = new Point(232, 258);
            this.txtTenkm.Name = "txtTenkm";
            this.txtTenkm.OldValue = null;
            this.txtTenkm.Size = new Size(427, 13);
            this.txtTenkm.TabIndex = 24;
            this.txtTenkm.UserTextLength = TextControlLength.None;
            this.txtTenkm.UserTrimMode = TextControlTrimMode.Right;
            this.txtTenkm.Value = RS.GetObject("txtTenkm.Value");
            // 
            // txtMact
            // 
            this.txtMact.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtMact.CheckTextSearched = false;
            this.txtMact.Font = new Font("Arial", 8.25F);
            // The first bottom free-text line is not upper-cased, allows 254 characters and is
            // trimmed only on the right. At 533 wide it spans X 126 to 659, matching txtDiengiai
            // at the top.
            this.txtMact.Location = new Point(126, 414);
            this.txtMact.MaxLength = 254;
            this.txtMact.Name = "txtMact";
            this.txtMact.OldValue = null;
            this.txtMact.Size = new Size(533, 20);
            this.txtMact.TabIndex = 38;
            this.txtMact.UserTextLength = TextControlLength.InvoiceDescription;
            this.txtMact.UserTrimMode = TextControlTrimMode.Right;
            this.txtMact.Value = RS.GetObject("txtMact.Value");
            // 
            // txtDesc
            // 
            this.txtDesc.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtDesc.CheckTextSearched = false;
            this.txtDesc.Font = new Font("Arial", 8.25F);
            this.txtDesc.Location = new Point(126, 446);
            this.txtDesc.MaxLength = 254;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.OldValue = null;
            this.txtDesc.Size = new Size(533, 20);
            this.txtDesc.TabIndex = 40;
            this.txtDesc.UserTextLength = TextControlLength.InvoiceDescription;
            this.txtDesc.UserTrimMode = TextControlTrimMode.Right;
            this.txtDesc.Value = RS.GetObject("txtDesc.Value");
            // 
            // txtDescEn
            // 
            this.txtDescEn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtDescEn.CheckTextSearched = false;
            this.txtDescEn.Font = new Font("Arial", 8.25F);
            this.txtDescEn.Location = new Point(126, 478);
            // txtDescEn allows 128 characters, half the 254 of txtMact and txtDesc. This matches
            // the ItemDescription length setting that txtDiengiai also uses.
            this.txtDescEn.MaxLength = 128;
            this.txtDescEn.Name = "txtDescEn";
            this.txtDescEn.OldValue = null;
            this.txtDescEn.Size = new Size(533, 20);
            this.txtDescEn.TabIndex = 42;
            this.txtDescEn.UserTextLength = TextControlLength.ItemDescription;
            this.txtDescEn.UserTrimMode = TextControlTrimMode.Right;
            this.txtDescEn.Value = RS.GetObject("txtDescEn.Value");
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl13.Font = new Font("Arial", 8.25F);
            this.labelControl13.Location = new Point(12, 410);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(108, 28);
            this.labelControl13.TabIndex = 37;
            this.labelControl13.Text = "Description";
            this.labelControl13.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 285;
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl21.Font = new Font("Arial", 8.25F);
            this.labelControl21.Location = new Point(12, 442);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new Size(108, 28);
            this.labelControl21.TabIndex = 39;
            this.labelControl21.Text = "Description OC2";
            this.labelControl21.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl21.TextStringID = 286;
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl24.Font = new Font("Arial", 8.25F);
            this.labelControl24.Location = new Point(12, 474);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(108, 28);
            this.labelControl24.TabIndex = 41;
            this.labelControl24.Text = "Description";
            this.labelControl24.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl24.TextStringID = 326;
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            // The lower rule at Y 509 sits between the last text line (ending at 478 + 20 = 498)
            // and the buttons at 523. Its TabIndex of 99 keeps it after every input in tab order.
            this.labelControl16.BorderStyle = BorderStyle.Fixed3D;
            this.labelControl16.Font = new Font("Arial", 8.25F);
            this.labelControl16.Location = new Point(12, 509);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(647, 2);
            this.labelControl16.TabIndex = 99;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            // Because the button carries DialogResult.Cancel, clicking it sets the form's
            // DialogResult to Cancel before btnCancel_Click runs. CancelButton, set further down,
            // also makes Esc click this button.
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Arial", 8.25F);
            this.btnCancel.Location = new Point(539, 523);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(120, 23);
            this.btnCancel.TabIndex = 44;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.TextStringID = 517;
            this.btnCancel.UseVisualStyleBackColor = true;
            // Cancel is wired to a handler that only closes the form, so nothing is copied from
            // the boxes.
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            // btnOK has no DialogResult of its own. btnOk_Click sets OK only after GanGiaTriBien,
            // so a caller never sees OK paired with properties that still hold pre-edit values.
            this.btnOK.Font = new Font("Arial", 8.25F);
            // The buttons are 120 wide with a 6-pixel gap. OK spans 413 to 533 and Cancel spans
            // 539 to 659, so Cancel ends on the shared right edge.
            this.btnOK.Location = new Point(413, 523);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(120, 23);
            this.btnOK.TabIndex = 43;
            this.btnOK.Text = "&OK";
            this.btnOK.TextStringID = 275;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(btnOk_Click);
            // 
            // txtDiengiai
            // 
            this.txtDiengiai.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            // The top line is upper-cased, limited to 128 characters and trimmed on both sides
            // like the code boxes, although it is as wide as the free-text lines. It comes first
            // in tab order.
            this.txtDiengiai.CharacterCasing = CharacterCasing.Upper;
            this.txtDiengiai.CheckTextSearched = false;
            this.txtDiengiai.Font = new Font("Arial", 8.25F);
            this.txtDiengiai.Location = new Point(126, 19);
            this.txtDiengiai.MaxLength = 128;
            this.txtDiengiai.Name = "txtDiengiai";
            this.txtDiengiai.OldValue = null;
            this.txtDiengiai.Size = new Size(533, 20);
            this.txtDiengiai.TabIndex = 1;
            this.txtDiengiai.UserTextLength = TextControlLength.ItemDescription;
            this.txtDiengiai.UserTrimMode = TextControlTrimMode.All;
            this.txtDiengiai.Value = RS.GetObject("txtDiengiai.Value");
            // 
            // labelControl18
            // 
            this.labelControl18.Font = new Font("Arial", 8.25F);
            this.labelControl18.Location = new Point(12, 15);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(108, 28);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Description OC1";
            this.labelControl18.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl18.TextStringID = 1433;
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl20.Font = new Font("Arial", 8.25F);
            this.labelControl20.Location = new Point(12, 282);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(108, 28);
            this.labelControl20.TabIndex = 25;
            this.labelControl20.Text = "Order default";
            this.labelControl20.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl20.TextStringID = 364;
            // 
            // txtMa_Nx
            // 
            this.txtMa_Nx.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtMa_Nx.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Nx.CheckTextSearched = false;
            this.txtMa_Nx.DisabledForeColor = Color.Empty;
            this.txtMa_Nx.EmptyIsValid = true;
            // The order row's search box displays its own code column, Ma_Nx, from the DMNX table.
            this.txtMa_Nx.FieldDisplay = "Ma_Nx";
            this.txtMa_Nx.FieldName = string.Empty;
            this.txtMa_Nx.Font = new Font("Arial", 8.25F);
            this.txtMa_Nx.Location = new Point(126, 286);
            this.txtMa_Nx.MaxLength = 32;
            this.txtMa_Nx.Name = "txtMa_Nx";
            this.txtMa_Nx.OldValue = null;
            this.txtMa_Nx.Size = new Size(100, 20);
            this.txtMa_Nx.TabIndex = 26;
            this.txtMa_Nx.TableName = "DMNX";
            this.txtMa_Nx.TextDisplay = this.txtTen_Nx;
            this.txtMa_Nx.UserTextLength = TextControlLength.ItemCode;
            this.txtMa_Nx.UserTrimMode = TextControlTrimMode.All;
            this.txtMa_Nx.Value = RS.GetObject("txtMa_Nx.Value");
            // 
            // txtTen_Nx
            // 
            this.txtTen_Nx.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtTen_Nx.BackColor = SystemColors.Control;
            this.txtTen_Nx.BorderStyle = BorderStyle.None;
            this.txtTen_Nx.CheckTextSearched = false;
            this.txtTen_Nx.Enabled = false;
            this.txtTen_Nx.Font = new Font("Arial", 8.25F);
            this.txtTen_Nx.ForeColor = Color.Blue;
            this.txtTen_Nx.Location = new Point(232, 290);
            this.txtTen_Nx.Name = "txtTen_Nx";
            this.txtTen_Nx.OldValue = null;
            this.txtTen_Nx.Size = new Size(427, 13);
            this.txtTen_Nx.TabIndex = 27;
            this.txtTen_Nx.UserTextLength = TextControlLength.None;
            this.txtTen_Nx.UserTrimMode = TextControlTrimMode.Right;
            this.txtTen_Nx.Value = RS.GetObject("txtTen_Nx.Value");
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl8.Font = new Font("Arial", 8.25F);
            this.labelControl8.Location = new Point(12, 346);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(108, 28);
            this.labelControl8.TabIndex = 31;
            this.labelControl8.Text = "Master Item";
            this.labelControl8.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 1337;
            // 
            // txtTk_No
            // 
            this.txtTk_No.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtTk_No.CharacterCasing = CharacterCasing.Upper;
            this.txtTk_No.CheckTextSearched = false;
            this.txtTk_No.DisabledForeColor = Color.Empty;
            this.txtTk_No.EmptyIsValid = true;
            // Both item boxes (txtTk_No and txtTk_Co) use the DMTK table with FieldDisplay Ten_Ht.
            // They differ only in position and in the name box they drive.
            this.txtTk_No.FieldDisplay = "Ten_Ht";
            this.txtTk_No.FieldName = string.Empty;
            this.txtTk_No.Font = new Font("Arial", 8.25F);
            this.txtTk_No.Location = new Point(126, 350);
            this.txtTk_No.MaxLength = 32;
            this.txtTk_No.Name = "txtTk_No";
            this.txtTk_No.OldValue = null;
            this.txtTk_No.Size = new Size(100, 20);
            this.txtTk_No.TabIndex = 32;
            this.txtTk_No.TableName = "DMTK";
            this.txtTk_No.TextDisplay = this.txtTen_Tk_No;
            this.txtTk_No.UserTextLength = TextControlLength.ItemCode;
            this.txtTk_No.UserTrimMode = TextControlTrimMode.All;
            this.txtTk_No.Value = RS.GetObject("txtTk_No.Value");
            // 
            // txtTen_Tk_No
            // 
            this.txtTen_Tk_No.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtTen_Tk_No.BackColor = SystemColors.Control;
            this.txtTen_Tk_No.BorderStyle = BorderStyle.None;
            this.txtTen_Tk_No.CheckTextSearched = false;
            this.txtTen_Tk_No.Enabled = false;
            this.txtTen_Tk_No.Font = new Font("Arial", 8.25F);
            this.txtTen_Tk_No.ForeColor = Color.Blue;
            this.txtTen_Tk_No.Location = new Point(232, 354);
            this.txtTen_Tk_No.Name = "txtTen_Tk_No";
            this.txtTen_Tk_No.OldValue = null;
            this.txtTen_Tk_No.Size = new Size(427, 13);
            this.txtTen_Tk_No.TabIndex = 33;
            this.txtTen_Tk_No.UserTextLength = TextControlLength.None;
            this.txtTen_Tk_No.UserTrimMode = TextControlTrimMode.Right;
            this.txtTen_Tk_No.Value = RS.GetObject("txtTen_Tk_No.Value");
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl19.Font = new Font("Arial", 8.25F);
            this.labelControl19.Location = new Point(12, 378);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(108, 28);
            this.labelControl19.TabIndex = 34;
            this.labelControl19.Text = "Currency item";
            this.labelControl19.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl19.TextStringID = 1338;
            // 
            // txtTk_Co
            // 
            this.txtTk_Co.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtTk_Co.CharacterCasing = CharacterCasing.Upper;
            this.txtTk_Co.CheckTextSearched = false;
            this.txtTk_Co.DisabledForeColor = Color.Empty;
            this.txtTk_Co.EmptyIsValid = true;
            this.txtTk_Co.FieldDisplay = "Ten_Ht";
            this.txtTk_Co.FieldName = string.Empty;
            this.txtTk_Co.Font = new Font("Arial", 8.25F);
            this.txtTk_Co.Location = new Point(126, 382);
            this.txtTk_Co.MaxLength = 32;
            this.txtTk_Co.Name = "txtTk_Co";
            this.txtTk_Co.OldValue = null;
            this.txtTk_Co.Size = new Size(100, 20);
            this.txtTk_Co.TabIndex = 35;
            this.txtTk_Co.TableName = "DMTK";
            this.txtTk_Co.TextDisplay = this.txtTen_Tk_Co;
            this.txtTk_Co.UserTextLength = TextControlLength.ItemCode;
            this.txtTk_Co.UserTrimMode = TextControlTrimMode.All;
            this.txtTk_Co.Value = RS.GetObject("txtTk_Co.Value");
            // 
            // txtTen_Tk_Co
            // 
            this.txtTen_Tk_Co.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtTen_Tk_Co.BackColor = SystemColors.Control;
            this.txtTen_Tk_Co.BorderStyle = BorderStyle.None;
            this.txtTen_Tk_Co.CheckTextSearched = false;
            this.txtTen_Tk_Co.Enabled = false;
            this.txtTen_Tk_Co.Font = new Font("Arial", 8.25F);
            this.txtTen_Tk_Co.ForeColor = Color.Blue;
            this.txtTen_Tk_Co.Location = new Point(232, 386);
            this.txtTen_Tk_Co.Name = "txtTen_Tk_Co";
            this.txtTen_Tk_Co.OldValue = null;
            this.txtTen_Tk_Co.Size = new Size(427, 13);
            this.txtTen_Tk_Co.TabIndex = 36;
            this.txtTen_Tk_Co.UserTextLength = TextControlLength.None;
            this.txtTen_Tk_Co.UserTrimMode = TextControlTrimMode.Right;
            this.txtTen_Tk_Co.Value = RS.GetObject("txtTen_Tk_Co.Value");
            // 
            // txtTen_NH_VT
            // 
            this.txtTen_NH_VT.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtTen_NH_VT.BackColor = SystemColors.Control;
            this.txtTen_NH_VT.BorderStyle = BorderStyle.None;
            this.txtTen_NH_VT.CheckTextSearched = false;
            this.txtTen_NH_VT.Enabled = false;
            this.txtTen_NH_VT.Font = new Font("Arial", 8.25F);
            this.txtTen_NH_VT.ForeColor = Color.Blue;
            this.txtTen_NH_VT.Location = new Point(232, 321);
            this.txtTen_NH_VT.Name = "txtTen_NH_VT";
            this.txtTen_NH_VT.OldValue = null;
            this.txtTen_NH_VT.Size = new Size(427, 13);
            this.txtTen_NH_VT.TabIndex = 30;
            this.txtTen_NH_VT.UserTextLength = TextControlLength.None;
            this.txtTen_NH_VT.UserTrimMode = TextControlTrimMode.Right;
            this.txtTen_NH_VT.Value = RS.GetObject("txtTen_NH_VT.Value");
            // 
            // txtMa_NH_VT
            // 
            this.txtMa_NH_VT.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtMa_NH_VT.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_NH_VT.CheckTextSearched = false;
            this.txtMa_NH_VT.DisabledForeColor = Color.Empty;
            this.txtMa_NH_VT.EmptyIsValid = true;
            this.txtMa_NH_VT.FieldDisplay = "Ma_Nh";
            this.txtMa_NH_VT.FieldName = string.Empty;
            this.txtMa_NH_VT.Font = new Font("Arial", 8.25F);
            // FoundIsValid is set to true on only two search boxes on the form: this one and
            // txtMa_NH_DT.
            this.txtMa_NH_VT.FoundIsValid = true;
            this.txtMa_NH_VT.Location = new Point(126, 318);
            this.txtMa_NH_VT.MaxLength = 32;
            this.txtMa_NH_VT.Name = "txtMa_NH_VT";
            this.txtMa_NH_VT.OldValue = null;
            this.txtMa_NH_VT.Size = new Size(100, 20);
            this.txtMa_NH_VT.TabIndex = 29;
            this.txtMa_NH_VT.TableName = "DMNH";
            this.txtMa_NH_VT.TextDisplay = this.txtTen_NH_VT;
            this.txtMa_NH_VT.UserTextLength = TextControlLength.ItemCode;
            this.txtMa_NH_VT.UserTrimMode = TextControlTrimMode.All;
            this.txtMa_NH_VT.Value = RS.GetObject("txtMa_NH_VT.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl5.Font = new Font("Arial", 8.25F);
            this.labelControl5.Location = new Point(12, 314);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(108, 28);
            this.labelControl5.TabIndex = 28;
            this.labelControl5.Text = "Delivery Item";
            this.labelControl5.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 426;
            // 
            // txtTen_NH_DT
            // 
            this.txtTen_NH_DT.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtTen_NH_DT.BackColor = SystemColors.Control;
            this.txtTen_NH_DT.BorderStyle = BorderStyle.None;
            this.txtTen_NH_DT.CheckTextSearched = false;
            this.txtTen_NH_DT.Enabled = false;
            this.txtTen_NH_DT.Font = new Font("Arial", 8.25F);
            this.txtTen_NH_DT.ForeColor = Color.Blue;
            this.txtTen_NH_DT.Location = new Point(232, 194);
            this.txtTen_NH_DT.Name = "txtTen_NH_DT";
            this.txtTen_NH_DT.OldValue = null;
            this.txtTen_NH_DT.Size = new Size(427, 13);
            this.txtTen_NH_DT.TabIndex = 18;
            this.txtTen_NH_DT.UserTextLength = TextControlLength.None;
            this.txtTen_NH_DT.UserTrimMode = TextControlTrimMode.Right;
            this.txtTen_NH_DT.Value = RS.GetObject("txtTen_NH_DT.Value");
            // 
            // txtMa_NH_DT
            // 
            this.txtMa_NH_DT.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_NH_DT.CheckTextSearched = false;
            this.txtMa_NH_DT.DisabledForeColor = Color.Empty;
            this.txtMa_NH_DT.EmptyIsValid = true;
            this.txtMa_NH_DT.FieldDisplay = "Ten_Ht";
            this.txtMa_NH_DT.FieldName = string.Empty;
            this.txtMa_NH_DT.Font = new Font("Arial", 8.25F);
            this.txtMa_NH_DT.FoundIsValid = true;
            this.txtMa_NH_DT.Location = new Point(126, 190);
            this.txtMa_NH_DT.MaxLength = 32;
            this.txtMa_NH_DT.Name = "txtMa_NH_DT";
            this.txtMa_NH_DT.OldValue = null;
            this.txtMa_NH_DT.Size = new Size(100, 20);
            this.txtMa_NH_DT.TabIndex = 17;
            // This box reads from DMKH with FieldDisplay Ten_Ht. Its caption is "Cust Code", and
            // it is exposed through Ma_Nh_Dt, with its name box exposed through Ten_Nh_Dt.
            this.txtMa_NH_DT.TableName = "DMKH";
            this.txtMa_NH_DT.TextDisplay = this.txtTen_NH_DT;
            this.txtMa_NH_DT.UserTextLength = TextControlLength.ItemCode;
            this.txtMa_NH_DT.UserTrimMode = TextControlTrimMode.All;
            this.txtMa_NH_DT.Value = RS.GetObject("txtMa_NH_DT.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new Font("Arial", 8.25F);
            this.labelControl2.Location = new Point(12, 186);
            this.labelControl2.Name = "labelControl2";
            // This label is 100 wide rather than the 108 used by the other left-column labels. It
            // still starts at X 12, so its text lines up with the others.
            this.labelControl2.Size = new Size(100, 28);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Cust Code";
            this.labelControl2.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 1040;
            // 
            // FormVCT01NExpress
            // 
            CancelButton = this.btnCancel;
            // A client width of 671 leaves a 12-pixel right margin after the shared 659 edge. A
            // height of 558 leaves 12 pixels below the buttons, which end at 523 + 23 = 546.
            ClientSize = new Size(671, 558);
            // The order of these Add calls does not decide tab order, which comes from TabIndex.
            // It only gives an initial z-order, and the SetChildIndex calls below rearrange it.
            Controls.Add(this.txtTen_NH_DT);
            Controls.Add(this.txtMa_NH_DT);
            Controls.Add(this.labelControl2);
            Controls.Add(this.txtTen_NH_VT);
            Controls.Add(this.txtMa_NH_VT);
            Controls.Add(this.labelControl5);
            Controls.Add(this.txtDiengiai);
            Controls.Add(this.labelControl18);
            Controls.Add(this.btnCancel);
            Controls.Add(this.btnOK);
            Controls.Add(this.labelControl16);
            Controls.Add(this.txtDescEn);
            Controls.Add(this.txtDesc);
            Controls.Add(this.txtMact);
            Controls.Add(this.txtTen_Tk_Co);
            Controls.Add(this.txtTenkm);
            Controls.Add(this.txtTen_Tk_No);
            Controls.Add(this.txtTensp);
            Controls.Add(this.txtTen_Nx);
            Controls.Add(this.txtTenbp);
            Controls.Add(this.txtTenhd);
            Controls.Add(this.txtTk_Co);
            Controls.Add(this.txtMakm);
            Controls.Add(this.labelControl24);
            Controls.Add(this.labelControl21);
            Controls.Add(this.labelControl19);
            Controls.Add(this.labelControl13);
            Controls.Add(this.txtTk_No);
            Controls.Add(this.labelControl11);
            Controls.Add(this.labelControl8);
            Controls.Add(this.txtMasp);
            Controls.Add(this.txtMa_Nx);
            Controls.Add(this.labelControl6);
            Controls.Add(this.labelControl20);
            Controls.Add(this.txtMabp);
            Controls.Add(this.labelControl4);
            Controls.Add(this.txtMahd);
            Controls.Add(this.labelControl12);
            Controls.Add(this.txtTtiennt2);
            Controls.Add(this.txtTtiennt1);
            Controls.Add(this.txtSoct2);
            Controls.Add(this.labelControl9);
            Controls.Add(this.labelControl3);
            Controls.Add(this.labelControl10);
            Controls.Add(this.labelControl7);
            Controls.Add(this.txtSoct1);
            Controls.Add(this.labelControl1);
            // A FixedDialog border with no maximize or minimize box means the user cannot resize
            // the form, so the anchors only matter for size changes made in code.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // The form's Name is "FormVCT01NA", not the class name. Any lookup that matches forms
            // by Name must use this string.
            Name = "FormVCT01NA";
            Text = "Edit - Purchase order";
            TextStringID = 276;
            // Each call moves one control to index 0, the front of the z-order, and pushes the
            // earlier ones back. After all 48 calls txtTen_NH_DT is at 0, labelControl1 is at 46,
            // and TextValidateLastControl, moved first, is behind every other control moved here.
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(this.labelControl1, 0);
            Controls.SetChildIndex(this.txtSoct1, 0);
            Controls.SetChildIndex(this.labelControl7, 0);
            Controls.SetChildIndex(this.labelControl10, 0);
            Controls.SetChildIndex(this.labelControl3, 0);
            Controls.SetChildIndex(this.labelControl9, 0);
            Controls.SetChildIndex(this.txtSoct2, 0);
            Controls.SetChildIndex(this.txtTtiennt1, 0);
            Controls.SetChildIndex(this.txtTtiennt2, 0);
            Controls.SetChildIndex(this.labelControl12, 0);
            Controls.SetChildIndex(this.txtMahd, 0);
            Controls.SetChildIndex(this.labelControl4, 0);
            Controls.SetChildIndex(this.txtMabp, 0);
            Controls.SetChildIndex(this.labelControl20, 0);
            Controls.SetChildIndex(this.labelControl6, 0);
            Controls.SetChildIndex(this.txtMa_Nx, 0);
            Controls.SetChildIndex(this.txtMasp, 0);
            Controls.SetChildIndex(this.labelControl8, 0);
            Controls.SetChildIndex(this.labelControl11, 0);
            Controls.SetChildIndex(this.txtTk_No, 0);
            Controls.SetChildIndex(this.labelControl13, 0);
            Controls.SetChildIndex(this.labelControl19, 0);
            Controls.SetChildIndex(this.labelControl21, 0);
            Controls.SetChildIndex(this.labelControl24, 0);
            Controls.SetChildIndex(this.txtMakm, 0);
            Controls.SetChildIndex(this.txtTk_Co, 0);
            Controls.SetChildIndex(this.txtTenhd, 0);
            Controls.SetChildIndex(this.txtTenbp, 0);
            Controls.SetChildIndex(this.txtTen_Nx, 0);
            Controls.SetChildIndex(this.txtTensp, 0);
            Controls.SetChildIndex(this.txtTen_Tk_No, 0);
            Controls.SetChildIndex(this.txtTenkm, 0);
            Controls.SetChildIndex(this.txtTen_Tk_Co, 0);
            Controls.SetChildIndex(this.txtMact, 0);
            Controls.SetChildIndex(this.txtDesc, 0);
            Controls.SetChildIndex(this.txtDescEn, 0);
            Controls.SetChildIndex(this.labelControl16, 0);
            Controls.SetChildIndex(this.btnOK, 0);
            Controls.SetChildIndex(this.btnCancel, 0);
            Controls.SetChildIndex(this.labelControl18, 0);
            Controls.SetChildIndex(this.txtDiengiai, 0);
            Controls.SetChildIndex(this.labelControl5, 0);
            Controls.SetChildIndex(this.txtMa_NH_VT, 0);
            Controls.SetChildIndex(this.txtTen_NH_VT, 0);
            Controls.SetChildIndex(this.labelControl2, 0);
            Controls.SetChildIndex(this.txtMa_NH_DT, 0);
            Controls.SetChildIndex(this.txtTen_NH_DT, 0);
            // ResumeLayout(false) re-enables layout without running it, and PerformLayout then
            // applies every queued position and anchor change in one pass.
            ResumeLayout(false);
            PerformLayout();

        }
        /// <summary>
        /// Each property keeps its own backing field and also writes the new value into one box.
        /// The getter returns only the field, never the box. Text the user types is therefore
        /// invisible through the properties until GanGiaTriBien has copied it.
        /// </summary>
        public object Ma_Ct_List { get { return Ma_Ct_List_var; } set { Ma_Ct_List_var = value; txtDiengiai.Value = value; } }
        public object So_Ct1 { get { return So_Ct1_var; } set { So_Ct1_var = value; txtSoct1.Value = value; } }
        public object So_Ct2 { get { return So_Ct2_var; } set { So_Ct2_var = value; txtSoct2.Value = value; } }
        public object TTien_Nt1 { get { return TTien_Nt1_var; } set { TTien_Nt1_var = value; txtTtiennt1.Value = value; } }
        public object TTien_Nt2 { get { return TTien_Nt2_var; } set { TTien_Nt2_var = value; txtTtiennt2.Value = value; } }
        public object Ma_Bp { get { return Ma_Bp_var; } set { Ma_Bp_var = value; txtMabp.Value = value; } }
        public object Ten_Bp { get { return Ten_Bp_var; } set { Ten_Bp_var = value; txtTenbp.Value = value; } }
        public object Ma_Hd { get { return Ma_Hd_var; } set { Ma_Hd_var = value; txtMahd.Value = value; } }
        public object Ten_Hd { get { return Ten_Hd_var; } set { Ten_Hd_var = value; txtTenhd.Value = value; } }
        public object Ma_Nh_Dt { get { return Ma_Nh_Dt_var; } set { Ma_Nh_Dt_var = value; txtMa_NH_DT.Value = value; } }
        public object Ten_Nh_Dt { get { return Ten_Nh_Dt_var; } set { Ten_Nh_Dt_var = value; txtTen_NH_DT.Value = value; } }
        public object Ma_Sp { get { return Ma_Sp_var; } set { Ma_Sp_var = value; txtMasp.Value = value; } }
        public object Ten_Sp { get { return Ten_Sp_var; } set { Ten_Sp_var = value; txtTensp.Value = value; } }
        public object Ma_Km { get { return Ma_Km_var; } set { Ma_Km_var = value; txtMakm.Value = value; } }
        public object Ten_Km { get { return Ten_Km_var; } set { Ten_Km_var = value; txtTenkm.Value = value; } }
        public object Ma_Nx { get { return Ma_Nx_var; } set { Ma_Nx_var = value; txtMa_Nx.Value = value; } }
        public object Ten_Nx { get { return Ten_Nx_var; } set { Ten_Nx_var = value; txtTen_Nx.Value = value; } }
        public object Ma_Nh_Vt { get { return Ma_Nh_Vt_var; } set { Ma_Nh_Vt_var = value; txtMa_NH_VT.Value = value; } }
        public object Ten_Nh_Vt { get { return Ten_Nh_Vt_var; } set { Ten_Nh_Vt_var = value; txtTen_NH_VT.Value = value; } }
        /// <summary>
        /// Ten_Nh_Vt_E has no box of its own. It is only filled by GanGiaTriBien, which asks
        /// txtMa_NH_VT for its Ten_NH_E field data, so setting it from outside changes nothing on
        /// screen.
        /// </summary>
        public object Ten_Nh_Vt_E { get { return Ten_Nh_Vt_E_var; } set { Ten_Nh_Vt_E_var = value; } }
        public object Tk_No { get { return Tk_No_var; } set { Tk_No_var = value; txtTk_No.Value = value; } }
        public object Ten_Tk_No { get { return Ten_Tk_No_var; } set { Ten_Tk_No_var = value; txtTen_Tk_No.Value = value; } }
        public object Tk_Co { get { return Tk_Co_var; } set { Tk_Co_var = value; txtTk_Co.Value = value; } }
        public object Ten_Tk_Co { get { return Ten_Tk_Co_var; } set { Ten_Tk_Co_var = value; txtTen_Tk_Co.Value = value; } }
        /// <summary>
        /// Dien_Giai, Desc_EN and Ong_Ba map in order to txtMact, txtDesc and txtDescEn, the three
        /// bottom lines. Keep this mapping in step with GanGiaTriBien when renaming either side.
        /// </summary>
        public object Dien_Giai { get { return Dien_Giai_var; } set { Dien_Giai_var = value; txtMact.Value = value; } }
        public object Desc_EN { get { return Desc_EN_var; } set { Desc_EN_var = value; txtDesc.Value = value; } }
        public object Ong_Ba { get { return Ong_Ba_var; } set { Ong_Ba_var = value; txtDescEn.Value = value; } }
        /// <summary>
        /// Every backing field starts as null. A property read before the caller sets it and before
        /// OK is pressed returns null, not the resource default shown in its box.
        /// </summary>
        private object Ma_Ct_List_var;
        private object So_Ct1_var;
        private object So_Ct2_var;
        private object TTien_Nt1_var;
        private object TTien_Nt2_var;
        private object Ma_Bp_var;
        private object Ten_Bp_var;
        private object Ma_Hd_var;
        private object Ten_Hd_var;
        private object Ma_Nh_Dt_var;
        private object Ten_Nh_Dt_var;
        private object Ma_Sp_var;
        private object Ten_Sp_var;
        private object Ma_Km_var;
        private object Ten_Km_var;
        private object Ma_Nx_var;
        private object Ten_Nx_var;
        private object Ma_Nh_Vt_var;
        private object Ten_Nh_Vt_var;
        private object Ten_Nh_Vt_E_var;
        private object Tk_No_var;
        private object Ten_Tk_No_var;
        private object Tk_Co_var;
        private object Ten_Tk_Co_var;
        private object Dien_Giai_var;
        private object Desc_EN_var;
        private object Ong_Ba_var;
        /// <summary>
        /// Copies each box's current Value into its property, top to bottom. Because every setter
        /// also writes to its box, each box receives its own value back along the way. The one
        /// exception is Ten_Nh_Vt_E, which is read from the delivery-item box's field data rather
        /// than from a Value.
        /// </summary>
        private void GanGiaTriBien()
        {
            Ma_Ct_List = txtDiengiai.Value;
            So_Ct1 = txtSoct1.Value;
            So_Ct2 = txtSoct2.Value;
            TTien_Nt1 = txtTtiennt1.Value;
            TTien_Nt2 = txtTtiennt2.Value;
            Ma_Bp = txtMabp.Value;
            Ten_Bp = txtTenbp.Value;
            Ma_Hd = txtMahd.Value;
            Ten_Hd = txtTenhd.Value;
            Ma_Nh_Dt = txtMa_NH_DT.Value;
            Ten_Nh_Dt = txtTen_NH_DT.Value;
            Ma_Sp = txtMasp.Value;
            Ten_Sp = txtTensp.Value;
            Ma_Km = txtMakm.Value;
            Ten_Km = txtTenkm.Value;
            Ma_Nx = txtMa_Nx.Value;
            Ten_Nx = txtTen_Nx.Value;
            Ma_Nh_Vt = txtMa_NH_VT.Value;
            Ten_Nh_Vt = txtTen_NH_VT.Value;
            // This runs after Ma_Nh_Vt has been copied, and it uses whatever field data
            // txtMa_NH_VT currently holds for Ten_NH_E. It is the only value taken from the search
            // box itself rather than from a box's Value.
            Ten_Nh_Vt_E = txtMa_NH_VT.GetFieldData("Ten_NH_E");
            Tk_No = txtTk_No.Value;
            Ten_Tk_No = txtTen_Tk_No.Value;
            Tk_Co = txtTk_Co.Value;
            Ten_Tk_Co = txtTen_Tk_Co.Value;
            Dien_Giai = txtMact.Value;
            Desc_EN = txtDesc.Value;
            Ong_Ba = txtDescEn.Value;
        }
        /// <summary>
        /// OK copies the box values into the properties and sets DialogResult to OK before
        /// closing, so the caller can tell it apart from Cancel.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // This must come before Close: the caller reads the properties, not the boxes, so
            // skipping it would return the caller's original values together with an OK result.
            GanGiaTriBien();
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Cancel closes without calling GanGiaTriBien, so every property keeps the value the
        /// caller set, even if the user edited the boxes. The form's DialogResult is already Cancel
        /// from the button's own setting.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter matches only that exact combination. Keys.Enter | Keys.Control differs
            // from, say, Ctrl+Shift+Enter, so extra modifiers skip this branch.
            if (keyData == (Keys.Enter | Keys.Control))
            {
                // Ctrl+Enter runs the same three steps as the OK button, in the same order, so the
                // shortcut and the button always return identical results.
                GanGiaTriBien();
                DialogResult = DialogResult.OK;
                Close();
            }
            // Even after handling Ctrl+Enter, the key is still passed to the base class, and this
            // method returns whatever the base class returns.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
