/*
 * Attaches a button either inside a tax-code text box or on top of a data-bound grid; on click, it
 * sends the tax code(s) as an XML ArrayOfImporterInvoice document to the e-invoice web service
 * through PublicClass.CallWebService. Each click handler first checks
 * EZInstance.SoftwareModulAccessed for module 9 and checks that input is present, then starts a
 * worker thread and blocks on a modal ProgessMST dialog while that thread builds the request,
 * calls the service, calls progess.Exit and reports by message box. The text-box path reports only
 * the first returned Invoice. The grid path writes each returned BuyerName into the EGridMSTColumn
 * column of the matching bound DataRow, adding or removing that column on the UI thread. The
 * fields set by AddButtonToTextbox or AddButtonToGrid must be filled before the matching click
 * handler runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using System.Data;
using RALNOBEX.Controls;

namespace RALNOBEX
{
    /// <summary>
    /// Class hỗ trợ thêm button lấy thông tin từ Hệ thống hóa đơn điện tử vào textbox, datagridview
    /// </summary>
    public class AddButtonMST
    {
        /// <summary>
        /// Thêm button vào textbox mst
        /// </summary>
        /// <param name="textMST">Textbox muốn thêm button</param>
        /// <param name="textInvoiceDate">Textbox nhập ngày để lọc hóa đơn</param>
        public void AddButtonToTextbox(TextBox textMST, TextDate textInvoiceDate)
        {
            // Both controls are kept in fields because MButton_Click reads them later; calling
            // this again on the same instance replaces them.
            mTextMST = textMST;
            mTextDate = textInvoiceDate;
            mButton = new Button();
            // The button is two pixels taller than the client area and sits at y = -1, so it
            // overlaps the top and bottom edges by one pixel each.
            mButton.Size = new System.Drawing.Size(20, mTextMST.ClientSize.Height + 2);
            // With a client width of 100, x = 100 - 20 + 1 = 81, so the button covers the
            // right-hand 19 pixels plus one past the edge; the right anchor keeps it there when
            // the box resizes.
            mButton.Location = new System.Drawing.Point(mTextMST.ClientSize.Width - mButton.Width + 1, -1);
            mButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            mButton.Cursor = Cursors.Default;
            mButton.BackgroundImage = Properties.Resources.down;
            mButton.BackgroundImageLayout = ImageLayout.Stretch;
            mButton.TabStop = false;
            mButton.Click += MButton_Click;
            mTextMST.Controls.Add(mButton);
            tooltip.SetToolTip(mButton, "Lấy thông tin hóa đơn từ hệ thống hóa đơn điện tử");
            // The button width goes into the upper 16 bits of lParam: 20 << 16 = 0x140000.
            SendMessage(mTextMST.Handle, 0xD3, (IntPtr)2, (IntPtr)(mButton.Width << 16));
        }
        private void MButton_Click(object sender, EventArgs e)
        {
            // When the check returns true for mModuleID, the handler shows EAddInvoiceText and
            // stops before any request is made.
            if (EZInstance.SoftwareModulAccessed(mModuleID))
            {
                MessageBox.Show(EZInstance.EAddInvoiceText, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrEmpty(mTextMST.Text))
            {
                MessageBox.Show("Vui lòng nhập mã số thuế", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ProgessMST mProgess = new ProgessMST();
            // The lambda reads mTextMST.Text and mTextDate.Date when the new thread runs, not at
            // the time of the click.
            new Thread(() => AddMSTFromInvoice(mProgess, mTextMST.Text, mTextDate.Date)).Start();
            // ShowDialog blocks this handler until the dialog is closed, while the worker thread
            // carries on in the background.
            mProgess.ShowDialog();
        }
        /// <summary>
        /// Builds a request with a single Invoice, sends it, and reports whether the service
        /// returned any Invoice; every path calls progess.Exit before showing its message box.
        /// </summary>
        private void AddMSTFromInvoice(ProgessMST progess, string mst, object textInvoiceDate)
        {
            XmlDocument doc = new XmlDocument();
            XmlNode invoceNode;
            XmlNode informationNode;
            XmlNode valueNode;
            XmlNodeList nodeList;
            XmlAttribute attr;
            XmlAttribute attrFormat;

            //1. Create XML decalration node
            XmlNode xmldeclNode = doc.CreateXmlDeclaration("1.0", "utf-8", "");
            doc.AppendChild(xmldeclNode);

            // Create Attribute For invoice node
            attr = doc.CreateAttribute("xsi", "nil", EZInstance.EInvoiceNamespace);
            attr.Value = inNamespace;
            attrFormat = doc.CreateAttribute("xsi", "format", EZInstance.EInvoiceNamespace);
            attrFormat.Value = dsNamespace;

            //2. Create the required element
            invoceNode = doc.CreateElement("nil", "ArrayOfImporterInvoice", inNamespace);
            invoceNode.Attributes.Append(attr);
            invoceNode.Attributes.Append(attrFormat);
            doc.AppendChild(invoceNode);

            // Create Attribute For invoice node
            attr = doc.CreateAttribute("xsi", "nil", EZInstance.EInvoiceNamespace);
            attr.Value = inNamespace;
            attrFormat = doc.CreateAttribute("xsi", "format", EZInstance.EInvoiceNamespace);
            attrFormat.Value = dsNamespace;

            //3. Create Invoice
            informationNode = doc.CreateElement("nil", "Invoice", inNamespace);
            informationNode.Attributes.Append(attr);
            informationNode.Attributes.Append(attrFormat);
            invoceNode.AppendChild(informationNode);

            // add the value for the InvoiceNumber Element
            valueNode = doc.CreateElement("nil", "InvoiceNumber", inNamespace);
            // In this single-code request, InvoiceNumber is sent as an empty text node.
            valueNode.AppendChild(doc.CreateTextNode(""));
            informationNode.AppendChild(valueNode);
            // add the value for the SellerTaxCode element
            valueNode = doc.CreateElement("nil", "SellerTaxCode", inNamespace);
            // Dashes are removed before sending, so "0101-234" becomes "0101234".
            valueNode.AppendChild(doc.CreateTextNode(mst.Replace("-", "")));
            informationNode.AppendChild(valueNode);
            //add the value for the InvoiceDate element
            valueNode = doc.CreateElement("nil", "InvoiceDate", inNamespace);
            // textInvoiceDate must be either DBNull.Value or a boxed DateTime; because the cast
            // runs before the try block, any other type is not caught by the handler below.
            valueNode.AppendChild(doc.CreateTextNode(textInvoiceDate != DBNull.Value ? ((DateTime)textInvoiceDate).ToString("yyyy-MM-dd") : DateTime.Today.ToString("yyyy-MM-dd")));
            informationNode.AppendChild(valueNode);

            try
            {
                object[] args = { doc };

                // If the service result is not an XmlNode, the cast fails and the catch block
                // reports the generic error; SelectNodes("Invoice") matches only child elements
                // named Invoice with no prefix.
                nodeList = ((XmlNode)PublicClass.CallWebService(EZInstance.EInvoiceUrl, "GetInvoice", "ImportExternalData/Import",
                    args)).SelectNodes("Invoice");

                //Ngắt progess
                progess.Exit();

                if (nodeList.Count > 0)
                {
                    // Only the first returned Invoice is read; if it has no BuyerName child, the
                    // resulting exception goes to the catch block.
                    XmlNode node = nodeList.Item(0);
                    MessageBox.Show("Mã số thuế đã tồn tại trong hệ thống \nTên đầy đủ: "
                        + node.SelectSingleNode("BuyerName").InnerText + "\nMã số thuế: ", EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Không tìm thấy mã số thuế trên hệ thống", EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                progess.Exit();
                MessageBox.Show("Xảy ra lỗi khi lấy thông tin từ Hệ thống hóa đơn điện tử", EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Thêm button vào datagridview
        /// </summary>
        /// <param name="gridViewMST">DataGridView khi người dùng muốn thêm</param>
        public void AddButtonToGrid(DataGridView gridViewMST)
        {
            mGridView = gridViewMST;
            mButton1 = new Button();
            mButton1.Size = new System.Drawing.Size(180, 36);
            mButton1.Location = new System.Drawing.Point((mGridView.ClientSize.Width - mButton1.Width) / 2, -1);
            mButton1.Anchor = AnchorStyles.Top;
            mButton1.Cursor = Cursors.Default;
            mButton1.Image = Properties.Resources.down;
            mButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mButton1.Font = new System.Drawing.Font(mButton1.Font.Name, mButton1.Font.Size + 1);
            mButton1.Text = "Lấy thông tin hóa đơn từ hệ thống hóa đơn điện tử";
            mButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            mButton1.TabStop = false;
            mButton1.Click += MButton1_Click;
            mGridView.Controls.Add(mButton1);
            SendMessage(mGridView.Handle, 0xD3, (IntPtr)2, (IntPtr)(mButton1.Width << 16));
        }

        /// <summary>
        /// Rows must be bound to DataRowView items, because row 0's DataBoundItem is cast to find
        /// the DataTable behind the grid.
        /// </summary>
        private void MButton1_Click(object sender, EventArgs e)
        {
            if (EZInstance.SoftwareModulAccessed(mModuleID))
            {
                MessageBox.Show(EZInstance.EAddInvoiceText, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            if (mGridView.Rows.Count <=0)
            {
                MessageBox.Show("Vui lòng nhập mã số thuế", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // mTable is refreshed on every click, so it follows any change to the grid's data
            // source.
            mTable = ((DataRowView)mGridView.Rows[0].DataBoundItem).Row.Table;

            ProgessMST mProgess = new ProgessMST();
            new Thread(() => AddMSTFromInvoice(mProgess, mGridView, mTable)).Start();
            mProgess.ShowDialog();
        }

        /// <summary>
        /// These delegates match AddColumnToGridMST and RemoveColumnFromGridMST so that those
        /// methods can re-invoke themselves through Form.Invoke.
        /// </summary>
        private delegate void DAddColumn(DataGridView grid, DataTable table);
        private delegate void DRemoveColumn(DataGridView grid, DataTable table);

        /// <summary>
        /// Sends one Invoice per distinct non-empty tax code found in the grid rows, then fills the
        /// buyer-name column from the response, keyed by InvoiceNumber.
        /// </summary>
        private void AddMSTFromInvoice(ProgessMST progess, DataGridView grid, DataTable table)
        {
            // If the configured column is missing, the fixed name "MST" is used instead.
            string mstColumnName = table.Columns.Contains(EZInstance.EMSTColumnName) ? EZInstance.EMSTColumnName : "MST";

            // The same tax code column supplies the SellerTaxCode value sent below, and it also
            // decides whether a row is sent.
            string taxCodeColumnName = table.Columns.Contains(EZInstance.EMSTColumnName) ? EZInstance.EMSTColumnName : "MST";

            XmlDocument doc = new XmlDocument();
            XmlNode voucherNode;
            XmlNode rootNode;
            XmlNode dataNode;
            XmlNodeList nodeList;
            XmlAttribute attr;
            XmlAttribute attrFormat;

            //1. Create XML decalration node
            XmlNode xmldeclNode = doc.CreateXmlDeclaration("1.0", "utf-8", "");
            doc.AppendChild(xmldeclNode);

            // Create Attribute For invoice node
            attr = doc.CreateAttribute("xsi", "nil", EZInstance.EInvoiceNamespace);
            attr.Value = inNamespace;
            attrFormat = doc.CreateAttribute("xsi", "format", EZInstance.EInvoiceNamespace);
            attrFormat.Value = dsNamespace;

            //2. Create the required element
            rootNode = doc.CreateElement("nil", "ArrayOfImporterInvoice", inNamespace);
            rootNode.Attributes.Append(attr);
            rootNode.Attributes.Append(attrFormat);
            doc.AppendChild(rootNode);


            // The dictionary maps the raw tax-code text to the first row that holds it; with rows
            // "A", "A" and empty, only one Invoice is built, and the second "A" row is never
            // filled.
            Dictionary<string, DataRow> dictMST = new Dictionary<string, DataRow>();
            foreach (DataGridViewRow r in grid.Rows)
            {
                DataRow row = ((DataRowView)r.DataBoundItem).Row;


                // A DBNull cell's ToString() returns an empty string, so rows with a null tax code
                // are skipped along with blank ones.
                if (!string.IsNullOrEmpty(row[taxCodeColumnName].ToString()) && !dictMST.ContainsKey(row[mstColumnName].ToString()))
                {
                    // Thêm vào dictionary
                    dictMST.Add(row[mstColumnName].ToString(), row);

                    // Create Attribute For invoice node
                    attr = doc.CreateAttribute("xsi", "nil", EZInstance.EInvoiceNamespace);
                    attr.Value = inNamespace;
                    attrFormat = doc.CreateAttribute("xsi", "format", EZInstance.EInvoiceNamespace);
                    attrFormat.Value = dsNamespace;

                    //3. Create Voucher
                    voucherNode = doc.CreateElement("nil", "Invoice", inNamespace);
                    voucherNode.Attributes.Append(attr);
                    voucherNode.Attributes.Append(attrFormat);
                    rootNode.AppendChild(voucherNode);

                    // add the value for the InvoiceNumber Element
                    dataNode = doc.CreateElement("nil", "InvoiceNumber", inNamespace);
                    // InvoiceNumber carries the raw cell text with its dashes kept, which is the
                    // same string used as the dictionary key; the response's InvoiceNumber is
                    // matched against it.
                    dataNode.AppendChild(doc.CreateTextNode(row[mstColumnName].ToString()));
                    voucherNode.AppendChild(dataNode);
                    // add the value for the SellerTaxCode element
                    dataNode = doc.CreateElement("nil", "SellerTaxCode", inNamespace);
                    dataNode.AppendChild(doc.CreateTextNode(row[taxCodeColumnName].ToString().Replace("-", "")));
                    voucherNode.AppendChild(dataNode);
                    //add the value for the InvoiceDate element
                    dataNode = doc.CreateElement("nil", "InvoiceDate", inNamespace);
                    // When the configured column exists and "VoucherDate" is not empty, its
                    // DateTime is sent; otherwise today's date is sent.
                    dataNode.AppendChild(doc.CreateTextNode(table.Columns.Contains(EZInstance.EMSTColumnName) && row["VoucherDate"] != DBNull.Value ? ((DateTime)row["VoucherDate"]).ToString("yyyy-MM-dd") : DateTime.Today.ToString("yyyy-MM-dd")));
                    voucherNode.AppendChild(dataNode);
                }
            }

            // When no row has a tax code, no request is sent; Exit is called first so the dialog
            // is not left open behind the message box.
            if (dictMST.Count == 0)
            {
                progess.Exit();
                MessageBox.Show("Vui lòng nhập mã số thuế", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                object[] args = { doc };

                nodeList = ((XmlNode)PublicClass.CallWebService(EZInstance.EInvoiceUrl, "GetInvoice", "ImportExternalData/Import",
                    args)).SelectNodes("Invoice");

                if (nodeList.Count > 0)
                {
                    // This is called from the worker thread, and AddColumnToGridMST moves itself
                    // onto the UI thread through InvokeRequired.
                    AddColumnToGridMST(grid, table);
                    // Row values are written inside Form.Invoke because the grid is bound to this
                    // table and must be changed on its UI thread.
                    grid.FindForm().Invoke((MethodInvoker)delegate
                    {
                    for (int i = 0; i < nodeList.Count; i++)
                    {
                        XmlNode node = nodeList.Item(i);
                        // If the response holds an InvoiceNumber that is not a dictionary key, a
                        // KeyNotFoundException occurs, and it reaches the catch block through
                        // Invoke.
                        dictMST[node.SelectSingleNode("InvoiceNumber").InnerText][EZInstance.EGridMSTColumn]
                            = node.SelectSingleNode("BuyerName").InnerText;
                        // AcceptChanges commits every pending edit on that row, not only the buyer
                        // name, and leaves its RowState as Unchanged.
                        dictMST[node.SelectSingleNode("InvoiceNumber").InnerText].AcceptChanges();
                    }
                    });
                }
                else
                {
                    // When there are no matches, any buyer-name column left over from an earlier
                    // lookup is removed.
                    RemoveColumnFromGridMST(grid, table);
                }
                progess.Exit();
                MessageBox.Show("Số mã số thuế tìm được: " + nodeList.Count.ToString() + "/", EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            catch
            {
                progess.Exit();
                MessageBox.Show("Xảy ra lỗi khi lấy thông tin từ Hệ thống hóa đơn điện tử", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Thêm cột vào datagridview
        /// </summary>
        /// <param name="grid">Gridview</param>
        /// <param name="table">Table của grid view</param>
        public void AddColumnToGridMST(DataGridView grid, DataTable table)
        {
            // When the call comes from a non-UI thread, the method calls itself again
            // synchronously on the form's thread and returns.
            if (grid.FindForm().InvokeRequired)
            {
                Form form = grid.FindForm();
                DAddColumn d = new DAddColumn(AddColumnToGridMST);
                form.Invoke(d, new object[] { grid, table });
                return;
            }

            // If the table already has the column, only the table column is dropped, and it is
            // re-added below, which clears its old values; the grid column stays as it is.
            if (table.Columns.Contains(EZInstance.EGridMSTColumn))
            {
                table.Columns.Remove(EZInstance.EGridMSTColumn);
            }
            else
            {
                // On the first call, a grid column bound by DataPropertyName is created and shown
                // first (DisplayIndex 0) before its table column exists.
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                //Cấu hình cột
                column.Name = EZInstance.EGridMSTColumn;
                column.DataPropertyName = EZInstance.EGridMSTColumn;
                column.HeaderText = "Tên người mua nếu có";
                column.Width = 180;
                column.Visible = true;
                column.DisplayIndex = 0;
                grid.Columns.Add(column);
            }
            // Either branch ends with a new, empty string column in the table for the worker to
            // fill.
            table.Columns.Add(EZInstance.EGridMSTColumn);
        }

        /// <summary>
        /// Xóa cột trong datagridview
        /// </summary>
        /// <param name="grid">Gridview</param>
        /// <param name="table">Table của grid view</param>
        public void RemoveColumnFromGridMST(DataGridView grid, DataTable table)
        {
            // This uses the same self-marshalling pattern as AddColumnToGridMST.
            if (grid.FindForm().InvokeRequired)
            {
                Form form = grid.FindForm();
                DRemoveColumn d = new DRemoveColumn(RemoveColumnFromGridMST);
                form.Invoke(d, new object[] { grid, table });
                return;
            }

            // Each removal is guarded, so the method does nothing when the column is missing from
            // the grid or from the table.
            if (grid.Columns.Contains(EZInstance.EGridMSTColumn))
            {
                grid.Columns.Remove(EZInstance.EGridMSTColumn);
            }
            if (table.Columns.Contains(EZInstance.EGridMSTColumn))
            {
                table.Columns.Remove(EZInstance.EGridMSTColumn);
            }
        }

        /// <summary>
        /// Both static values are read from EZInstance once, when the type is initialized, and are
        /// used as the namespace and the attribute values for every element built.
        /// </summary>
        public static String inNamespace = EZInstance.EInvoiceNamespace;
        public static String dsNamespace = EZInstance.EInvoiceNamespace;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// This value is passed to SoftwareModulAccessed by both click handlers.
        /// </summary>
        private int mModuleID = 9;
        private TextBox mTextMST;
        private TextDate mTextDate;
        private Button mButton;
        private DataGridView mGridView;
        /// <summary>
        /// This field is set by MButton1_Click from the first bound row.
        /// </summary>
        private DataTable mTable;
        /// <summary>
        /// A single ToolTip serves this instance's text-box button.
        /// </summary>
        private ToolTip tooltip = new ToolTip();
        private Button mButton1;
    }
}
