/*
 * Runs three report stored procedures, KNS16, KNS17 and KNS18, each with the same eight
 * parameters, and returns the first result set of each as a DataTable. Each method builds its
 * parameter array and takes the shared connection from NorvaVel.EZConnection. It sets the command
 * timeout from NorvaVel.LocalCommandTimeout, lets a SqlDataAdapter fill a new table, then passes
 * the connection to NorvaVel.CloseConnection. The methods differ only in the procedure name, so
 * any change to the parameter list must be made in all three and in the procedures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
 
namespace NorvaVel
{
	public partial class ReportDataAccess
	{
        #region "Kinh doanh"
        /// <summary>
        /// The codes, dates and flags are typed as object so callers can pass DBNull.Value. A plain
        /// null leaves the parameter without a value, which SQL Server treats as not supplied, so
        /// the procedure either uses its declared default or fails.
        /// </summary>
        public DataTable KNS16_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Nv, int pi_VND_NT, object pi_English, object ps_UserName)
        {
            SqlParameter[] P ={  
                        new SqlParameter("@ps_Subsidiaries",  ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_ct1",   pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_ct2",   pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Bp",   ps_Ma_Bp),
                        new SqlParameter("@ps_Ma_Nv",   ps_Ma_Nv),
                        new SqlParameter("@pi_VND_NT",   pi_VND_NT),
                        new SqlParameter("@pi_English",   pi_English),
                        new SqlParameter("@ps_UserName",  ps_UserName)
            };
            SqlConnection C = NorvaVel.EZConnection;

            DataTable R = new DataTable();
            SqlDataAdapter A = new SqlDataAdapter();
            SqlCommand Comm = new SqlCommand();
            try
            {
                Comm.CommandText = "KNS16";
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.Connection = C;
                // CommandTimeout is in seconds, and a value of 0 in LocalCommandTimeout means the
                // command waits without limit.
                Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                Comm.Parameters.AddRange(P);
                A.SelectCommand = Comm;
                // Fill opens the connection if it is closed and returns it to that state
                // afterwards. Only the first result set lands in R.
                A.Fill(R);
                NorvaVel.CloseConnection(C);
                return R;
            }
            catch (Exception ex)
            {
                // Every failure, including SQL errors and timeouts, surfaces as
                // NotSupportedException with the message "ERROR: ", so callers must read
                // InnerException for the actual cause.
                throw new NotSupportedException("ERROR: ", ex);
            }
        }

        /// <summary>
        /// Same parameters and flow as KNS16_Get; only the procedure name set in CommandText
        /// differs.
        /// </summary>
        public DataTable KNS17_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Nv, int pi_VND_NT, object pi_English, object ps_UserName)
        {
            SqlParameter[] P ={  
                        new SqlParameter("@ps_Subsidiaries",  ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_ct1",   pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_ct2",   pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Bp",   ps_Ma_Bp),
                        new SqlParameter("@ps_Ma_Nv",   ps_Ma_Nv),
                        new SqlParameter("@pi_VND_NT",   pi_VND_NT),
                        new SqlParameter("@pi_English",   pi_English),
                        new SqlParameter("@ps_UserName",  ps_UserName)
            };
            SqlConnection C = NorvaVel.EZConnection;

            DataTable R = new DataTable();
            SqlDataAdapter A = new SqlDataAdapter();
            SqlCommand Comm = new SqlCommand();
            try
            {
                Comm.CommandText = "KNS17";
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.Connection = C;
                Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                Comm.Parameters.AddRange(P);
                A.SelectCommand = Comm;
                A.Fill(R);
                NorvaVel.CloseConnection(C);
                return R;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR: ", ex);
            }
        }

        /// <summary>
        /// Third copy of the same pattern, calling KNS18. The parameter names written here must
        /// match the ones the procedure declares.
        /// </summary>
        public DataTable KNS18_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Nv, int pi_VND_NT, object pi_English, object ps_UserName)
        {
            SqlParameter[] P ={  
                        new SqlParameter("@ps_Subsidiaries",  ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_ct1",   pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_ct2",   pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Bp",   ps_Ma_Bp),
                        new SqlParameter("@ps_Ma_Nv",   ps_Ma_Nv),
                        new SqlParameter("@pi_VND_NT",   pi_VND_NT),
                        new SqlParameter("@pi_English",   pi_English),
                        new SqlParameter("@ps_UserName",  ps_UserName)
            };
            SqlConnection C = NorvaVel.EZConnection;

            DataTable R = new DataTable();
            SqlDataAdapter A = new SqlDataAdapter();
            SqlCommand Comm = new SqlCommand();
            try
            {
                Comm.CommandText = "KNS18";
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.Connection = C;
                Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                Comm.Parameters.AddRange(P);
                A.SelectCommand = Comm;
                A.Fill(R);
                NorvaVel.CloseConnection(C);
                return R;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ERROR: ", ex);
            }
        }
        #endregion
    }
}
