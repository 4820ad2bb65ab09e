/*
 * Lists records for a subsidiary, looks one up by code, and saves or deletes single records
 * through stored procedures on the connection from NorvaVel.EZConnection. Save maps a DataRow
 * whose column names differ from the procedure's parameter names, and returns the procedure's
 * status code; Delete returns whether that status was 1. Each call runs alone, without a
 * transaction. Errors raised while a command runs come back as NotSupportedException wrapping the
 * original.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace NorvaVel
	{
	public class CDVTDataAccess
		{
		public CDVTDataAccess () {}

		#region Các hàm thao tác trên DB
		public DataTable GetDataTable(string ps_Subsidiary)
			{
				SqlParameter[] lo_Param = new SqlParameter[1];
				lo_Param[0] = new SqlParameter ("@Subsidiary", ps_Subsidiary);

				SqlConnection lo_Conn = NorvaVel.EZConnection;
				DataTable lo_Data = new DataTable();
				SqlDataAdapter lo_Adapter = new SqlDataAdapter();
				SqlCommand lo_Command = new SqlCommand();

				try
					{
						lo_Command.CommandText = "usp_Get_DVT";
						lo_Command.CommandType = CommandType.StoredProcedure;
						lo_Command.Connection = lo_Conn;
						lo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
						lo_Command.Parameters.AddRange(lo_Param);

						lo_Adapter.SelectCommand = lo_Command;
						lo_Adapter.Fill (lo_Data);

						NorvaVel.CloseConnection (lo_Conn);
						return lo_Data;
					}

				catch (Exception e)
					{
						throw new NotSupportedException ("Dịch vụ tạm thời không khả dụng", e);
					}
			}

		public DataTable GetDataTable(string ps_Subsidiary, object ps_Code)
			{
				SqlParameter[] lo_Param = new SqlParameter[2];
				lo_Param[0] = new SqlParameter ("@Subsidiary", ps_Subsidiary);
				lo_Param[1] = new SqlParameter ("@Code", ps_Code);

				SqlConnection lo_Conn = NorvaVel.EZConnection;
				DataTable lo_Data = new DataTable();
				SqlDataAdapter lo_Adapter = new SqlDataAdapter();
				SqlCommand lo_Command = new SqlCommand();

				try
					{
						lo_Command.CommandText = "sdsl_DS_DVT_Sel";
						lo_Command.CommandType = CommandType.StoredProcedure;
						lo_Command.Connection = lo_Conn;
						lo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
						lo_Command.Parameters.AddRange(lo_Param);

						lo_Adapter.SelectCommand = lo_Command;
						lo_Adapter.Fill (lo_Data);

						NorvaVel.CloseConnection (lo_Conn);
						return lo_Data;
					}

				catch (Exception e)
					{
						throw new NotSupportedException ("Dịch vụ tạm thời không khả dụng", e);
					}
			}



		public int Save(string ps_UserName, bool pb_NewChecked, DataRow row)
			{
				SqlParameter[] lo_Param = new SqlParameter[18];
				lo_Param[0] = new SqlParameter("@NewChecked", pb_NewChecked);
				// @Id stays input-only here, unlike the other Save methods, so no generated key is
				// written back to the row.
				lo_Param[1] = new SqlParameter("@Id", row["Cong_So_TT"]);
				lo_Param[2] = new SqlParameter("@Subsidiary", row["Ma_DTNB"]);
				lo_Param[3] = new SqlParameter("@Code", row["Ma_Vat_Tu"]);
				lo_Param[4] = new SqlParameter("@Name", row["DVT"]);
				lo_Param[5] = new SqlParameter("@NamePrint", row["NamePrint"]);
				lo_Param[6] = new SqlParameter("@VatRate", row["So_Luong"]);
				lo_Param[7] = new SqlParameter("@DoiTuong", row["Gia"]);
				lo_Param[8] = new SqlParameter("@Kybaocao", row["Kybaocao"]);
				lo_Param[9] = new SqlParameter("@NgaySaoLuu", row["NgaySaoLuu"]);
				lo_Param[10] = new SqlParameter("@LinkCode", row["LinkCode"]);
				lo_Param[11] = new SqlParameter("@LinkQuanHuyen", row["LinkQuanHuyen"]);
				lo_Param[12] = new SqlParameter("@HieuHD", row["Ma_Kien"]);
				lo_Param[13] = new SqlParameter("@LinkHieuHD", row["LinkHieuHD"]);
				lo_Param[14] = new SqlParameter("@LoaiStd", row["LoaiStd"]);
				lo_Param[15] = new SqlParameter("@Ngay_Ct", row["Ngay_Ct"]);
				// The user name comes from the caller, not from the row.
				lo_Param[16] = new SqlParameter ("@NguoiSaoLuu", ps_UserName);

				// There are 18 slots and 0 to 16 are filled above, so Length-1 is 17 and @Status
				// sits last; it starts as BigInt and is reset to Int so the (int) cast below
				// matches.
				lo_Param[lo_Param.Length-1] = new SqlParameter("@Status", SqlDbType.BigInt);
				lo_Param[lo_Param.Length-1].Direction = ParameterDirection.Output;
				lo_Param[lo_Param.Length-1].SqlDbType = SqlDbType.Int;

				SqlConnection lo_Conn = NorvaVel.EZConnection;
				SqlCommand lo_Command = new SqlCommand();
				try
					{
						lo_Command.CommandText = "usp_Save_DVT";
						lo_Command.CommandType = CommandType.StoredProcedure;
						lo_Command.Connection = lo_Conn;
						lo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
						lo_Command.Parameters.AddRange(lo_Param);
						lo_Command.ExecuteNonQuery();
						
						NorvaVel.CloseConnection (lo_Conn);

						// An unset @Status comes back as DBNull, so the cast throws and the catch
						// wraps the error.
						return (int) lo_Param[lo_Param.Length-1].Value;
					}

				catch (Exception e)
					{
						throw new NotSupportedException ("Dịch vụ tạm thời không khả dụng", e);
					}
			}

		public bool Delete(object po_KeyCode)
			{
				SqlParameter[] lo_Param = new SqlParameter[2];
				lo_Param[0] = new SqlParameter("@Id", po_KeyCode);
				lo_Param[1] = new SqlParameter("@Status", SqlDbType.BigInt);
				lo_Param[1].Direction = ParameterDirection.Output;
				lo_Param[1].SqlDbType = SqlDbType.Int;

				SqlConnection lo_Conn = NorvaVel.EZConnection;
				SqlCommand lo_Command = new SqlCommand();

				try
					{
						lo_Command.CommandText = "USP_DEL_DVT";
						lo_Command.CommandType = CommandType.StoredProcedure;
						lo_Command.Connection = lo_Conn;
						lo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
						lo_Command.Parameters.AddRange(lo_Param);
						lo_Command.ExecuteNonQuery();

						NorvaVel.CloseConnection (lo_Conn);

						return ((int) lo_Param[1].Value == 1);
					}

				catch (Exception e)
					{
						throw new NotSupportedException ("Dịch vụ tạm thời không khả dụng", e);
					}
			}

		#endregion




		}
	}
