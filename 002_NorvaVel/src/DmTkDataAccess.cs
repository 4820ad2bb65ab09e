/*
 * Reads and saves rows of the DMTK table through two stored procedures, DMTK_FILL and DMTK_SAVE.
 * The three GetDataSet overloads run DMTK_FILL with no filter, a Param_UserName filter, or
 * Param_UserName plus Param_Code, and fill a fresh DataSet. SaveRow sends the fields of one
 * DataRow to DMTK_SAVE and copies the ASC_TK value the procedure returns back into that row. Each
 * method takes its connection from NorvaVel.EZConnection, closes it through
 * NorvaVel.CloseConnection in a finally block, and rethrows any failure as NotSupportedException
 * with the original exception inside.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Data access for the 'DMTK' table.
    /// </summary>
    public class DmTkDataAccess
    {
        /// <summary> Constructor.
        /// </summary>
        public DmTkDataAccess()
        {

        }

        /// <summary>
        /// This method returns all rows for 'DMTK' table from database.
        /// </summary>
        /// <returns>DataSet: 'DMTK' data.</returns>
        public DataSet GetDataSet()
        {
            // There is no Open call here: SqlDataAdapter.Fill opens a closed connection by itself
            // before running the select command.
            SqlConnection conn = NorvaVel.EZConnection;
            DataSet dataSet = new DataSet();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();

            try
            {
                sqlCommand.CommandText = "DMTK_FILL";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                // Reads use the shared NorvaVel.LocalCommandTimeout, while SaveRow sets its own
                // timeout of 0.
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlDataAdapter.SelectCommand = sqlCommand;
                // Fill adds the tables returned by the procedure to the DataSet, so a procedure
                // that returns several result sets yields several tables.
                sqlDataAdapter.Fill(dataSet);
                // The connection is closed in the finally block whether Fill succeeds or throws;
                // an exception is wrapped below.

                return dataSet;
            }
            catch (Exception errExc)
            {
                // Callers see NotSupportedException whatever failed, a SqlException included; the
                // real cause is in InnerException.
                throw new NotSupportedException("DmTkDataAccess - GetDataSet: ", errExc);
            }
            finally
            {
                NorvaVel.CloseConnection(conn);
            }
        }
        /// <summary>
        /// This method returns data for 'DMTK' table from database by user app.
        /// </summary>
        /// <param name="ps_UserName">User app.</param>
        /// <returns>DataSet: 'DMTK' data.</returns>
        public DataSet GetDataSet(string ps_UserName)
        {
            SqlParameter[] prams = new SqlParameter[1];
            // Each call builds its own parameter array, because a SqlParameter may belong to only
            // one command's parameter collection at a time.
            prams[0] = new SqlParameter("Param_UserName", ps_UserName);
            SqlConnection conn = NorvaVel.EZConnection;
            DataSet dataSet = new DataSet();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();

            try
            {
                sqlCommand.CommandText = "DMTK_FILL";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // AddRange attaches the user-name filter to this command only.
                sqlCommand.Parameters.AddRange(prams);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataSet);

                return dataSet;
            }
            catch (Exception errExc)
            {
                throw new NotSupportedException("DmTkDataAccess - GetDataSet: ", errExc);
            }
            finally
            {
                NorvaVel.CloseConnection(conn);
            }
        }
        /// <summary>
        /// This method returns data for 'DMTK' table from database by user code.
        /// </summary>
        /// <param name="ps_UserName">User app.</param>
        /// <param name="ps_Code">User code.</param>
        /// <returns>DataSet: 'DMTK' data.</returns>
        public DataSet GetDataSet(string ps_UserName, string ps_Code)
        {
            SqlParameter[] prams = new SqlParameter[2];
            prams[0] = new SqlParameter("Param_UserName", ps_UserName);
            // The code filter is sent under the same name, Param_Code, that SaveRow uses for the
            // row's Ma_Tk value.
            prams[1] = new SqlParameter("Param_Code", ps_Code);
            SqlConnection conn = NorvaVel.EZConnection;
            DataSet dataSet = new DataSet();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();

            try
            {
                sqlCommand.CommandText = "DMTK_FILL";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(prams);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataSet);

                return dataSet;
            }
            catch (Exception errExc)
            {
                throw new NotSupportedException("DmTkDataAccess - GetDataSet: ", errExc);
            }
            finally
            {
                NorvaVel.CloseConnection(conn);
            }
        }

        /// <summary>
        /// This method saves a 'DMTK' row.
        /// </summary>
        /// <param name="pb_NewChecked">Row is new?</param>
        /// <param name="row">DataTable.Row (One record).</param>
        /// <returns>Result of save</returns>
        public int SaveRow(Boolean pb_NewChecked, DataRow row)
        {
            // The array holds 24 entries, indexes 0 to 23; ReturnValue stays at index 20.
            SqlParameter[] prams = new SqlParameter[24];

            // This flag tells DMTK_SAVE whether the row is new.
            prams[0] = new SqlParameter("Param_NewChecked", pb_NewChecked);

            // Reading row by column name throws if the row's table lacks that column, so the row
            // must carry all the columns read below; DBNull values are passed through as they are.
            prams[1] = new SqlParameter("ASC_TK", row["ASC_TK"]);
            // The row's Ma_Tk value is sent under the name Param_Code, the same name used for the
            // code filter when reading.
            prams[2] = new SqlParameter("Param_Code", row["Ma_Tk"]);
            prams[3] = new SqlParameter("Ten_Tk", row["Ten_Tk"]);
            prams[4] = new SqlParameter("Ten_Tk_Ang", row["Ten_Tk_Ang"]);
            prams[5] = new SqlParameter("Loai_Tk", row["Loai_Tk"]);
            prams[6] = new SqlParameter("Ten_Tk_Viet", row["Ten_Tk_Viet"]);

            prams[7] = new SqlParameter("Cho_Phep_Trung_Tk", row["Cho_Phep_Trung_Tk"]);
            prams[8] = new SqlParameter("Chi_Tiet_Thep_Doi_Tuong", row["Chi_Tiet_Thep_Doi_Tuong"]);
            prams[9] = new SqlParameter("Chi_Tiet_Thep_Khach_Hang", row["Chi_Tiet_Thep_Khach_Hang"]);
            prams[10] = new SqlParameter("La_Tk_Viet", row["La_Tk_Viet"]);
            prams[11] = new SqlParameter("La_Tk_Vat", row["La_Tk_Vat"]);
            prams[12] = new SqlParameter("La_Tk_Kho", row["La_Tk_Kho"]);

            prams[13] = new SqlParameter("La_Tk_Chiet_Khau", row["La_Tk_Chiet_Khau"]);
            prams[14] = new SqlParameter("La_Tk_No_Co", row["La_Tk_No_Co"]);
            prams[15] = new SqlParameter("La_Tk_Cap_2", row["La_Tk_Cap_2"]);
            prams[16] = new SqlParameter("Tk_Cha", row["Tk_Cha"]);
            prams[17] = new SqlParameter("UsrRegId", row["UsrRegId"]);
            prams[18] = new SqlParameter("UsrRegName", row["UsrRegName"]);

            prams[19] = new SqlParameter("UsrModId", row["UsrModId"]);
            prams[20] = new SqlParameter("ReturnValue", SqlDbType.BigInt);
            prams[21] = new SqlParameter("Ma_Loai_1", row["Ma_Loai_1"]);
            prams[22] = new SqlParameter("Ma_Loai_2", row["Ma_Loai_2"]);
            prams[23] = new SqlParameter("Ma_Loai_3", row["Ma_Loai_3"]);
            // Setting SqlDbType after construction replaces the type inferred from the row value,
            // so ASC_TK goes out and comes back as a 64-bit integer.
            prams[1].Direction = ParameterDirection.InputOutput;
            prams[1].SqlDbType = SqlDbType.BigInt;

            // Index 20 is created as BigInt at first and is switched to Int here; the (int) cast
            // in the return depends on this Int type.
            prams[20].Direction = ParameterDirection.Output;
            prams[20].SqlDbType = SqlDbType.Int;

            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand sqlCommand = new SqlCommand();

            try
            {
                sqlCommand.CommandText = "DMTK_SAVE";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.Parameters.AddRange(prams);
                // A timeout of 0 lets the save wait for the procedure with no time limit.
                sqlCommand.CommandTimeout = 0;
                // Output and InputOutput values can be read only after ExecuteNonQuery has
                // finished.
                sqlCommand.ExecuteNonQuery();

                // This writes the key from DMTK_SAVE back into the caller's row. For example, a
                // new row sent with ASC_TK 0 leaves holding whatever value the procedure assigned
                // to it.
                row["ASC_TK"] = prams[1].Value;

                // If DMTK_SAVE leaves ReturnValue unset, its value is DBNull and this cast throws
                // InvalidCastException, which the catch below wraps.
                return (int)prams[20].Value;
            }
            catch (Exception errExc)
            {
                throw new NotSupportedException("DmTkDataAccess - GetDataSet: ", errExc);
            }
            finally
            {
                // The return value has already been read by the time this runs, so closing the
                // connection does not affect the result.
                NorvaVel.CloseConnection(conn);
            }
        }
    }
}
