/*
 * Runs three report stored procedures on SQL Server and returns each one's result as a DataTable.
 * Each method binds the same eight inputs into SqlParameters, runs the procedure through a
 * SqlDataAdapter on the shared NorvaVel.EZConnection, hands the connection to
 * NorvaVel.CloseConnection and returns the filled table. The methods differ only in the procedure
 * name. Any failure reaches the caller as a NotSupportedException that wraps the original error.
 */
#region
using System;
using System.Data;
using System.Data.SqlClient;
#endregion

namespace NorvaVel
{
    public partial class ReportDataAccess
    {
        /// <summary>
        /// Runs Rep_KNS16. All inputs except pi_VND_NT are typed object, so callers can pass
        /// DBNull.Value for a SQL NULL. A C# null leaves the parameter value unset, which ADO.NET
        /// handles differently from DBNull.Value.
        /// </summary>
        public DataTable KNS16_Get(
            object ps_Subsidiaries,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Bp,
            object ps_Ma_Nv,
            int pi_VND_NT,
            object pi_English,
            object ps_UserName)
        {
            // Each parameter name comes from Constants, and the SqlDbType is inferred from the
            // runtime type of the value. A DateTime date, for example, becomes a DateTime
            // parameter. Changing a value's type therefore changes what the procedure receives.
            var pArms = new SqlParameter[8];
            pArms[0] = new SqlParameter(Constants.Subsidiaries, ps_Subsidiaries);
            pArms[1] = new SqlParameter(Constants.Ngay_Ct1, pd_Ngay_Ct1);
            pArms[2] = new SqlParameter(Constants.Ngay_Ct2, pd_Ngay_Ct2);
            pArms[3] = new SqlParameter(Constants.Ma_Bp, ps_Ma_Bp);
            pArms[4] = new SqlParameter(Constants.Ma_Nv, ps_Ma_Nv);
            pArms[5] = new SqlParameter(Constants.VND_NT, pi_VND_NT);
            pArms[6] = new SqlParameter(Constants.English, pi_English);
            pArms[7] = new SqlParameter(Constants.UserName, ps_UserName);
            // The connection comes from a shared NorvaVel member rather than being created here,
            // so this method does not own it. It is released through CloseConnection, not
            // disposed.
            var conn = NorvaVel.EZConnection;
            var dt = new DataTable();
            var da = new SqlDataAdapter();
            var cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Rep_KNS16";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                // The timeout is taken from NorvaVel.LocalCommandTimeout, so one setting governs
                // all three reports.
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(pArms);

                da.SelectCommand = cmd;
                // Fill opens the connection if it is closed and closes it again afterwards. The
                // table's columns come from the procedure's first result set. If the procedure
                // returns no rows, the table has columns but zero rows.
                da.Fill(dt);

                // This is reached only after a successful Fill. On an exception, control goes
                // straight to the catch block.
                NorvaVel.CloseConnection(conn);

                return dt;
            }
            catch (Exception ex)
            {
                // Every exception, including timeouts and SQL errors, is rethrown with this fixed
                // message. The real cause stays in InnerException, so callers that need the SQL
                // error must read that property.
                throw new NotSupportedException("Lỗi Database Phát sinh", ex);
            }
        }

        /// <summary>
        /// Runs Rep_KNS17 with the same eight parameters and the same flow as KNS16_Get.
        /// </summary>
        public DataTable KNS17_Get(
            object ps_Subsidiaries,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Bp,
            object ps_Ma_Nv,
            int pi_VND_NT,
            object pi_English,
            object ps_UserName)
        {
            var pArms = new SqlParameter[8];
            pArms[0] = new SqlParameter(Constants.Subsidiaries, ps_Subsidiaries);
            pArms[1] = new SqlParameter(Constants.Ngay_Ct1, pd_Ngay_Ct1);
            pArms[2] = new SqlParameter(Constants.Ngay_Ct2, pd_Ngay_Ct2);
            pArms[3] = new SqlParameter(Constants.Ma_Bp, ps_Ma_Bp);
            pArms[4] = new SqlParameter(Constants.Ma_Nv, ps_Ma_Nv);
            pArms[5] = new SqlParameter(Constants.VND_NT, pi_VND_NT);
            pArms[6] = new SqlParameter(Constants.English, pi_English);
            pArms[7] = new SqlParameter(Constants.UserName, ps_UserName);
            var conn = NorvaVel.EZConnection;
            var dt = new DataTable();
            var da = new SqlDataAdapter();
            var cmd = new SqlCommand();
            try
            {
                // The procedure name is the only line that differs from the other two methods.
                cmd.CommandText = "Rep_KNS17";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(pArms);

                da.SelectCommand = cmd;
                da.Fill(dt);

                NorvaVel.CloseConnection(conn);

                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi Database Phát sinh", ex);
            }
        }

        /// <summary>
        /// Runs Rep_KNS18 with the same parameters, connection handling and error wrapping as the
        /// other two methods.
        /// </summary>
        public DataTable KNS18_Get(
            object ps_Subsidiaries,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Bp,
            object ps_Ma_Nv,
            int pi_VND_NT,
            object pi_English,
            object ps_UserName)
        {
            var pArms = new SqlParameter[8];
            pArms[0] = new SqlParameter(Constants.Subsidiaries, ps_Subsidiaries);
            pArms[1] = new SqlParameter(Constants.Ngay_Ct1, pd_Ngay_Ct1);
            pArms[2] = new SqlParameter(Constants.Ngay_Ct2, pd_Ngay_Ct2);
            pArms[3] = new SqlParameter(Constants.Ma_Bp, ps_Ma_Bp);
            pArms[4] = new SqlParameter(Constants.Ma_Nv, ps_Ma_Nv);
            pArms[5] = new SqlParameter(Constants.VND_NT, pi_VND_NT);
            pArms[6] = new SqlParameter(Constants.English, pi_English);
            pArms[7] = new SqlParameter(Constants.UserName, ps_UserName);
            var conn = NorvaVel.EZConnection;
            var dt = new DataTable();
            var da = new SqlDataAdapter();
            var cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Rep_KNS18";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(pArms);

                da.SelectCommand = cmd;
                da.Fill(dt);

                NorvaVel.CloseConnection(conn);

                return dt;
            }
            catch (Exception ex)
            {
                // Keeps the same wrapping as the other two methods, so callers can handle all
                // three reports the same way.
                throw new NotSupportedException("Lỗi Database Phát sinh", ex);
            }
        }
    }
}
