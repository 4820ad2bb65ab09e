using System;
using System.Data;
using System.Data.SqlClient;


namespace NorvaVel
{
    /// <summary>
    /// TỔNG HỢP HÓA ĐƠN BÁN HÀNG
    /// </summary>
    public class CTBHDataAccess
    {
        /// <summary>
        /// Indicates that the class was initialized and is ready to use.
        /// </summary>
        public CTBHDataAccess()
        {
        }

        /// <summary>
        /// Tính tiếp số chứng từ hóa đơn tiếp theo.
        /// </summary>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="ps_InvoiceCode">Mã hóa đơn</param>
        /// <param name="pd_Ngay_Ct">Ngày chứng từ</param>
        /// <param name="ps_So_Ct">Số chứng từ</param>
        /// <returns>Số chứng từ</returns>

        public object Cong_So_Ct(
            String ps_Subsidiary,
            String ps_InvoiceCode,
            object pd_Ngay_Ct,
            object ps_So_Ct)
        {
            // Parameters are bound to the procedure by name, because CommandType is
            // StoredProcedure, so array order does not matter to SQL Server. The indexes used
            // below do depend on position, so inserting an entry here means renumbering them.
            SqlParameter[] l_objParms ={
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode),
                new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                new SqlParameter("@ps_So_Ct", ps_So_Ct)
            };
            // InputOutput sends the caller's current number into spTaoMaCt and lets the procedure
            // overwrite it with the next one. Plain Input would return nothing, and plain Output
            // would not send the starting value.
            l_objParms[3].Direction = ParameterDirection.InputOutput;
            l_objParms[3].SqlDbType = SqlDbType.NVarChar;
            // An output string needs an explicit buffer size. Without it the size would be
            // inferred from the value sent in, so a longer result would be cut to that length.
            // With 20, any result over 20 characters comes back truncated to 20.
            l_objParms[3].Size = 20;

            // The connection comes from NorvaVel.EZConnection, and this command gets no
            // Transaction. It therefore runs as its own statement, outside anything Save may be
            // doing.
            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spTaoMaCt";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                // The output parameter's Value is only filled once the procedure has finished, so
                // it must not be read before this call returns.
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
                // The result is returned as a raw object. It is DBNull.Value if the procedure
                // leaves the parameter NULL, and otherwise the returned text, so callers must test
                // for DBNull before converting it.
                return l_objParms[3].Value;
            }
            catch (Exception ex)
            {
                // Any exception from the try (connection, SQL error, timeout) reaches the caller
                // as NotSupportedException. Code that wants the SqlException must look at
                // InnerException.
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }

        /// <summary>
        /// Sinh số chứng từ tiếp theo trong bảng khai báo hóa đơn (BH_DM_HD)
        /// </summary>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="ps_InvoiceCode">Mã hóa đơn</param>
        /// <param name="ps_So_Ct">Số chứng từ mới nhận</param>
        /// <param name="ps_So_Seri">Số seri</param>

        public void Cong_So_Ct0(
            String ps_Subsidiary,
            String ps_InvoiceCode,
            object ps_Ma_Tb,
            ref object ps_So_Ct,
            ref object ps_So_Seri,
            ref Int32 pi_MaxRows,
            ref Int32 pi_PrintedType)
        {
            // This overload sends the notice code as well and gets four values back in one round
            // trip: the next number, the serial, the rows per page and the page-eject setting. The
            // ref arguments provide the starting values sent in.
            SqlParameter[] l_objParms ={
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode),
                new SqlParameter("@ps_Ma_Tb", ps_Ma_Tb),
                new SqlParameter("@ps_So_Ct", ps_So_Ct),
                new SqlParameter("@ps_So_Seri", ps_So_Seri),
                new SqlParameter("@pi_RowsOnePage", pi_MaxRows),
                new SqlParameter("@pi_EjectOnEndPage", pi_PrintedType)
            };
            // The index map is 3 for number, 4 for serial, 5 for rows per page and 6 for page
            // eject. All four are InputOutput so the procedure can read the caller's values and
            // replace them.
            l_objParms[3].Direction = ParameterDirection.InputOutput;
            l_objParms[3].SqlDbType = SqlDbType.NVarChar;
            l_objParms[3].Size = 20;
            l_objParms[4].Direction = ParameterDirection.InputOutput;
            l_objParms[4].SqlDbType = SqlDbType.NVarChar;
            l_objParms[4].Size = 20;
            // Int is fixed width, so unlike the two NVarChar outputs above it needs no Size.
            l_objParms[5].Direction = ParameterDirection.InputOutput;
            l_objParms[5].SqlDbType = SqlDbType.Int;
            l_objParms[6].Direction = ParameterDirection.InputOutput;
            l_objParms[6].SqlDbType = SqlDbType.Int;

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spTaoMaCt0";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);

                // The ref arguments are assigned only after ExecuteNonQuery has succeeded. If the
                // procedure fails, the caller's variables keep the values it passed in.
                ps_So_Ct = l_objParms[3].Value;
                ps_So_Seri = l_objParms[4].Value;
                // Unboxing to Int32 requires the procedure to return a non-NULL int. If it returns
                // NULL, the cast throws InvalidCastException, which is wrapped below. By then
                // ps_So_Ct and ps_So_Seri have already been overwritten.
                pi_MaxRows = (Int32)l_objParms[5].Value;
                pi_PrintedType = (Int32)l_objParms[6].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }
        /// <summary>
        /// Sinh số chứng từ tiếp theo trong bảng khai báo hóa đơn (BH_DM_HD)
        /// </summary>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="ps_InvoiceCode">Mã hóa đơn</param>
        /// <param name="ps_So_Ct">Số chứng từ mới nhận</param>
        /// <param name="ps_So_Seri">Số seri</param>

        public void Cong_So_Ct0(
            String ps_Subsidiary,
            String ps_InvoiceCode,
            ref object ps_So_Ct,
            ref object ps_So_Seri)
        {
            // This is the short overload: no notice code and no paging outputs, and it calls
            // spTaoMaCt1. Because there are two fewer inputs, the in-out number and serial sit at
            // indexes 2 and 3 rather than 3 and 4.
            SqlParameter[] l_objParms = {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode),
                new SqlParameter("@ps_So_Ct", ps_So_Ct),
                new SqlParameter("@ps_So_Seri", ps_So_Seri)
            };
            // Both number and serial use InputOutput NVarChar(20) for the same reason as the other
            // overloads: the caller's values go in and the procedure's replacements come out,
            // truncated to 20 characters.
            l_objParms[2].Direction = ParameterDirection.InputOutput;
            l_objParms[2].SqlDbType = SqlDbType.NVarChar;
            l_objParms[2].Size = 20;
            l_objParms[3].Direction = ParameterDirection.InputOutput;
            l_objParms[3].SqlDbType = SqlDbType.NVarChar;
            l_objParms[3].Size = 20;

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spTaoMaCt1";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);

                // As in the longer overload, the ref arguments change only when the call succeeds.
                // The values copied back are whatever the procedure wrote, which includes
                // DBNull.Value.
                ps_So_Ct = l_objParms[2].Value;
                ps_So_Seri = l_objParms[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }

        /// <summary>
        /// Kiểm tra tồn tại số chứng từ.
        /// </summary>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="pb_CheckNewRow">Phẩy kiểm tra dòng mới?</param>
        /// <param name="ps_InvoiceOrder">Số thứ tự hóa đơn (master)</param>
        /// <param name="ps_InvoiceCode">Mã hóa đơn</param>
        /// <param name="pd_Ngay_Ct">Ngày chứng từ</param>
        /// <param name="ps_So_Ct">Số chứng từ</param>
        /// <returns>False: không tồn tại số chứng từ</returns>

        public bool NumberExisted(
            String ps_Subsidiary,
            Boolean pb_CheckNewRow,
            String ps_InvoiceOrder,
            String ps_InvoiceCode,
            object pd_Ngay_Ct,
            object ps_So_Ct)
        {
            // The seventh entry is a placeholder for the answer. Passing null as its value picks
            // the (string, object) constructor. The bool pb_CheckNewRow is sent as a Bit, because
            // its type is inferred from the CLR value.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                    new SqlParameter("@pb_CheckNewRow", pb_CheckNewRow),
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                    new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode),
                    new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                    new SqlParameter("@ps_So_Ct", ps_So_Ct),
                    new SqlParameter("@pb_Existed", null)
                };
            // Output, not InputOutput, so nothing is sent for @pb_Existed. The procedure must
            // assign it. Bit maps back to a CLR bool.
            l_objParms[6].Direction = ParameterDirection.Output;
            l_objParms[6].SqlDbType = SqlDbType.Bit;

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spKiemTraSoCt";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
                // The cast needs the procedure to set @pb_Existed. If it is left NULL, the
                // unboxing throws and the caller sees NotSupportedException rather than false.
                return (Boolean)l_objParms[6].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }

        /// <summary>
        /// Kiểm tra tồn tại số chứng từ trong bảng khai báo hóa đơn (BH_DM_HD).
        /// </summary>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="pb_CheckNewRow">Phẩy kiểm tra dòng mới?</param>
        /// <param name="ps_InvoiceOrder">Số thứ tự hóa đơn (master)</param>
        /// <param name="ps_InvoiceCode">Mã hóa đơn</param>
        /// <param name="ps_Ma_Tb">Mã thông báo</param>
        /// <param name="ps_So_Seri0">Số seri</param>
        /// <param name="ps_So_Ct0">Số chứng từ</param>
        /// <returns>False: không tồn tại số chứng từ</returns>

        public bool NumberExisted0(
            String ps_Subsidiary,
            Boolean pb_CheckNewRow,
            String ps_InvoiceOrder,
            String ps_InvoiceCode,
            object ps_Ma_Tb,
            object ps_So_Seri0,
            object ps_So_Ct0)
        {
            // This differs from NumberExisted by sending the notice code and the zero-suffixed
            // number and serial, and it calls spKiemTraSoCt0. Here ps_So_Ct0 is listed before
            // ps_So_Seri0, the reverse of the method signature. Binding is by name, so only the
            // index of @pb_Existed (7) depends on the order.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                    new SqlParameter("@pb_CheckNewRow", pb_CheckNewRow),
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                    new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode),
                    new SqlParameter("@ps_Ma_Tb", ps_Ma_Tb),
                    new SqlParameter("@ps_So_Ct0", ps_So_Ct0),
                    new SqlParameter("@ps_So_Seri0", ps_So_Seri0),
                    new SqlParameter("@pb_Existed", null)
                };
            // The answer sits at index 7 because this overload has one more input than
            // NumberExisted.
            l_objParms[7].Direction = ParameterDirection.Output;
            l_objParms[7].SqlDbType = SqlDbType.Bit;

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spKiemTraSoCt0";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
                // A NULL answer from the procedure makes this unboxing cast throw, which is
                // wrapped in NotSupportedException below.
                return (Boolean)l_objParms[7].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }
        /// <summary>
        /// Kiểm tra tồn tại số chứng từ trong bảng khai báo hóa đơn (BH_DM_HD).
        /// </summary>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="pb_CheckNewRow">Phẩy kiểm tra dòng mới?</param>
        /// <param name="ps_InvoiceOrder">Số thứ tự hóa đơn (master)</param>
        /// <param name="ps_InvoiceCode">Mã hóa đơn</param>
        /// <param name="ps_So_Seri0">Số seri</param>
        /// <param name="ps_So_Ct0">Số chứng từ</param>
        /// <returns>False: không tồn tại số chứng từ</returns>

        public bool NumberExisted0(
            String ps_Subsidiary,
            Boolean pb_CheckNewRow,
            String ps_InvoiceOrder,
            String ps_InvoiceCode,
            object ps_So_Seri0,
            object ps_So_Ct0)
        {
            // This overload is the same check without the notice code. It goes to spKiemTraSoCt1,
            // and the output moves back to index 6.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                    new SqlParameter("@pb_CheckNewRow", pb_CheckNewRow),
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                    new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode),
                    new SqlParameter("@ps_So_Ct0", ps_So_Ct0),
                    new SqlParameter("@ps_So_Seri0", ps_So_Seri0),
                    new SqlParameter("@pb_Existed", null)
                };
            l_objParms[6].Direction = ParameterDirection.Output;
            l_objParms[6].SqlDbType = SqlDbType.Bit;

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spKiemTraSoCt1";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
                // The same non-NULL requirement applies to @pb_Existed here.
                return (Boolean)l_objParms[6].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }
        /// <summary>
        /// Loads a DataTable instance with master data of the provided business transaction.
        /// </summary>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="pi_DaysFilter">Số ngày lọc theo hoặc ngày hoặc ca</param>
        /// <param name="pd_Ngay_Ct1">Ngày chứng từ từ</param>
        /// <param name="pd_Ngay_Ct2">Ngày chứng từ đến</param>
        /// <param name="ps_So_Ct1">Số chứng từ từ</param>
        /// <param name="ps_So_Ct2">Số chứng từ đến</param>
        /// <param name="ps_Ma_Ct">Loại chứng từ</param>
        /// <param name="ps_Ma_Tte">Tiền tệ</param>
        /// <param name="ps_Tk">Tải khoản nợ</param>
        /// <param name="ps_Tk_Du">Tài khoản có đối ứng</param>
        /// <param name="ps_Ma_Dt">Mã đối tượng</param>
        /// <param name="pi_Tien1">Số tiền từ</param>
        /// <param name="pi_Tien2">Số tiền đến</param>
        /// <param name="ps_Ma_Km">Khoản mục phí</param>
        /// <param name="ps_Ma_Bp">Bộ phận</param>
        /// <param name="ps_Ma_NVBH">Nhân viên bán hàng</param>
        /// <param name="ps_Ma_NVGH">Nhân viên giao hàng</param>
        /// <param name="ps_Ma_Hd">Mã hợp đồng</param>
        /// <param name="ps_Ma_Nx">Mã nghiệp vụ</param>
        /// <param name="ps_Ma_Kho">Mã kho</param>
        /// <param name="ps_Ma_Vt">Mã vật tư</param>
        /// <param name="ps_Dien_Giai">Diễn giải</param>
        /// <param name="ps_Ma_Loai1">Mã loại 1</param>
        /// <param name="ps_Ma_Loai2">Mã loại 2</param>
        /// <param name="ps_Ma_Loai3">Mã loại 3</param>
        /// <param name="ii_FilterByUser">Lọc theo người dùng</param>
        /// <param name="ps_UserName">Tên người dùng</param>
        /// <param name="ps_Notes">Ghi chú</param>
        /// <param name="pi_InvoicePosted">Trạng thái hóa đơn</param>
        /// <param name="pi_Posted">Trạng thái ghi sổ</param>
        /// <param name="pi_Locked">Trạng thái khóa</param>
        /// <returns>Master DataTable instance.</returns>

        public System.Data.DataTable GetMasterTable(
            string ps_Subsidiary,
            Int32 pi_DaysFilter,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_So_Ct1,
            object ps_So_Ct2,
            object ps_Ma_Ct,
            object ps_Ma_Tte,
            object ps_Tk,
            object ps_Tk_Du,
            object ps_Ma_Dt,
            object pi_Tien1,
            object pi_Tien2,
            object ps_Ma_Km,
            object ps_Ma_Bp,
            object ps_Ma_NVBH,
            object ps_Ma_NVGH,
            object ps_Ma_Hd,
            object ps_Ma_Nx,
            object ps_Ma_Kho,
            object ps_Ma_Vt,
            object ps_Dien_Giai,
            object ps_Ma_Loai1,
            object ps_Ma_Loai2,
            object ps_Ma_Loai3,
            Int32 ii_FilterByUser,
            string ps_UserName,
            object ps_Notes,
            Int32 pi_InvoicePosted,
            Int32 pi_Posted,
            Int32 pi_Locked)
        {
            // All 31 filters are always sent. For the object-typed ones, a C# null leaves the
            // parameter unsupplied, so the procedure's default applies (or it fails if there is
            // none). DBNull.Value sends an explicit SQL NULL. Callers should choose between them
            // on purpose.
            SqlParameter[] l_objParms ={
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pi_DaysFilter", pi_DaysFilter),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@ps_So_Ct1", ps_So_Ct1),
                new SqlParameter("@ps_So_Ct2", ps_So_Ct2),
                new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct),
                new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte),
                new SqlParameter("@ps_Tk", ps_Tk),
                new SqlParameter("@ps_Tk_Du", ps_Tk_Du),
                new SqlParameter("@ps_MA_Dt", ps_Ma_Dt),
                new SqlParameter("@pi_Tien1", pi_Tien1),
                new SqlParameter("@pi_Tien2", pi_Tien2),
                new SqlParameter("@ps_Ma_Km", ps_Ma_Km),
                new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp),
                new SqlParameter("@ps_Ma_NVBH", ps_Ma_NVBH),
                new SqlParameter("@ps_Ma_NVGH", ps_Ma_NVGH),
                new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd),
                new SqlParameter("@ps_Ma_Nx", ps_Ma_Nx),
                new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho),
                new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt),
                new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai),
                new SqlParameter("@ps_Ma_Loai1", ps_Ma_Loai1),
                new SqlParameter("@ps_Ma_Loai2", ps_Ma_Loai2),
                new SqlParameter("@ps_Ma_Loai3", ps_Ma_Loai3),
                new SqlParameter("@ii_FilterByUser", ii_FilterByUser),
                new SqlParameter("@ps_UserName", ps_UserName),
                new SqlParameter("@ps_Notes", ps_Notes),
                new SqlParameter("@pi_InvoicePosted", pi_InvoicePosted),
                new SqlParameter("@pi_Posted", pi_Posted),
                new SqlParameter("@pi_Locked", pi_Locked)
            };

            SqlConnection l_Connection = NorvaVel.EZConnection;
            // A fresh table is built on every call. Its columns come from the result set's schema,
            // so renaming a column in spCTBH_FilterGet changes the column names the grid sees.
            DataTable l_dataTable = new DataTable();
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_FilterGet";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                dataAdapter.SelectCommand = l_Command;
                // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
                // afterwards. If the connection is already open, Fill leaves it open. The command
                // has no Transaction set.
                dataAdapter.Fill(l_dataTable);
                NorvaVel.CloseConnection(l_Connection);
                // When nothing matches, the table comes back with its columns and zero rows, not
                // null.
                return l_dataTable;
            }
            catch (Exception ex)
            {
                // This message is shared with ReferenceTableGet. The InnerException is the only
                // way to tell which procedure failed.
                throw new NotSupportedException("Không lấy được thông tin hiển thị lên lưới.", ex);
            }
        }
        /// <summary>
        /// Lấy mastertable cho trường ps_Stt
        /// </summary>
        /// <param name="ps_Stt">Giá trị</param>
        /// <returns>Data table</returns>

        public System.Data.DataTable ReferenceTableGet(
            object ps_Stt)
        {
            // The single value is sent under the name @ps_InvoiceOrder, whatever the method's own
            // parameter is called, and spCTBH_ReferenceGet returns its result set as a DataTable.
            SqlParameter[] l_objParms ={
                new SqlParameter("@ps_InvoiceOrder", ps_Stt)
            };
            SqlConnection l_Connection = NorvaVel.EZConnection;
            DataTable l_dataTable = new DataTable();
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_ReferenceGet";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                dataAdapter.SelectCommand = l_Command;
                dataAdapter.Fill(l_dataTable);

                NorvaVel.CloseConnection(l_Connection);
                return l_dataTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Không lấy được thông tin hiển thị lên lưới.", ex);
            }
        }

        /// <summary>
        /// Loads a DataTable instance with specified master InvoiceOrder.
        /// </summary>
        /// <param name="ps_InvoiceOrder">Số thứ tự hóa đơn (master)</param>
        /// <returns>Master DataTable instance</returns>

        public DataRow GetMasterDataRow(
            String ps_InvoiceOrder)
        {
            // This loads one invoice's master record by its order key through spCTBH_VChungTuGet.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder)
                };
            SqlConnection l_Connection = NorvaVel.EZConnection;
            DataTable l_dataTable = new DataTable();
            SqlDataAdapter l_dataAdapter = new SqlDataAdapter();
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_VChungTuGet";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_dataAdapter.SelectCommand = l_Command;
                l_dataAdapter.Fill(l_dataTable);
                NorvaVel.CloseConnection(l_Connection);
                // Create an empty row is required
                if (l_dataTable.Rows.Count == 0)
                {
                    // The new row gets DBNull (or each column's DefaultValue) in every field.
                    // Callers such as an empty entry form get a row to bind to even when the key
                    // does not exist.
                    l_dataTable.Rows.Add(l_dataTable.NewRow());
                    // AcceptChanges marks the blank row Unchanged rather than Added, so it is
                    // indistinguishable by RowState from a loaded row. Save does not use the
                    // master's RowState; it relies on pb_NewChecked instead.
                    l_dataTable.AcceptChanges();
                }
                // Only the first row is returned; any further rows from the procedure are ignored.
                // The row stays attached to l_dataTable, which is the table Save later reaches
                // through po_MasterDataRow.Table.
                return l_dataTable.Rows[0];
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Không lấy được thông tin master.", ex);
            }
        }

        /// <summary>
        /// Insert/update a master record in the transaction.
        /// </summary>
        /// <param name="po_Connection">Opened connection</param>
        /// <param name="po_Transaction">Controlled transaction</param>
        /// <param name="pb_NewChecked">Phẩy row mới</param>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="row">Data row</param>
        /// <returns>Flag value </returns>

        public int SaveMasterDataRow(
            SqlConnection po_Connection,
            SqlTransaction po_Transaction,
            bool pb_NewChecked,
            string ps_Subsidiary,
            DataRow row)
        {
            // Prepare parameters
            SqlParameter[] l_objParms ={
                        new SqlParameter("@pb_NewChecked", pb_NewChecked),
                        new SqlParameter("@ps_InvoiceOrder", row["ps_InvoiceOrder"]),
                        new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                        new SqlParameter("@ps_InvoiceCode", row["ps_InvoiceCode"]),
                        new SqlParameter("@ps_Ma_Tb",row["ps_Ma_Tb"]),
                        new SqlParameter("@ps_So_Seri", row["ps_So_Seri"]),
                        new SqlParameter("@pd_Ngay_Ct", row["pd_Ngay_Ct"]),
                        new SqlParameter("@ps_So_Ct", row["ps_So_Ct"]),
		                new SqlParameter("@ps_Ong_Ba", row["ps_Ong_Ba"]),
		                new SqlParameter("@ps_Ma_Bp", row["ps_Ma_Bp"]),
		                new SqlParameter("@ps_Ma_NVBH", row["ps_Ma_NVBH"]),
		                new SqlParameter("@ps_Ma_NVGH", row["ps_Ma_NVGH"]),
                        new SqlParameter("@ps_Ma_Dvcs", row["ps_Ma_Dvcs"]),
		                new SqlParameter("@ps_Ma_Dt", row["ps_Ma_Dt"]),
                        new SqlParameter("@pd_Ngay_HD", row["pd_Ngay_HD"]),
                        new SqlParameter("@ps_So_HD", row["ps_So_HD"]),
                        new SqlParameter("@ps_Ma_So_Thue", row["ps_Ma_So_Thue"]),
                        new SqlParameter("@ps_Ten_Dvcs", row["ps_Ten_Dvcs"]),
                        new SqlParameter("@ps_Dia_Chi", row["ps_Dia_Chi"]),
		                new SqlParameter("@ps_Ma_Ct", row["ps_Ma_Ct"]),
		                new SqlParameter("@ps_Ma_Tte", row["ps_Ma_Tte"]),
		                new SqlParameter("@pf_Ty_Gia", row["pf_Ty_Gia"]),
		                new SqlParameter("@pf_Ty_Gia1", row["pf_Ty_Gia1"]),
		                new SqlParameter("@ps_Tk_No", row["ps_Tk_No"]),
		                new SqlParameter("@ps_Tk_Co", row["ps_Tk_Co"]),
                        new SqlParameter("@pf_Thue_GTGT_P", row["pf_Thue_GTGT_P"]),
		                new SqlParameter("@pi_Tien_Hang", row["pi_Tien_Hang"]),
		                new SqlParameter("@pi_Thue_GTGT", row["pi_Thue_GTGT"]),
		                new SqlParameter("@pi_Tong_Tien", row["pi_Tong_Tien"]),
                        new SqlParameter("@pi_Tong_Tien_TTe", row["pi_Tong_Tien_TTe"]),
                        new SqlParameter("@pf_Chiet_Khau", row["pf_Chiet_Khau"]),
                        new SqlParameter("@pi_Tien_Chiet_Khau", row["pi_Tien_Chiet_Khau"]),
                        new SqlParameter("@ps_Dien_Giai", row["ps_Dien_Giai"]),
		                new SqlParameter("@ps_Ma_Loai1", row["ps_Ma_Loai1"]),
		                new SqlParameter("@ps_Ma_Loai2", row["ps_Ma_Loai2"]),
		                new SqlParameter("@ps_Ma_Loai3", row["ps_Ma_Loai3"]),
                        new SqlParameter("@ps_Notes", row["ps_Notes"]),
                        new SqlParameter("@pnr_Custom0", row["pnr_Custom0"]),
                        new SqlParameter("@pnr_Custom1", row["pnr_Custom1"]),
                        new SqlParameter("@pnr_Custom2", row["pnr_Custom2"]),
                        new SqlParameter("@pnr_Custom3", row["pnr_Custom3"]),
                        new SqlParameter("@pnr_Custom4", row["pnr_Custom4"]),
                        new SqlParameter("@pnr_Custom5", row["pnr_Custom5"]),
                        new SqlParameter("@pnr_Custom6", row["pnr_Custom6"]),
                        new SqlParameter("@pnr_Custom7", row["pnr_Custom7"]),
                        new SqlParameter("@pnr_Custom8", row["pnr_Custom8"]),
                        new SqlParameter("@pnr_Custom9", row["pnr_Custom9"]),
                        new SqlParameter("@pnf_Custom0", row["pnf_Custom0"]),
                        new SqlParameter("@pnf_Custom1", row["pnf_Custom1"]),
                        new SqlParameter("@pnf_Custom2", row["pnf_Custom2"]),
                        new SqlParameter("@pnf_Custom3", row["pnf_Custom3"]),
                        new SqlParameter("@pni_Custom0", row["pni_Custom0"]),
                        new SqlParameter("@pni_Custom1", row["pni_Custom1"]),
                        new SqlParameter("@pnd_Custom0", row["pnd_Custom0"]),
                        new SqlParameter("@pnd_Custom1", row["pnd_Custom1"]),
                        new SqlParameter("@pni_CreateBy", row["pni_CreateBy"]),
                        new SqlParameter("@pnb_Posted", row["pnb_Posted"]),
                        new SqlParameter("@pnb_Locked", row["pnb_Locked"]),
                        new SqlParameter("@ReturnValue", SqlDbType.BigInt)
                        };
            // The array holds 59 entries. Index 56 is @pnb_Posted, 57 is @pnb_Locked and 58 is
            // @ReturnValue. All 56 columns read from the row above must exist, or the DataRow
            // indexer throws before the try, so that error is not wrapped.
            l_objParms[56].Direction = ParameterDirection.InputOutput;
            l_objParms[56].SqlDbType = SqlDbType.Int;
            // The locked flag is sent from the row and read back as a Bit.
            l_objParms[57].Direction = ParameterDirection.InputOutput;
            l_objParms[57].SqlDbType = SqlDbType.Bit;
            // Despite its name, @ReturnValue is an ordinary named output parameter, not the
            // procedure's RETURN status. It is built with the BigInt constructor and retyped to
            // Int here so that the (int) unboxing below does not fail on a boxed long.
            l_objParms[58].Direction = ParameterDirection.Output;
            l_objParms[58].SqlDbType = SqlDbType.Int;

            // No connection is taken from EZConnection here. The caller's open connection and
            // transaction are used, and neither is closed, so the caller decides whether to
            // commit.
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_VChungTuSet";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = po_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command's Transaction is that transaction. Without this
                // line, the save would fail inside Save.
                l_Command.Transaction = po_Transaction;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();

                // The posted and locked states the procedure settles on are written back into the
                // caller's row. For example, if 0 is sent and 1 comes back, the row then holds 1,
                // and Save's posting check acts on it. These values stay in the row even if Save
                // later rolls back.
                row["pnb_Posted"] = l_objParms[56].Value;
                row["pnb_Locked"] = l_objParms[57].Value;

                // Save treats exactly 1 as success; any other value makes it roll back. A NULL
                // here makes the unboxing throw, and that exception is wrapped below.
                return ((int)l_objParms[58].Value);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lưu thông tin master.", ex);
            }
        }

        /// <summary>
        /// Delete specified master record.
        /// </summary>
        /// <param name="ps_UserName">Tên người dùng</param>
        /// <param name="po_KeyCode">Master database key</param>
        /// <returns>Operation result</returns>

        public bool Delete(
            String ps_UserName,
            object po_KeyCode)
        {
            // The third parameter has no name. With Direction set to ReturnValue, it captures the
            // integer from the procedure's RETURN statement rather than a named output.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_InvoiceOrder", po_KeyCode),
                    new SqlParameter("@ps_UserName", ps_UserName),
                    new SqlParameter()
                        };
            l_objParms[2].Direction = ParameterDirection.ReturnValue;
            l_objParms[2].SqlDbType = SqlDbType.Int;

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                // This runs on EZConnection without a transaction, so the delete commits on its
                // own. This is also true when Save calls it for an invoice left with no usable
                // lines.
                l_Command.CommandText = "spCTBH_VChungTuDel";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
                // Only a return status of exactly 1 counts as deleted. For example, 0 or 2 both
                // give false, and a NULL status makes the cast throw.
                return ((int)l_objParms[2].Value == 1);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi xóa thông tin.", ex);
            }
        }

        /// <summary>
        /// Loads a DataSet instance with detail by the provided parentKey.
        /// </summary>
        /// <param name="ps_InvoiceOrder">Stt</param>
        /// <returns>Detail DataSet instance.</returns>

        public DataSet GetDetailDataSet(
            String ps_InvoiceOrder)
        {
            // The detail lines of one invoice are loaded into a DataSet rather than a DataTable.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder)
                };
            SqlConnection l_Connection = NorvaVel.EZConnection;
            DataSet l_dataSet = new DataSet();
            SqlDataAdapter l_dataAdapter = new SqlDataAdapter();
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_DChungTuGet";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_dataAdapter.SelectCommand = l_Command;
                // Fill on a DataSet adds one table per result set returned, named Table, Table1
                // and so on. Callers must pick the table they need by index or by that name.
                l_dataAdapter.Fill(l_dataSet);
                NorvaVel.CloseConnection(l_Connection);
                return l_dataSet;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Không lấy được thông tin detail.", ex);
            }
        }

        /// <summary>
        /// Insert/update a detail record in the transaction.
        /// </summary>
        /// <param name="po_Connection">Opened connection</param>
        /// <param name="po_Transaction">Controlled transaction</param>
        /// <param name="ps_UserName">Tên người dùng</param>
        /// <param name="pb_NewChecked">Phẩy row mới</param>
        /// <param name="po_MasterKey">Giá trị cho stt</param>
        /// <param name="row">Data row</param>
        /// <returns>Flag detail</returns>

        public int SaveDetailDataRow(
            SqlConnection po_Connection,
            SqlTransaction po_Transaction,
            string ps_UserName,
            bool pb_NewChecked,
            object po_MasterKey,
            DataRow row)
        {
            // Prepare parameters
            SqlParameter[] l_objParms ={
                        new SqlParameter("@pb_NewChecked", pb_NewChecked),
                        new SqlParameter("@ps_DetailLine", row["ps_DetailLine"]),
		                new SqlParameter("@ps_InvoiceOrder", po_MasterKey),
		                new SqlParameter("@ps_Ma_Vt", row["ps_Ma_Vt"]),
		                new SqlParameter("@ps_Ma_Kh_I", row["ps_Ma_Kh_I"]),
		                new SqlParameter("@ps_Ma_Bp", row["ps_Ma_Bp"]),
		                new SqlParameter("@ps_Ma_Lo_Sx", row["ps_Ma_Lo_Sx"]),
		                new SqlParameter("@ps_Ma_Kho_I", row["ps_Ma_Kho_I"]),
		                new SqlParameter("@pf_So_Luong", row["pf_So_Luong"]),
		                new SqlParameter("@pf_So_Luong1", row["pf_So_Luong1"]),
		                new SqlParameter("@ps_Ma_Sp", row["ps_Ma_Sp"]),
		                new SqlParameter("@ps_Ma_Hd", row["ps_Ma_Hd"]),
		                new SqlParameter("@pf_So_Luong_QD", row["pf_So_Luong_QD"]),
		                new SqlParameter("@pi_Tien_Ton", row["pi_Tien_Ton"]),
		                new SqlParameter("@pi_Tien_Ton_NT", row["pi_Tien_Ton_NT"]),
                        new SqlParameter("@ps_TK_No", row["ps_TK_No"]),
		                new SqlParameter("@ps_TK_Co", row["ps_TK_Co"]),
		                new SqlParameter("@ps_Tk_Gv", row["ps_Tk_Gv"]),
		                new SqlParameter("@ps_TK_Du", row["ps_TK_Du"]),
		                new SqlParameter("@pi_Gia", row["pi_Gia"]),
		                new SqlParameter("@pi_Gia_Nt2", row["pi_Gia_Nt2"]),
		                new SqlParameter("@pi_Gia_VND", row["pi_Gia_VND"]),
		                new SqlParameter("@pi_Gia2", row["pi_Gia2"]),
		                new SqlParameter("@pi_Gia2_NT2", row["pi_Gia2_NT2"]),
		                new SqlParameter("@pi_Gia2_VND", row["pi_Gia2_VND"]),
		                new SqlParameter("@pi_Gia_Nt", row["pi_Gia_Nt"]),
		                new SqlParameter("@pi_Gia_Nt0", row["pi_Gia_Nt0"]),
		                new SqlParameter("@pi_Tien_Nt2", row["pi_Tien_Nt2"]),
		                new SqlParameter("@pi_Tien_Nt0", row["pi_Tien_Nt0"]),
		                new SqlParameter("@pi_Tien2", row["pi_Tien2"]),
		                new SqlParameter("@pi_Tien", row["pi_Tien"]),
		                new SqlParameter("@pi_Tien0", row["pi_Tien0"]),
                        new SqlParameter("@pf_Thue_GTGT_P", row["pf_Thue_GTGT_P"]),
		                new SqlParameter("@pi_Thue_GTGT", row["pi_Thue_GTGT"]),
		                new SqlParameter("@pi_Thue_GTGT_NT", row["pi_Thue_GTGT_NT"]),
		                new SqlParameter("@pi_Thue_GTGT_NT0", row["pi_Thue_GTGT_NT0"]),
		                new SqlParameter("@pi_Von", row["pi_Von"]),
		                new SqlParameter("@pi_Von_Nt", row["pi_Von_Nt"]),
		                new SqlParameter("@pi_Tien_CK", row["pi_Tien_CK"]),
		                new SqlParameter("@pi_Tien_CK_NT", row["pi_Tien_CK_NT"]),
		                new SqlParameter("@ps_TK_CK", row["ps_TK_CK"]),
                        new SqlParameter("@pb_Md_Tien_CK", row["pb_Md_Tien_CK"]),
		                new SqlParameter("@pf_Ti_Le_CK", row["pf_Ti_Le_CK"]),
                        new SqlParameter("@ps_Ma_Phi", row["ps_Ma_Phi"]),
		                new SqlParameter("@pi_Phi", row["pi_Phi"]),
		                new SqlParameter("@pi_Phi_NT", row["pi_Phi_NT"]),
		                new SqlParameter("@pi_Phi_NT0", row["pi_Phi_NT0"]),
                        new SqlParameter("@ps_Ghi_Chu", row["ps_Ghi_Chu"]),
		                new SqlParameter("@ps_Ma_Loai1", row["ps_Ma_Loai1"]),
		                new SqlParameter("@ps_Ma_Loai2", row["ps_Ma_Loai2"]),
		                new SqlParameter("@ps_Ma_Loai3", row["ps_Ma_Loai3"]),
		                new SqlParameter("@pnr_Custom0", row["pnr_Custom0"]),
		                new SqlParameter("@pnr_Custom1", row["pnr_Custom1"]),
		                new SqlParameter("@pnr_Custom2", row["pnr_Custom2"]),
		                new SqlParameter("@pnr_Custom3", row["pnr_Custom3"]),
		                new SqlParameter("@pnt_Custom0", row["pnt_Custom0"]),
		                new SqlParameter("@pnt_Custom1", row["pnt_Custom1"]),
		                new SqlParameter("@pnf_Custom0", row["pnf_Custom0"]),
		                new SqlParameter("@pnf_Custom1", row["pnf_Custom1"]),
		                new SqlParameter("@pnf_Custom2", row["pnf_Custom2"]),
		                new SqlParameter("@pnf_Custom3", row["pnf_Custom3"]),
		                new SqlParameter("@pni_Custom0", row["pni_Custom0"]),
		                new SqlParameter("@pni_Custom1", row["pni_Custom1"]),
                        new SqlParameter("@ps_UserName", ps_UserName),
                        new SqlParameter("@ReturnValue", SqlDbType.BigInt)
                        };
            // The array holds 65 entries, and index 64 is the named @ReturnValue output. As in the
            // master save, it is retyped from BigInt to Int for the (int) cast below. The invoice
            // key is taken from po_MasterKey, not from the row, and every other column must exist
            // in the row's table. Each is read as its Current version, so a Deleted row cannot be
            // passed here.
            l_objParms[64].Direction = ParameterDirection.Output;
            l_objParms[64].SqlDbType = SqlDbType.Int;

            // The caller's connection and transaction are used, and neither is closed, so each
            // line's write joins Save's single transaction.
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_DChungTuSet";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = po_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // This must be the transaction begun on po_Connection, for the same reason as in
                // SaveMasterDataRow.
                l_Command.Transaction = po_Transaction;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                // Save continues only when this is exactly 1. Any other value stops the detail
                // loop and leads to rollback.
                return ((int)l_objParms[64].Value);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lưu thông tin detail.", ex);
            }
        }
        /// <summary>
        /// Delete a detail record in the transaction.
        /// </summary>
        /// <param name="po_Connection">Opened connection</param>
        /// <param name="po_Transaction">Controlled transaction</param>
        /// <param name="po_KeyCode">Khóa code</param>
        /// <returns>Operation result</returns>

        public Boolean DeleteDetailDataRow(
            SqlConnection po_Connection,
            SqlTransaction po_Transaction,
            object po_KeyCode)
        {
            // Only the line key is sent. The unnamed second parameter receives the procedure's
            // RETURN status.
            SqlParameter[] l_objParms = {
                    new SqlParameter("@ps_DetailLine", po_KeyCode),
                    new SqlParameter() };
            l_objParms[1].Direction = ParameterDirection.ReturnValue;
            l_objParms[1].SqlDbType = SqlDbType.Int;

            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_DChungTuDel";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = po_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // This runs inside the caller's transaction, so a delete is undone if Save later
                // rolls back.
                l_Command.Transaction = po_Transaction;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                // A status of 1 gives true. Save ignores this result, so a line that was not
                // deleted does not stop the save.
                return ((int)l_objParms[1].Value == 1);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi xóa thông tin detail.", ex);
            }
        }

        /// <summary>
        /// Records a history entry through spCTBH_InvoiceHistoryInsert_Del with a fixed action
        /// type, the user and the invoice key. Save calls it for an existing invoice before any
        /// detail or master write in the same transaction, so the database state it sees is the one
        /// before this save.
        /// </summary>
        private void del_his(
            SqlConnection po_Connection,
            SqlTransaction po_Transaction,
            string ps_UserName,
            object ps_InvoiceOrder)
        {
            // Prepare parameters
            SqlParameter[] l_objParms ={
                        new SqlParameter ("@pi_ActionType", 1),   // 1. Edit 2. Cancle
                        new SqlParameter ("@ps_UserName",ps_UserName),
                        new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder)
                    };

            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_InvoiceHistoryInsert_Del";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = po_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // Joining the caller's transaction means the history entry disappears if the save
                // is rolled back.
                l_Command.Transaction = po_Transaction;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Inside Save this exception is swallowed by the catch-all, and the caller sees
                // only a false result.
                throw new NotSupportedException("Insert cancel record failed", ex);
            }
        }

        /// <summary>
        /// Records a history entry through spCTBH_InvoiceHistoryInsert_Save with the new-invoice
        /// flag, the key and a fixed action type. Save calls it only after SaveMasterDataRow has
        /// returned 1, still inside the transaction.
        /// </summary>
        private void del_his(
            SqlConnection po_Connection,
            SqlTransaction po_Transaction,
            bool pb_NewChecked,
            object ps_InvoiceOrder,
            object pi_Locked)
        {
            // Prepare parameters
            SqlParameter[] l_objParms ={
                        new SqlParameter ("@pb_NewChecked",pb_NewChecked),
                        new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                        new SqlParameter ("@pi_ActionType", 1)
                    };

            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_InvoiceHistoryInsert_Save";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = po_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Transaction = po_Transaction;
                l_Command.Parameters.AddRange(l_objParms);
                // A failure here throws, and Save's catch-all turns it into a rollback and a false
                // result.
                l_Command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Insert save record failed", ex);
            }
        }
        /// <summary>
        /// Transactionally save master and detail tables.
        /// </summary>
        /// <param name="pb_InvoiceHistory">Thêm lịch sử theo dõi</param>
        /// <param name="pb_NewChecked">Parent data row phẩy đã thêm mới</param>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="ps_UserName">Tên người dùng</param>
        /// <param name="po_MasterDataRow">Parent data table</param>
        /// <param name="po_DetailTable">Detail data table</param>
        /// <param name="pb_CheckOverFlow">Số chứng từ vượt quá giá trị đăng ký</param>
        /// <returns>Operation result</returns>

        public bool Save(
            bool pb_InvoiceHistory,
            bool pb_NewChecked,
            string ps_Subsidiary,
            string ps_UserName,
            DataRow po_MasterDataRow,
            DataTable po_DetailTable,
            ref bool pb_CheckOverFlow)
        {
            // This is a pre-scan, done before any transaction. The invoice is worth saving only if
            // some line passes the test below.
            bool l_Continue = false;
            foreach (DataRow l_row in po_DetailTable.Rows)
            {
                // A line counts when it is not deleted, has a non-empty item code, and has at
                // least one non-zero amount among the eight checked. For example, a line with item
                // code A, pi_Tien_NT0 = 0 and pi_Tien0 = 150000 counts. The amount columns must
                // hold non-null decimals, or the unboxing throws. Here, outside the try, that
                // exception reaches the caller unwrapped.
                if (l_row.RowState != DataRowState.Deleted
                    && l_row["ps_Ma_Vt"].ToString() != ""
                    && ((decimal)l_row["pi_Tien_NT0"] != 0
                    || (decimal)l_row["pi_Tien0"] != 0
                    || (decimal)l_row["pi_Thue_GTGT_NT0"] != 0
                    || (decimal)l_row["pi_Thue_GTGT"] != 0
                    || (decimal)l_row["pi_Von"] != 0
                    || (decimal)l_row["pi_Von_Nt"] != 0
                    || (decimal)l_row["pi_Tien_CK"] != 0
                    || (decimal)l_row["pi_Tien_CK_NT"] != 0))
                {
                    l_Continue = true;
                    break;
                }
            }
            // No counted line means there is nothing to save.
            if (!l_Continue)
            {
                // The master is deleted through Delete, which commits on its own with no
                // transaction. Its result is ignored, Save returns false, and a failure inside
                // Delete propagates as NotSupportedException.
                Delete(ps_UserName, po_MasterDataRow["ps_InvoiceOrder"]);
                return false;
            }
            // The shared connection (EZConnection) is not disposed here: every later call uses it.
            SqlConnection l_Connection = NorvaVel.EZConnection;
            {
                // Create & begin new SqlTransaction using created SqlConnection
                SqlTransaction l_Transaction = l_Connection.BeginTransaction();
                // Everything from here to the commit shares one transaction, so the detail writes,
                // master write, history and posting check succeed or fail together.
                try
                {
                    // History before the save is written only for an existing invoice
                    // (pb_NewChecked false) and only when the caller asks for it.
                    if (!pb_NewChecked)
                    {
                        if (pb_InvoiceHistory)
                        {
                            del_his(l_Connection, l_Transaction, ps_UserName,
                                    po_MasterDataRow["ps_InvoiceOrder"]);
                        }
                    }

                    // l_Continue is reused as the success flag for the detail loop. It is reset to
                    // true so that only a failed SaveDetailDataRow can clear it.
                    l_Continue = true;
                    foreach (DataRow l_row in po_DetailTable.Rows)
                    {
                        // EndEdit pushes any pending edit into the Current version and updates
                        // RowState. Without it, an Unchanged row still being edited would stay
                        // Unchanged and be skipped below, and the test would read its Proposed
                        // values.
                        l_row.EndEdit();

                        // This is the same test as the pre-scan, now deciding per line whether to
                        // write it or remove it.
                        if (l_row.RowState != DataRowState.Deleted
                            && l_row["ps_Ma_Vt"].ToString() != ""
                            && ((decimal)l_row["pi_Tien_NT0"] != 0
                            || (decimal)l_row["pi_Tien0"] != 0
                            || (decimal)l_row["pi_Thue_GTGT_NT0"] != 0
                            || (decimal)l_row["pi_Thue_GTGT"] != 0
                            || (decimal)l_row["pi_Von"] != 0
                            || (decimal)l_row["pi_Von_Nt"] != 0
                            || (decimal)l_row["pi_Tien_CK"] != 0
                            || (decimal)l_row["pi_Tien_CK_NT"] != 0))
                        {
                            // A counted line that is Unchanged already matches the database, so
                            // only Added and Modified lines are sent.
                            if (l_row.RowState != DataRowState.Added && l_row.RowState != DataRowState.Modified)
                            {
                                continue;
                            }
                            // The line is treated as new when the whole invoice is new or the row
                            // itself was added. For example, on an existing invoice an Added row
                            // sends true and a Modified row sends false.
                            if (SaveDetailDataRow(l_Connection,
                                                    l_Transaction,
                                                    ps_UserName,
                                                    pb_NewChecked || (l_row.RowState == DataRowState.Added),
                                                    po_MasterDataRow["ps_InvoiceOrder"],
                                                    l_row) == 1)
                            {
                                continue;
                            }
                            else
                            {
                                // The first detail save that does not return 1 stops the loop.
                                // Later lines are not processed, and the master save below is
                                // skipped.
                                l_Continue = false;
                                break;
                            }
                        }
                        else
                        {
                            // On a new invoice, lines that do not count have never been stored, so
                            // there is nothing to delete.
                            if (!pb_NewChecked)
                            {
                                if (l_row.RowState == DataRowState.Deleted)
                                {
                                    // A Deleted row's Current values cannot be read, so its key
                                    // comes from the Original version. A row that was added and
                                    // then deleted is already gone from the table and never
                                    // reaches this point.
                                    DeleteDetailDataRow(l_Connection, l_Transaction, l_row["ps_DetailLine", DataRowVersion.Original]);
                                }
                                else
                                {
                                    // On an existing invoice, a line that is still present but has
                                    // no item code or only zero amounts is removed from the
                                    // database by its current key. The in-memory row stays in the
                                    // table after AcceptChanges.
                                    DeleteDetailDataRow(l_Connection, l_Transaction, l_row["ps_DetailLine"]);

                                }
                            }
                        }
                    }
                    // The && short-circuits, so SaveMasterDataRow runs only if every detail save
                    // returned 1. The master save must also return exactly 1 to continue.
                    if (l_Continue && (1 == SaveMasterDataRow(l_Connection, l_Transaction, pb_NewChecked, ps_Subsidiary,
                                                               po_MasterDataRow)))
                    {
                        // History after the save is written whether the invoice is new or
                        // existing.
                        del_his(l_Connection, l_Transaction, pb_NewChecked,
                                po_MasterDataRow["ps_InvoiceOrder"], po_MasterDataRow["pnb_Posted"]);
                        // pnb_Posted now holds the value SaveMasterDataRow read back from the
                        // procedure, so this check follows the server's decision. The column must
                        // hold an int for the cast.
                        if ((int)po_MasterDataRow["pnb_Posted"] != 0)
                        {
                            // When the invoice is posted, PostLockPostInvoice runs in check mode
                            // (true). A false result undoes the whole save.
                            if (!PostLockPostInvoice(l_Connection, l_Transaction, true,
                                                     po_MasterDataRow["ps_InvoiceOrder"],
                                                     po_MasterDataRow["pnb_Posted"]))
                            {
                                // pb_CheckOverFlow is only ever set to false here. The caller has
                                // to set it to true beforehand to tell this case apart from other
                                // false results.
                                pb_CheckOverFlow = false; // Vượt số chứng từ vượt quá giá trị đăng ký
                                l_Transaction.Rollback();
                                NorvaVel.CloseConnection(l_Connection);
                                return false;
                            }
                        }
                        // Commit transaction
                        l_Transaction.Commit();
                        // The connection is handed back through NorvaVel.CloseConnection only
                        // after the commit.
                        NorvaVel.CloseConnection(l_Connection);

                        // updated data to grid
                        po_DetailTable.AcceptChanges();
                        // AcceptChanges runs only after a successful commit. The detail table
                        // drops its Deleted rows, and every remaining row, including the master's
                        // table, becomes Unchanged. On any rollback path these states are kept, so
                        // a retried Save sees the same pending changes.
                        po_MasterDataRow.Table.AcceptChanges();
                        return true;
                    }
                    else
                    {
                        // Rollback transaction
                        l_Transaction.Rollback();
                        // This branch covers a detail save that did not return 1, or a master save
                        // that did not return 1.
                        NorvaVel.CloseConnection(l_Connection);
                        return false;
                    }
                }
                catch
                {
                    // Rollback transaction
                    l_Transaction.Rollback();
                    // Every exception from inside the try is swallowed here, including the
                    // NotSupportedExceptions from the helpers. The caller gets only false, and the
                    // EndEdit calls and written-back master fields stay applied in memory.
                    NorvaVel.CloseConnection(l_Connection);
                    return false;
                }
            }
        }
        /// <summary>
        /// Kiểm tra khóa hoặc chưa ghi sổ
        /// </summary>
        /// <param name="ps_Subsidiary">Mã đơn vị</param>
        /// <param name="ps_UserName">Tên người dùng</param>
        /// <param name="ps_InvoiceOrder">Code master</param>
        /// <returns>
        /// 1. Khóa nhưng user không phải người khóa
        /// 2. Hóa đơn đã khóa
        /// 3. Hóa đơn đã ghi sổ
        /// 0 hóa đơn không khóa và cũng chưa ghi sổ
        /// </returns>

        public int CheckInvoiceStatus(
                string ps_Subsidiary,
                string ps_UserName,
                object ps_InvoiceOrder)
        {
            // The fourth parameter is a placeholder for the status code the procedure assigns.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                    new SqlParameter("@ps_UserName", ps_UserName),
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                    new SqlParameter("@pi_Status", null)
                };
            // Output Int, so nothing is sent and spCTBH_KiemTraCachGio must set @pi_Status.
            l_objParms[3].Direction = ParameterDirection.Output;
            l_objParms[3].SqlDbType = SqlDbType.Int;

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_KiemTraCachGio";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
                // If the procedure leaves the status NULL, this cast throws and the caller
                // receives NotSupportedException rather than 0.
                return (int)l_objParms[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }

        /// <summary>
        /// Kiểm tra đã khóa hóa đơn trước đó hay chưa
        /// </summary>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="ps_UserName">Tên người dùng</param>
        /// <param name="ps_InvoiceOrder">Số thứ tự hóa đơn (master)</param>
        /// <returns>
        /// 1. User không phải người khóa 
        /// 2. Đã khóa
        /// 3. Chưa khóa
        /// </returns>
        public int CheckInvoiceLock(
            string ps_Subsidiary
           , string ps_UserName
           , Object ps_InvoiceOrder
           )
        {
            // The lock status for this user and invoice comes back through the @pi_LockStt output.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                    new SqlParameter("@ps_UserName", ps_UserName),
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                    new SqlParameter("@pi_LockStt", null)
                };
            l_objParms[3].Direction = ParameterDirection.Output;
            l_objParms[3].SqlDbType = SqlDbType.Int;

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_KiemTraBookMarkKhoa";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
                // The same non-NULL requirement applies: an unassigned @pi_LockStt makes the cast
                // throw.
                return (int)l_objParms[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }

        /// <summary>
        /// Cập nhật trạng thái Book mark khóa
        /// </summary>
        /// <param name="ps_UserName">Tên người dùng</param>
        /// <param name="ps_InvoiceOrder">Số thứ tự hóa đơn (master)</param>
        /// <param name="pb_Locked">Hóa đơn khóa</param>
        public void Lock(
            string ps_UserName,
            Object ps_InvoiceOrder,
            Boolean pb_Locked)
        {
            // Although named @pi_Locked, the value is a bool, so SqlClient sends it as a Bit. The
            // procedure runs on its own, with no transaction and no output read back.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_UserName", ps_UserName),
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                    new SqlParameter("@pi_Locked", pb_Locked)
                };

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_CapNhatBookMark";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }

        /// <summary>
        /// Kiểm tra trạng thái ghi sổ
        /// </summary>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="ps_UserName">Tên người dùng</param>
        /// <param name="ps_InvoiceOrder">Số thứ tự hóa đơn (master)</param>
        /// <param name="pi_Posted">Hóa đơn ghi sổ</param>
        /// <returns>
        /// 1. User không phải người khóa 
        /// 2. Đã khóa
        /// 3. Chưa khóa
        /// </returns>
        public int CheckInvoicePost(
            string ps_Subsidiary
           , string ps_UserName
           , object ps_InvoiceOrder
           , object pi_Posted
            )
        {
            // pi_Posted is sent as an object, so its SQL type is inferred from whatever CLR type
            // the caller passes. The procedure's answer comes back through the @pi_PostStt output
            // at index 4.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                    new SqlParameter("@ps_UserName", ps_UserName),
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                    new SqlParameter ("@pi_Posted", pi_Posted),
                    new SqlParameter("@pi_PostStt", null)
                };
            l_objParms[4].Direction = ParameterDirection.Output;
            l_objParms[4].SqlDbType = SqlDbType.Int;

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_ChayLenhGhiSo";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
                // The result is read from index 4; an unassigned output makes the cast throw.
                return (int)l_objParms[4].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }
        /// <summary>
        /// Ghi(0) và hủy ghi(1) sổ
        /// </summary>
        /// <param name="ps_UserName">Tên người dùng</param>
        /// <param name="ps_InvoiceOrder">Số thứ tự hóa đơn (master)</param>
        /// <param name="pi_Posted">Hóa đơn ghi sổ</param>
        public bool Post(
            string ps_UserName,
            object ps_InvoiceOrder,
            object pi_Posted)
        {
            // The posting flag is passed through as given. The procedure's changes and the
            // follow-up check below share one transaction.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_UserName", ps_UserName),
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                    new SqlParameter ("@pi_Posted", pi_Posted)
                };

            SqlConnection l_Connection = NorvaVel.EZConnection;
            // BeginTransaction is called before the try, so if it fails, the exception reaches the
            // caller unwrapped.
            SqlTransaction l_Transaction = l_Connection.BeginTransaction();
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_CapNhatBookMarkGhiSo";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // The command must carry the transaction begun on this connection, or SqlClient
                // rejects it.
                l_Command.Transaction = l_Transaction;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                // This runs in non-check mode (false) inside the same transaction, after the
                // book-mark update.
                bool l_Continue = PostLockPostInvoice(l_Connection, l_Transaction, false, ps_InvoiceOrder, pi_Posted);
                // The cast runs first, so pi_Posted must be a boxed Int32. For example, 0 commits
                // whatever the check returned, while 1 with a false check rolls back and returns
                // false.
                if ((int)pi_Posted != 0 && !l_Continue)
                {
                    l_Transaction.Rollback();
                    NorvaVel.CloseConnection(l_Connection);
                    return false;
                }
                // Reaching here commits both the book-mark update and the PostLockPostInvoice
                // changes together.
                l_Transaction.Commit();
                NorvaVel.CloseConnection(l_Connection);
                return true;
            }
            catch (Exception ex)
            {
                // The rollback is wrapped in its own try so that a failing rollback (for example,
                // one on a transaction that is already complete or a broken connection) does not
                // replace the original exception rethrown below.
                try { l_Transaction.Rollback(); } catch { }
                NorvaVel.CloseConnection(l_Connection);
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }
        bool PostLockPostInvoice(
            SqlConnection l_Connection,
            SqlTransaction l_Transaction,
            Boolean pb_CheckPostInvoice,
            Object ps_InvoiceOrder,
            Object pi_Posted)
        {
            SqlParameter[] l_objParms ={
                    new SqlParameter("@pb_CheckPostInvoice", pb_CheckPostInvoice),
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                    new SqlParameter ("@pi_Posted", pi_Posted),
                    new SqlParameter ("@pb_Posted", null),
                };
            // Output Bit, so the procedure must assign it for the cast to succeed.
            l_objParms[3].Direction = ParameterDirection.Output;
            l_objParms[3].SqlDbType = SqlDbType.Bit;

            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_CapNhatCachGio";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // Without this line, SqlClient would reject the command because the connection has
                // a pending transaction.
                l_Command.Transaction = l_Transaction;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                return (Boolean)l_objParms[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }
        /// <summary>
        /// Loads a DataTable instance with detail by the provided parentKey.
        /// </summary>
        /// <param name="pb_FirstTime">Lần đầu load form</param>
        /// <param name="ps_Subsidiary">Mã chi nhánh</param>
        /// <param name="ps_ParentKey">Parent key value</param>
        /// <param name="pd_Ngay_Ct">Ngày chứng từ</param>
        /// <param name="pd_Ngay_Ct1">Ngày chứng từ từ</param>
        /// <param name="pd_Ngay_Ct2">Ngày chứng từ đến</param>
        /// <param name="ps_Ma_Dt">Mã đối tượng</param>
        /// <returns>Returns a DataTable instance.</returns>

        public System.Data.DataTable GetMasterSales(
            Boolean pb_FirstTime,
            String ps_Subsidiary,
            object ps_ParentKey,
            object pd_Ngay_Ct,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Dt)
        {
            // The first-time flag, unit, parent key, a date, a date range and a partner code go to
            // spCTBH_GetMasterSales. As elsewhere, object arguments left as C# null are not
            // supplied at all.
            SqlParameter[] l_objParms ={
                    new SqlParameter ("@pb_FirstTime", pb_FirstTime),
                    new SqlParameter ("@ps_Subsidiary", ps_Subsidiary),
                    new SqlParameter("@ps_ParentKey", ps_ParentKey),
                    new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                    new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                    new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                    new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt)
                };

            SqlConnection l_Connection = NorvaVel.EZConnection;
            DataTable l_dataTable = new DataTable();
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_GetMasterSales";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                dataAdapter.SelectCommand = l_Command;
                // The result set comes back as a new table with columns taken from what the
                // procedure returns; an empty result still carries the columns.
                dataAdapter.Fill(l_dataTable);
                NorvaVel.CloseConnection(l_Connection);
                return l_dataTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Không lấy được thông tin master.", ex);
            }
        }

        /// <summary>
        /// Lọc dữ liệu theo tùy chọn
        /// </summary>
        /// <param name="ps_MasterKey">Master key</param>
        /// <param name="ps_ParentKey">Parent key</param>
        /// <returns>Returns a DataTable instance.</returns>

        public System.Data.DataTable GetDetailSales(
            object ps_MasterKey,
            object ps_ParentKey)
        {
            // The master key is sent as @ps_InvoiceOrder together with the parent key, to
            // spPLACC_NewTransactionGet.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_InvoiceOrder", ps_MasterKey),
                    new SqlParameter ("@ps_ParentKey", ps_ParentKey)
                };

            SqlConnection l_Connection = NorvaVel.EZConnection;
            DataTable l_dataTable = new DataTable();
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spPLACC_NewTransactionGet";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                dataAdapter.SelectCommand = l_Command;
                dataAdapter.Fill(l_dataTable);
                NorvaVel.CloseConnection(l_Connection);
                // The rows are returned as filled, with no empty-row handling, unlike
                // GetMasterDataRow.
                return l_dataTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Không lấy được thông tin detail.", ex);
            }
        }

        /// <summary>
        /// Post to gl
        /// </summary>
        /// <param name="ps_UserName">Tên người dùng</param>
        /// <param name="ps_InvoiceOrder">Số thứ tự hóa đơn (master)</param>

        public bool PostToGL(string ps_UserName, object ps_InvoiceOrder)
        {
            // The unnamed third parameter captures the RETURN status of spPLACC_CapNhatCTTonghop.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                    new SqlParameter("@ps_UserName", ps_UserName),
                    new SqlParameter() };
            l_objParms[2].Direction = ParameterDirection.ReturnValue;
            l_objParms[2].SqlDbType = SqlDbType.Int;

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spPLACC_CapNhatCTTonghop";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                // This runs without a transaction, so whatever the procedure writes commits on its
                // own.
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
                // Only a status of exactly 1 is reported as true.
                return ((int)l_objParms[2].Value == 1);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi xóa thông tin.", ex);
            }
        }

        /// <summary>
        /// Ghi nhận supervisor từng giai đoạn
        /// </summary>

        public void Supervisor(
            object ps_MasterKey,
            ref object ps_CreateBy,
            ref object pd_CreateAt,
            ref object ps_CompleteBy,
            ref object pd_CompleteAt,
            ref object ps_SignBy,
            ref object pd_SignAt,
            ref object ps_VerifyBy,
            ref object pd_VerifyAt,
            ref object ps_PostToGLBy,
            ref object pd_PostToGLAt,
            ref object ps_DeletedCompleteBy,
            ref object pd_DeletedCompleteAt,
            ref object ps_DeletedSignBy,
            ref object pd_DeletedSignAt,
            ref object ps_DeletedVerifyBy,
            ref object pd_DeletedVerifyAt)
        {
            // Only the invoice key is sent. The other 16 parameters are pure outputs, paired as
            // who (NVarChar) and when (DateTime) for each stage. The incoming values of the ref
            // arguments are never read.
            SqlParameter[] l_objParms ={
                    new SqlParameter("@ps_InvoiceOrder", ps_MasterKey),
                    new SqlParameter("@ps_CreateBy", null),
                    new SqlParameter("@pd_CreateAt", null),
                    new SqlParameter("@ps_CompleteBy", null),
                    new SqlParameter("@pd_CompleteAt", null),
                    new SqlParameter("@ps_SignBy", null),
                    new SqlParameter("@pd_SignAt", null),
                    new SqlParameter("@ps_VerifyBy", null),
                    new SqlParameter("@pd_VerifyAt", null),
                    new SqlParameter("@ps_PostToGLBy", null),
                    new SqlParameter("@pd_PostToGLAt", null),
                    new SqlParameter("@ps_DeletedCompleteBy", null),
                    new SqlParameter("@pd_DeletedCompleteAt", null),
                    new SqlParameter("@ps_DeletedSignBy", null),
                    new SqlParameter("@pd_DeletedSignAt", null),
                    new SqlParameter("@ps_DeletedVerifyBy", null),
                    new SqlParameter("@pd_DeletedVerifyAt", null) };

            // Each name output needs a Size. With 32, longer names come back truncated to 32
            // characters.
            l_objParms[1].Direction = ParameterDirection.Output;
            l_objParms[1].SqlDbType = SqlDbType.NVarChar;
            l_objParms[1].Size = 32;

            // DateTime outputs are fixed width and need no Size.
            l_objParms[2].Direction = ParameterDirection.Output;
            l_objParms[2].SqlDbType = SqlDbType.DateTime;

            l_objParms[3].Direction = ParameterDirection.Output;
            l_objParms[3].SqlDbType = SqlDbType.NVarChar;
            l_objParms[3].Size = 32;

            l_objParms[4].Direction = ParameterDirection.Output;
            l_objParms[4].SqlDbType = SqlDbType.DateTime;

            l_objParms[5].Direction = ParameterDirection.Output;
            l_objParms[5].SqlDbType = SqlDbType.NVarChar;
            l_objParms[5].Size = 32;

            l_objParms[6].Direction = ParameterDirection.Output;
            l_objParms[6].SqlDbType = SqlDbType.DateTime;

            l_objParms[7].Direction = ParameterDirection.Output;
            l_objParms[7].SqlDbType = SqlDbType.NVarChar;
            l_objParms[7].Size = 32;

            l_objParms[8].Direction = ParameterDirection.Output;
            l_objParms[8].SqlDbType = SqlDbType.DateTime;

            l_objParms[9].Direction = ParameterDirection.Output;
            l_objParms[9].SqlDbType = SqlDbType.NVarChar;
            l_objParms[9].Size = 32;

            l_objParms[10].Direction = ParameterDirection.Output;
            l_objParms[10].SqlDbType = SqlDbType.DateTime;

            l_objParms[11].Direction = ParameterDirection.Output;
            l_objParms[11].SqlDbType = SqlDbType.NVarChar;
            l_objParms[11].Size = 32;

            l_objParms[12].Direction = ParameterDirection.Output;
            l_objParms[12].SqlDbType = SqlDbType.DateTime;

            l_objParms[13].Direction = ParameterDirection.Output;
            l_objParms[13].SqlDbType = SqlDbType.NVarChar;
            l_objParms[13].Size = 32;

            l_objParms[14].Direction = ParameterDirection.Output;
            l_objParms[14].SqlDbType = SqlDbType.DateTime;

            l_objParms[15].Direction = ParameterDirection.Output;
            l_objParms[15].SqlDbType = SqlDbType.NVarChar;
            l_objParms[15].Size = 32;

            l_objParms[16].Direction = ParameterDirection.Output;
            l_objParms[16].SqlDbType = SqlDbType.DateTime;

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_SupervisorGet";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                l_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();

                NorvaVel.CloseConnection(l_Connection);
                // The ref arguments are filled only after a successful call. Any stage the
                // procedure leaves NULL comes back as DBNull.Value, so callers must check before
                // converting.
                ps_CreateBy = l_objParms[1].Value;
                pd_CreateAt = l_objParms[2].Value;
                ps_CompleteBy = l_objParms[3].Value;
                pd_CompleteAt = l_objParms[4].Value;
                ps_SignBy = l_objParms[5].Value;
                pd_SignAt = l_objParms[6].Value;
                ps_VerifyBy = l_objParms[7].Value;
                pd_VerifyAt = l_objParms[8].Value;
                ps_PostToGLBy = l_objParms[9].Value;
                pd_PostToGLAt = l_objParms[10].Value;
                ps_DeletedCompleteBy = l_objParms[11].Value;
                pd_DeletedCompleteAt = l_objParms[12].Value;
                ps_DeletedSignBy = l_objParms[13].Value;
                pd_DeletedSignAt = l_objParms[14].Value;
                ps_DeletedVerifyBy = l_objParms[15].Value;
                pd_DeletedVerifyAt = l_objParms[16].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi lấy dữ liệu.", ex);
            }
        }

        /// <summary>
        /// Thực hiện chức năng chuyển hóa đơn
        /// </summary>
        /// <param name="ps_Ma_Dvcs1">Mã chi nhánh nguồn</param>
        /// <param name="ps_Ma_Dvcs2">Mã chi nhánh đích</param>
        /// <param name="ps_Ma_Ct">Mã chứng từ</param>
        /// <param name="pd_Ngay_Ct1">Ngày chứng từ bắt đầu</param>
        /// <param name="pd_Ngay_Ct2">Ngày chứng từ cuối</param>

        public void Move(
            string ps_Ma_Dvcs1,
            string ps_Ma_Dvcs2,
            string ps_Ma_Ct,
            Object pd_Ngay_Ct1,
            Object pd_Ngay_Ct2
            )
        {
            // The range overload sends DBNull.Value for @ps_InvoiceOrder. This is an explicit SQL
            // NULL, whereas a C# null would leave the parameter unsupplied, so spCTBH_Move is told
            // to work by unit, document type and date range.
            SqlParameter[] l_objParms ={
                        new SqlParameter("@ps_Ma_Dvcs1", ps_Ma_Dvcs1),
                        new SqlParameter("@ps_Ma_Dvcs2", ps_Ma_Dvcs2),
                        new SqlParameter("@ps_InvoiceOrder", DBNull.Value),
                        new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
                        };

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_Move";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                // A CommandTimeout of 0 removes the time limit, so a long move over a wide date
                // range is not cut off. The call blocks until the procedure finishes.
                l_Command.CommandTimeout = 0;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
            }
            catch (Exception ex)
            {
                // The move runs without a client-side transaction, so whether a failure leaves a
                // partial move depends on the procedure itself.
                throw new NotSupportedException("Lỗi chuyển hóa đơn.", ex);
            }
        }

        /// <summary>
        /// Thực hiện chức năng chuyển hóa đơn
        /// </summary>
        /// <param name="ps_Ma_Dvcs1">Mã chi nhánh nguồn</param>
        /// <param name="ps_Ma_Dvcs2">Mã chi nhánh đích</param>
        /// <param name="ps_Ma_Ct">Mã chứng từ</param>
        /// <param name="ps_MasterKey">Khóa thông tin master của hóa đơn</param>

        public void Move(
            string ps_Ma_Dvcs1,
            string ps_Ma_Dvcs2,
            string ps_Ma_Ct,
            Object ps_MasterKey
            )
        {
            // The single-invoice overload is the mirror of the range version: it sends the key and
            // explicit NULL dates to the same procedure.
            SqlParameter[] l_objParms ={
                        new SqlParameter("@ps_Ma_Dvcs1", ps_Ma_Dvcs1),
                        new SqlParameter("@ps_Ma_Dvcs2", ps_Ma_Dvcs2),
                        new SqlParameter("@ps_InvoiceOrder", ps_MasterKey),
                        new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct),
                        new SqlParameter("@pd_Ngay_Ct1", DBNull.Value),
                        new SqlParameter("@pd_Ngay_Ct2", DBNull.Value)
                        };

            SqlConnection l_Connection = NorvaVel.EZConnection;
            SqlCommand l_Command = new SqlCommand();
            try
            {
                l_Command.CommandText = "spCTBH_Move";
                l_Command.CommandType = CommandType.StoredProcedure;
                l_Command.Connection = l_Connection;
                // As in the range overload, there is no timeout limit.
                l_Command.CommandTimeout = 0;
                l_Command.Parameters.AddRange(l_objParms);
                l_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(l_Connection);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi chuyển hóa đơn.", ex);
            }
        }
    }
}
