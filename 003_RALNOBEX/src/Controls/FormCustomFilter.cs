/*
 * Builds a filter expression for a data-bound DataGridView from up to two user conditions on one
 * column. The constructor lays out the controls and then calls InitializeForm, which stores the
 * grid and column and calls SetColumnType to classify the column as numeric (0), date (1) or text
 * (2). That class decides which of three editor pairs is visible and whether the Like operators
 * are offered. After the dialog closes, the caller reads CheckAccepted, which only the Ok path
 * sets, and FilterCondition, which reads the visible editors and chosen operators through
 * GetSearchedText, GetSearchedText2 and FilterSQLCondition to compose the expression.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Controls
{
    //****************************************************
    #region FormCustomFilter Class
    //****************************************************
    /// <summary>
    /// User Customizable Filter (using up to 2 conditions) form
    /// </summary>
    public class FormCustomFilter : FormControl
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        private GBoxControl locGBoxControl;
        private RdioControl locRdioControlAND;
        private RdioControl locRdioControlOR;
        private CBoxControl locCBoxControlRel;
        private CBoxControl locCBoxControlRel2;
        private RdioControl locRdioControlRel1;
        private RdioControl locRdioControlRel2;
        private TextControl locTextControlLocSrchString;
        private TextNumeric locTextNumericLocSrchString;
        private TextDate locTextDateLocSrchString;
        private TextControl locTextControlLocSrchString2;
        private TextNumeric locTextNumericLocSrchString2;
        private TextDate locTextDateLocSrchString2;
        private BtnControl locBtnControlCancel;
        private BtnControl locBtnControlOk;
        private RdioControl locRdioControlNone;
        /// <summary>
        /// Grid whose columns are scanned when the connector group's value is not 0; GetTable also
        /// reads its DataSource.
        /// </summary>
        private DataGridView sGridView;
        /// <summary>
        /// Column being filtered; its DataPropertyName names the column both in the expression and
        /// in the data table.
        /// </summary>
        private DataGridViewColumn sColumn;
        /// <summary>
        /// Cached column class: 0 numeric, 1 date, 2 text; -1 means not yet computed, so
        /// GetColumnType() computes it from sColumn on first use.
        /// </summary>
        private int sColumnType = -1;
        /// <summary>
        /// Data table behind the grid, filled on the first GetTable call and kept for the lifetime
        /// of the form.
        /// </summary>
        private DataTable sTable;    

        /// <summary>
        /// Starts false; only the Ok button path sets it to true, so Esc or Cancel leave it false.
        /// </summary>
        private bool sCheckAccepted;
        #endregion

        #region Contructor

        /// <summary>
        /// FormCustomFilter constructor
        /// </summary>
        /// <param name="LocalGridView">databound gridview to use for filtering</param>
        /// <param name="CurrentColumn">column of the databound gridview to filter</param>
        public FormCustomFilter(DataGridView LocalGridView, DataGridViewColumn CurrentColumn)
        {
            //Required for Windows Form Designer support
            InitializeComponent();

            // Must run after InitializeComponent, because it rewrites combo items and visibility
            // on controls created there.
            InitializeForm(LocalGridView, CurrentColumn);
        }
        #endregion

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Form Designer"
        //****************************************************
        // Form Overrides dll and Windows Form Designer generated code
        //****************************************************
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomFilter));
            this.locGBoxControl = new RALNOBEX.Controls.GBoxControl();
            this.locRdioControlOR = new RALNOBEX.Controls.RdioControl();
            this.locRdioControlAND = new RALNOBEX.Controls.RdioControl();
            this.locCBoxControlRel = new RALNOBEX.Controls.CBoxControl();
            this.locCBoxControlRel2 = new RALNOBEX.Controls.CBoxControl();
            this.locRdioControlRel1 = new RALNOBEX.Controls.RdioControl();
            this.locRdioControlRel2 = new RALNOBEX.Controls.RdioControl();
            this.locTextControlLocSrchString = new TextControl();
            this.locTextNumericLocSrchString = new TextNumeric();
            this.locTextDateLocSrchString = new TextDate();
            this.locTextControlLocSrchString2 = new TextControl();
            this.locTextNumericLocSrchString2 = new TextNumeric();
            this.locTextDateLocSrchString2 = new TextDate();
            this.locBtnControlCancel = new RALNOBEX.Controls.BtnControl();
            this.locBtnControlOk = new RALNOBEX.Controls.BtnControl();
            this.locRdioControlNone = new RALNOBEX.Controls.RdioControl();
            this.locGBoxControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // locGBoxControl
            // 
            this.locGBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.locGBoxControl.Controls.Add(this.locRdioControlOR);
            this.locGBoxControl.Controls.Add(this.locRdioControlAND);
            this.locGBoxControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locGBoxControl.Location = new System.Drawing.Point(13, 5);
            this.locGBoxControl.Name = "locGBoxControl";
            this.locGBoxControl.OptionBox = true;
            this.locGBoxControl.Size = new System.Drawing.Size(430, 62);
            this.locGBoxControl.TabIndex = 0;
            this.locGBoxControl.TabStop = false;
            this.locGBoxControl.Text = "Connector between Conditions";
            this.locGBoxControl.TextStringID = 1602;
            // 
            // locRdioControlOR
            // 
            this.locRdioControlOR.AutoSize = true;
            this.locRdioControlOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locRdioControlOR.Location = new System.Drawing.Point(16, 37);
            this.locRdioControlOR.Name = "locRdioControlOR";
            this.locRdioControlOR.Size = new System.Drawing.Size(112, 18);
            this.locRdioControlOR.TabIndex = 1;
            this.locRdioControlOR.Text = "OR (one or both)";
            this.locRdioControlOR.TextStringID = 1604;
            this.locRdioControlOR.UseVisualStyleBackColor = true;
            // 
            // locRdioControlAND
            // 
            this.locRdioControlAND.AutoSize = true;
            this.locRdioControlAND.Checked = true;
            this.locRdioControlAND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locRdioControlAND.Location = new System.Drawing.Point(16, 18);
            this.locRdioControlAND.Name = "locRdioControlAND";
            this.locRdioControlAND.Size = new System.Drawing.Size(112, 18);
            this.locRdioControlAND.TabIndex = 0;
            this.locRdioControlAND.TabStop = true;
            this.locRdioControlAND.Text = "AND (both)";
            this.locRdioControlAND.TextStringID = 1603;
            this.locRdioControlAND.UseVisualStyleBackColor = true;
            // 
            // locCBoxControlRel
            // 
            this.locCBoxControlRel.AllowDrop = true;
            this.locCBoxControlRel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.locCBoxControlRel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locCBoxControlRel.Items.AddRange(new object[] {
            "=",
            ">",
            ">=",
            "<",
            "<=",
            "<>",
            "Like",
            "Like %%"});
            this.locCBoxControlRel.Location = new System.Drawing.Point(12, 86);
            this.locCBoxControlRel.Name = "locCBoxControlRel";
            this.locCBoxControlRel.Size = new System.Drawing.Size(157, 22);
            this.locCBoxControlRel.TabIndex = 1;
            // 
            // locCBoxControlRel2
            // 
            this.locCBoxControlRel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.locCBoxControlRel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locCBoxControlRel2.Items.AddRange(new object[] {
            "=",
            ">",
            ">=",
            "<",
            "<=",
            "<>",
            "Like",
            "Like %%"});
            this.locCBoxControlRel2.Location = new System.Drawing.Point(12, 158);
            this.locCBoxControlRel2.Name = "locCBoxControlRel2";
            this.locCBoxControlRel2.Size = new System.Drawing.Size(157, 22);
            this.locCBoxControlRel2.TabIndex = 8;
            // 
            // locRdioControlRel1
            // 
            this.locRdioControlRel1.AutoSize = true;
            this.locRdioControlRel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locRdioControlRel1.Location = new System.Drawing.Point(114, 125);
            this.locRdioControlRel1.Name = "locRdioControlRel1";
            this.locRdioControlRel1.Size = new System.Drawing.Size(39, 18);
            this.locRdioControlRel1.TabIndex = 6;
            this.locRdioControlRel1.Text = "OR";
            this.locRdioControlRel1.TextStringID = 1605;
            this.locRdioControlRel1.UseVisualStyleBackColor = true;
            // 
            // locRdioControlRel2
            // 
            this.locRdioControlRel2.AutoSize = true;
            this.locRdioControlRel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locRdioControlRel2.Location = new System.Drawing.Point(205, 125);
            this.locRdioControlRel2.Name = "locRdioControlRel2";
            this.locRdioControlRel2.Size = new System.Drawing.Size(50, 18);
            this.locRdioControlRel2.TabIndex = 7;
            this.locRdioControlRel2.Text = "AND";
            this.locRdioControlRel2.TextStringID = 1606;
            this.locRdioControlRel2.UseVisualStyleBackColor = true;
            // 
            // locTextControlLocSrchString
            // 
            this.locTextControlLocSrchString.CheckTextSearched = false;
            this.locTextControlLocSrchString.DisabledForeColor = System.Drawing.Color.Blue;
            this.locTextControlLocSrchString.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locTextControlLocSrchString.Location = new System.Drawing.Point(175, 86);
            this.locTextControlLocSrchString.Name = "locTextControlLocSrchString";
            this.locTextControlLocSrchString.OldValue = null;
            this.locTextControlLocSrchString.Size = new System.Drawing.Size(265, 20);
            this.locTextControlLocSrchString.TabIndex = 4;
            this.locTextControlLocSrchString.Value = resources.GetObject("locTextControlLocSrchString.Value");
            // 
            // locTextNumericLocSrchString
            // 
            this.locTextNumericLocSrchString.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locTextNumericLocSrchString.Location = new System.Drawing.Point(175, 86);
            this.locTextNumericLocSrchString.Name = "locTextNumericLocSrchString";
            this.locTextNumericLocSrchString.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.locTextNumericLocSrchString.OldValue = null;
            this.locTextNumericLocSrchString.Size = new System.Drawing.Size(265, 20);
            this.locTextNumericLocSrchString.TabIndex = 2;
            this.locTextNumericLocSrchString.Text = "1234567890";
            this.locTextNumericLocSrchString.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.locTextNumericLocSrchString.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.locTextNumericLocSrchString.Value = resources.GetObject("locTextNumericLocSrchString.Value");
            this.locTextNumericLocSrchString.ZeroIsShown = true;
            // 
            // locTextDateLocSrchString
            // 
            this.locTextDateLocSrchString.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.locTextDateLocSrchString.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locTextDateLocSrchString.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.locTextDateLocSrchString.Location = new System.Drawing.Point(175, 86);
            this.locTextDateLocSrchString.Mask = "0000/90/90";
            this.locTextDateLocSrchString.Name = "locTextDateLocSrchString";
            this.locTextDateLocSrchString.OldValue = null;
            this.locTextDateLocSrchString.Size = new System.Drawing.Size(265, 20);
            this.locTextDateLocSrchString.TabIndex = 3;
            this.locTextDateLocSrchString.Value = resources.GetObject("locTextDateLocSrchString.Value");
            // 
            // locTextControlLocSrchString2
            // 
            this.locTextControlLocSrchString2.CheckTextSearched = false;
            this.locTextControlLocSrchString2.DisabledForeColor = System.Drawing.Color.Blue;
            this.locTextControlLocSrchString2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locTextControlLocSrchString2.Location = new System.Drawing.Point(175, 158);
            this.locTextControlLocSrchString2.Name = "locTextControlLocSrchString2";
            this.locTextControlLocSrchString2.OldValue = null;
            this.locTextControlLocSrchString2.Size = new System.Drawing.Size(265, 20);
            this.locTextControlLocSrchString2.TabIndex = 11;
            this.locTextControlLocSrchString2.Value = resources.GetObject("locTextControlLocSrchString2.Value");
            // 
            // locTextNumericLocSrchString2
            // 
            this.locTextNumericLocSrchString2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locTextNumericLocSrchString2.Location = new System.Drawing.Point(175, 158);
            this.locTextNumericLocSrchString2.Name = "locTextNumericLocSrchString2";
            this.locTextNumericLocSrchString2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.locTextNumericLocSrchString2.OldValue = null;
            this.locTextNumericLocSrchString2.Size = new System.Drawing.Size(265, 20);
            this.locTextNumericLocSrchString2.TabIndex = 9;
            this.locTextNumericLocSrchString2.Text = "1234567890";
            this.locTextNumericLocSrchString2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.locTextNumericLocSrchString2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.locTextNumericLocSrchString2.Value = resources.GetObject("locTextNumericLocSrchString2.Value");
            this.locTextNumericLocSrchString2.ZeroIsShown = true;
            // 
            // locTextDateLocSrchString2
            // 
            this.locTextDateLocSrchString2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.locTextDateLocSrchString2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locTextDateLocSrchString2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.locTextDateLocSrchString2.Location = new System.Drawing.Point(175, 158);
            this.locTextDateLocSrchString2.Mask = "0000/90/90";
            this.locTextDateLocSrchString2.Name = "locTextDateLocSrchString2";
            this.locTextDateLocSrchString2.OldValue = null;
            this.locTextDateLocSrchString2.Size = new System.Drawing.Size(265, 20);
            this.locTextDateLocSrchString2.TabIndex = 10;
            this.locTextDateLocSrchString2.Value = resources.GetObject("locTextDateLocSrchString2.Value");
            // 
            // locBtnControlCancel
            // 
            this.locBtnControlCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.locBtnControlCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.locBtnControlCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locBtnControlCancel.Location = new System.Drawing.Point(320, 189);
            this.locBtnControlCancel.Name = "locBtnControlCancel";
            this.locBtnControlCancel.Size = new System.Drawing.Size(120, 23);
            this.locBtnControlCancel.TabIndex = 13;
            this.locBtnControlCancel.Text = "Cancel (ESC)";
            this.locBtnControlCancel.TextStringID = 274;
            this.locBtnControlCancel.UseVisualStyleBackColor = true;
            this.locBtnControlCancel.Click += new System.EventHandler(this.locBtnControlCancel_Click);
            // 
            // locBtnControlOk
            // 
            this.locBtnControlOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.locBtnControlOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locBtnControlOk.Location = new System.Drawing.Point(194, 189);
            this.locBtnControlOk.Name = "locBtnControlOk";
            this.locBtnControlOk.Size = new System.Drawing.Size(120, 23);
            this.locBtnControlOk.TabIndex = 12;
            this.locBtnControlOk.Text = "Ok (Ctrl+B)";
            this.locBtnControlOk.TextStringID = 275;
            this.locBtnControlOk.UseVisualStyleBackColor = true;
            this.locBtnControlOk.Click += new System.EventHandler(this.locBtnControlOk_Click);
            // 
            // locRdioControlNone
            // 
            this.locRdioControlNone.AutoSize = true;
            this.locRdioControlNone.Checked = true;
            this.locRdioControlNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.locRdioControlNone.Location = new System.Drawing.Point(29, 125);
            this.locRdioControlNone.Name = "locRdioControlNone";
            this.locRdioControlNone.Size = new System.Drawing.Size(56, 18);
            this.locRdioControlNone.TabIndex = 5;
            this.locRdioControlNone.TabStop = true;
            this.locRdioControlNone.Text = "None";
            this.locRdioControlNone.TextStringID = 348;
            this.locRdioControlNone.UseVisualStyleBackColor = true;
            // 
            // FormCustomFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 224);
            this.Controls.Add(this.locRdioControlNone);
            this.Controls.Add(this.locBtnControlCancel);
            this.Controls.Add(this.locBtnControlOk);
            this.Controls.Add(this.locTextDateLocSrchString2);
            this.Controls.Add(this.locTextDateLocSrchString);
            this.Controls.Add(this.locTextNumericLocSrchString2);
            this.Controls.Add(this.locTextNumericLocSrchString);
            this.Controls.Add(this.locTextControlLocSrchString2);
            this.Controls.Add(this.locTextControlLocSrchString);
            this.Controls.Add(this.locRdioControlRel1);
            this.Controls.Add(this.locRdioControlRel2);
            this.Controls.Add(this.locCBoxControlRel2);
            this.Controls.Add(this.locCBoxControlRel);
            this.Controls.Add(this.locGBoxControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCustomFilter";
            this.Text = "Custom Filter";
            this.TextStringID = 1601;
            this.Controls.SetChildIndex(this.locGBoxControl, 0);
            this.Controls.SetChildIndex(this.locCBoxControlRel, 0);
            this.Controls.SetChildIndex(this.locCBoxControlRel2, 0);
            this.Controls.SetChildIndex(this.locRdioControlRel2, 0);
            this.Controls.SetChildIndex(this.locRdioControlRel1, 0);
            this.Controls.SetChildIndex(this.locTextControlLocSrchString, 0);
            this.Controls.SetChildIndex(this.locTextControlLocSrchString2, 0);
            this.Controls.SetChildIndex(this.locTextNumericLocSrchString, 0);
            this.Controls.SetChildIndex(this.locTextNumericLocSrchString2, 0);
            this.Controls.SetChildIndex(this.locTextDateLocSrchString, 0);
            this.Controls.SetChildIndex(this.locTextDateLocSrchString2, 0);
            this.Controls.SetChildIndex(this.locBtnControlOk, 0);
            this.Controls.SetChildIndex(this.locBtnControlCancel, 0);
            this.Controls.SetChildIndex(this.locRdioControlNone, 0);
            this.locGBoxControl.ResumeLayout(false);
            this.locGBoxControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Methods & Functions

        /// <summary>
        /// form initialization
        /// </summary>
        /// <param name="LocalGridView">databound gridview to use for filtering</param>
        /// <param name="CurrentColumn">column of the databound gridview to filter</param>
        public void InitializeForm(DataGridView LocalGridView, DataGridViewColumn CurrentColumn)
        {
            //initialize translatable items
            locCBoxControlRel.Items[0] = EZInstance.GetTextString(1607) + " (=)";
            // Items are replaced by index. Items 6 and 7 are there only while SetColumnType has
            // not removed them for a numeric or date column.
            locCBoxControlRel.Items[1] = EZInstance.GetTextString(424) + " (>)";
            locCBoxControlRel.Items[2] = EZInstance.GetTextString(1608) + " (>=)";
            locCBoxControlRel.Items[3] = EZInstance.GetTextString(1609) + " (<)";
            locCBoxControlRel.Items[4] = EZInstance.GetTextString(1610) + " (<=)";
            locCBoxControlRel.Items[5] = EZInstance.GetTextString(1611) + " (<>)";
            if (locCBoxControlRel.Items.Count > 6)
            {
                locCBoxControlRel.Items[6] = EZInstance.GetTextString(1612) + " (Like)";
                locCBoxControlRel.Items[7] = EZInstance.GetTextString(1613) + " (Like %%)";
            }

            // The second operator list gets the same translated captions, with the same guard on
            // its Like entries.
            locCBoxControlRel2.Items[0] = EZInstance.GetTextString(1607) + " (=)";
            locCBoxControlRel2.Items[1] = EZInstance.GetTextString(424) + " (>)";
            locCBoxControlRel2.Items[2] = EZInstance.GetTextString(1608) + " (>=)";
            locCBoxControlRel2.Items[3] = EZInstance.GetTextString(1609) + " (<)";
            locCBoxControlRel2.Items[4] = EZInstance.GetTextString(1610) + " (<=)";
            locCBoxControlRel2.Items[5] = EZInstance.GetTextString(1611) + " (<>)";
            if (locCBoxControlRel2.Items.Count > 6)
            {
                locCBoxControlRel2.Items[6] = EZInstance.GetTextString(1612) + " (Like)";
                locCBoxControlRel2.Items[7] = EZInstance.GetTextString(1613) + " (Like %%)";
            }

            //initialize parameter dependent components
            if (sGridView != LocalGridView) sGridView = LocalGridView;
            // SetColumnType runs only when the column changes, so calling InitializeForm again
            // with the same column keeps the current operator lists, selections and editor
            // visibility.
            if (sColumn != CurrentColumn)
            {
                sColumn = CurrentColumn;
                SetColumnType(GetColumnType(CurrentColumn));
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x0100 is the Windows key-down message, so each shortcut fires once per press. Esc
            // closes without touching CheckAccepted, which leaves the filter rejected.
            if ((msg.Msg == 0x0100) && (keyData == Keys.Escape))
            {   //Esc pressed
                this.Close();
                return true;
            }
            else if ((msg.Msg == 0x0100) && (keyData == (Keys.Enter | Keys.Control)))
            {   //Ctrl+Enter pressed
                // Goes through the Ok button so CheckAccepted is set the same way as with a mouse
                // click.
                locBtnControlOk.PerformClick();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Turns an operator index and a value into the right-hand part of a comparison. Single
        /// quotes in the value are doubled and the value is always wrapped in quotes, even for
        /// numbers and dates. Example: index 6 with O'Brien gives " Like 'O''Brien%'", index 7
        /// gives " Like '%O''Brien%'", and index 0 with 42 gives " = '42'". Any index other than 0
        /// to 6 takes the last branch.
        /// </summary>
        private string FilterSQLCondition(CBoxControl RelationalOperator, string Value)
        {
            if (RelationalOperator.SelectedIndex == 0)  //"="
                return string.Format("{0}{1}{2}", " = '", Value.Replace("'", "''"), "'");
            else if (RelationalOperator.SelectedIndex == 1)  //">"
                return string.Format("{0}{1}{2}", " > '", Value.Replace("'", "''"), "'");
            else if (RelationalOperator.SelectedIndex == 2)  //">="
                return string.Format("{0}{1}{2}", " >= '", Value.Replace("'", "''"), "'");
            else if (RelationalOperator.SelectedIndex == 3)  //"<"
                return string.Format("{0}{1}{2}", " < '", Value.Replace("'", "''"), "'");
            else if (RelationalOperator.SelectedIndex == 4)  //"<="
                return string.Format("{0}{1}{2}", " <= '", Value.Replace("'", "''"), "'");
            else if (RelationalOperator.SelectedIndex == 5)  //"<>"
                return string.Format("{0}{1}{2}", " <> '", Value.Replace("'", "''"), "'");
            else if (RelationalOperator.SelectedIndex == 6)  //"Like"
                return string.Format("{0}{1}{2}", " Like '", Value.Replace("'", "''"), "%'");
            else  //"Like %%"
                return string.Format("{0}{1}{2}", " Like '%", Value.Replace("'", "''"), "%'");
        }


        #endregion

        #region Properties

        public bool CheckAccepted
        {
            get { return sCheckAccepted; }
            set { sCheckAccepted = value; }
        }

        /// <summary>
        /// Returns an empty string when the first search value is empty, whatever the second holds.
        /// Each condition is wrapped in its own parentheses. Example for column Name, connector
        /// value 0, first row Like with "ab", second row = with "cd" and AND chosen: "( (Name Like
        /// 'ab%')) And ( (Name = 'cd'))".
        /// </summary>
        public string FilterCondition
        {
            get
            {
                string LocFilterCondition = string.Empty;
                bool LocDegreeIsCheckedObject;

                if (!string.IsNullOrEmpty(GetSearchedText()))
                {
                    LocFilterCondition += "(";

                    // Value 0 tests only the chosen column; any other value ORs the same test
                    // across every grid column of the same class, such as every text column for a
                    // text search.
                    if (locGBoxControl.Value == 0)
                        LocFilterCondition += string.Format(" ({0}{1})", sColumn.DataPropertyName, FilterSQLCondition(locCBoxControlRel, GetSearchedText()));
                    else
                    {
                        // Marks the first match so that no leading " Or " is written.
                        LocDegreeIsCheckedObject = true;
                        for (int i = 0; i < sGridView.Columns.Count; i++)
                        {
                            if (GetColumnType() == GetColumnType(sGridView.Columns[i]))
                            {
                                LocFilterCondition += (LocDegreeIsCheckedObject ? "" : " Or ") +
                                                      string.Format(" ({0}{1})", sGridView.Columns[i].DataPropertyName, FilterSQLCondition(locCBoxControlRel, GetSearchedText()));
                                LocDegreeIsCheckedObject = false;
                            }
                        }
                    }

                    LocFilterCondition += ")";

                    // The second condition is added only when None is not checked and its value is
                    // non-empty; Rel1 joins it with Or, otherwise it is joined with And.
                    if ((!locRdioControlNone.Checked) && (!string.IsNullOrEmpty(GetSearchedText2())))
                    {
                        LocFilterCondition += (locRdioControlRel1.Checked ? " Or (" : " And (");
                        // Reset so the second column list also starts without a leading Or.
                        LocDegreeIsCheckedObject = true;

                        if (locGBoxControl.Value == 0)
                            LocFilterCondition += string.Format(" ({0}{1})", sColumn.DataPropertyName, FilterSQLCondition(locCBoxControlRel2, GetSearchedText2()));
                        else
                        {
                            for (int i = 0; i < sGridView.Columns.Count; i++)
                            {
                                if (GetColumnType() == GetColumnType(sGridView.Columns[i]))
                                {
                                    LocFilterCondition += (LocDegreeIsCheckedObject ? "" : " Or ") +
                                                          string.Format(" ({0}{1})", sGridView.Columns[i].DataPropertyName, FilterSQLCondition(locCBoxControlRel2, GetSearchedText2()));
                                    LocDegreeIsCheckedObject = false;
                                }
                            }
                        }
                        LocFilterCondition += ")";
                    }
                }

                return LocFilterCondition;
            }
        }
        #endregion

        #region Private Methods & Functions
        /// <summary>
        /// Expects the grid's DataSource to be a BindingSource whose DataSource is either a
        /// DataSet, from which the first table is taken, or a DataTable. The result is cached in
        /// sTable and is not read again if the grid is changed later.
        /// </summary>
        private DataTable GetTable()
        {
            if (sTable == null)
            {
                BindingSource LocBindingSource = sGridView.DataSource as BindingSource;
                sTable = LocBindingSource.DataSource as DataSet != null ? (LocBindingSource.DataSource as DataSet).Tables[0] : LocBindingSource.DataSource as DataTable;
            }

            return sTable;
        }

        private int GetColumnType()
        {
            if (sColumnType == -1) sColumnType = GetColumnType(sColumn);
            return sColumnType;
        }

        /// <summary>
        /// Stores the class and shows one editor per row: numeric for 0, date for 1, text for 2.
        /// Both selections are reset to the first operator; a text column then switches both lists
        /// to index 6 (Like, a prefix match), which exists only because the branch above has just
        /// restored the Like entries.
        /// </summary>
        private void SetColumnType(int ColumnType)
        {
            sColumnType = ColumnType;

            locTextNumericLocSrchString.Visible = ColumnType == 0;
            locTextDateLocSrchString.Visible = ColumnType == 1;
            locTextControlLocSrchString.Visible = ColumnType == 2;
            locTextNumericLocSrchString2.Visible = ColumnType == 0;
            locTextDateLocSrchString2.Visible = ColumnType == 1;
            locTextControlLocSrchString2.Visible = ColumnType == 2;

            // Non-text columns lose the last two entries, "Like" and "Like %%"; a text column
            // gets them back.
            if (ColumnType != 2)
            {
                if (locCBoxControlRel.Items.Count > 6)
                {
                    // Removing from the end twice drops the two Like entries, which are always the
                    // last two items.
                    locCBoxControlRel.Items.RemoveAt(locCBoxControlRel.Items.Count - 1);
                    locCBoxControlRel.Items.RemoveAt(locCBoxControlRel.Items.Count - 1);
                }
                if (locCBoxControlRel2.Items.Count > 6)
                {
                    locCBoxControlRel2.Items.RemoveAt(locCBoxControlRel2.Items.Count - 1);
                    locCBoxControlRel2.Items.RemoveAt(locCBoxControlRel2.Items.Count - 1);
                }
            }
            else
            {
                if (locCBoxControlRel.Items.Count == 6)
                {
                    locCBoxControlRel.Items.Add(EZInstance.GetTextString(1612) + " (Like)");
                    locCBoxControlRel.Items.Add(EZInstance.GetTextString(1613) + " (Like %%)");
                }
                if (locCBoxControlRel2.Items.Count == 6)
                {
                    locCBoxControlRel2.Items.Add(EZInstance.GetTextString(1612) + " (Like)");
                    locCBoxControlRel2.Items.Add(EZInstance.GetTextString(1613) + " (Like %%)");
                }
            }

            locCBoxControlRel.SelectedIndex = 0;
            locCBoxControlRel2.SelectedIndex = 0;

            if (ColumnType == 0) locTextNumericLocSrchString.Select();
            else if (ColumnType == 1) locTextDateLocSrchString.Select();
            else
            {
                locTextControlLocSrchString.Select();
                locCBoxControlRel.SelectedIndex = 6;
                locCBoxControlRel2.SelectedIndex = 6;
            }
        }

        /// <summary>
        /// For a date column a DBNull value counts as no search text, so an unset date yields an
        /// empty string and FilterCondition leaves that condition out.
        /// </summary>
        private string GetSearchedText()
        {
            if (GetColumnType() == 0)
                return locTextNumericLocSrchString.Text;
            else if (GetColumnType() == 1)
                return locTextDateLocSrchString.Value != DBNull.Value ? locTextDateLocSrchString.Text : string.Empty;
            else
                return locTextControlLocSrchString.Text;
        }

        /// <summary>
        /// Same rules as GetSearchedText, applied to the second row of editors.
        /// </summary>
        private string GetSearchedText2()
        {
            if (GetColumnType() == 0)
                return locTextNumericLocSrchString2.Text;
            else if (GetColumnType() == 1)
                return locTextDateLocSrchString2.Value != DBNull.Value ? locTextDateLocSrchString2.Text : string.Empty;
            else
                return locTextControlLocSrchString2.Text;
        }

        /// <summary>
        /// Classifies a grid column by the DataType of the table column with the same
        /// DataPropertyName: the numeric and Boolean types named here give 0, DateTime gives 1, and
        /// everything else, strings included, gives 2.
        /// </summary>
        private int GetColumnType(DataGridViewColumn CurrentColumn)
        {
            DataColumn LocDataColumn = GetTable().Columns[CurrentColumn.DataPropertyName];
            int LocLocalColumnType = 0;

            if ((LocDataColumn.DataType == Type.GetType("System.Decimal")) ||
                (LocDataColumn.DataType == Type.GetType("System.Double")) ||
                (LocDataColumn.DataType == Type.GetType("System.Single")) ||
                (LocDataColumn.DataType == Type.GetType("System.Boolean")) ||
                (LocDataColumn.DataType == Type.GetType("System.Sbyte")) ||
                (LocDataColumn.DataType == Type.GetType("System.Int16")) ||
                (LocDataColumn.DataType == Type.GetType("System.Int32")) ||
                (LocDataColumn.DataType == Type.GetType("System.Int64")) ||
                (LocDataColumn.DataType == Type.GetType("System.Long")) ||
                (LocDataColumn.DataType == Type.GetType("System.Decimal")) ||
                (LocDataColumn.DataType == Type.GetType("System.Byte")))
                LocLocalColumnType = 0;
            else if (LocDataColumn.DataType == Type.GetType("System.DateTime"))
                LocLocalColumnType = 1;
            else
                LocLocalColumnType = 2;

            return LocLocalColumnType;
        }

        private void locBtnControlCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets CheckAccepted before closing so the caller can tell an accepted filter from a
        /// cancelled one.
        /// </summary>
        private void locBtnControlOk_Click(object sender, EventArgs e)
        {
            CheckAccepted = true;
            Close();
        }
        #endregion
    }
    #endregion
}
