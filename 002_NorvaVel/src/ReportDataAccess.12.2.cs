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
        /// Runs procedure KNS03 and returns its first result set as a new DataTable owned by the
        /// caller. pi_FR_Age and pi_TO_Age go to the procedure exactly as given; this method does
        /// not check their order or range.
        /// </summary>
        public DataTable KNS03_Get(object ps_Subsidiaries, object pd_Ngay_Ct, object pi_FR_Age, object pi_TO_Age, object ps_Ma_Bp, object ps_Ma_Nv, int pi_VND_NT, object pi_English, object ps_UserName)
        {
            // Each parameter name must match the procedure's parameter name, because SqlClient
            // binds by name and not by array position. A null argument leaves the parameter
            // without a value, so SQL Server falls back to the procedure's default, or fails if
            // there is none. Pass DBNull.Value to send an explicit NULL.
            SqlParameter[] P ={  
                        new SqlParameter("@ps_Subsidiaries",  ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_ct",   pd_Ngay_Ct),
                        new SqlParameter("@pi_FR_Age",   pi_FR_Age),
                         new SqlParameter("@pi_TO_Age",   pi_TO_Age),
                        new SqlParameter("@ps_Ma_Bp",   ps_Ma_Bp),
                        new SqlParameter("@ps_Ma_Nv",   ps_Ma_Nv),
                        new SqlParameter("@pi_VND_NT",   pi_VND_NT),
                        new SqlParameter("@pi_English",   pi_English),
                        new SqlParameter("@ps_UserName",  ps_UserName)
            };
            // The connection comes from the shared NorvaVel.EZConnection member, so this
            // method does not own its lifetime beyond the CloseConnection call below.
            SqlConnection C = NorvaVel.EZConnection;

            // A fresh table on every call means callers never share rows. When the procedure
            // returns no rows, the table still gets the result set's columns but holds no rows.
            DataTable R = new DataTable();
            SqlDataAdapter A = new SqlDataAdapter();
            SqlCommand Comm = new SqlCommand();
            try
            {
                // The procedure name is resolved on the server, and the call fails if no procedure
                // with this name exists in the connected database.
                Comm.CommandText = "KNS03";
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.Connection = C;
                // The timeout comes from shared configuration, so a long aging run that exceeds it
                // surfaces as the NotSupportedException below, wrapping the timeout error.
                Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // AddRange attaches these SqlParameter instances to this command. A parameter can
                // belong to only one command at a time, so the array is built fresh for each call
                // rather than reused.
                Comm.Parameters.AddRange(P);
                A.SelectCommand = Comm;
                // If the connection is closed, Fill opens it, reads every row, and closes it again
                // afterward. If it is already open, Fill leaves it open, which is why
                // CloseConnection follows.
                A.Fill(R);
                // This runs only when Fill succeeds. Any exception skips it and goes straight to
                // the catch block.
                NorvaVel.CloseConnection(C);
                return R;
            }
            catch (Exception ex)
            {
                // Every failure, whether SQL, timeout or connection, reaches callers as a
                // NotSupportedException. The real cause is only in InnerException, so handlers
                // must inspect that and not the outer type.
                throw new NotSupportedException("ERROR: ", ex);
            }
        }

        /// <summary>
        /// Runs knS04 for the period between pd_Ngay_Ct1 and pd_Ngay_Ct2. Both dates go to the
        /// procedure unchecked, and their order is not enforced here.
        /// </summary>
        public DataTable KNS04_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, int pi_VND_NT, object pi_English, object ps_UserName)
        {
            // pi_VND_NT is a typed int variable, so it still binds through the object overload.
            // For example, a value of 0 is boxed and sent as the number 0. A literal constant 0
            // written directly would instead select the SqlDbType overload.
            SqlParameter[] P ={  
                        new SqlParameter("@ps_Subsidiaries",  ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_ct1",   pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_ct2",   pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Bp",   ps_Ma_Bp),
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
                // The procedure name is matched on the server, where letter case only matters
                // under a case-sensitive collation.
                Comm.CommandText = "knS04";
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
                // The original exception is only reachable through InnerException, as in
                // KNS03_Get.
                throw new NotSupportedException("ERROR: ", ex);
            }
        }

        /// <summary>
        /// Runs knS05 for a single date pd_Ngay_Ct and the department ps_Ma_Bp. Unlike KNS03_Get,
        /// it has no age range or employee filter.
        /// </summary>
        public DataTable KNS05_Get(object ps_Subsidiaries, object pd_Ngay_Ct,  object ps_Ma_Bp, int pi_VND_NT, object pi_English, object ps_UserName)
        {
            SqlParameter[] P ={  
                        new SqlParameter("@ps_Subsidiaries",  ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_ct",   pd_Ngay_Ct),
                        new SqlParameter("@ps_Ma_Bp",   ps_Ma_Bp),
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
                // The procedure name is matched on the server, where letter case only matters
                // under a case-sensitive collation.
                Comm.CommandText = "knS05";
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
        /// Runs KNS06 for a date range, filtered by department and employee. The parameter list is
        /// identical to the one used by KNS09, KNS12 and KNS15 through KNS18.
        /// </summary>
        public DataTable KNS06_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Nv, int pi_VND_NT, object pi_English, object ps_UserName)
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
                Comm.CommandText = "KNS06";
                // The CommandType here is Text, unlike the other methods in this region. The
                // command text and the parameter collection are sent to the server under that
                // setting.
                Comm.CommandType = CommandType.Text;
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
        /// Runs KNS07 for a date range and department, with no employee filter.
        /// </summary>
        public DataTable KNS07_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, int pi_VND_NT, object pi_English, object ps_UserName)
        {
            SqlParameter[] P ={  
                        new SqlParameter("@ps_Subsidiaries",  ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_ct1",   pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_ct2",   pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Bp",   ps_Ma_Bp),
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
                Comm.CommandText = "KNS07";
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
        /// Runs KNS08 for one date and department. ps_Loai_BC is an extra selector passed through
        /// unchanged, and its accepted values are defined by the procedure.
        /// </summary>
        public DataTable KNS08_Get(object ps_Subsidiaries, object pd_Ngay_Ct, object ps_Ma_Bp, object ps_Loai_BC, int pi_VND_NT, object pi_English, object ps_UserName)
        {
            SqlParameter[] P ={  
                        new SqlParameter("@ps_Subsidiaries",  ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_ct",   pd_Ngay_Ct),
                        new SqlParameter("@ps_Ma_Bp",   ps_Ma_Bp),
                        new SqlParameter("@ps_Loai_BC",   ps_Loai_BC),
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
                Comm.CommandText = "KNS08";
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
        /// Runs KNS09 with the same parameter list as KNS06_Get.
        /// </summary>
        public DataTable KNS09_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Nv, int pi_VND_NT, object pi_English, object ps_UserName)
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
                Comm.CommandText = "KNS09";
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
        /// Runs KNS11 for a single date, filtered by department and employee.
        /// </summary>
        public DataTable KNS11_Get(object ps_Subsidiaries, object pd_Ngay_Ct, object ps_Ma_Bp, object ps_Ma_Nv, int pi_VND_NT, object pi_English, object ps_UserName)
        {
            SqlParameter[] P ={  
                        new SqlParameter("@ps_Subsidiaries",  ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_ct",   pd_Ngay_Ct),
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
                Comm.CommandText = "KNS11";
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
        /// Runs KNS12 with the same parameter list as KNS06_Get.
        /// </summary>
        public DataTable KNS12_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Nv, int pi_VND_NT, object pi_English, object ps_UserName)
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
                Comm.CommandText = "KNS12";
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
        /// Runs KNS15 with the same parameter list as KNS06_Get.
        /// </summary>
        public DataTable KNS15_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Nv, int pi_VND_NT, object pi_English, object ps_UserName)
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
                Comm.CommandText = "KNS15";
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
        /// Runs KNS16 with the same parameter list as KNS06_Get.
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
        /// Runs KNS17 with the same parameter list as KNS06_Get.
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
        /// Runs KNS18 with the same parameter list as KNS06_Get. A change to the shared parameter
        /// set has to be repeated in each of these methods, since none of them share code.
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
