/*
 * Runs report stored procedures on SQL Server and returns their result sets as DataTables, with
 * one public method per procedure and each procedure named exactly like its method. Every method
 * takes the same path: it packs its arguments into named SqlParameters, takes a connection from
 * NorvaVel.EZConnection, sets the timeout from NorvaVel.LocalCommandTimeout, lets a SqlDataAdapter
 * run the procedure, then passes the connection to NorvaVel.CloseConnection. Ten methods fill a
 * single DataTable and return it. KCT11_Get, KTH10A_Get and KCD05_Get instead fill a DataSet and
 * split its first two result sets between the return value and a ref argument. Any failure reaches
 * the caller as a NotSupportedException whose InnerException is the original exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    public partial class ReportDataAccess
    {
        /// <summary>
        /// Runs KTH08_Get and returns only its first result set. The arguments are typed object, so
        /// SqlClient infers each parameter's SqlDbType from the runtime type of the value: a
        /// DateTime in pd_Ngay_Ct1 is sent as DateTime, and a string in ps_Tk is sent as NVarChar.
        /// </summary>
        public DataTable KTH08_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Tk_List, object pi_English)
        {
            // With CommandType.StoredProcedure, SqlClient binds these by name, not by position, so
            // the array order is free but every name must match a parameter of the procedure. Note
            // that ps_Tk_List goes under @ITkList, not under a @P name. A C# null Value counts as
            // not supplied, so the procedure's default applies or the call fails; pass
            // DBNull.Value to send SQL NULL.
            SqlParameter[] lp_Paras =
            {
                new SqlParameter("@PDT1", ps_Subsidiaries),
                new SqlParameter("@PFDATE", pd_Ngay_Ct1),
                new SqlParameter("@PDATE", pd_Ngay_Ct2),
                new SqlParameter("@PTK", ps_Tk),
				new SqlParameter("@ITkList", ps_Tk_List),
                new SqlParameter("@PENGLISH", pi_English)
            };

            // The connection is not created here, so which server and database are queried is
            // decided by NorvaVel.EZConnection.
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable ds = new DataTable();
            SqlDataAdapter qrd = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KTH08_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                // CommandTimeout is counted in seconds, and a value of zero means wait without
                // limit.
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(lp_Paras);
                qrd.SelectCommand = cmd;
                // Fill opens the connection if it is closed and returns it to that state
                // afterwards. Filling a DataTable keeps only the procedure's first result set and
                // drops any others.
                qrd.Fill(ds);
                // This sits after Fill inside the try, so it runs only when the query succeeded;
                // an exception from Fill goes straight to the catch.
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception Ex)
            {
                // Every exception is rewrapped, including a SqlException for a missing procedure,
                // an unknown parameter name or a timeout. Callers that need the SQL error number
                // must read InnerException.
                throw new System.NotSupportedException("Query failed.", Ex);
            }
        }

        public DataTable KCT11_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_No_List, object ps_Tk_Co_List, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt0, object ps_Ma_Km, object pi_English, ref DataTable po_FieldTable)
        {
            SqlParameter[] lp_Paras =
			{
				new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@PTK_NO", ps_Tk_No_List),
				new SqlParameter("@PTK_CO", ps_Tk_Co_List),
				new SqlParameter("@PSPB", ps_Ma_Bp),
				new SqlParameter("@PPHD", ps_Ma_Hd),
				new SqlParameter("@PPDT", ps_Ma_Dt0),
				new SqlParameter("@PMAKM", ps_Ma_Km),
				new SqlParameter("@PENGLISH", pi_English)
			};

            SqlConnection lo_Conn = NorvaVel.EZConnection;
            // A DataSet is used because Fill adds one table per result set, in order, as
            // Tables[0], Tables[1] and so on.
            DataSet lds_Data = new DataSet();
            SqlDataAdapter qrd = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KCT11_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = lo_Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(lp_Paras);
                qrd.SelectCommand = cmd;
                qrd.Fill(lds_Data);
                NorvaVel.CloseConnection(lo_Conn);
				// The procedure must return at least two result sets. With only one, Tables[1]
				// throws IndexOutOfRangeException, which the catch turns into
				// NotSupportedException after CloseConnection has already run. Both tables still
				// belong to lds_Data, so adding either one to another DataSet means removing it
				// from this one first.
				po_FieldTable = lds_Data.Tables[1];
				return lds_Data.Tables[0];
            }
            catch (Exception Ex)
            {
                throw new System.NotSupportedException("Query failed.", Ex);
            }
        }

		public DataTable KTH10A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_No_List, object ps_Tk_Co_List, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt0, object ps_Kieu_BC, object pi_English, ref DataTable po_FieldTable)
		{
			SqlParameter[] lp_Paras =
            {
				new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@PTK_NO", ps_Tk_No_List),
				new SqlParameter("@PTK_CO", ps_Tk_Co_List),
				new SqlParameter("@PSPB", ps_Ma_Bp),
				new SqlParameter("@PPHD", ps_Ma_Hd),
				new SqlParameter("@PPDT", ps_Ma_Dt0),
				new SqlParameter("@PKIEUBC", ps_Kieu_BC),
				new SqlParameter("@PENGLISH", pi_English)
			};

            SqlConnection lo_Conn = NorvaVel.EZConnection;
            DataSet lds_Data = new DataSet();
            SqlDataAdapter qrd = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KTH10A_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = lo_Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(lp_Paras);
                qrd.SelectCommand = cmd;
                qrd.Fill(lds_Data);
                NorvaVel.CloseConnection(lo_Conn);
				// The same two-result-set rule as KCT11_Get applies: fewer than two result sets
				// ends in NotSupportedException, and po_FieldTable is left untouched.
				po_FieldTable = lds_Data.Tables[1];
				return lds_Data.Tables[0];
            }
            catch (Exception Ex)
            {
                throw new System.NotSupportedException("Query failed.", Ex);
            }
        }

        public DataTable KTH10_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_CP_List, object ps_Tk_GT_List, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt0, object ps_Kieu_BC, object pi_English)
        {
            // Because binding is by name, using the @PTK_NO and @PTK_CO names from KTH10A_Get here
            // would make SQL Server reject the call for naming parameters that KTH10_Get does not
            // declare.
            SqlParameter[] lp_Paras =
			{
				new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@ITKCP", ps_Tk_CP_List),
				new SqlParameter("@ITKGT", ps_Tk_GT_List),
				new SqlParameter("@PSPB", ps_Ma_Bp),
				new SqlParameter("@PPHD", ps_Ma_Hd),
				new SqlParameter("@PPDT", ps_Ma_Dt0),
				new SqlParameter("@PKIEUBC", ps_Kieu_BC),
				new SqlParameter("@PENGLISH", pi_English)
			};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable ds = new DataTable();
            SqlDataAdapter qrd = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "KTH10_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(lp_Paras);
                qrd.SelectCommand = cmd;
                qrd.Fill(ds);
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception Ex)
            {
                throw new System.NotSupportedException("Query failed.", Ex);
            }
        }


		public DataTable KTH05_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp, object ps_Ma_Yt, object ps_Ma_Dm_Sp, object ps_UserName, object pi_English)
		{
			SqlParameter[] lp_Paras =
			{
                new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@PMASPME", ps_Ma_Sp_Me),
				new SqlParameter("@PMASP", ps_Ma_Sp),
				new SqlParameter("@PMAYT", ps_Ma_Yt),
				new SqlParameter("@PMADMSP", ps_Ma_Dm_Sp),
				new SqlParameter("@PUSERNAME", ps_UserName),
				new SqlParameter("@PENGLISH", pi_English)
			};

			SqlConnection conn = NorvaVel.EZConnection;
			DataTable ds = new DataTable();
			SqlDataAdapter qrd = new SqlDataAdapter();
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "KTH05_Get";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(lp_Paras);
				qrd.SelectCommand = cmd;
				qrd.Fill(ds);
				NorvaVel.CloseConnection(conn);
				return ds;
			}
			catch (Exception Ex)
			{
				throw new System.NotSupportedException("Query failed.", Ex);
			}
		}

		/// <summary>
		/// Runs KTH05A_Get with the arguments of KTH05_Get minus ps_Ma_Dm_Sp and ps_UserName. Only
		/// the first result set is returned.
		/// </summary>
		public DataTable KTH05A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp, object ps_Ma_Yt, object pi_English)
		{
			SqlParameter[] lp_Paras =
			{
                new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@PMASPME", ps_Ma_Sp_Me),
				new SqlParameter("@PMASP", ps_Ma_Sp),
				new SqlParameter("@PMAYT", ps_Ma_Yt),
				new SqlParameter("@PENGLISH", pi_English)
			};

			SqlConnection conn = NorvaVel.EZConnection;
			DataTable ds = new DataTable();
			SqlDataAdapter qrd = new SqlDataAdapter();
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "KTH05A_Get";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(lp_Paras);
				qrd.SelectCommand = cmd;
				qrd.Fill(ds);
				NorvaVel.CloseConnection(conn);
				return ds;
			}
			catch (Exception Ex)
			{
				throw new System.NotSupportedException("Query failed.", Ex);
			}
		}

        public DataTable KTH07_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Yt, object pi_English)
        {
            SqlParameter[] lp_Paras =
			{
                new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@PMASPME", ps_Ma_Sp_Me),
				new SqlParameter("@PMAYT", ps_Ma_Yt),
				new SqlParameter("@PENGLISH", pi_English)
			};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable ds = new DataTable();
            SqlDataAdapter qrd = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KTH07_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(lp_Paras);
                qrd.SelectCommand = cmd;
                qrd.Fill(ds);
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception Ex)
            {
                throw new System.NotSupportedException("Query failed.", Ex);
            }
        }


        public DataTable KTH03H_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp, object ps_Kieu_BC, object pi_English)
        {
            SqlParameter[] lp_Paras =
			{
                new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@PMASPME", ps_Ma_Sp_Me),
				new SqlParameter("@PMASP", ps_Ma_Sp),
				new SqlParameter("@PKIEUBC", ps_Kieu_BC),
				new SqlParameter("@PENGLISH", pi_English)
			};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable ds = new DataTable();
            SqlDataAdapter qrd = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KTH03H_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(lp_Paras);
                qrd.SelectCommand = cmd;
                qrd.Fill(ds);
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception Ex)
            {
                throw new System.NotSupportedException("Query failed.", Ex);
            }
        }

        public DataTable KTH03A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp, object ps_Tk_641, object ps_Tk_642, object pi_English)
        {
            SqlParameter[] lp_Paras =
			{
                new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@PMASPME", ps_Ma_Sp_Me),
				new SqlParameter("@PMASP", ps_Ma_Sp),
				new SqlParameter("@PTK641", ps_Tk_641),
				new SqlParameter("@PTK642", ps_Tk_642),
				new SqlParameter("@PENGLISH", pi_English)
			};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable ds = new DataTable();
            SqlDataAdapter qrd = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KTH03A_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(lp_Paras);
                qrd.SelectCommand = cmd;
                qrd.Fill(ds);
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception Ex)
            {
                throw new System.NotSupportedException("Query failed.", Ex);
            }
        }

        public DataTable KCD04_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_154, object ps_Ma_Sp_Me, object ps_Ma_Sp, object ps_Tk_621, object ps_Tk_622, object ps_Tk_623, object ps_Tk_627, object ps_Tk_511, object ps_Tk_521, object ps_Tk_333, object ps_Tk_641, object ps_Tk_642, object ps_Loai_PB, object pi_English)
        {
            // ps_Loai_PB is sent as @PLOAIPB. Only the first result set of KCD04_Get is kept, even
            // if the procedure returns more.
            SqlParameter[] lp_Paras =
			{
                new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@PTK154", ps_Tk_154),
				new SqlParameter("@PMASPME", ps_Ma_Sp_Me),
				new SqlParameter("@PMASP", ps_Ma_Sp),
				new SqlParameter("@PTK621", ps_Tk_621),
				new SqlParameter("@PTK622", ps_Tk_622),
				new SqlParameter("@PTK623", ps_Tk_623),
				new SqlParameter("@PTK627", ps_Tk_627),
				new SqlParameter("@PTK511", ps_Tk_511),
				new SqlParameter("@PTK521", ps_Tk_521),
				new SqlParameter("@PTK333", ps_Tk_333),
				new SqlParameter("@PTK641", ps_Tk_641),
				new SqlParameter("@PTK642", ps_Tk_642),
				new SqlParameter("@PLOAIPB", ps_Loai_PB),
				new SqlParameter("@PENGLISH", pi_English)
			};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable ds = new DataTable();
            SqlDataAdapter qrd = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KCD04_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(lp_Paras);
                qrd.SelectCommand = cmd;
                qrd.Fill(ds);
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception Ex)
            {
                throw new System.NotSupportedException("Query failed.", Ex);
            }
        }

        /// <summary>
        /// Runs KCD05_Get with the arguments of KCD04_Get minus ps_Tk_622, ps_Tk_623 and ps_Tk_627.
        /// Unlike KCD04_Get, it also hands a second result set back through po_FieldTable.
        /// </summary>
        public DataTable KCD05_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_154, object ps_Ma_Sp_Me, object ps_Ma_Sp, object ps_Tk_621, object ps_Tk_511, object ps_Tk_521, object ps_Tk_333, object ps_Tk_641, object ps_Tk_642, object ps_Loai_PB, object pi_English, ref DataTable po_FieldTable)
        {
            SqlParameter[] lp_Paras =
			{
                new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@PTK154", ps_Tk_154),
				new SqlParameter("@PMASPME", ps_Ma_Sp_Me),
				new SqlParameter("@PMASP", ps_Ma_Sp),
				new SqlParameter("@PTK621", ps_Tk_621),
				new SqlParameter("@PTK511", ps_Tk_511),
				new SqlParameter("@PTK521", ps_Tk_521),
				new SqlParameter("@PTK333", ps_Tk_333),
				new SqlParameter("@PTK641", ps_Tk_641),
				new SqlParameter("@PTK642", ps_Tk_642),
				new SqlParameter("@PLOAIPB", ps_Loai_PB),
				new SqlParameter("@PENGLISH", pi_English)
			};

            SqlConnection conn = NorvaVel.EZConnection;
            DataSet ds = new DataSet();
            SqlDataAdapter qrd = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KCD05_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(lp_Paras);
                qrd.SelectCommand = cmd;
                qrd.Fill(ds);
                NorvaVel.CloseConnection(conn);
				// Tables[1] must exist. With a single result set, this line throws, the catch
				// wraps the exception, and the caller's po_FieldTable keeps its old value.
				po_FieldTable = ds.Tables[1];
				return ds.Tables[0];
            }
            catch (Exception Ex)
            {
                throw new System.NotSupportedException("Query failed.", Ex);
            }
        }

        /// <summary>
        /// Runs KCT13_Get. pi_VND_NT is the only argument typed int rather than object. Because it
        /// is an int variable and not the literal 0, new SqlParameter picks the (string, object)
        /// overload, boxes the value and sends it as Int. A literal 0 written in its place would
        /// bind to the SqlDbType overload instead, and no value would be sent.
        /// </summary>
        public DataTable KCT13_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Sp, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English, int pi_VND_NT)
        {
            // The array lists @PVND_NT before @PENGLISH, although the signature takes pi_English
            // first. Binding by name makes that order irrelevant.
            SqlParameter[] lp_Paras =
			{
                new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@PTK", ps_Tk),
				new SqlParameter("@PMASP", ps_Ma_Sp),
				new SqlParameter("@PMANHDT", ps_Ma_Nh_Dt),
				new SqlParameter("@PMADT", ps_Ma_Dt),
				new SqlParameter("@PVND_NT", pi_VND_NT),
				new SqlParameter("@PENGLISH", pi_English)
			};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable ds = new DataTable();
            SqlDataAdapter qrd = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KCT13_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(lp_Paras);
                qrd.SelectCommand = cmd;
                qrd.Fill(ds);
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception Ex)
            {
                throw new System.NotSupportedException("Query failed.", Ex);
            }
        }

        /// <summary>
        /// Takes the same arguments and parameter names as KCT13_Get, including the int pi_VND_NT.
        /// The two methods differ only in running KTH13_Get instead of KCT13_Get.
        /// </summary>
        public DataTable KTH13_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Sp, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English, int pi_VND_NT)
        {
            // Beyond the @PDT1, @PFDATE, @PDATE and @PENGLISH set that every method sends, this
            // adds @PTK, @PMASP, @PMANHDT, @PMADT and @PVND_NT. Each name must match a parameter
            // of KTH13_Get.
            SqlParameter[] lp_Paras =
			{
                new SqlParameter("@PDT1", ps_Subsidiaries),
				new SqlParameter("@PFDATE", pd_Ngay_Ct1),
				new SqlParameter("@PDATE", pd_Ngay_Ct2),
				new SqlParameter("@PTK", ps_Tk),
				new SqlParameter("@PMASP", ps_Ma_Sp),
				new SqlParameter("@PMANHDT", ps_Ma_Nh_Dt),
				new SqlParameter("@PMADT", ps_Ma_Dt),
				new SqlParameter("@PVND_NT", pi_VND_NT),
				new SqlParameter("@PENGLISH", pi_English)
			};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable ds = new DataTable();
            SqlDataAdapter qrd = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KTH13_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(lp_Paras);
                qrd.SelectCommand = cmd;
                qrd.Fill(ds);
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception Ex)
            {
                throw new System.NotSupportedException("Query failed.", Ex);
            }
        }
    }
}
