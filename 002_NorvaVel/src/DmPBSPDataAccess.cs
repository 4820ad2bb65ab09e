/*
 * Wraps the stored procedures behind the product cost allocation screens in plain ADO.NET calls.
 * Loaders fill a DataSet or DataTable from one procedure. The two master and detail families,
 * suffixed C and HS, are saved by SaveRowC and SaveRowHS. Each opens a transaction on a
 * NorvaVel.EZConnection, calls its master helper first, then loops over the rows calling the
 * private detail save and the public detail delete helper. The master helper writes the key the
 * procedure returns back into the header row, and the detail saves read it from there, so that
 * order matters. CreateInvoice chains several procedure calls and a ledger post in one
 * transaction, while the PhanBo_ calls and UpdateProductCosting run with no time limit.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

#endregion using directives

namespace NorvaVel
{
    /// <summary>
    /// Data access for the product cost allocation screens. Each method calls one stored procedure.
    /// Read methods open their own connection from NorvaVel.EZConnection. The row-level save
    /// and delete helpers run on a connection and transaction the caller supplies. Every failure is
    /// rethrown as NotSupportedException, with a fixed message key and the original exception as
    /// the inner exception.
    /// </summary>
    public class DmPBSPDataAccess
    {
        #region Constructor

        /// <summary>
        /// The class has no fields, so an instance carries nothing between calls. Each method
        /// depends only on its arguments, on NorvaVel for the connection, the command timeout and
        /// closing, and, in CreateInvoice, on CTKTDataAccess.
        /// </summary>
        public DmPBSPDataAccess()
        {
        }

        #endregion Constructor
        #region PhanBo_CONGSP

        /// <summary>
        /// Reads through gsp_PhanBo_CONGSP, the same procedure SaveMasterRowC writes through, but
        /// sends only the subsidiary and the two date bounds. Fill adds one DataTable per result
        /// set, named Table, Table1 and so on, so callers reach them by position or by those
        /// default names. For the object-typed dates, DBNull.Value sends SQL NULL, while a null
        /// reference leaves the parameter unsent, so the procedure falls back to its default or
        /// fails if it has none.
        /// </summary>
        public DataSet GetDataSetC(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_ct2", pd_Ngay_Ct2)
            };

            #endregion Parameters
            // The connection goes straight to the adapter. Fill opens a closed connection and
            // closes it again itself, but leaves an already open one open, so the CloseConnection
            // call after Fill is what releases it in that case.
            SqlConnection conn = NorvaVel.EZConnection;

            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_CONGSP]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(param);
                da.SelectCommand = cmd;
                da.Fill(ds);
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDATASET", ex);
            }
        }

        #endregion PhanBo_CONGSP
        #region GetDataSet

        /// <summary>
        /// Loads from gsp_PhanBo_DinhMuc, filtered by subsidiary and ps_Loai_PB, into a new DataSet
        /// with one table per result set. ps_Loai_PB is typed object, so DBNull.Value can be passed
        /// to send SQL NULL.
        /// </summary>
        public DataSet GetDataSet(string ps_Subsidiary, object ps_Loai_PB)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@ps_Loai_PB", ps_Loai_PB)
            };

            #endregion Parameters
            SqlConnection conn = NorvaVel.EZConnection;

            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_DinhMuc]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(param);
                da.SelectCommand = cmd;
                da.Fill(ds);
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDATASET", ex);
            }
        }

        #endregion GetDataSet
        #region SaveMasterRow

        public int SaveMasterRowC(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked,
            object pd_Ngay_Ct1, object pd_Ngay_Ct2, DataRow row)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@pb_NewChecked", pb_NewChecked),
                new SqlParameter("@pi_ZMa_CT", row["ZMa_CT"]),
                new SqlParameter("@ps_Subsidiary", row["Ma_Ctac"]),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_ct2", pd_Ngay_Ct2),
                new SqlParameter("@ps_Ma_Mhang", row["Ma_Mhang"]),
                new SqlParameter("@ps_Ten_Mhang", row["Ten_Mhang"]),
                new SqlParameter("@ps_Ma_CtChiPhi", row["Ma_CtChiPhi"]),
                new SqlParameter("@ps_Dien_Giai", row["Dien_Giai"]),
                new SqlParameter("@ps_Tien_Nt", row["Tien_Nt"]),
                new SqlParameter("@ps_Ma_Loai", row["Ma_Loai"]),
                new SqlParameter("@pd_Tien_Nt_PhanBo", row["Tien_Nt_PhanBo"]),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            // @pi_ZMa_CT works both ways: the row's key is sent in, and whatever the procedure
            // leaves in it is read back after the call. Setting SqlDbType after construction keeps
            // the value and makes the parameter BigInt.
            param[1].Direction = ParameterDirection.InputOutput;
            param[1].SqlDbType = SqlDbType.BigInt;
            // Index 12 is @pdReturnValue. It is built with BigInt but read as Int, and the (int)
            // cast below needs the procedure to set it. If the value comes back as DBNull, the
            // cast throws.
            param[12].Direction = ParameterDirection.Output;
            param[12].SqlDbType = SqlDbType.Int;
            #endregion Parameters

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_CONGSP]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(param);
                cmd.ExecuteNonQuery();
                // The key is written back before the status is read, so the procedure's key lands
                // in the row even when the status is not 1. SaveRowC then passes this updated
                // value to each detail save.
                row["ZMa_CT"] = param[1].Value;
                return (int)param[12].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_SAVEROW", ex);
            }
        }

        #endregion SaveMasterRow
        #region GetDetailTable

        /// <summary>
        /// Loads the detail lines for one header key from gsp_HH00194. Fill(DataTable) keeps only
        /// the first result set. The rows come back Unchanged, and SaveRowC relies on that: only
        /// rows added or edited afterwards reach SaveDetailRowC.
        /// </summary>
        public DataTable GetDetailTableC(object ps_KeyCode)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@pi_ZMa_CT", ps_KeyCode)
            };

            #endregion Parameters

            SqlConnection conn = NorvaVel.EZConnection;

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_HH00194]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(param);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDETAILTABLE", ex);
            }
        }

        #endregion GetDetailTable
        #region SaveDetailRow

        private int SaveDetailRowC(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_MasterKeyCode, DataRow row)
        {
            #region Parameters

            SqlParameter[] param =
            {
               new SqlParameter("@pi_ZMa_CTD", row["ZMa_CTD"]),
                new SqlParameter("@pi_ZMa_CT", po_MasterKeyCode),
                new SqlParameter("@ps_Ma_CtChiPhi", row["Ma_CtChiPhi"]),
                new SqlParameter("@ps_Dien_Giai", row["Dien_Giai"]),
                new SqlParameter("@pd_A_Phd", row["A_Phd"]),
                new SqlParameter("@pd_Tien_Nt2", row["Tien_Nt2"]),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            // Index 6 is @pdReturnValue. Retyping it from BigInt to Int makes the returned value a
            // boxed int, which the (int) cast needs, because unboxing a boxed long to int throws
            // InvalidCastException. A DBNull status throws as well.
            param[6].Direction = ParameterDirection.Output;
            param[6].SqlDbType = SqlDbType.Int;
            #endregion Parameters

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_HH00195]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(param);
                cmd.ExecuteNonQuery();
                return (int)param[6].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_SAVEDETAILROW", ex);
            }
        }

        #endregion SaveDetailRow
        #region DeleteDetailRow

        /// <summary>
        /// Deletes one detail line through gsp_HH00196 and reads the procedure's RETURN code
        /// instead of an output parameter. The bare SqlParameter has no name; with ReturnValue
        /// direction SqlClient fills it from the RETURN statement regardless of its name. Only a
        /// code of exactly 1 gives true, and 0 or any other code gives false.
        /// </summary>
        public bool DeleteDetailRowC(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@pi_ZMa_CTD", po_KeyCode),
                new SqlParameter()
            };
            param[1].Direction = ParameterDirection.ReturnValue;
            param[1].SqlDbType = SqlDbType.Int;

            #endregion Parameters

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_HH00196]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(param);
                cmd.ExecuteNonQuery();
                return (int)param[1].Value == 1;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_DELETEDETAILROW", ex);
            }
        }

        #endregion DeleteDetailRow
        #region SaveRow

        /// <summary>
        /// Saves a header and its detail lines as one unit. A line counts only if it is not deleted
        /// and has a nonzero A_Phd or Tien_Nt2. If no line counts, the header is removed through
        /// gsp_TF99927 outside any transaction, and the method returns false. Otherwise the header
        /// and lines are written in one transaction. The method returns true only when the header
        /// and every saved line report 1.
        /// </summary>
        public bool SaveRowC(bool pb_NewChecked, object pd_Ngay_Ct1, object pd_Ngay_Ct2, DataRow po_MasterDataRow, DataTable po_DetailDataTable)
        {
            // Here anyChange only records whether at least one live line has a nonzero amount, and
            // the loop stops at the first one found. For example, a deleted row followed by a row
            // with A_Phd 0 and Tien_Nt2 5 turns it true at the second row. A table with no rows,
            // only deleted rows or only zero lines leaves it false.
            bool anyChange = false;
            foreach (DataRow row in po_DetailDataTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // The (decimal) casts need A_Phd and Tien_Nt2 to be non-null decimal columns.
                    // A DBNull or a column of another type throws InvalidCastException here. That
                    // happens before any connection is opened.
                    if ((decimal)row["A_Phd"] != new decimal(0) || (decimal)row["Tien_Nt2"] != new decimal(0))
                    {
                        anyChange = true;
                        break;
                    }
                }
            }
            if (!anyChange)
            {
                // This early exit happens before any connection or transaction is opened here, and
                // no detail row is touched, so the in-memory table keeps its row states.
                NorvaVel.Delete("[dbo].gsp_TF99927", po_MasterDataRow["ZMa_CT"]);
                return false;
            }
            // BeginTransaction is called directly on the property's result, so EZConnection has to
            // hand back an open connection. SqlConnection.BeginTransaction throws on a closed one.
            SqlConnection conn = NorvaVel.EZConnection;
            SqlTransaction tran = conn.BeginTransaction();
            // From here on, anyChange is reused as the success flag for the detail loop. It is
            // already true after the early exit, and only a detail save that reports something
            // other than 1 sets it back to false.
            anyChange = true;
            // The header is saved first because SaveMasterRowC writes the procedure's key into
            // po_MasterDataRow["ZMa_CT"], which each detail save in the loop reads. A header
            // status other than 1 skips the loop and falls through to the rollback.
            if (SaveMasterRowC(conn, tran, pb_NewChecked, pd_Ngay_Ct1, pd_Ngay_Ct2, po_MasterDataRow) == 1)
            {
                foreach (DataRow row in po_DetailDataTable.Rows)
                {
                    // EndEdit commits a pending edit, for example from a bound grid. An edited
                    // Unchanged row then becomes Modified before RowState is checked; without it,
                    // such a row would still look Unchanged and be skipped.
                    row.EndEdit();
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // The same amount test as the first loop decides each row's path. For
                        // example, an Added line with A_Phd 10 is saved, an Unchanged line with
                        // Tien_Nt2 3 is left alone by the continue, and a Modified line with both
                        // amounts 0 falls through to the delete below.
                        if ((decimal)row["A_Phd"] != new decimal(0) || (decimal)row["Tien_Nt2"] != new decimal(0))
                        {
                            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                            {
                                // The first failed save ends the loop and leaves later rows
                                // unprocessed. With anyChange false, the method rolls back
                                // everything written on tran so far, the header included.
                                if (SaveDetailRowC(conn, tran, po_MasterDataRow["ZMa_CT"], row) != 1)
                                {
                                    anyChange = false;
                                    break;
                                }
                            }
                            continue;
                        }
                    }
                    // This point is reached by deleted rows, and by live rows whose A_Phd and
                    // Tien_Nt2 are both 0. Both kinds are removed from the database. A deleted row
                    // can only be read through its Original version. Reading the current version
                    // would throw DeletedRowInaccessibleException.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        DeleteDetailRowC(conn, tran, row["ZMa_CTD", DataRowVersion.Original]);
                    }
                    else
                    {
                        DeleteDetailRowC(conn, tran, row["ZMa_CTD"]);
                    }
                }
                if (anyChange)
                {
                    // AcceptChanges runs before Commit. It drops deleted rows from the detail
                    // table and marks every remaining row Unchanged, along with every row in the
                    // table that holds the header, not only the header row itself. A second
                    // SaveRowC call with no new edits therefore sends no detail saves.
                    po_DetailDataTable.AcceptChanges();
                    po_MasterDataRow.Table.AcceptChanges();
                    tran.Commit();
                    NorvaVel.CloseConnection(conn);
                    return true;
                }
            }
            // Reached when the header save returns anything but 1 or a detail save fails. The
            // rollback undoes the header and every detail call made on tran, and the DataRows keep
            // their row states, so the edits can be sent again.
            tran.Rollback();
            NorvaVel.CloseConnection(conn);
            return false;
        }

        #endregion SaveRow

        #region SaveRow
        ///<summary>
        /// Phan bo chi phi SP
        /// </summary>
        public int SaveRow(
            bool pb_NewChecked,
            DataRow row
            )
        {
            #region Parameters

            // The fields the TTSP and DMSP editors fill (a row holds both lists' columns).
            SqlParameter[] param =
            {
                new SqlParameter("@pb_NewChecked", pb_NewChecked),
                new SqlParameter("@pi_ZMa_CT", row["ItemID"]),
                new SqlParameter("@DV_QLy", row["DV_QLy"]),
                new SqlParameter("@ID", row["ID"]),
                new SqlParameter("@Ma_CV", row["Ma_CV"]),
                new SqlParameter("@Ten_CV", row["Ten_CV"]),
                new SqlParameter("@Ma_VV", row["Ma_VV"]),
                new SqlParameter("@Ten_VV", row["Ten_VV"]),
                new SqlParameter("@Ghi_Chu", row["Ghi_Chu"]),
                new SqlParameter("@Mo_Ta", row["Mo_Ta"]),
                new SqlParameter("@NAM", row["NAM"]),
                new SqlParameter("@NguoiTao", row["NguoiTao"]),
                new SqlParameter("@NguoiSua", row["NguoiSua"]),
                new SqlParameter("@Ma_DonVi", row["Ma_DonVi"]),
                new SqlParameter("@UserDefined4", row["UserDefined4"]),
                new SqlParameter("@ChungTu_Id", row["ChungTu_Id"]),
                new SqlParameter("@Ma_Loai1", row["Ma_Loai1"]),
                new SqlParameter("@Ten_Loai1", row["Ten_Loai1"]),
                new SqlParameter("@So_Loai1", row["So_Loai1"]),
                new SqlParameter("@Ma_Kho", row["Ma_Kho"]),
                new SqlParameter("@Ten_Kho", row["Ten_Kho"]),
                new SqlParameter("@Ma_HangHoa", row["Ma_HangHoa"]),
                new SqlParameter("@Ten_HangHoa", row["Ten_HangHoa"]),
                new SqlParameter("@So_Seri_DMSP_Dau", row["So_Seri_DMSP_Dau"]),
                new SqlParameter("@So_Seri_DMSP_Cuoi", row["So_Seri_DMSP_Cuoi"]),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            // Index 1 is @pi_ZMa_CT, which works in both directions. Index 25 is @pdReturnValue.
            // Adding or removing a parameter above shifts these positions and breaks the output
            // reads below.
            param[1].Direction = ParameterDirection.InputOutput;
            param[1].SqlDbType = SqlDbType.BigInt;
            param[25].Direction = ParameterDirection.Output;
            param[25].SqlDbType = SqlDbType.Int;
            #endregion Parameters

            // Unlike the C and HS master helpers, this save opens its own connection and runs
            // without a transaction. It calls gsp_HH00197, the procedure SaveMasterRowHS also
            // uses, but with a different parameter list. SQL Server rejects a named parameter the
            // procedure does not declare, so every name here has to be one gsp_HH00197 accepts.
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_HH00197]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(param);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                // Output values stay on the SqlParameter objects after the connection is closed,
                // so reading them after CloseConnection still works. The procedure's @pi_ZMa_CT
                // goes back into ItemID, the same column it was read from.
                row["ItemID"] = param[1].Value;
                // Index 25 was retyped from BigInt to Int so that this unbox to int works. A
                // DBNull status throws here and is wrapped as ERROR_SAVEROW.
                return (int)param[25].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_SAVEROW", ex);
            }
        }

        #endregion SaveRow

        #region SaveMasterRow

        public int SaveMasterRowHS(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked,
            DataRow row)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@pb_NewChecked", pb_NewChecked),
                new SqlParameter("@pi_ZMa_CT", row["ZMa_CT"]),
                new SqlParameter("@ps_Subsidiary", row["Subsidiary"]),
                new SqlParameter("@ps_Loai_PB", row["Loai_PB"]),

                new SqlParameter("@pd_NgayTT", row["Ngay_TT"]),

                new SqlParameter("@ps_UserName", row["UserName"]),
                new SqlParameter("@ps_Created_DateTime", row["Created_DateTime"]),
                new SqlParameter("@ps_Created_By", row["Created_By"]),

                new SqlParameter("@ps_Modified_DateTime", row["Modified_DateTime"]),
                new SqlParameter("@ps_Modified_By", row["Modified_By"]),

                new SqlParameter("@pi_ZPBID", row["ZPBID"]),
                new SqlParameter("@pi_Line_ID", row["Line_ID"]),
                new SqlParameter("@ps_Tk_154", row["Tk_154"]),
                new SqlParameter("@ps_Ghi_Chu", row["Ghi_Chu"]),
                new SqlParameter("@ps_Account", row["Account"]),
                new SqlParameter("@ps_Ma_Yt", row["Ma_Yt"]),
                new SqlParameter("@pd_Ty_Le", row["Ty_Le"]),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            param[1].Direction = ParameterDirection.InputOutput;
            param[1].SqlDbType = SqlDbType.BigInt;
            // Index 17 is @pdReturnValue. Counting from 0, the list runs up to Ty_Le at 16, so
            // inserting a parameter earlier shifts this index and makes the cast below read the
            // wrong parameter.
            param[17].Direction = ParameterDirection.Output;
            param[17].SqlDbType = SqlDbType.Int;
            #endregion Parameters

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_HH00197]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(param);
                cmd.ExecuteNonQuery();
                // The returned key is written into ZMa_CT before the status is read, and SaveRowHS
                // passes this value to each SaveDetailRowHS call.
                row["ZMa_CT"] = param[1].Value;
                return (int)param[17].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_SAVEROW", ex);
            }
        }

        #endregion SaveMasterRow
        #region GetDetailTable

        /// <summary>
        /// Loads the HS detail lines for one header key from gsp_HH00201. As with GetDetailTableC,
        /// only the first result set is kept and the rows come back Unchanged, so SaveRowHS later
        /// writes only rows added or edited afterwards.
        /// </summary>
        public DataTable GetDetailTableHS(object ps_KeyCode)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@pi_ZMa_CT", ps_KeyCode)
            };

            #endregion Parameters

            SqlConnection conn = NorvaVel.EZConnection;

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_HH00201]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(param);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDETAILTABLE", ex);
            }
        }

        #endregion GetDetailTable
        #region SaveDetailRow

        private int SaveDetailRowHS(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_MasterKeyCode, DataRow row)
        {
            #region Parameters

            SqlParameter[] param =
            {
               new SqlParameter("@pi_ZMa_CTD", row["ZMa_CTD"]),
                new SqlParameter("@pi_ZMa_CT", po_MasterKeyCode),
                new SqlParameter("@pdTK", row["Tk"]),
                new SqlParameter("@pdTien_PB", row["Tien_PB"]),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            param[4].Direction = ParameterDirection.Output;
            param[4].SqlDbType = SqlDbType.Int;
            #endregion Parameters

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_HH00202]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(param);
                cmd.ExecuteNonQuery();
                return (int)param[4].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_SAVEDETAILROW", ex);
            }
        }

        #endregion SaveDetailRow
        #region DeleteDetailRow

        /// <summary>
        /// Same shape as DeleteDetailRowC, against gsp_HH00203. The unnamed ReturnValue parameter
        /// picks up the procedure's RETURN code, and only a code of 1 gives true.
        /// </summary>
        public bool DeleteDetailRowHS(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@pi_ZMa_CTD", po_KeyCode),
                new SqlParameter()
            };
            param[1].Direction = ParameterDirection.ReturnValue;
            param[1].SqlDbType = SqlDbType.Int;

            #endregion Parameters

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_HH00203]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(param);
                cmd.ExecuteNonQuery();
                return (int)param[1].Value == 1;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_DELETEDETAILROW", ex);
            }
        }

        #endregion DeleteDetailRow
        #region SaveRow

        /// <summary>
        /// HS version of SaveRowC with a single amount column. A line counts only if it is not
        /// deleted and its Tien_PB is nonzero. The &amp;&amp; short-circuits, so a deleted row is
        /// never read through its current version, while a DBNull or non-decimal Tien_PB on a live
        /// row throws InvalidCastException before any connection is opened.
        /// </summary>
        public bool SaveRowHS(bool pb_NewChecked, DataRow po_MasterDataRow, DataTable po_DetailDataTable)
        {
            bool anyChange = false;
            foreach (DataRow row in po_DetailDataTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted && (decimal)row["Tien_PB"] != new decimal(0))
                {
                    anyChange = true;
                    break;
                }
            }
            if (!anyChange)
            {
                // With no counting line, the HS header is removed through the same gsp_TF99927
                // call as in SaveRowC, and false is returned before any connection is opened here.
                NorvaVel.Delete("[dbo].gsp_TF99927", po_MasterDataRow["ZMa_CT"]);
                return false;
            }
            SqlConnection conn = NorvaVel.EZConnection;
            SqlTransaction tran = conn.BeginTransaction();
            anyChange = true;
            // The header goes first so its key is in po_MasterDataRow["ZMa_CT"] before any
            // SaveDetailRowHS call reads it. A status other than 1 skips straight to the rollback.
            if (SaveMasterRowHS(conn, tran, pb_NewChecked, po_MasterDataRow) == 1)
            {
                foreach (DataRow row in po_DetailDataTable.Rows)
                {
                    // As in SaveRowC, EndEdit commits a pending edit so RowState reflects it. For
                    // example, an Added line with Tien_PB 40 is saved and an Unchanged line with
                    // Tien_PB 40 is skipped. A live line with Tien_PB 0 and any deleted line both
                    // go to DeleteDetailRowHS.
                    row.EndEdit();
                    if (row.RowState != DataRowState.Deleted && (decimal)row["Tien_PB"] != new decimal(0))
                    {
                        if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                        {
                            if (SaveDetailRowHS(conn, tran, po_MasterDataRow["ZMa_CT"], row) != 1)
                            {
                                anyChange = false;
                                break;
                            }
                        }
                        continue;
                    }
                    // As in SaveRowC, a deleted row's key is read from its Original version.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        DeleteDetailRowHS(conn, tran, row["ZMa_CTD", DataRowVersion.Original]);
                    }
                    else
                    {
                        DeleteDetailRowHS(conn, tran, row["ZMa_CTD"]);
                    }
                }
                // AcceptChanges before Commit clears the row states in both tables, so a repeat
                // save sends only new edits.
                if (anyChange)
                {
                    po_DetailDataTable.AcceptChanges();
                    po_MasterDataRow.Table.AcceptChanges();
                    tran.Commit();
                    NorvaVel.CloseConnection(conn);
                    return true;
                }
            }
            // Reached on a header status other than 1 or a failed line save. Everything done on
            // tran is undone, and the DataRow states stay as they were.
            tran.Rollback();
            NorvaVel.CloseConnection(conn);
            return false;
        }

        #endregion SaveRow
        #region Phan bo to hop san pham

        /// <summary>
        /// Creates the vouchers for a product allocation and posts them to the ledger in one
        /// transaction. Each poDetail row adds two lines: a CHUYEN_KHO line for its account (Ma_Ctt) and a
        /// DA_TAOTP line for its product (Ma_Ct), both with the row's Tien. Next comes one TTKHO voucher for
        /// the sum of all Tien values, and then PostSoCai. A null or empty poDetail does nothing.
        /// </summary>
        public void CreateInvoice(string ps_Subsidiary, object pd_Ngay_Ct, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Tte, object ps_UserName, 
            object pi_Posted, object pb_Locked, DataTable poDetail)
        {
            if (poDetail == null || poDetail.Rows.Count == 0) return;
            // Cong_So_Tt and Cong_So_Ct both run before the transaction opens, so they do not take
            // part in tran. The value Cong_So_Tt returns ties the calls below together: it goes to
            // each line as @ps_Subsidiary, to the TTKHO voucher as @pi_Z_So_Cat, and to PostSoCai.
            string ps_Ma_CT = NorvaVel.Cong_So_Tt(ps_Subsidiary);
            int iterator = 0;
            #region Cong so cat
            CTKTDataAccess ctktda = new CTKTDataAccess();
            // The value from Cong_So_Ct is sent only once, as @pi_ZPBID on the TTKHO voucher after
            // the loop.
            object pi_Z_So_Cat = ctktda.Cong_So_Ct(ps_Subsidiary, "TFPHANBOSP", DBNull.Value, pd_Ngay_Ct, DBNull.Value);
            #endregion

            // SoTien totals every row's Tien as the loop goes, and the voucher after the loop uses
            // it for @pd_Tien, @pd_Tien_Nt and @pd_Tien_2. For example, rows with Tien 100 and 250
            // give 350 for all three.
            decimal SoTien=0;
            SqlConnection conn = NorvaVel.EZConnection;
            SqlTransaction tran = conn.BeginTransaction();
            // One command object carries every call in this method. It is bound to tran here, and
            // each call swaps in its own CommandText and parameter list.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn;
            cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
            cmd.Transaction = tran;
            // Twenty slots hold the gsp_HH00051 parameters. The array is refilled with new
            // SqlParameter objects before each call, and after the loop it is replaced by a
            // 33-slot array for the voucher.
            SqlParameter[] param = new SqlParameter[20];
            foreach (DataRow row in poDetail.Rows)
            {
                // The (decimal) cast throws InvalidCastException for a DBNull or non-decimal Tien.
                // This line sits outside the try blocks, so that error is not wrapped in
                // NotSupportedException.
                SoTien += (decimal)row["Tien"];
                // iterator gives each line its own @pi_IDCT: row k gets 2k-1 for its CHUYEN_KHO
                // line and 2k for its DA_TAOTP line. Two rows therefore give 1, 2, 3 and 4.
                iterator++;
                param[0] = new SqlParameter("@pb_NewChecked", true);
                param[1] = new SqlParameter("@pi_ZMa_CT", row["Ma_Ctt"]);
                param[2] = new SqlParameter("@ps_Subsidiary", ps_Ma_CT);
                param[3] = new SqlParameter("@pi_IDCT", iterator);
                param[4] = new SqlParameter("@ps_Ma_GD", "CHUYEN_KHO");
                param[5] = new SqlParameter("@pd_NgayTT", pd_Ngay_Ct);
                param[6] = new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte);
                // The exchange rates are fixed at 1. With a rate of 1 the base-currency and
                // foreign-currency amounts stay equal, so the same Tien is sent to both @pd_Tien
                // and @pd_Tien_Nt.
                param[7] = new SqlParameter("@pd_Ty_Gia_Ht", 1);
                // Only the literal 0 converts implicitly to SqlDbType, so the literal 1 picks the
                // (name, value) constructor. Changing either rate to a literal 0 would pick the
                // (name, SqlDbType) constructor instead.
                param[8] = new SqlParameter("@pd_Ty_Gia_Nt", 1);
                param[9] = new SqlParameter("@pd_Tien", row["Tien"]);
                param[10] = new SqlParameter("@pd_Tien_Nt", row["Tien"]);
                param[11] = new SqlParameter("@ps_MA_KH", DBNull.Value);
                param[12] = new SqlParameter("@ps_Ma_NCC", DBNull.Value);
                param[13] = new SqlParameter("@ps_Ma_NT", DBNull.Value);
                param[14] = new SqlParameter("@ps_Tk_NH", DBNull.Value);
                param[15] = new SqlParameter("@ps_TTSoat", DBNull.Value);
                param[16] = new SqlParameter("@ps_Ma_NVThu", DBNull.Value);
                param[17] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
                param[18] = new SqlParameter("@ps_Desc_EN", ps_Desc_EN);
                param[19] = new SqlParameter("@pdReturnValue", SqlDbType.BigInt);
                param[19].Direction = ParameterDirection.Output;
                param[19].SqlDbType = SqlDbType.Int;
                try
                {
                    cmd.CommandText = "[dbo].[gsp_HH00051]";
                    // Clear has to run before AddRange because the command keeps its parameter
                    // collection between calls. Without it, the second call would carry two sets
                    // of the same names.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(param);
                    // Each call runs inside tran, and Commit is reached only at the end of the
                    // method, so a throw here leaves nothing committed.
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new NotSupportedException("ERROR_PHANBO", ex);
                }
                // The second increment sits between the two calls, so the DA_TAOTP line gets the
                // even number that follows its CHUYEN_KHO partner.
                iterator++;

                param[0] = new SqlParameter("@pb_NewChecked", true);
                param[1] = new SqlParameter("@pi_ZMa_CT", row["Ma_Ct"]);
                param[2] = new SqlParameter("@ps_Subsidiary", ps_Ma_CT);
                param[3] = new SqlParameter("@pi_IDCT", iterator);
                param[4] = new SqlParameter("@ps_Ma_GD", "DA_TAOTP");
                param[5] = new SqlParameter("@pd_NgayTT", pd_Ngay_Ct);
                param[6] = new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte);
                param[7] = new SqlParameter("@pd_Ty_Gia_Ht", 1);
                param[8] = new SqlParameter("@pd_Ty_Gia_Nt", 1);
                param[9] = new SqlParameter("@pd_Tien", row["Tien"]);
                param[10] = new SqlParameter("@pd_Tien_Nt", row["Tien"]);
                param[11] = new SqlParameter("@ps_MA_KH", DBNull.Value);
                param[12] = new SqlParameter("@ps_Ma_NCC", DBNull.Value);
                param[13] = new SqlParameter("@ps_Ma_NT", DBNull.Value);
                param[14] = new SqlParameter("@ps_Tk_NH", DBNull.Value);
                param[15] = new SqlParameter("@ps_TTSoat", DBNull.Value);
                param[16] = new SqlParameter("@ps_Ma_NVThu", DBNull.Value);
                param[17] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
                param[18] = new SqlParameter("@ps_Desc_EN", ps_Desc_EN);
                param[19] = new SqlParameter("@pdReturnValue", SqlDbType.BigInt);
                param[19].Direction = ParameterDirection.Output;
                param[19].SqlDbType = SqlDbType.Int;
                try
                {
                    cmd.CommandText = "[dbo].[gsp_HH00051]";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(param);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new NotSupportedException("ERROR_PHANBO", ex);
                }
            }

            #region Phieu nhap kho
            // The voucher call uses a fresh 33-element array with @pdReturnValue at index 32.
            // Indices 7, 9 through 13 and 22 through 28 send SQL NULL through DBNull.Value.
            param = new SqlParameter[33];
            param[0] = new SqlParameter("@pb_NewChecked", true);
            param[1] = new SqlParameter("@pi_Z_So_Cat", (Object)ps_Ma_CT);
            param[2] = new SqlParameter("@ps_Subsidiary", (Object)ps_Subsidiary);
            // The voucher goes out with @ps_Ma_CT fixed to TTKHO and @ps_Ma_GD fixed to
            // TFPHANBOSP, the same string Cong_So_Ct was called with above.
            param[3] = new SqlParameter("@ps_Ma_CT", "TTKHO");
            param[4] = new SqlParameter("@ps_Ma_GD", "TFPHANBOSP");
            param[5] = new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct);
            param[6] = new SqlParameter("@pd_NgayTT", pd_Ngay_Ct);
            param[7] = new SqlParameter("@ps_doi_tuong", DBNull.Value);
            param[8] = new SqlParameter("@pi_ZPBID", pi_Z_So_Cat);
            param[9] = new SqlParameter("@ps_Ma_Kho_X", DBNull.Value);
            param[10] = new SqlParameter("@ps_Ma_Kho_N", DBNull.Value);
            param[11] = new SqlParameter("@ps_Ma_NT", DBNull.Value);
            param[12] = new SqlParameter("@ps_Ma_Kho", DBNull.Value);
            param[13] = new SqlParameter("@pd_TS_LAI", DBNull.Value);
            param[14] = new SqlParameter("@ps_Dien_Giai", (Object)ps_Dien_Giai);
            param[15] = new SqlParameter("@ps_Desc_EN", (Object)ps_Desc_EN);
            param[16] = new SqlParameter("@ps_Ma_Tte", (Object)ps_Ma_Tte);
            // The (Object) casts pin the (name, value) constructor explicitly, sending the same
            // rate of 1 as the line calls.
            param[17] = new SqlParameter("@pd_Ty_Gia_Ht", (Object)1);
            param[18] = new SqlParameter("@pd_Ty_Gia_Nt", (Object)1);
            param[19] = new SqlParameter("@pd_Tien", (Object)SoTien);
            param[20] = new SqlParameter("@pd_Tien_Nt", (Object)SoTien);
            param[21] = new SqlParameter("@pd_Tien_2", (Object)SoTien);
            param[22] = new SqlParameter("@pi_So_Luong", DBNull.Value);
            param[23] = new SqlParameter("@ps_Ma_ty", DBNull.Value);
            param[24] = new SqlParameter("@ps_Ma_Phi", DBNull.Value);
            param[25] = new SqlParameter("@ps_Ma_HDong", DBNull.Value);
            param[26] = new SqlParameter("@ps_Ma_NVien", DBNull.Value);
            param[27] = new SqlParameter("@ps_o_duong", DBNull.Value);
            param[28] = new SqlParameter("@ps_o_to", DBNull.Value);
            param[29] = new SqlParameter("@ps_UserName", ps_UserName);
            param[30] = new SqlParameter("@pi_Posted", pi_Posted);
            param[31] = new SqlParameter("@pb_Locked", pb_Locked);
            param[32] = new SqlParameter("@pdReturnValue", SqlDbType.BigInt);
            param[32].Direction = ParameterDirection.Output;
            param[32].SqlDbType = SqlDbType.Int;
            // CommandText is set outside the try here, unlike in the line calls. The command still
            // carries tran from the start of the method.
            cmd.CommandText = "[dbo].[gsp_HH00266]";
            try
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddRange(param);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_PHANBO", ex);
            }
            #endregion Phieu nhap kho

            #region Cap nhat so cai
            // PostSoCai gets the same connection and transaction, so its writes commit together
            // with the lines and the voucher at tran.Commit.
            ctktda.PostSoCai(conn, tran, true, ps_Ma_CT, pi_Posted);
            #endregion Cap nhat so cai
            // Commit comes only after every call and the post have returned. An exception anywhere
            // earlier leaves tran uncommitted.
            tran.Commit();
            NorvaVel.CloseConnection(conn);
        }
        #endregion
        #region PhanBo_TOHOPSP
        public DataTable PhanBo_CHSP(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me,
            object ps_Ma_Yt, ref object pi_TTien)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_ct2", pd_Ngay_Ct2),
                new SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me),
                new SqlParameter("@ps_Package", ps_Ma_Yt),
                new SqlParameter("@pi_TTien", pi_TTien)
            };
            // @pi_TTien is declared Output with Decimal type and scale 4. What the caller gets
            // back through the ref argument is the value the procedure sets.
            param[5].Direction = ParameterDirection.Output;
            param[5].SqlDbType = SqlDbType.Decimal;
            param[5].Scale = 4;
            #endregion Parameters
            SqlConnection conn = NorvaVel.EZConnection;

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_CHSP2]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.Parameters.AddRange(param);
                cmd.CommandTimeout = 0;
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                // Output parameters are filled only once the data reader behind Fill has closed,
                // so the total is read after Fill returns. If the procedure never sets it,
                // DBNull.Value comes back through the ref argument.
                pi_TTien = param[5].Value;
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDETAILTABLE", ex);
            }
        }

        /// <summary>
        /// Runs gsp_PhanBo_TTSP with no time limit and returns the Int status at index 6. A DBNull
        /// status throws during the unbox and is wrapped like any other error.
        /// </summary>
        public int PhanBo_TTSP(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_ZPBID,
            object ps_Tk_154, object ps_UserName)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_ct2", pd_Ngay_Ct2),
                new SqlParameter("@pi_ZPBID", pi_ZPBID),
                new SqlParameter("@ps_Tk_154", ps_Tk_154),
                new SqlParameter("@ps_UserName", ps_UserName),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            param[6].Direction = ParameterDirection.Output;
            param[6].SqlDbType = SqlDbType.Int;

            #endregion Parameters
            SqlConnection conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_TTSP]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.Parameters.AddRange(param);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                return (int)param[6].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDETAILTABLE", ex);
            }
        }

        /// <summary>
        /// Same seven parameters and the same status handling as PhanBo_TTSP, sent to
        /// gsp_PhanBo_HSSP.
        /// </summary>
        public int PhanBo_HSSP(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_ZPBID,
            object ps_Tk_154, object ps_UserName)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_ct2", pd_Ngay_Ct2),
                new SqlParameter("@pi_ZPBID", pi_ZPBID),
                new SqlParameter("@ps_Tk_154", ps_Tk_154),
                new SqlParameter("@ps_UserName", ps_UserName),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            param[6].Direction = ParameterDirection.Output;
            param[6].SqlDbType = SqlDbType.Int;

            #endregion Parameters
            SqlConnection conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_HSSP]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.Parameters.AddRange(param);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                return (int)param[6].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDETAILTABLE", ex);
            }
        }

        /// <summary>
        /// Same call shape as PhanBo_TTSP; only the procedure name, gsp_PhanBo_TLSP, differs.
        /// </summary>
        public int PhanBo_TLSP(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_ZPBID, object ps_Tk_154,
            object ps_UserName)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_ct2", pd_Ngay_Ct2),
                new SqlParameter("@pi_ZPBID", pi_ZPBID),
                new SqlParameter("@ps_Tk_154", ps_Tk_154),
                new SqlParameter("@ps_UserName", ps_UserName),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            param[6].Direction = ParameterDirection.Output;
            param[6].SqlDbType = SqlDbType.Int;

            #endregion Parameters
            SqlConnection conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_TLSP]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.Parameters.AddRange(param);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                return (int)param[6].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDETAILTABLE", ex);
            }
        }

        public int PhanBo_DMSP(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_ZPBID,
            object ps_Tk_154, object ps_UserName)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_ct2", pd_Ngay_Ct2),
                new SqlParameter("@pi_ZPBID", pi_ZPBID),
                new SqlParameter("@ps_Tk_154", ps_Tk_154),
                new SqlParameter("@ps_UserName", ps_UserName),
                new SqlParameter("@pb_Update", true),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            param[7].Direction = ParameterDirection.Output;
            param[7].SqlDbType = SqlDbType.Int;
            #endregion Parameters
            SqlConnection conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_DMSP]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.Parameters.AddRange(param);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                return (int)param[7].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDETAILTABLE", ex);
            }
        }

        public DataTable PhanBo_DMSP(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_ZPBID,
            object ps_Tk_154, bool pb_Inserted, object ps_UserName)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_ct2", pd_Ngay_Ct2),
                new SqlParameter("@pi_ZPBID", pi_ZPBID),
                new SqlParameter("@ps_Tk_154", ps_Tk_154),
                new SqlParameter("@ps_UserName", ps_UserName),
                new SqlParameter("@pb_Update", false),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            param[7].Direction = ParameterDirection.Output;
            param[7].SqlDbType = SqlDbType.Int;
            #endregion Parameters
            SqlConnection conn = NorvaVel.EZConnection;

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_DMSP]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.Parameters.AddRange(param);
                cmd.CommandTimeout = 0;
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDETAILTABLE", ex);
            }
        }

        public DataTable GetMasterTable(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_154, object ps_Ma_Sp_Me)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiaries),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_ct2", pd_Ngay_Ct2),
                new SqlParameter("@ps_Tk_154", ps_Tk_154),
                new SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            param[5].Direction = ParameterDirection.Output;
            param[5].SqlDbType = SqlDbType.Int;
            #endregion Parameters

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_LSP]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(param);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDATASET", ex);
            }
        }

        /// <summary>
        /// Loads from gsp_PhanBo_LSP2 for one ps_Ma_Sp, keeping only the first result set. A
        /// failure is wrapped as ERROR_GETDATASET even though the method returns a DataTable.
        /// </summary>
        public DataTable GetDetailTable(object ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_ct2", pd_Ngay_Ct2),
                new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            param[4].Direction = ParameterDirection.Output;
            param[4].SqlDbType = SqlDbType.Int;
            #endregion Parameters

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_LSP2]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(param);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDATASET", ex);
            }
        }
        
        public void ReAllocation(object ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp, 
            object ps_Ma_Yt, object pi_Tien)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_ct2", pd_Ngay_Ct2),
                new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp),
                new SqlParameter("@ps_Package", ps_Ma_Yt),
                new SqlParameter("@pi_TTien", pi_Tien)
            };
            #endregion Parameters

            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_PhanBo_ReSP]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(param);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_GETDATASET", ex);
            }
        }
        #endregion PhanBo_TOHOPSP
        #region Update product costing
        public int UpdateProductCosting(object ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Tk_154)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp_Me),
                new SqlParameter("@ps_Tk_154", ps_Tk_154),
                new SqlParameter("@pdReturnValue", SqlDbType.BigInt)
            };
            param[5].Direction = ParameterDirection.Output;
            param[5].SqlDbType = SqlDbType.Int;
            #endregion Parameters
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_TBGT_Tong_HSSP_CP_LH]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.Parameters.AddRange(param);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                return (int)param[5].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_UPDATE", ex);
            }
        }
        #endregion Update product costing

        #region Delete all
        /// <summary>
        /// Runs gsp_TBGT_Delete_HSSP_PB for the subsidiary, the date range and ps_Ma_Sp_Me, with no
        /// time limit, and returns nothing; the only failure signal is the wrapped ERROR_UPDATE
        /// exception. It opens its own connection, so it does not join any transaction a caller
        /// holds.
        /// </summary>
        public void PhanBo_Delete_All(object ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me)
        {
            #region Parameters

            SqlParameter[] param =
            {
                new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp_Me)
            };
            #endregion Parameters
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "[dbo].[gsp_TBGT_Delete_HSSP_PB]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.Parameters.AddRange(param);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR_UPDATE", ex);
            }
        }
        #endregion
    }
}
