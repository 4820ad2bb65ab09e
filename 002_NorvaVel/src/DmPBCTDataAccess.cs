using System;
using System.Data.SqlClient;
using System.Data;

namespace NorvaVel
{
	public class DmPBCTDataAccess
	{
		public DmPBCTDataAccess()
		{

		}

		public DataSet GetDataSet(string ps_Subsidiary, object ps_Loai_PB)
		{			        
			// parameters
			SqlParameter[] poParameter = new SqlParameter[]
				{
                    new SqlParameter("@Ma_Dvcs", ps_Subsidiary),
                    new SqlParameter("@Loai_PB", ps_Loai_PB)
            };

			// connection
			SqlConnection connection = NorvaVel.EZConnection;
			DataSet result = new DataSet();

			SqlDataAdapter adapter = new SqlDataAdapter();
			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText				= "dmpbct_sp_Get";
				command.CommandType				= System.Data.CommandType.StoredProcedure;
				command.Connection				= connection;
				command.CommandTimeout			= NorvaVel.LocalCommandTimeout;
				command.Parameters.AddRange(poParameter);
				adapter.SelectCommand = command;
				adapter.Fill(result);
				NorvaVel.CloseConnection(connection);
				return result;
			}
			catch(Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
		}

		public int SaveRow(bool pb_NewChecked,DataRow row)
		{//Master
			// parameters           
			SqlParameter[] poParameter=new SqlParameter[]
				{
					new SqlParameter("@inew",pb_NewChecked),
					new SqlParameter("@KeyID",				row["KeyID"]),
					new SqlParameter("@Ma_Dvcs",			row["Ma_Dvcs"]),
					new SqlParameter("@Loai_PB",			row["Loai_PB"]),
					new SqlParameter("@Tu_Ngay",			row["Tu_Ngay"]),
					new SqlParameter("@Ma_Dt",				row["Ma_Dt"]),
					new SqlParameter("@Dien_Giai",			row["Dien_Giai"]),
					new SqlParameter("@Desc_EN",			row["Desc_EN"]),
					new SqlParameter("@Den_Ngay",			row["Den_Ngay"]),
					new SqlParameter("@PThuc",				row["PThuc"]),
					new SqlParameter("@CPPBNext",			row["CPPBNext"]),
					new SqlParameter("@PhanBCP_TK",			row["PhanBCP_TK"]),
					new SqlParameter("@PhanBCP_TK_DU",		row["PhanBCP_TK_DU"]),
					new SqlParameter("@Ma_Pb",				row["Ma_Pb"]),
					new SqlParameter("@ReturnValue",		SqlDbType.BigInt),
					new SqlParameter("@Ten_Dt",				row["Ten_Dt"]),
					new SqlParameter("@Ma_Cp",				row["Ma_Cp"]),
					new SqlParameter("@Dien_Giai2",			row["Dien_Giai2"]),
					new SqlParameter("@Ma_Hd",				row["Ma_Hd"]),
					new SqlParameter("@Ma_NX",				row["Ma_NX"])
				};

			poParameter[1].Direction		= ParameterDirection.InputOutput;
			poParameter[1].SqlDbType		= SqlDbType.BigInt;
			poParameter[14].Direction		= ParameterDirection.Output;
			poParameter[14].SqlDbType		= SqlDbType.Int;

			// connection
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText				= "dmpbct_sp_ExecOneRow";
				command.CommandType				= System.Data.CommandType.StoredProcedure;
				command.Connection				= connection;
				command.CommandTimeout			= NorvaVel.LocalCommandTimeout;
				command.Parameters.AddRange(poParameter);
				command.ExecuteNonQuery();

				NorvaVel.CloseConnection(connection);

				row["KeyID"]				= poParameter[1].Value;

				return (int)poParameter[14].Value;
			}
			catch(Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
		}

		public int SaveMasterRowHS(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked,DataRow row)
		{//Master
			// parameters           
			SqlParameter[] poParameter=new SqlParameter[]
				{
					new SqlParameter("@inew",pb_NewChecked),
					new SqlParameter("@KeyID",			row["KeyID"]),
					new SqlParameter("@Ma_Dvcs",		row["Ma_Dvcs"]),
					new SqlParameter("@Loai_PB",		row["Loai_PB"]),
					new SqlParameter("@Tu_Ngay",		row["Tu_Ngay"]),
					new SqlParameter("@Ma_Dt",			row["Ma_Dt"]),
					new SqlParameter("@Dien_Giai",		row["Dien_Giai"]),
					new SqlParameter("@Desc_EN",		row["Desc_EN"]),
					new SqlParameter("@Den_Ngay",		row["Den_Ngay"]),
					new SqlParameter("@PThuc",			row["PThuc"]),
					new SqlParameter("@CPPBNext",		row["CPPBNext"]),
					new SqlParameter("@PhanBCP_TK",		row["PhanBCP_TK"]),
					new SqlParameter("@PhanBCP_TK_DU",	row["PhanBCP_TK_DU"]),
					new SqlParameter("@Ma_Pb",			row["Ma_Pb"]),
					new SqlParameter("@ReturnValue",	SqlDbType.BigInt)
				};

			poParameter[1].Direction		= ParameterDirection.InputOutput;
			poParameter[1].SqlDbType		= SqlDbType.BigInt;
			poParameter[14].Direction		= ParameterDirection.Output;
			poParameter[14].SqlDbType		= SqlDbType.Int;

			// connection
			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText				= "dmpbct_sp_ExecOneRow";
				command.CommandType				= System.Data.CommandType.StoredProcedure;
				command.Connection				= po_Connection;
				command.CommandTimeout			= NorvaVel.LocalCommandTimeout;
				command.Transaction				= po_Transaction;
				command.Parameters.AddRange(poParameter);
				command.ExecuteNonQuery();

				row["KeyID"]				= poParameter[1].Value;

				return (int)poParameter[14].Value;
			}
			catch(Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
		}

		public DataTable GetDetailTableHS(object ps_KeyCode)
		{
			// parameters
			SqlParameter[] poParameter = new SqlParameter[]
				{new SqlParameter("@KeyID", ps_KeyCode)};

			// connection                   
			SqlConnection connection = NorvaVel.EZConnection;
			DataTable result = new DataTable();

			SqlDataAdapter adapter = new SqlDataAdapter();
			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText				= "dmpbct_sp_getDetailHS";
				command.CommandType				= System.Data.CommandType.StoredProcedure;
				command.Connection				= connection;
				command.CommandTimeout			= NorvaVel.LocalCommandTimeout;
				command.Parameters.AddRange(poParameter);
				adapter.SelectCommand = command;
				adapter.Fill(result);
				NorvaVel.CloseConnection(connection);
				return result;
			}
			catch(Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
		}

		private int SaveDetailRowHS(SqlConnection po_Connection, SqlTransaction po_Transaction, object ps_MasterKey, DataRow row)
		{//Detail
			// parameters           
			SqlParameter[] poParameter=new SqlParameter[]
				{
					new SqlParameter("@KeyD", row["KeyD"]),
					new SqlParameter("@KeyID",ps_MasterKey),
					new SqlParameter("@Ma_Dt",row["Ma_Dt"]),
					new SqlParameter("@TTien0",row["TTien0"]),
					new SqlParameter("@ReturnValue",SqlDbType.BigInt)
				};

			poParameter[4].Direction				= ParameterDirection.Output;
			poParameter[4].SqlDbType				= SqlDbType.Int;

			// connection                   
			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText				= "dmpbct_sp_ExecDetailHS";
				command.CommandType				= System.Data.CommandType.StoredProcedure;
				command.Connection				= po_Connection;
				command.CommandTimeout			= NorvaVel.LocalCommandTimeout;
				command.Transaction				= po_Transaction;
				command.Parameters.AddRange(poParameter);
				command.ExecuteNonQuery();
				return (int) poParameter[4].Value;
			}
			catch(Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
		}

		public bool DeleteDetailRowHS(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
		{
			// parameters
			SqlParameter[] po_Parameter = new SqlParameter[]
				{
					new SqlParameter("@KeyD", po_KeyCode),
					new SqlParameter()}; 

			po_Parameter[1].Direction = ParameterDirection.ReturnValue;
			po_Parameter[1].SqlDbType = SqlDbType.Int;

			
			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText				= "DmPBCT_DeleteDetail";
				command.CommandType				= System.Data.CommandType.StoredProcedure;
				command.Connection				= po_Connection;
				command.CommandTimeout			= NorvaVel.LocalCommandTimeout;
				command.Transaction				= po_Transaction;
				command.Parameters.AddRange(po_Parameter);
				command.ExecuteNonQuery();
				return (int)po_Parameter[1].Value == 1;
			}
			catch(Exception er)
			{
				throw new NotSupportedException("ERR0061: Cannot Delete Data!!", er);
			}
		
		}

		public bool SaveRowHS(bool pb_NewChecked,DataRow po_MasterDataRow,DataTable po_DetailDataTable )
		{
			bool lbsave=false;
            foreach (DataRow rowdetail in po_DetailDataTable.Rows)
            {
                if (rowdetail.RowState != DataRowState.Deleted)
                {
                    if ((decimal)rowdetail["TTien0"] != 0)
                    {
                        lbsave = true;
                        break;
                    }
                }
            }
            if (!lbsave)
            {
                NorvaVel.Delete("dmpbct_sp_deleteOneMaster", po_MasterDataRow["KeyID"]);
                return false;
            }
			// connection
			SqlConnection connection = NorvaVel.EZConnection;
			SqlTransaction transaction = connection.BeginTransaction();
			bool lb_check = true;
			try
			{
			if (SaveMasterRowHS(connection, transaction, pb_NewChecked, po_MasterDataRow) == 1)
			{
				foreach (DataRow row in po_DetailDataTable.Rows)
				{
					row.EndEdit();
					if (row.RowState != DataRowState.Deleted && (decimal)row["TTien0"] != 0)
					{
                        if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)									
                        {
                            if (SaveDetailRowHS(connection, transaction, po_MasterDataRow["KeyID"], row) != 1)
                            {
                                lb_check = false; break;
                            }
                        }
                        continue;
					}

					//Process deleted event
					if(row.RowState == DataRowState.Deleted)
					{
						DeleteDetailRowHS(connection , transaction , row["KeyD", DataRowVersion.Original]);
					}
					else
					{
						DeleteDetailRowHS(connection , transaction , row["KeyD"]);
					}
				}

				if(lb_check)
				{
					po_DetailDataTable.AcceptChanges();
					po_MasterDataRow.Table.AcceptChanges();
					transaction.Commit();
					NorvaVel.CloseConnection(connection);
					return true;
				}
			}
			}
			catch
			{
				transaction.Rollback();
				NorvaVel.CloseConnection(connection);
				throw;
			}

			// exec fail with lb_check = false
			transaction.Rollback();
			NorvaVel.CloseConnection(connection);
			return false;
		}
		#region <Method PhanBo>
		public int PhanBo_TTCT(string ps_Subsidiary, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object pi_SPBID, object ps_UserName)
		{
			//Return: 0 -> true, 1 -> da Ket Chuyen,2 -> da bi sua, 3 -> Loi
			SqlParameter[] poParameter = new SqlParameter[]
				{
					new SqlParameter("@Ma_Dvcs", ps_Subsidiary),
					new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
					new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
					new SqlParameter("@SPBID", pi_SPBID),
					new SqlParameter("@UserName", ps_UserName),
					new SqlParameter("@ReturnValue", SqlDbType.BigInt)};
			poParameter[5].Direction = ParameterDirection.Output;
			poParameter[5].SqlDbType = SqlDbType.Int;

			// connection
			SqlConnection connection = NorvaVel.EZConnection;

			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText = "dmpbct_sp_PhanBoCP_TTCT";
				command.CommandType = System.Data.CommandType.StoredProcedure;
				command.Connection = connection;
				command.Parameters.AddRange(poParameter);
				command.CommandTimeout = 0;
				command.ExecuteNonQuery();

				NorvaVel.CloseConnection(connection);
				return (int)poParameter[5].Value;
			}
			catch (Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
		}

		public int PhanBo_HSCT(string ps_Subsidiary, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object pi_SPBID, object ps_UserName)
		{
			//Return: 0 -> true, 1 -> da Ket Chuyen,2 -> da bi sua, 3 -> Loi
			SqlParameter[] poParameter = new SqlParameter[]
				{
					new SqlParameter("@Ma_Dvcs", ps_Subsidiary),
					new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
					new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
					new SqlParameter("@SPBID", pi_SPBID),
					new SqlParameter("@UserName", ps_UserName),
					new SqlParameter("@ReturnValue", SqlDbType.BigInt)};
			poParameter[5].Direction = ParameterDirection.Output;
			poParameter[5].SqlDbType = SqlDbType.Int;

			// connection
			SqlConnection connection = NorvaVel.EZConnection;

			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText = "dmpbct_sp_PhanBoCP_HSCT";
				command.CommandType = System.Data.CommandType.StoredProcedure;
				command.Connection = connection;
				command.Parameters.AddRange(poParameter);
				command.CommandTimeout = 0;
				command.ExecuteNonQuery();

				NorvaVel.CloseConnection(connection);
				return (int)poParameter[5].Value;
			}
			catch (Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
		}

		public int PhanBo_TLCT(string ps_Subsidiary, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object pi_SPBID, object ps_UserName)
		{
			//Return: 0 -> true, 1 -> da Ket Chuyen,2 -> da bi sua, 3 -> Loi
			SqlParameter[] poParameter = new SqlParameter[]
				{
					new SqlParameter("@Ma_Dvcs", ps_Subsidiary),
					new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
					new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
					new SqlParameter("@SPBID", pi_SPBID),
					new SqlParameter("@UserName", ps_UserName),
					new SqlParameter("@ReturnValue", SqlDbType.BigInt)};
			poParameter[5].Direction = ParameterDirection.Output;
			poParameter[5].SqlDbType = SqlDbType.Int;

			// connection
			SqlConnection connection = NorvaVel.EZConnection;

			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText = "dmpbct_sp_PhanBoCP_TLCT";
				command.CommandType = System.Data.CommandType.StoredProcedure;
				command.Connection = connection;
				command.Parameters.AddRange(poParameter);
				command.CommandTimeout = 0;
				command.ExecuteNonQuery();

				NorvaVel.CloseConnection(connection);
				return (int)poParameter[5].Value;
			}
			catch (Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
		}

		public DataTable PhanBo_GTCT(string ps_Subsidiary, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object pi_SPBID, ref object pi_TTien0, ref object pi_TTien1)
		{
			SqlParameter[] poParameter = new SqlParameter[]
				{
					new SqlParameter("@Ma_Dvcs", ps_Subsidiary),
					new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
					new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
					new SqlParameter("@SPBID", pi_SPBID),
					new SqlParameter("@TTien0", SqlDbType.BigInt),
					new SqlParameter("TTien1", SqlDbType.BigInt) };
			poParameter[4].Direction = ParameterDirection.Output;
			poParameter[4].SqlDbType = SqlDbType.Decimal;
			poParameter[4].Scale = 4;

			poParameter[5].Direction = ParameterDirection.Output;
			poParameter[5].SqlDbType = SqlDbType.Decimal;
			poParameter[5].Scale = 4;
			// connection
			SqlConnection connection = NorvaVel.EZConnection;
			DataTable result = new DataTable();

			SqlDataAdapter adapter = new SqlDataAdapter();
			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText = "dmpbct_sp_PhanBoCP_GTCT";
				command.CommandType = System.Data.CommandType.StoredProcedure;
				command.Connection = connection;
				command.Parameters.AddRange(poParameter);
				command.CommandTimeout = 0;
				adapter.SelectCommand = command;
				adapter.Fill(result);

				NorvaVel.CloseConnection(connection);

				pi_TTien0 = poParameter[4].Value;
				pi_TTien1 = poParameter[5].Value;

				return result;
			}
			catch (Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
		}

		public DataTable GetTablePB(string ps_Subsidiary, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object pi_KeyCode, ref object pi_TTien0, ref object pi_TTien1)
		{
			SqlParameter[] poParameter = new SqlParameter[]
				{
					new SqlParameter("@SPBID", pi_KeyCode),
					new SqlParameter("@Ma_Dvcs", ps_Subsidiary),
					new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
					new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
					new SqlParameter("@TTien0", SqlDbType.BigInt),
					new SqlParameter("TTien1", SqlDbType.BigInt) };
			poParameter[4].Direction = ParameterDirection.Output;
			poParameter[4].SqlDbType = SqlDbType.Decimal;
			poParameter[4].Scale = 4;

			poParameter[5].Direction = ParameterDirection.Output;
			poParameter[5].SqlDbType = SqlDbType.Decimal;
			poParameter[5].Scale = 4;
			// connection
			SqlConnection connection = NorvaVel.EZConnection;
			DataTable result = new DataTable();

			SqlDataAdapter adapter = new SqlDataAdapter();
			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText				= "dmpbct_sp_getTablePB";
				command.CommandType = System.Data.CommandType.StoredProcedure;
				command.Connection = connection;
				command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				command.Parameters.AddRange(poParameter);
				adapter.SelectCommand = command;
				adapter.Fill(result);

				NorvaVel.CloseConnection(connection);

				pi_TTien0 = poParameter[4].Value;
				pi_TTien1 = poParameter[5].Value;

				return result;
			}
			catch (Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
		}

		public bool SaveTablePB(string ps_Subsidiary, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object po_MasterKey, DataTable po_DetailTable)
		{	
			bool lb_check = true;
			// connection
			SqlConnection connection = NorvaVel.EZConnection;
			SqlTransaction transaction = connection.BeginTransaction();
			
			try
			{
			foreach (DataRow row in po_DetailTable.Rows)
			{
				row.EndEdit();
				if (row.RowState != DataRowState.Deleted)
				{
					if (((decimal)row["Amount"] != 0) || ((decimal)row["AmountTotal"] != 0))
					{
						if (SaveRowPB(connection, transaction, ps_Subsidiary, po_MasterKey, pd_Ngay_Ct1, pd_Ngay_Ct2,  row) == 1)
						{
							continue;
						}
						else
						{
							lb_check = false;
							break;
						}
					}
				}
	
				//Process deleted event
				if (row.RowState == DataRowState.Deleted)
				{
					DeleteRowPB(connection, transaction, row["KeyD", DataRowVersion.Original]);
				}
				else
				{
					DeleteRowPB(connection, transaction, row["KeyD"]);
				}
			}

			}
			catch
			{
				transaction.Rollback();
				NorvaVel.CloseConnection(connection);
				throw;
			}

			if (lb_check)
			{
				po_DetailTable.AcceptChanges();
				transaction.Commit();
				NorvaVel.CloseConnection(connection);
				return true;
			}

			// exec fail with lb_check = false
			transaction.Rollback();
			NorvaVel.CloseConnection(connection);
			return false;
		}

		public int SaveRowPB(SqlConnection po_Connection, SqlTransaction po_Transaction,  string ps_Subsidiary, Object po_MasterKey,  object pd_Ngay_Ct1, object pd_Ngay_Ct2,  DataRow poRow)
		{//Detail
			// parameters           
			SqlParameter[] poParameter=new SqlParameter[]
				{
					new SqlParameter("@KeyD", poRow["KeyD"]),
					new SqlParameter("@KeyID", po_MasterKey),
					new SqlParameter("@Ma_Dvcs", ps_Subsidiary),
					new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
					new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
					new SqlParameter("@Ma_Dt", poRow["MaCongTrinh"]),
					new SqlParameter("@Ptbh1_Nt", poRow["Percent"]),
					new SqlParameter("@TTien0", poRow["AmountTotal"]),
					new SqlParameter("@Ptbh1", poRow["Amount"]),
					new SqlParameter("@ReturnValue", SqlDbType.BigInt)
				};

			poParameter[9].Direction				= ParameterDirection.Output;
			poParameter[9].SqlDbType				= SqlDbType.Int;

			// connection                   
			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText				= "dmpbct_sp_ExecDetailPB";
				command.CommandType				= System.Data.CommandType.StoredProcedure;
				command.Connection				= po_Connection;
				command.CommandTimeout			= NorvaVel.LocalCommandTimeout;
				command.Transaction				= po_Transaction;
				command.Parameters.AddRange(poParameter);
				command.ExecuteNonQuery();
				return (int) poParameter[9].Value;
			}
			catch(Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
		}

		public bool DeleteRowPB(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
		{
			// parameters
			SqlParameter[] po_Parameter = new SqlParameter[]
				{
					new SqlParameter("@KeyD", po_KeyCode),
					new SqlParameter()}; 

			po_Parameter[1].Direction = ParameterDirection.ReturnValue;
			po_Parameter[1].SqlDbType = SqlDbType.Int;

			// connection

			SqlCommand command = new SqlCommand();
			try
			{
				command.CommandText				= "dmpbct_sp_DeleteDetailPB";
				command.CommandType				= System.Data.CommandType.StoredProcedure;
				command.Connection				= po_Connection;
				command.CommandTimeout			= NorvaVel.LocalCommandTimeout;
				command.Transaction				= po_Transaction;
				command.Parameters.AddRange(po_Parameter);
				command.ExecuteNonQuery();
				return (int)po_Parameter[1].Value == 1;
			}
			catch(Exception er)
			{
				throw new NotSupportedException("ERR0061: Cannot Delete Data!!", er);
			}
		}
		#endregion

		#region <CreateInvoice>
		public void CreateInvoice(string ps_Subsidiary, object pd_Ngay_Ct, object  ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Tte, object ps_UserName, object pi_Posted, object pb_Locked, DataTable poDetail)
		{
			if (poDetail == null || poDetail.Rows.Count == 0)
			{
				return;
			}

			string ls_KeyID = NorvaVel.Cong_So_Tt(ps_Subsidiary);
			int i = 0;
            CTKTDataAccess oCtktDataAccess = new CTKTDataAccess();
			object ls_SoCt = oCtktDataAccess.Cong_So_Ct(ps_Subsidiary, "PK", DBNull.Value, pd_Ngay_Ct, DBNull.Value);
            decimal ldTotal = 0.0M;

            // DetailMaster
            SqlConnection po_Connection = NorvaVel.EZConnection;
            SqlTransaction po_Transaction = po_Connection.BeginTransaction();
			try
			{
			SqlCommand command = new SqlCommand();
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Connection = po_Connection;
			command.CommandTimeout = NorvaVel.LocalCommandTimeout;
			command.Transaction = po_Transaction;

			SqlParameter[] poParameter = new SqlParameter[20];
            foreach (DataRow row in poDetail.Rows)
            {
                ldTotal += (decimal)row["TTien0"];
				i++;
                
				poParameter[0] = new SqlParameter("@inew", (object)true);
				poParameter[1] = new SqlParameter("@KeyD", row["TPBID"]);
				poParameter[2] = new SqlParameter("@KeyID", ls_KeyID);
				poParameter[3] = new SqlParameter("@stt_Rec", (object)i);
				poParameter[4] = new SqlParameter("@TK", (object)"632300");
				poParameter[5] = new SqlParameter("@TK_I", row["TK_ChiPhi"]);
				poParameter[6] = new SqlParameter("@Ma_Tte", ps_Ma_Tte);
				poParameter[7] = new SqlParameter("@Ty_Gia", (object)1);
				poParameter[8] = new SqlParameter("@Ty_Gia_Ht", (object)1);

				//Chi Phi 
				poParameter[9] = new SqlParameter("@Ps_Co_Nt", row["TTien0"]);
				poParameter[10] = new SqlParameter("@Ps_Co", row["TTien0"]);
				poParameter[11] = new SqlParameter("@DT_No_Nt", (object)DBNull.Value);
				poParameter[12] = new SqlParameter("@DT_No", (object)DBNull.Value);
				poParameter[13] = new SqlParameter("@DT_Co", (object)DBNull.Value);
				poParameter[14] = new SqlParameter("@Ma_Bp", (object)DBNull.Value);
				poParameter[15] = new SqlParameter("@Ma_Sp", (object)DBNull.Value);
				poParameter[16] = new SqlParameter("@Ma_Dt", row["Ma_Dt"]);
				poParameter[17] = new SqlParameter("@Dien_Giai", ps_Dien_Giai);
				poParameter[18] = new SqlParameter("@Desc_EN", ps_Desc_EN);
				
				poParameter[19] = new SqlParameter("@ReturnValue", SqlDbType.BigInt);
				poParameter[19].Direction = ParameterDirection.Output;
				poParameter[19].SqlDbType = SqlDbType.Int;
				try
				{
					command.CommandText = "pbhd_sp_ExecDetailCostHS";
					command.Parameters.Clear();
					command.Parameters.AddRange(poParameter);
					command.ExecuteNonQuery();
				}
				catch (Exception er)
				{
					throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
				}
				i++;
				
				poParameter[0] = new SqlParameter("@inew", (object)true);
				poParameter[1] = new SqlParameter("@KeyD", row["KeyID"]);
				poParameter[2] = new SqlParameter("@KeyID", ls_KeyID);
				poParameter[3] = new SqlParameter("@stt_Rec", (object)i);
				poParameter[4] = new SqlParameter("@TK", (object)"632310");
				poParameter[5] = new SqlParameter("@TK_I", row["TK_No"]);
				poParameter[6] = new SqlParameter("@Ma_Tte", ps_Ma_Tte);
				poParameter[7] = new SqlParameter("@Ty_Gia", (object)1);
				poParameter[8] = new SqlParameter("@Ty_Gia_Ht", (object)1);

				//Chi Phi 
				poParameter[9] = new SqlParameter("@Ps_Co_Nt", row["TTien0"]);
				poParameter[10] = new SqlParameter("@Ps_Co", row["TTien0"]);
				poParameter[11] = new SqlParameter("@DT_No_Nt", (object)DBNull.Value);
				poParameter[12] = new SqlParameter("@DT_No", (object)DBNull.Value);
				poParameter[13] = new SqlParameter("@DT_Co", (object)DBNull.Value);
				poParameter[14] = new SqlParameter("@Ma_Bp", (object)DBNull.Value);
				poParameter[15] = new SqlParameter("@Ma_Sp", (object)DBNull.Value);
				poParameter[16] = new SqlParameter("@Ma_Dt", row["Ma_Dt"]);
				poParameter[17] = new SqlParameter("@Dien_Giai", ps_Dien_Giai);
				poParameter[18] = new SqlParameter("@Desc_EN", ps_Desc_EN);
				
				poParameter[19] = new SqlParameter("@ReturnValue", SqlDbType.BigInt);
				poParameter[19].Direction = ParameterDirection.Output;
				poParameter[19].SqlDbType = SqlDbType.Int;
				try
				{
					command.CommandText = "pbhd_sp_ExecDetailCostHS";
					command.Parameters.Clear();
					command.Parameters.AddRange(poParameter);
					command.ExecuteNonQuery();
				}
				catch (Exception er)
				{
					throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
				}
            }
            // MasterBook
            SqlParameter[] poParameter1 = new SqlParameter[]
				{
					new SqlParameter("@inew", (object)true),
					new SqlParameter("@KeyID", (object)ls_KeyID),
					new SqlParameter("@Ma_Dvcs", ps_Subsidiary),
					new SqlParameter("@Ma_Qs", (object)"PK"),
					new SqlParameter("@Ma_Ct", (object)"PK"),
					new SqlParameter("@Ngay_Ct", pd_Ngay_Ct),
					new SqlParameter("@Ngay_Lct", pd_Ngay_Ct),
					new SqlParameter("@Ngay_Hd", (object)DBNull.Value),
					new SqlParameter("@So_Ct", ls_SoCt),
					new SqlParameter("@DT_No_Nt", (object)DBNull.Value),
					new SqlParameter("@DT_No", (object)DBNull.Value),
					new SqlParameter("@DT_Co", (object)DBNull.Value),
					new SqlParameter("@So_Hd", (object)DBNull.Value),
					new SqlParameter("@Loai_Hd", (object)DBNull.Value),
					new SqlParameter("@Dien_Giai", ps_Dien_Giai),
					new SqlParameter("@Desc_EN", ps_Desc_EN),
					new SqlParameter("@Ma_Tte", ps_Ma_Tte),
					new SqlParameter("@Ty_Gia", (object)1),
					new SqlParameter("@Ty_Gia_Ht", (object)1),

					new SqlParameter("@Ps_No_Nt", (object)ldTotal),
					new SqlParameter("@Ps_No", (object)ldTotal),
					new SqlParameter("@Ps_Co", (object)ldTotal),
					new SqlParameter("@So_Lo", (object)DBNull.Value),
					new SqlParameter("@Ma_Hd", (object)DBNull.Value),
					new SqlParameter("@Generated", (object)DBNull.Value),
					new SqlParameter("@Khe_uoc", (object)DBNull.Value),
					new SqlParameter("@Ma_Kh", (object)DBNull.Value),
					new SqlParameter("@Ong_Ba", (object)DBNull.Value),
					new SqlParameter("@Dia_Chi", (object)DBNull.Value),

					new SqlParameter("@UserName", ps_UserName),
					new SqlParameter("@Posted", pi_Posted),
					new SqlParameter("@Locked", pb_Locked),
					new SqlParameter("@ReturnValue", SqlDbType.BigInt)
				};
			poParameter1[32].Direction = ParameterDirection.Output;
			poParameter1[32].SqlDbType = SqlDbType.Int;
			try
			{
				command.CommandText = "pbhd_sp_ExecMasterCostHS";
				command.Parameters.Clear();
				command.Parameters.AddRange(poParameter1);
				command.ExecuteNonQuery();
			}
			catch (Exception er)
			{
				throw new NotSupportedException("ERR0002: Cannot Load Data!!", er);
			}
			oCtktDataAccess.PostSoCai(po_Connection, po_Transaction, true, ls_KeyID, pi_Posted);
			}
			catch
			{
				po_Transaction.Rollback();
				NorvaVel.CloseConnection(po_Connection);
				throw;
			}
			po_Transaction.Commit();
            NorvaVel.CloseConnection(po_Connection);
		}
		#endregion

	}
}
