/*
 * Dialog that lets the user pick an invoice from a list and enter a From date and a To date. The
 * caller sets InvoiceCode, which loads the list through LoadInvoices and preselects that code,
 * then shows the form and reads CheckAccepted, InvoiceCode and the two date properties.
 * CheckAccepted becomes true only through the Ok button or Ctrl+Enter. The date getters also store
 * the entered dates in EZInstance, and the setters fall back to those stored dates when given null
 * or DBNull, so values carry over between uses.
 */
using NorvaVel;
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
    public class FormHistoryFilter : FormControl
    {
        #region "Designer"
        /// <summary>
        /// Set only by the Ok button and by Ctrl+Enter; Cancel and Escape leave it false.
        /// </summary>
        bool bCheckAccepted = false;
        private string invoiceCode = string.Empty;
        private System.ComponentModel.IContainer components = null;
        private TextDate textDate2;
        private LabelControl labelControl2;
        private TextDate textDate1;
        private LabelControl labelControl1;
        private BtnControl c1SimpleButton1;
        private BtnControl c1SimpleButton2;
        private GBoxControl groupControl1;
        private CBoxControl comboxHisfilter1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHistoryFilter));
            this.textDate2 = new TextDate();
            this.labelControl2 = new LabelControl();
            this.textDate1 = new TextDate();
            this.labelControl1 = new LabelControl();
            this.c1SimpleButton1 = new BtnControl();
            this.c1SimpleButton2 = new BtnControl();
            this.groupControl1 = new GBoxControl();
            this.comboxHisfilter1 = new CBoxControl();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textDate2
            // 
            this.textDate2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(150, 53);
            this.textDate2.Mask = "##/##/####";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new System.Drawing.Size(100, 20);
            this.textDate2.TabIndex = 2;
            this.textDate2.Value = ((object)(resources.GetObject("textDate2.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(84, 91);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 28);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "To Date:";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 272;
            // 
            // textDate1
            // 
            this.textDate1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(150, 21);
            this.textDate1.Mask = "##/##/####";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 1;
            this.textDate1.Value = ((object)(resources.GetObject("textDate1.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(84, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 28);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "From Date:";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 273;
            // 
            // c1SimpleButton1
            // 
            this.c1SimpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c1SimpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.c1SimpleButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1SimpleButton1.Location = new System.Drawing.Point(187, 147);
            this.c1SimpleButton1.Name = "c1SimpleButton1";
            this.c1SimpleButton1.Size = new System.Drawing.Size(120, 23);
            this.c1SimpleButton1.TabIndex = 4;
            this.c1SimpleButton1.Text = "&Cancel";
            this.c1SimpleButton1.TextStringID = 274;
            this.c1SimpleButton1.UseVisualStyleBackColor = true;
            this.c1SimpleButton1.Click += new System.EventHandler(this.c1SimpleButton1_Click);
            // 
            // c1SimpleButton2
            // 
            this.c1SimpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c1SimpleButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1SimpleButton2.Location = new System.Drawing.Point(61, 147);
            this.c1SimpleButton2.Name = "c1SimpleButton2";
            this.c1SimpleButton2.Size = new System.Drawing.Size(120, 23);
            this.c1SimpleButton2.TabIndex = 3;
            this.c1SimpleButton2.Text = "&Ok";
            this.c1SimpleButton2.TextStringID = 275;
            this.c1SimpleButton2.UseVisualStyleBackColor = true;
            this.c1SimpleButton2.Click += new System.EventHandler(this.c1SimpleButton2_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.textDate1);
            this.groupControl1.Controls.Add(this.textDate2);
            this.groupControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupControl1.Location = new System.Drawing.Point(12, 42);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(344, 89);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.TabStop = false;
            this.groupControl1.TextStringID = -1;
            // 
            // comboxHisfilter1
            // 
            this.comboxHisfilter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxHisfilter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comboxHisfilter1.FormattingEnabled = true;
            this.comboxHisfilter1.Location = new System.Drawing.Point(12, 12);
            this.comboxHisfilter1.Name = "comboxHisfilter1";
            this.comboxHisfilter1.Size = new System.Drawing.Size(344, 22);
            this.comboxHisfilter1.TabIndex = 0;
            // 
            // FormHistoryFilter
            // 
            this.CancelButton = this.c1SimpleButton1;
            this.ClientSize = new System.Drawing.Size(368, 182);
            this.Controls.Add(this.comboxHisfilter1);
            this.Controls.Add(this.c1SimpleButton1);
            this.Controls.Add(this.c1SimpleButton2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHistoryFilter";
            this.Text = "History Filter";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.c1SimpleButton2, 0);
            this.Controls.SetChildIndex(this.c1SimpleButton1, 0);
            this.Controls.SetChildIndex(this.comboxHisfilter1, 0);
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public FormHistoryFilter()
        {
            InitializeComponent();
        }

        public bool CheckAccepted
        {
            get
            {
                return bCheckAccepted;
            }
            set
            {
                bCheckAccepted = value;
            }
        }


        public string InvoiceCode
        {
            get
            {
                // Returns an empty string when the list has no items or no selection. The value comes from the
                // "InvoiceCode" column set as ValueMember.
                if ((comboxHisfilter1 != null) && (comboxHisfilter1.Items.Count > 0) && (comboxHisfilter1.SelectedValue != null))
                {
                    return comboxHisfilter1.SelectedValue.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // The code is kept in the field and used to reload the list. The getter reads the
                // combo's selection, not this field.
                invoiceCode = value;
                LoadInvoices(invoiceCode);
            }
        }


        //Control MaskBox for "From"
        public object Ngay_Ct1
        {
            get
            {
                // Reading this property has a side effect: a non-DBNull value is cast to DateTime
                // and written to EZInstance.StartWorkingDate before it is returned.
                if (textDate1.Value != System.DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (System.DateTime)textDate1.Value;
                    return EZInstance.StartWorkingDate;
                }
                else
                {
                    return System.DBNull.Value;
                }
            }
            set
            {
                // Null or DBNull is replaced with the stored start date, so this setter never
                // clears the box.
                if ((value == System.DBNull.Value) || value == null)
                {
                    value = EZInstance.StartWorkingDate;
                }
                textDate1.Value = value;
            }
        }


        //Control MaskBox for "To"
        public object Ngay_Ct2
        {
            get
            {
                if (textDate2.Value != System.DBNull.Value)
                {
                    // Works like Ngay_Ct1, but the value is written to EZInstance.EndWorkingDate.
                    EZInstance.EndWorkingDate = (System.DateTime)textDate2.Value;
                    return EZInstance.EndWorkingDate;
                }
                else
                {
                    return System.DBNull.Value;
                }
            }
            set
            {
                if ((value == System.DBNull.Value) || value == null)
                {
                    value = EZInstance.EndWorkingDate;
                }
                textDate2.Value = value;
            }
        }

        private void LoadInvoices(string cod)
        {
            EZInvoiceLibDataAccess EZInvoiceLibAccess = new EZInvoiceLibDataAccess();
            DataTable dtService = EZInvoiceLibAccess.GetInvoices(cod);
            // Adds a string column "Field" built from each row's Code and Name. The combo displays
            // Field while InvoiceCode supplies the value, so the table must contain Code, Name and
            // InvoiceCode columns.
            DataColumn dc = new DataColumn();
            dc.ColumnName = "Field";
            dc.DataType = System.Type.GetType("System.String");
            dtService.Columns.Add(dc);
            foreach (DataRow dr in dtService.Rows)
            {
                dr["Field"] = EZInstance.MergeTextString(dr["Code"], dr["Name"]);
            }
            comboxHisfilter1.DataSource = dtService;
            comboxHisfilter1.DisplayMember = "Field";
            comboxHisfilter1.ValueMember = "InvoiceCode";
            // An empty or null code leaves the combo on whatever item data binding selects by
            // default.
            if (!string.IsNullOrEmpty(cod))
            {
                comboxHisfilter1.SelectedValue = cod;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter accepts the dialog like the Ok button, and the key is still passed on to
            // the base handler.
            if (keyData == (Keys.Enter | Keys.Control))
            {
                CheckAccepted = true;
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void c1SimpleButton2_Click(object sender, EventArgs e)
        {
            CheckAccepted = true;
            Close();
        }

        private void c1SimpleButton1_Click(object sender, EventArgs e)
        {
            // Closes the form and leaves CheckAccepted false.
            Close();
        }
    }
}
