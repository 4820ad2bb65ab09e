/*
 * Runs SQL Server stored procedures through System.Data.SqlClient, one procedure per public
 * method, and hands back either the result set or the procedure's output values. Every method
 * follows the same sequence. It builds a SqlParameter array from its arguments, takes the
 * connection from NorvaVel.EZConnection, and configures a stored-procedure SqlCommand with
 * NorvaVel.LocalCommandTimeout. It then runs the command and calls NorvaVel.CloseConnection on
 * both the success path and the failure path. The query methods load results with
 * SqlDataAdapter.Fill, while SaveReportRow uses ExecuteNonQuery and reads output parameters back.
 * Exceptions raised inside the try blocks reach callers as NotSupportedException, with the
 * original exception kept as InnerException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace NorvaVel
{
	/// <summary>
	/// This class wraps the report-list, report-save and report-query stored procedures. Each
	/// method takes its connection from NorvaVel.EZConnection, runs a single call, and returns
	/// a DataTable, or for the save method a result code.
	/// </summary>
	public class ReportDataAccess
	{
		/// <summary>
		/// The class has no fields, so instances carry no state. Each call builds and discards its
		/// own command, adapter and table, and only the connection comes from outside, through
		/// NorvaVel.EZConnection.
		/// </summary>
		public ReportDataAccess()
		{
		}
		/// <summary>
		/// Both arguments are typed object, so the SQL type of each parameter is inferred from the
		/// runtime type of the value passed. A C# null leaves the parameter without a value, so the
		/// procedure's default applies or the call fails if there is none. Pass DBNull.Value to
		/// send SQL NULL instead.
		/// </summary>
		public DataTable GetReportList(object ps_UserName, object ps_Groups)
		{
			// The command is a stored procedure, so SqlClient binds parameters by name. The order
			// inside this array therefore does not decide which procedure argument receives which
			// value.
			SqlParameter[] mySqlParameterList = new SqlParameter[2]{new SqlParameter(Native.M("15FUT4OPTh UQ/79A/7f"), ps_UserName), new SqlParameter(Native.M("15FUT4OPTh UQ/<7>/><"), ps_Groups)};
			// The connection is read before the try block. An exception thrown while obtaining it
			// reaches the caller unwrapped, and CloseConnection is not called for it.
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter();
			SqlCommand mySqlCommand = new SqlCommand();
			try
			{
				mySqlCommand.CommandText = Native.M("15FUT8<5;8742385B9D286;ADC13>9?D");
				mySqlCommand.CommandType = CommandType.StoredProcedure;
				mySqlCommand.Connection = myConnection;
				// CommandTimeout is in seconds, and SqlCommand treats 0 as no limit. If
				// LocalCommandTimeout is 0, a slow procedure can block this call indefinitely.
				mySqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				mySqlCommand.Parameters.AddRange(mySqlParameterList);
				mySqlDataAdapter.SelectCommand = mySqlCommand;
				// Fill opens a closed connection itself and returns it to the closed state
				// afterwards, but it leaves an already open connection open. On success the
				// returned table is never null: a result set with no rows yields a table with
				// columns and zero rows.
				mySqlDataAdapter.Fill(myDataTable);
				// The connection is closed here on the success path. The catch closes it when an
				// error skips this line.
				NorvaVel.CloseConnection(myConnection);
				return myDataTable;
			}
			catch (System.Exception ex)
			{
				NorvaVel.CloseConnection(myConnection);
				// Every failure inside the try, including SqlException and command timeouts,
				// surfaces as NotSupportedException. The SQL error number and text are only on
				// InnerException. The message string is the same in every method of this class, so
				// it does not by itself show which call failed.
				throw new NotSupportedException(Native.M("15FUT5?5DC13>9?C3=4A3_15FUT8<5;8742385B9D286;ADC13>9?D;39+96_3;"), ex);
			}
		}
		/// <summary>
		/// pi_Stt is passed by ref and goes both ways. After a successful call it holds the value
		/// the procedure wrote back, and the return value is the integer taken from the last,
		/// output-only parameter. If anything throws, pi_Stt keeps the value the caller passed in,
		/// because it is assigned only after ExecuteNonQuery succeeds.
		/// </summary>
		public int SaveReportRow(bool pb_NewChecked, ref object pi_Stt, object pi_Stt0, object ps_Bar, object ps_Bar_E, object ps_Title, object ps_Title_E, object ps_FormFile, object ps_RepoFile, object ps_RepoGrp, object ps_Series, object pb_OnTop)
		{
			// There are thirteen entries: twelve carry the method arguments, and the last has no
			// value and only receives output. Indexes 1 and 12 are used by position below, so
			// inserting or moving entries must keep those indexes pointing at the same parameters.
			// pb_NewChecked is a bool, so it is inferred as bit; pb_OnTop is object, so its type
			// follows whatever the caller passes.
			SqlParameter[] mySqlParameterList = new SqlParameter[13]{new SqlParameter(Native.M("15FUT7<BA;<55963?DC17/8?"), pb_NewChecked), new SqlParameter(Native.M("15FUT63DCU"), pi_Stt), new SqlParameter(Native.M("15FUT63DC83;?DY_"), pi_Stt0), new SqlParameter(Native.M("15FUT9?;@"), ps_Bar), new SqlParameter(Native.M("15LUT9?;@;E"), ps_Bar_E), new SqlParameter(Native.M("15FUT;MMA:6809"), ps_Title), new SqlParameter(Native.M("15FUT;MMA:6=U3_"), ps_Title_E), new SqlParameter(Native.M("15FUT1CC;73IA;"), ps_FormFile), new SqlParameter(Native.M("15FUT51942A:9A;"), ps_RepoFile), new SqlParameter(Native.M("15FUT4OPTh UQ/<7>/><"), ps_RepoGrp), new SqlParameter(Native.M("15FUT5>BD_"), ps_Series), new SqlParameter(Native.M("15FUTM<?"), pb_OnTop), new SqlParameter(Native.M("15FUT7<BA;<F<>?>3CV_"), SqlDbType.BigInt)};
			// Fixing index 1 as BigInt stops its type from being inferred from the incoming value,
			// so the value read back is a boxed long or DBNull. For example, a caller that passes
			// the int 5 gets back a boxed long, and unboxing that straight to int throws.
			mySqlParameterList[1].Direction = ParameterDirection.InputOutput;
			mySqlParameterList[1].SqlDbType = SqlDbType.BigInt;
			// Index 12 was created with the (string, SqlDbType) overload as BigInt and is switched
			// to Int here. This matches the (int) unboxing on the return line. A NULL output comes
			// back as DBNull instead, and that cast then throws inside the try, so the caller sees
			// NotSupportedException.
			mySqlParameterList[12].Direction = ParameterDirection.Output;
			mySqlParameterList[12].SqlDbType = SqlDbType.Int;
			SqlConnection myConnection = NorvaVel.EZConnection;
			SqlCommand mySqlCommand = new SqlCommand();
			try
			{
				mySqlCommand.CommandText = Native.M("15FUT8<5;8742385B9D286;AM4B42T;NZ");
				mySqlCommand.CommandType = CommandType.StoredProcedure;
				mySqlCommand.Connection = myConnection;
				mySqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				mySqlCommand.Parameters.AddRange(mySqlParameterList);
				// Unlike Fill, ExecuteNonQuery does not open the connection by itself, so the
				// connection must already be open at this point. A closed connection throws
				// InvalidOperationException, which the catch wraps like any other failure.
				mySqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(myConnection);
				// Output parameter values are filled in when ExecuteNonQuery returns, so reading
				// them after CloseConnection still sees them.
				pi_Stt = mySqlParameterList[1].Value;
				return (int)mySqlParameterList[12].Value;
			}
			catch (System.Exception ex)
			{
				NorvaVel.CloseConnection(myConnection);
				throw new NotSupportedException(Native.M("15FUT5?5DC13>9?C3=4A3_15FUT8<5;8742385B9D286;ADC13>9?D;39+96_3;"), ex);
			}
		}
		/// <summary>
		/// Twenty-two filter values, one per argument, go to a single procedure, and its result set
		/// comes back as a table. Because binding is by name, the array need not follow the
		/// signature: ps_Ma_Bp and ps_Ma_Dt0 appear in the array in the reverse of their signature
		/// order.
		/// </summary>
		public DataTable KCT10_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_So_Ct1, object ps_So_Ct2, object pi_TTien_Nt1, object pi_TTien_Nt2, object ps_Tk, object ps_Tk_Du, object ps_No_Co, object ps_Ma_Dt, object ps_Ma_Hd, object ps_Ma_Dt0, object ps_Ma_Bp, object ps_Ma_Km, object ps_Ma_Sp, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ong_Ba, object pi_Posted, object pi_English)
		{
			// No argument is checked or converted here, so null, DBNull.Value and empty strings
			// reach the procedure unchanged, and they differ there. Null leaves the parameter
			// without a value so the procedure's default applies, DBNull.Value sends SQL NULL, and
			// an empty string is sent as a zero-length value.
			SqlParameter[] mySqlParameterList = new SqlParameter[22]{new SqlParameter(Native.M("15FUS697<C5wVY_"), ps_Subsidiaries), new SqlParameter(Native.M("15FUU672@gQ]"), pd_Ngay_Ct1), new SqlParameter(Native.M("15FUU6:5@gQW"), pd_Ngay_Ct2), new SqlParameter(Native.M("15FS;8<95e<@"), ps_Ma_Ct), new SqlParameter(Native.M("15FUX887=fWY_"), ps_So_Ct1), new SqlParameter(Native.M("15FUX887=fP\\_"), ps_So_Ct2), new SqlParameter(Native.M("15FUU8B9;C6hXY_"), pi_TTien_Nt1), new SqlParameter(Native.M("15FUU8B9;C6`P\\_"), pi_TTien_Nt2), new SqlParameter(Native.M("15FUX847AfZ_"), ps_Tk), new SqlParameter(Native.M("15FUW9;6QfZ_"), ps_Tk_Du), new SqlParameter(Native.M("15FUU@:5?B3fZW_"), ps_No_Co), new SqlParameter(Native.M("15FUU<6Qfh_"), ps_Ma_Dt), new SqlParameter(Native.M("15FUU2>;fZ_"), ps_Ma_Hd), new SqlParameter(Native.M("15FUZ4:53?;fh_"), ps_Ma_Bp), new SqlParameter(Native.M("15FUU<6Q4fh_"), ps_Ma_Dt0), new SqlParameter(Native.M("15FUU3>gZ_"), ps_Ma_Km), new SqlParameter(Native.M("15FUU6?gZ_"), ps_Ma_Sp), new SqlParameter(Native.M("15LUU843793B4@g7<52>gZ_"), ps_Dien_Giai), new SqlParameter(Native.M("15LUT87CgZ_"), ps_Desc_EN), new SqlParameter(Native.M("15LUV>8gQ]gZV_"), ps_Ong_Ba), new SqlParameter(Native.M("15FUW;6E4@gQg_"), pi_Posted), new SqlParameter(Native.M("15LUU<;:;gQV_"), pi_English)};
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter();
			SqlCommand mySqlCommand = new SqlCommand();
			try
			{
				mySqlCommand.CommandText = Native.M("15FUT8<5;8742385B9D286;ADC72>5D65?");
				mySqlCommand.CommandType = CommandType.StoredProcedure;
				mySqlCommand.Connection = myConnection;
				mySqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				mySqlCommand.Parameters.AddRange(mySqlParameterList);
				mySqlDataAdapter.SelectCommand = mySqlCommand;
				mySqlDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return myDataTable;
			}
			catch (System.Exception ex)
			{
				NorvaVel.CloseConnection(myConnection);
				throw new NotSupportedException(Native.M("15FUT5?5DC13>9?C3=4A3_15FUT8<5;8742385B9D286;ADC13>9?D;39+96_3;"), ex);
			}
		}
		/// <summary>
		/// This is the full twenty-four-parameter form. Compared with KCT10_Get it adds ps_Ma_Dt_Du
		/// and the int pi_VND_NT. Since pi_VND_NT is an int, it can never be null or DBNull and
		/// always sends a value. The shorter overload below uses the same procedure name string.
		/// </summary>
		public DataTable KCT01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_So_Ct1, object ps_So_Ct2, object pi_TTien_Nt1, object pi_TTien_Nt2, object ps_Tk, object ps_Tk_Du, object ps_No_Co, object ps_Ma_Dt0, object ps_Ma_Dt, object ps_Ma_Dt_Du, object ps_Ma_Hd, object ps_Ma_Bp, object ps_Ma_Km, object ps_Ma_Sp, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ong_Ba, object pi_Posted, object pi_English, int pi_VND_NT)
		{
			// pi_VND_NT is an int variable, not a constant, so this constructor still binds to the
			// (string, object) overload. Only a literal 0 converts implicitly to SqlDbType and
			// would select the type overload instead.
			SqlParameter[] mySqlParameterList = new SqlParameter[24]{new SqlParameter(Native.M("15FUS697<C5wVY_"), ps_Subsidiaries), new SqlParameter(Native.M("15FUU672@gQ]"), pd_Ngay_Ct1), new SqlParameter(Native.M("15FUU6:5@gQW"), pd_Ngay_Ct2), new SqlParameter(Native.M("15FS;8<95e<@"), ps_Ma_Ct), new SqlParameter(Native.M("15FUX887=fWY_"), ps_So_Ct1), new SqlParameter(Native.M("15FUX887=fP\\_"), ps_So_Ct2), new SqlParameter(Native.M("15FUU8B9;C6hXY_"), pi_TTien_Nt1), new SqlParameter(Native.M("15FUU8B9;C6`P\\_"), pi_TTien_Nt2), new SqlParameter(Native.M("15FUX847AfZ_"), ps_Tk), new SqlParameter(Native.M("15FUW9;6QfZ_"), ps_Tk_Du), new SqlParameter(Native.M("15FUU@:5?B3fZW_"), ps_No_Co), new SqlParameter(Native.M("15FUU<6Q4fh_"), ps_Ma_Dt0), new SqlParameter(Native.M("15FUU<6Qfh_"), ps_Ma_Dt), new SqlParameter(Native.M("15FUU<6Q_15FUW9<CRfh_"), ps_Ma_Dt_Du), new SqlParameter(Native.M("15FUU2>;fZ_"), ps_Ma_Hd), new SqlParameter(Native.M("15FUZ4:53?;fh_"), ps_Ma_Bp), new SqlParameter(Native.M("15FUU3>gZ_"), ps_Ma_Km), new SqlParameter(Native.M("15FUU6?gZ_"), ps_Ma_Sp), new SqlParameter(Native.M("15LUU843793B4@g7<52>gZ_"), ps_Dien_Giai), new SqlParameter(Native.M("15LUT87CgZ_"), ps_Desc_EN), new SqlParameter(Native.M("15LUV>8gQ]gZV_"), ps_Ong_Ba), new SqlParameter(Native.M("15FUW;6E4@gQg_"), pi_Posted), new SqlParameter(Native.M("15LUU<;:;gQV_"), pi_English), new SqlParameter(Native.M("15LUU<;:;_15FUV:?D7_"), pi_VND_NT)};
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter();
			SqlCommand mySqlCommand = new SqlCommand();
			try
			{
				mySqlCommand.CommandText = Native.M("15FUT8<5;8742385B9D286;ADC41;=8?");
				mySqlCommand.CommandType = CommandType.StoredProcedure;
				mySqlCommand.Connection = myConnection;
				mySqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				mySqlCommand.Parameters.AddRange(mySqlParameterList);
				mySqlDataAdapter.SelectCommand = mySqlCommand;
				mySqlDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return myDataTable;
			}
			catch (System.Exception ex)
			{
				NorvaVel.CloseConnection(myConnection);
				throw new NotSupportedException(Native.M("15FUT5?5DC13>9?C3=4A3_15FUT8<5;8742385B9D286;ADC13>9?D;39+96_3;"), ex);
			}
		}
		/// <summary>
		/// This shorter form takes only the subsidiaries, the two dates, ps_Tk, pi_English and
		/// pi_VND_NT. It sends DBNull.Value for every other filter and fixes at 1 the parameter
		/// that the full overload fills from pi_Posted.
		/// </summary>
		public DataTable KCT01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object pi_English, int pi_VND_NT)
		{
			// DBNull.Value is used rather than null, so each of these filters is sent as SQL NULL
			// instead of falling back to a procedure default. The literal 1 binds to the (string,
			// object) overload because only a literal 0 converts to SqlDbType. The (object) cast
			// on pi_VND_NT does not change which overload is chosen.
			SqlParameter[] mySqlParameterList = new SqlParameter[24]{new SqlParameter(Native.M("15FUS697<C5wVY_"), ps_Subsidiaries), new SqlParameter(Native.M("15FUU672@gQ]"), pd_Ngay_Ct1), new SqlParameter(Native.M("15FUU6:5@gQW"), pd_Ngay_Ct2), new SqlParameter(Native.M("15FS;8<95e<@"), DBNull.Value), new SqlParameter(Native.M("15FUX887=fWY_"), DBNull.Value), new SqlParameter(Native.M("15FUX887=fP\\_"), DBNull.Value), new SqlParameter(Native.M("15FUU8B9;C6hXY_"), DBNull.Value), new SqlParameter(Native.M("15FUU8B9;C6`P\\_"), DBNull.Value), new SqlParameter(Native.M("15FUX847AfZ_"), ps_Tk), new SqlParameter(Native.M("15FUW9;6QfZ_"), DBNull.Value), new SqlParameter(Native.M("15FUU@:5?B3fZW_"), DBNull.Value), new SqlParameter(Native.M("15FUU<6Q4fh_"), DBNull.Value), new SqlParameter(Native.M("15FUU<6Qfh_"), DBNull.Value), new SqlParameter(Native.M("15FUU<6Q_15FUW9<CRfh_"), DBNull.Value), new SqlParameter(Native.M("15FUU2>;fZ_"), DBNull.Value), new SqlParameter(Native.M("15FUZ4:53?;fh_"), DBNull.Value), new SqlParameter(Native.M("15FUU3>gZ_"), DBNull.Value), new SqlParameter(Native.M("15FUU6?gZ_"), DBNull.Value), new SqlParameter(Native.M("15LUU843793B4@g7<52>gZ_"), DBNull.Value), new SqlParameter(Native.M("15LUT87CgZ_"), DBNull.Value), new SqlParameter(Native.M("15LUV>8gQ]gZV_"), DBNull.Value), new SqlParameter(Native.M("15FUW;6E4@gQg_"), 1), new SqlParameter(Native.M("15LUU<;:;gQV_"), pi_English), new SqlParameter(Native.M("15LUU<;:;_15FUV:?D7_"), (object)pi_VND_NT)};
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter();
			SqlCommand mySqlCommand = new SqlCommand();
			try
			{
				// This is the same procedure name string as in the full overload, so renaming the
				// procedure means changing both places.
				mySqlCommand.CommandText = Native.M("15FUT8<5;8742385B9D286;ADC41;=8?");
				mySqlCommand.CommandType = CommandType.StoredProcedure;
				mySqlCommand.Connection = myConnection;
				mySqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				mySqlCommand.Parameters.AddRange(mySqlParameterList);
				mySqlDataAdapter.SelectCommand = mySqlCommand;
				mySqlDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return myDataTable;
			}
			catch (System.Exception ex)
			{
				NorvaVel.CloseConnection(myConnection);
				throw new NotSupportedException(Native.M("15FUT5?5DC13>9?C3=4A3_15FUT8<5;8742385B9D286;ADC13>9?D;39+96_3;"), ex);
			}
		}
		/// <summary>
		/// Twenty-five parameters go to a procedure name of its own. The list is the full KCT01_Get
		/// list plus ps_Ma_Tte, placed after ps_No_Co, and that placement has no effect on binding.
		/// </summary>
		public DataTable KCT01NT_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_So_Ct1, object ps_So_Ct2, object pi_TTien_Nt1, object pi_TTien_Nt2, object ps_Tk, object ps_Tk_Du, object ps_No_Co, object ps_Ma_Tte, object ps_Ma_Dt0, object ps_Ma_Dt, object ps_Ma_Dt_Du, object ps_Ma_Hd, object ps_Ma_Bp, object ps_Ma_Km, object ps_Ma_Sp, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ong_Ba, object pi_Posted, object pi_English, int pi_VND_NT)
		{
			SqlParameter[] mySqlParameterList = new SqlParameter[25]{new SqlParameter(Native.M("15FUS697<C5wVY_"), ps_Subsidiaries), new SqlParameter(Native.M("15FUU672@gQ]"), pd_Ngay_Ct1), new SqlParameter(Native.M("15FUU6:5@gQW"), pd_Ngay_Ct2), new SqlParameter(Native.M("15FS;8<95e<@"), ps_Ma_Ct), new SqlParameter(Native.M("15FUX887=fWY_"), ps_So_Ct1), new SqlParameter(Native.M("15FUX887=fP\\_"), ps_So_Ct2), new SqlParameter(Native.M("15FUU8B9;C6hXY_"), pi_TTien_Nt1), new SqlParameter(Native.M("15FUU8B9;C6`P\\_"), pi_TTien_Nt2), new SqlParameter(Native.M("15FUX847AfZ_"), ps_Tk), new SqlParameter(Native.M("15FUW9;6QfZ_"), ps_Tk_Du), new SqlParameter(Native.M("15FUU@:5?B3fZW_"), ps_No_Co), new SqlParameter(Native.M("15FUW9B97fZ_"), ps_Ma_Tte), new SqlParameter(Native.M("15FUU<6Q4fh_"), ps_Ma_Dt0), new SqlParameter(Native.M("15FUU<6Qfh_"), ps_Ma_Dt), new SqlParameter(Native.M("15FUU<6Q_15FUW9<CRfh_"), ps_Ma_Dt_Du), new SqlParameter(Native.M("15FUU2>;fZ_"), ps_Ma_Hd), new SqlParameter(Native.M("15FUZ4:53?;fh_"), ps_Ma_Bp), new SqlParameter(Native.M("15FUU3>gZ_"), ps_Ma_Km), new SqlParameter(Native.M("15FUU6?gZ_"), ps_Ma_Sp), new SqlParameter(Native.M("15LUU843793B4@g7<52>gZ_"), ps_Dien_Giai), new SqlParameter(Native.M("15LUT87CgZ_"), ps_Desc_EN), new SqlParameter(Native.M("15LUV>8gQ]gZV_"), ps_Ong_Ba), new SqlParameter(Native.M("15FUW;6E4@gQg_"), pi_Posted), new SqlParameter(Native.M("15LUU<;:;gQV_"), pi_English), new SqlParameter(Native.M("15LUU<;:;_15FUV:?D7_"), (object)pi_VND_NT)};
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter();
			SqlCommand mySqlCommand = new SqlCommand();
			try
			{
				mySqlCommand.CommandText = Native.M("15FUT8<5;8742385B9D286;ADC41;2?9B<");
				mySqlCommand.CommandType = CommandType.StoredProcedure;
				mySqlCommand.Connection = myConnection;
				mySqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				mySqlCommand.Parameters.AddRange(mySqlParameterList);
				mySqlDataAdapter.SelectCommand = mySqlCommand;
				mySqlDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return myDataTable;
			}
			catch (System.Exception ex)
			{
				NorvaVel.CloseConnection(myConnection);
				throw new NotSupportedException(Native.M("15FUT5?5DC13>9?C3=4A3_15FUT8<5;8742385B9D286;ADC13>9?D;39+96_3;"), ex);
			}
		}
		/// <summary>
		/// The int pi_VND_NT comes before the object pi_English here, the reverse of the KCT01
		/// methods. Because pi_English is object, two int arguments given in the other method's
		/// order still compile, and each value is then sent under the other parameter's name.
		/// </summary>
		public DataTable KTH21_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Tte, int pi_VND_NT, object pi_English)
		{
			SqlParameter[] mySqlParameterList = new SqlParameter[7]{new SqlParameter(Native.M("15FUS697<C5wVY_"), ps_Subsidiaries), new SqlParameter(Native.M("15FUU672@gQ]"), pd_Ngay_Ct1), new SqlParameter(Native.M("15FUU6:5@gQW"), pd_Ngay_Ct2), new SqlParameter(Native.M("15FUX847AfZ_"), ps_Tk), new SqlParameter(Native.M("15FUW9B97fZ_"), ps_Ma_Tte), new SqlParameter(Native.M("15LUU<;:;_15FUV:?D7_"), (object)pi_VND_NT), new SqlParameter(Native.M("15LUU<;:;gQV_"), pi_English)};
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter();
			SqlCommand mySqlCommand = new SqlCommand();
			try
			{
				mySqlCommand.CommandText = Native.M("15FUT8<5;8742385B9D286;A3C41<8939");
				mySqlCommand.CommandType = CommandType.StoredProcedure;
				mySqlCommand.Connection = myConnection;
				mySqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				mySqlCommand.Parameters.AddRange(mySqlParameterList);
				mySqlDataAdapter.SelectCommand = mySqlCommand;
				mySqlDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return myDataTable;
			}
			catch (System.Exception ex)
			{
				NorvaVel.CloseConnection(myConnection);
				throw new NotSupportedException(Native.M("15FUT5?5DC13>9?C3=4A3_15FUT8<5;8742385B9D286;ADC13>9?D;39+96_3;"), ex);
			}
		}
		/// <summary>
		/// Eleven parameters, including ps_Ma_Nh_Dt, which no other method here sends. The array
		/// puts pi_VND_NT before pi_English, the reverse of the signature, which binding by name
		/// allows.
		/// </summary>
		public DataTable KTH22_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_No_Co, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English, int pi_VND_NT)
		{
			SqlParameter[] mySqlParameterList = new SqlParameter[11]{new SqlParameter(Native.M("15FUS697<C5wVY_"), ps_Subsidiaries), new SqlParameter(Native.M("15FUU672@gQ]"), pd_Ngay_Ct1), new SqlParameter(Native.M("15FUU6:5@gQW"), pd_Ngay_Ct2), new SqlParameter(Native.M("15FUU@:5?B3fZW_"), ps_No_Co), new SqlParameter(Native.M("15FUX847AfZ_"), ps_Tk), new SqlParameter(Native.M("15FUZ4:53?;fh_"), ps_Ma_Bp), new SqlParameter(Native.M("15FUU2>;fZ_"), ps_Ma_Hd), new SqlParameter(Native.M("15LUU:A3?7_15FUU<6QfWY_"), ps_Ma_Nh_Dt), new SqlParameter(Native.M("15FUU<6Qfh_"), ps_Ma_Dt), new SqlParameter(Native.M("15LUU<;:;_15FUV:?D7_"), (object)pi_VND_NT), new SqlParameter(Native.M("15LUU<;:;gQV_"), pi_English)};
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter();
			SqlCommand mySqlCommand = new SqlCommand();
			try
			{
				mySqlCommand.CommandText = Native.M("15FUT8<5;8742385B9D286;A3C18;9@4088");
				mySqlCommand.CommandType = CommandType.StoredProcedure;
				mySqlCommand.Connection = myConnection;
				mySqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				mySqlCommand.Parameters.AddRange(mySqlParameterList);
				mySqlDataAdapter.SelectCommand = mySqlCommand;
				mySqlDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return myDataTable;
			}
			catch (System.Exception ex)
			{
				NorvaVel.CloseConnection(myConnection);
				throw new NotSupportedException(Native.M("15FUT5?5DC13>9?C3=4A3_15FUT8<5;8742385B9D286;ADC13>9?D;39+96_3;"), ex);
			}
		}
		/// <summary>
		/// Nine parameters, a subset of the KCT01_Get filters without the document-number, amount,
		/// ps_Tk_Du or ps_Ma_Dt_Du arguments, sent to a procedure name of its own.
		/// </summary>
		public DataTable KCT01NB_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_Tk, object ps_No_Co, object ps_Ma_Dt, object pi_English, int pi_VND_NT)
		{
			SqlParameter[] mySqlParameterList = new SqlParameter[9]{new SqlParameter(Native.M("15FUS697<C5wVY_"), ps_Subsidiaries), new SqlParameter(Native.M("15FUU672@gQ]"), pd_Ngay_Ct1), new SqlParameter(Native.M("15FUU6:5@gQW"), pd_Ngay_Ct2), new SqlParameter(Native.M("15FS;8<95e<@"), ps_Ma_Ct), new SqlParameter(Native.M("15FUX847AfZ_"), ps_Tk), new SqlParameter(Native.M("15FUU@:5?B3fZW_"), ps_No_Co), new SqlParameter(Native.M("15FUU<6Qfh_"), ps_Ma_Dt), new SqlParameter(Native.M("15LUU<;:;gQV_"), pi_English), new SqlParameter(Native.M("15LUU<;:;_15FUV:?D7_"), (object)pi_VND_NT)};
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter();
			SqlCommand mySqlCommand = new SqlCommand();
			try
			{
				mySqlCommand.CommandText = Native.M("15FUT8<5;8742385B9D286;ADC41;A3C<411B");
				mySqlCommand.CommandType = CommandType.StoredProcedure;
				mySqlCommand.Connection = myConnection;
				mySqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				mySqlCommand.Parameters.AddRange(mySqlParameterList);
				mySqlDataAdapter.SelectCommand = mySqlCommand;
				mySqlDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return myDataTable;
			}
			catch (System.Exception ex)
			{
				NorvaVel.CloseConnection(myConnection);
				throw new NotSupportedException(Native.M("15FUT5?5DC13>9?C3=4A3_15FUT8<5;8742385B9D286;ADC13>9?D;39+96_3;"), ex);
			}
		}
		/// <summary>
		/// Eleven parameters: the KCT01NB_Get set plus ps_Tk_Du and ps_Ma_Dt_Du, sent to a
		/// procedure name of its own.
		/// </summary>
		public DataTable KCT01SC_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_Tk, object ps_Tk_Du, object ps_No_Co, object ps_Ma_Dt, object ps_Ma_Dt_Du, object pi_English, int pi_VND_NT)
		{
			SqlParameter[] mySqlParameterList = new SqlParameter[11]{new SqlParameter(Native.M("15FUS697<C5wVY_"), ps_Subsidiaries), new SqlParameter(Native.M("15FUU672@gQ]"), pd_Ngay_Ct1), new SqlParameter(Native.M("15FUU6:5@gQW"), pd_Ngay_Ct2), new SqlParameter(Native.M("15FS;8<95e<@"), ps_Ma_Ct), new SqlParameter(Native.M("15FUX847AfZ_"), ps_Tk), new SqlParameter(Native.M("15FUW9;6QfZ_"), ps_Tk_Du), new SqlParameter(Native.M("15FUU@:5?B3fZW_"), ps_No_Co), new SqlParameter(Native.M("15FUU<6Qfh_"), ps_Ma_Dt), new SqlParameter(Native.M("15FUU<6Q_15FUW9<CRfh_"), ps_Ma_Dt_Du), new SqlParameter(Native.M("15LUU<;:;gQV_"), pi_English), new SqlParameter(Native.M("15LUU<;:;_15FUV:?D7_"), (object)pi_VND_NT)};
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter();
			SqlCommand mySqlCommand = new SqlCommand();
			try
			{
				mySqlCommand.CommandText = Native.M("15FUT8<5;8742385B9D286;ADC41;16C38");
				mySqlCommand.CommandType = CommandType.StoredProcedure;
				mySqlCommand.Connection = myConnection;
				mySqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				mySqlCommand.Parameters.AddRange(mySqlParameterList);
				mySqlDataAdapter.SelectCommand = mySqlCommand;
				mySqlDataAdapter.Fill(myDataTable);
				// As in every method here, CloseConnection runs inside the try. If it throws on
				// this path, the catch calls it a second time before wrapping the error.
				NorvaVel.CloseConnection(myConnection);
				return myDataTable;
			}
			catch (System.Exception ex)
			{
				NorvaVel.CloseConnection(myConnection);
				throw new NotSupportedException(Native.M("15FUT5?5DC13>9?C3=4A3_15FUT8<5;8742385B9D286;ADC13>9?D;39+96_3;"), ex);
			}
		}
	}
}
