#pragma warning disable 1591
#pragma warning disable 1573

using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Each method runs one stored procedure on the connection from NorvaVel.EZConnection. The
    /// report methods return the whole result set as a new DataTable. Any failure surfaces as
    /// NotSupportedException.
    /// </summary>
    public partial class ReportDataAccess
    {
        /// <summary>
        /// Runs spt_Reports_SelectOnUser with the user name and groups, and returns the procedure's
        /// first result set as a new DataTable. DataAdapter.Fill(DataTable) reads only the first
        /// result set, so any later sets the procedure returns are dropped.
        /// </summary>
        public DataTable GetReportList(Object ps_UserName, Object ps_Groups)
        {
            // SqlParameter(string, object) infers each SQL type from the runtime type of the
            // value. A C# null Value means SqlClient does not send the parameter, so the procedure
            // uses its default. DBNull.Value sends an explicit SQL NULL instead.
            SqlParameter[] arParms = {new SqlParameter( "@ps_UserName", ps_UserName),
										new  SqlParameter("@ps_Groups", ps_Groups)};

            // The connection comes from NorvaVel.EZConnection. Both the success path and the catch
            // block hand it back through NorvaVel.CloseConnection, and that pairing must be kept
            // if steps are added.
            SqlConnection sqlConnection = NorvaVel.EZConnection;
            // The table starts with no columns, so Fill builds its schema from the result set.
            // Each call returns a separate table that the caller owns.
            DataTable myDataTable = new DataTable();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand();

            try
            {

                myCommand.CommandText = "spt_Reports_SelectOnUser";
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Connection = sqlConnection;
                // Every procedure call in the class shares the one timeout setting
                // NorvaVel.LocalCommandTimeout.
                myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;

                // An SqlParameter can belong to only one parameter collection at a time, so the
                // array is built fresh inside each call rather than reused.
                myCommand.Parameters.AddRange(arParms);

                myDataAdapter.SelectCommand = myCommand;
                // Fill opens a closed connection itself and closes it again afterwards, but it
                // leaves an already open one open. The CloseConnection call below runs in either
                // case.
                myDataAdapter.Fill(myDataTable);

                // The rows are fully loaded into memory before the connection is released. The
                // returned DataTable keeps no link to the connection.
                NorvaVel.CloseConnection(sqlConnection);

                return myDataTable;
            }
            catch (Exception e)
            {
                // Any failure, whether an SQL error, a timeout or a schema problem in Fill, first
                // releases the connection. It is then rethrown as NotSupportedException with
                // NorvaVel.MsgNotSupportCommand as the message and the original exception as
                // InnerException. Callers must inspect InnerException for the real cause.
                NorvaVel.CloseConnection(sqlConnection);
                throw (new System.NotSupportedException((NorvaVel.MsgNotSupportCommand), e));
            }
        }

        public int SaveReportRow(bool pb_NewChecked,
								 ref object pi_Stt, object pi_Stt0, object ps_Bar,  object ps_Bar_E , object ps_Title, object ps_Title_E , 
								 object ps_FormFile, object ps_RepoFile, object ps_RepoGrp, object ps_Series, object pb_OnTop)
		{
              
            // The code below reads @pi_Stt at index 1 and @oi_Err at index 12 by position, so any
            // parameter inserted before them must shift those indexes too. The bool and the other
            // values take their SQL types from their runtime types.
            SqlParameter[] arParms = {	  new SqlParameter("@pb_NewChecked", pb_NewChecked),
										  new SqlParameter("@pi_Stt", pi_Stt) ,
										  new SqlParameter("@pi_Stt0", pi_Stt0),
										  new SqlParameter("@ps_Bar", ps_Bar),
										  new SqlParameter("@ps_Bar_E", ps_Bar_E),
										  new SqlParameter("@ps_Title", ps_Title),
										  new SqlParameter("@ps_Title_E", ps_Title_E),
										  new SqlParameter("@ps_FormFile", ps_FormFile),
										  new SqlParameter("@ps_RepoFile", ps_RepoFile),
										  new SqlParameter("@ps_RepoGrp", ps_RepoGrp),
										  new SqlParameter("@ps_Series", ps_Series),
                                          new SqlParameter("@pb_OnTop", pb_OnTop),

										  new SqlParameter("@oi_Err", SqlDbType.BigInt) };
			// @pi_Stt is made InputOutput and forced to BigInt. The caller's value goes in, and
			// whatever the procedure assigns comes back in the same parameter.
			arParms[1].Direction = ParameterDirection.InputOutput;
			arParms[1].SqlDbType = SqlDbType.BigInt;   
			// The constructor above uses the (string, SqlDbType) overload, so @oi_Err starts with
			// no value. Its type is then reset from BigInt to Int, which matches the int cast
			// applied to its value on return.
			arParms[12].Direction = ParameterDirection.Output;
			arParms[12].SqlDbType = SqlDbType.Int;
            SqlConnection sqlConnection = NorvaVel.EZConnection;
            // No adapter is needed here because the procedure is only executed and produces no
            // rows for the caller.
            SqlCommand myCommand = new SqlCommand();

            try
            {
                myCommand.CommandText = "spt_Reports_Save";
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Connection = sqlConnection;
                myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                myCommand.Parameters.AddRange(arParms);

                // Unlike Fill, ExecuteNonQuery does not open a closed connection. This call
                // therefore needs the connection from EZConnection to already be open.
                myCommand.ExecuteNonQuery();								

                // Output values stay in the SqlParameter objects after execution, so reading them
                // after CloseConnection still works.
                NorvaVel.CloseConnection(sqlConnection);

                // Writing to a ref parameter updates the caller's variable at once. If the cast on
                // the next line then fails, the caller keeps this new pi_Stt even though the
                // method throws. If the procedure returns NULL here, the value is DBNull.Value,
                // not a number.
                pi_Stt = arParms[1].Value;
                // This is an unboxing cast. If @oi_Err comes back as DBNull.Value, an
                // InvalidCastException is raised inside the try, and the catch reports it as
                // NotSupportedException like any SQL error.
                return (int)arParms[12].Value;
            }
            catch (Exception e)
            {
                // On failure the connection is released before the exception propagates.
                NorvaVel.CloseConnection(sqlConnection);
                throw (new System.NotSupportedException((NorvaVel.MsgNotSupportCommand), e));
            }
        }

		/// <summary>
		/// Sends 22 filter values unchanged to spt_Report_KCT10 and returns its first result set.
		/// No value is checked or converted here, so ranges, empty strings and nulls are left
		/// entirely to the procedure.
		/// </summary>
		public System.Data.DataTable KCT10_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_So_Ct1, object ps_So_Ct2, object pi_TTien_Nt1, object pi_TTien_Nt2, object ps_Tk, 
											   object ps_Tk_Du, object ps_No_Co, object ps_Ma_Dt, object ps_Ma_Hd, object ps_Ma_Dt0, object ps_Ma_Bp, object ps_Ma_Km, object ps_Ma_Sp, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ong_Ba, object pi_Posted, object pi_English)
        {
            // SqlClient binds stored procedure parameters by name, so the array order need not
            // match the method signature. Here @ps_Ma_Bp comes before @ps_Ma_Dt0 although the
            // arguments come the other way round. The names must match the procedure's declared
            // parameters exactly.
            SqlParameter[] arParms ={new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries), 
									 new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1), 
									 new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2), 
									 new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct),
									 new SqlParameter("@ps_So_Ct1", ps_So_Ct1), 
									 new SqlParameter("@ps_So_Ct2", ps_So_Ct2), 
									 new SqlParameter("@pi_TTien_Nt1", pi_TTien_Nt1), 
									 new SqlParameter("@pi_TTien_Nt2", pi_TTien_Nt2), 
									 new SqlParameter("@ps_Tk", ps_Tk),
									 new SqlParameter("@ps_Tk_Du", ps_Tk_Du), 
									 new SqlParameter("@ps_No_Co", ps_No_Co), 
									 new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt), 
									 new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd), 
									 new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp), 
									 new SqlParameter("@ps_Ma_Dt0", ps_Ma_Dt0), 
									 new SqlParameter("@ps_Ma_Km", ps_Ma_Km),
									 new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp), 
									 new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai), 
									 new SqlParameter("@ps_Desc_EN", ps_Desc_EN), 
									 new SqlParameter("@ps_Ong_Ba", ps_Ong_Ba), 
									 new SqlParameter("@pi_Posted", pi_Posted), 
									 new SqlParameter("@pi_English", pi_English) };
            // The connection is handled the same way as in GetReportList: taken from EZConnection
            // and closed on both paths.
            SqlConnection sqlConnection = NorvaVel.EZConnection;
            DataTable myDataTable = new DataTable();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand();

            try
            {
                myCommand.CommandText = "spt_Report_KCT10";
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Connection = sqlConnection;
                myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                myCommand.Parameters.AddRange(arParms);

                myDataAdapter.SelectCommand = myCommand;
                // The result columns come entirely from the procedure, so renaming its output
                // columns changes the table the callers receive.
                myDataAdapter.Fill(myDataTable);

                NorvaVel.CloseConnection(sqlConnection);

                return myDataTable;
            }
            catch (Exception e)
            {
                NorvaVel.CloseConnection(sqlConnection);
                throw (new System.NotSupportedException((NorvaVel.MsgNotSupportCommand), e));
            }
        }

		/// <summary>
		/// Full-filter form of the KCT01 report, with 24 parameters sent to spt_Report_KCT01.
		/// pi_VND_NT is a plain int, so it is always sent as an Int value and can never be null or
		/// DBNull.
		/// </summary>
		public System.Data.DataTable KCT01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_So_Ct1, object ps_So_Ct2, object pi_TTien_Nt1, object pi_TTien_Nt2, object ps_Tk, 
											   object ps_Tk_Du, object ps_No_Co, object ps_Ma_Dt0, object ps_Ma_Dt, object ps_Ma_Dt_Du, object ps_Ma_Hd, object ps_Ma_Bp, object ps_Ma_Km, object ps_Ma_Sp, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ong_Ba, object pi_Posted, object pi_English, int pi_VND_NT)
        {
            // Unlike KCT10, this list adds @ps_Ma_Dt_Du and @pi_VND_NT. It also places @ps_Ma_Dt0
            // before @ps_Ma_Dt; this is harmless because binding is by name.
            SqlParameter[] arParms ={new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries), 
									 new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1), 
									 new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2), 
									 new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct),
									 new SqlParameter("@ps_So_Ct1", ps_So_Ct1), 
									 new SqlParameter("@ps_So_Ct2", ps_So_Ct2), 
									 new SqlParameter("@pi_TTien_Nt1", pi_TTien_Nt1), 
									 new SqlParameter("@pi_TTien_Nt2", pi_TTien_Nt2), 
									 new SqlParameter("@ps_Tk", ps_Tk),
									 new SqlParameter("@ps_Tk_Du", ps_Tk_Du), 
									 new SqlParameter("@ps_No_Co", ps_No_Co), 
									 new SqlParameter("@ps_Ma_Dt0", ps_Ma_Dt0), 
									 new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt),
									 new SqlParameter("@ps_Ma_Dt_Du", ps_Ma_Dt_Du),
									 new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd), 
									 new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp), 
									 new SqlParameter("@ps_Ma_Km", ps_Ma_Km),
									 new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp), 
									 new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai), 
									 new SqlParameter("@ps_Desc_EN", ps_Desc_EN), 
									 new SqlParameter("@ps_Ong_Ba", ps_Ong_Ba), 
									 new SqlParameter("@pi_Posted", pi_Posted), 
									 new SqlParameter("@pi_English", pi_English),
									 new SqlParameter("@pi_VND_NT", pi_VND_NT) };
            SqlConnection sqlConnection = NorvaVel.EZConnection;
            DataTable myDataTable = new DataTable();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand();

            try
            {
                // Both KCT01_Get overloads target this same procedure.
                myCommand.CommandText = "spt_Report_KCT01";
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Connection = sqlConnection;
                myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                myCommand.Parameters.AddRange(arParms);

                myDataAdapter.SelectCommand = myCommand;
                myDataAdapter.Fill(myDataTable);

                NorvaVel.CloseConnection(sqlConnection);

                return myDataTable;
            }
            catch (Exception e)
            {
                NorvaVel.CloseConnection(sqlConnection);
                throw (new System.NotSupportedException((NorvaVel.MsgNotSupportCommand), e));
            }
        }

        public System.Data.DataTable KCT01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object pi_English, int pi_VND_NT)
        {
            // DBNull.Value sends an explicit SQL NULL rather than omitting the parameter, so the
            // procedure gets NULL, not its declared default. The literal 1 for @pi_Posted is boxed
            // as int; a literal 0 would instead bind to the SqlParameter(string, SqlDbType)
            // overload and set no value.
            SqlParameter[] arParms ={new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries), 
									 new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1), 
									 new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2), 
									 new SqlParameter("@ps_Ma_Ct", System.DBNull.Value),
									 new SqlParameter("@ps_So_Ct1", System.DBNull.Value), 
									 new SqlParameter("@ps_So_Ct2", System.DBNull.Value), 
									 new SqlParameter("@pi_TTien_Nt1", System.DBNull.Value), 
									 new SqlParameter("@pi_TTien_Nt2", System.DBNull.Value), 
									 new SqlParameter("@ps_Tk", ps_Tk),
									 new SqlParameter("@ps_Tk_Du", System.DBNull.Value), 
									 new SqlParameter("@ps_No_Co", System.DBNull.Value), 
									 new SqlParameter("@ps_Ma_Dt0", System.DBNull.Value), 
									 new SqlParameter("@ps_Ma_Dt", System.DBNull.Value),
									 new SqlParameter("@ps_Ma_Dt_Du", System.DBNull.Value),
									 new SqlParameter("@ps_Ma_Hd", System.DBNull.Value), 
									 new SqlParameter("@ps_Ma_Bp", System.DBNull.Value), 
									 new SqlParameter("@ps_Ma_Km",System.DBNull.Value),
									 new SqlParameter("@ps_Ma_Sp", System.DBNull.Value), 
									 new SqlParameter("@ps_Dien_Giai", System.DBNull.Value),
									 new SqlParameter("@ps_Desc_EN", System.DBNull.Value), 
									 new SqlParameter("@ps_Ong_Ba", System.DBNull.Value),
									 new SqlParameter("@pi_Posted", 1),
									 new SqlParameter("@pi_English", pi_English),
									 new SqlParameter("@pi_VND_NT", pi_VND_NT) };
            SqlConnection sqlConnection = NorvaVel.EZConnection;
            DataTable myDataTable = new DataTable();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand();

            try
            {
                // Both overloads send the same 24 parameter names to this procedure. A change to
                // the procedure's signature has to be made in both parameter arrays.
                myCommand.CommandText = "spt_Report_KCT01";
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Connection = sqlConnection;
                myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                myCommand.Parameters.AddRange(arParms);

                myDataAdapter.SelectCommand = myCommand;
                // Apart from the fixed values, the execution and error handling are identical to
                // the long overload.
                myDataAdapter.Fill(myDataTable);

                NorvaVel.CloseConnection(sqlConnection);

                return myDataTable;
            }
            catch (Exception e)
            {
                NorvaVel.CloseConnection(sqlConnection);
                throw (new System.NotSupportedException((NorvaVel.MsgNotSupportCommand), e));
            }
        }

		public System.Data.DataTable KCT01NT_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_So_Ct1, object ps_So_Ct2, object pi_TTien_Nt1, object pi_TTien_Nt2, object ps_Tk, 
											     object ps_Tk_Du, object ps_No_Co, object ps_Ma_Tte, object ps_Ma_Dt0, object ps_Ma_Dt, object ps_Ma_Dt_Du, object ps_Ma_Hd, object ps_Ma_Bp, object ps_Ma_Km, object ps_Ma_Sp, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ong_Ba, object pi_Posted, object pi_English, int pi_VND_NT)
        {
            // @ps_Ma_Tte sits between @ps_No_Co and @ps_Ma_Dt0 in both the signature and the
            // array, and matching is again by name.
            SqlParameter[] arParms ={new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries), 
									 new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1), 
									 new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2), 
									 new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct),
									 new SqlParameter("@ps_So_Ct1", ps_So_Ct1), 
									 new SqlParameter("@ps_So_Ct2", ps_So_Ct2), 
									 new SqlParameter("@pi_TTien_Nt1", pi_TTien_Nt1), 
									 new SqlParameter("@pi_TTien_Nt2", pi_TTien_Nt2), 
									 new SqlParameter("@ps_Tk", ps_Tk),
									 new SqlParameter("@ps_Tk_Du", ps_Tk_Du), 
									 new SqlParameter("@ps_No_Co", ps_No_Co), 
									 new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte), 
									 new SqlParameter("@ps_Ma_Dt0", ps_Ma_Dt0), 
									 new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt),
									 new SqlParameter("@ps_Ma_Dt_Du", ps_Ma_Dt_Du),
									 new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd), 
									 new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp), 
									 new SqlParameter("@ps_Ma_Km", ps_Ma_Km),
									 new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp), 
									 new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai), 
									 new SqlParameter("@ps_Desc_EN", ps_Desc_EN), 
									 new SqlParameter("@ps_Ong_Ba", ps_Ong_Ba), 
									 new SqlParameter("@pi_Posted", pi_Posted), 
									 new SqlParameter("@pi_English", pi_English),
									 new SqlParameter("@pi_VND_NT", pi_VND_NT) };
            SqlConnection sqlConnection = NorvaVel.EZConnection;
            DataTable myDataTable = new DataTable();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand();

            try
            {
                // This is a separate procedure from spt_Report_KCT01, so the two can return
                // different column sets.
                myCommand.CommandText = "spt_Report_KCT01NT";
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Connection = sqlConnection;
                myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                myCommand.Parameters.AddRange(arParms);

                myDataAdapter.SelectCommand = myCommand;
                myDataAdapter.Fill(myDataTable);

                NorvaVel.CloseConnection(sqlConnection);

                return myDataTable;
            }
            catch (Exception e)
            {
                NorvaVel.CloseConnection(sqlConnection);
                throw (new System.NotSupportedException((NorvaVel.MsgNotSupportCommand), e));
            }
        }

		/// <summary>
		/// Sends seven values to spt_Report_KTH21 and returns its first result set. The currency
		/// code and the int VND flag are passed alongside the account and date range.
		/// </summary>
		public System.Data.DataTable KTH21_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Tte, int pi_VND_NT, object pi_English)
        {
            // @pi_VND_NT comes before @pi_English here, while the other report methods put it
            // after. Because parameters bind by name, the order has no effect.
            SqlParameter[] arParms ={new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries), 
									 new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1), 
									 new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2), 
									 new SqlParameter("@ps_Tk", ps_Tk),
									 new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte),
									 new SqlParameter("@pi_VND_NT", pi_VND_NT),
									 new SqlParameter("@pi_English", pi_English) };
            SqlConnection sqlConnection = NorvaVel.EZConnection;
            DataTable myDataTable = new DataTable();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand();

            try
            {
                // Only the procedure name and the parameter list differ from the other report
                // methods; the connection, timeout and error path are shared.
                myCommand.CommandText = "spt_Report_KTH21";
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Connection = sqlConnection;
                myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                myCommand.Parameters.AddRange(arParms);

                myDataAdapter.SelectCommand = myCommand;
                myDataAdapter.Fill(myDataTable);

                NorvaVel.CloseConnection(sqlConnection);

                return myDataTable;
            }
            catch (Exception e)
            {
                NorvaVel.CloseConnection(sqlConnection);
                throw (new System.NotSupportedException((NorvaVel.MsgNotSupportCommand), e));
            }
        }

		public System.Data.DataTable KTH22_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_No_Co, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt,
                                               object pi_English, int pi_VND_NT)
        {
            // The array order matches the signature except for the last two entries, which are
            // swapped with no effect on binding.
            SqlParameter[] arParms ={new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries), 
									 new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1), 
									 new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2), 
									 new SqlParameter("@ps_No_Co", ps_No_Co),
									 new SqlParameter("@ps_Tk", ps_Tk),
									 new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp), 
									 new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd), 
									 new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt), 
									 new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt), 
									 new SqlParameter("@pi_VND_NT", pi_VND_NT),
									 new SqlParameter("@pi_English", pi_English) };
            SqlConnection sqlConnection = NorvaVel.EZConnection;
            DataTable myDataTable = new DataTable();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand();

            try
            {
                // The result is the procedure's first result set, loaded into a new table.
                myCommand.CommandText = "spt_Report_KTH22";
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Connection = sqlConnection;
                myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                myCommand.Parameters.AddRange(arParms);

                myDataAdapter.SelectCommand = myCommand;
                myDataAdapter.Fill(myDataTable);

                NorvaVel.CloseConnection(sqlConnection);

                return myDataTable;
            }
            catch (Exception e)
            {
                NorvaVel.CloseConnection(sqlConnection);
                throw (new System.NotSupportedException((NorvaVel.MsgNotSupportCommand), e));
            }
        }

		/// <summary>
		/// Sends nine filters to spt_Report_KCT01NB and returns its first result set.
		/// </summary>
		public System.Data.DataTable KCT01NB_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_Tk, object ps_No_Co, object ps_Ma_Dt,
                                               object pi_English, int pi_VND_NT)
        {
            // This is a narrower filter set than KCT01_Get; no parameters for document numbers,
            // amounts or descriptions are sent.
            SqlParameter[] arParms ={new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries), 
									 new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1), 
									 new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2), 
									 new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct),
									 new SqlParameter("@ps_Tk", ps_Tk),
									 new SqlParameter("@ps_No_Co", ps_No_Co), 
									 new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt),
									 new SqlParameter("@pi_English", pi_English),
									 new SqlParameter("@pi_VND_NT", pi_VND_NT) };
            SqlConnection sqlConnection = NorvaVel.EZConnection;
            DataTable myDataTable = new DataTable();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand();

            try
            {
                // The procedure name alone selects the report variant. The connection and error
                // handling match the other methods.
                myCommand.CommandText = "spt_Report_KCT01NB";
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Connection = sqlConnection;
                myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                myCommand.Parameters.AddRange(arParms);

                myDataAdapter.SelectCommand = myCommand;
                myDataAdapter.Fill(myDataTable);

                NorvaVel.CloseConnection(sqlConnection);

                return myDataTable;
            }
            catch (Exception e)
            {
                NorvaVel.CloseConnection(sqlConnection);
                throw (new System.NotSupportedException((NorvaVel.MsgNotSupportCommand), e));
            }
        }


		public System.Data.DataTable KCT01SC_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_Tk, object ps_Tk_Du, object ps_No_Co, object ps_Ma_Dt, object ps_Ma_Dt_Du,
                                               object pi_English, int pi_VND_NT)
        {
            // Every value is passed through unchanged. Only pi_VND_NT is fixed to Int by its C#
            // type; the others take whatever type their runtime value implies.
            SqlParameter[] arParms ={new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries), 
									 new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1), 
									 new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2), 
									 new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct),
									 new SqlParameter("@ps_Tk", ps_Tk),
									 new SqlParameter("@ps_Tk_Du", ps_Tk_Du),
									 new SqlParameter("@ps_No_Co", ps_No_Co),
									 new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt), 
									 new SqlParameter("@ps_Ma_Dt_Du", ps_Ma_Dt_Du),
									 new SqlParameter("@pi_English", pi_English),
									 new SqlParameter("@pi_VND_NT", pi_VND_NT) };
            SqlConnection sqlConnection = NorvaVel.EZConnection;
            DataTable myDataTable = new DataTable();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand();

            try
            {
                // As in every method here, a failure in the call or the fill ends in the
                // NotSupportedException wrapper below.
                myCommand.CommandText = "spt_Report_KCT01SC";
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Connection = sqlConnection;
                myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                myCommand.Parameters.AddRange(arParms);

                myDataAdapter.SelectCommand = myCommand;
                myDataAdapter.Fill(myDataTable);

                // The connection is released only after Fill has copied all rows into the table.
                NorvaVel.CloseConnection(sqlConnection);

                return myDataTable;
            }
            catch (Exception e)
            {
                NorvaVel.CloseConnection(sqlConnection);
                // The original exception is kept as InnerException; only the message is replaced
                // by the shared NorvaVel.MsgNotSupportCommand text.
                throw (new System.NotSupportedException((NorvaVel.MsgNotSupportCommand), e));
            }
        }
    }
}
