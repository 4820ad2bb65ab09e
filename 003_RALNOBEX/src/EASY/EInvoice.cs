using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security;
using System.Xml;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace EASY
{
    public class EInvoiceInput {
        public string XmlData;
        public string Pattern;
        public string Serial;
        public string CertString;
        public string Ikey;

        public EInvoiceInput() { }

        public EInvoiceInput(string xml, string pattern, string serial, string ikey)
        {
            this.XmlData = xml;
            this.Pattern = pattern;
            this.Serial = serial;
            this.Ikey = ikey;

            // CertString is filled only when InvoiceTokenOrHsm is 0 and xml is non-empty;
            // otherwise it stays null and no certificate is read.
            if (RALNOBEX.EZInstance.InvoiceTokenOrHsm == 0 && !string.IsNullOrEmpty(xml))
                this.CertString = Convert.ToBase64String(RALNOBEX.EZInstance.UserCertificate.RawData);
        }
    }

    public class EInvoiceNumber
    {
        public string ikey;
        public string value;
        public EInvoiceNumber() { }
    }

    public class EInvoiceSignInput {
        public string Pattern;
        public string Serial;
        public IDictionary<string, string> Signature;
        public string Ikey;

        public EInvoiceSignInput() { }

        /// <summary>
        /// Every digest value is signed with the user certificate and stored under its own key, so
        /// Signature ends up with the same keys as digest. A null digest throws on enumeration.
        /// </summary>
        public EInvoiceSignInput(string pattern, string serial, IDictionary<string, string> digest)
        {
            this.Pattern = pattern;
            this.Serial = serial;
            this.Signature = new Dictionary<string, string>();

            foreach (KeyValuePair<string, string> pair in digest)
                this.Signature.Add(pair.Key, RALNOBEX.LANDABEXBusiness.SignHash(pair.Value, RALNOBEX.EZInstance.UserCertificate));
        }

        /// <summary>
        /// Same as the constructor above, but it also keeps ikey. Ikey is left null by the
        /// three-argument form.
        /// </summary>
        public EInvoiceSignInput(string pattern, string serial, IDictionary<string, string> digest, string ikey)
        {
            this.Pattern = pattern;
            this.Serial = serial;
            this.Ikey = ikey;
            this.Signature = new Dictionary<string, string>();

            foreach (KeyValuePair<string, string> pair in digest)
                this.Signature.Add(pair.Key, RALNOBEX.LANDABEXBusiness.SignHash(pair.Value, RALNOBEX.EZInstance.UserCertificate));
        }
    }

    public class EInvoiceResult
    {
        public string Pattern;
        public string Serial;
        public Dictionary<string, string> KeyInvoiceNo;
        public Dictionary<string, string> DigestData;
        public EInvoiceResult() { }
    }

    public class EInvoiceOutput
    {
        public int Status;
        public string Message;
        public EInvoiceResult Data;

        public EInvoiceOutput()
        {
        }
    }

    public class EInvoiceExtra
    {
        public string Pos;
        public string Lot;
        public string Date;

        public EInvoiceExtra(string pos, string lot, string date)
        {
            this.Pos = pos;
            this.Lot = lot;
            this.Date = date;
        }
    }
}

namespace RALNOBEX
{
    /// <summary>
    /// One invoice line built from a sales DataRow. Nullable members stay null unless the DataRow
    /// constructor sets them.
    /// </summary>
    public class ChiTiet
    {
        public int? stt = null;
        public int? hanghoa_loai = null;
        public int? khuyenmai = null;
        public int dieuchinh_tanggiam;
        public string ma;
        public string ten;
        public string donvitinh;
        public decimal? soluong = null;
        public decimal? dongia = null;
        public decimal? phantram_chietkhau = null;
        public decimal? tongtien_chietkhau = null;
        public decimal? tongtien_chuathue = null;
        public string mathue;
        public decimal? tongtien_cothue = null;
        public decimal? mucbhtra = null;
        public decimal? bhtra = null;
        public decimal? benhnhantra = null;

        public ChiTiet() { }

        public ChiTiet(Invoices.EZInvoiceLib _Lib, int index, string vat_ck, string gia_thue, DataRow row)
        {
            this.stt = index;
            // hanghoa_loai is 1 only when "deleted" is "Y", and 0 for any other value including
            // empty.
            this.hanghoa_loai = row["deleted"].ToString() == "Y" ? 1 : 0;
            this.khuyenmai = row["loaigia"].ToString() == "2" ? 1 : 0;
            this.ma = row["masp"].ToString();

            // Modes 1 to 3 append the text in vidu_soluong and/or the tgiahd_tontai date as
            // dd/MM/yyyy, each after " | ". Any other mode keeps the plain tensp.
            if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
                this.ten = row["tensp"].ToString() + (!string.IsNullOrEmpty(row["vidu_soluong"].ToString()) ? " | " + row["vidu_soluong"].ToString() : string.Empty);
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
                this.ten = row["tensp"].ToString() + (row["tgiahd_tontai"] != DBNull.Value ? " | " + ((DateTime)row["tgiahd_tontai"]).ToString("dd/MM/yyyy") : string.Empty);
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
                this.ten = row["tensp"].ToString() +
                    (!string.IsNullOrEmpty(row["vidu_soluong"].ToString()) && row["tgiahd_tontai"] != DBNull.Value ? " | " + row["vidu_soluong"].ToString() + " | " + ((DateTime)row["tgiahd_tontai"]).ToString("dd/MM/yyyy") :
                    !string.IsNullOrEmpty(row["vidu_soluong"].ToString()) ? " | " + row["vidu_soluong"].ToString() :
                    row["tgiahd_tontai"] != DBNull.Value ? " | " + ((DateTime)row["tgiahd_tontai"]).ToString("dd/MM/yyyy") : string.Empty);
            else
                this.ten = row["tensp"].ToString();

            // The unit is blanked when the quantity is zero. The same column, soluongdt or
            // soluong, feeds both the unit check and soluong.
            this.donvitinh = (decimal)row[EZInstance.DoubleQuantityColumns ? "soluongdt" : "soluong"] != 0 ? row["donvitinh"].ToString() : string.Empty;
            this.soluong = Math.Abs((decimal)row[EZInstance.DoubleQuantityColumns ? "soluongdt" : "soluong"]);
            // When gia_thue is "0", giatinh is treated as tax-inclusive and the tax is taken out.
            // For example, 110 at thue_suat_v2 10 gives 110*100/110 = 100, rounded to
            // FCPriceDecimals.
            this.dongia = Math.Abs(gia_thue != "0" ? (decimal)row["giatinh"] : Decimal.Round((decimal)row["giatinh"] * 100 / ((decimal)100 + (decimal)row["thue_suat_v2"]), EZInstance.FCPriceDecimals));
            // The amounts are stored as absolute values, so a negative row comes out positive.
            // Direction is carried by dieuchinh_tanggiam instead.
            this.tongtien_chuathue = Math.Abs((decimal)row["thanh_tien"]);
            // vat_ck "-1" and "-2" map to the fixed codes KCT and KKK. Every other value formats
            // thue_suat_v2 as a rate.
            this.mathue = vat_ck == "-1" ? "KCT" : vat_ck == "-2" ? "KKK" : PublicClass.ConvertHTKKTNumber(((decimal)row["thue_suat_v2"]), EZInstance.PercentDecimals);
            // This is thanh_tien plus thuegtgt minus vat_ck, taken as an absolute value. For
            // example, 100 + 10 - 0 = 110.
            this.tongtien_cothue = Math.Abs((decimal)row["thanh_tien"] + (decimal)row["thuegtgt"] - (decimal)row["vat_ck"]);

            // This is a substring test on the joined text. For example, 1 or 7 also match
            // "5,15,17" and set 1. A type that matches neither list leaves the default of 0.
            if ("5,15,17".Contains(_Lib.InvoiceAdjustmentType.ToString()))
                this.dieuchinh_tanggiam = 1;
            else if ("8,18".Contains(_Lib.InvoiceAdjustmentType.ToString()))
                this.dieuchinh_tanggiam = 0;
        }
    }

    public class ChuyenDoiHoaDonInput
    {
        public string doanhnghiep_mst;
        public string magd;
        public ChuyenDoiHoaDonInput() { }
    }

    /// <summary>
    /// Adds a button that looks up seller tax codes to a text box or to a grid, and calls the tax
    /// web service on a worker thread.
    /// </summary>
    public class AddButtonMST
    {
        public static string inNamespace = "http://kekhaithue.gdt.gov.vn/TKhaiThue";
        public static string dsNamespace = "http://www.w3.org/2001/XMLSchema-instance";

        private TextBox myTextBox;
        private RALNOBEX.Controls.TextDate myTextDate;
        private Button MyButton;

        private DataGridView myGridView;
        private DataTable myData;
        private Button MyButton2;

        private int func = 9;
        private ToolTip ToolTip = new ToolTip();

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        public void AddButtonToTextbox(TextBox textMST, RALNOBEX.Controls.TextDate textInvoiceDate)
        {
            myTextBox = textMST;
            myTextDate = textInvoiceDate;

            MyButton = new Button();
            // The button sits flush against the right edge inside the text box and is 2px taller
            // than the client area, so it covers the border.
            MyButton.Size = new System.Drawing.Size(20, myTextBox.ClientSize.Height + 2);
            MyButton.Location = new System.Drawing.Point(myTextBox.ClientSize.Width - MyButton.Width + 1, -1);
            MyButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MyButton.Cursor = Cursors.Default;
            MyButton.BackgroundImage = RALNOBEX.Properties.Resources.mst_button;
            MyButton.BackgroundImageLayout = ImageLayout.Stretch;
            MyButton.TabStop = false;
            MyButton.Click += MyButton_Click;

            myTextBox.Controls.Add(MyButton);
            ToolTip.SetToolTip(MyButton, "Lấy thông tin từ Tổng cục thuế");
            // 0xD3 is EM_SETMARGINS. Flag 2 sets the right margin in the high word to the button
            // width, so typed text does not run under the button.
            SendMessage(myTextBox.Handle, 0xD3, (IntPtr)2, (IntPtr)(MyButton.Width << 16));
        }

        private void MyButton_Click(object sender, EventArgs e)
        {
            if (EZInstance.SoftwareModulAccessed(func))
            {
                MessageBox.Show("Chức năng này không hoạt động trên phiên bản dùng thử", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (string.IsNullOrEmpty(myTextBox.Text))
            {
                MessageBox.Show("Không xác định được số mã số thuế", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The worker thread starts before ShowDialog blocks. Each path in the worker calls
            // ProformUI.Exit(), so the dialog closes whether the call succeeds or fails.
            ProgessMST ProformUI = new ProgessMST();
            ThreadStart ThreadStart = new ThreadStart(RequestSellerInfo);
            Thread ProfotmThread = new Thread(ThreadStart);
            ProfotmThread.Start();
            ProformUI.ShowDialog();

            // This runs on the worker thread. It only reads the text box and date values and shows
            // MessageBoxes; it does not change any control.
            void RequestSellerInfo()
            {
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

                node1 = doc.CreateAttribute("xmlns");
                node1.Value = inNamespace;
                node2 = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                node2.Value = dsNamespace;

                XmlNode data = doc.CreateElement("", "DSHDon", inNamespace);
                data.Attributes.Append(node1);
                data.Attributes.Append(node2);
                request.AppendChild(data);

                // MST is sent empty. The text-box value, with dashes removed, goes in HoTenNNT
                // instead.
                XmlNode mst = doc.CreateElement("", "MST", inNamespace);
                mst.AppendChild(doc.CreateTextNode(string.Empty));
                data.AppendChild(mst);

                XmlNode hotenNNT = doc.CreateElement("", "HoTenNNT", inNamespace);
                hotenNNT.AppendChild(doc.CreateTextNode(myTextBox.Text.Replace("-", string.Empty)));
                data.AppendChild(hotenNNT);

                object invoiceDate = myTextDate.Value;
                XmlNode indate = doc.CreateElement("", "NgayLapHDon", inNamespace);
                // A DBNull date falls back to today, so the request always carries a dd/MM/yyyy
                // date.
                indate.AppendChild(doc.CreateTextNode(invoiceDate != DBNull.Value ? ((DateTime)invoiceDate).ToString("dd/MM/yyyy") : DateTime.Today.ToString("dd/MM/yyyy")));
                data.AppendChild(indate);

                object[] args;
                XmlNode return_alt_xml;
                XmlNodeList invoices;
                XmlNode invoice;
                try
                {
                    args = new object[1] { doc };
                    return_alt_xml = (XmlNode)PublicClass.CallWebService(EZInstance.EInvoiceUrl, "GetInvoiceDataMTT", "hoaDonHasMst", args);
                    invoices = return_alt_xml.SelectNodes("DSHDon");

                    ProformUI.Exit();
                    if (invoices.Count > 0)
                    {
                        invoice = invoices.Item(0);
                        // This shows only the first DSHDon result.
                        MessageBox.Show("Mã số thuế:\r\n" + invoice.SelectSingleNode("stknbanstdtnmua").InnerText + "\r\nTên người bán:\r\n", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else { MessageBox.Show("Không tìm thấy thông tin người bán hoặc sai mã số thuế", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                }
                catch { ProformUI.Exit(); MessageBox.Show("Không kết nối được đến dịch vụ Hóa đơn điện tử\r\nVui lòng kiểm tra đường truyền mạng hoặc bỏ chặn kết nối đến địa chỉ sau đây trên ứng dụng Firewall: " + EZInstance.EInvoiceUrl, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        public void AddButtonToGrid(DataGridView gridViewMST)
        {
            myGridView = gridViewMST;

            MyButton2 = new Button();
            MyButton2.Size = new System.Drawing.Size(180, 36);
            MyButton2.Location = new System.Drawing.Point((myGridView.ClientSize.Width - MyButton2.Width) / 2, -1);
            MyButton2.Anchor = AnchorStyles.Top;
            MyButton2.Cursor = Cursors.Default;
            MyButton2.Image = RALNOBEX.Properties.Resources.mst_button;
            MyButton2.ImageAlign = ContentAlignment.MiddleLeft;
            MyButton2.Font = new System.Drawing.Font(MyButton2.Font.Name, MyButton2.Font.Size + 1);
            MyButton2.Text = "Lấy thông tin từ Tổng cục thuế";
            MyButton2.TextAlign = ContentAlignment.MiddleCenter;
            MyButton2.TabStop = false;
            MyButton2.Click += MyButton2_Click;

            myGridView.Controls.Add(MyButton2);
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
            myData = ((DataRowView)myGridView.Rows[0].DataBoundItem).Row.Table;
            ProgessMST ProformUI = new ProgessMST();
            ThreadStart ThreadStart = new ThreadStart(RequestSellerInfoList);
            Thread ProfotmThread = new Thread(ThreadStart);
            ProfotmThread.Start();
            ProformUI.ShowDialog();

            void RequestSellerInfoList()
            {
                // A table with a dly_ma column takes the tax code from dly_ma and the date from
                // ngaylap. Otherwise it uses nguoiban_mst and nguoiban_ngaylap.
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

                Dictionary<string, DataRow> keyValues = new Dictionary<string, DataRow>();

                foreach (DataGridViewRow row in myGridView.Rows)
                {
                    DataRow myrow = ((DataRowView)row.DataBoundItem).Row;
                    // Rows with an empty date are skipped and are not sent.
                    if (string.IsNullOrEmpty(myrow[NgayLapHoaDon].ToString())) continue;

                    // The key is the tax code, so a duplicate MST in the grid makes Add throw
                    // here, outside the try block.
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
                    mst.AppendChild(doc.CreateTextNode(myrow[MST].ToString()));
                    data.AppendChild(mst);

                    XmlNode hotenNNT = doc.CreateElement("", "HoTenNNT", inNamespace);
                    hotenNNT.AppendChild(doc.CreateTextNode(myrow[NgayLapHoaDon].ToString().Replace("-", string.Empty)));
                    data.AppendChild(hotenNNT);

                    XmlNode indate = doc.CreateElement("", "NgayLapHDon", inNamespace);
                    // For tables without dly_ma, today's date is sent. With dly_ma, ngaylap must
                    // be a non-null DateTime or the cast throws.
                    indate.AppendChild(doc.CreateTextNode(myData.Columns.Contains("dly_ma") == false ? System.DateTime.Today.ToString("dd/MM/yyyy") : ((DateTime)myrow["ngaylap"]).ToString("dd/MM/yyyy")));
                    data.AppendChild(indate);
                }

                // If every row was skipped, the dialog closes and nothing is sent.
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
                        // The column is added before the loop writes MSTKT values, so the indexer
                        // can find it.
                        AddColumnToGridMST(myGridView, myData);

                        for (int i = 0; i < invoices.Count; i++)
                        {
                            XmlNode invoice = invoices.Item(i);
                            // Results are matched back to rows by their MST text. An MST that was
                            // not in the request throws KeyNotFoundException, which is caught as a
                            // connection error.
                            keyValues[invoice.SelectSingleNode("MST").InnerText]["MSTKT"] = invoice.SelectSingleNode("stknbanstdtnmua").InnerText;
                            // AcceptChanges keeps the filled-in column from marking the row as
                            // modified.
                            keyValues[invoice.SelectSingleNode("MST").InnerText].AcceptChanges();
                        }
                    }
                    else
                    {
                        RemoveColumnFromGridMST(myGridView, myData);
                    }

                    ProformUI.Exit();
                    MessageBox.Show("Lấy thông tin thành công " + invoices.Count.ToString() + " trên tổng số mã số thuế", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch { ProformUI.Exit(); MessageBox.Show("Không kết nối được đến dịch vụ Hóa đơn điện tử\r\nVui lòng kiểm tra đường truyền mạng hoặc bỏ chặn kết nối đến địa chỉ sau đây trên ứng dụng Firewall: " + EZInstance.EInvoiceUrl, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        private delegate void AddColumnToGridMSTDelegate(DataGridView grid, DataTable table);
        public void AddColumnToGridMST(DataGridView grid, DataTable table)
        {
            // This is called from the worker thread, so the call is sent to the form's UI thread
            // before the grid or table is touched.
            if (grid.FindForm().InvokeRequired)
            {
                grid.FindForm().Invoke(new AddColumnToGridMSTDelegate(AddColumnToGridMST), grid, table);
                return;
            }

            // If the column already exists it is dropped and added again below, which clears old
            // values. Only the first time does this add a grid column.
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
                column.DisplayIndex = 0;
                grid.Columns.Add(column);
            }
            table.Columns.Add("MSTKT");
        }
        private delegate void RemoveColumnFromGridMSTDelegate(DataGridView grid, DataTable table);

        public void RemoveColumnFromGridMST(DataGridView grid, DataTable table)
        {
            // This marshals to the UI thread for the same reason as AddColumnToGridMST.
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
