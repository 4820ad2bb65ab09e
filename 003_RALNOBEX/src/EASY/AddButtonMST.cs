/*
 * Adds a button that fetches seller tax data from the e-invoice web service, either inside a
 * tax-code text box or on top of a grid. Each click checks the module through
 * EZInstance.SoftwareModulAccessed and the input. It then starts a worker thread that builds a
 * Request XML document and calls GetInvoiceDataMTT through PublicClass.CallWebService, while the
 * UI thread shows a ProgessMST dialog modally until the worker calls its Exit. The text box path
 * shows the reply in a message. The grid path writes each reply into an MSTKT column, which
 * AddColumnToGridMST adds to both the grid and its bound DataTable on the form's thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security;
using System.Xml;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace RALNOBEX
{
    public class AddButtonMST
    {
        /// <summary>
        /// Default namespace of every request element, also written out as their plain xmlns
        /// attribute.
        /// </summary>
        public static string inNamespace = "http://kekhaithue.gdt.gov.vn/TKhaiThue";
        /// <summary>
        /// Bound to the xsi prefix on the Request and each DSHDon element.
        /// </summary>
        public static string dsNamespace = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>
        /// Set by AddButtonToTextbox and read by the click handler and its worker, so each instance
        /// serves the last text box it was given.
        /// </summary>
        private TextBox myTextBox;
        private RALNOBEX.Controls.TextDate myTextDate;
        private Button MyButton;

        /// <summary>
        /// Set by AddButtonToGrid; myData is filled on each grid click from the first bound row.
        /// </summary>
        private DataGridView myGridView;
        private DataTable myData;
        private Button MyButton2;

        /// <summary>
        /// Module number passed to EZInstance.SoftwareModulAccessed; a true result stops both
        /// buttons with the trial-version message.
        /// </summary>
        private int func = 9;
        private ToolTip ToolTip = new ToolTip();

        /// <summary>
        /// Win32 SendMessage, used here to send EM_SETMARGINS to the host control.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        public void AddButtonToTextbox(TextBox textMST, RALNOBEX.Controls.TextDate textInvoiceDate)
        {
            myTextBox = textMST;
            myTextDate = textInvoiceDate;

            MyButton = new Button();
            // Two pixels taller than the box's client area and placed at y -1, so it covers the
            // box's top and bottom edges.
            MyButton.Size = new System.Drawing.Size(20, myTextBox.ClientSize.Height + 2);
            // Its right edge sits one pixel past the client width, e.g. width 150 gives x = 150 -
            // 20 + 1 = 131.
            MyButton.Location = new System.Drawing.Point(myTextBox.ClientSize.Width - MyButton.Width + 1, -1);
            // Anchored right so it stays at the box's right end when the box is resized.
            MyButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MyButton.Cursor = Cursors.Default;
            MyButton.BackgroundImage = RALNOBEX.Properties.Resources.mst_button;
            MyButton.BackgroundImageLayout = ImageLayout.Stretch;
            MyButton.TabStop = false;
            MyButton.Click += MyButton_Click;

            // Added as a child of the text box, so its location is relative to the box.
            myTextBox.Controls.Add(MyButton);
            ToolTip.SetToolTip(MyButton, "Lấy thông tin từ Tổng cục thuế");
            // 0xD3 is EM_SETMARGINS and wParam 2 is EC_RIGHTMARGIN; the high word of lParam sets a
            // right margin as wide as the button (20 << 16), so typed text stops before the
            // button.
            SendMessage(myTextBox.Handle, 0xD3, (IntPtr)2, (IntPtr)(MyButton.Width << 16));
        }

        private void MyButton_Click(object sender, EventArgs e)
        {
            if (EZInstance.SoftwareModulAccessed(func))
            {
                MessageBox.Show("Chức năng này không hoạt động trên phiên bản dùng thử", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only an empty box is refused here; any other text is sent as it is, less its dashes.
            if (string.IsNullOrEmpty(myTextBox.Text))
            {
                MessageBox.Show("Không xác định được số mã số thuế", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The worker starts before ShowDialog, which blocks this handler until the worker
            // closes the dialog with ProformUI.Exit.
            ProgessMST ProformUI = new ProgessMST();
            ThreadStart ThreadStart = new ThreadStart(RequestSellerInfo);
            Thread ProfotmThread = new Thread(ThreadStart);
            ProfotmThread.Start();
            ProformUI.ShowDialog();

            // Local function run on the worker thread; it captures ProformUI so it can close the
            // dialog.
            void RequestSellerInfo()
            {
                var doc = new XmlDocument();
                XmlNode py = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(py);

                var node1 = doc.CreateAttribute("xmlns");
                node1.Value = inNamespace;
                var node2 = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                node2.Value = dsNamespace;

                // An empty prefix with inNamespace puts Request in the default namespace, matching
                // the xmlns attribute appended to it.
                XmlNode request = doc.CreateElement("", "Request", inNamespace);
                request.Attributes.Append(node1);
                request.Attributes.Append(node2);
                doc.AppendChild(request);

                // New attribute nodes are made for DSHDon rather than reusing the ones already
                // appended to Request.
                node1 = doc.CreateAttribute("xmlns");
                node1.Value = inNamespace;
                node2 = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                node2.Value = dsNamespace;

                XmlNode data = doc.CreateElement("", "DSHDon", inNamespace);
                data.Attributes.Append(node1);
                data.Attributes.Append(node2);
                request.AppendChild(data);

                XmlNode mst = doc.CreateElement("", "MST", inNamespace);
                mst.AppendChild(doc.CreateTextNode(string.Empty));
                data.AppendChild(mst);

                XmlNode hotenNNT = doc.CreateElement("", "HoTenNNT", inNamespace);
                hotenNNT.AppendChild(doc.CreateTextNode(myTextBox.Text.Replace("-", string.Empty)));
                data.AppendChild(hotenNNT);

                // TextDate.Value is DBNull when no date is entered; then today's date is sent,
                // always in dd/MM/yyyy form.
                object invoiceDate = myTextDate.Value;
                XmlNode indate = doc.CreateElement("", "NgayLapHDon", inNamespace);
                indate.AppendChild(doc.CreateTextNode(invoiceDate != DBNull.Value ? ((DateTime)invoiceDate).ToString("dd/MM/yyyy") : DateTime.Today.ToString("dd/MM/yyyy")));
                data.AppendChild(indate);

                object[] args;
                XmlNode return_alt_xml;
                XmlNodeList invoices;
                XmlNode invoice;
                try
                {
                    args = new object[1] { doc };
                    // The document is the only argument of GetInvoiceDataMTT at
                    // EZInstance.EInvoiceUrl; the reply is cast to XmlNode.
                    return_alt_xml = (XmlNode)PublicClass.CallWebService(EZInstance.EInvoiceUrl, "GetInvoiceDataMTT", "hoaDonHasMst", args);
                    // The path has no namespace prefix, so it matches only DSHDon children of the
                    // reply that are in no namespace.
                    invoices = return_alt_xml.SelectNodes("DSHDon");

                    // The dialog is closed before any message box, so ShowDialog returns on the UI
                    // thread.
                    ProformUI.Exit();
                    if (invoices.Count > 0)
                    {
                        // Only the first returned DSHDon is read.
                        invoice = invoices.Item(0);
                        MessageBox.Show("Mã số thuế:\r\n" + invoice.SelectSingleNode("stknbanstdtnmua").InnerText + "\r\nTên người bán:\r\n", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else { MessageBox.Show("Không tìm thấy thông tin người bán hoặc sai mã số thuế", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                }
                catch { ProformUI.Exit(); MessageBox.Show("Không kết nối được đến dịch vụ Hóa đơn điện tử\r\nVui lòng kiểm tra đường truyền mạng hoặc bỏ chặn kết nối đến địa chỉ sau đây trên ứng dụng Firewall: " + EZInstance.EInvoiceUrl, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Puts a labelled button on the grid; its click sends one request entry per bound row.
        /// </summary>
        public void AddButtonToGrid(DataGridView gridViewMST)
        {
            myGridView = gridViewMST;

            MyButton2 = new Button();
            MyButton2.Size = new System.Drawing.Size(180, 36);
            // Centred on the grid's client width at creation, e.g. width 800 gives x = (800 - 180)
            // / 2 = 310. Anchored to the top only, it stays centred when the grid is resized.
            MyButton2.Location = new System.Drawing.Point((myGridView.ClientSize.Width - MyButton2.Width) / 2, -1);
            MyButton2.Anchor = AnchorStyles.Top;
            MyButton2.Cursor = Cursors.Default;
            MyButton2.Image = RALNOBEX.Properties.Resources.mst_button;
            MyButton2.ImageAlign = ContentAlignment.MiddleLeft;
            // One point larger than the button's default font.
            MyButton2.Font = new System.Drawing.Font(MyButton2.Font.Name, MyButton2.Font.Size + 1);
            MyButton2.Text = "Lấy thông tin từ Tổng cục thuế";
            MyButton2.TextAlign = ContentAlignment.MiddleCenter;
            MyButton2.TabStop = false;
            MyButton2.Click += MyButton2_Click;

            myGridView.Controls.Add(MyButton2);
            // The same margin message as for the text box, sent to the grid's handle.
            SendMessage(myGridView.Handle, 0xD3, (IntPtr)2, (IntPtr)(MyButton2.Width << 16));
        }

        private void MyButton2_Click(object sender, EventArgs e)
        {
            if (EZInstance.SoftwareModulAccessed(func))
            {
                MessageBox.Show("Chức năng này không hoạt động trên phiên bản dùng thử", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (myGridView.Rows.Count <= 0)
            {
                MessageBox.Show("Không xác định được số mã số thuế", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The grid must be bound to DataRowView items; the table behind it is reached through
            // the first row.
            myData = ((DataRowView)myGridView.Rows[0].DataBoundItem).Row.Table;
            ProgessMST ProformUI = new ProgessMST();
            ThreadStart ThreadStart = new ThreadStart(RequestSellerInfoList);
            Thread ProfotmThread = new Thread(ThreadStart);
            ProfotmThread.Start();
            ProformUI.ShowDialog();

            void RequestSellerInfoList()
            {
                // Tables with a dly_ma column are read through dly_ma and ngaylap, others through
                // nguoiban_mst and nguoiban_ngaylap.
                string MST = myData.Columns.Contains("dly_ma") == false ? "nguoiban_mst" : "dly_ma";
                string NgayLapHoaDon = (myData.Columns.Contains("dly_ma") == false ? "nguoiban_ngaylap" : "ngaylap");

                var doc = new XmlDocument();
                XmlNode py = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(py);

                var node1 = doc.CreateAttribute("xmlns");
                node1.Value = inNamespace;

                var node2 = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                node2.Value = dsNamespace;

                XmlNode request = doc.CreateElement("", "Request", inNamespace);
                request.Attributes.Append(node1);
                request.Attributes.Append(node2);
                doc.AppendChild(request);

                // Maps each code sent to its row so replies can be written back; Add throws when
                // two rows carry the same code.
                Dictionary<string, DataRow> keyValues = new Dictionary<string, DataRow>();

                foreach (DataGridViewRow row in myGridView.Rows)
                {
                    DataRow myrow = ((DataRowView)row.DataBoundItem).Row;
                    // Rows with an empty date column are neither sent nor mapped.
                    if (string.IsNullOrEmpty(myrow[NgayLapHoaDon].ToString())) continue;

                    keyValues.Add(myrow[MST].ToString(), myrow);

                    node1 = doc.CreateAttribute("xmlns");
                    node1.Value = inNamespace;
                    node2 = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                    node2.Value = dsNamespace;

                    XmlNode data = doc.CreateElement("", "DSHDon", inNamespace);
                    data.Attributes.Append(node1);
                    data.Attributes.Append(node2);
                    request.AppendChild(data);

                    XmlNode mst = doc.CreateElement("", "MST", inNamespace);
                    // Unlike the text box request, MST here carries the row's code.
                    mst.AppendChild(doc.CreateTextNode(myrow[MST].ToString()));
                    data.AppendChild(mst);

                    XmlNode hotenNNT = doc.CreateElement("", "HoTenNNT", inNamespace);
                    hotenNNT.AppendChild(doc.CreateTextNode(myrow[NgayLapHoaDon].ToString().Replace("-", string.Empty)));
                    data.AppendChild(hotenNNT);

                    XmlNode indate = doc.CreateElement("", "NgayLapHDon", inNamespace);
                    // For tables without dly_ma, or a row without ngaylap, today's date is sent.
                    indate.AppendChild(doc.CreateTextNode(myData.Columns.Contains("dly_ma") == false || myrow["ngaylap"] == DBNull.Value ? System.DateTime.Today.ToString("dd/MM/yyyy") : ((DateTime)myrow["ngaylap"]).ToString("dd/MM/yyyy")));
                    data.AppendChild(indate);
                }

                // No row was mapped, so nothing is sent; the dialog is closed before the error.
                if (keyValues.Count == 0)
                {
                    ProformUI.Exit();
                    MessageBox.Show("Không xác định được số mã số thuế", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    object[] args = new object[1] { doc };
                    XmlNode return_alt_xml = (XmlNode)PublicClass.CallWebService(EZInstance.EInvoiceUrl, "GetInvoiceDataMTT", "hoaDonHasMst", args);
                    XmlNodeList invoices = return_alt_xml.SelectNodes("DSHDon");

                    if (invoices.Count > 0)
                    {
                        // Called from the worker thread; the method moves itself to the form's
                        // thread.
                        AddColumnToGridMST(myGridView, myData);

                        // Row values are written on the form's thread because the rows are bound
                        // to the grid.
                        myGridView.FindForm().Invoke((MethodInvoker)delegate
                        {
                        for (int i = 0; i < invoices.Count; i++)
                        {
                            XmlNode invoice = invoices.Item(i);
                            // Each reply's MST picks its row from keyValues. An MST that was not
                            // sent throws, which ends in the connection error message.
                            keyValues[invoice.SelectSingleNode("MST").InnerText]["MSTKT"] = invoice.SelectSingleNode("stknbanstdtnmua").InnerText;
                            // AcceptChanges leaves the row unchanged, so writing MSTKT does not
                            // mark it as modified.
                            keyValues[invoice.SelectSingleNode("MST").InnerText].AcceptChanges();
                        }
                        });
                    }
                    else
                    {
                        // With no replies, MSTKT is removed from both grid and table.
                        RemoveColumnFromGridMST(myGridView, myData);
                    }

                    ProformUI.Exit();
                    // The count is the number of DSHDon replies, not the number of rows sent.
                    MessageBox.Show("Lấy thông tin thành công " + invoices.Count.ToString() + " trên tổng số mã số thuế", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch { ProformUI.Exit(); MessageBox.Show("Không kết nối được đến dịch vụ Hóa đơn điện tử\r\nVui lòng kiểm tra đường truyền mạng hoặc bỏ chặn kết nối đến địa chỉ sau đây trên ứng dụng Firewall: " + EZInstance.EInvoiceUrl, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Delegate through which the method calls itself on the form's thread.
        /// </summary>
        private delegate void AddColumnToGridMSTDelegate(DataGridView grid, DataTable table);
        /// <summary>
        /// When called off the form's thread, it re-invokes itself there with the same arguments
        /// and returns.
        /// </summary>
        public void AddColumnToGridMST(DataGridView grid, DataTable table)
        {
            if (grid.FindForm().InvokeRequired)
            {
                grid.FindForm().Invoke(new AddColumnToGridMSTDelegate(AddColumnToGridMST), grid, table);
                return;
            }

            // On a later call, MSTKT is found in the table and only the table column is dropped;
            // the grid column stays bound by name. Either way a new empty MSTKT table column is
            // added at the end, clearing earlier results.
            if (table.Columns.Contains("MSTKT") == true)
                table.Columns.Remove("MSTKT");
            else
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = "MSTKT";
                column.DataPropertyName = "MSTKT";
                column.HeaderText = "Mã số thuế khởi tạo";
                column.Width = 180;
                column.Visible = true;
                // DisplayIndex 0 shows the new column first in the grid.
                column.DisplayIndex = 0;
                grid.Columns.Add(column);
            }
            table.Columns.Add("MSTKT");
        }
        private delegate void RemoveColumnFromGridMSTDelegate(DataGridView grid, DataTable table);

        /// <summary>
        /// Runs on the form's thread like AddColumnToGridMST. Each removal is checked first, so a
        /// grid or table without MSTKT is left as it is.
        /// </summary>
        public void RemoveColumnFromGridMST(DataGridView grid, DataTable table)
        {
            if (grid.FindForm().InvokeRequired)
            {
                grid.FindForm().Invoke(new RemoveColumnFromGridMSTDelegate(RemoveColumnFromGridMST), grid, table);
                return;
            }
            if (grid.Columns.Contains("MSTKT")) grid.Columns.Remove("MSTKT");
            if (table.Columns.Contains("MSTKT")) table.Columns.Remove("MSTKT");
        }
    }
}
