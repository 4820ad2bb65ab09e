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
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataSet);
                // The connection is closed only when Fill succeeds; if Fill throws, this line is
                // skipped and the exception is wrapped below.
                NorvaVel.CloseConnection(conn);

                return dataSet;
            }
            catch (Exception errExc)
            {
                throw new NotSupportedException("DmTkDataAccess - GetDataSet: ", errExc);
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
                // The same DMTK_FILL procedure serves all three overloads; only the parameters
                // sent differ, here the user name alone.
                sqlCommand.Parameters.AddRange(prams);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataSet);
                NorvaVel.CloseConnection(conn);

                return dataSet;
            }
            catch (Exception errExc)
            {
                throw new NotSupportedException("DmTkDataAccess - GetDataSet: ", errExc);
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
                // Parameters are added by name, so their order here does not have to match the
                // procedure's declared order.
                sqlCommand.Parameters.AddRange(prams);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataSet);
                NorvaVel.CloseConnection(conn);

                return dataSet;
            }
            catch (Exception errExc)
            {
                throw new NotSupportedException("DmTkDataAccess - GetDataSet: ", errExc);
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
            // The array holds 21 entries, indexes 0 to 20; adding a column means enlarging it and
            // keeping ReturnValue at the last index used below.
            SqlParameter[] prams = new SqlParameter[21];

            // Param_NewChecked tells the procedure whether to treat the row as new or as existing.
            prams[0] = new SqlParameter("Param_NewChecked", pb_NewChecked);

            prams[1] = new SqlParameter("ASC_TK", row["ASC_TK"]);
            // The row's COD_TK value is sent under the name Param_Code, the same name used for the
            // code filter when reading.
            prams[2] = new SqlParameter("Param_Code", row["COD_TK"]);
            prams[3] = new SqlParameter("DIR_TK", row["DIR_TK"]);
            prams[4] = new SqlParameter("STYP_TK", row["STYP_TK"]);
            prams[5] = new SqlParameter("ACRM_TK", row["ACRM_TK"]);
            prams[6] = new SqlParameter("ACRR_TK", row["ACRR_TK"]);

            prams[7] = new SqlParameter("ACRV_TK", row["ACRV_TK"]);
            prams[8] = new SqlParameter("ACRE_TK", row["ACRE_TK"]);
            prams[9] = new SqlParameter("ACRL_TK", row["ACRL_TK"]);
            prams[10] = new SqlParameter("ACRA_TK", row["ACRA_TK"]);
            prams[11] = new SqlParameter("ACRC_TK", row["ACRC_TK"]);
            prams[12] = new SqlParameter("ACRI_TK", row["ACRI_TK"]);

            prams[13] = new SqlParameter("ACRD_TK", row["ACRD_TK"]);
            prams[14] = new SqlParameter("ACRS_TK", row["ACRS_TK"]);
            prams[15] = new SqlParameter("ACRJ_TK", row["ACRJ_TK"]);
            prams[16] = new SqlParameter("ACRU_TK", row["ACRU_TK"]);
            prams[17] = new SqlParameter("UsrRegId", row["UsrRegId"]);
            prams[18] = new SqlParameter("UsrRegName", row["UsrRegName"]);

            prams[19] = new SqlParameter("UsrModId", row["UsrModId"]);
            // ReturnValue is created as BigInt but then set to Int below; the later setting is the
            // one sent, and the cast to int relies on it.
            prams[20] = new SqlParameter("ReturnValue", SqlDbType.BigInt);
            // ASC_TK is both sent and read back: the procedure may replace it, for example with
            // the key it generates for a new row, and that value is copied into the row after
            // execution.
            prams[1].Direction = ParameterDirection.InputOutput;
            prams[1].SqlDbType = SqlDbType.BigInt;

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
                // A timeout of zero means the command waits without limit, unlike the reads, which
                // use LocalCommandTimeout.
                sqlCommand.CommandTimeout = 0;
                sqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);

                // Copying the key back lets the caller's row keep the key assigned by DMTK_SAVE,
                // so a later save of the same row can refer to that key.
                row["ASC_TK"] = prams[1].Value;

                // The cast assumes the procedure sets ReturnValue; if it leaves it unset the value
                // is DBNull and the cast throws an InvalidCastException outside the try block.
                return (int)prams[20].Value;
            }
            catch (Exception errExc)
            {
                // Every failure, including a failed save, is rethrown as NotSupportedException
                // with the original error as the inner exception.
                throw new NotSupportedException("DmTkDataAccess - GetDataSet: ", errExc);
            }
        }
    }
}
