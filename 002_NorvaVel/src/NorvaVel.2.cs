/*
 * Wraps SQL Server stored procedures in three data-access classes: one reads and saves group rows,
 * one returns logical-check results, and one runs price calculations. Each query or command method
 * follows the same sequence: build SqlParameters from its arguments, take a connection from
 * NorvaVel.EZConnection, set up a stored-procedure SqlCommand, run it through SqlDataAdapter.Fill
 * or ExecuteNonQuery, then pass the connection to NorvaVel.CloseConnection. The classes have no
 * fields, so nothing carries over between calls. Any exception raised inside a try is rethrown as
 * NotSupportedException, with the original error kept as InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace NorvaVel
{
	/// <summary>
	/// Reads group rows through sp_SrtItem and sp_SrtItemByUserType, and saves them through
	/// sp_SaveSrtItem.
	/// </summary>
	public class GroupDataAccess
	{
		public GroupDataAccess()
		{
		}

		/// <summary>
		/// Runs sp_SrtItem with no parameters and keeps every result set it returns. Fill names the
		/// tables Table, Table1 and so on in order, so callers reach them by position. A result set
		/// with no rows still produces a table that has columns but no rows.
		/// </summary>
		public DataSet GetDataSet()
		{
			SqlConnection ls001;
			DataSet ds = new DataSet();
			SqlDataAdapter da = new SqlDataAdapter();
			SqlCommand cm = new SqlCommand();
			// Fill opens this connection itself if it is closed. CloseConnection is called on both
			// the success path and the catch path.
			ls001 = NorvaVel.EZConnection;
			try
			{
				cm.CommandText = "sp_SrtItem";
				cm.CommandType = CommandType.StoredProcedure;
				cm.Connection = ls001;
				cm.CommandTimeout = NorvaVel.LocalCommandTimeout;
				da.SelectCommand = cm;
				da.Fill(ds);
				NorvaVel.CloseConnection(ls001);
				return ds;
			}
			catch (Exception ex)
			{
				NorvaVel.CloseConnection(ls001);
				// The message text is fixed and does not change with the failure, so callers must
				// inspect InnerException to learn the actual SqlException or other cause.
				throw new NotSupportedException("Lỗi [Data Access: GroupDataAccess.GetDataSet; sp_SrtItem]", ex);
			}
		}

		public DataTable GetTable(string ps_GrpCode)
		{
			SqlParameter[] p = new SqlParameter[1];
			p[0] = new SqlParameter("@ps_GrpCode", ps_GrpCode);
			SqlConnection ls001;
			DataTable dt = new DataTable();
			SqlDataAdapter da = new SqlDataAdapter();
			SqlCommand cm = new SqlCommand();
			ls001 = NorvaVel.EZConnection;
			try
			{
				cm.CommandText = "sp_SrtItem";
				cm.CommandType = CommandType.StoredProcedure;
				cm.Connection = ls001;
				cm.CommandTimeout = NorvaVel.LocalCommandTimeout;
				// A SqlParameter can belong to only one command's collection, so each call builds
				// a fresh array.
				cm.Parameters.AddRange(p);
				da.SelectCommand = cm;
				da.Fill(dt);
				NorvaVel.CloseConnection(ls001);
				return dt;
			}
			catch (Exception ex)
			{
				NorvaVel.CloseConnection(ls001);
				throw new NotSupportedException("Lỗi [Data Access: GroupDataAccess.GetDataSet; sp_SrtItem]", ex);
			}
		}

		/// <summary>
		/// Calls sp_SrtItemByUserType instead. SqlParameter infers the SQL types from the .NET
		/// values: the bool is sent as bit and the int as int.
		/// </summary>
		public DataTable GetTable(string ps_GrpCode, bool pb_UserCheck, int pi_UserType)
		{
			SqlParameter[] p = new SqlParameter[3];
			p[0] = new SqlParameter("@ps_GrpCode", ps_GrpCode);
			p[1] = new SqlParameter("@pb_UserCheck", pb_UserCheck);
			p[2] = new SqlParameter("@pi_UserType", pi_UserType);
			SqlConnection ls001;
			DataTable dt = new DataTable();
			SqlDataAdapter da = new SqlDataAdapter();
			SqlCommand cm = new SqlCommand();
			ls001 = NorvaVel.EZConnection;
			try
			{
				cm.CommandText = "sp_SrtItemByUserType";
				cm.CommandType = CommandType.StoredProcedure;
				cm.Connection = ls001;
				cm.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cm.Parameters.AddRange(p);
				da.SelectCommand = cm;
				da.Fill(dt);
				NorvaVel.CloseConnection(ls001);
				return dt;
			}
			catch (Exception ex)
			{
				NorvaVel.CloseConnection(ls001);
				throw new NotSupportedException("Lỗi [Data Access: GroupDataAccess.GetDataSet; sp_SrtItem]", ex);
			}
		}

        public int SaveRow(bool pb_NewChecked, DataRow row)
        {
            SqlParameter[] p = new SqlParameter[7];
            p[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            p[1] = new SqlParameter("@pi_Alloc_Group_Id", row["Alloc_Group_Id"]);
            p[2] = new SqlParameter("@ps_GrpCode", row["Alloc_Group_Code"]);
            p[3] = new SqlParameter("@ps_Alloc_Group_Name", row["Alloc_Group_Name"]);
            p[4] = new SqlParameter("@pd_User_Date", row["User_Date"]);
            p[5] = new SqlParameter("@ps_User_Id", row["User_Id"]);
            p[6] = new SqlParameter("@pi_Result", SqlDbType.BigInt);
            // The id travels both ways as a bigint. The row's current id is sent in, and whatever
            // value the procedure leaves in the parameter is copied back into the row after
            // execution.
            p[1].Direction = ParameterDirection.InputOutput;
            p[1].SqlDbType = SqlDbType.BigInt;
            // @pi_Result is output-only. Setting its type to Int replaces the BigInt given at
            // construction.
            p[6].Direction = ParameterDirection.Output;
            p[6].SqlDbType = SqlDbType.Int;
            SqlConnection ls001;
            SqlCommand cm = new SqlCommand();
            ls001 = NorvaVel.EZConnection;
            try
            {
                cm.CommandText = "sp_SaveSrtItem";
                cm.CommandType = CommandType.StoredProcedure;
                cm.Connection = ls001;
                cm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cm.Parameters.AddRange(p);
                // Unlike Fill, ExecuteNonQuery needs an open connection, so the connection from
                // EZConnection must already be open here.
                cm.ExecuteNonQuery();
                NorvaVel.CloseConnection(ls001);
                // Output values are only available after execution, so the write-back must come
                // after the call. The row is changed in place, which can turn an Unchanged row
                // into a Modified one.
                row["Alloc_Group_Id"] = p[1].Value;
                // If the procedure leaves @pi_Result as DBNull, Convert.ToInt32 throws. That error
                // then surfaces as the wrapped NotSupportedException.
                return Convert.ToInt32(p[6].Value);
            }
            catch (Exception ex)
            {
                NorvaVel.CloseConnection(ls001);
                throw new NotSupportedException("Lỗi [Data Access: GroupDataAccess.GetDataSet; sp_SrtItem]", ex);
            }
        }
    }
	/// <summary>
	/// Every filter argument is typed object. SqlParameter infers the SQL type from each runtime
	/// value, and passing DBNull.Value sends SQL NULL.
	/// </summary>
	public class LogicalCheckDataAccess
	{
		public LogicalCheckDataAccess()
		{
		}
		/// <summary>
		/// Returns only the first result set of sp_GetLogicalCheck, filtered by the six arguments.
		/// </summary>
		public DataTable DataLogicalCheck(Object ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object pi_Check_Type, object pi_English)
		{
			SqlParameter[] p = new SqlParameter[6];
			p[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			p[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			p[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			// @pi_Check_Type is added before @ps_Tk, unlike the argument order. With
			// CommandType.StoredProcedure, SqlClient binds parameters by name, so the order in
			// this array does not matter.
			p[3] = new SqlParameter("@pi_Check_Type", pi_Check_Type);
			p[4] = new SqlParameter("@ps_Tk", ps_Tk);
			p[5] = new SqlParameter("@pi_English", pi_English);
			SqlConnection ls001;
			DataTable dt = new DataTable();
			SqlDataAdapter da = new SqlDataAdapter();
			SqlCommand cm = new SqlCommand();
			ls001 = NorvaVel.EZConnection;
			try
			{
				cm.CommandText = "sp_GetLogicalCheck";
				cm.CommandType = CommandType.StoredProcedure;
				cm.Connection = ls001;
				cm.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cm.Parameters.AddRange(p);
				da.SelectCommand = cm;
				da.Fill(dt);
				NorvaVel.CloseConnection(ls001);
				return dt;
			}
			catch (Exception ex)
			{
				// Rethrows the failure with the same fixed message used throughout the file; the
				// real cause is in InnerException.
				throw new NotSupportedException("Lỗi [Data Access: GroupDataAccess.GetDataSet; sp_SrtItem]", ex);
			}
		}
		/// <summary>
		/// Follows the same pattern against sp_GetLogicalInventoryCheck with seven filter
		/// arguments, keeping the first result set only.
		/// </summary>
		public DataTable DataLogicalInventoryCheck(Object ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_English)
		{
			SqlParameter[] p = new SqlParameter[7];
			p[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			p[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			p[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			p[3] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
			p[4] = new SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
			p[5] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
			p[6] = new SqlParameter("@pi_English", pi_English);
			SqlConnection ls001;
			DataTable dt = new DataTable();
			SqlDataAdapter da = new SqlDataAdapter();
			SqlCommand cm = new SqlCommand();
			ls001 = NorvaVel.EZConnection;
			try
			{
				cm.CommandText = "sp_GetLogicalInventoryCheck";
				cm.CommandType = CommandType.StoredProcedure;
				cm.Connection = ls001;
				cm.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cm.Parameters.AddRange(p);
				da.SelectCommand = cm;
				da.Fill(dt);
				NorvaVel.CloseConnection(ls001);
				return dt;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Lỗi [Data Access: GroupDataAccess.GetDataSet; sp_SrtItem]", ex);
			}
		}
	}
	/// <summary>
	/// Runs one of four price-calculation procedures that all take the same five parameters.
	/// Nothing is read back, so any result is whatever the procedure changes on the server.
	/// </summary>
	public class PriceCalculateDataAccess
	{
		public PriceCalculateDataAccess()
		{
		}
		/// <summary>
		/// Runs sp_PriceCalculate. The other three methods differ only in the procedure name, so
		/// callers choose the calculation by choosing the method.
		/// </summary>
		public void Calculate0(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt)
		{
			SqlParameter[] p = new SqlParameter[5];
			p[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			p[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			p[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			p[3] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
			p[4] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
			SqlConnection ls001;
			SqlCommand cm = new SqlCommand();
			ls001 = NorvaVel.EZConnection;
			try
			{
				cm.CommandText = "sp_PriceCalculate";
				cm.CommandType = CommandType.StoredProcedure;
				cm.Connection = ls001;
				cm.Parameters.AddRange(p);
				// A CommandTimeout of 0 means no time limit, so the call blocks until the
				// procedure finishes. The read methods use NorvaVel.LocalCommandTimeout instead.
				cm.CommandTimeout = 0;
				// The affected-row count returned by ExecuteNonQuery is discarded.
				cm.ExecuteNonQuery();
				NorvaVel.CloseConnection(ls001);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Lỗi [Data Access: GroupDataAccess.GetDataSet; sp_SrtItem]", ex);
			}
		}
		/// <summary>
		/// Same as Calculate0, but runs sp_PriceCalculate_V2007.
		/// </summary>
		public void Calculate1(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt)
		{
			SqlParameter[] p = new SqlParameter[5];
			p[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			p[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			p[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			p[3] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
			p[4] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
			SqlConnection ls001;
			SqlCommand cm = new SqlCommand();
			ls001 = NorvaVel.EZConnection;
			try
			{
				cm.CommandText = "sp_PriceCalculate_V2007";
				cm.CommandType = CommandType.StoredProcedure;
				cm.Connection = ls001;
				cm.Parameters.AddRange(p);
				cm.CommandTimeout = 0;
				cm.ExecuteNonQuery();
				NorvaVel.CloseConnection(ls001);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Lỗi [Data Access: GroupDataAccess.GetDataSet; sp_SrtItem]", ex);
			}
		}
        /// <summary>
        /// Same as Calculate0, but runs sp_PriceCalculate_V2011.
        /// </summary>
        public void Calculate2(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt)
        {
            SqlParameter[] p = new SqlParameter[5];
            p[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            p[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            p[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            p[3] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
            p[4] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
            SqlConnection ls001;
            SqlCommand cm = new SqlCommand();
            ls001 = NorvaVel.EZConnection;
            try
            {
                cm.CommandText = "sp_PriceCalculate_V2011";
                cm.CommandType = CommandType.StoredProcedure;
                cm.Connection = ls001;
                cm.Parameters.AddRange(p);
                cm.CommandTimeout = 0;
                cm.ExecuteNonQuery();
                NorvaVel.CloseConnection(ls001);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Lỗi [Data Access: GroupDataAccess.GetDataSet; sp_SrtItem]", ex);
            }
        }
		/// <summary>
		/// Same as Calculate0, but runs sp_PriceCalculate_NB.
		/// </summary>
		public void CalculateNB(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt)
		{
			SqlParameter[] p = new SqlParameter[5];
			p[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			p[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			p[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			p[3] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
			p[4] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
			SqlConnection ls001;
			SqlCommand cm = new SqlCommand();
			ls001 = NorvaVel.EZConnection;
			try
			{
				cm.CommandText = "sp_PriceCalculate_NB";
				cm.CommandType = CommandType.StoredProcedure;
				cm.Connection = ls001;
				cm.Parameters.AddRange(p);
				cm.CommandTimeout = 0;
				cm.ExecuteNonQuery();
				NorvaVel.CloseConnection(ls001);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Lỗi [Data Access: GroupDataAccess.GetDataSet; sp_SrtItem]", ex);
			}
		}
	}
}
