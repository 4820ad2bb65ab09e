/*
 * Calls SQL Server stored procedures for documents made of one master row and a table of detail
 * rows. It covers number generation and duplicate checks, listing, loading, saving, deleting,
 * locking, posting and a set of reference lookups. Most methods take the shared connection from
 * NorvaVel.EZConnection, run one procedure and pass the connection to NorvaVel.CloseConnection
 * once the call succeeds. They wrap any failure in a NotSupportedException that carries the
 * original as its inner exception. The methods that take a connection and transaction as arguments
 * are steps that Save and Post chain inside one transaction, and they do not close that connection
 * themselves. Save filters the detail rows, optionally moves data to history, writes the details
 * before the master and runs the overflow check before committing; it accepts in-memory changes
 * only after the commit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace NorvaVel
{
    /// <summary>
    /// Has no fields, so an instance carries no state between calls. Every method builds a fresh
    /// parameter array and SqlCommand, and the only things the methods share are the members
    /// reached through NorvaVel.
    /// </summary>
    public class CTDHDataAccess

        {

            public CTDHDataAccess()
            {

            }

            #region ListOfStore
            #region HDMUA1

            /// <summary>
            /// Asks Tmplt_Next_So_Ct for a document number for a subsidiary, document code and
            /// date. ps_So_Ct goes in as the starting value, and whatever the procedure writes back
            /// through the same parameter is returned as object, so a caller gets DBNull.Value if
            /// the procedure sets it to NULL.
            /// </summary>
            public object Cong_So_Ct(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
            {
                SqlParameter[] objSqlPara = new SqlParameter[4];
                objSqlPara[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
                // The document code is sent under the name @pd_Ma_Ct; the procedure binds by this
                // name, not by the C# argument name.
                objSqlPara[1] = new SqlParameter("@pd_Ma_Ct", ps_InvoiceCode);
                objSqlPara[2] = new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct);
                objSqlPara[3] = new SqlParameter("@ps_So_Ct", ps_So_Ct);
                // InputOutput rather than Output, so the value passed in reaches the procedure and
                // the value it writes replaces it after ExecuteNonQuery.
                objSqlPara[3].Direction = ParameterDirection.InputOutput;
                objSqlPara[3].SqlDbType = SqlDbType.NVarChar;
                // A variable-length output needs an explicit Size; 20 caps how many characters of
                // the returned number are read back.
                objSqlPara[3].Size = 20;

                SqlConnection EZConnect = NorvaVel.EZConnection;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    // With CommandType.StoredProcedure the parameters are matched to the procedure
                    // by name, so the order of the array does not matter but every name must match
                    // the procedure's declaration exactly.
                    cmd.CommandText = "Tmplt_Next_So_Ct";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    // CommandTimeout is in seconds; every command in this class takes the same
                    // value from NorvaVel.
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    // The connection is closed before the output is read; output values stay on
                    // the SqlParameter objects after execution, so reading them afterwards still
                    // works.
                    NorvaVel.CloseConnection(EZConnect);
                    return objSqlPara[3].Value;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi số chứng từ.", objE);
                }
            }
            public bool NumberExisted(string ps_Subsidiary,
                                    bool pb_CheckNewRow, string ps_InvoiceOrder, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
            {
                SqlParameter[] objSqlPara = new SqlParameter[7];
                objSqlPara[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
                objSqlPara[1] = new SqlParameter("@pb_CheckNewRow", pb_CheckNewRow);
                objSqlPara[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
                objSqlPara[3] = new SqlParameter("@pd_Ma_Ct", ps_InvoiceCode);
                objSqlPara[4] = new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct);
                objSqlPara[5] = new SqlParameter("@ps_So_Ct", ps_So_Ct);
                // Output-only bit that the procedure must set: the unboxing cast to bool at the
                // return fails on DBNull.Value, and that failure surfaces as
                // NotSupportedException.
                objSqlPara[6] = new SqlParameter("@pb_Existed", null);
                objSqlPara[6].Direction = ParameterDirection.Output;
                objSqlPara[6].SqlDbType = SqlDbType.Bit;

                SqlConnection EZConnect = NorvaVel.EZConnection;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Check_So_Ct";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    NorvaVel.CloseConnection(EZConnect);
                    return (bool)objSqlPara[6].Value;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi check số chứng từ.", objE);
                }
            }
            /// <summary>
            /// Runs Tmplt_GetList with the listing filters and returns every row it produces in a
            /// new DataTable whose columns come from the result's schema. Most filters are typed
            /// object, so a caller can pass DBNull.Value to send SQL NULL; a C# null leaves the
            /// parameter without a value, and the procedure then falls back on its own default, if
            /// it declares one.
            /// </summary>
            public DataTable GetMasterTable(string ps_Subsidiary,
                            int pi_DaysFilter,
                            object pd_Ngay_Ct1,
                            object pd_Ngay_Ct2,
                            object ps_So_Ct1,
                            object ps_So_Ct2,
                            object ps_Ma_Ct,
                            object ps_Ma_Tte,
                            object ps_Ma_Nv,
                            object ps_Ma_Bp,
                            object ps_Ma_Hd,
                            object ps_Ma_Dt,
                            object ps_Ma_Vt,
                            object ps_Dien_Giai,

                            object ps_Ma_Loai1,
                            object ps_Ma_Loai2,
                            object ps_Ma_Loai3,
                            int ii_FilterByUser,
                            string ps_UserName, object ps_Notes, int pi_Posted, int pi_Locked)
            {
                SqlParameter[] objSqlPara = new SqlParameter[22];
                objSqlPara[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
                objSqlPara[1] = new SqlParameter("@pi_DaysFilter", pi_DaysFilter);
                // Several procedure names differ from the C# names: pd_Ngay_Ct1 goes as @ngay_ct1,
                // ps_Ma_Dt as @ma_dt1 and ps_Ma_Vt as @ma_vt1. Renaming either side alone breaks
                // the call.
                objSqlPara[2] = new SqlParameter("@ngay_ct1", pd_Ngay_Ct1);
                objSqlPara[3] = new SqlParameter("@ngay_ct2", pd_Ngay_Ct2);
                objSqlPara[4] = new SqlParameter("@so_ct1", ps_So_Ct1);
                objSqlPara[5] = new SqlParameter("@so_ct2", ps_So_Ct2);
                objSqlPara[6] = new SqlParameter("@ma_ct", ps_Ma_Ct);
                objSqlPara[7] = new SqlParameter("@ma_tte", ps_Ma_Tte);
                objSqlPara[8] = new SqlParameter("@ma_nv", ps_Ma_Nv);
                objSqlPara[9] = new SqlParameter("@ma_bp", ps_Ma_Bp);
                objSqlPara[10] = new SqlParameter("@ma_hd", ps_Ma_Hd);
                objSqlPara[11] = new SqlParameter("@ma_dt1", ps_Ma_Dt);
                objSqlPara[12] = new SqlParameter("@ma_vt1", ps_Ma_Vt);
                objSqlPara[13] = new SqlParameter("@dien_giai", ps_Dien_Giai);
                objSqlPara[14] = new SqlParameter("@ma_loai1", ps_Ma_Loai1);
                objSqlPara[15] = new SqlParameter("@ma_loai2", ps_Ma_Loai2);
                objSqlPara[16] = new SqlParameter("@ma_loai3", ps_Ma_Loai3);
                objSqlPara[17] = new SqlParameter("@ii_FilterByUser", ii_FilterByUser);
                objSqlPara[18] = new SqlParameter("@ps_UserName", ps_UserName);
                objSqlPara[19] = new SqlParameter("@ps_Notes", ps_Notes);
                objSqlPara[20] = new SqlParameter("@pi_Posted", pi_Posted);
                objSqlPara[21] = new SqlParameter("@pi_Locked", pi_Locked);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_GetList";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    // Fill leaves the connection in the state it found it, so the explicit close
                    // still follows.
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lấy danh sách", objE);
                }
            }

            /// <summary>
            /// Loads the master row of one document by InvoiceOrder through Tmplt_GetMasterRow and
            /// returns only the first row; any further rows stay in the returned row's Table.
            /// </summary>
            public DataRow GetMasterDataRow(string ps_InvoiceOrder)
            {
                SqlParameter[] objSqlPara = new SqlParameter[1];
                objSqlPara[0] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_GetMasterRow";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    // When nothing matches, a blank row is added so the caller still gets a row
                    // instead of an index error. Its columns hold their defaults, which for
                    // columns created by Fill is DBNull.Value.
                    if (objResult.Rows.Count == 0)
                    {
                        objResult.Rows.Add(objResult.NewRow());
                        // AcceptChanges marks the blank row Unchanged, so it does not count as a
                        // pending insert in the table's change tracking.
                        objResult.AcceptChanges();
                    }
                    return objResult.Rows[0];
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lấy danh sách", objE);
                }

            }

            public int SaveMasterDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction,
                                        bool pb_NewChecked, string ps_Subsidiary,
                                        DataRow row)
            {
                SqlParameter[] objSqlPara = new SqlParameter[36];
                objSqlPara[0] = new SqlParameter("@NewChecked", pb_NewChecked);
                // InvoiceOrder comes from the row while Subsidiary comes from the argument, so the
                // row needs no subsidiary column.
                objSqlPara[1] = new SqlParameter("@InvoiceOrder", row["InvoiceOrder"]);
                objSqlPara[2] = new SqlParameter("@Subsidiary", ps_Subsidiary);
                objSqlPara[3] = new SqlParameter("@InvoiceCode", row["InvoiceCode"]);

                objSqlPara[4] = new SqlParameter("@InvoiceType", row["InvoiceType"]);
                objSqlPara[5] = new SqlParameter("@InvoiceDate", row["InvoiceDate"]);
                objSqlPara[6] = new SqlParameter("@InvoiceNumber", row["InvoiceNumber"]);
                objSqlPara[7] = new SqlParameter("@CurrencyID", row["CurrencyID"]);

                objSqlPara[8] = new SqlParameter("@ExchangeRate", row["ExchangeRate"]);
                objSqlPara[9] = new SqlParameter("@SalesManID", row["SalesManID"]);
                objSqlPara[10] = new SqlParameter("@BudgetID", row["BudgetID"]);
                objSqlPara[11] = new SqlParameter("@ContractID", row["ContractID"]);
                objSqlPara[12] = new SqlParameter("@ObjectID", row["ObjectID"]);
                objSqlPara[13] = new SqlParameter("@ItemID", row["ItemID"]);
                objSqlPara[14] = new SqlParameter("@Notes", row["Notes"]);
                objSqlPara[15] = new SqlParameter("@DebitAccountID", row["DebitAccountID"]);
                objSqlPara[16] = new SqlParameter("@CreditAccountID", row["CreditAccountID"]);
                objSqlPara[17] = new SqlParameter("@Description", row["Description"]);
                objSqlPara[18] = new SqlParameter("@Complete", row["Complete"]);
                objSqlPara[19] = new SqlParameter("@DeliveryAddress", row["DeliveryAddress"]);
                objSqlPara[20] = new SqlParameter("@Varchar10_01", row["Varchar10_01"]);
                objSqlPara[21] = new SqlParameter("@Varchar10_02", row["Varchar10_02"]);
                objSqlPara[22] = new SqlParameter("@Varchar10_03", row["Varchar10_03"]);
                objSqlPara[23] = new SqlParameter("@Varchar10_04", row["Varchar10_04"]);
                objSqlPara[24] = new SqlParameter("@Varchar10_05", row["Varchar10_05"]);
                objSqlPara[25] = new SqlParameter("@Varchar10_06", row["Varchar10_06"]);
                objSqlPara[26] = new SqlParameter("@Varchar10_07", row["Varchar10_07"]);
                objSqlPara[27] = new SqlParameter("@Varchar10_08", row["Varchar10_08"]);
                objSqlPara[28] = new SqlParameter("@Varchar10_09", row["Varchar10_09"]);
                objSqlPara[29] = new SqlParameter("@Varchar10_10", row["Varchar10_10"]);
                objSqlPara[30] = new SqlParameter("@Varchar20_01", row["Varchar20_01"]);
                objSqlPara[31] = new SqlParameter("@Varchar20_02", row["Varchar20_02"]);
                objSqlPara[32] = new SqlParameter("@LockedByUser", row["LockedByUser"]);
                // The row's DetailUpdated value travels as @Notes01 and is made InputOutput Int
                // below. The procedure's value is therefore written back into DetailUpdated after
                // the call, and Save then reads it with an int cast.
                objSqlPara[33] = new SqlParameter("@Notes01", row["DetailUpdated"]);
                objSqlPara[34] = new SqlParameter("@Posted", row["Posted"]);
                // This constructor overload creates the parameter as BigInt; the type is reset to
                // Int below, so the value read after the call is an int.
                objSqlPara[35] = new SqlParameter("@IDkeyMaster", System.Data.SqlDbType.BigInt);

                // The object-value constructors above infer types from the row's values; these
                // assignments override the type and direction of the three values that come back.
                objSqlPara[33].Direction = ParameterDirection.InputOutput;
                objSqlPara[33].SqlDbType = SqlDbType.Int;
                objSqlPara[34].Direction = ParameterDirection.InputOutput;
                objSqlPara[34].SqlDbType = SqlDbType.Bit;
                objSqlPara[35].Direction = ParameterDirection.Output;
                objSqlPara[35].SqlDbType = SqlDbType.Int;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_Save";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = po_Connection;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    // The command has to carry the caller's transaction, because SqlClient refuses
                    // to run a command on a connection that has a pending local transaction unless
                    // that transaction is assigned to it.
                    cmd.Transaction = po_Transaction;
                    cmd.Parameters.AddRange(objSqlPara);
                    // No CloseConnection here: the connection belongs to the caller, which commits
                    // or rolls back and closes it.
                    cmd.ExecuteNonQuery();
                    // Both returned values are written into the row right away, so after a
                    // rolled-back Save the row can still hold the procedure's values even though
                    // nothing was committed.
                    row["DetailUpdated"] = objSqlPara[33].Value;
                    row["Posted"] = objSqlPara[34].Value;
                    // The unboxing fails if the procedure leaves @IDkeyMaster NULL; the failure
                    // becomes NotSupportedException, which Save catches and turns into false.
                    return (int)objSqlPara[35].Value;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lấy danh sách", objE);
                }
            }

            /// <summary>
            /// Deletes a whole document by key through Tmplt_Delete on the shared connection,
            /// outside any transaction, and returns true only when the procedure's RETURN value is
            /// exactly 1. Save also calls it to discard a document whose details have no content.
            /// </summary>
            public bool Delete(string ps_UserName, object po_KeyCode)
            {
                SqlParameter[] objSqlPara = new SqlParameter[3];
                objSqlPara[0] = new SqlParameter("@po_KeyCode", po_KeyCode);
                objSqlPara[1] = new SqlParameter("@ps_UserName", ps_UserName);
                // A ReturnValue parameter needs no name; it receives the integer from the
                // procedure's RETURN statement, which is 0 when the procedure ends without one.
                objSqlPara[2] = new SqlParameter();
                objSqlPara[2].Direction = ParameterDirection.ReturnValue;
                objSqlPara[2].SqlDbType = SqlDbType.Int;

                SqlConnection EZConnect = NorvaVel.EZConnection;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_Delete";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    NorvaVel.CloseConnection(EZConnect);
                    return (int)objSqlPara[2].Value == 1;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi xoá.", objE);
                }
            }

            /// <summary>
            /// Loads the detail data of one document through Tmplt_GetDetail into a new DataSet.
            /// Each result set the procedure returns becomes its own table, named Table, Table1 and
            /// so on by the adapter's default naming.
            /// </summary>
            public DataSet GetDetailDataSet(string ps_InvoiceOrder)
            {
                SqlParameter[] objSqlPara = new SqlParameter[1];
                objSqlPara[0] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataSet objResult = new DataSet();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.CommandText = "Tmplt_GetDetail";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lay chi tiết", objE);
                }
            }

            /// <summary>
            /// Writes one detail row through Tmplt_SaveDetailRow on the caller's connection and
            /// transaction. Unlike the master save, nothing is written back into the row, so any
            /// key the procedure assigns is not visible in memory until the details are reloaded.
            /// </summary>
            public int SaveDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction,
                                        string ps_UserName, bool pb_NewChecked,
                                        object po_MasterKey, DataRow row)
            {
                SqlParameter[] objSqlPara = new SqlParameter[24];
                // Save passes true for every row when the document is new, and otherwise only for
                // rows whose RowState is Added.
                objSqlPara[0] = new SqlParameter("@NewChecked", pb_NewChecked);
                objSqlPara[1] = new SqlParameter("@IDkey", row["IDkey"]);
                // The master's key comes from the argument, so any InvoiceOrder column the detail
                // row itself holds is not sent.
                objSqlPara[2] = new SqlParameter("@InvoiceOrder", po_MasterKey);
                objSqlPara[3] = new SqlParameter("@OrderNumber", row["OrderNumber"]);
                objSqlPara[4] = new SqlParameter("@InventoryID", row["InventoryID"]);
                objSqlPara[5] = new SqlParameter("@ItemID", row["ItemID"]);
                objSqlPara[6] = new SqlParameter("@BudgetID", row["BudgetID"]);
                objSqlPara[7] = new SqlParameter("@DebitAccountID", row["DebitAccountID"]);

                objSqlPara[8] = new SqlParameter("@UnitID", row["UnitID"]);
                objSqlPara[9] = new SqlParameter("@OrgQuantity", row["OrgQuantity"]);
                objSqlPara[10] = new SqlParameter("@Quantity", row["Quantity"]);
                objSqlPara[11] = new SqlParameter("@OrgPrice", row["OrgPrice"]);
                objSqlPara[12] = new SqlParameter("@OrgAmount", row["OrgAmount"]);
                objSqlPara[13] = new SqlParameter("@VATConvertedAmount", row["VATConvertedAmount"]);
                objSqlPara[14] = new SqlParameter("@DiscountPercent", row["DiscountPercent"]);
                objSqlPara[15] = new SqlParameter("@Description", row["Description"]);
                objSqlPara[16] = new SqlParameter("@Notes", row["Notes"]);
                objSqlPara[17] = new SqlParameter("@Varchar20_01", row["Varchar20_01"]);
                objSqlPara[18] = new SqlParameter("@LockedByUser", row["LockedByUser"]);

                objSqlPara[19] = new SqlParameter("@OrgConvertedAmount", row["OrgConvertedAmount"]);
                objSqlPara[20] = new SqlParameter("@VATOriginalAmount", row["VATOriginalAmount"]);
                objSqlPara[21] = new SqlParameter("@Notes01", row["Notes01"]);
                // The user name comes from the argument; the row's LockedByUser is sent separately
                // above.
                objSqlPara[22] = new SqlParameter("@UserName", ps_UserName);
                // The result comes back through @IDkeyMaster, as in the master row's save. Its
                // value is read back as the result, and Save treats 1 as success.
                objSqlPara[23] = new SqlParameter("@IDkeyMaster", System.Data.SqlDbType.BigInt);

                objSqlPara[23].Direction = ParameterDirection.Output;
                objSqlPara[23].SqlDbType = SqlDbType.Int;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_SaveDetailRow";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = po_Connection;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Transaction = po_Transaction;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    return (int)objSqlPara[23].Value;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lấy danh sách", objE);
                }
            }

            /// <summary>
            /// Deletes one detail row by IDkey through Tmplt_DeleteDetailRow inside the caller's
            /// transaction and returns true only when the procedure RETURNs 1. Save ignores this
            /// result, so a delete that finds nothing does not stop a save.
            /// </summary>
            public bool DeleteDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction,
                                            object po_KeyCode)
            {
                SqlParameter[] objSqlPara = new SqlParameter[2];
                objSqlPara[0] = new SqlParameter("@IDkey", po_KeyCode);
                objSqlPara[1] = new SqlParameter();
                objSqlPara[1].Direction = ParameterDirection.ReturnValue;
                objSqlPara[1].SqlDbType = SqlDbType.Int;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_DeleteDetailRow";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = po_Connection;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Transaction = po_Transaction;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    return (int)objSqlPara[1].Value == 1;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi xoá.", objE);
                }
            }

            /// <summary>
            /// Reads the Ngay_Huy date stored for a document key through CtDH_Pause_Get. The result
            /// is returned as object: a DateTime when the procedure sets it, DBNull.Value when it
            /// leaves the output NULL, so callers must test it before casting.
            /// </summary>
            public object CtDH_Pause_Get(object ps_MasterKey)
            {
                SqlParameter[] objSqlPara = new SqlParameter[2];
                objSqlPara[0] = new SqlParameter("@IDkey", ps_MasterKey);
                // Output only, so the null given here is not what the caller gets back; the
                // procedure's value replaces it.
                objSqlPara[1] = new SqlParameter("@Ngay_Huy", null);
                objSqlPara[1].Direction = ParameterDirection.Output;
                objSqlPara[1].SqlDbType = SqlDbType.DateTime;

                SqlConnection EZConnect = NorvaVel.EZConnection;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "CtDH_Pause_Get";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    NorvaVel.CloseConnection(EZConnect);
                    return objSqlPara[1].Value;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lấy ngày hủy", objE);
                }
            }

            public int CtDH_Pause_Save(object ps_MasterKey, object pd_Ngay_Huy)
            {
                SqlParameter[] objSqlPara = new SqlParameter[3];
                objSqlPara[0] = new SqlParameter("@IDkey", ps_MasterKey);
                objSqlPara[1] = new SqlParameter("@Ngay_Huy", pd_Ngay_Huy);
                objSqlPara[2] = new SqlParameter("@IDkeyMaster", System.Data.SqlDbType.BigInt);
                objSqlPara[2].Direction = ParameterDirection.Output;
                objSqlPara[2].SqlDbType = SqlDbType.Int;

                SqlConnection EZConnect = NorvaVel.EZConnection;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "CtDH_Pause_Save";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    NorvaVel.CloseConnection(EZConnect);
                    return (int)objSqlPara[2].Value;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lưu ngày hủy", objE);
                }
            }

            /// <summary>
            /// Removes the stored Ngay_Huy for the key through CtDH_Pause_Delete and returns the
            /// procedure's RETURN code unchanged, leaving the caller to interpret it, whereas
            /// Delete reduces its code to a bool.
            /// </summary>
            public int CtDH_Pause_Delete(object ps_MasterKey)
            {
                SqlParameter[] objSqlPara = new SqlParameter[2];
                objSqlPara[0] = new SqlParameter("@IDkey", ps_MasterKey);
                objSqlPara[1] = new SqlParameter();
                objSqlPara[1].Direction = ParameterDirection.ReturnValue;
                objSqlPara[1].SqlDbType = SqlDbType.Int;

                SqlConnection EZConnect = NorvaVel.EZConnection;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "CtDH_Pause_Delete";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    NorvaVel.CloseConnection(EZConnect);
                    return (int)objSqlPara[1].Value;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi xóa ngày hủy", objE);
                }
            }

            /// <summary>
            /// Runs Tmplt_MoveDataToHistory for one document inside the caller's transaction, so
            /// the move commits or rolls back together with the save around it. Save calls it only
            /// for an existing document when history is requested, and before any detail row is
            /// written.
            /// </summary>
            private void UpdateHistory(SqlConnection po_Connection, SqlTransaction po_Transaction,
                                        string ps_UserName, object po_InvoiceOrder)
            {
                SqlParameter[] objSqlPara = new SqlParameter[3];
                // @pi_Transfer is fixed at 1 for every call made from this class.
                objSqlPara[0] = new SqlParameter("@pi_Transfer", 1);
                objSqlPara[1] = new SqlParameter("@ps_UserName", ps_UserName);
                objSqlPara[2] = new SqlParameter("@po_InvoiceOrder", po_InvoiceOrder);

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_MoveDataToHistory";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = po_Connection;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Transaction = po_Transaction;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lưu dữ liệu lịch sử.", objE);
                }
            }

            /// <summary>
            /// Saves a master row and its detail table as one unit and returns true only when the
            /// transaction commits. It returns false when no detail row has content (after deleting
            /// the stored document), when a detail or master save does not return 1, when the
            /// overflow check fails, or when any exception occurs inside the transaction. Row
            /// states in memory are accepted only after a commit, so a failed save leaves them
            /// pending for a retry.
            /// </summary>
            public bool Save(bool pb_InvoiceHistory, bool pb_NewChecked, string ps_Subsidiary,
                            string ps_UserName,
                            DataRow po_MasterDataRow, DataTable po_DetailTable, ref bool pb_CheckOverFlow)
            {
                // lb_Detail first records whether any detail row has content, then serves as the
                // success flag for the detail writes.
                bool lb_Detail = false; ;

                // First scan, run before any transaction. A row counts when it is not Deleted, has
                // a non-empty InventoryID and has at least one of its three amounts non-zero; the
                // first such row ends the scan.
                foreach (DataRow row in po_DetailTable.Rows)
                {
                    // RowState is tested first because reading a column of a Deleted row through
                    // the default indexer throws, and && skips the read for those rows.
                    if (row.RowState != DataRowState.Deleted
                        && !string.IsNullOrEmpty(row["InventoryID"].ToString()))
                    {
                        // Each amount is unboxed as decimal, so these columns must be decimal and
                        // non-null. DBNull.Value throws InvalidCastException, and in this scan the
                        // exception escapes Save because the scan runs before the try. Example:
                        // amounts 0, 0 and 5 make the row count; 0, 0 and 0 do not.
                        if ((decimal)row["OrgAmount"] != 0
                            || (decimal)row["OrgConvertedAmount"] != 0
                            || (decimal)row["VATConvertedAmount"] != 0)
                        {
                            lb_Detail = true; break;
                        }
                    }
                }
                if (!lb_Detail)
                {
                    // With no counting row, the stored document is removed through Delete and
                    // false is returned. This happens whether or not the document is new, and
                    // Delete's own result is not checked.
                    Delete(ps_UserName, po_MasterDataRow["InvoiceOrder"]);
                    return false;
                }

                SqlConnection EZConnect = NorvaVel.EZConnection;
                // Every step below shares this transaction on the one connection. BeginTransaction
                // needs an open connection and sits outside the try, so a failure to start the
                // transaction escapes Save.
                SqlTransaction objTran = EZConnect.BeginTransaction();
                try
                {
                    if (!pb_NewChecked)
                    {
                        // History is moved only when an existing document is being edited and the
                        // caller asks for it, and this happens before any detail or master write
                        // in the same transaction.
                        if (pb_InvoiceHistory)
                        {
                            UpdateHistory(EZConnect, objTran,
                                            ps_UserName, po_MasterDataRow["InvoiceOrder"]);
                        }
                    }

                    lb_Detail = true;

                    // Second pass. Rows with content are saved when they are Added or Modified and
                    // left alone otherwise. Rows that are Deleted, have no InventoryID or have all
                    // three amounts zero fall through to the delete step.
                    foreach (DataRow row in po_DetailTable.Rows)
                    {
                        // EndEdit commits any pending edit first, so RowState reflects it: an
                        // Unchanged row that is being edited becomes Modified here and is then
                        // saved.
                        row.EndEdit();

                        if (row.RowState != DataRowState.Deleted
                            && !string.IsNullOrEmpty(row["InventoryID"].ToString()))
                        {
                            if ((decimal)row["OrgAmount"] != 0
                                || (decimal)row["OrgConvertedAmount"] != 0
                                || (decimal)row["VATConvertedAmount"] != 0)
                            {
                                // Unchanged rows with content need no write, and this continue
                                // also keeps them away from the delete step below.
                                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified)
                                    continue;
                                // Any result other than 1 ends the loop with the flag false, so
                                // the master is not written and the transaction is rolled back.
                                if (SaveDetailDataRow(EZConnect, objTran, ps_UserName,
                                                pb_NewChecked || row.RowState == DataRowState.Added,
                                                po_MasterDataRow["InvoiceOrder"], row) == 1)
                                    continue;
                                lb_Detail = false;
                                break;
                            }
                        }

                        // Only Deleted rows and rows without content reach this point. For a new
                        // document no delete is sent.
                        if (!pb_NewChecked)
                        {
                            if (row.RowState == DataRowState.Deleted)
                            {
                                // A Deleted row has no Current version, so its key is read from
                                // the Original version.
                                DeleteDetailDataRow(EZConnect, objTran,
                                                        row["IDkey", DataRowVersion.Original]);
                            }
                            else
                            {
                                // A row still present but without content, for example one with
                                // InventoryID cleared or all three amounts at zero, is deleted
                                // from storage by its current IDkey while it stays in the
                                // DataTable.
                                DeleteDetailDataRow(EZConnect, objTran,
                                                        row["IDkey"]);
                            }
                        }
                    }

                    // The master is written after all details, and only when every detail write
                    // returned 1; && keeps SaveMasterDataRow from running after a failed detail.
                    if (lb_Detail && (SaveMasterDataRow(EZConnect, objTran, pb_NewChecked, ps_Subsidiary,
                                        po_MasterDataRow) == 1))
                    {
                        // A non-zero DetailUpdated, as written back by Tmplt_Save, triggers the
                        // overflow check on the same transaction, with that value sent as
                        // @pi_Posted; a false answer vetoes the whole save. The int cast needs the
                        // column to hold a non-null int.
                        if (((int)po_MasterDataRow["DetailUpdated"] != 0)
                            && !CheckOverflow(EZConnect, objTran, true,
                                                po_MasterDataRow["InvoiceOrder"],
                                                po_MasterDataRow["DetailUpdated"]))
                        {
                            // Only this path writes pb_CheckOverFlow, and only the value false, so
                            // a caller that sets it to true beforehand can tell an overflow
                            // rejection from the other false results.
                            pb_CheckOverFlow = false;
                            objTran.Rollback();
                            NorvaVel.CloseConnection(EZConnect);
                            return false;
                        }
                        // Commit comes before AcceptChanges, so if the commit throws, the catch
                        // runs and the in-memory row states stay pending.
                        objTran.Commit();
                        NorvaVel.CloseConnection(EZConnect);
                        // AcceptChanges drops Deleted rows from po_DetailTable and marks the rest
                        // Unchanged. The master is accepted through its whole table, which also
                        // affects any other rows in that table.
                        po_DetailTable.AcceptChanges();
                        po_MasterDataRow.Table.AcceptChanges();
                        return true;
                    }
                    else
                    {
                        // Reached when a detail save or the master save did not return 1.
                        objTran.Rollback();
                        NorvaVel.CloseConnection(EZConnect);
                        return false;
                    }
                }
                catch
                {
                    // Any exception inside the transaction, including cast failures on row values
                    // and NotSupportedException from the helpers, is swallowed: the work is rolled
                    // back and false is returned, so the caller gets no error detail.
                    objTran.Rollback();
                    NorvaVel.CloseConnection(EZConnect);
                    return false;
                }
            }

            public int CheckInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
            {
                SqlParameter[] objSqlPara = new SqlParameter[4];
                objSqlPara[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
                objSqlPara[1] = new SqlParameter("@ps_UserName", ps_UserName);
                objSqlPara[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
                objSqlPara[3] = new SqlParameter("@pi_Status", null);
                objSqlPara[3].Direction = ParameterDirection.Output;
                objSqlPara[3].SqlDbType = SqlDbType.Int;

                SqlConnection EZConnect = NorvaVel.EZConnection;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_CheckInvoiceStatus";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    NorvaVel.CloseConnection(EZConnect);
                    return (int)objSqlPara[3].Value;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi kiểm tra trạng thái hóa đơn.", objE);
                }
            }

            public int CheckInvoiceLock(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
            {
                SqlParameter[] objSqlPara = new SqlParameter[4];
                objSqlPara[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
                objSqlPara[1] = new SqlParameter("@ps_UserName", ps_UserName);
                objSqlPara[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
                objSqlPara[3] = new SqlParameter("@pi_Status", null);
                objSqlPara[3].Direction = ParameterDirection.Output;
                objSqlPara[3].SqlDbType = SqlDbType.Int;

                SqlConnection EZConnect = NorvaVel.EZConnection;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_CheckInvoiceLock";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    NorvaVel.CloseConnection(EZConnect);
                    return (int)objSqlPara[3].Value;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi kiểm tra trạng thái hóa đơn.", objE);
                }
            }

            /// <summary>
            /// Passes pb_Locked for one document and user to Tmplt_LockInvoice. Nothing comes back,
            /// so a normal return only means the procedure raised no error.
            /// </summary>
            public void Lock(string ps_UserName, object ps_InvoiceOrder, bool pb_Locked)
            {
                SqlParameter[] objSqlPara = new SqlParameter[3];
                objSqlPara[0] = new SqlParameter("@ps_UserName", ps_UserName);
                objSqlPara[1] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
                objSqlPara[2] = new SqlParameter("@pb_Locked", pb_Locked);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_LockInvoice";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    NorvaVel.CloseConnection(EZConnect);
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi cập nhật trạng thái đơn hàng", objE);
                }
            }

            public int CheckInvoicePost(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
            {
                SqlParameter[] objSqlPara = new SqlParameter[4];
                objSqlPara[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
                objSqlPara[1] = new SqlParameter("@ps_UserName", ps_UserName);
                objSqlPara[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
                objSqlPara[3] = new SqlParameter("@pi_Status", null);
                objSqlPara[3].Direction = ParameterDirection.Output;
                objSqlPara[3].SqlDbType = SqlDbType.Int;

                SqlConnection EZConnect = NorvaVel.EZConnection;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_CheckInvoicePost";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    NorvaVel.CloseConnection(EZConnect);
                    return (int)objSqlPara[3].Value;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi kiểm tra trạng thái hóa đơn.", objE);
                }
            }

            /// <summary>
            /// Runs Tmplt_PostInvoice and then Tmplt_CheckOverflow in one transaction on the shared
            /// connection. It returns false after a rollback when pi_Posted is non-zero and the
            /// check answers false, and true after a commit otherwise. Unlike Save, it rethrows
            /// errors as NotSupportedException after rolling back.
            /// </summary>
            public bool Post(string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
            {
                SqlParameter[] objSqlPara = new SqlParameter[3];
                objSqlPara[0] = new SqlParameter("@ps_UserName", ps_UserName);
                objSqlPara[1] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
                objSqlPara[2] = new SqlParameter("@pi_Posted", pi_Posted);

                SqlConnection EZConnect = NorvaVel.EZConnection;
                // BeginTransaction sits outside the try, so a failure to start the transaction
                // escapes without the wrapping below.
                SqlTransaction objTran = EZConnect.BeginTransaction();
                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_PostInvoice";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Transaction = objTran;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    // The check runs on every call, even when pi_Posted is 0, but its answer
                    // matters only when posting. Save passes true for the third argument; this
                    // call passes false.
                    bool lb_OverFlow = CheckOverflow(EZConnect, objTran, false, ps_InvoiceOrder, pi_Posted);
                    // pi_Posted must be a boxed int: a bool, a long or null makes the cast throw,
                    // which lands in the catch and rolls the post back. Example: pi_Posted 1 with
                    // a check answer of false rolls back and returns false; pi_Posted 0 commits
                    // whatever the answer.
                    if (((int)pi_Posted != 0) && !lb_OverFlow)
                    {
                        objTran.Rollback();
                        NorvaVel.CloseConnection(EZConnect);
                        return false;
                    }

                    objTran.Commit();
                    NorvaVel.CloseConnection(EZConnect);
                    return true;

                }
                catch (Exception objE)
                {
                    // The rollback is guarded so that a failure in it does not replace the
                    // original exception wrapped below.
                    try { objTran.Rollback(); } catch { }
                    NorvaVel.CloseConnection(EZConnect);
                    throw new NotSupportedException("Lỗi ghi sổ hóa đơn.", objE);
                }
            }

            /// <summary>
            /// Asks Tmplt_CheckOverflow, inside the caller's transaction, whether a document passes
            /// its check. Because it runs on that transaction, the procedure sees the uncommitted
            /// writes made earlier in it. Save passes the master's DetailUpdated as pi_Posted and
            /// Post passes its own pi_Posted; both treat false as a veto.
            /// </summary>
            private bool CheckOverflow(SqlConnection po_Connection, SqlTransaction po_Transaction
                                        , bool pb_NewChecked,
                                        object ps_InvoiceOrder, object pi_Posted)
            {
                SqlParameter[] objSqlPara = new SqlParameter[4];
                objSqlPara[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
                objSqlPara[1] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
                objSqlPara[2] = new SqlParameter("@pi_Posted", pi_Posted);
                objSqlPara[3] = new SqlParameter("@pb_OverFlow", null);
                objSqlPara[3].Direction = ParameterDirection.Output;
                objSqlPara[3].SqlDbType = SqlDbType.Bit;

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.CommandText = "Tmplt_CheckOverflow";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = po_Connection;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Transaction = po_Transaction;
                    cmd.Parameters.AddRange(objSqlPara);
                    cmd.ExecuteNonQuery();
                    // The procedure must set the bit. DBNull.Value would fail the cast and be
                    // rethrown, which Save turns into false and Post into a second wrapped
                    // exception.
                    return (bool)objSqlPara[3].Value;

                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi ghi sổ hóa đơn.", objE);
                }
            }

            /// <summary>
            /// One-argument overload: returns the rows of POSting_GetDetailRequire for an
            /// InvoiceOrder. The two-argument overload below calls a different procedure with
            /// different parameter names, so the argument count decides which query runs.
            /// </summary>
            public DataTable GetDetailRequire(object ps_InvoiceOrder)
            {
                SqlParameter[] objSqlPara = new SqlParameter[1];
                objSqlPara[0] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.CommandText = "POSting_GetDetailRequire";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lay chi tiết", objE);
                }
            }

            #endregion



            #region Related Tables

            public DataTable GetMasterRequire(bool pb_FirstTime, string ps_Subsidiary,
                                                object ps_ParentKey, object pd_Ngay_Ct)
            {
                SqlParameter[] objSqlPara = new SqlParameter[4];
                objSqlPara[0] = new SqlParameter("@FirstTime", pb_FirstTime);
                objSqlPara[1] = new SqlParameter("@Subsidiary", ps_Subsidiary);
                objSqlPara[2] = new SqlParameter("@ParentKey", ps_ParentKey);
                objSqlPara[3] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.CommandText = "POSting_MasterRequireBase";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lay master tham chiếu", objE);
                }

            }

            /// <summary>
            /// Two-argument overload: returns the rows of POSting_DetailRequireBase for a master
            /// key and a parent key.
            /// </summary>
            public DataTable GetDetailRequire(object ps_MasterKey, object ps_ParentKey)
            {
                SqlParameter[] objSqlPara = new SqlParameter[2];
                objSqlPara[0] = new SqlParameter("@MasterKey", ps_MasterKey);
                objSqlPara[1] = new SqlParameter("@ParentKey", ps_ParentKey);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.CommandText = "POSting_DetailRequireBase";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lay detail tham chiếu", objE);
                }

            }

            public DataTable GetMasterQuotation(bool pb_FirstTime, string ps_Subsidiary,
                                                object ps_ParentKey, object ps_InvoiceType, object pd_Ngay_Ct, object ps_Ma_Dt)
            {
                SqlParameter[] objSqlPara = new SqlParameter[6];
                objSqlPara[0] = new SqlParameter("@FirstTime", pb_FirstTime);
                objSqlPara[1] = new SqlParameter("@Subsidiary", ps_Subsidiary);
                objSqlPara[2] = new SqlParameter("@ParentKey", ps_ParentKey);
                objSqlPara[3] = new SqlParameter("@InvoiceType", ps_InvoiceType);
                objSqlPara[4] = new SqlParameter("@InvoiceDate", pd_Ngay_Ct);
                objSqlPara[5] = new SqlParameter("@ObjectID", ps_Ma_Dt);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.CommandText = "POSting_MasterQuotation";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lay master tham chiếu", objE);
                }

            }

            /// <summary>
            /// Returns the rows of POSting_DetailQuotation for one master key; unlike
            /// GetDetailPOrder and GetDetailSOrder, it sends no parent key.
            /// </summary>
            public DataTable GetDetailQuotation(object ps_MasterKey)
            {
                SqlParameter[] objSqlPara = new SqlParameter[1];
                objSqlPara[0] = new SqlParameter("@MasterKey", ps_MasterKey);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.CommandText = "POSting_DetailQuotation";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lay detail tham chiếu", objE);
                }

            }

            public DataTable GetItemBalance(object ps_MasterKey)
            {
                SqlParameter[] objSqlPara = new SqlParameter[1];
                objSqlPara[0] = new SqlParameter("@MasterKey", ps_MasterKey);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.CommandText = "POSting_GetItemBalance";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lay detail tham chiếu", objE);
                }

            }

            /// <summary>
            /// Reads POSting_MasterPOrder with the same filters as GetMasterQuotation except the
            /// invoice type.
            /// </summary>
            public DataTable GetMasterPOrder(bool pb_FirstTime, string ps_Subsidiary, object ps_ParentKey,
                                            object pd_Ngay_Ct, object ps_Ma_Dt)
            {
                SqlParameter[] objSqlPara = new SqlParameter[5];
                objSqlPara[0] = new SqlParameter("@FirstTime", pb_FirstTime);
                objSqlPara[1] = new SqlParameter("@Subsidiary", ps_Subsidiary);
                objSqlPara[2] = new SqlParameter("@ParentKey", ps_ParentKey);
                objSqlPara[3] = new SqlParameter("@InvoiceDate", pd_Ngay_Ct);
                objSqlPara[4] = new SqlParameter("@ObjectID", ps_Ma_Dt);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.CommandText = "POSting_MasterPOrder";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lay master tham chiếu", objE);
                }

            }

            /// <summary>
            /// Returns the rows of POSting_DetailPOrder for a master key and a parent key.
            /// </summary>
            public DataTable GetDetailPOrder(object ps_MasterKey, object ps_ParentKey)
            {
                SqlParameter[] objSqlPara = new SqlParameter[2];
                objSqlPara[0] = new SqlParameter("@MasterKey", ps_MasterKey);
                objSqlPara[1] = new SqlParameter("@ParentKey", ps_ParentKey);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.CommandText = "POSting_DetailPOrder";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lay detail tham chiếu", objE);
                }

            }

            /// <summary>
            /// Same parameters as GetMasterPOrder, sent to POSting_MasterSOrder.
            /// </summary>
            public DataTable GetMasterSOrder(bool pb_FirstTime, string ps_Subsidiary, object ps_ParentKey,
                                            object pd_Ngay_Ct, object ps_Ma_Dt)
            {
                SqlParameter[] objSqlPara = new SqlParameter[5];
                objSqlPara[0] = new SqlParameter("@FirstTime", pb_FirstTime);
                objSqlPara[1] = new SqlParameter("@Subsidiary", ps_Subsidiary);
                objSqlPara[2] = new SqlParameter("@ParentKey", ps_ParentKey);
                objSqlPara[3] = new SqlParameter("@InvoiceDate", pd_Ngay_Ct);
                objSqlPara[4] = new SqlParameter("@ObjectID", ps_Ma_Dt);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.CommandText = "POSting_MasterSOrder";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lay master tham chiếu", objE);
                }

            }

            /// <summary>
            /// Same parameters as GetDetailPOrder, sent to POSting_DetailSOrder.
            /// </summary>
            public DataTable GetDetailSOrder(object ps_MasterKey, object ps_ParentKey)
            {
                SqlParameter[] objSqlPara = new SqlParameter[2];
                objSqlPara[0] = new SqlParameter("@MasterKey", ps_MasterKey);
                objSqlPara[1] = new SqlParameter("@ParentKey", ps_ParentKey);

                SqlConnection EZConnect = NorvaVel.EZConnection;

                DataTable objResult = new DataTable();

                SqlDataAdapter adapDataAdapter = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.CommandText = "POSting_DetailSOrder";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = EZConnect;
                    cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    cmd.Parameters.AddRange(objSqlPara);
                    adapDataAdapter.SelectCommand = cmd;
                    adapDataAdapter.Fill(objResult);
                    NorvaVel.CloseConnection(EZConnect);
                    return objResult;
                }
                catch (Exception objE)
                {
                    throw new NotSupportedException("Lỗi lay detail tham chiếu", objE);
                }

            }

            #endregion

            #endregion

        }
}
