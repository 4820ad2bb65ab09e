/*
 * Shows a read-only log of invoice e-mail sends, one grid row per log entry, from a DataTable the
 * caller supplies. The grid is bound to that table, and each time a cell is entered the current
 * row's EmailData column is parsed as XML. The subject, body, error text, four check boxes and
 * three list views on the right are then refilled from that document's child nodes. Pressing
 * Escape closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using NorvaVel;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Keeps no state of its own beyond the controls, so the right-hand panel always reflects
    /// whichever grid row was last entered with parseable XML.
    /// </summary>
    public class FormInvoiceSendEmailLog : FormControl
    {
        private System.ComponentModel.IContainer components;
        private TextControl tbxSubject;
        private LabelControl lblSubject;
        private TextControl tbxBody;
        private LabelControl label2;
        private ChkControl chkAssessmentReleased;
        private LViewControl lvStatement;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private GBoxControl groupBox1;
        private GBoxControl groupBox2;
        private GBoxControl groupBox3;
        private ChkControl chkTaxReleased;
        private LViewControl lvTax;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private LViewControl lvAttachment;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private GridControl dgvEmailLog;
        private TextControl tbxErrrorDescription;
        private ChkControl chkEmailSend;
        private ChkControl chkEmailSendError;
        private System.Windows.Forms.DataGridViewTextBoxColumn ESendText;
        private DateColumn ESendDate;

        /// <summary>
        /// InitializeComponent must run first because it creates every control used below.
        /// </summary>
        public FormInvoiceSendEmailLog(DataTable emailLog)
        {
            InitializeComponent();

            // Without this the grid would add a column for every DataTable column instead of only
            // the two designer columns bound to EmailData and LogDateTime.
            dgvEmailLog.AutoGenerateColumns = false;
            // Removes the placeholder items the designer puts in each list view, so nothing shows
            // before a row is entered.
            lvTax.Items.Clear();
            lvAttachment.Items.Clear();
            lvStatement.Items.Clear();
            InitInterface(emailLog);
        }

        private void SetLanguage()
        {
            this.ESendText.HeaderText = (EZInstance.GetTextString(2017));
            this.ESendText.HeaderText = (EZInstance.GetTextString(0x76F));
        }

        private void InitInterface(DataTable emailLog)
        {
            // An empty DataMember binds the table itself, so each grid row's DataBoundItem is a
            // DataRowView.
            dgvEmailLog.DataSource = new BindingSource(emailLog, string.Empty);
        }

        /// <summary>
        /// Runs on every cell entered, including moves within the same row, so the panel is rebuilt
        /// each time.
        /// </summary>
        private void dgvEmailLog_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (dgvEmailLog.Rows.Count > 0 && dgvEmailLog.CurrentRow !=  null)
            {
                XmlDocument doc = new XmlDocument();
                
                try
                {
                    // The cast relies on the BindingSource set in InitInterface; a null EmailData
                    // value becomes an empty string, which LoadXml rejects with an XmlException.
                    doc.LoadXml(((DataRowView)dgvEmailLog.CurrentRow.DataBoundItem).Row["EmailData"].ToString());
                }
                catch (XmlException)
                {
                    // Leaving here changes no control, so the panel keeps the values from the
                    // previously shown row.
                    return;
                }

                if (doc != null)
                {
                    XmlNode node=doc.SelectSingleNode(@"EmailData/Body");
                    if (node != null)
                    {
                        // Text boxes are assigned only when their node exists, so a missing node
                        // leaves the earlier row's text in place.
                        tbxBody.Value = node.InnerText;
                    }

                    node = doc.SelectSingleNode(@"EmailData/Subject");
                    if (node != null)
                    {
                        tbxSubject.Value = node.InnerText;
                    }

                    node = doc.SelectSingleNode(@"EmailData/ErrrorDescription");
                    if (node != null)
                    {
                        tbxErrrorDescription.Value = node.InnerText;
                    }
                    
                    node = doc.SelectSingleNode(@"EmailData/TaxReleased");
                    // Checked only when the node exists and its text equals this exact literal; a
                    // missing node or any other text clears the box, so it never carries over from
                    // an earlier row.
                    if (node != null && node.InnerText == "是")
                    {
                        chkTaxReleased.Checked = true;
                    }
                    else
                    {
                        chkTaxReleased.Checked = false;
                    }


                    // Clearing first keeps Items[counter] pointing at the item just added in the
                    // loop below.
                    lvStatement.Items.Clear();
                    XmlNodeList nodelist = doc .SelectNodes(@"EmailData/Statement");
                    if (nodelist != null)
                    {
                        for (int counter = 0; counter < nodelist.Count; counter++)
                        {
                            // Each XML node becomes one checked item whose text fills both
                            // columns; the second column has width 0, so only the first is
                            // visible.
                            lvStatement.Items.Add(new System.Windows.Forms.ListViewItem(new string[] { nodelist.Item(counter).InnerText, nodelist.Item(counter).InnerText }));
                            lvStatement.Items[counter].Checked = true;
                        }
                    }

                    lvTax.Items.Clear();
                    nodelist = doc.SelectNodes(@"EmailData/Tax");
                    if (nodelist != null)
                    {
                        for (int counter = 0; counter < nodelist.Count; counter++)
                        {
                            lvTax.Items.Add(new System.Windows.Forms.ListViewItem(new string[] { nodelist.Item(counter).InnerText, nodelist.Item(counter).InnerText }));
                            lvTax.Items[counter].Checked = true;
                        }
                    }


                    node = doc.SelectSingleNode(@"EmailData/PaylistAttached");
                    if (node != null && node.InnerText == "是")
                    {
                        chkEmailSend.Checked = true;
                    }
                    else
                    {
                        chkEmailSend.Checked = false;
                    }

                    node = doc.SelectSingleNode(@"EmailData/AssessmentReleased");
                    if (node != null && node.InnerText == "是")
                    {
                        chkAssessmentReleased.Checked = true;
                    }
                    else
                    {
                        chkAssessmentReleased.Checked = false;
                    }

                    lvAttachment.Items.Clear();
                    nodelist = doc.SelectNodes(@"EmailData/Attachments");
                    if (nodelist != null)
                    {
                        for (int counter = 0; counter < nodelist.Count; counter++)
                        {
                            lvAttachment.Items.Add(new System.Windows.Forms.ListViewItem(new string[] { nodelist.Item(counter).InnerText, nodelist.Item(counter).InnerText }));
                            lvAttachment.Items[counter].Checked = true;
                        }
                    }

                    node = doc.SelectSingleNode(@"EmailData/EmailSendError");
                    if (node != null && node.InnerText == "是")
                    {
                        chkEmailSendError.Checked = true;
                    }
                    else
                    {
                        chkEmailSendError.Checked = false;
                    }
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Closes on Escape and still passes the key to the base class.
            if (keyData == Keys.Escape)
            {
                this.Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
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
        /// Designer-built layout; it also wires CellEnter to dgvEmailLog_CellEnter, which drives
        /// all of the form's detail updates.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInvoiceSendEmailLog));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "空白"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "空白"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "空白"}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbxErrrorDescription = new RALNOBEX.Controls.TextControl();
            this.lblSubject = new RALNOBEX.Controls.LabelControl();
            this.tbxSubject = new RALNOBEX.Controls.TextControl();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.chkAssessmentReleased = new RALNOBEX.Controls.ChkControl();
            this.lvStatement = new RALNOBEX.Controls.LViewControl();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new RALNOBEX.Controls.GBoxControl();
            this.groupBox2 = new RALNOBEX.Controls.GBoxControl();
            this.lvTax = new RALNOBEX.Controls.LViewControl();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.groupBox3 = new RALNOBEX.Controls.GBoxControl();
            this.lvAttachment = new RALNOBEX.Controls.LViewControl();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.chkTaxReleased = new RALNOBEX.Controls.ChkControl();
            this.dgvEmailLog = new RALNOBEX.Controls.GridControl();
            this.ESendText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ESendDate = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.tbxBody = new RALNOBEX.Controls.TextControl();
            this.chkEmailSend = new RALNOBEX.Controls.ChkControl();
            this.chkEmailSendError = new RALNOBEX.Controls.ChkControl();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmailLog)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("細明體", 8.25F);
            // 
            // tbxErrrorDescription
            // 
            this.tbxErrrorDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxErrrorDescription.CheckTextSearched = false;
            this.tbxErrrorDescription.Font = new System.Drawing.Font("細明體", 8.25F);
            this.tbxErrrorDescription.Location = new System.Drawing.Point(242, 126);
            this.tbxErrrorDescription.MaxLength = 128;
            this.tbxErrrorDescription.Multiline = true;
            this.tbxErrrorDescription.Name = "tbxErrrorDescription";
            this.tbxErrrorDescription.OldValue = null;
            this.tbxErrrorDescription.ReadOnly = true;
            this.tbxErrrorDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxErrrorDescription.Size = new System.Drawing.Size(287, 112);
            this.tbxErrrorDescription.TabIndex = 4;
            this.tbxErrrorDescription.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.tbxErrrorDescription.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbxErrrorDescription.Value = resources.GetObject("tbxErrrorDescription.Value");
            // 
            // lblSubject
            // 
            this.lblSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new System.Drawing.Font("細明體", 8.25F);
            this.lblSubject.Location = new System.Drawing.Point(239, 109);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(49, 14);
            this.lblSubject.TabIndex = 3;
            this.lblSubject.Text = "錯誤描述";
            this.lblSubject.TextDoubleRows = false;
            this.lblSubject.TextStringID = 0x56B;
            // 
            // tbxSubject
            // 
            this.tbxSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSubject.CheckTextSearched = false;
            this.tbxSubject.Font = new System.Drawing.Font("細明體", 8.25F);
            this.tbxSubject.Location = new System.Drawing.Point(242, 28);
            this.tbxSubject.MaxLength = 128;
            this.tbxSubject.Multiline = true;
            this.tbxSubject.Name = "tbxSubject";
            this.tbxSubject.OldValue = null;
            this.tbxSubject.ReadOnly = true;
            this.tbxSubject.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxSubject.Size = new System.Drawing.Size(287, 65);
            this.tbxSubject.TabIndex = 2;
            this.tbxSubject.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.tbxSubject.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbxSubject.Value = resources.GetObject("tbxSubject.Value");
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("細明體", 8.25F);
            this.label2.Location = new System.Drawing.Point(239, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "E-mail主旨";
            this.label2.TextDoubleRows = false;
            this.label2.TextStringID = 0x285;
            // 
            // chkAssessmentReleased
            // 
            this.chkAssessmentReleased.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAssessmentReleased.AutoSize = true;
            this.chkAssessmentReleased.Font = new System.Drawing.Font("細明體", 8.25F);
            this.chkAssessmentReleased.Location = new System.Drawing.Point(394, 391);
            this.chkAssessmentReleased.Name = "chkAssessmentReleased";
            this.chkAssessmentReleased.Size = new System.Drawing.Size(135, 18);
            this.chkAssessmentReleased.TabIndex = 9;
            this.chkAssessmentReleased.Text = "信箱已過期-已重送";
            this.chkAssessmentReleased.TextStringID = 0x7DD;
            this.chkAssessmentReleased.UseVisualStyleBackColor = true;
            // 
            // lvStatement
            // 
            this.lvStatement.CheckBoxes = true;
            this.lvStatement.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvStatement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvStatement.Font = new System.Drawing.Font("細明體", 8.25F);
            this.lvStatement.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.Checked = true;
            listViewItem1.StateImageIndex = 1;
            listViewItem2.Checked = true;
            listViewItem2.StateImageIndex = 1;
            listViewItem3.StateImageIndex = 0;
            this.lvStatement.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.lvStatement.Location = new System.Drawing.Point(3, 16);
            this.lvStatement.Name = "lvStatement";
            this.lvStatement.Size = new System.Drawing.Size(170, 210);
            this.lvStatement.TabIndex = 8;
            this.lvStatement.UseCompatibleStateImageBehavior = false;
            this.lvStatement.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "通知書編號";
            this.columnHeader1.Width = 400;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lvStatement);
            this.groupBox1.Font = new System.Drawing.Font("細明體", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(532, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(176, 229);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "納稅通知書編號";
            this.groupBox1.TextStringID = 0x7D9;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lvTax);
            this.groupBox2.Font = new System.Drawing.Font("細明體", 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(242, 247);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(281, 138);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "營業稅通知單編號";
            this.groupBox2.TextStringID = 0x7DA;
            // 
            // lvTax
            // 
            this.lvTax.CheckBoxes = true;
            this.lvTax.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lvTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTax.Font = new System.Drawing.Font("細明體", 8.25F);
            this.lvTax.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem4.Checked = true;
            listViewItem4.StateImageIndex = 1;
            listViewItem5.Checked = true;
            listViewItem5.StateImageIndex = 1;
            listViewItem6.StateImageIndex = 0;
            this.lvTax.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem4,
            listViewItem5,
            listViewItem6});
            this.lvTax.Location = new System.Drawing.Point(3, 16);
            this.lvTax.Name = "lvTax";
            this.lvTax.Size = new System.Drawing.Size(275, 119);
            this.lvTax.TabIndex = 9;
            this.lvTax.UseCompatibleStateImageBehavior = false;
            this.lvTax.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "通知書編號";
            this.columnHeader3.Width = 400;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lvAttachment);
            this.groupBox3.Font = new System.Drawing.Font("細明體", 8.25F);
            this.groupBox3.Location = new System.Drawing.Point(529, 247);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(176, 138);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "寄送附件";
            this.groupBox3.TextStringID = 0x7DB;
            // 
            // lvAttachment
            // 
            this.lvAttachment.CheckBoxes = true;
            this.lvAttachment.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.lvAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAttachment.Font = new System.Drawing.Font("細明體", 8.25F);
            this.lvAttachment.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem7.Checked = true;
            listViewItem7.StateImageIndex = 1;
            listViewItem8.Checked = true;
            listViewItem8.StateImageIndex = 1;
            listViewItem9.StateImageIndex = 0;
            this.lvAttachment.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem7,
            listViewItem8,
            listViewItem9});
            this.lvAttachment.Location = new System.Drawing.Point(3, 16);
            this.lvAttachment.Name = "lvAttachment";
            this.lvAttachment.Size = new System.Drawing.Size(170, 119);
            this.lvAttachment.TabIndex = 9;
            this.lvAttachment.UseCompatibleStateImageBehavior = false;
            this.lvAttachment.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "通知書編號";
            this.columnHeader5.Width = 400;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 0;
            // 
            // chkTaxReleased
            // 
            this.chkTaxReleased.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTaxReleased.AutoSize = true;
            this.chkTaxReleased.Font = new System.Drawing.Font("細明體", 8.25F);
            this.chkTaxReleased.Location = new System.Drawing.Point(242, 391);
            this.chkTaxReleased.Name = "chkTaxReleased";
            this.chkTaxReleased.Size = new System.Drawing.Size(101, 18);
            this.chkTaxReleased.TabIndex = 8;
            this.chkTaxReleased.Text = "營業稅已釋出";
            this.chkTaxReleased.TextStringID = 0x7DC;
            this.chkTaxReleased.UseVisualStyleBackColor = true;
            // 
            // dgvEmailLog
            // 
            this.dgvEmailLog.AllowUserToAddRows = false;
            this.dgvEmailLog.AllowUserToDeleteRows = false;
            this.dgvEmailLog.AllowUserToOrderColumns = true;
            this.dgvEmailLog.CheckAutoSize = true;
            this.dgvEmailLog.CheckColor = false;
            this.dgvEmailLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEmailLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ESendText,
            this.ESendDate});
            this.dgvEmailLog.Font = new System.Drawing.Font("細明體", 8.25F);
            this.dgvEmailLog.FullRowSelect = true;
            this.dgvEmailLog.IsParentBrowser = false;
            this.dgvEmailLog.Location = new System.Drawing.Point(0, 1);
            this.dgvEmailLog.Name = "dgvEmailLog";
            this.dgvEmailLog.ReadOnly = true;
            this.dgvEmailLog.Size = new System.Drawing.Size(235, 444);
            this.dgvEmailLog.TabIndex = 0;
            this.dgvEmailLog.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmailLog_CellEnter);
            // 
            // ESendText
            // 
            this.ESendText.DataPropertyName = "EmailData";
            this.ESendText.HeaderText = "交易內容";
            this.ESendText.Name = "ESendText";
            this.ESendText.ReadOnly = true;
            this.ESendText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ESendDate
            // 
            this.ESendDate.DataPropertyName = "LogDateTime";
            this.ESendDate.DateTimeFormat = TextDate.DateTimeFormatType.DateTime;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ESendDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.ESendDate.HeaderText = "日期時間";
            this.ESendDate.Name = "ESendDate";
            this.ESendDate.ReadOnly = true;
            this.ESendDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ESendDate.Width = 92;
            // 
            // tbxBody
            // 
            this.tbxBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxBody.CheckTextSearched = false;
            this.tbxBody.Font = new System.Drawing.Font("細明體", 8.25F);
            this.tbxBody.Location = new System.Drawing.Point(563, 413);
            this.tbxBody.MaxLength = 128;
            this.tbxBody.Name = "tbxBody";
            this.tbxBody.OldValue = null;
            this.tbxBody.ReadOnly = true;
            this.tbxBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxBody.Size = new System.Drawing.Size(142, 20);
            this.tbxBody.TabIndex = 12;
            this.tbxBody.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.tbxBody.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbxBody.Value = resources.GetObject("tbxBody.Value");
            // 
            // chkEmailSend
            // 
            this.chkEmailSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEmailSend.AutoSize = true;
            this.chkEmailSend.Font = new System.Drawing.Font("細明體", 8.25F);
            this.chkEmailSend.Location = new System.Drawing.Point(242, 415);
            this.chkEmailSend.Name = "chkEmailSend";
            this.chkEmailSend.Size = new System.Drawing.Size(127, 18);
            this.chkEmailSend.TabIndex = 10;
            this.chkEmailSend.Text = "郵件發送給本人";
            this.chkEmailSend.TextStringID = 0x7DF;
            this.chkEmailSend.UseVisualStyleBackColor = true;
            // 
            // chkEmailSendError
            // 
            this.chkEmailSendError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEmailSendError.AutoSize = true;
            this.chkEmailSendError.Font = new System.Drawing.Font("細明體", 8.25F);
            this.chkEmailSendError.Location = new System.Drawing.Point(394, 415);
            this.chkEmailSendError.Name = "chkEmailSendError";
            this.chkEmailSendError.Size = new System.Drawing.Size(141, 18);
            this.chkEmailSendError.TabIndex = 11;
            this.chkEmailSendError.Text = "與系統確認信箱錯誤";
            this.chkEmailSendError.TextStringID = 0x7E0;
            this.chkEmailSendError.UseVisualStyleBackColor = true;
            // 
            // FormInvoiceSendEmailLog
            // 
            this.ClientSize = new System.Drawing.Size(717, 445);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.dgvEmailLog);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkAssessmentReleased);
            this.Controls.Add(this.chkTaxReleased);
            this.Controls.Add(this.chkEmailSendError);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tbxErrrorDescription);
            this.Controls.Add(this.chkEmailSend);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxSubject);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.tbxBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInvoiceSendEmailLog";
            this.Text = "發票電子郵件紀錄";
            this.TextStringID = 0x7DE;
            this.Controls.SetChildIndex(this.tbxBody, 0);
            this.Controls.SetChildIndex(this.lblSubject, 0);
            this.Controls.SetChildIndex(this.tbxSubject, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.chkEmailSend, 0);
            this.Controls.SetChildIndex(this.tbxErrrorDescription, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.chkEmailSendError, 0);
            this.Controls.SetChildIndex(this.chkTaxReleased, 0);
            this.Controls.SetChildIndex(this.chkAssessmentReleased, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.dgvEmailLog, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmailLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
