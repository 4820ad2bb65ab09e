/*
 * Reads, saves and deletes rows for one subsidiary and document date through three stored
 * procedures. Each call runs on its own on the connection from NorvaVel.EZConnection, with no
 * transaction. Save sends a DataRow's columns as parameters, returns the procedure's status code
 * and writes the returned key back into the row; Delete reports whether that status was 1. Errors
 * raised while a command runs are rethrown as NotSupportedException, with the original as
 * InnerException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace NorvaVel
	{
	public class CDSLDDDataAccess
		{
		public CDSLDDDataAccess () {}

		#region Các hàm thao tác trên DB
		/// <summary>
		/// Filling a DataTable rather than a DataSet keeps only the first result set the procedure
		/// returns.
		/// </summary>
		public DataTable GetDataTable(string ps_Subsidiary, object pd_Ngay_Ct)
			{
				SqlParameter[] lo_Param = new SqlParameter[2];
				lo_Param[0] = new SqlParameter ("@Subsidiary", ps_Subsidiary);
				lo_Param[1] = new SqlParameter ("@Ngay_Ct", pd_Ngay_Ct);

				SqlConnection lo_Conn = NorvaVel.EZConnection;
				DataTable lo_Data = new DataTable();
				SqlDataAdapter lo_Adapter = new SqlDataAdapter();
				SqlCommand lo_Command = new SqlCommand();

				try
					{
						lo_Command.CommandText = "usp_Get_NLCK_DD";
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
		/// Subsidiary and date come from the row itself, so its table needs Id, Subsidiary,
		/// Ngay_Ct, MaKB, Kybaocao and NgaySaoLuu columns; a missing one throws ArgumentException
		/// before the try, and that error is not wrapped.
		/// </summary>
		public int Save(bool pb_NewChecked, DataRow row)
			{
				SqlParameter[] lo_Param = new SqlParameter[8];
				lo_Param[0] = new SqlParameter("@NewChecked", pb_NewChecked);
				lo_Param[1] = new SqlParameter("@Id", row["Id"]);
				lo_Param[2] = new SqlParameter("@Subsidiary", row["Subsidiary"]);
				lo_Param[3] = new SqlParameter("@Ngay_Ct", row["Ngay_Ct"]);
				lo_Param[4] = new SqlParameter("@MaKB", row["MaKB"]);
				lo_Param[5] = new SqlParameter("@Kybaocao", row["Kybaocao"]);
				lo_Param[6] = new SqlParameter("@NgaySaoLuu", row["NgaySaoLuu"]);
				// The null binds to the object overload, not SqlDbType; its value does not matter
				// because the Direction becomes Output below.
				lo_Param[7] = new SqlParameter("@Status", null);

				lo_Param[1].Direction = ParameterDirection.InputOutput;
				lo_Param[1].SqlDbType = SqlDbType.BigInt;
				lo_Param[7].Direction = ParameterDirection.Output;
				lo_Param[7].SqlDbType = SqlDbType.Int;

				SqlConnection lo_Conn = NorvaVel.EZConnection;
				SqlCommand lo_Command = new SqlCommand();
				try
					{
						lo_Command.CommandText = "usp_Save_NLCK_DD";
						lo_Command.CommandType = CommandType.StoredProcedure;
						lo_Command.Connection = lo_Conn;
						lo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
						lo_Command.Parameters.AddRange(lo_Param);

						lo_Command.ExecuteNonQuery();

						NorvaVel.CloseConnection (lo_Conn);
						// Output values stay on the parameter objects after the connection closes,
						// so a new row still gets its generated Id here.
						row["Id"] = lo_Param[1].Value;

						return (int) lo_Param[7].Value;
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
						lo_Command.CommandText = "USP_DEL_DS_NLCK_DD";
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
