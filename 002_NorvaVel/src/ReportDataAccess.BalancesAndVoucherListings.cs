/*
 * Runs eight SQL Server stored procedures that feed balance and voucher-listing reports, and
 * returns each result as a DataTable. Every method follows the same path: it builds a fresh
 * SqlParameter array from its arguments, takes the shared NorvaVel.EZConnection, and runs the
 * named procedure through a SqlDataAdapter with the shared NorvaVel.LocalCommandTimeout. When Fill
 * returns, the method hands the connection to NorvaVel.CloseConnection and returns the table. Any
 * exception raised inside the try block reaches the caller as a NotSupportedException with the
 * original as its InnerException. The methods keep no state between calls, so they can be called
 * in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace NorvaVel
{
	public partial class ReportDataAccess
	{
		
		/// <summary>
		/// Runs procedure KTH27 with ten filter parameters and returns its first result set. Every
		/// argument except pi_VND_NT is typed object, so the SQL type of each parameter is inferred
		/// from the runtime value. For example, a DateTime gives a DateTime parameter and a string
		/// gives NVarChar.
		/// </summary>
		public DataTable KTH27_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English, int pi_VND_NT)
		{
			// The array size must match the number of slots filled below: indices 0 through 9 give
			// 10. An unfilled slot stays null, and AddRange then throws, which the catch block
			// wraps.
			SqlParameter[] mang = new SqlParameter[10];
			
			mang[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
			mang[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			mang[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			mang[3] = new SqlParameter("@ps_Tk", ps_Tk);
			mang[4] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
			mang[5] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
			mang[6] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
			mang[7] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
			// pi_VND_NT is an int variable rather than a literal 0, so this call binds to the
			// (string, object) constructor and boxes the value instead of being read as a
			// SqlDbType.
			mang[8] = new SqlParameter("@pi_VND_NT", pi_VND_NT);
			// For a stored procedure SqlClient matches parameters by name, so the array order need
			// not follow the procedure's declaration. Here @pi_VND_NT sits before @pi_English
			// although the method signature lists them the other way round.
			mang[9] = new SqlParameter("@pi_English", pi_English);
			
			// Fill opens this connection if it is closed and closes it again afterwards. If the
			// connection is already open, Fill leaves it open.
			SqlConnection myConnection = NorvaVel.EZConnection;
			// A new table on each call, so columns come from whatever the procedure returns and
			// results from earlier calls are never mixed in.
			DataTable myDataTable = new DataTable();
			
			SqlDataAdapter myDataAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try
			{
				// CommandType.StoredProcedure makes CommandText the bare procedure name.
				// Parameters are then sent by name rather than being spliced into SQL text.
				myCommand.CommandText = "KTH27";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = myConnection;
				// The same shared timeout is used by every method here, so changing it affects all
				// eight reports.
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				
				myCommand.Parameters.AddRange(mang);
				myDataAdapter.SelectCommand = myCommand;
				// Fill(DataTable) loads only the first result set the procedure returns. Any later
				// result sets are ignored.
				myDataAdapter.Fill(myDataTable);
				// This runs only when Fill returns normally. On an exception, control jumps
				// straight to the catch block.
				NorvaVel.CloseConnection(myConnection);
				return (myDataTable);
			}
			catch (Exception ex)
			{
				// Every failure, including SqlException and command timeouts, is rethrown as
				// NotSupportedException. Callers must inspect InnerException to tell them apart.
				throw new System.NotSupportedException("Data inválido", ex);
			}
		}
		


		/// <summary>
		/// Runs procedure KCD02. It takes the KTH27 filters plus pi_Ngay_Ky and ps_No_Co, so the
		/// procedure receives twelve parameters.
		/// </summary>
		public DataTable KCD02_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_Ngay_Ky, object ps_No_Co, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English, int pi_VND_NT)
		{
			// Twelve slots: the ten shared with KTH27 plus @pi_Ngay_Ky at index 3 and @ps_No_Co at
			// index 4. Both insertions push the later indices up by two.
			SqlParameter[] mang = new SqlParameter[12];
			
			mang[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
			mang[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			mang[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			// A null value here is not sent as SQL NULL: SqlClient then leaves the parameter to
			// the procedure's default. To pass NULL itself, the caller must supply DBNull.Value.
			mang[3] = new SqlParameter("@pi_Ngay_Ky", pi_Ngay_Ky);
			mang[4] = new SqlParameter("@ps_No_Co", ps_No_Co);
			mang[5] = new SqlParameter("@ps_Tk", ps_Tk);
			mang[6] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
			mang[7] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
			mang[8] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
			mang[9] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
			// Like the other methods that take it, pi_VND_NT is the only strongly typed argument,
			// so @pi_VND_NT always goes out as an Int parameter.
			mang[10] = new SqlParameter("@pi_VND_NT", pi_VND_NT);
			mang[11] = new SqlParameter("@pi_English", pi_English);
			
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			
			SqlDataAdapter myDataAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try
			{
				myCommand.CommandText = "KCD02";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = myConnection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				
				myCommand.Parameters.AddRange(mang);
				myDataAdapter.SelectCommand = myCommand;
				myDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				// The filled table is returned even when it has no rows. An empty result is not
				// treated as an error.
				return (myDataTable);
			}
			catch (Exception ex)
			{
				throw new System.NotSupportedException("Data inválido", ex);
			}
		}
		


		/// <summary>
		/// Runs procedure KTH11. Its parameter set is KCD02's without pi_Ngay_Ky, giving eleven
		/// parameters.
		/// </summary>
		public DataTable KTH11_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_No_Co, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English, int pi_VND_NT)
		{
			// Eleven slots: KTH27's ten plus @ps_No_Co at index 3. Every later name therefore
			// moves up one index compared with KTH27.
			SqlParameter[] mang = new SqlParameter[11];
			
			mang[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
			mang[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			mang[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			mang[3] = new SqlParameter("@ps_No_Co", ps_No_Co);
			mang[4] = new SqlParameter("@ps_Tk", ps_Tk);
			mang[5] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
			mang[6] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
			mang[7] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
			mang[8] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
			mang[9] = new SqlParameter("@pi_VND_NT", pi_VND_NT);
			mang[10] = new SqlParameter("@pi_English", pi_English);
			
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			
			SqlDataAdapter myDataAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try
			{
				myCommand.CommandText = "KTH11";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = myConnection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				
				myCommand.Parameters.AddRange(mang);
				myDataAdapter.SelectCommand = myCommand;
				// The adapter uses the connection assigned to myCommand. That connection was set a
				// few lines earlier, before this call.
				myDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return (myDataTable);
			}
			catch (Exception ex)
			{
				throw new System.NotSupportedException("Data inválido", ex);
			}
		}
		


		public DataTable VCD06_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_No_Co, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English)
		{
			SqlParameter[] mang = new SqlParameter[10];
			
			mang[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
			mang[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			mang[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			mang[3] = new SqlParameter("@ps_No_Co", ps_No_Co);
			mang[4] = new SqlParameter("@ps_Tk", ps_Tk);
			mang[5] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
			mang[6] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
			mang[7] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
			mang[8] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
			// With no @pi_VND_NT entry, @pi_English moves to the last index, 9. Adding a parameter
			// later means growing the array size above as well.
			mang[9] = new SqlParameter("@pi_English", pi_English);
			
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			
			SqlDataAdapter myDataAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try
			{
				myCommand.CommandText = "VCD06";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = myConnection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				
				myCommand.Parameters.AddRange(mang);
				myDataAdapter.SelectCommand = myCommand;
				myDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return (myDataTable);
			}
			catch (Exception ex)
			{
				// Wrapped in the same way as the other methods, so a bad argument and a lost
				// connection look alike to the caller.
				throw new System.NotSupportedException("Data inválido", ex);
			}
		}
		


		/// <summary>
		/// Runs procedure VCT00N with 25 filter parameters. VCT00X_Get and VCT00_Get take exactly
		/// the same arguments and differ only in the procedure they name. A change to the parameter
		/// list here normally needs the same change in both of those.
		/// </summary>
		public DataTable VCT00N_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object ps_Kieu_BC, object pi_English)
		{
			// 25 slots, matching the 25 arguments of the method one to one. Their names are the
			// argument names prefixed with @.
			SqlParameter[] mang = new SqlParameter[25];
			
			mang[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
			mang[1] = new SqlParameter("@ps_Ma_Ct_List", ps_Ma_Ct_List);
			mang[2] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			mang[3] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			mang[4] = new SqlParameter("@ps_So_Ct1", ps_So_Ct1);
			mang[5] = new SqlParameter("@ps_So_Ct2", ps_So_Ct2);
			// pi_Tien1 and pi_Tien2 arrive as object, so their SQL type follows the boxed value. A
			// decimal goes out as Decimal and an int as Int, and the procedure then converts it to
			// its declared type.
			mang[6] = new SqlParameter("@pi_Tien1", pi_Tien1);
			mang[7] = new SqlParameter("@pi_Tien2", pi_Tien2);
			mang[8] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
			mang[9] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
			mang[10] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
			mang[11] = new SqlParameter("@ps_Desc_EN", ps_Desc_EN);
			mang[12] = new SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
			mang[13] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
			mang[14] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
			mang[15] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
			mang[16] = new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
			mang[17] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
			mang[18] = new SqlParameter("@ps_Ma_Km", ps_Ma_Km);
			mang[19] = new SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
			mang[20] = new SqlParameter("@ps_Tk_No", ps_Tk_No);
			mang[21] = new SqlParameter("@ps_Tk_Co", ps_Tk_Co);
			mang[22] = new SqlParameter("@ps_Ong_Ba", ps_Ong_Ba);
			mang[23] = new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC);
			// @pi_English is last here, as in the other 25-parameter listings. Name binding means
			// its position matters only for keeping the array full.
			mang[24] = new SqlParameter("@pi_English", pi_English);
			
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			
			SqlDataAdapter myDataAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try
			{
				// Only this procedure name distinguishes the method from VCT00X_Get and VCT00_Get.
				myCommand.CommandText = "VCT00N";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = myConnection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				
				myCommand.Parameters.AddRange(mang);
				myDataAdapter.SelectCommand = myCommand;
				myDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return (myDataTable);
			}
			catch (Exception ex)
			{
				// The inner exception keeps any SqlException from VCT00N, including the server's
				// error number.
				throw new System.NotSupportedException("Data inválido", ex);
			}
		}


		/// <summary>
		/// Runs procedure VCT00X with the same 25 parameters, in the same order, as VCT00N_Get.
		/// </summary>
		public DataTable VCT00X_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object ps_Kieu_BC, object pi_English)
		{
			SqlParameter[] mang = new SqlParameter[25];
			
			mang[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
			mang[1] = new SqlParameter("@ps_Ma_Ct_List", ps_Ma_Ct_List);
			mang[2] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			mang[3] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			mang[4] = new SqlParameter("@ps_So_Ct1", ps_So_Ct1);
			mang[5] = new SqlParameter("@ps_So_Ct2", ps_So_Ct2);
			mang[6] = new SqlParameter("@pi_Tien1", pi_Tien1);
			mang[7] = new SqlParameter("@pi_Tien2", pi_Tien2);
			mang[8] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
			mang[9] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
			mang[10] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
			mang[11] = new SqlParameter("@ps_Desc_EN", ps_Desc_EN);
			mang[12] = new SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
			mang[13] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
			mang[14] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
			mang[15] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
			mang[16] = new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
			mang[17] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
			mang[18] = new SqlParameter("@ps_Ma_Km", ps_Ma_Km);
			mang[19] = new SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
			mang[20] = new SqlParameter("@ps_Tk_No", ps_Tk_No);
			mang[21] = new SqlParameter("@ps_Tk_Co", ps_Tk_Co);
			mang[22] = new SqlParameter("@ps_Ong_Ba", ps_Ong_Ba);
			mang[23] = new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC);
			mang[24] = new SqlParameter("@pi_English", pi_English);
			
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			
			SqlDataAdapter myDataAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try
			{
				// The only line that differs from VCT00N_Get.
				myCommand.CommandText = "VCT00X";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = myConnection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				
				myCommand.Parameters.AddRange(mang);
				myDataAdapter.SelectCommand = myCommand;
				myDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return (myDataTable);
			}
			catch (Exception ex)
			{
				throw new System.NotSupportedException("Data inválido", ex);
			}
		}


		/// <summary>
		/// Runs procedure VCT00 with the same 25-parameter list as VCT00N_Get and VCT00X_Get.
		/// </summary>
		public DataTable VCT00_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object ps_Kieu_BC, object pi_English)
		{
			SqlParameter[] mang = new SqlParameter[25];
			
			mang[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
			mang[1] = new SqlParameter("@ps_Ma_Ct_List", ps_Ma_Ct_List);
			mang[2] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			mang[3] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			mang[4] = new SqlParameter("@ps_So_Ct1", ps_So_Ct1);
			mang[5] = new SqlParameter("@ps_So_Ct2", ps_So_Ct2);
			mang[6] = new SqlParameter("@pi_Tien1", pi_Tien1);
			mang[7] = new SqlParameter("@pi_Tien2", pi_Tien2);
			mang[8] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
			mang[9] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
			mang[10] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
			mang[11] = new SqlParameter("@ps_Desc_EN", ps_Desc_EN);
			mang[12] = new SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
			mang[13] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
			mang[14] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
			mang[15] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
			mang[16] = new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
			mang[17] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
			mang[18] = new SqlParameter("@ps_Ma_Km", ps_Ma_Km);
			mang[19] = new SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
			mang[20] = new SqlParameter("@ps_Tk_No", ps_Tk_No);
			mang[21] = new SqlParameter("@ps_Tk_Co", ps_Tk_Co);
			mang[22] = new SqlParameter("@ps_Ong_Ba", ps_Ong_Ba);
			mang[23] = new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC);
			mang[24] = new SqlParameter("@pi_English", pi_English);
			
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			
			SqlDataAdapter myDataAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try
			{
				// The only line that differs from the two methods above.
				myCommand.CommandText = "VCT00";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = myConnection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				
				myCommand.Parameters.AddRange(mang);
				myDataAdapter.SelectCommand = myCommand;
				myDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return (myDataTable);
			}
			catch (Exception ex)
			{
				throw new System.NotSupportedException("Data inválido", ex);
			}
		}


		/// <summary>
		/// Runs procedure VCT00HD, which takes 27 parameters. Unlike the other voucher listings it
		/// adds ps_Nh_Ct, ps_Ma_NVBH and ps_Ma_NVGH, and it drops ps_Ma_Sp.
		/// </summary>
		public DataTable VCT00HD_Get(object ps_Subsidiaries, object ps_Nh_Ct, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_NVBH, object ps_Ma_NVGH, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object ps_Kieu_BC, object pi_English)
		{
			// 27 slots: the 25 of VCT00N, minus @ps_Ma_Sp, plus the three new names. That is 25 −
			// 1 + 3 = 27.
			SqlParameter[] mang = new SqlParameter[27];
			
			mang[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
			// Inserting @ps_Nh_Ct at index 1 shifts every following entry up by one compared with
			// VCT00N_Get. The procedure still matches them by name.
			mang[1] = new SqlParameter("@ps_Nh_Ct", ps_Nh_Ct);
			mang[2] = new SqlParameter("@ps_Ma_Ct_List", ps_Ma_Ct_List);
			mang[3] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			mang[4] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			mang[5] = new SqlParameter("@ps_So_Ct1", ps_So_Ct1);
			mang[6] = new SqlParameter("@ps_So_Ct2", ps_So_Ct2);
			mang[7] = new SqlParameter("@pi_Tien1", pi_Tien1);
			mang[8] = new SqlParameter("@pi_Tien2", pi_Tien2);
			mang[9] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
			mang[10] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
			mang[11] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
			mang[12] = new SqlParameter("@ps_Desc_EN", ps_Desc_EN);
			mang[13] = new SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
			mang[14] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
			mang[15] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
			mang[16] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
			// These two take the array positions that @ps_Ma_Sp and @ps_Ma_Hd hold in the
			// 25-parameter listings. @ps_Ma_Hd moves on to index 19.
			mang[17] = new SqlParameter("@ps_Ma_NVBH", ps_Ma_NVBH);
			mang[18] = new SqlParameter("@ps_Ma_NVGH", ps_Ma_NVGH);
			mang[19] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
			mang[20] = new SqlParameter("@ps_Ma_Km", ps_Ma_Km);
			mang[21] = new SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
			mang[22] = new SqlParameter("@ps_Tk_No", ps_Tk_No);
			mang[23] = new SqlParameter("@ps_Tk_Co", ps_Tk_Co);
			mang[24] = new SqlParameter("@ps_Ong_Ba", ps_Ong_Ba);
			mang[25] = new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC);
			mang[26] = new SqlParameter("@pi_English", pi_English);
			
			SqlConnection myConnection = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			
			SqlDataAdapter myDataAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try
			{
				myCommand.CommandText = "VCT00HD";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = myConnection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				
				myCommand.Parameters.AddRange(mang);
				myDataAdapter.SelectCommand = myCommand;
				// Only the first result set of VCT00HD reaches the returned table.
				myDataAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(myConnection);
				return (myDataTable);
			}
			catch (Exception ex)
			{
				// As in every method here, the caller sees NotSupportedException with the real
				// error in InnerException.
				throw new System.NotSupportedException("Data inválido", ex);
			}
		}
	}
}
