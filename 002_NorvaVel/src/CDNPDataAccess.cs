/*
 * Reads and writes records through stored procedures in two modes. The per-record methods each run
 * alone on the shared NorvaVel connection: two list loaders, a Save that writes the procedure's
 * key back into the row, and a Delete by key. The other mode replaces one year of a subsidiary's
 * records in a single transaction. SaveTable begins the transaction, calls the transactional
 * Delete to clear the year, then calls SaveRow for each selected row, and commits only if every
 * save returns 1. The transactional Delete and SaveRow run on the caller's connection and
 * transaction and never close either.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using NorvaVel;

namespace NorvaVel
{
    public class CDNPDataAccess
    {
        public CDNPDataAccess()
        {
        }

        /// <summary>
        /// Returns what spd_CDK_TNB_NPS selects for one subsidiary. An empty result still yields a
        /// table with the procedure's columns.
        /// </summary>
        public DataTable GetDataTable(
            string ps_Subsidiary)
        {
            SqlParameter[] loParameterArray = 
			{
                new SqlParameter("@Subsidiary", ps_Subsidiary)};

            SqlConnection loConnection = NorvaVel.EZConnection;
            DataTable loDataTable = new DataTable();
            SqlDataAdapter loAdapter = new SqlDataAdapter();
            SqlCommand loCommand = new SqlCommand();

            try
            {
                loCommand.CommandText = "spd_CDK_TNB_NPS";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConnection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameterArray);

                loAdapter.SelectCommand = loCommand;
                loAdapter.Fill(loDataTable);
                NorvaVel.CloseConnection(loConnection);
                return loDataTable;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZObject.GetErrorDBMessage(null), e);
            }

        }
        public int Save(
            bool pb_NewChecked,
            DataRow row)
        {
            // Columns map to parameters with other names: Card feeds @Ma_Nv, CardDate feeds
            // @ContractDate, and Quantity feeds @VoucherNo. @Note is always an empty string. @Auto
            // is InputOutput and typed BigInt, so the procedure can hand a key back through it.
            SqlParameter[] loParameterArray = 
			{
                new SqlParameter("@NewChecked", pb_NewChecked),
                new SqlParameter("@Auto", row["MasterOrder"])
                {
                    Direction = ParameterDirection.InputOutput,
                    SqlDbType = SqlDbType.BigInt
                },
                new SqlParameter("@Subsidiary", row["Subsidiary"]),
                new SqlParameter("@Ma_Nv", row["Card"]),
                new SqlParameter("@ContractDate", row["CardDate"]),
                new SqlParameter("@VoucherNo", row["Quantity"]),
                new SqlParameter("@Note", string.Empty),
                new SqlParameter("@return_value", SqlDbType.Int)
                {
                    Direction = ParameterDirection.Output,
                    SqlDbType = SqlDbType.Int
                }
			};

            SqlConnection loConnection = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();

            try
            {
                loCommand.CommandText = "spd_Save_FAFIXASSET";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConnection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameterArray);

                loCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loConnection);

                // Whatever the procedure leaves in @Auto overwrites MasterOrder, so after the call
                // the row holds the procedure's key rather than the one sent in.
                row["MasterOrder"] = loParameterArray[1].Value;

                // Index 7 is @return_value, the last of eight entries. The status is returned
                // unchecked.
                return (int)loParameterArray[7].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZObject.GetErrorDBMessage(null), e);
            }
        }

        public bool Delete(
            object			po_KeyCode)
        {
            SqlParameter[] parameters = 
			{
                new SqlParameter("@Auto", po_KeyCode),
                new SqlParameter("@return_value", SqlDbType.BigInt)
                {
                    Direction = ParameterDirection.Output,
                    SqlDbType = SqlDbType.Int
                }
			};

            SqlConnection loConnection = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();

            try
            {
                loCommand.CommandText = "spd_CDK_TNB_NP_Delete";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConnection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(parameters);

                loCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loConnection);
                return (int)parameters[1].Value == 1;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZObject.GetErrorDBMessage(null), e);
            }
        }
        public DataTable GetDataTable(
            object ps_Subsidiaries,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Bp,
            object ps_Ma_Nv,
            int pi_VND_NT,
            object pi_English,
            object ps_UserName)
        {
            SqlParameter[] loParameterArray = 
			{
                new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                new SqlParameter("@FromDate", pd_Ngay_Ct1),
                new SqlParameter("@ToDate", pd_Ngay_Ct2),
                new SqlParameter("@Ma_Bp", ps_Ma_Bp),
                new SqlParameter("@Ma_Nv", ps_Ma_Nv),
                new SqlParameter("@English", pi_English),
                new SqlParameter("@Vnd_Nt",pi_VND_NT),
                new SqlParameter("@UserName",ps_UserName)
			};

            SqlConnection loConnection = NorvaVel.EZConnection;
            DataTable loDataTable = new DataTable();
            SqlDataAdapter loAdapter = new SqlDataAdapter();
            SqlCommand loCommand = new SqlCommand();

            try
            {
                loCommand.CommandText = "spd_Armaster_CDK_TNB_NP";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConnection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameterArray);

                loAdapter.SelectCommand = loCommand;
                loAdapter.Fill(loDataTable);
                NorvaVel.CloseConnection(loConnection);
                return loDataTable;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZObject.GetErrorDBMessage(null), e);
            }

        }
        public bool Delete(
            SqlConnection po_Connection,
            SqlTransaction po_Transaction,
            String ps_Subsidiary,
            object pi_Year)
        {
            // pi_Year must be a boxed decimal, because a boxed int fails the unboxing with
            // InvalidCastException while the array is built, outside the try. The int cast
            // truncates, so 2024.9m gives year 2024. A year outside 1 to 9999 makes DateTime throw
            // ArgumentOutOfRangeException.
            SqlParameter[] parameters = 
			{
                new SqlParameter("@Subsidiary", ps_Subsidiary),
                new SqlParameter("@ContractDate", new DateTime((int)(decimal)pi_Year, 12, 31)),
                new SqlParameter("@return_value", SqlDbType.BigInt)
                {
                    Direction = ParameterDirection.Output,
                    SqlDbType = SqlDbType.Int
                }
			};

            SqlCommand loCommand = new SqlCommand();

            try
            {
                loCommand.CommandText = "spd_Delete_Kthamso_CDK_TNB";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = po_Connection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Transaction = po_Transaction;
                loCommand.Parameters.AddRange(parameters);

                loCommand.ExecuteNonQuery();

                // Index 2 is @return_value. SaveTable ignores this result, so a status other than
                // 1 from the clearing does not stop the save.
                return (int)parameters[2].Value == 1;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZObject.GetErrorDBMessage(null), e);
            }
        }

        public int SaveRow(
            SqlConnection po_Connection,
            SqlTransaction po_Transaction,
            string ps_Subsidiary,
            DataRow row)
        {
            SqlParameter[] loParameterArray = 
			{
                new SqlParameter("@NewChecked", true),
                new SqlParameter("@Auto", 1)
                {
                    Direction = ParameterDirection.InputOutput,
                    SqlDbType = SqlDbType.BigInt
                },
                new SqlParameter("@Subsidiary", ps_Subsidiary),
                new SqlParameter("@Ma_Nv", row["Description"]),
                new SqlParameter("@ContractDate", row["ContractDate"]),
                new SqlParameter("@VoucherNo", row["VoucherNo"]),
                new SqlParameter("@Note", string.Empty),
                new SqlParameter("@return_value", SqlDbType.Int)
                {
                    Direction = ParameterDirection.Output,
                    SqlDbType = SqlDbType.Int
                }
			};

            SqlCommand loCommand = new SqlCommand();

            try
            {
                loCommand.CommandText = "spd_Save_FAFIXASSET";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = po_Connection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Transaction = po_Transaction;
                loCommand.Parameters.AddRange(loParameterArray);
                loCommand.ExecuteNonQuery();

                // Returns the status at index 7; SaveTable treats anything other than 1 as
                // failure.
                return (int)loParameterArray[7].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZObject.GetErrorDBMessage(null), e);
            }
        }
        /// <summary>
        /// With an empty table only the Delete runs, the transaction commits and true is returned.
        /// In that case the clearing is the only change.
        /// </summary>
        public bool SaveTable(
            string ps_Subsidiary,
            object pi_Year,
            DataTable po_DetailDataTable)
        {
            SqlConnection loConnection = NorvaVel.EZConnection;
            // BeginTransaction needs an open connection and runs before the try, so its exceptions
            // reach the caller without passing through the handler below.
            SqlTransaction loSqlTransaction = loConnection.BeginTransaction();

            // True here means commit. It starts true and becomes false only when a SaveRow call
            // returns a status other than 1.
            bool lb_Rollback = true;

            try
            {
            Delete(loConnection, loSqlTransaction, ps_Subsidiary, pi_Year);

            foreach (DataRow row in po_DetailDataTable.Rows)
            {
                // Commits any pending edit on the row before its state and values are checked.
                row.EndEdit();

                // The RowState test must come first, because reading a column of a deleted row
                // throws DeletedRowInaccessibleException. The && short-circuits, so unselected
                // rows never reach SaveRow. A DBNull in Selected fails the bool cast and goes to
                // the catch.
                if ((row.RowState != DataRowState.Deleted)
                && ((bool)row["Selected"])
                && (SaveRow(loConnection, loSqlTransaction, ps_Subsidiary, row) != 1))
                {
                    lb_Rollback = false;
                    // Stops at the first failing row, so the rows after it are never sent.
                    break;
                }
            }

            }
            catch
            {
                // If Rollback itself throws, the finally still closes the connection. That new
                // exception then propagates in place of the original, because the throw below is
                // never reached.
                try
                {
                    loSqlTransaction.Rollback();
                }
                finally
                {
                    NorvaVel.CloseConnection(loConnection);
                }
                // A bare throw keeps the original stack trace. Errors from Delete and SaveRow
                // arrive already wrapped as NotSupportedException.
                throw;
            }

            // An exception thrown in Delete or SaveRow rolls back the transaction and closes the
            // connection before it is rethrown, so neither branch below runs for it.
            if (lb_Rollback)
            {
                loSqlTransaction.Commit();

                NorvaVel.CloseConnection(loConnection);
                return true;
            }
            else
            {
                // Undoes the Delete and every row saved before the failure, so the year keeps its
                // previous records.
                loSqlTransaction.Rollback();

                NorvaVel.CloseConnection(loConnection);

                return false;
            }

        }

    }
}
