/*
 * Reads and writes fixed-asset master rows, their detail lines and depreciation data in SQL Server
 * by calling named stored procedures through ADO.NET. Read methods fill a DataTable or DataSet
 * from a procedure on a connection taken from NorvaVel.EZConnection and hand it back. Single-row
 * writers run on the caller's connection and transaction. SaveDetailRow0, SaveDetailRow2 and their
 * delete partners instead open their own connection and follow the write with a FAF10741 call for
 * the same @Ma_Ts. Save, Save3, Save4 and SaveDetailTable5 begin one transaction, walk a detail
 * table by RowState through those writers, and then commit or roll back. Errors inside the command
 * calls are rethrown as NotSupportedException with the original as InnerException;
 * Import_DMTS_45_2013 instead returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// Has no fields. Nothing carries over between calls except the connections, transactions and
	/// DataRows that are passed in or obtained inside each method.
	/// </summary>
	public class DmTsDataAccess
	{
		public DmTsDataAccess()
		{
		}

		#region Master
		/// <summary>
		/// Fill(DataSet) puts each result set that FAF10440 returns into its own table (Table,
		/// Table1, and so on), so a procedure that returns several result sets is kept whole here.
		/// The DataTable variants below keep only the first.
		/// </summary>
		public DataSet GetDataSet(string ps_Subsidiary)
		{
			SqlParameter[]	laParameters = new SqlParameter[1];
			laParameters[0] = new SqlParameter("@Ma_Dvcs", ps_Subsidiary);

			// The connection is given to the command as obtained. SqlDataAdapter.Fill opens a
			// closed connection and leaves it in the state it found it, and CloseConnection runs
			// only after Fill has succeeded.
			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			DataSet		dataSet			= new DataSet();
			SqlDataAdapter selectSQL	= new SqlDataAdapter();
			SqlCommand	selectCommand	= new SqlCommand();
				
			try
			{
				selectCommand.CommandText	= "FAF10440";
				selectCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				selectCommand.Connection	= lo_Connection;
				selectCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				selectCommand.Parameters.AddRange(laParameters);
						
				selectSQL.SelectCommand = selectCommand;

				selectSQL.Fill(dataSet);
			
				NorvaVel.CloseConnection(lo_Connection);
				
				return dataSet;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}

		public DataSet GetDataSetByParent(string ps_Subsidiary, string ps_Loai_Ts, string ps_ParentCode)
		{
			SqlParameter[]	laParameters = new SqlParameter[3];
			laParameters[0] = new SqlParameter("@Ma_Dvcs", ps_Subsidiary);
			laParameters[1] = new SqlParameter("@Loai_Ts", ps_Loai_Ts);
			laParameters[2] = new SqlParameter("@ParentCode", ps_ParentCode);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			DataSet		dataSet			= new DataSet();
			SqlDataAdapter selectSQL	= new SqlDataAdapter();
			SqlCommand	selectCommand	= new SqlCommand();
				
			try
			{
				selectCommand.CommandText	= "FAF10440";
				selectCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				selectCommand.Connection	= lo_Connection;
				selectCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				selectCommand.Parameters.AddRange(laParameters);
						
				selectSQL.SelectCommand = selectCommand;

				selectSQL.Fill(dataSet);
			
				NorvaVel.CloseConnection(lo_Connection);
				
				return dataSet;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}		

		public DataRow GetMasterDataRow(object ps_KeyCode)
		{
			SqlParameter[] laParameters = new SqlParameter[1];
			laParameters[0] = new SqlParameter("@Ma_Ts", ps_KeyCode);

			SqlConnection	lo_Connection	= NorvaVel.EZConnection;
			
			System.Data.DataTable dataTable		= new System.Data.DataTable();
			SqlDataAdapter selectSQL	= new SqlDataAdapter();
			SqlCommand	selectCommand	= new SqlCommand();
				
			try
			{
				selectCommand.CommandText	= "FAF10140";
				selectCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				selectCommand.Connection	= lo_Connection;
				selectCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				selectCommand.Parameters.AddRange(laParameters);
						
				selectSQL.SelectCommand = selectCommand;

				selectSQL.Fill(dataTable);
			
				NorvaVel.CloseConnection(lo_Connection);

				// When nothing matches, a blank row is added to the filled schema, so the caller
				// still gets a row back. AcceptChanges marks it Unchanged rather than Added, so
				// RowState alone does not show that no asset was found.
				if (dataTable.Rows.Count==0)
				{
					dataTable.Rows.Add(dataTable.NewRow());
					dataTable.AcceptChanges();
				}
				
				return dataTable.Rows[0];
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}

		public int SaveMasterRow(SqlConnection	po_Connection, SqlTransaction	po_Transaction, 
							bool pb_NewChecked, DataRow row)
		{
			// StoredProcedure commands bind parameters by name, so the array order matters only
			// for index 38, which the return statement reads.
			SqlParameter[] laParameters = new SqlParameter[39];

			laParameters[0] = new SqlParameter("@New",				pb_NewChecked);
			
			laParameters[1] = new SqlParameter("@Ma_Ts",			row["Ma_Tai_San"]);
			laParameters[2] = new SqlParameter("@Ma_Dvcs",			row["Subsidiary_Id"]);
			
			laParameters[3] = new SqlParameter("@Ten_Ts",			row["Ten_Tai_San"]);
			laParameters[4] = new SqlParameter("@Ten_Nv",			row[TSVT.Ten_Nv]);
			laParameters[5] = new SqlParameter("@ID_Loai_Ts",		row[TSVT.ID_Loai_Ts]);
			laParameters[6] = new SqlParameter("@Ma_Bp",			row[TSVT.Ma_Bp]);
			laParameters[7] = new SqlParameter("@Loai_Ts",			row["Loai"]);
			laParameters[8] = new SqlParameter("@Ma_Vt",			row[TSVT.Ma_Vt]);
			
			laParameters[9] = new SqlParameter("@So_Ct_Tg",			row[TSVT.So_CT_Tg]);
			laParameters[10] = new SqlParameter("@Ngay_Ct_Tg",		row["Ngay_GHI_TANG"]);
			
			laParameters[11] = new SqlParameter("@Dien_Giai",		row["Diep_Giai"]);
			laParameters[12] = new SqlParameter("@Ma_Khu_Vuc",		row[TSVT.Ma_Khu_Vuc]);
			laParameters[13] = new SqlParameter("@ParentCode",		row["Ma_Nhom"]);
			
			laParameters[14] = new SqlParameter("@Nguyen_Gia",		row["Amount_NG"]);
			laParameters[15] = new SqlParameter("@Nguyen_Gia_Kt",	row[TSVT.Nguyen_Gia_Kt]);
			laParameters[16] = new SqlParameter("@Gia_Tri_Dc",		row[TSVT.Gia_Tri_Dc]);

			laParameters[17] = new SqlParameter("@Da_Ghi_Giam",		row[TSVT.Da_Ghi_Giam]);
			
			laParameters[18] = new SqlParameter("@Gia_Tri_Kh",		row["Khau_Hao_Luy_Ke"]);
			laParameters[19] = new SqlParameter("@Gia_Tri_Kh_Kt",	row[TSVT.Gia_Tri_Kh_Kt]);
			
			laParameters[20] = new SqlParameter("@Tk_Tscd",			row[TSVT.Tk_Tscd]);

			laParameters[21] = new SqlParameter("@Ngay_Su_Dung",	row["Ngay_SD"]);

			laParameters[22] = new SqlParameter("@Ngay_Kh_Tt",		row[TSVT.Ngay_Kh_Tt]);

			laParameters[23] = new SqlParameter("@Userid",			row[TSVT.UserID]);

			laParameters[24] = new SqlParameter("@Post_Hachtoan",	row[TSVT.Post_Hachtoan]);

			laParameters[25] = new SqlParameter("@Sl_Kh",			row["TS_KHCB"]);
			laParameters[26] = new SqlParameter("@Sl_Su_Dung",		row[TSVT.Sl_Su_Dung]);
			laParameters[27] = new SqlParameter("@Dkh_Thang",		row[TSVT.Dkh_Thang]);
			
			laParameters[28] = new SqlParameter("@ma_tsdv",			row[TSVT.ma_tsdv]);
			laParameters[29] = new SqlParameter("@Tk_Cp_Kh",		row[TSVT.Tk_Cp_Kh]);

			laParameters[30] = new SqlParameter("@Ma_Qtac",			row[TSVT.Ma_Qtac]);
			laParameters[31] = new SqlParameter("@status",			row[TSVT.Status]);
			
			laParameters[32] = new SqlParameter("@fmBasicSalary",	row[TSVT.fmBasicSalary]);
			laParameters[33] = new SqlParameter("@fmAllowance",		row[TSVT.fmAllowance]);

			laParameters[34] = new SqlParameter("@DataXml05",		row[TSVT.DataXml05]);
			laParameters[35] = new SqlParameter("@DataXml45",		row[TSVT.DataXml45]);
			laParameters[36] = new SqlParameter("@DataXml03",		row[TSVT.DataXml03]);

			laParameters[37] = new SqlParameter("@Ma_Tsql",			row[TSVT.Ma_Tsql]);

			// The constructor declares BigInt and SqlDbType is then reset to Int. The (int)
			// unboxing on return depends on that Int: a BigInt output would come back as a long,
			// and the cast would throw InvalidCastException.
			laParameters[38] = new SqlParameter("@AssetID",			System.Data.SqlDbType.BigInt);
			laParameters[38].Direction	= System.Data.ParameterDirection.Output;
			laParameters[38].SqlDbType	= System.Data.SqlDbType.Int;
							
			SqlCommand insertCommand = new SqlCommand();

			try
			{
				insertCommand.CommandText	= "FAF10540";
				insertCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				insertCommand.Connection	= po_Connection;
				insertCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				// A command on a connection with a pending local transaction must carry that
				// transaction, or ExecuteNonQuery throws InvalidOperationException. Every
				// transactional writer in this class sets it for that reason.
				insertCommand.Transaction	= po_Transaction;
				insertCommand.Parameters.AddRange(laParameters);
						
				insertCommand.ExecuteNonQuery();

				// If the procedure leaves @AssetID unset, Value is DBNull and the cast throws
				// inside the try. The caller then sees a NotSupportedException.
				return(int)laParameters[38].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}

		#endregion Master
		
		#region 4.3 - PS_TSCD

		/// <summary>
		/// Returns only the first result set of FAF10240. Save and SaveDetailRow read Ma_CT,
		/// Post_Gl, Tk_No, Tk_Co, Ma_Dt_No and KH_KY by name from the rows they are given, so a
		/// table passed to Save needs those columns.
		/// </summary>
		public System.Data.DataTable GetDetailTable(object ps_KeyCode)
		{
			SqlParameter[] laParameters = new SqlParameter[1];
			laParameters[0] = new SqlParameter("@Ma_Ts", ps_KeyCode);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			System.Data.DataTable dataTable		= new System.Data.DataTable();
			SqlDataAdapter selectSQL	= new SqlDataAdapter();
			SqlCommand	selectCommand	= new SqlCommand();
				
			try
			{
				selectCommand.CommandText	= "FAF10240";
				selectCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				selectCommand.Connection	= lo_Connection;
				selectCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				selectCommand.Parameters.AddRange(laParameters);
						
				selectSQL.SelectCommand = selectCommand;

				selectSQL.Fill(dataTable);
			
				NorvaVel.CloseConnection(lo_Connection);
				
				return dataTable;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}
		
		private int SaveDetailRow(SqlConnection	po_Connection, SqlTransaction	po_Transaction, object po_MasterKey, 
							DataRow row)
		{
			SqlParameter[] laParameters = new SqlParameter[9];
			
			laParameters[0] = new SqlParameter("@KeyCode",			row["Ma_CT"]		);
			laParameters[1] = new SqlParameter("@Ma_Ts",			po_MasterKey		);
			
			laParameters[2] = new SqlParameter("@Post_Gl",			row["Post_Gl"]		);
			laParameters[3] = new SqlParameter("@Tk_No",			row["Tk_No"]		);
			laParameters[4] = new SqlParameter("@Tk_Co",			row["Tk_Co"]		);

			laParameters[5] = new SqlParameter("@Ma_Dt_No",			row["Ma_Dt_No"]		);

			laParameters[6] = new SqlParameter("@Phan_Boxml",		row[TSVT.PhanBo_XML]	);

			laParameters[7] = new SqlParameter("@source_mst",		row[TSVT.Source_Mst]	);
			// Uses the same BigInt-then-Int declaration as SaveMasterRow, so that the (int) cast
			// on return unboxes an int.
			laParameters[8] = new SqlParameter("@LineKeyCodeOut",	System.Data.SqlDbType.BigInt);
			laParameters[8].Direction	= System.Data.ParameterDirection.Output;
			laParameters[8].SqlDbType	= System.Data.SqlDbType.Int;
						
			SqlCommand insertCommand = new SqlCommand();

			try
			{
				insertCommand.CommandText	= "FAF10241";
				insertCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				insertCommand.Connection	= po_Connection;
				insertCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				insertCommand.Transaction	= po_Transaction;
				insertCommand.Parameters.AddRange(laParameters);
						
				insertCommand.ExecuteNonQuery();

				return (int)laParameters[8].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}

		/// <summary>
		/// Removes one line by key through FAF10741 on the caller's transaction. Only a RETURN
		/// status of exactly 1 yields true.
		/// </summary>
		public bool DeleteDetailRow(SqlConnection po_Connection, 
						SqlTransaction po_Transaction, object po_KeyCode)
		{
			SqlParameter[] laParameters = new SqlParameter[2];
			
			laParameters[0] = new SqlParameter("@KeyCode",	po_KeyCode);

			// A ReturnValue parameter needs no name. SqlClient fills it from the procedure's
			// RETURN statement once ExecuteNonQuery completes.
			laParameters[1] = new SqlParameter();
			laParameters[1].Direction	= System.Data.ParameterDirection.ReturnValue;
			laParameters[1].SqlDbType	= System.Data.SqlDbType.Int;
						
			SqlCommand deleteCommand = new SqlCommand();

			try
			{
				deleteCommand.CommandText	= "FAF10741";
				deleteCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				deleteCommand.Connection	= po_Connection;
				deleteCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				deleteCommand.Transaction = po_Transaction;
				deleteCommand.Parameters.AddRange(laParameters);
						
				deleteCommand.ExecuteNonQuery();

				return ((int)laParameters[1].Value==1);
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("DmTsDataAccess.DeleteDetail() - Error when delete", e);
			}		
		}

		#endregion 4.3 - PS_TSCD

		#region 4.4 - TH_VT

		/// <summary>
		/// Returns the first result set of FAF10340. Save3 and SaveDetailRow3 read STT_Rec, Ma_Tro,
		/// Dien_Giai, Kihieu_DViTinh, So_Luong, Don_Gia_NT and Thanh_Tien by name from the rows
		/// they are given.
		/// </summary>
		public System.Data.DataTable GetDetailTable3(object ps_KeyCode)
		{
			SqlParameter[] laParameters = new SqlParameter[1];
			laParameters[0] = new SqlParameter("@Ma_Ts", ps_KeyCode);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			System.Data.DataTable dataTable		= new System.Data.DataTable();
			SqlDataAdapter selectSQL	= new SqlDataAdapter();
			SqlCommand	selectCommand	= new SqlCommand();
				
			try
			{
				selectCommand.CommandText	= "FAF10340";
				selectCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				selectCommand.Connection	= lo_Connection;
				selectCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				selectCommand.Parameters.AddRange(laParameters);
						
				selectSQL.SelectCommand = selectCommand;

				selectSQL.Fill(dataTable);
			
				NorvaVel.CloseConnection(lo_Connection);
				
				return dataTable;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}
		
		/// <summary>
		/// Writes one TH_VT line on the caller's transaction, keyed by the grid's STT_Rec.
		/// </summary>
		private int SaveDetailRow3(SqlConnection	po_Connection, SqlTransaction	po_Transaction, object po_MasterKey, 
							DataRow row)
		{
			// @KeyCode takes STT_Rec as it stands, so a new line carries whatever key its row
			// already holds. The Int output is the value Save3 compares with 1.
			SqlParameter[] laParameters = new SqlParameter[9];
			
			laParameters[0] = new SqlParameter("@KeyCode",			row["STT_Rec"]	);
			laParameters[1] = new SqlParameter("@Ma_Ts",			po_MasterKey		);
			
			laParameters[2] = new SqlParameter("@Ma_Tro",			row["Ma_Tro"]	);
			laParameters[3] = new SqlParameter("@Dien_Giai",		row["Dien_Giai"]	);
			laParameters[4] = new SqlParameter("@Kihieu_DViTinh",	row["Kihieu_DViTinh"]	);

			laParameters[5] = new SqlParameter("@So_Luong",			row["So_Luong"]	);
			
			laParameters[6] = new SqlParameter("@Don_Gia_NT",		row["Don_Gia_NT"]	);
			laParameters[7] = new SqlParameter("@Thanh_Tien",		row["Thanh_Tien"]	);

			laParameters[8] = new SqlParameter("@LineKeyCodeOut",	System.Data.SqlDbType.BigInt);
			laParameters[8].Direction	= System.Data.ParameterDirection.Output;
			laParameters[8].SqlDbType	= System.Data.SqlDbType.Int;
						
			SqlCommand insertCommand = new SqlCommand();

			try
			{
				insertCommand.CommandText	= "FAF10341";
				insertCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				insertCommand.Connection	= po_Connection;
				insertCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				insertCommand.Transaction	= po_Transaction;
				insertCommand.Parameters.AddRange(laParameters);
						
				insertCommand.ExecuteNonQuery();

				return (int)laParameters[8].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}

		/// <summary>
		/// Save3 calls this for removed lines and for lines whose So_Luong and Thanh_Tien are both
		/// zero. It returns true only for a RETURN status of exactly 1, and Save3 does not act on
		/// that result.
		/// </summary>
		public bool DeleteDetailRow3(SqlConnection po_Connection, 
						SqlTransaction po_Transaction, object po_KeyCode)
		{
			SqlParameter[] laParameters = new SqlParameter[2];
			
			laParameters[0] = new SqlParameter("@KeyCode",	po_KeyCode);

			laParameters[1] = new SqlParameter();
			laParameters[1].Direction	= System.Data.ParameterDirection.ReturnValue;
			laParameters[1].SqlDbType	= System.Data.SqlDbType.Int;
						
			SqlCommand deleteCommand = new SqlCommand();

			try
			{
				deleteCommand.CommandText	= "FAF10741";
				deleteCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				deleteCommand.Connection	= po_Connection;
				deleteCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				deleteCommand.Transaction = po_Transaction;
				deleteCommand.Parameters.AddRange(laParameters);
						
				deleteCommand.ExecuteNonQuery();

				return ((int)laParameters[1].Value==1);
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("DmTsDataAccess.DeleteDetail() - Error when delete", e);
			}		
		}

		#endregion 4.4 - TH_VT
		
		#region 5.9 - XLTSCD

		public System.Data.DataTable GetDetailTable0(object ps_KeyCode)
		{
			SqlParameter[] laParameters = new SqlParameter[1];
			laParameters[0] = new SqlParameter("@Ma_Ts", ps_KeyCode);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			System.Data.DataTable dataTable		= new System.Data.DataTable();
			SqlDataAdapter selectSQL	= new SqlDataAdapter();
			SqlCommand	selectCommand	= new SqlCommand();
				
			try
			{
				selectCommand.CommandText	= "FAF10340";
				selectCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				selectCommand.Connection	= lo_Connection;
				selectCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				selectCommand.Parameters.AddRange(laParameters);
						
				selectSQL.SelectCommand = selectCommand;

				selectSQL.Fill(dataTable);
			
				NorvaVel.CloseConnection(lo_Connection);
				
				return dataTable;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}

		/// <summary>
		/// Writes one line at once on its own connection, with no transaction, and then runs
		/// FAF10741 for the same master key. The two calls are separate commits, so a failure in
		/// the second leaves the first write in place.
		/// </summary>
		public int SaveDetailRow0(object po_MasterKey, DataRow row)
		{
			// A null row returns 0 before any parameter or connection is created, so the caller
			// gets 0 rather than an exception.
			if (row==null) return 0;

			SqlParameter[] laParameters = new SqlParameter[13];
			
			// Stt goes to @KeyCode and the row's own Ma_Ts column goes to @Ma_Ts0. @Ma_Ts carries
			// po_MasterKey, so the two asset values can differ.
			laParameters[0] = new SqlParameter("@KeyCode",			row["Stt"]		);
			laParameters[1] = new SqlParameter("@Ma_Ts",			po_MasterKey		);
			
			laParameters[2] = new SqlParameter("@Ngay_Ps",			row["Ngay_Ps"]		);
			laParameters[3] = new SqlParameter("@So_Ct0",			row["So_Ct0"]		);
			laParameters[4] = new SqlParameter("@Ma_KH",			row["Ma_KH"]		);

			laParameters[5] = new SqlParameter("@Ten_KH",			row["Ten_KH"]	);
			laParameters[6] = new SqlParameter("@Ma_Ts0",			row["Ma_Ts"]	);
			
			laParameters[7] = new SqlParameter("@Ten_Ts",			row["Ten_Ts"]	);
			laParameters[8] = new SqlParameter("@Tien_PS",			row["Tien_PS"]	);
			laParameters[9] = new SqlParameter("@Dien_Giai0",		row["Dien_Giai0"]	);
			laParameters[10] = new SqlParameter("@Nguyen_Te",		row["Nguyen_Te"]	);
			laParameters[11] = new SqlParameter("@Ty_Gia",			row["Ty_Gia"]	);
			laParameters[12] = new SqlParameter("@KeyCodeOut",	System.Data.SqlDbType.BigInt);
			laParameters[12].Direction	= System.Data.ParameterDirection.Output;
			laParameters[12].SqlDbType	= System.Data.SqlDbType.Int;
						
			SqlParameter[] lasReCalParameters = new SqlParameter[1];
			lasReCalParameters[0] = new SqlParameter("@Ma_Ts", po_MasterKey);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			SqlCommand processCommand = new SqlCommand();

			try
			{
				processCommand.CommandText	= "FAF10342";
				processCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				processCommand.Connection	= lo_Connection;
				processCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				processCommand.Parameters.AddRange(laParameters);
						
				processCommand.ExecuteNonQuery();

				// The same command object is reused for FAF10741. Parameters.Clear is needed
				// because otherwise the first call's thirteen parameters would be sent along with
				// @Ma_Ts.
				processCommand.CommandText	= "FAF10741";
				processCommand.Parameters.Clear();
				processCommand.Parameters.AddRange(lasReCalParameters);
						
				processCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(lo_Connection);

				// @KeyCodeOut was filled by the first call. The SqlParameter object keeps its
				// Value after Parameters.Clear removes it from the command, so it can still be
				// read here.
				return (int)laParameters[12].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}

		public bool DeleteDetailRow0(object po_MasterKey, 
						object po_KeyCode)
		{
			SqlParameter[] laParameters = new SqlParameter[2];
			
			laParameters[0] = new SqlParameter("@KeyCode",			po_KeyCode);

			laParameters[1] = new SqlParameter();
			laParameters[1].Direction	= System.Data.ParameterDirection.ReturnValue;
			laParameters[1].SqlDbType	= System.Data.SqlDbType.Int;
						
			SqlParameter[] lasReCalParameters = new SqlParameter[1];
			lasReCalParameters[0] = new SqlParameter("@Ma_Ts", po_MasterKey);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			SqlCommand deleteCommand = new SqlCommand();

			try
			{
				deleteCommand.CommandText	= "FAF10341";
				deleteCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				deleteCommand.Connection	= lo_Connection;
				deleteCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				deleteCommand.Parameters.AddRange(laParameters);
						
				deleteCommand.ExecuteNonQuery();

				deleteCommand.CommandText	= "FAF10741";
				deleteCommand.Parameters.Clear();
				deleteCommand.Parameters.AddRange(lasReCalParameters);
						
				deleteCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(lo_Connection);

				// The ReturnValue parameter was removed from the command by Clear but still holds
				// the first call's status.
				return ((int)laParameters[1].Value==1);
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("DmTsDataAccess.DeleteDetail() - Error when delete", e);
			}		
		}
		#endregion 5.9 - XLTSCD
		
		#region So Sanh
		
		/// <summary>
		/// Returns only the first result set of its procedure, because Fill(DataTable) loads just
		/// that one.
		/// </summary>
		public System.Data.DataTable GetDetailTable2(object ps_KeyCode)
		{
			SqlParameter[] laParameters = new SqlParameter[1];
			laParameters[0] = new SqlParameter("@Ma_Ts", ps_KeyCode);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			System.Data.DataTable dataTable		= new System.Data.DataTable();
			SqlDataAdapter selectSQL	= new SqlDataAdapter();
			SqlCommand	selectCommand	= new SqlCommand();
				
			try
			{
				selectCommand.CommandText	= "FAF10440";
				selectCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				selectCommand.Connection	= lo_Connection;
				selectCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				selectCommand.Parameters.AddRange(laParameters);
						
				selectSQL.SelectCommand = selectCommand;

				selectSQL.Fill(dataTable);
			
				NorvaVel.CloseConnection(lo_Connection);
				
				return dataTable;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}

		public int SaveDetailRow2(object po_MasterKey, DataRow row)
		{
			if (row==null) return 0;

			SqlParameter[] laParameters = new SqlParameter[7];
			
			laParameters[0] = new SqlParameter("@KeyCode",			row["KeyCode"]		);
			laParameters[1] = new SqlParameter("@Ma_Ts",			po_MasterKey		);
			
			laParameters[2] = new SqlParameter("@Ma_Dvcs",			row["Ma_Dvcs"]		);
			laParameters[3] = new SqlParameter("@Ten_Dvcs",			row["Ten_Dvcs"]		);
			laParameters[4] = new SqlParameter("@Ma_Loai_Bc",		row["Ma_Loai_Bc"]		);

			laParameters[5] = new SqlParameter("@Ma_Bc_45",			row["Ma_Bc_45"]	);
			
			laParameters[6] = new SqlParameter("@KeyCodeOut",	System.Data.SqlDbType.BigInt);
			laParameters[6].Direction	= System.Data.ParameterDirection.Output;
			laParameters[6].SqlDbType	= System.Data.SqlDbType.Int;
						
			SqlParameter[] lasReCalParameters = new SqlParameter[1];
			lasReCalParameters[0] = new SqlParameter("@Ma_Ts", po_MasterKey);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			SqlCommand processCommand = new SqlCommand();

			try
			{
				processCommand.CommandText	= "FAF10442";
				processCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				processCommand.Connection	= lo_Connection;
				processCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				processCommand.Parameters.AddRange(laParameters);
						
				processCommand.ExecuteNonQuery();

				// Parameters.Clear is needed here for the same reason as in SaveDetailRow0:
				// without it, the first call's seven parameters would be sent along with @Ma_Ts.
				processCommand.CommandText	= "FAF10741";
				processCommand.Parameters.Clear();
				processCommand.Parameters.AddRange(lasReCalParameters);
						
				processCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(lo_Connection);

				return (int)laParameters[6].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}
		
		public bool DeleteDetailRow2(object po_MasterKey, 
						object po_KeyCode)
		{
			SqlParameter[] laParameters = new SqlParameter[2];
			
			laParameters[0] = new SqlParameter("@KeyCode",			po_KeyCode);

			laParameters[1] = new SqlParameter();
			laParameters[1].Direction	= System.Data.ParameterDirection.ReturnValue;
			laParameters[1].SqlDbType	= System.Data.SqlDbType.Int;
						
			SqlParameter[] lasReCalParameters = new SqlParameter[1];
			lasReCalParameters[0] = new SqlParameter("@Ma_Ts", po_MasterKey);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			SqlCommand deleteCommand = new SqlCommand();

			try
			{
				deleteCommand.CommandText	= "FAF10441";
				deleteCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				deleteCommand.Connection	= lo_Connection;
				deleteCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				deleteCommand.Parameters.AddRange(laParameters);
						
				deleteCommand.ExecuteNonQuery();

				deleteCommand.CommandText	= "FAF10741";
				deleteCommand.Parameters.Clear();
				deleteCommand.Parameters.AddRange(lasReCalParameters);
						
				deleteCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(lo_Connection);

				return ((int)laParameters[1].Value==1);
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("DmTsDataAccess.DeleteDetail() - Error when delete", e);
			}		
		}
		
		#endregion So Sanh
		
		#region Save all
		/// <summary>
		/// Saves one asset together with its detail lines. Only lines with a nonzero KH_KY
		/// are kept. Returns false when no line has a quantity, when a line save does not report 1,
		/// or when the master save does not report 1.
		/// </summary>
		public bool Save(bool pb_NewChecked, DataRow po_MasterDataRow, 
							System.Data.DataTable po_DetailDataTable)
		{
			// lb_OK does two jobs. It first holds the result of the quantity check, then it is
			// reset to true and used as the success flag of the write loop.
			bool lb_OK = false;
			// This first pass only checks that at least one non-deleted line has a quantity. It
			// runs before any connection or transaction is opened, so an asset with no quantities
			// never starts a transaction. KH_KY must be decimal, or the cast throws.
			foreach (DataRow row1 in po_DetailDataTable.Rows)
			{
				if (row1.RowState!=System.Data.DataRowState.Deleted && ((decimal)row1["KH_KY"])!=0)
				{
					lb_OK = true;
					break;	
				}
			}
			
			if (!lb_OK)
			{
				// With no quantities, NorvaVel.Delete is called with FAF10444 and the asset key,
				// and the method leaves before any transaction exists.
				NorvaVel.Delete("FAF10444", po_MasterDataRow["Ma_Tai_San"]);
				return false; //Chua nhap So Luong, khong cho save
			}
			
			SqlConnection lo_Connection = NorvaVel.EZConnection;

			// BeginTransaction needs an open connection, so this relies on EZConnection returning
			// one. The line writes, line deletes and the master write below all run on this one
			// transaction.
			SqlTransaction lo_Transaction = lo_Connection.BeginTransaction();
			
			lb_OK = true;
			
			foreach (DataRow row in po_DetailDataTable.Rows)
			{
				// EndEdit commits a pending grid edit so that RowState reflects it. Without it, a
				// row still being edited keeps its last committed state and could be skipped or
				// saved with stale values.
				row.EndEdit();
				
				// The RowState test comes first, so a Deleted row's KH_KY, which cannot be read,
				// is never touched. For example, an Added line with KH_KY 2 is saved and an
				// Unchanged line with KH_KY 2 is left alone. A Modified line changed to KH_KY 0 is
				// deleted by its current key.
				if (row.RowState!=System.Data.DataRowState.Deleted && ((decimal)row["KH_KY"])!=0)
				{
					// Unchanged lines that still have a quantity are skipped, so only new or
					// edited lines reach FAF10241.
					if (row.RowState==System.Data.DataRowState.Added || 
						row.RowState==System.Data.DataRowState.Modified)
						if (SaveDetailRow(lo_Connection, lo_Transaction, po_MasterDataRow["Ma_Tai_San"], row)!=1)
						{
							lb_OK = false;
							break;	
						}
				}
				else
				{
					// Deleted rows must be read through DataRowVersion.Original, because reading
					// their current values throws DeletedRowInaccessibleException. Delete results
					// do not change lb_OK.
					if (row.RowState==System.Data.DataRowState.Deleted)
						this.DeleteDetailRow(lo_Connection, lo_Transaction, row[TSVT_PS.KeyCode, System.Data.DataRowVersion.Original]);
					else
						this.DeleteDetailRow(lo_Connection, lo_Transaction, row[TSVT_PS.KeyCode]);
				}
			}
			
			if (lb_OK)
			{
				// The master row is written after the lines and in the same transaction. A master
				// result other than 1 therefore falls through to the rollback, which also undoes
				// the line writes.
				if (this.SaveMasterRow(lo_Connection, lo_Transaction, pb_NewChecked, po_MasterDataRow)==1)
				{	
					// AcceptChanges drops the Deleted rows and marks the Added and Modified rows
					// Unchanged, so a second Save does not send them again. It runs before Commit.
					po_DetailDataTable.AcceptChanges();
					po_MasterDataRow.Table.AcceptChanges();
					
					lo_Transaction.Commit();
					
					// After Commit the connection has no pending transaction, so this FAF10741
					// call for the asset key runs without one. An error here leaves the committed
					// save in place and surfaces as NotSupportedException.
					SqlCommand deleteCommand = new SqlCommand();

					SqlParameter[] laParameters = new SqlParameter[1];
					laParameters[0] = new SqlParameter("@Ma_Ts",		po_MasterDataRow["Ma_Tai_San"]);
					try
					{
						deleteCommand.CommandText	= "FAF10741";
						deleteCommand.CommandType	= System.Data.CommandType.StoredProcedure;
						deleteCommand.Connection	= lo_Connection;
						deleteCommand.CommandTimeout	= NorvaVel.LocalCommandTimeout;
						deleteCommand.Parameters.AddRange(laParameters);
						
						deleteCommand.ExecuteNonQuery();
					}
					catch(Exception e)
					{
						throw new System.NotSupportedException("DmTsDataAccess.DeleteDetail() - Error when delete", e);
					}		
					
					NorvaVel.CloseConnection(lo_Connection);

					return true;
				}
			}
			
			// Reached when a line or the master save reported something other than 1.
			// AcceptChanges was not called, so both tables keep their pending changes.
			lo_Transaction.Rollback();
			NorvaVel.CloseConnection(lo_Connection);

			return false;
		}

		/// <summary>
		/// Saves the TH_VT lines of one asset in a single transaction. A line is kept when either
		/// So_Luong or Thanh_Tien is nonzero, and both columns must be decimal. A line
		/// where both are zero is deleted, as is a removed line.
		/// </summary>
		public bool Save3(object ps_KeyCode, System.Data.DataTable po_DetailDataTable)
		{
			// There is no quantity pre-check here. An empty table runs no loop iterations, commits
			// an empty transaction and returns true.
			SqlConnection lo_Connection = NorvaVel.EZConnection;

			SqlTransaction lo_Transaction = lo_Connection.BeginTransaction();
			
			bool lb_OK = true;
			
			foreach (DataRow row in po_DetailDataTable.Rows)
			{
				row.EndEdit();
				
				// For example, So_Luong 0 with Thanh_Tien 150 keeps the line. A line with both at
				// 0 goes to DeleteDetailRow3 by its current STT_Rec, even if it was just added.
				if (row.RowState!=System.Data.DataRowState.Deleted && 
					(((decimal)row["So_Luong"])!=0 || ((decimal)row["Thanh_Tien"])!=0))
				{
					if (row.RowState==System.Data.DataRowState.Added || 
						row.RowState==System.Data.DataRowState.Modified)
						if (SaveDetailRow3(lo_Connection, lo_Transaction, ps_KeyCode, row)!=1)
						{
							lb_OK = false;
							break;	
						}
				}
				else
				{
					// Deleted rows are addressed by the Original STT_Rec, because their current
					// values cannot be read.
					if (row.RowState==System.Data.DataRowState.Deleted)
						this.DeleteDetailRow3(lo_Connection, lo_Transaction, row["STT_Rec", System.Data.DataRowVersion.Original]);
					else
						this.DeleteDetailRow3(lo_Connection, lo_Transaction, row["STT_Rec"]);
				}
			}
			
			// Only a SaveDetailRow3 result other than 1 clears lb_OK. Nothing here calls
			// AcceptChanges, so the table's RowStates stay as they were after the commit.
			if (lb_OK)
			{
				lo_Transaction.Commit();
				
				NorvaVel.CloseConnection(lo_Connection);

				return true;
			}
			
			lo_Transaction.Rollback();
			NorvaVel.CloseConnection(lo_Connection);

			return false;
		}

		#endregion Save all

		#region Depreciation
		public DataTable Depreciation(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2)
		{
			SqlConnection lo_Connection = null;

			SqlParameter[] laParameters = new SqlParameter[4];

			laParameters[0] = new SqlParameter("@Ma_Dvcs",	ps_Subsidiary);
			laParameters[1] = new SqlParameter("@Ngay_Ct_1",	pd_Ngay_Ct1);
			laParameters[2] = new SqlParameter("@Ngay_Ct_2",	pd_Ngay_Ct2);
			laParameters[3] = new SqlParameter("@Key_Code",	 DBNull.Value);

			lo_Connection = NorvaVel.EZConnection;
			
			DataTable dataTable			= new DataTable();
			SqlDataAdapter selectSQL	= new SqlDataAdapter();
			SqlCommand	selectCommand	= new SqlCommand();

			try
			{
				selectCommand.CommandText	= "FAF10641";
				selectCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				selectCommand.Connection	= lo_Connection;
				selectCommand.Parameters.AddRange(laParameters);
				// A CommandTimeout of 0 removes the time limit, so this call waits as long as the
				// procedure runs. The other calls here use LocalCommandTimeout instead.
				selectCommand.CommandTimeout = 0;
						
				selectSQL.SelectCommand = selectCommand;

				selectSQL.Fill(dataTable);
			
				NorvaVel.CloseConnection(lo_Connection);
				
				return dataTable;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}
		
		/// <summary>
		/// Reads through FAF10642 with the same subsidiary and date-range arguments that Save4 and
		/// DeleteDepreciation take.
		/// </summary>
		public DataTable GetDepreciation(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2)
		{
			SqlParameter[] laParameters = new SqlParameter[3];

			laParameters[0] = new SqlParameter("@Ma_Dvcs",		ps_Subsidiary);
			laParameters[1] = new SqlParameter("@Ngay_Ct_1",	pd_Ngay_Ct1);
			laParameters[2] = new SqlParameter("@Ngay_Ct_2",	pd_Ngay_Ct2);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			DataTable dataTable			= new DataTable();
			SqlDataAdapter selectSQL	= new SqlDataAdapter();
			SqlCommand	selectCommand	= new SqlCommand();
				
			try
			{
				selectCommand.CommandText	= "FAF10642";
				selectCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				selectCommand.Connection	= lo_Connection;
				selectCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				selectCommand.Parameters.AddRange(laParameters);
						
				selectSQL.SelectCommand = selectCommand;

				selectSQL.Fill(dataTable);
			
				NorvaVel.CloseConnection(lo_Connection);
				
				return dataTable;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}
		
		/// <summary>
		/// Runs FAF10742 for the subsidiary and date range on the caller's transaction. Save4 calls
		/// it before writing rows back, so the removal and the new rows commit together.
		/// </summary>
		private void DeleteDepreciationRow(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_Subsidiary,
							object pd_Ngay_Ct1, object pd_Ngay_Ct2)
		{
			SqlParameter[] laParameters = new SqlParameter[3];
			
			laParameters[0] = new SqlParameter("@Ma_Dvcs",		ps_Subsidiary);
			laParameters[1] = new SqlParameter("@Ngay_Ct_1",	pd_Ngay_Ct1);
			laParameters[2] = new SqlParameter("@Ngay_Ct_2",	pd_Ngay_Ct2);
						
			SqlCommand deleteCommand = new SqlCommand();

			try
			{
				deleteCommand.CommandText	= "FAF10742";
				deleteCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				deleteCommand.Connection	= po_Connection;
				deleteCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				deleteCommand.Transaction = po_Transaction;
				deleteCommand.Parameters.AddRange(laParameters);
						
				deleteCommand.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}		
		}
		
		/// <summary>
		/// Makes the same FAF10742 call as DeleteDepreciationRow, but on its own connection and
		/// with no transaction, so it takes effect as soon as it runs.
		/// </summary>
		public void DeleteDepreciation(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2)
		{
			SqlParameter[] laParameters = new SqlParameter[3];

			laParameters[0] = new SqlParameter("@Ma_Dvcs",		ps_Subsidiary);
			laParameters[1] = new SqlParameter("@Ngay_Ct_1",	pd_Ngay_Ct1);
			laParameters[2] = new SqlParameter("@Ngay_Ct_2",	pd_Ngay_Ct2);
						
			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			SqlCommand deleteCommand = new SqlCommand();

			try
			{
				deleteCommand.CommandText	= "FAF10742";
				deleteCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				deleteCommand.Connection	= lo_Connection;
				deleteCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				deleteCommand.Parameters.AddRange(laParameters);
						
				deleteCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(lo_Connection);
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}		
		}
		
		/// <summary>
		/// Writes one depreciation row through FAF10643 on the caller's transaction. The subsidiary
		/// comes from the argument, not from the row. It returns nothing, so Save4 learns of a
		/// failure only through an exception.
		/// </summary>
		private void SaveDepreciationRow(SqlConnection	po_Connection, SqlTransaction	po_Transaction,
							string ps_Subsidiary, DataRow row)
		{
			SqlParameter[] laParameters = new SqlParameter[10];
			
			laParameters[0] = new SqlParameter("@Ma_Dvcs",		ps_Subsidiary);
			
			laParameters[1] = new SqlParameter("@Ma_Ts",		row[TSVT.Ma_Ts]	);
			
			laParameters[2] = new SqlParameter("@Ngay_Ct",		row[TSVT.Ngay_Ct]	);
			laParameters[3] = new SqlParameter("@Da_Ghi_Giam",	row[TSVT.Da_Ghi_Giam]	);

			laParameters[4] = new SqlParameter("@Ma_Loai_Nx",	row[TSVT.Ma_Loai_Nx]);
			
			laParameters[5] = new SqlParameter("@Ma_Dt_Tsch",	row[TSVT.Ma_Dt_Tsch]);
			laParameters[6] = new SqlParameter("@TS_Cd",		row[TSVT.TS_Cd]	);

			laParameters[7] = new SqlParameter("@TS_Cpkh",		row[TSVT.TS_Cpkh]	);
			laParameters[8] = new SqlParameter("@TK_Cpkh",		row[TSVT.TK_Cpkh]	);
			laParameters[9] = new SqlParameter("@EstDepDay",	row[TSVT.EstDepDay]);
						
			SqlCommand spCommand = new SqlCommand();

			try
			{
				spCommand.CommandText	= "FAF10643";
				spCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				spCommand.Connection	= po_Connection;
				spCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				spCommand.Transaction	= po_Transaction;
				spCommand.Parameters.AddRange(laParameters);	
				spCommand.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}
		
		/// <summary>
		/// Writes a date range of depreciation in one transaction: it first runs the delete for the
		/// range, then writes back the non-deleted rows that carry any amount or are marked "V".
		/// Unlike Save and Save3, it also writes Unchanged rows. It returns true whenever the loop
		/// completes; errors come out as exceptions.
		/// </summary>
		public bool Save4(string ps_Subsidiary,	object pd_Ngay_Ct1, 
							object pd_Ngay_Ct2, DataTable po_DetailDataTable)
		{
			SqlConnection lo_Connection = NorvaVel.EZConnection;

			SqlTransaction lo_Transaction = lo_Connection.BeginTransaction();

			// The delete runs first and inside the transaction, so it cannot remove the rows the
			// loop writes after it.
			this.DeleteDepreciationRow(lo_Connection, lo_Transaction, ps_Subsidiary, pd_Ngay_Ct1, pd_Ngay_Ct2);

			foreach (DataRow row in po_DetailDataTable.Rows)
			{
				row.EndEdit();
				
				// A row with all four amounts at 0 but Button "V" is written. The same row with
				// Button empty or DBNull, whose ToString is "", is skipped. All four amount
				// columns must hold decimal values, or the cast throws.
				if (row.RowState!=System.Data.DataRowState.Deleted)
				if (((decimal)row["Gt_Khau_Hao"])!=0 || ((decimal)row["Gt_Khau_Hao_Bs"])!=0 || 
					((decimal)row["Sl_Su_Dung"])!=0 || ((decimal)row["Sl_Kh_Km"])!=0 ||
					row["Button"].ToString()=="V"
					)
						this.SaveDepreciationRow(lo_Connection, lo_Transaction, 
							ps_Subsidiary, row);
			}
			
			// Commit is reached only if no call in the loop threw. An exception from
			// DeleteDepreciationRow or SaveDepreciationRow leaves the method before this line.
			lo_Transaction.Commit();
			
			NorvaVel.CloseConnection(lo_Connection);

			return true;
		}		
		#endregion Depreciation
		
		#region G_TSCD

		/// <summary>
		/// Reads the decrease details of an asset through FAF10740 and returns them in the four ref
		/// arguments. Their incoming values only seed the parameters, and they are overwritten only
		/// after the call succeeds.
		/// </summary>
		public void TaiSanG_Get(object pi_MasterKey, ref object pd_Ngay_Giam, ref object ps_So_Ct_G,	
			ref object ps_Ma_Giam_Ts, ref object ps_Ten_Giam_Ts)
		{
			SqlParameter[] laParameters = new SqlParameter[5];
			
			laParameters[0] = new SqlParameter("@Ma_Ts",	pi_MasterKey);

			laParameters[1] = new SqlParameter("@Ngay_Giam",pd_Ngay_Giam);
			laParameters[2] = new SqlParameter("@So_Ct_G",	ps_So_Ct_G);
			laParameters[3] = new SqlParameter("@Ma_Giam_Ts",	ps_Ma_Giam_Ts);
			laParameters[4] = new SqlParameter("@Ten_Giam_Ts",	ps_Ten_Giam_Ts);

			// The direction is set after construction, so each ref argument's incoming value stays
			// on its parameter as the initial Value.
			laParameters[1].Direction	= System.Data.ParameterDirection.Output;
			laParameters[1].SqlDbType	= System.Data.SqlDbType.DateTime;

			laParameters[2].Direction	= System.Data.ParameterDirection.Output;
			laParameters[2].SqlDbType	= System.Data.SqlDbType.NVarChar;
			// Variable-length output parameters need a Size. A longer value from the procedure is
			// cut to 20, 32 or 128 characters respectively.
			laParameters[2].Size		= 20;

			laParameters[3].Direction	= System.Data.ParameterDirection.Output;
			laParameters[3].SqlDbType	= System.Data.SqlDbType.NVarChar;
			laParameters[3].Size		= 32;

			laParameters[4].Direction	= System.Data.ParameterDirection.Output;
			laParameters[4].SqlDbType	= System.Data.SqlDbType.NVarChar;
			laParameters[4].Size		= 128;
			
			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			SqlCommand increaseCommand = new SqlCommand();

			try
			{
				increaseCommand.CommandText	= "FAF10740";
				increaseCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				increaseCommand.Connection	= lo_Connection;
				increaseCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				increaseCommand.Parameters.AddRange(laParameters);
						
				increaseCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(lo_Connection);
				
				// An output the procedure leaves NULL comes back as DBNull.Value, not as a C#
				// null.
				pd_Ngay_Giam	= laParameters[1].Value;
				ps_So_Ct_G		= laParameters[2].Value;
				ps_Ma_Giam_Ts	= laParameters[3].Value;
				ps_Ten_Giam_Ts	= laParameters[4].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}
			
		public int TaiSanG_Save(object pi_MasterKey, object pd_Ngay_Giam, 
			object ps_So_Ct_G, object ps_Ma_Giam_Ts)
		{
			SqlParameter[] laParameters = new SqlParameter[5];
			
			laParameters[0] = new SqlParameter("@Ma_Ts", pi_MasterKey);
			laParameters[1] = new SqlParameter("@Ngay_Giam", pd_Ngay_Giam);
			laParameters[2] = new SqlParameter("@So_Ct_G", ps_So_Ct_G);
			laParameters[3] = new SqlParameter("@Ma_Giam_Ts", ps_Ma_Giam_Ts);
			
			laParameters[4] = new SqlParameter("@AssetID",			System.Data.SqlDbType.BigInt);
			laParameters[4].Direction	= System.Data.ParameterDirection.Output;
			laParameters[4].SqlDbType	= System.Data.SqlDbType.Int;
						
			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			SqlCommand updateCommand = new SqlCommand();

			try
			{
				updateCommand.CommandText	= "FAF10741";
				updateCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				updateCommand.Connection	= lo_Connection;
				updateCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				updateCommand.Parameters.AddRange(laParameters);
						
				updateCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(lo_Connection);

				return (int)laParameters[4].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}
		
		/// <summary>
		/// Returns the procedure's RETURN status unchanged rather than comparing it with 1, so the
		/// caller decides what each value means.
		/// </summary>
		public int TaiSanG_Delete(object pi_MasterKey)
		{
			SqlParameter[] laParameters = new SqlParameter[2];
			
			laParameters[0] = new SqlParameter("@Ma_Ts",	pi_MasterKey);
			
			laParameters[1] = new SqlParameter();
			laParameters[1].Direction	= System.Data.ParameterDirection.ReturnValue;
			laParameters[1].SqlDbType	= System.Data.SqlDbType.Int; 
						
			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			SqlCommand deleteCommand = new SqlCommand();

			try
			{
				deleteCommand.CommandText	= "FAF10741";
				deleteCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				deleteCommand.Connection	= lo_Connection;
				deleteCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				deleteCommand.Parameters.AddRange(laParameters);
						
				deleteCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(lo_Connection);

				return (int)laParameters[1].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}	
		#endregion G_TSCD
		
		#region 4.5 - PS_TSCD2013
		
		/// <summary>
		/// Runs FAF10945 with the seven filters and returns the first result set. SqlParameter
		/// infers each SQL type from the runtime type of the object passed in, so pi_Decreased and
		/// pi_PostedGL are sent as whatever type the caller gives.
		/// </summary>
		public DataTable Export_DMTS_45_2013(string ps_Subsidiary, 
			object pd_Ngay_Ct, object ps_So_Ct, object ps_Ma_TGTS, 
			object pi_Decreased, object pi_PostedGL, object ps_UserName)
		{
			SqlParameter[] laParameters = new SqlParameter[7];

			laParameters[0] = new SqlParameter("@Ma_Dvcs",		ps_Subsidiary);
			laParameters[1] = new SqlParameter("@ngay_ct",		pd_Ngay_Ct);
			laParameters[2] = new SqlParameter("@so_ct",		ps_So_Ct);
			laParameters[3] = new SqlParameter("@ma_tgts",		ps_Ma_TGTS);
			laParameters[4] = new SqlParameter("@decreased",	pi_Decreased);
			
			laParameters[5] = new SqlParameter("@posted_Gl",	pi_PostedGL);
			laParameters[6] = new SqlParameter("@UserName",		ps_UserName);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			DataTable dataTable			= new DataTable();
			SqlDataAdapter selectSQL	= new SqlDataAdapter();
			SqlCommand	selectCommand	= new SqlCommand();
				
			try
			{
				selectCommand.CommandText	= "FAF10945";
				selectCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				selectCommand.Connection	= lo_Connection;
				selectCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				selectCommand.Parameters.AddRange(laParameters);
						
				selectSQL.SelectCommand = selectCommand;

				selectSQL.Fill(dataTable);
			
				NorvaVel.CloseConnection(lo_Connection);
				
				return dataTable;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}
		
		public bool Import_DMTS_45_2013(string ps_Subsidiary, 
			object pd_Ngay_Ct, object ps_So_Ct, object ps_UserName, string ps_SQLCommand)
		{
			SqlParameter[] laParameters = new SqlParameter[4];

			laParameters[0] = new SqlParameter("@Ma_Dvcs",		ps_Subsidiary);
			laParameters[1] = new SqlParameter("@ngay_ct",		pd_Ngay_Ct);
			laParameters[2] = new SqlParameter("@so_ct",		ps_So_Ct);
			laParameters[3] = new SqlParameter("@UserName",		ps_UserName);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			SqlCommand	selectCommand	= new SqlCommand();
				
			try
			{
				selectCommand.CommandText	= ps_SQLCommand;
				// With CommandType.Text, ps_SQLCommand is sent as a parameterised batch, and the
				// four parameters are declared with it whether or not the text uses them.
				selectCommand.CommandType	= System.Data.CommandType.Text;
				selectCommand.Connection	= lo_Connection;
				selectCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				selectCommand.Parameters.AddRange(laParameters);
						
				selectCommand.ExecuteNonQuery();
			
				NorvaVel.CloseConnection(lo_Connection);

				return true;
			}
			catch
			{
				return false;
			}
		}
		#endregion 4.5 - PS_TSCD2013

		#region Tinh hao mon theo doi Logarit
		#region Giam thuan 
		/// <summary>
		/// Returns the first result set of FAF10640 for the given key. SaveDetailTable5 reads
		/// STT_Rec0, File_Name and File_Path by name from the rows it is given.
		/// </summary>
		public System.Data.DataTable GetDetailTable5(string ps_Stt)
		{
			SqlParameter[] laParameters = new SqlParameter[1];
			laParameters[0] = new SqlParameter("@Ma_Ts", ps_Stt);

			SqlConnection lo_Connection = NorvaVel.EZConnection;
			
			System.Data.DataTable dataTable		= new System.Data.DataTable();
			SqlDataAdapter selectSQL	= new SqlDataAdapter();
			SqlCommand	selectCommand	= new SqlCommand();
				
			try
			{
				selectCommand.CommandText	= "FAF10640";
				selectCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				selectCommand.Connection	= lo_Connection;
				selectCommand.CommandTimeout= NorvaVel.LocalCommandTimeout;
				selectCommand.Parameters.AddRange(laParameters);
						
				selectSQL.SelectCommand = selectCommand;

				selectSQL.Fill(dataTable);
			
				NorvaVel.CloseConnection(lo_Connection);

				return dataTable;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}
			
		/// <summary>
		/// Writes one document line on the caller's transaction. SaveDetailTable5 requires the
		/// Int output to be 1.
		/// </summary>
		public int SaveRowDetail5(	SqlConnection	po_Connection,	SqlTransaction	po_Transaction, 
									object po_MasterKey,			DataRow row)
		{
			SqlParameter[] laParameters = new SqlParameter[4];
			
			laParameters[0] = new SqlParameter("@KeyCode",			row["STT_Rec0"]				);
			laParameters[1] = new SqlParameter("@Ma_Ts",			po_MasterKey				);
			
			laParameters[2] = new SqlParameter("@File_Name",		row["File_Name"]	);
			
			// Declared BigInt and then reset to Int, so the (int) cast on return unboxes an int.
			laParameters[3] = new SqlParameter("@KeyCodeOut",	System.Data.SqlDbType.BigInt);
			laParameters[3].Direction	= System.Data.ParameterDirection.Output;
			laParameters[3].SqlDbType	= System.Data.SqlDbType.Int;
						
			SqlCommand insertCommand = new SqlCommand();

			try
			{
				insertCommand.CommandText	= "FAF10440";
				insertCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				insertCommand.Connection	= po_Connection;
				insertCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				insertCommand.Transaction	= po_Transaction;
				insertCommand.Parameters.AddRange(laParameters);
						
				insertCommand.ExecuteNonQuery();

				return (int)laParameters[3].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("SQL Server error when get data. Please retry, else inform for MIS personnel", e);
			}
		}

		/// <summary>
		/// Deletes one document line on the caller's transaction. Returns true only for a
		/// return value of exactly 1.
		/// </summary>
		public bool DeleteRowDetail5(	SqlConnection po_Connection,	
										SqlTransaction po_Transaction,	
										object po_KeyCode)
		{
			SqlParameter[] laParameters = new SqlParameter[2];
			
			laParameters[0] = new SqlParameter("@KeyCode",	po_KeyCode);

			laParameters[1] = new SqlParameter();
			laParameters[1].Direction	= System.Data.ParameterDirection.ReturnValue;
			laParameters[1].SqlDbType	= System.Data.SqlDbType.Int;
						
			SqlCommand deleteCommand = new SqlCommand();

			try
			{
				deleteCommand.CommandText	= "FAF10641";
				deleteCommand.CommandType	= System.Data.CommandType.StoredProcedure;
				deleteCommand.Connection	= po_Connection;
				deleteCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				deleteCommand.Transaction = po_Transaction;
				deleteCommand.Parameters.AddRange(laParameters);
						
				deleteCommand.ExecuteNonQuery();

				return ((int)laParameters[1].Value==1);
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("DmTsDataAccess.DeleteDetail() - Error when delete", e);
			}		
		}

		/// <summary>
		/// Saves the document lines of one asset in a single transaction. An empty
		/// File_Name, including DBNull whose ToString is "", makes the line a deletion.
		/// </summary>
		public bool SaveDetailTable5(object ps_KeyCode, System.Data.DataTable po_DetailDataTable)
		{
			SqlConnection lo_Connection = NorvaVel.EZConnection;

			SqlTransaction lo_Transaction = lo_Connection.BeginTransaction();
			
			bool lb_OK = true;
			
			foreach (DataRow row in po_DetailDataTable.Rows)
			{
				row.EndEdit();
				
				// A Modified row with File_Name "a.pdf" is saved and its file stored. The same row
				// with File_Name cleared goes to DeleteRowDetail5 by its current STT_Rec0.
				if (row.RowState!=DataRowState.Deleted && row["File_Name"].ToString()!="")
				{
					if (row.RowState==DataRowState.Added || row.RowState==DataRowState.Modified)
					{
						// A failed row save breaks out before SetFileToDB. The rollback below then
						// also covers whatever earlier rows wrote through this transaction.
						if (this.SaveRowDetail5(lo_Connection, lo_Transaction, ps_KeyCode, row)!=1)
						{
							lb_OK = false;
							break;	
						}
						
						// The file at File_Path is also stored through SetFileToDB, inside the same
						// transaction and keyed by STT_Rec0. It only runs after the row save
						// reports 1.
						NorvaVel.SetFileToDB(lo_Connection,lo_Transaction,"Document",
							"STT_Rec0", row["STT_Rec0"], 
							"File_Name", "File_Path", row["File_Path"].ToString());
					}
				}
				else
				{
					// As in Save, Deleted rows are read through DataRowVersion.Original, because
					// their current values cannot be read. Delete results do not change lb_OK.
					if (row.RowState==DataRowState.Deleted)
						this.DeleteRowDetail5(lo_Connection, lo_Transaction, row["STT_Rec0", DataRowVersion.Original]);
					else
						this.DeleteRowDetail5(lo_Connection, lo_Transaction, row["STT_Rec0"]);
				}
			}
			
			if (lb_OK)
			{
				lo_Transaction.Commit();
				
				NorvaVel.CloseConnection(lo_Connection);

				return true;
			}
			
			// Rolls back every write made through this transaction in this call. The table's
			// RowStates are left untouched on both the commit and the rollback path.
			lo_Transaction.Rollback();

			NorvaVel.CloseConnection(lo_Connection);

			return false;
		}
		#endregion Giam thuan
		#endregion Tinh hao mon theo doi Logarit	

	}
}
