/*
 * Runs report stored procedures for this part of ReportDataAccess and returns their results as
 * ADO.NET tables. Each method follows the same steps: it builds named SqlParameters from its
 * arguments, takes the shared connection and timeout from NorvaVel, has a SqlDataAdapter run one
 * fixed procedure into a DataTable or DataSet, passes the connection to NorvaVel.CloseConnection,
 * and returns. KCD05_Get and the ref overload of KQT02_Get fill a DataSet so they can return the
 * first result set and hand the second back through po_FieldTable. The other methods keep only the
 * first result set. KQT01A_Get and KQT01B_Get share the private KQT01X_Get, which takes the
 * procedure name as an argument. An exception raised while the command runs or its tables are read
 * reaches the caller as a NotSupportedException that wraps the original.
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
        /// KCD05
        /// </summary>
        /// <returns></returns>
        public DataTable KCD05_Get(
        object ps_Subsidiaries
        , object pd_Ngay_Ct1
        , object pd_Ngay_Ct2
        , object ps_Tk_154
        , object ps_Ma_Sp_Me
        , object ps_Ma_Sp
        , object ps_Tk_621
        , object ps_Tk_511
        , object ps_Tk_521
        , object ps_Tk_333
        , object ps_Tk_641
        , object ps_Tk_642
        , object ps_Loai_PB
        , object pi_English
        , ref DataTable po_FieldTable
            )
        {
            // Every argument is passed through untyped, and the (string, object) SqlParameter
            // constructor infers the SQL type from the runtime value. Stored procedure parameters
            // are bound by name, so these names must match the declaration of K_kcd05, but the
            // array order does not matter. A C# null Value counts as not supplied, so the
            // procedure uses its own default or fails if it has none. To send an SQL NULL the
            // caller must pass DBNull.Value.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Tk_154", ps_Tk_154),
				new SqlParameter("@Ma_Sp_Me", ps_Ma_Sp_Me),
				new SqlParameter("@Ma_Sp", ps_Ma_Sp),
				new SqlParameter("@Tk_621", ps_Tk_621),
				new SqlParameter("@Tk_511", ps_Tk_511),
				new SqlParameter("@Tk_521", ps_Tk_521),
				new SqlParameter("@Tk_333", ps_Tk_333),
				new SqlParameter("@Tk_641", ps_Tk_641),
				new SqlParameter("@Tk_642", ps_Tk_642),
				new SqlParameter("@Loai_PB", ps_Loai_PB),
				new SqlParameter("@English", pi_English)
			};


            // The connection is read from NorvaVel.EZConnection on each call. Whether it is
            // already open on entry decides whether Fill closes it again afterwards.
            SqlConnection cnn = NorvaVel.EZConnection;
            // This is a DataSet rather than a DataTable because two result sets are read from
            // K_kcd05. Fill adds one table per result set, in the order the procedure returns
            // them.
            DataSet _dataTable = new DataSet();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kcd05";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                // SqlCommand counts CommandTimeout in seconds, and a value of 0 means the command
                // waits without limit.
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // The parameter objects are created fresh on each call. That matters because a
                // SqlParameter can belong to only one parameter collection at a time.
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                // Fill executes K_kcd05 and builds Tables[0], Tables[1] and so on from the result
                // sets in order, taking the columns from each result's schema. Nothing is read
                // back into the parameters.
                adp.Fill(_dataTable);

                // This line runs only on the success path. An exception from Fill goes straight to
                // the catch block and skips it.
                NorvaVel.CloseConnection(cnn);

                // Tables[1] is read before Tables[0] is returned. If the procedure yields only one
                // result set, the IndexOutOfRangeException is wrapped below and po_FieldTable
                // keeps the value the caller passed in. Example: with two result sets, the first
                // is returned and the second goes to po_FieldTable.
                po_FieldTable = _dataTable.Tables[1];
                return _dataTable.Tables[0];
            }
            catch (Exception es)
            {
                // Every exception from the try block, SqlException included, is rethrown as
                // NotSupportedException, with the original kept in InnerException. A caller that
                // needs the server's error number or message must read InnerException.
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }

        /// <summary>
        /// KCT13
        /// </summary>
        /// <returns></returns>
        public DataTable KCT13_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object ps_Tk
            , object ps_Ma_Sp
            , object ps_Ma_Nh_Dt
            , object ps_Ma_Dt
            , object pi_English
            , int pi_VND_NT
            )
        {
            // @VND_NT is built from an int variable rather than the literal 0, so C# picks the
            // (string, object) overload and the value goes out as an int parameter. It sits before
            // @English here, unlike in the argument list, which is harmless because binding is by
            // name.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Tk", ps_Tk),
				new SqlParameter("@Ma_Sp", ps_Ma_Sp),
				new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
				new SqlParameter("@Ma_Dt", ps_Ma_Dt),
				new SqlParameter("@VND_NT", pi_VND_NT),
				new SqlParameter("@English", pi_English)
			};
            // The connection is read fresh on each call, as in KCD05_Get. This method neither
            // opens nor disposes it itself.
            SqlConnection cnn = NorvaVel.EZConnection;
            // Fill(DataTable) loads only the first result set that K_kct13 returns and ignores any
            // further ones.
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kct13";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                // If the first result set has no rows, Fill still creates its columns from the
                // schema, so the caller gets an empty table and never null.
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                // The wrapping is the same as in KCD05_Get: the caller sees NotSupportedException,
                // with the SqlException or other cause as its InnerException.
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }

        /// <summary>
		/// KTH13
		/// </summary>
		/// <returns></returns>
        public DataTable KTH13_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object ps_Tk
            , object ps_Ma_Sp
            , object ps_Ma_Nh_Dt
            , object ps_Ma_Dt
            , object pi_English
            , int pi_VND_NT
            )
        {
            // KTH13_Get takes the same nine arguments as KCT13_Get and builds an identical
            // parameter array. The two differ only in the procedure named on CommandText.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Tk", ps_Tk),
				new SqlParameter("@Ma_Sp", ps_Ma_Sp),
				new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
				new SqlParameter("@Ma_Dt", ps_Ma_Dt),
				new SqlParameter("@VND_NT", pi_VND_NT),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // K_kth13 receives exactly the parameters in the array above. Any parameter it
                // declares without a default must be among them, or the call fails inside Fill.
                cmd.CommandText = "K_kth13";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }

        /// <summary>
		/// KTH14
		/// </summary>
		/// <returns></returns>
        public DataTable KTH14_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object ps_Tk
            , object ps_Ma_Sp
            , object ps_Ma_Nh_Dt
            , object ps_Ma_Dt
            , object pi_English
            , int pi_VND_NT
            )
        {
            // This is the third method with the KCT13_Get parameter set, this time for K_kth14.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Tk", ps_Tk),
				new SqlParameter("@Ma_Sp", ps_Ma_Sp),
				new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
				new SqlParameter("@Ma_Dt", ps_Ma_Dt),
				new SqlParameter("@VND_NT", pi_VND_NT),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kth14";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                // Each call builds a new command, adapter and DataTable. Results from separate
                // calls therefore never share a table, and a change a caller makes to one result
                // does not show up in another.
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }

        /// <summary>
        /// KCT05
        /// </summary>
        /// <returns></returns>
        public DataTable KCT05_Get(
            object ps_Subsidiaries
            , object pi_NamDM
            , object pi_Thang
            , object ps_Ma_Sp_Me
            , object ps_Ma_Sp
            , object ps_Loai_Yt            
            , object ps_Loai_BC
            , object pi_English
            )
        {
            // Instead of @Ngay_Ct1 and @Ngay_Ct2, this method sends @NamDM and @Thang. The names
            // go out as they stand and must match the parameters K_kct05 declares.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@NamDM", pi_NamDM),
				new SqlParameter("@Thang", pi_Thang),
				new SqlParameter("@Ma_Sp_Me", ps_Ma_Sp_Me),
				new SqlParameter("@Ma_Sp", ps_Ma_Sp),
				new SqlParameter("@Loai_Yt", ps_Loai_Yt),
				new SqlParameter("@Loai_BC", ps_Loai_BC),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kct05";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                // Only the first result set of K_kct05 ends up in the returned table.
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }


        /// <summary>
		/// KTS01
		/// </summary>
		/// <returns></returns>
		public DataTable KTS01_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2

            , object ps_Ma_Bp
            , object ps_Ma_Nh_Ts
            , object ps_Ma_Ts

            , object ps_Kieu_BC
            , object ps_Loai_Ts
            , object pi_English
            )
        {
            // KTS01_Get and KTS02_Get send the same nine named parameters built from the same
            // arguments. They differ only in the procedure they call, K_kts01 or K_kts02.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Ma_Bp", ps_Ma_Bp),
				new SqlParameter("@Ma_Nh_Ts", ps_Ma_Nh_Ts),
				new SqlParameter("@Ma_Ts", ps_Ma_Ts),
				new SqlParameter("@Kieu_BC", ps_Kieu_BC),
				new SqlParameter("@Loai_Ts", ps_Loai_Ts),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kts01";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                // If a column name repeats within the result set, Fill gives the later copy a
                // numbered name rather than failing. Readers should look columns up by the name in
                // the returned table.
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }
        /// <summary>
        /// KTS02
        /// Thẻ tăng giảm TS
        /// </summary>
        /// <returns></returns>
        public DataTable KTS02_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2

            , object ps_Ma_Bp
            , object ps_Ma_Nh_Ts
            , object ps_Ma_Ts

            , object ps_Kieu_BC
            , object ps_Loai_Ts
            , object pi_English
            )
        {
            // This array is the same as in KTS01_Get, so a change to the parameters of one method
            // has to be made in the other as well for them to stay in step.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Ma_Bp", ps_Ma_Bp),
				new SqlParameter("@Ma_Nh_Ts", ps_Ma_Nh_Ts),
				new SqlParameter("@Ma_Ts", ps_Ma_Ts),
				new SqlParameter("@Kieu_BC", ps_Kieu_BC),
				new SqlParameter("@Loai_Ts", ps_Loai_Ts),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kts02";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                // A timeout or server error raised during Fill leaves _dataTable unreturned, and
                // the caller receives only the wrapped exception.
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }


        /// <summary>
		/// KTS06
        /// Thẻ tăng giảm TS                                                             
		/// </summary>
		/// <returns></returns>
		public DataTable KTS06_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object ps_Ma_Bp
            , object ps_Ma_Nh_Ts
            , object ps_Ma_Ts
            , object pi_English
            )
        {
            // This is a subset of the KTS01/KTS02 parameters: @Kieu_BC and @Loai_Ts are not sent
            // to K_kts06. If K_kts06 declares them, it falls back on its own defaults.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Ma_Bp", ps_Ma_Bp),
				new SqlParameter("@Ma_Nh_Ts", ps_Ma_Nh_Ts),
				new SqlParameter("@Ma_Ts", ps_Ma_Ts),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kts06";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }
        /// <summary>
		/// KQT01
		/// </summary>
		/// <returns></returns>
		public DataTable KQT01_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object pd_Ngay_Bd_Ht
            , object pi_English
            )
        {
            // KQT01X_Get builds the same five parameters. This method keeps its own copy with the
            // procedure fixed to K_kqt01, so a change to this list must also be made there for
            // KQT01, KQT01A and KQT01B to stay in step.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Ngay_Bd_Ht", pd_Ngay_Bd_Ht),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kqt01";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }
        /// <summary>
        /// KQT01A: the same period and parameters as KQT01, through K_kqt01a.
        /// </summary>
        public DataTable KQT01A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pd_Ngay_Bd_Ht, object pi_English)
        {
            // All arguments are forwarded unchanged. The only thing added is the procedure name
            // K_kqt01a.
            return KQT01X_Get("K_kqt01a", ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, pd_Ngay_Bd_Ht, pi_English);
        }

        /// <summary>
        /// KQT01B: the same period and parameters as KQT01, through K_kqt01b.
        /// </summary>
        public DataTable KQT01B_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pd_Ngay_Bd_Ht, object pi_English)
        {
            // This matches KQT01A_Get except that the procedure name passed on is K_kqt01b.
            return KQT01X_Get("K_kqt01b", ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, pd_Ngay_Bd_Ht, pi_English);
        }

        /// <summary>
        /// This is the shared body of the KQT01 variants. ps_Procedure becomes CommandText under
        /// CommandType.StoredProcedure, so it must be a procedure name, not an SQL batch. Both
        /// callers pass a fixed literal.
        /// </summary>
        private DataTable KQT01X_Get(string ps_Procedure, object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pd_Ngay_Bd_Ht, object pi_English)
        {
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@Ngay_Bd_Ht", pd_Ngay_Bd_Ht),
                new SqlParameter("@English", pi_English)
            };
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // Apart from this line, the steps match KQT01_Get. An unknown procedure name
                // surfaces as a SqlException from Fill, wrapped below.
                cmd.CommandText = ps_Procedure;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                // Exceptions are wrapped here once. KQT01A_Get and KQT01B_Get pass them on to
                // their callers without adding a further layer.
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }
        /// <summary>
		/// KQT02
		/// </summary>
		/// <returns></returns>
		public DataTable KQT02_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object pd_Ngay_Ct0
            , object pi_Months
            , object pi_English
            )
        {
            // This overload and the ref overload below both run K_kqt02 with the same six
            // parameters. This one fills a DataTable and so keeps only the first result set. The
            // ref overload also hands back the second.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Ngay_Ct0", pd_Ngay_Ct0),
				new SqlParameter("@Months", pi_Months),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kqt02";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }

        /// <summary>
		/// KQT02
		/// </summary>
		/// <returns></returns>
		public DataTable KQT02_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object pd_Ngay_Ct0
            , object pi_Months
            , object pi_English
            , ref DataTable po_FieldTable
            )
        {
            // The parameters match the overload above. The extra ref DataTable argument is all
            // that makes C# pick this overload.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Ngay_Ct0", pd_Ngay_Ct0),
				new SqlParameter("@Months", pi_Months),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            // A DataSet is used here so the second result set of K_kqt02 can be handed back
            // alongside the first.
            DataSet _dataTable = new DataSet();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kqt02";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                // po_FieldTable is assigned only when the procedure returned at least two result
                // sets. Any result set beyond the second is not handed back directly.
                po_FieldTable = _dataTable.Tables[1];
                return _dataTable.Tables[0];

            }
            catch (Exception es)
            {
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }

        /// <summary>
		/// KQT032
		/// </summary>
		/// <returns></returns>
		public DataTable KQT032_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object pd_Ngay_Ct0
            , object ps_Tk_List0
            , object ps_Tk_List1
            , object pi_English
            )
        {
            // @Tk_List0 and @Tk_List1 each go out as a single parameter value. Whatever list
            // format K_kqt032 expects must be built by the caller, because this method passes the
            // values through untouched.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Ngay_Ct0", pd_Ngay_Ct0),
				new SqlParameter("@Tk_List0", ps_Tk_List0),
				new SqlParameter("@Tk_List1", ps_Tk_List1),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kqt032";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                // Fill(DataTable) keeps only the first result set of K_kqt032.
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }
        /// <summary>
		/// KQT031
		/// </summary>
		/// <returns></returns>
		public DataTable KQT031_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object pd_Ngay_Ct0
            , object ps_Tk_List
            , object pi_English
            )
        {
            // This matches KQT032_Get except that it sends one list parameter, @Tk_List, to
            // K_kqt031.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@Ngay_Ct0", pd_Ngay_Ct0),
				new SqlParameter("@Tk_List", ps_Tk_List),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kqt031";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                // The command runs with the shared timeout from NorvaVel. A long-running K_kqt031
                // that exceeds it fails here with a SqlException, which the catch block wraps.
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }
        /// <summary>
		/// KTH09
		/// </summary>
		/// <returns></returns>
		public DataTable KTH09_Get(
            object ps_Subsidiaries
            , object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object pi_Revenue
            , object pi_English
            )
        {
            // @Revenue is untyped like the rest, so its SQL type comes from the runtime value. For
            // example, a boxed int becomes an Int parameter and a bool a Bit parameter.
            SqlParameter[] parameters = new SqlParameter[] 
			{
				new SqlParameter("@Subsidiaries", ps_Subsidiaries),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@Revenue", pi_Revenue),
				new SqlParameter("@English", pi_English)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable _dataTable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = "K_kth09";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                adp.SelectCommand = cmd;
                // The returned table holds the first result set of K_kth09, with its columns
                // created from that result's schema.
                adp.Fill(_dataTable);
                NorvaVel.CloseConnection(cnn);
                return _dataTable;

            }
            catch (Exception es)
            {
                // As in the other methods, the caller must catch NotSupportedException and read
                // InnerException to learn the actual cause.
                throw new NotSupportedException("The method or operation is not implemented.", es);
            }

        }
    }
}
