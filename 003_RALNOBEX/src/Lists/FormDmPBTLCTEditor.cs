/*
 * Edits one row of a list table. OnShow copies the current row's columns into the form's controls.
 * OnSave checks the required codes, writes the controls into a new or existing DataRow, saves it
 * through dataAccess and commits it to the base form's LocalTable. Each TextSearch is paired with
 * a disabled TextControl that shows the description looked up for the entered code.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmPBTLCTEditor : RALNOBEX.Controls.FormListEditor
    {
        private IContainer components;

        private RALNOBEX.Controls.TextSearch txtMa_dt;

        private RALNOBEX.Controls.TextControl TEXTxtMa_dt;

        private RALNOBEX.Controls.LabelControl lblMa_lct;

        private RALNOBEX.Controls.TextControl TEXTxtMa_lct;

        private RALNOBEX.Controls.TextSearch txtMa_lct;

        private RALNOBEX.Controls.LabelControl lblMa_dt;

        private RALNOBEX.Controls.LabelControl lblTen2;

        private RALNOBEX.Controls.LabelControl lblTen;

        private RALNOBEX.Controls.TextControl txtTen2;

        private RALNOBEX.Controls.TextControl txtTen;

        private RALNOBEX.Controls.TextSearch txtMa_lct1;

        private RALNOBEX.Controls.TextControl TEXTxtMa_lct1;

        private RALNOBEX.Controls.LabelControl lblMa_lct1;

        private RALNOBEX.Controls.TextSearch txtMa_lct2;

        private RALNOBEX.Controls.TextControl TEXTxtMa_lct2;

        private RALNOBEX.Controls.LabelControl lblMa_lct2;

        private RALNOBEX.Controls.TextSearch txtMa_lct3;

        private RALNOBEX.Controls.TextControl TEXTxtMa_lct3;

        private RALNOBEX.Controls.TextSearch txtMa_lct4;

        private RALNOBEX.Controls.TextControl TEXTxtMa_lct4;

        private RALNOBEX.Controls.LabelControl lblMa_lct3;

        private RALNOBEX.Controls.LabelControl lblMa_lct4;

        private RALNOBEX.Controls.TextSearch txtMa_lct5;

        private RALNOBEX.Controls.TextControl TEXTxtMa_lct5;

        private RALNOBEX.Controls.LabelControl lblMa_lct5;

        private RALNOBEX.Controls.TextSearch txtTk_du;

        private RALNOBEX.Controls.TextControl TEXTxtTk_du;

        private RALNOBEX.Controls.LabelControl lblTk_du;

        /// <summary>
        /// Data access object used only by OnSave, where a SaveRow result other than 1 counts as a
        /// failed save.
        /// </summary>
        private NorvaVel.DmPBCTDataAccess dataAccess = new NorvaVel.DmPBCTDataAccess();

        public FormDmPBTLCTEditor()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these localized titles replace the AddTitleText
            // and EditTitleText values set there.
            AddTitleText = EZInstance.GetTextString(1167);
            EditTitleText = EZInstance.GetTextString(1168);
        }

        /// <summary>
        /// Same setup, but forwards the three caller-supplied objects to the base editor.
        /// </summary>
        public FormDmPBTLCTEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3) : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(1167);
            EditTitleText = EZInstance.GetTextString(1168);
        }

        public override void OnShow()
        {
            // Each search control is loaded from its column in LocalCurrentRow, and its display
            // box is then filled through that control's GetFieldData lookup. TEXTxtMa_lct is the
            // exception: it is read straight from the row.
            txtMa_lct.Value = base.LocalCurrentRow[StringDecryptor.Get(-1796247124)];
            TEXTxtMa_lct.Value = base.LocalCurrentRow[StringDecryptor.Get(-1796247136)];
            txtMa_dt.Value = base.LocalCurrentRow[StringDecryptor.Get(-1796216060)];
            TEXTxtMa_dt.Value = txtMa_dt.GetFieldData(StringDecryptor.Get(-1796216060));
            txtTen.Value = base.LocalCurrentRow[StringDecryptor.Get(-1796282359)];
            txtTen2.Value = base.LocalCurrentRow[StringDecryptor.Get(-1796282170)];
            txtTk_du.Value = base.LocalCurrentRow[StringDecryptor.Get(-1796243888)];
            TEXTxtTk_du.Value = txtTk_du.GetFieldData(StringDecryptor.Get(-1796316299));
            txtMa_lct1.Value = base.LocalCurrentRow[StringDecryptor.Get(-1796262517)];
            txtMa_lct2.Value = base.LocalCurrentRow[StringDecryptor.Get(-1796262467)];
            txtMa_lct3.Value = base.LocalCurrentRow[StringDecryptor.Get(-1796262481)];
            txtMa_lct4.Value = base.LocalCurrentRow[StringDecryptor.Get(-1796262495)];
            txtMa_lct5.Value = base.LocalCurrentRow[StringDecryptor.Get(-1796263341)];
            TEXTxtMa_lct1.Value = txtMa_lct1.GetFieldData(StringDecryptor.Get(-1796316299));
            TEXTxtMa_lct2.Value = txtMa_lct2.GetFieldData(StringDecryptor.Get(-1796316299));
            TEXTxtMa_lct3.Value = txtMa_lct3.GetFieldData(StringDecryptor.Get(-1796316299));
            TEXTxtMa_lct4.Value = txtMa_lct4.GetFieldData(StringDecryptor.Get(-1796316299));
            TEXTxtMa_lct5.Value = txtMa_lct5.GetFieldData(StringDecryptor.Get(-1796316299));
            // Base OnShow runs only after every control holds the row's values.
            base.OnShow();
        }

        public override bool OnSave()
        {
            // Failing either check stops the save: with txtMa_lct "A" and txtTk_du empty, message
            // 93 is shown and nothing is written.
            if ((string.IsNullOrEmpty(txtMa_lct.Text) ? true : string.IsNullOrEmpty(txtTk_du.Text)))
            {
                MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Only the first of the five txtMa_lct codes is checked here, because txtMa_lct2 to 5
            // are built with EmptyIsValid set.
            if (string.IsNullOrEmpty(txtMa_lct1.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(127), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // When adding, a detached row is created from LocalTable. When editing, the current
            // row is changed in place.
            DataRow dataRow = (!base.NewChecked ? base.LocalCurrentRow : base.LocalTable.NewRow());
            // The subsidiary column is set from the application context, not from any control on
            // the form.
            dataRow[StringDecryptor.Get(-1796322818)] = EZInstance.Subsidiary;
            dataRow[StringDecryptor.Get(-1796247124)] = txtMa_lct.Value;
            // TEXTxtMa_lct's text is stored back in the row, while the other display boxes are not
            // saved.
            dataRow[StringDecryptor.Get(-1796247136)] = TEXTxtMa_lct.Value;
            dataRow[StringDecryptor.Get(-1796216060)] = txtMa_dt.Value;
            dataRow[StringDecryptor.Get(-1796282359)] = txtTen.Value;
            dataRow[StringDecryptor.Get(-1796282170)] = txtTen2.Value;
            dataRow[StringDecryptor.Get(-1796243888)] = txtTk_du.Value;
            // This column takes base.UserDefined3 rather than a value the user enters.
            dataRow[StringDecryptor.Get(-1796243899)] = base.UserDefined3;
            dataRow[StringDecryptor.Get(-1796262517)] = txtMa_lct1.Value;
            dataRow[StringDecryptor.Get(-1796262467)] = txtMa_lct2.Value;
            dataRow[StringDecryptor.Get(-1796262481)] = txtMa_lct3.Value;
            dataRow[StringDecryptor.Get(-1796262495)] = txtMa_lct4.Value;
            dataRow[StringDecryptor.Get(-1796263341)] = txtMa_lct5.Value;
            // The row is saved to storage before it is attached to LocalTable, so a failed insert
            // leaves the new row out of the table.
            if (this.dataAccess.SaveRow(base.NewChecked, dataRow) != 1)
            {
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (base.NewChecked)
            {
                base.LocalTable.Rows.Add(dataRow);
            }
            base.LocalCurrentRow = dataRow;
            // AcceptChanges marks every row in LocalTable as unchanged, because the data has
            // already been saved.
            base.LocalTable.AcceptChanges();
            // Focus returns to the first code field before the base save handling runs.
            txtMa_lct.Focus();
            return base.OnSave();
        }

        protected override void Dispose(bool disposing)
        {
            if ((!disposing ? false : this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls. Each TextSearch names a lookup table and its TextDisplay
        /// box, and txtTen and txtTen2 name each other as translator targets. Inherited controls
        /// such as txtMa_Loai1 to 3 are moved, and SetChildIndex brings each control to the front
        /// in turn.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(FormDmPBTLCTEditor));
            this.txtMa_dt = new RALNOBEX.Controls.TextSearch();
            this.TEXTxtMa_dt = new RALNOBEX.Controls.TextControl();
            this.lblMa_lct = new RALNOBEX.Controls.LabelControl();
            this.TEXTxtMa_lct = new RALNOBEX.Controls.TextControl();
            this.txtMa_lct = new RALNOBEX.Controls.TextSearch();
            this.lblMa_dt = new RALNOBEX.Controls.LabelControl();
            this.lblTen2 = new RALNOBEX.Controls.LabelControl();
            this.lblTen = new RALNOBEX.Controls.LabelControl();
            this.txtTen2 = new RALNOBEX.Controls.TextControl();
            this.txtTen = new RALNOBEX.Controls.TextControl();
            this.txtMa_lct1 = new RALNOBEX.Controls.TextSearch();
            this.TEXTxtMa_lct1 = new RALNOBEX.Controls.TextControl();
            this.lblMa_lct1 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_lct2 = new RALNOBEX.Controls.TextSearch();
            this.TEXTxtMa_lct2 = new RALNOBEX.Controls.TextControl();
            this.lblMa_lct2 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_lct3 = new RALNOBEX.Controls.TextSearch();
            this.TEXTxtMa_lct3 = new RALNOBEX.Controls.TextControl();
            this.txtMa_lct4 = new RALNOBEX.Controls.TextSearch();
            this.TEXTxtMa_lct4 = new RALNOBEX.Controls.TextControl();
            this.lblMa_lct3 = new RALNOBEX.Controls.LabelControl();
            this.lblMa_lct4 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_lct5 = new RALNOBEX.Controls.TextSearch();
            this.TEXTxtMa_lct5 = new RALNOBEX.Controls.TextControl();
            this.lblMa_lct5 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_du = new RALNOBEX.Controls.TextSearch();
            this.TEXTxtTk_du = new RALNOBEX.Controls.TextControl();
            this.lblTk_du = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();

            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 325);
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 325);
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 325);
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 328);
            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtMa_dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_dt.EmptyIsValid = true;
            this.txtMa_dt.FieldDisplay = StringDecryptor.Get(-1796216008);
            this.txtMa_dt.FieldName = string.Empty;
            this.txtMa_dt.FirstFilter = StringDecryptor.Get(-1796246593);
            this.txtMa_dt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtMa_dt.FoundIsValid = true;
            this.txtMa_dt.Location = new System.Drawing.Point(97, 67);
            this.txtMa_dt.MaxLength = 32;
            this.txtMa_dt.Name = StringDecryptor.Get(-1796213193);
            this.txtMa_dt.OldValue = null;
            this.txtMa_dt.Size = new System.Drawing.Size(111, 20);
            this.txtMa_dt.TabIndex = 1;
            this.txtMa_dt.TableName = StringDecryptor.Get(-1796298620);
            this.txtMa_dt.TargetTranslatorTextBox = null;
            this.txtMa_dt.TextDisplay = this.TEXTxtMa_dt;
            this.txtMa_dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_dt.Value = res.GetObject(StringDecryptor.Get(-1796213210));
            this.TEXTxtMa_dt.BackColor = System.Drawing.SystemColors.Control;
            this.TEXTxtMa_dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TEXTxtMa_dt.Enabled = false;
            this.TEXTxtMa_dt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.TEXTxtMa_dt.ForeColor = System.Drawing.Color.Blue;
            this.TEXTxtMa_dt.Location = new System.Drawing.Point(214, 70);
            this.TEXTxtMa_dt.Name = StringDecryptor.Get(-1796213037);
            this.TEXTxtMa_dt.OldValue = null;
            this.TEXTxtMa_dt.Size = new System.Drawing.Size(475, 13);
            this.TEXTxtMa_dt.TabIndex = 86;
            this.TEXTxtMa_dt.TargetTranslatorTextBox = null;
            this.TEXTxtMa_dt.Value = res.GetObject(StringDecryptor.Get(-1796213053));
            this.lblMa_lct.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblMa_lct.Location = new System.Drawing.Point(9, 31);
            this.lblMa_lct.Name = StringDecryptor.Get(-1796247461);
            this.lblMa_lct.Size = new System.Drawing.Size(80, 28);
            this.lblMa_lct.TabIndex = 83;
            this.lblMa_lct.Text = StringDecryptor.Get(-1796247478);
            this.lblMa_lct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_lct.TextStringID = 1066;
            this.TEXTxtMa_lct.BackColor = System.Drawing.SystemColors.Control;
            this.TEXTxtMa_lct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TEXTxtMa_lct.Enabled = false;
            this.TEXTxtMa_lct.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.TEXTxtMa_lct.ForeColor = System.Drawing.Color.Blue;
            this.TEXTxtMa_lct.Location = new System.Drawing.Point(214, 38);
            this.TEXTxtMa_lct.Name = StringDecryptor.Get(-1796247443);
            this.TEXTxtMa_lct.OldValue = null;
            this.TEXTxtMa_lct.Size = new System.Drawing.Size(475, 13);
            this.TEXTxtMa_lct.TabIndex = 85;
            this.TEXTxtMa_lct.TargetTranslatorTextBox = null;
            this.TEXTxtMa_lct.Value = res.GetObject(StringDecryptor.Get(-1796247528));
            this.txtMa_lct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_lct.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_lct.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtMa_lct.FieldName = string.Empty;
            this.txtMa_lct.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtMa_lct.Location = new System.Drawing.Point(97, 35);
            this.txtMa_lct.MaxLength = 32;
            this.txtMa_lct.Name = StringDecryptor.Get(-1796247551);
            this.txtMa_lct.OldValue = null;
            this.txtMa_lct.Size = new System.Drawing.Size(111, 20);
            this.txtMa_lct.TabIndex = 0;
            this.txtMa_lct.TableName = StringDecryptor.Get(-1796298596);
            this.txtMa_lct.TargetTranslatorTextBox = null;
            this.txtMa_lct.TextDisplay = this.TEXTxtMa_lct;
            this.txtMa_lct.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_lct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_lct.Value = res.GetObject(StringDecryptor.Get(-1796247504));
            this.lblMa_dt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblMa_dt.Location = new System.Drawing.Point(9, 63);
            this.lblMa_dt.Name = StringDecryptor.Get(-1796213244);
            this.lblMa_dt.Size = new System.Drawing.Size(80, 28);
            this.lblMa_dt.TabIndex = 84;
            this.lblMa_dt.Text = StringDecryptor.Get(-1796247331);
            this.lblMa_dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_dt.TextStringID = 954;
            this.lblTen2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblTen2.Location = new System.Drawing.Point(9, 127);
            this.lblTen2.Name = StringDecryptor.Get(-1796327755);
            this.lblTen2.Size = new System.Drawing.Size(80, 28);
            this.lblTen2.TabIndex = 89;
            this.lblTen2.Text = StringDecryptor.Get(-1796282120);
            this.lblTen2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen2.TextStringID = 286;
            this.lblTen.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblTen.Location = new System.Drawing.Point(9, 95);
            this.lblTen.Name = StringDecryptor.Get(-1796327774);
            this.lblTen.Size = new System.Drawing.Size(80, 28);
            this.lblTen.TabIndex = 90;
            this.lblTen.Text = StringDecryptor.Get(-1796282311);
            this.lblTen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen.TextStringID = 285;
            this.txtTen2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen2.ButtonTranslatorIsShowed = true;
            this.txtTen2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtTen2.Location = new System.Drawing.Point(97, 131);
            this.txtTen2.MaxLength = 128;
            this.txtTen2.Name = StringDecryptor.Get(-1796327915);
            this.txtTen2.OldValue = null;
            this.txtTen2.Size = new System.Drawing.Size(592, 20);
            this.txtTen2.TabIndex = 3;
            this.txtTen2.TargetTranslatorTextBox = this.txtTen;
            this.txtTen2.TranslatorReversed = true;
            this.txtTen2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen2.Value = res.GetObject(StringDecryptor.Get(-1796327934));
            this.txtTen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen.ButtonTranslatorIsShowed = true;
            this.txtTen.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtTen.Location = new System.Drawing.Point(97, 99);
            this.txtTen.MaxLength = 128;
            this.txtTen.Name = StringDecryptor.Get(-1796327891);
            this.txtTen.OldValue = null;
            this.txtTen.Size = new System.Drawing.Size(592, 20);
            this.txtTen.TabIndex = 2;
            this.txtTen.TargetTranslatorTextBox = this.txtTen2;
            this.txtTen.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen.Value = res.GetObject(StringDecryptor.Get(-1796327720));
            this.txtMa_lct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_lct1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_lct1.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtMa_lct1.FieldName = string.Empty;
            this.txtMa_lct1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtMa_lct1.Location = new System.Drawing.Point(97, 195);
            this.txtMa_lct1.MaxLength = 32;
            this.txtMa_lct1.Name = StringDecryptor.Get(-1796263355);
            this.txtMa_lct1.OldValue = null;
            this.txtMa_lct1.Size = new System.Drawing.Size(111, 20);
            this.txtMa_lct1.TabIndex = 5;
            this.txtMa_lct1.TableName = StringDecryptor.Get(-1796298596);
            this.txtMa_lct1.TargetTranslatorTextBox = null;
            this.txtMa_lct1.TextDisplay = this.TEXTxtMa_lct1;
            this.txtMa_lct1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_lct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_lct1.Value = res.GetObject(StringDecryptor.Get(-1796263310));
            this.TEXTxtMa_lct1.BackColor = System.Drawing.SystemColors.Control;
            this.TEXTxtMa_lct1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TEXTxtMa_lct1.Enabled = false;
            this.TEXTxtMa_lct1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.TEXTxtMa_lct1.ForeColor = System.Drawing.Color.Blue;
            this.TEXTxtMa_lct1.Location = new System.Drawing.Point(214, 198);
            this.TEXTxtMa_lct1.Name = StringDecryptor.Get(-1796263395);
            this.TEXTxtMa_lct1.OldValue = null;
            this.TEXTxtMa_lct1.Size = new System.Drawing.Size(475, 13);
            this.TEXTxtMa_lct1.TabIndex = 85;
            this.TEXTxtMa_lct1.TargetTranslatorTextBox = null;
            this.TEXTxtMa_lct1.Value = res.GetObject(StringDecryptor.Get(-1796263418));
            this.lblMa_lct1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblMa_lct1.Location = new System.Drawing.Point(9, 191);
            this.lblMa_lct1.Name = StringDecryptor.Get(-1796263379);
            this.lblMa_lct1.Size = new System.Drawing.Size(80, 28);
            this.lblMa_lct1.TabIndex = 83;
            this.lblMa_lct1.Text = StringDecryptor.Get(-1796263206);
            this.lblMa_lct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_lct1.TextStringID = 1169;
            this.txtMa_lct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_lct2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_lct2.EmptyIsValid = true;
            this.txtMa_lct2.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtMa_lct2.FieldName = string.Empty;
            this.txtMa_lct2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtMa_lct2.FoundIsValid = true;
            this.txtMa_lct2.Location = new System.Drawing.Point(97, 227);
            this.txtMa_lct2.MaxLength = 32;
            this.txtMa_lct2.Name = StringDecryptor.Get(-1796263175);
            this.txtMa_lct2.OldValue = null;
            this.txtMa_lct2.Size = new System.Drawing.Size(111, 20);
            this.txtMa_lct2.TabIndex = 6;
            this.txtMa_lct2.TableName = StringDecryptor.Get(-1796298596);
            this.txtMa_lct2.TargetTranslatorTextBox = null;
            this.txtMa_lct2.TextDisplay = this.TEXTxtMa_lct2;
            this.txtMa_lct2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_lct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_lct2.Value = res.GetObject(StringDecryptor.Get(-1796263194));
            this.TEXTxtMa_lct2.BackColor = System.Drawing.SystemColors.Control;
            this.TEXTxtMa_lct2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TEXTxtMa_lct2.Enabled = false;
            this.TEXTxtMa_lct2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.TEXTxtMa_lct2.ForeColor = System.Drawing.Color.Blue;
            this.TEXTxtMa_lct2.Location = new System.Drawing.Point(214, 230);
            this.TEXTxtMa_lct2.Name = StringDecryptor.Get(-1796263279);
            this.TEXTxtMa_lct2.OldValue = null;
            this.TEXTxtMa_lct2.Size = new System.Drawing.Size(475, 13);
            this.TEXTxtMa_lct2.TabIndex = 85;
            this.TEXTxtMa_lct2.TargetTranslatorTextBox = null;
            this.TEXTxtMa_lct2.Value = res.GetObject(StringDecryptor.Get(-1796263238));
            this.lblMa_lct2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblMa_lct2.Location = new System.Drawing.Point(9, 223);
            this.lblMa_lct2.Name = StringDecryptor.Get(-1796263263);
            this.lblMa_lct2.Size = new System.Drawing.Size(80, 28);
            this.lblMa_lct2.TabIndex = 83;
            this.lblMa_lct2.Text = StringDecryptor.Get(-1796263206);
            this.lblMa_lct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_lct2.TextStringID = 1169;
            this.txtMa_lct3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_lct3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_lct3.EmptyIsValid = true;
            this.txtMa_lct3.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtMa_lct3.FieldName = string.Empty;
            this.txtMa_lct3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtMa_lct3.FoundIsValid = true;
            this.txtMa_lct3.Location = new System.Drawing.Point(97, 259);
            this.txtMa_lct3.MaxLength = 32;
            this.txtMa_lct3.Name = StringDecryptor.Get(-1796263090);
            this.txtMa_lct3.OldValue = null;
            this.txtMa_lct3.Size = new System.Drawing.Size(111, 20);
            this.txtMa_lct3.TabIndex = 7;
            this.txtMa_lct3.TableName = StringDecryptor.Get(-1796298596);
            this.txtMa_lct3.TargetTranslatorTextBox = null;
            this.txtMa_lct3.TextDisplay = this.TEXTxtMa_lct3;
            this.txtMa_lct3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_lct3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_lct3.Value = res.GetObject(StringDecryptor.Get(-1796263041));
            this.TEXTxtMa_lct3.BackColor = System.Drawing.SystemColors.Control;
            this.TEXTxtMa_lct3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TEXTxtMa_lct3.Enabled = false;
            this.TEXTxtMa_lct3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.TEXTxtMa_lct3.ForeColor = System.Drawing.Color.Blue;
            this.TEXTxtMa_lct3.Location = new System.Drawing.Point(214, 262);
            this.TEXTxtMa_lct3.Name = StringDecryptor.Get(-1796263066);
            this.TEXTxtMa_lct3.OldValue = null;
            this.TEXTxtMa_lct3.Size = new System.Drawing.Size(475, 13);
            this.TEXTxtMa_lct3.TabIndex = 85;
            this.TEXTxtMa_lct3.TargetTranslatorTextBox = null;
            this.TEXTxtMa_lct3.Value = res.GetObject(StringDecryptor.Get(-1796263149));
            this.txtMa_lct4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_lct4.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_lct4.EmptyIsValid = true;
            this.txtMa_lct4.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtMa_lct4.FieldName = string.Empty;
            this.txtMa_lct4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtMa_lct4.FoundIsValid = true;
            this.txtMa_lct4.Location = new System.Drawing.Point(97, 291);
            this.txtMa_lct4.MaxLength = 32;
            this.txtMa_lct4.Name = StringDecryptor.Get(-1796263114);
            this.txtMa_lct4.OldValue = null;
            this.txtMa_lct4.Size = new System.Drawing.Size(111, 20);
            this.txtMa_lct4.TabIndex = 8;
            this.txtMa_lct4.TableName = StringDecryptor.Get(-1796298596);
            this.txtMa_lct4.TargetTranslatorTextBox = null;
            this.txtMa_lct4.TextDisplay = this.TEXTxtMa_lct4;
            this.txtMa_lct4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_lct4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_lct4.Value = res.GetObject(StringDecryptor.Get(-1796263129));
            this.TEXTxtMa_lct4.BackColor = System.Drawing.SystemColors.Control;
            this.TEXTxtMa_lct4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TEXTxtMa_lct4.Enabled = false;
            this.TEXTxtMa_lct4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.TEXTxtMa_lct4.ForeColor = System.Drawing.Color.Blue;
            this.TEXTxtMa_lct4.Location = new System.Drawing.Point(214, 294);
            this.TEXTxtMa_lct4.Name = StringDecryptor.Get(-1796262962);
            this.TEXTxtMa_lct4.OldValue = null;
            this.TEXTxtMa_lct4.Size = new System.Drawing.Size(475, 13);
            this.TEXTxtMa_lct4.TabIndex = 85;
            this.TEXTxtMa_lct4.TargetTranslatorTextBox = null;
            this.TEXTxtMa_lct4.Value = res.GetObject(StringDecryptor.Get(-1796262917));
            this.lblMa_lct3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblMa_lct3.Location = new System.Drawing.Point(9, 255);
            this.lblMa_lct3.Name = StringDecryptor.Get(-1796263010);
            this.lblMa_lct3.Size = new System.Drawing.Size(80, 28);
            this.lblMa_lct3.TabIndex = 83;
            this.lblMa_lct3.Text = StringDecryptor.Get(-1796263206);
            this.lblMa_lct3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_lct3.TextStringID = 1169;
            this.lblMa_lct4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblMa_lct4.Location = new System.Drawing.Point(9, 287);
            this.lblMa_lct4.Name = StringDecryptor.Get(-1796263025);
            this.lblMa_lct4.Size = new System.Drawing.Size(80, 28);
            this.lblMa_lct4.TabIndex = 83;
            this.lblMa_lct4.Text = StringDecryptor.Get(-1796263206);
            this.lblMa_lct4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_lct4.TextStringID = 1169;
            this.txtMa_lct5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_lct5.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_lct5.EmptyIsValid = true;
            this.txtMa_lct5.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtMa_lct5.FieldName = string.Empty;
            this.txtMa_lct5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtMa_lct5.FoundIsValid = true;
            this.txtMa_lct5.Location = new System.Drawing.Point(97, 323);
            this.txtMa_lct5.MaxLength = 32;
            this.txtMa_lct5.Name = StringDecryptor.Get(-1796262980);
            this.txtMa_lct5.OldValue = null;
            this.txtMa_lct5.Size = new System.Drawing.Size(111, 20);
            this.txtMa_lct5.TabIndex = 9;
            this.txtMa_lct5.TableName = StringDecryptor.Get(-1796298596);
            this.txtMa_lct5.TargetTranslatorTextBox = null;
            this.txtMa_lct5.TextDisplay = this.TEXTxtMa_lct5;
            this.txtMa_lct5.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_lct5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_lct5.Value = res.GetObject(StringDecryptor.Get(-1796262995));
            this.TEXTxtMa_lct5.BackColor = System.Drawing.SystemColors.Control;
            this.TEXTxtMa_lct5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TEXTxtMa_lct5.Enabled = false;
            this.TEXTxtMa_lct5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.TEXTxtMa_lct5.ForeColor = System.Drawing.Color.Blue;
            this.TEXTxtMa_lct5.Location = new System.Drawing.Point(214, 326);
            this.TEXTxtMa_lct5.Name = StringDecryptor.Get(-1796263852);
            this.TEXTxtMa_lct5.OldValue = null;
            this.TEXTxtMa_lct5.Size = new System.Drawing.Size(475, 13);
            this.TEXTxtMa_lct5.TabIndex = 85;
            this.TEXTxtMa_lct5.TargetTranslatorTextBox = null;
            this.TEXTxtMa_lct5.Value = res.GetObject(StringDecryptor.Get(-1796263871));
            this.lblMa_lct5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblMa_lct5.Location = new System.Drawing.Point(9, 319);
            this.lblMa_lct5.Name = StringDecryptor.Get(-1796263836);
            this.lblMa_lct5.Size = new System.Drawing.Size(80, 28);
            this.lblMa_lct5.TabIndex = 83;
            this.lblMa_lct5.Text = StringDecryptor.Get(-1796263206);
            this.lblMa_lct5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_lct5.TextStringID = 1169;
            this.txtTk_du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_du.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_du.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtTk_du.FieldName = string.Empty;
            this.txtTk_du.FirstFilter = StringDecryptor.Get(-1796226812);
            this.txtTk_du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtTk_du.Location = new System.Drawing.Point(97, 163);
            this.txtTk_du.MaxLength = 32;
            this.txtTk_du.Name = StringDecryptor.Get(-1796247350);
            this.txtTk_du.OldValue = null;
            this.txtTk_du.Size = new System.Drawing.Size(111, 20);
            this.txtTk_du.TabIndex = 4;
            this.txtTk_du.TableName = StringDecryptor.Get(-1796298596);
            this.txtTk_du.TargetTranslatorTextBox = null;
            this.txtTk_du.TextDisplay = this.TEXTxtTk_du;
            this.txtTk_du.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_du.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_du.Value = res.GetObject(StringDecryptor.Get(-1796247302));
            this.TEXTxtTk_du.BackColor = System.Drawing.SystemColors.Control;
            this.TEXTxtTk_du.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TEXTxtTk_du.Enabled = false;
            this.TEXTxtTk_du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.TEXTxtTk_du.ForeColor = System.Drawing.Color.Blue;
            this.TEXTxtTk_du.Location = new System.Drawing.Point(214, 166);
            this.TEXTxtTk_du.Name = StringDecryptor.Get(-1796247324);
            this.TEXTxtTk_du.OldValue = null;
            this.TEXTxtTk_du.Size = new System.Drawing.Size(475, 13);
            this.TEXTxtTk_du.TabIndex = 85;
            this.TEXTxtTk_du.TargetTranslatorTextBox = null;
            this.TEXTxtTk_du.Value = res.GetObject(StringDecryptor.Get(-1796247408));
            this.lblTk_du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblTk_du.Location = new System.Drawing.Point(9, 159);
            this.lblTk_du.Name = StringDecryptor.Get(-1796247370);
            this.lblTk_du.Size = new System.Drawing.Size(80, 28);
            this.lblTk_du.TabIndex = 83;
            this.lblTk_du.Text = StringDecryptor.Get(-1796247386);
            this.lblTk_du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_du.TextStringID = 1067;
            AddTitleText = StringDecryptor.Get(-1796263915);
            this.ClientSize = new System.Drawing.Size(701, 359);
            this.Controls.Add(this.lblTen2);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.txtTen2);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.txtMa_dt);
            this.Controls.Add(this.lblMa_lct5);
            this.Controls.Add(this.lblMa_lct4);
            this.Controls.Add(this.lblMa_lct2);
            this.Controls.Add(this.lblMa_lct3);
            this.Controls.Add(this.lblMa_lct1);
            this.Controls.Add(this.lblTk_du);
            this.Controls.Add(this.lblMa_lct);
            this.Controls.Add(this.TEXTxtMa_lct5);
            this.Controls.Add(this.TEXTxtMa_lct4);
            this.Controls.Add(this.TEXTxtMa_lct2);
            this.Controls.Add(this.TEXTxtMa_lct3);
            this.Controls.Add(this.TEXTxtMa_lct1);
            this.Controls.Add(this.TEXTxtTk_du);
            this.Controls.Add(this.TEXTxtMa_lct);
            this.Controls.Add(this.TEXTxtMa_dt);
            this.Controls.Add(this.txtMa_lct5);
            this.Controls.Add(this.txtMa_lct4);
            this.Controls.Add(this.txtMa_lct2);
            this.Controls.Add(this.txtMa_lct3);
            this.Controls.Add(this.txtMa_lct1);
            this.Controls.Add(this.txtTk_du);
            this.Controls.Add(this.txtMa_lct);
            this.Controls.Add(this.lblMa_dt);
            EditTitleText = StringDecryptor.Get(-1796263744);
            this.Name = StringDecryptor.Get(-1796263759);
            this.ShowFreeFields = false;
            this.Text = StringDecryptor.Get(-1796263915);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_dt, 0);
            this.Controls.SetChildIndex(this.txtMa_lct, 0);
            this.Controls.SetChildIndex(this.txtTk_du, 0);
            this.Controls.SetChildIndex(this.txtMa_lct1, 0);
            this.Controls.SetChildIndex(this.txtMa_lct3, 0);
            this.Controls.SetChildIndex(this.txtMa_lct2, 0);
            this.Controls.SetChildIndex(this.txtMa_lct4, 0);
            this.Controls.SetChildIndex(this.txtMa_lct5, 0);
            this.Controls.SetChildIndex(this.TEXTxtMa_dt, 0);
            this.Controls.SetChildIndex(this.TEXTxtMa_lct, 0);
            this.Controls.SetChildIndex(this.TEXTxtTk_du, 0);
            this.Controls.SetChildIndex(this.TEXTxtMa_lct1, 0);
            this.Controls.SetChildIndex(this.TEXTxtMa_lct3, 0);
            this.Controls.SetChildIndex(this.TEXTxtMa_lct2, 0);
            this.Controls.SetChildIndex(this.TEXTxtMa_lct4, 0);
            this.Controls.SetChildIndex(this.TEXTxtMa_lct5, 0);
            this.Controls.SetChildIndex(this.lblMa_lct, 0);
            this.Controls.SetChildIndex(this.lblTk_du, 0);
            this.Controls.SetChildIndex(this.lblMa_lct1, 0);
            this.Controls.SetChildIndex(this.lblMa_lct3, 0);
            this.Controls.SetChildIndex(this.lblMa_lct2, 0);
            this.Controls.SetChildIndex(this.lblMa_lct4, 0);
            this.Controls.SetChildIndex(this.lblMa_lct5, 0);
            this.Controls.SetChildIndex(this.txtMa_dt, 0);
            this.Controls.SetChildIndex(this.txtTen, 0);
            this.Controls.SetChildIndex(this.txtTen2, 0);
            this.Controls.SetChildIndex(this.lblTen, 0);
            this.Controls.SetChildIndex(this.lblTen2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
