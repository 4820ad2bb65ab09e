/*
 * Reads and saves group records through stored procedures on the connection from
 * NorvaVel.EZConnection. Each method builds a new SqlCommand, binds named parameters, and runs it
 * under NorvaVel.LocalCommandTimeout. It then passes the connection to NorvaVel.CloseConnection in
 * a finally block, so that call runs on success and on failure alike. The two readers fill through
 * a SqlDataAdapter, while SaveRow executes the procedure and writes its output back into the
 * caller's row. Exceptions raised inside a try come back as NotSupportedException, with the
 * original as InnerException.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace NorvaVel
{
    public class GroupDataAccess
    {
        public GroupDataAccess()
        {
        }
        #region GetDataSet
        /// <summary>
        /// Runs x1_MawGroup with no parameters, and Fill adds one DataTable to the returned DataSet
        /// for each result set the procedure yields.
        /// </summary>
        public DataSet GetDataSet()
        {
            SqlConnection v_EZConnection = NorvaVel.EZConnection;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand v_EZCommand = new SqlCommand();
            try
            {
                v_EZCommand.CommandText = "x1_MawGroup";
                v_EZCommand.CommandType = CommandType.StoredProcedure;
                v_EZCommand.Connection = v_EZConnection;
                v_EZCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = v_EZCommand;
                da.Fill(ds);
                return ds;
            }
            catch (System.Exception exc)
            {
                throw new NotSupportedException("LoadFill1: có lỗi trong khi tải dữ liệu các nhóm.", exc);
            }
            finally
            {
                NorvaVel.CloseConnection(v_EZConnection);
            }
        }
        #endregion
        #region GetTable
        public DataTable GetTable(string ps_GrpCode)
        {
            SqlParameter[] v_EZParameters = new SqlParameter[1];
            v_EZParameters[0] = new SqlParameter("@as_Code", ps_GrpCode);
            SqlConnection v_EZConnection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand v_EZCommand = new SqlCommand();
            try
            {
                v_EZCommand.CommandText = "x1_MawGroup";
                v_EZCommand.CommandType = CommandType.StoredProcedure;
                v_EZCommand.Connection = v_EZConnection;
                v_EZCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                v_EZCommand.Parameters.AddRange(v_EZParameters);
                da.SelectCommand = v_EZCommand;
                da.Fill(dt);
                return dt;
            }
            catch (System.Exception exc)
            {
                throw new NotSupportedException("LoadFill1: có lỗi trong khi tải dữ liệu nhóm", exc);
            }
            finally
            {
                NorvaVel.CloseConnection(v_EZConnection);
            }
        }
        #endregion
        #region Load2
        /// <summary>
        /// Reads x1_MawGroup_L instead. SqlParameter infers Bit for the bool and Int for the int
        /// from their values, and stored procedure parameters bind by name.
        /// </summary>
        public DataTable GetTable(string ps_GrpCode, bool pb_UserCheck, int pi_UserType)
        {
            SqlParameter[] v_EZParameters = new SqlParameter[3];
            v_EZParameters[0] = new SqlParameter("@as_Code", ps_GrpCode);
            v_EZParameters[1] = new SqlParameter("@ab_IsUser", pb_UserCheck);
            v_EZParameters[2] = new SqlParameter("@ai_UserType", pi_UserType);
            SqlConnection v_EZConnection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand v_EZCommand = new SqlCommand();
            try
            {
                v_EZCommand.CommandText = "x1_MawGroup_L";
                v_EZCommand.CommandType = CommandType.StoredProcedure;
                v_EZCommand.Connection = v_EZConnection;
                v_EZCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                v_EZCommand.Parameters.AddRange(v_EZParameters);
                da.SelectCommand = v_EZCommand;
                da.Fill(dt);
                return dt;
            }
            catch (System.Exception exc)
            {
                throw new NotSupportedException("LoadFill1: có lỗi trong khi tải dữ liệu nhóm", exc);
            }
            finally
            {
                NorvaVel.CloseConnection(v_EZConnection);
            }
        }
        #endregion
        #region Save row
        /// <summary>
        /// Runs x1_MawGroupSave for one row and returns its integer status. The row must contain
        /// Id, GroupCode, GroupName, GroupNature and User_Info. These are read before the try, so a
        /// missing column throws ArgumentException unwrapped.
        /// </summary>
        public int SaveRow(bool pb_NewChecked, DataRow row)
        {
            SqlParameter[] v_EZParameters = new SqlParameter[7];
            v_EZParameters[0] = new SqlParameter("@ab_NewChecked", pb_NewChecked);
            v_EZParameters[1] = new SqlParameter("@ac_Id", row["Id"]);
            v_EZParameters[2] = new SqlParameter("@as_Code", row["GroupCode"]);
            v_EZParameters[3] = new SqlParameter("@as_Name", row["GroupName"]);
            v_EZParameters[4] = new SqlParameter("@as_Descript", row["GroupNature"]);
            v_EZParameters[5] = new SqlParameter("@as_User", row["User_Info"]);
            v_EZParameters[6] = new SqlParameter("@as_ret_Status", SqlDbType.BigInt);
            // Id is sent and read back, so whatever value the procedure leaves in it replaces the
            // row's Id after the call.
            v_EZParameters[1].Direction = ParameterDirection.InputOutput;
            v_EZParameters[1].SqlDbType = SqlDbType.BigInt;
            v_EZParameters[6].Direction = ParameterDirection.Output;
            // This overrides the BigInt given in the constructor, so the status arrives as a boxed
            // int, which the cast below relies on.
            v_EZParameters[6].SqlDbType = SqlDbType.Int;
            SqlConnection v_EZConnection = NorvaVel.EZConnection;
            SqlCommand v_EZCommand = new SqlCommand();
            try
            {
                v_EZCommand.CommandText = "x1_MawGroupSave";
                v_EZCommand.CommandType = CommandType.StoredProcedure;
                v_EZCommand.Connection = v_EZConnection;
                v_EZCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                v_EZCommand.Parameters.AddRange(v_EZParameters);
                // Unlike Fill, ExecuteNonQuery does not open a closed connection. EZConnection
                // must hand back an open one, or this throws and the catch wraps it.
                v_EZCommand.ExecuteNonQuery();
                row["Id"] = v_EZParameters[1].Value;
                // If the procedure leaves @as_ret_Status unset, Value is DBNull and this cast
                // throws InvalidCastException, which is then wrapped. By then row["Id"] has
                // already been overwritten.
                return (int)v_EZParameters[6].Value;
            }
            catch (System.Exception exc)
            {
                throw new NotSupportedException("LoadFill1: có lỗi trong khi lưu nhóm.", exc);
            }
            finally
            {
                NorvaVel.CloseConnection(v_EZConnection);
            }
        }
        #endregion
    }
}
