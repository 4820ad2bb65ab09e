/*
 * Reads, saves and deletes records through the stored procedures xsp_Get_ListCTTNOther,
 * xsp_Save_CTTNOther and xsp_Delete_CTTNOther. Each call builds its SqlParameter array, then a
 * stored-procedure SqlCommand on NorvaVel.EZConnection with the shared
 * NorvaVel.LocalCommandTimeout. GetDataTable fills a table for one subsidiary, Save sends a
 * DataRow's columns and writes the returned key back into that row, and Delete removes by key and
 * reports the outcome as a bool. Every method closes the connection in its finally block and
 * rethrows any failure as a NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    public class CTTNKhacDataAccess
    {
        public CTTNKhacDataAccess()
		{
        }
        /// <summary>
        /// Returns the rows the procedure yields for the given subsidiary; when it yields none, the
        /// table comes back empty rather than null.
        /// </summary>
        public DataTable GetDataTable(string ps_Subsidiary)
        {
            SqlParameter[] lsqlParameters = new SqlParameter[] {
				new SqlParameter("@Subsidiary", ps_Subsidiary)
			};
            SqlConnection lqlConnection = NorvaVel.EZConnection;
            DataTable ldtReturn = new DataTable();
            SqlDataAdapter lda = new SqlDataAdapter();
            SqlCommand lcmd = new SqlCommand();

            try
            {
                lcmd.CommandText = "[xsp_Get_ListCTTNOther]";
                lcmd.CommandType = CommandType.StoredProcedure;
                lcmd.Connection = lqlConnection;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(lsqlParameters);

                lda.SelectCommand = lcmd;

                // Fill opens the connection itself if it is closed, and the table's columns are
                // taken from the procedure's result set.
                lda.Fill(ldtReturn);

                return ldtReturn;
            }
            catch (Exception ex)
            {
                // The SQL error is kept as InnerException, so callers must look there for the real
                // cause.
                throw new NotSupportedException("Can't get data",ex);
            }
            finally
            {
                NorvaVel.CloseConnection(lqlConnection);
            }
        }
        public int Save(bool pb_NewChecked,DataRow row)
        {
            SqlParameter[] lsqlParameters = new SqlParameter[] {
				 new SqlParameter("@NewChecked", pb_NewChecked)
				,new SqlParameter("@RID", row["RID"])
				,new SqlParameter("@Subsidiary", row["Subsidiary"])
				,new SqlParameter("@InvoiceDate", row["InvoiceDate"])
				,new SqlParameter("@AssetDisplayCode", row["AssetDisplayCode"])
				,new SqlParameter("@InvoiceNumber", row["InvoiceNumber"])
				,new SqlParameter("@MaterialCode", row["MaterialCode"])
				,new SqlParameter("@MaterialName", row["MaterialName"])
				,new SqlParameter("@IncomeAccount", row["IncomeAccount"])
				,new SqlParameter("@ExpenseAccount", row["ExpenseAccount"])
				,new SqlParameter("@InventoryAccount", row["InventoryAccount"])
                ,new SqlParameter("@IncomeAmount", row["IncomeAmount"])
                ,new SqlParameter("@Result", null)
			};
            // Indexes 1 and 12 point at @RID and @Result, so the array order above must stay
            // in step with them. The key goes both ways: it is sent in, and the procedure's key is
            // read back as a BigInt.
            lsqlParameters[1].Direction = ParameterDirection.InputOutput;
            lsqlParameters[1].SqlDbType = SqlDbType.BigInt;
            lsqlParameters[12].Direction = ParameterDirection.Output;
            lsqlParameters[12].SqlDbType = SqlDbType.Int;

            SqlConnection lqlConnection = NorvaVel.EZConnection;
            SqlCommand lcmd = new SqlCommand();

            try
            {
                lcmd.CommandText = "[xsp_Save_CTTNOther]";
                lcmd.CommandType = CommandType.StoredProcedure;
                lcmd.Connection = lqlConnection;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(lsqlParameters);

                // Unlike Fill, ExecuteNonQuery needs an already open connection, so this depends
                // on EZConnection handing one back open.
                lcmd.ExecuteNonQuery();

                // Writing the output key back updates the caller's DataRow, so a new row picks up
                // the key the procedure assigned. If @Result comes back DBNull, the int cast
                // throws and is wrapped below.
                row["RID"] = lsqlParameters[1].Value;
                return (int)lsqlParameters[12].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get data",ex);
            }
            finally
            {
                NorvaVel.CloseConnection(lqlConnection);
            }
        }
        public bool Delete(object po_KeyCode)
        {
            SqlParameter[] lsqlParameters = new SqlParameter[] {
				 new SqlParameter("@OtherKey", po_KeyCode)
				,new SqlParameter("@Result", SqlDbType.BigInt)
			};
            lsqlParameters[1].Direction = ParameterDirection.Output;
            lsqlParameters[1].SqlDbType = SqlDbType.Int;

            SqlConnection lqlConnection = NorvaVel.EZConnection;
            SqlCommand lcmd = new SqlCommand();

            try
            {
                lcmd.CommandText = "[xsp_Delete_CTTNOther]";
                lcmd.CommandType = CommandType.StoredProcedure;
                lcmd.Connection = lqlConnection;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(lsqlParameters);

                lcmd.ExecuteNonQuery();


                return (int)lsqlParameters[1].Value == 1;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't delete data", ex);
            }
            finally
            {
                NorvaVel.CloseConnection(lqlConnection);
            }
        }
    }
}
