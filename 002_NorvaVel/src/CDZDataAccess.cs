/*
 * Lists, looks up, saves and deletes records keyed by subsidiary, date and Loai_DD through stored
 * procedures, with one standalone call per method on the connection from NorvaVel.EZConnection.
 * Save and Delete call the same usp_Save_DZ_NLCK and USP_DEL_DZ_NLCK that CDSLCKDataAccess runs
 * inside its transaction, but here no transaction is used. Save accepts rows that lack some
 * columns, returns the procedure's status code and writes the returned key into the row; Delete
 * returns whether that status was 1. Errors raised while a command runs are rethrown as
 * NotSupportedException wrapping the original.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace NorvaVel
	{
	public class CDZDataAccess
		{
		public CDZDataAccess () {}

		#region Hàm thao tác trên DB
		/// <summary>
		/// Returns all records for the subsidiary, date and Loai_DD; the four-argument overload
		/// adds a code filter and uses a different procedure.
		/// </summary>
		public DataTable GetDataTable(string ps_Subsidiary, object pd_Ngay_Ct, object ps_Loai_DD)
			{
				SqlParameter[] lo_Param = new SqlParameter[3];
				lo_Param[0] = new SqlParameter ("@Subsidiary", ps_Subsidiary);
				lo_Param[1] = new SqlParameter ("@Ngay_Ct", pd_Ngay_Ct);
				lo_Param[2] = new SqlParameter ("@Loai_DD", ps_Loai_DD);

				SqlConnection lo_Conn = NorvaVel.EZConnection;
				DataTable lo_Data = new DataTable();
				SqlDataAdapter lo_Adapter = new SqlDataAdapter();
				SqlCommand lo_Command = new SqlCommand();
				try
					{
						lo_Command.CommandText = "usp_Get_DZ_NLCK";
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

		public DataTable GetDataTable(string ps_Subsidiary, object pd_Ngay_Ct, object ps_Loai_DD, object ps_Code)
			{
				SqlParameter[] lo_Param = new SqlParameter[4];
				lo_Param[0] = new SqlParameter ("@Subsidiary", ps_Subsidiary);
				lo_Param[1] = new SqlParameter ("@Ngay_Ct", pd_Ngay_Ct);
				lo_Param[2] = new SqlParameter ("@Loai_DD", ps_Loai_DD);
				// The code is sent as @MaKB, not @Code as in CDVTDataAccess.
				lo_Param[3] = new SqlParameter ("@MaKB", ps_Code);

				SqlConnection lo_Conn = NorvaVel.EZConnection;
				DataTable lo_Data = new DataTable();
				SqlDataAdapter lo_Adapter = new SqlDataAdapter();
				SqlCommand lo_Command = new SqlCommand();
				try
					{
						lo_Command.CommandText = "sdsl_DZ_NLCK_Sel";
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

		/// <summary>
		/// Works for rows from tables of different shapes: NoiDung, TenDoiTac and SoLuong are
		/// optional, while Id, Subsidiary, Ngay_Ct, MaKB, MaDZ, GiaTri and Loai_DD must exist, or
		/// the indexer throws ArgumentException before the try.
		/// </summary>
		public int Save(bool pb_NewChecked, DataRow row)
			{
				SqlParameter[] lo_Param = new SqlParameter[12];

				lo_Param[0] = new SqlParameter("@NewChecked", pb_NewChecked);
				lo_Param[1] = new SqlParameter("@Id", row["Id"]);
				lo_Param[2] = new SqlParameter("@Subsidiary", row["Subsidiary"]);
				lo_Param[3] = new SqlParameter("@Ngay_Ct", row["Ngay_Ct"]);
				lo_Param[4] = new SqlParameter("@MaKB", row["MaKB"]);
				lo_Param[5] = new SqlParameter("@MaDZ", row["MaDZ"]);

				// A missing column becomes a null value, which ADO.NET does not send at all; an
				// existing but empty column sends DBNull instead.
				if (row.Table.Columns.Contains("NoiDung"))
					lo_Param[6] = new SqlParameter("@NoiDung", row["NoiDung"]);
				else
					lo_Param[6] = new SqlParameter("@NoiDung", null);

				if (row.Table.Columns.Contains("TenDoiTac"))
					lo_Param[7] = new SqlParameter("@TenDoiTac", row["TenDoiTac"]);
				else
					lo_Param[7] = new SqlParameter("@TenDoiTac", null);

				if (row.Table.Columns.Contains("SoLuong"))
					lo_Param[8] = new SqlParameter("@SoLuong", row["SoLuong"]);
				else
					lo_Param[8] = new SqlParameter("@SoLuong", null);

				lo_Param[9] = new SqlParameter("@GiaTri", row["GiaTri"]);
				lo_Param[10] = new SqlParameter ("@Loai_DD", row["Loai_DD"]);
				lo_Param[11] = new SqlParameter("@Status", SqlDbType.BigInt);

				// @Id is InputOutput: a new row sends DBNull and receives the key the procedure
				// assigns.
				lo_Param[1].Direction = ParameterDirection.InputOutput;
				lo_Param[1].SqlDbType = SqlDbType.BigInt;
				lo_Param[11].Direction = ParameterDirection.Output;
				lo_Param[11].SqlDbType = SqlDbType.Int;

				SqlConnection lo_Conn = NorvaVel.EZConnection;
				SqlCommand lo_Command = new SqlCommand();

				try
					{
						lo_Command.CommandText = "usp_Save_DZ_NLCK";
						lo_Command.CommandType = CommandType.StoredProcedure;
						lo_Command.Connection = lo_Conn;
						lo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
						lo_Command.Parameters.AddRange(lo_Param);
						lo_Command.ExecuteNonQuery();

						NorvaVel.CloseConnection (lo_Conn);
						// This runs after the connection closes; the parameter still holds the
						// output value.
						row["Id"] = lo_Param[1].Value;

						// @Status is parameter 11, the last of 12; DBNull there makes this cast
						// throw.
						return (int) lo_Param[11].Value;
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
						lo_Command.CommandText = "USP_DEL_DZ_NLCK";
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
