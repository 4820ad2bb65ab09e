/*
 * Edits one row of the DM_YT table on top of FormListEditor. OnShow copies LocalCurrentRow into
 * the inputs. When adding, OnReset fills the code box from NorvaVel.NewDictionaryCode. OnSave
 * checks the code and name, writes the inputs into a new row or the current row, saves it through
 * DmYtDataAccess and then adds or accepts it in LocalTable. Each of the two account boxes opens
 * FormDmYtTkLister, which returns a pipe-separated list of codes.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;

using EZInstance;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmYtEditor : FormListEditor
    {
        private System.ComponentModel.IContainer components = null;

        private TextControl ObjTextControl_Ma_Yt;
        private LabelControl ObjLabelControl_Ma_Yt;
        /// <summary>
        /// The box named ObjTextControl_Ten_Yt_2 holds column Ten_Yt and ObjTextControl_Ten_Yt
        /// holds Ten_Yt_2, in both OnShow and OnSave, so a change to one mapping needs the same
        /// change in the other.
        /// </summary>
        private TextControl ObjTextControl_Ten_Yt_2;
        private LabelControl ObjLabelControl_Ten_Yt_2;
        private TextControl ObjTextControl_Ten_Yt;
        private LabelControl ObjLabelControl_Ten_Yt;
        private LabelControl ObjLabelControl_Ma_Ubyt;
        /// <summary>
        /// Single-character option with input mask "&gt;0" and default "1"; the blue label beside
        /// it lists the accepted codes.
        /// </summary>
        private TextOption ObjTextOption_Ma_Ubyt;
        private LabelControl ObjLabelControl_Ma_Ubyt_Explain;
        private TextControl ObjTextControl_Tk_Nsnn;
        private TextControl ObjTextControl_Tk_Ns_Dp;
        private LabelControl ObjLabelControl_Tk_Nsnn;
        private LabelControl ObjLabelControl_Tk_Ns_Dp;

        public FormDmYtEditor()
            : base()
        {
            // The designer setup assigns literal title texts, so it must run first; the next two
            // lines then replace them with text strings 1291 and 1292.
            InitializeComponent();

            this.AddTitleText = EZInstance.EZInstance.GetTextString(1291);
            this.EditTitleText = EZInstance.EZInstance.GetTextString(1292);
        }

        public override void OnShow()
        {
            ObjTextControl_Ma_Yt.Value    = this.LocalCurrentRow[DICTIONARY.Ma_Yt];
            ObjTextControl_Ten_Yt_2.Value = this.LocalCurrentRow[DICTIONARY.Ten_Yt];
            ObjTextControl_Ten_Yt.Value   = this.LocalCurrentRow[DICTIONARY.Ten_Yt_2];
            ObjTextControl_Tk_Nsnn.Value  = this.LocalCurrentRow[DICTIONARY.Tk_Nsnn];
            ObjTextControl_Tk_Ns_Dp.Value = this.LocalCurrentRow[DICTIONARY.Tk_Ns_Dp];
            ObjTextOption_Ma_Ubyt.Value   = this.LocalCurrentRow[DICTIONARY.Ma_Ubyt];
            
            this.txtMa_Loai1.Value        = this.LocalCurrentRow[DICTIONARY.Ma_Loai1];
            this.txtMa_Loai2.Value        = this.LocalCurrentRow[DICTIONARY.Ma_Loai2];
            this.txtMa_Loai3.Value        = this.LocalCurrentRow[DICTIONARY.Ma_Loai3];

            base.OnShow();
        }

        protected override void OnReset()
        {
            // Runs only when adding with a current row; 32 matches the MaxLength of the code box,
            // and the row's existing code is passed as the last argument.
            if (this.NewChecked && this.LocalCurrentRow != null)
            {
                ObjTextControl_Ma_Yt.Value = NorvaVel.NorvaVel.NewDictionaryCode(DICTIONARY.DM_YT, DICTIONARY.Ma_Yt, 32
                    , this.LocalCurrentRow[DICTIONARY.Ma_Yt]);
            }

            base.OnReset();
        }

        public override bool OnSave()
        {
            // The code is checked first, then the name in ObjTextControl_Ten_Yt_2; each failure
            // shows an error text and returns false before any row is touched.
            if (string.IsNullOrEmpty(ObjTextControl_Ma_Yt.Text))
            {
                MessageBox.Show(EZInstance.EZInstance.GetTextString(123), EZInstance.EZInstance.SoftwareName
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            else if (string.IsNullOrEmpty(ObjTextControl_Ten_Yt_2.Text))
            {
                MessageBox.Show(EZInstance.EZInstance.GetTextString(160), EZInstance.EZInstance.SoftwareName
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            else
            {
                DataRow objDataRow;

                // An edit writes straight into LocalCurrentRow, so that row's fields change before
                // SaveRow is called.
                if (this.NewChecked)
                {
                    objDataRow = this.LocalTable.NewRow();
                }
                else
                {
                    objDataRow = this.LocalCurrentRow;
                }

                objDataRow[DICTIONARY.Ma_Yt]    = ObjTextControl_Ma_Yt.Value;
                objDataRow[DICTIONARY.Ten_Yt]   = ObjTextControl_Ten_Yt_2.Value;
                objDataRow[DICTIONARY.Ten_Yt_2] = ObjTextControl_Ten_Yt.Value;
                objDataRow[DICTIONARY.Tk_Nsnn]  = ObjTextControl_Tk_Nsnn.Value;
                objDataRow[DICTIONARY.Tk_Ns_Dp] = ObjTextControl_Tk_Ns_Dp.Value;
                objDataRow[DICTIONARY.Ma_Ubyt]  = ObjTextOption_Ma_Ubyt.Value;

                objDataRow[DICTIONARY.Ma_Loai1] = this.txtMa_Loai1.Value;
                objDataRow[DICTIONARY.Ma_Loai2] = this.txtMa_Loai2.Value;
                objDataRow[DICTIONARY.Ma_Loai3] = this.txtMa_Loai3.Value;

                DmYtDataAccess objDataAccess = new DmYtDataAccess();

                // When ShowMessage returns true, the method returns false before the new row is
                // added and before AcceptChanges runs.
                if (this.ShowMessage(objDataRow, objDataAccess.SaveRow(this.NewChecked, objDataRow)))
                {
                    return false;
                }
                if (this.NewChecked)
                {
                    this.LocalTable.Rows.Add(objDataRow);
                }
                this.LocalCurrentRow = objDataRow;
                this.LocalTable.AcceptChanges();
                ObjTextControl_Ma_Yt.Focus();
                return base.OnSave();
            }
        }
       
        private void ObjTextControl_Tk_Nsnn_ButtonInTextboxMouseUp(object sender, MouseEventArgs e)
        {
            // The dialog's top is the form's Top, plus the control's Top, plus the mouse Y, plus
            // the frame height (Height minus ClientRectangle.Height). For example, 100 + 163 + 5 +
            // (300 - 261) gives 307.
            FormDmYtTkLister ObjFormDmYtTkLister = new FormDmYtTkLister(this.Top + ObjTextControl_Tk_Nsnn.Top + e.Y - this.ClientRectangle.Height + this.Height
                , this.Left + ObjTextControl_Tk_Nsnn.Left + e.X, ObjTextControl_Tk_Nsnn.Text);

            ObjFormDmYtTkLister.ShowDialog();
            // On Cancel, TkList is still the text passed in, so the box stays unchanged.
            ObjTextControl_Tk_Nsnn.Text = ObjFormDmYtTkLister.TkList;
        }

        private void ObjTextControl_Ma_Nh_Dp_ButtonInTextboxMouseUp(object sender, MouseEventArgs e)
        {
            // Same as the Tk_Nsnn handler, but for ObjTextControl_Tk_Ns_Dp; the designer wires
            // that box to this method.
            FormDmYtTkLister ObjFormDmYtTkLister = new FormDmYtTkLister(this.Top + ObjTextControl_Tk_Ns_Dp.Top + e.Y - this.ClientRectangle.Height + this.Height
                , this.Left + ObjTextControl_Tk_Ns_Dp.Left + e.X, ObjTextControl_Tk_Ns_Dp.Text);

            ObjFormDmYtTkLister.ShowDialog();
            ObjTextControl_Tk_Ns_Dp.Text = ObjFormDmYtTkLister.TkList;
        }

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

        #region Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmYtEditor));
            this.ObjTextControl_Ma_Yt = new RALNOBEX.Controls.TextControl();
            this.ObjLabelControl_Ma_Yt = new RALNOBEX.Controls.LabelControl();
            this.ObjTextControl_Ten_Yt_2 = new RALNOBEX.Controls.TextControl();
            this.ObjLabelControl_Ten_Yt_2 = new RALNOBEX.Controls.LabelControl();
            this.ObjTextControl_Ten_Yt = new RALNOBEX.Controls.TextControl();
            this.ObjLabelControl_Ten_Yt = new RALNOBEX.Controls.LabelControl();
            this.ObjLabelControl_Ma_Ubyt = new RALNOBEX.Controls.LabelControl();
            this.ObjTextOption_Ma_Ubyt = new RALNOBEX.Controls.TextOption();
            this.ObjLabelControl_Ma_Ubyt_Explain = new RALNOBEX.Controls.LabelControl();
            this.ObjTextControl_Tk_Nsnn = new RALNOBEX.Controls.TextControl();
            this.ObjTextControl_Tk_Ns_Dp = new RALNOBEX.Controls.TextControl();
            this.ObjLabelControl_Tk_Nsnn = new RALNOBEX.Controls.LabelControl();
            this.ObjLabelControl_Tk_Ns_Dp = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "html_translate;italic_superscript";
            this.txtMa_Loai3.Location = new System.Drawing.Point(409, 227);
            this.txtMa_Loai3.Size = new System.Drawing.Size(141, 20);
            this.txtMa_Loai3.TabIndex = 9;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "html_translate;italic_superscript";
            this.txtMa_Loai2.Location = new System.Drawing.Point(266, 227);
            this.txtMa_Loai2.Size = new System.Drawing.Size(141, 20);
            this.txtMa_Loai2.TabIndex = 8;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "html_translate;italic_superscript";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 227);
            this.txtMa_Loai1.Size = new System.Drawing.Size(141, 20);
            this.txtMa_Loai1.TabIndex = 7;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 223);            
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // ObjTextControl_Ma_Yt
            // 
            this.ObjTextControl_Ma_Yt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ObjTextControl_Ma_Yt.DisabledForeColor = System.Drawing.Color.Empty;
            this.ObjTextControl_Ma_Yt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjTextControl_Ma_Yt.Location = new System.Drawing.Point(123, 35);
            this.ObjTextControl_Ma_Yt.MaxLength = 32;
            this.ObjTextControl_Ma_Yt.Name = "ObjTextControl_Ma_Yt";
            this.ObjTextControl_Ma_Yt.OldValue = null;
            this.ObjTextControl_Ma_Yt.Size = new System.Drawing.Size(127, 20);
            this.ObjTextControl_Ma_Yt.TabIndex = 0;
            this.ObjTextControl_Ma_Yt.TargetTranslatorTextBox = null;
            this.ObjTextControl_Ma_Yt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ObjTextControl_Ma_Yt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ObjTextControl_Ma_Yt.Value = ((object)(resources.GetObject("ObjTextControl_Ma_Yt.Value")));
            // 
            // ObjLabelControl_Ma_Yt
            // 
            this.ObjLabelControl_Ma_Yt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjLabelControl_Ma_Yt.Location = new System.Drawing.Point(12, 31);
            this.ObjLabelControl_Ma_Yt.Name = "ObjLabelControl_Ma_Yt";
            this.ObjLabelControl_Ma_Yt.Size = new System.Drawing.Size(105, 28);
            this.ObjLabelControl_Ma_Yt.TabIndex = 4;
            this.ObjLabelControl_Ma_Yt.Text = "Mã y tế";
            this.ObjLabelControl_Ma_Yt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ObjLabelControl_Ma_Yt.TextStringID = 985;
            // 
            // ObjTextControl_Ten_Yt_2
            // 
            this.ObjTextControl_Ten_Yt_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObjTextControl_Ten_Yt_2.ButtonTranslatorIsShowed = true;
            this.ObjTextControl_Ten_Yt_2.DisabledForeColor = System.Drawing.Color.Empty;
            this.ObjTextControl_Ten_Yt_2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjTextControl_Ten_Yt_2.Location = new System.Drawing.Point(123, 67);
            this.ObjTextControl_Ten_Yt_2.MaxLength = 128;
            this.ObjTextControl_Ten_Yt_2.Name = "ObjTextControl_Ten_Yt_2";
            this.ObjTextControl_Ten_Yt_2.OldValue = null;
            this.ObjTextControl_Ten_Yt_2.Size = new System.Drawing.Size(427, 20);
            this.ObjTextControl_Ten_Yt_2.TabIndex = 1;
            this.ObjTextControl_Ten_Yt_2.TargetTranslatorTextBox = this.ObjTextControl_Ten_Yt;
            this.ObjTextControl_Ten_Yt_2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.ObjTextControl_Ten_Yt_2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ObjTextControl_Ten_Yt_2.Value = ((object)(resources.GetObject("ObjTextControl_Ten_Yt_2.Value")));
            // 
            // ObjLabelControl_Ten_Yt_2
            // 
            this.ObjLabelControl_Ten_Yt_2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjLabelControl_Ten_Yt_2.Location = new System.Drawing.Point(12, 63);
            this.ObjLabelControl_Ten_Yt_2.Name = "ObjLabelControl_Ten_Yt_2";
            this.ObjLabelControl_Ten_Yt_2.Size = new System.Drawing.Size(105, 28);
            this.ObjLabelControl_Ten_Yt_2.TabIndex = 4;
            this.ObjLabelControl_Ten_Yt_2.Text = "Tên y tế 2";
            this.ObjLabelControl_Ten_Yt_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ObjLabelControl_Ten_Yt_2.TextStringID = 979;
            // 
            // ObjTextControl_Ten_Yt
            // 
            this.ObjTextControl_Ten_Yt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObjTextControl_Ten_Yt.ButtonTranslatorIsShowed = true;
            this.ObjTextControl_Ten_Yt.DisabledForeColor = System.Drawing.Color.Empty;
            this.ObjTextControl_Ten_Yt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjTextControl_Ten_Yt.Location = new System.Drawing.Point(123, 99);
            this.ObjTextControl_Ten_Yt.MaxLength = 128;
            this.ObjTextControl_Ten_Yt.Name = "ObjTextControl_Ten_Yt";
            this.ObjTextControl_Ten_Yt.OldValue = null;
            this.ObjTextControl_Ten_Yt.Size = new System.Drawing.Size(427, 20);
            this.ObjTextControl_Ten_Yt.TabIndex = 2;
            this.ObjTextControl_Ten_Yt.TargetTranslatorTextBox = this.ObjTextControl_Ten_Yt_2;
            this.ObjTextControl_Ten_Yt.TranslatorReversed = true;
            this.ObjTextControl_Ten_Yt.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.ObjTextControl_Ten_Yt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ObjTextControl_Ten_Yt.Value = ((object)(resources.GetObject("ObjTextControl_Ten_Yt.Value")));
            // 
            // ObjLabelControl_Ten_Yt
            // 
            this.ObjLabelControl_Ten_Yt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjLabelControl_Ten_Yt.Location = new System.Drawing.Point(12, 95);
            this.ObjLabelControl_Ten_Yt.Name = "ObjLabelControl_Ten_Yt";
            this.ObjLabelControl_Ten_Yt.Size = new System.Drawing.Size(105, 28);
            this.ObjLabelControl_Ten_Yt.TabIndex = 4;
            this.ObjLabelControl_Ten_Yt.Text = "Tên y tế";
            this.ObjLabelControl_Ten_Yt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ObjLabelControl_Ten_Yt.TextStringID = 606;
            // 
            // ObjLabelControl_Ma_Ubyt
            // 
            this.ObjLabelControl_Ma_Ubyt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjLabelControl_Ma_Ubyt.Location = new System.Drawing.Point(12, 127);
            this.ObjLabelControl_Ma_Ubyt.Name = "ObjLabelControl_Ma_Ubyt";
            this.ObjLabelControl_Ma_Ubyt.Size = new System.Drawing.Size(105, 28);
            this.ObjLabelControl_Ma_Ubyt.TabIndex = 4;
            this.ObjLabelControl_Ma_Ubyt.Text = "Mã ủy ban y tế";
            this.ObjLabelControl_Ma_Ubyt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ObjLabelControl_Ma_Ubyt.TextStringID = 1026;
            // 
            // ObjTextOption_Ma_Ubyt
            // 
            this.ObjTextOption_Ma_Ubyt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ObjTextOption_Ma_Ubyt.DisabledForeColor = System.Drawing.Color.Empty;
            this.ObjTextOption_Ma_Ubyt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjTextOption_Ma_Ubyt.InputMask = ">0";
            this.ObjTextOption_Ma_Ubyt.Location = new System.Drawing.Point(123, 131);
            this.ObjTextOption_Ma_Ubyt.Name = "ObjTextOption_Ma_Ubyt";
            this.ObjTextOption_Ma_Ubyt.OldValue = null;
            this.ObjTextOption_Ma_Ubyt.Size = new System.Drawing.Size(23, 20);
            this.ObjTextOption_Ma_Ubyt.TabIndex = 3;
            this.ObjTextOption_Ma_Ubyt.TargetTranslatorTextBox = null;
            this.ObjTextOption_Ma_Ubyt.Text = "1";
            this.ObjTextOption_Ma_Ubyt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ObjTextOption_Ma_Ubyt.Value = "1";
            // 
            // ObjLabelControl_Ma_Ubyt_Explain
            // 
            this.ObjLabelControl_Ma_Ubyt_Explain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjLabelControl_Ma_Ubyt_Explain.ForeColor = System.Drawing.Color.Blue;
            this.ObjLabelControl_Ma_Ubyt_Explain.Location = new System.Drawing.Point(152, 127);
            this.ObjLabelControl_Ma_Ubyt_Explain.Name = "ObjLabelControl_Ma_Ubyt_Explain";
            this.ObjLabelControl_Ma_Ubyt_Explain.Size = new System.Drawing.Size(225, 28);
            this.ObjLabelControl_Ma_Ubyt_Explain.TabIndex = 33;
            this.ObjLabelControl_Ma_Ubyt_Explain.Text = "[Lưu ý: 1 - Tỉnh, 3 - Bộ, 4 - Khác]";
            this.ObjLabelControl_Ma_Ubyt_Explain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ObjLabelControl_Ma_Ubyt_Explain.TextStringID = 1293;
            // 
            // ObjTextControl_Tk_Nsnn
            // 
            this.ObjTextControl_Tk_Nsnn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObjTextControl_Tk_Nsnn.ButtonIsShowed = true;
            this.ObjTextControl_Tk_Nsnn.DisabledForeColor = System.Drawing.Color.Empty;
            this.ObjTextControl_Tk_Nsnn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjTextControl_Tk_Nsnn.Location = new System.Drawing.Point(123, 163);
            this.ObjTextControl_Tk_Nsnn.MaxLength = 128;
            this.ObjTextControl_Tk_Nsnn.Name = "ObjTextControl_Tk_Nsnn";
            this.ObjTextControl_Tk_Nsnn.OldValue = null;
            this.ObjTextControl_Tk_Nsnn.Size = new System.Drawing.Size(427, 20);
            this.ObjTextControl_Tk_Nsnn.TabIndex = 5;
            this.ObjTextControl_Tk_Nsnn.TargetTranslatorTextBox = null;
            this.ObjTextControl_Tk_Nsnn.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.ObjTextControl_Tk_Nsnn.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ObjTextControl_Tk_Nsnn.Value = ((object)(resources.GetObject("ObjTextControl_Tk_Nsnn.Value")));
            this.ObjTextControl_Tk_Nsnn.ButtonInTextboxMouseUp += new System.Windows.Forms.MouseEventHandler(this.ObjTextControl_Tk_Nsnn_ButtonInTextboxMouseUp);
            // 
            // ObjTextControl_Tk_Ns_Dp
            // 
            this.ObjTextControl_Tk_Ns_Dp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObjTextControl_Tk_Ns_Dp.ButtonIsShowed = true;
            this.ObjTextControl_Tk_Ns_Dp.DisabledForeColor = System.Drawing.Color.Empty;
            this.ObjTextControl_Tk_Ns_Dp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjTextControl_Tk_Ns_Dp.Location = new System.Drawing.Point(123, 195);
            this.ObjTextControl_Tk_Ns_Dp.MaxLength = 128;
            this.ObjTextControl_Tk_Ns_Dp.Name = "ObjTextControl_Tk_Ns_Dp";
            this.ObjTextControl_Tk_Ns_Dp.OldValue = null;
            this.ObjTextControl_Tk_Ns_Dp.Size = new System.Drawing.Size(427, 20);
            this.ObjTextControl_Tk_Ns_Dp.TabIndex = 6;
            this.ObjTextControl_Tk_Ns_Dp.TargetTranslatorTextBox = null;
            this.ObjTextControl_Tk_Ns_Dp.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.ObjTextControl_Tk_Ns_Dp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ObjTextControl_Tk_Ns_Dp.Value = ((object)(resources.GetObject("ObjTextControl_Tk_Ns_Dp.Value")));
            this.ObjTextControl_Tk_Ns_Dp.ButtonInTextboxMouseUp += new System.Windows.Forms.MouseEventHandler(this.ObjTextControl_Ma_Nh_Dp_ButtonInTextboxMouseUp);
            // 
            // ObjLabelControl_Tk_Nsnn
            // 
            this.ObjLabelControl_Tk_Nsnn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjLabelControl_Tk_Nsnn.Location = new System.Drawing.Point(12, 159);
            this.ObjLabelControl_Tk_Nsnn.Name = "ObjLabelControl_Tk_Nsnn";
            this.ObjLabelControl_Tk_Nsnn.Size = new System.Drawing.Size(105, 28);
            this.ObjLabelControl_Tk_Nsnn.TabIndex = 4;
            this.ObjLabelControl_Tk_Nsnn.Text = "Tài khoản Nsnn";
            this.ObjLabelControl_Tk_Nsnn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ObjLabelControl_Tk_Nsnn.TextStringID = 1247;
            // 
            // ObjLabelControl_Tk_Ns_Dp
            // 
            this.ObjLabelControl_Tk_Ns_Dp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ObjLabelControl_Tk_Ns_Dp.Location = new System.Drawing.Point(12, 191);
            this.ObjLabelControl_Tk_Ns_Dp.Name = "ObjLabelControl_Tk_Ns_Dp";
            this.ObjLabelControl_Tk_Ns_Dp.Size = new System.Drawing.Size(105, 28);
            this.ObjLabelControl_Tk_Ns_Dp.TabIndex = 4;
            this.ObjLabelControl_Tk_Ns_Dp.Text = "Tài khoản nhà nước địa phương";
            this.ObjLabelControl_Tk_Ns_Dp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ObjLabelControl_Tk_Ns_Dp.TextStringID = 1294;
            // 
            // FormDmYtEditor
            // 
            this.AddTitleText = "Thêm mới dữ liệu - Danh mục y tế";            
            this.ClientSize = new System.Drawing.Size(567, 261);
            this.Controls.Add(this.ObjLabelControl_Ma_Ubyt_Explain);
            this.Controls.Add(this.ObjTextOption_Ma_Ubyt);
            this.Controls.Add(this.ObjLabelControl_Ma_Ubyt);
            this.Controls.Add(this.ObjLabelControl_Tk_Ns_Dp);
            this.Controls.Add(this.ObjLabelControl_Ten_Yt);
            this.Controls.Add(this.ObjLabelControl_Tk_Nsnn);
            this.Controls.Add(this.ObjLabelControl_Ten_Yt_2);
            this.Controls.Add(this.ObjLabelControl_Ma_Yt);
            this.Controls.Add(this.ObjTextControl_Tk_Ns_Dp);
            this.Controls.Add(this.ObjTextControl_Ten_Yt);
            this.Controls.Add(this.ObjTextControl_Tk_Nsnn);
            this.Controls.Add(this.ObjTextControl_Ten_Yt_2);
            this.Controls.Add(this.ObjTextControl_Ma_Yt);
            this.EditTitleText = "Hiệu chỉnh dữ liệu - Danh mục y tế";
            this.FirstFreeCode = "DM_YT";
            this.Name = "FormDmYtEditor";
            this.SecondFreeCode = "84";
            this.Text = "Thêm mới dữ liệu - Danh mục y tế";
            this.ThirdFreeCode = "17";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.ObjTextControl_Ma_Yt, 0);
            this.Controls.SetChildIndex(this.ObjTextControl_Ten_Yt_2, 0);
            this.Controls.SetChildIndex(this.ObjTextControl_Tk_Nsnn, 0);
            this.Controls.SetChildIndex(this.ObjTextControl_Ten_Yt, 0);
            this.Controls.SetChildIndex(this.ObjTextControl_Tk_Ns_Dp, 0);
            this.Controls.SetChildIndex(this.ObjLabelControl_Ma_Yt, 0);
            this.Controls.SetChildIndex(this.ObjLabelControl_Ten_Yt_2, 0);
            this.Controls.SetChildIndex(this.ObjLabelControl_Tk_Nsnn, 0);
            this.Controls.SetChildIndex(this.ObjLabelControl_Ten_Yt, 0);
            this.Controls.SetChildIndex(this.ObjLabelControl_Tk_Ns_Dp, 0);
            this.Controls.SetChildIndex(this.ObjLabelControl_Ma_Ubyt, 0);
            this.Controls.SetChildIndex(this.ObjTextOption_Ma_Ubyt, 0);
            this.Controls.SetChildIndex(this.ObjLabelControl_Ma_Ubyt_Explain, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
