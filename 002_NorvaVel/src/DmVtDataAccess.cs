/*
 * Reads lists and saves rows for a large catalogue, and records price changes, each time by
 * building SqlParameter arrays and running a stored procedure on NorvaVel.EZConnection. The two
 * GetDataSet forms and GetDataSetByParent all call spd_GetList and differ only in sending no
 * parameter, p_Code or p_ParentCode. SaveRow maps a flag and 54 row columns to spd_Save, writes
 * the returned Id into the row and returns a status. Save_Log sends a key, thirty price values and
 * a user name to spdln_Log_Gia_Van_Tai, and its shorter overload sends NULL for the last ten.
 * Failures inside each try come back wrapped in NotSupportedException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace NorvaVel
{
	/// <summary>
	/// Summary description for DmVtDataAccess.
	/// </summary>
	public class DmVtDataAccess
	{
		public DmVtDataAccess()
		{
		}
		/// <summary>
		///  Lay DataSet tu danh muc Tinh - Thanh pho
		/// </summary>
		/// <returns> DataSet </returns>
		public DataSet GetDataSet()
		{

			//********************************
			SqlConnection l_con;
			l_con = NorvaVel.EZConnection;
			DataSet l =new DataSet();
			SqlDataAdapter l_adapter = new SqlDataAdapter();
			SqlCommand l_cmd = new SqlCommand();
			//******************************************
			try
			{
				l_cmd.CommandText = "spd_GetList";  
				l_cmd.CommandType =CommandType.StoredProcedure;
				l_cmd.Connection =l_con;				
				l_cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;				
				l_adapter.SelectCommand = l_cmd ;
				// With no parameters added, the procedure runs with its own defaults for any
				// inputs it declares.
				l_adapter.Fill(l); 
				NorvaVel.CloseConnection(l_con);
				return l;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("DmVtDataAccess::GetDataSet:" ,ex);
			}
		}
		/// <summary>
		/// Tra ve dataset
		/// </summary>
		/// <param name="ps_Code">Ma don vi</param>
		/// <returns>Dataset</returns>
		public DataSet GetDataSet(string ps_Code)
		{
			// This overload sends one input, p_Code, to the same spd_GetList the parameterless
			// form uses.
			SqlParameter[] sqlParams;
			sqlParams=new SqlParameter[1];
			// A null ps_Code leaves the parameter with no value. SqlClient then does not send it,
			// so the procedure uses its default or fails if it has none.
			sqlParams[0]=new SqlParameter("p_Code",ps_Code);
			SqlConnection l_con;
			l_con = NorvaVel.EZConnection;
			DataSet l =new DataSet();
			SqlDataAdapter l_adapter = new SqlDataAdapter();
			SqlCommand l_cmd = new SqlCommand();
			//******************************************
			try
			{
				l_cmd.CommandText = "spd_GetList";  
				l_cmd.CommandType =CommandType.StoredProcedure;
				l_cmd.Connection =l_con;
				l_cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				l_cmd.Parameters.AddRange(sqlParams);				
				l_adapter.SelectCommand = l_cmd ;
				// Every result set becomes its own table in l; Fill opens a closed connection by
				// itself.
				l_adapter.Fill(l); 
				NorvaVel.CloseConnection(l_con);
				return l;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("DmVtDataAccess::GetDataSet:" ,ex);
			}
		}

		// danh muc tinh - TP
		public DataSet GetDataSetByParent(string ps_ParentCode)
		{
			SqlParameter[] sqlParams;
			sqlParams=new SqlParameter[1];
			// Same procedure as the other list methods, filtered through p_ParentCode instead of
			// p_Code; the null case behaves as it does for p_Code.
			sqlParams[0]=new SqlParameter("p_ParentCode",ps_ParentCode);
			//*******************************
			SqlConnection l_con;
			l_con = NorvaVel.EZConnection;
			DataSet l =new DataSet();
			SqlDataAdapter l_adapter = new SqlDataAdapter();
			SqlCommand l_cmd = new SqlCommand();
			//******************************************
			try
			{
				l_cmd.CommandText = "spd_GetList";  
				l_cmd.CommandType =CommandType.StoredProcedure;
				l_cmd.Connection =l_con;
				l_cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				l_cmd.Parameters.AddRange(sqlParams);				
				l_adapter.SelectCommand = l_cmd ;
				l_adapter.Fill(l); 
				NorvaVel.CloseConnection(l_con);
				return l;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("DmVtDataAccess::GetDataSetByParent:" ,ex);
			}
		}
		/// <summary>
		/// Save thong tin 
		/// </summary>
		/// <param name="pb_NewChecked">Dinh dang cho objProcedure</param>
		/// <param name="row">du lieu</param>
		/// <returns>trang thai =0 la thanh cong</returns>
		public int SaveRow(bool pb_NewChecked ,DataRow row)
		{
			SqlParameter[] sqlParams;
			// The array is sized to exactly 56 slots, index 0 through 55, p_ReturnValue at 50. If a
			// parameter is added, the size must change with it, or AddRange meets a null slot.
			sqlParams=new SqlParameter[56];
			

			
			// Everything up to the try runs unguarded. A column missing from row throws
			// ArgumentException directly to the caller, and a DBNull cell goes to the procedure as
			// SQL NULL.
			sqlParams[0]=new SqlParameter("p_NewChecked",pb_NewChecked);
			// InputOutput BigInt: the row's current Id goes in, and the value the procedure
			// assigns comes back in this same parameter.
			sqlParams[1]=new SqlParameter("p_Id",row["Id"]);
			sqlParams[1].Direction = ParameterDirection.InputOutput;
			sqlParams[1].SqlDbType = SqlDbType.BigInt;
			sqlParams[2]=new SqlParameter("p_MA_VT",row["MA_VT"]);
			sqlParams[3]=new SqlParameter("p_TEN_VT",row["TEN_VT"]);
			sqlParams[4]=new SqlParameter("p_TEN_VT2",row["TEN_VT2"]);
			sqlParams[5]=new SqlParameter("p_DVT",row["DVT"]);
			sqlParams[6]=new SqlParameter("p_DVT2",row["DVT2"]);
			sqlParams[7]=new SqlParameter("p_SO_LUONG_MET_VUONG2",row["SO_LUONG_MET_VUONG2"]);
			sqlParams[8]=new SqlParameter("p_SO_LUONG_MET_VUONG3",row["SO_LUONG_MET_VUONG3"]);
			sqlParams[9]=new SqlParameter("p_DVT_LON",row["DVT_LON"]);
			sqlParams[10]=new SqlParameter("p_SO_LUONG_DVT_LON",row["SO_LUONG_DVT_LON"]);
			sqlParams[11]=new SqlParameter("p_SO_LUONG_DVT_LON2",row["SO_LUONG_DVT_LON2"]);
			sqlParams[12]=new SqlParameter("p_SO_LUONG_DVT_LON3",row["SO_LUONG_DVT_LON3"]);
			sqlParams[13]=new SqlParameter("p_DVT_LON2",row["DVT_LON2"]);
			sqlParams[14]=new SqlParameter("p_HE_SO_DVT_LON2",row["HE_SO_DVT_LON2"]);
			sqlParams[15]=new SqlParameter("p_GIA_DVT_LON2",row["GIA_DVT_LON2"]);
			sqlParams[16]=new SqlParameter("p_GIA_NT_DVT_LON2",row["GIA_NT_DVT_LON2"]);
			sqlParams[17]=new SqlParameter("p_DVT_LON3",row["DVT_LON3"]);
			sqlParams[18]=new SqlParameter("p_GIA_NT3",row["GIA_NT3"]);
			sqlParams[19]=new SqlParameter("p_GIA_NT2",row["GIA_NT2"]);
			sqlParams[20]=new SqlParameter("p_GIA",row["GIA"]);
			sqlParams[21]=new SqlParameter("p_PHU_KIEN",row["PHU_KIEN"]);
			sqlParams[22]=new SqlParameter("p_HE_SO_PHU_KIEN",row["HE_SO_PHU_KIEN"]);
			sqlParams[23]=new SqlParameter("p_GIA_PHU_KIEN",row["GIA_PHU_KIEN"]);
			sqlParams[24]=new SqlParameter("p_GIA_NT_PHU_KIEN",row["GIA_NT_PHU_KIEN"]);
			sqlParams[25]=new SqlParameter("p_TY_LE_TH_TP_TH",row["TY_LE_TH_TP_TH"]);
			sqlParams[26]=new SqlParameter("p_GIA_NT1",row["GIA_NT1"]);
			sqlParams[27]=new SqlParameter("p_KIEU_CK",row["KIEU_CK"]);
			sqlParams[28]=new SqlParameter("p_TY_LE_CK",row["TY_LE_CK"]);
			sqlParams[29]=new SqlParameter("p_DPM_TU_DONG",row["DPM_TU_DONG"]);
			sqlParams[30]=new SqlParameter("p_SO_NGAY",row["SO_NGAY"]);
			sqlParams[31]=new SqlParameter("p_THUE_SUAT",row["THUE_SUAT"]);
			sqlParams[32]=new SqlParameter("p_E_GREEN_PACK",row["E_GREEN_PACK"]);
			sqlParams[33]=new SqlParameter("p_MA_CP_HH",row["MA_CP_HH"]);
			sqlParams[34]=new SqlParameter("p_TEN_CP_HH",row["TEN_CP_HH"]);
			sqlParams[35]=new SqlParameter("p_MA_CP_HH_XK",row["MA_CP_HH_XK"]);
			sqlParams[36]=new SqlParameter("p_TEN_CP_HH_XK",row["TEN_CP_HH_XK"]);
			sqlParams[37]=new SqlParameter("p_MA_CP_HH_NPL",row["MA_CP_HH_NPL"]);
			sqlParams[38]=new SqlParameter("p_TEN_CP_HH_NPL",row["TEN_CP_HH_NPL"]);
			sqlParams[39]=new SqlParameter("p_MA_CP_HH_4",row["MA_CP_HH_4"]);
			sqlParams[40]=new SqlParameter("p_TEN_CP_HH_4",row["TEN_CP_HH_4"]);
			sqlParams[41]=new SqlParameter("p_MA_CP_HH_3",row["MA_CP_HH_3"]);
			sqlParams[42]=new SqlParameter("p_TEN_CP_HH_3",row["TEN_CP_HH_3"]);
			sqlParams[43]=new SqlParameter("p_MA_CP_HH_2",row["MA_CP_HH_2"]);
			sqlParams[44]=new SqlParameter("p_Name_vn",row["Name_vn"]);
			sqlParams[45]=new SqlParameter("p_VI_TRI",row["VI_TRI"]);
			sqlParams[46]=new SqlParameter("p_MA_VI_TRI",row["MA_VI_TRI"]);
			sqlParams[47]=new SqlParameter("p_UpdateUserName",row["UpdateUserName"]);
			sqlParams[48]=new SqlParameter("p_Attach",row["Attach"]);
			sqlParams[49]=new SqlParameter("p_Facts",row["Facts"]);
			// The status output sits at index 50, among the inputs. The procedure matches
			// parameters by name, so this position only matters for reading the value back by
			// index after execution. It is created as BigInt and then set to Int, so its result
			// unboxes with the (int) cast.
			sqlParams[50]=new SqlParameter("p_ReturnValue",SqlDbType.BigInt);
			sqlParams[50].Direction = ParameterDirection.Output;
			sqlParams[50].SqlDbType = SqlDbType.Int;
			// Five more inputs follow the output slot. Adding a column means growing the array and
			// keeping the status read pointed at index 50, or at wherever p_ReturnValue ends up.
			sqlParams[51]=new SqlParameter("p_MA_PHAN_LOAI",row["MA_PHAN_LOAI"]);
			sqlParams[52]=new SqlParameter("p_TEN_PHAN_LOAI",row["TEN_PHAN_LOAI"]);
			sqlParams[53]=new SqlParameter("p_MA_LOAI1",row["MA_LOAI1"]);
			sqlParams[54]=new SqlParameter("p_MA_LOAI2",row["MA_LOAI2"]);
			sqlParams[55]=new SqlParameter("p_MA_LOAI3",row["MA_LOAI3"]);
			

			SqlConnection l_con;
			l_con = NorvaVel.EZConnection;
    		
			SqlCommand l_cmd = new SqlCommand();
			//******************************************
            
			try
			{
				l_cmd.CommandText = "spd_Save";  
				l_cmd.CommandType =CommandType.StoredProcedure;
				l_cmd.Connection =l_con;
				l_cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				l_cmd.Parameters.AddRange(sqlParams);
	
            
				// ExecuteNonQuery needs an open connection, whereas Fill does not. Output
				// parameters are only populated once it returns.
				l_cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(l_con);
				// Return the modified stored entry
				row["Id"] =sqlParams[1].Value;
				// The row already holds the new Id at this point. A DBNull status makes the cast
				// throw after that write, and the catch wraps the exception.
				return (int) sqlParams[50].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("DmVtDataAccess.SaveRow:" ,ex);
			}
		}
		/// <summary>
		/// Log gia de xuat ban bao luu
		/// </summary>
		/// <param name="pi_Stt"></param>
		/// <param name="pi_Gia_Mua_0"></param>
		/// <param name="pi_Gia_Mua0_0"></param>
		/// <param name="pi_Gia_Mua1_0"></param>
		/// <param name="pi_Gia_Mua2_0"></param>
		/// <param name="pi_Gia_Mua3_0"></param>
		/// <param name="pi_Gia_Mua_1"></param>
		/// <param name="pi_Gia_Mua0_1"></param>
		/// <param name="pi_Gia_Mua1_1"></param>
		/// <param name="pi_Gia_Mua2_1"></param>
		/// <param name="pi_Gia_Mua3_1"></param>
		/// <param name="pi_Gia_Ban_0"></param>
		/// <param name="pi_Gia_Ban0_0"></param>
		/// <param name="pi_Gia_Ban1_0"></param>
		/// <param name="pi_Gia_Ban2_0"></param>
		/// <param name="pi_Gia_Ban3_0"></param>
		/// <param name="pi_Gia_Ban_1"></param>
		/// <param name="pi_Gia_Ban0_1"></param>
		/// <param name="pi_Gia_Ban1_1"></param>
		/// <param name="pi_Gia_Ban2_1"></param>
		/// <param name="pi_Gia_Ban3_1"></param>
		/// <param name="ps_UserName"></param>
		/// <returns></returns>
		public int Save_Log( Object pi_Stt,Object pi_Gia_Mua_0,Object pi_Gia_Mua0_0,Object pi_Gia_Mua1_0,	Object pi_Gia_Mua2_0,	Object pi_Gia_Mua3_0	, Object pi_Gia_Mua_1,Object pi_Gia_Mua0_1,Object pi_Gia_Mua1_1, Object pi_Gia_Mua2_1,	Object pi_Gia_Mua3_1, Object pi_Gia_Ban_0, Object pi_Gia_Ban0_0, 	Object pi_Gia_Ban1_0,  Object pi_Gia_Ban2_0,   Object pi_Gia_Ban3_0, 	Object pi_Gia_Ban_1	,Object pi_Gia_Ban0_1, Object pi_Gia_Ban1_1	, Object pi_Gia_Ban2_1	,Object pi_Gia_Ban3_1,	Object ps_UserName 
		)
		{
			// This overload forwards to the full one with DBNull.Value in all ten pi_Gia_BanL
			// slots, so those ten go in as SQL NULL. Every parameter is Object, so overload choice
			// rests only on the argument count (22 here, 32 there). A value shifted by one
			// position lands in the wrong price column without any compile error.
			return Save_Log( pi_Stt, pi_Gia_Mua_0, pi_Gia_Mua0_0, pi_Gia_Mua1_0, pi_Gia_Mua2_0, pi_Gia_Mua3_0	, pi_Gia_Mua_1, pi_Gia_Mua0_1, pi_Gia_Mua1_1, pi_Gia_Mua2_1, pi_Gia_Mua3_1, pi_Gia_Ban_0, pi_Gia_Ban0_0, 	pi_Gia_Ban1_0,  pi_Gia_Ban2_0,   pi_Gia_Ban3_0, 	pi_Gia_Ban_1	, pi_Gia_Ban0_1	,pi_Gia_Ban1_1	, pi_Gia_Ban2_1	,pi_Gia_Ban3_1,	DBNull.Value, 
				DBNull.Value,	DBNull.Value,	 DBNull.Value,	DBNull.Value,	 		 DBNull.Value,		 DBNull.Value,		DBNull.Value,		 DBNull.Value,		DBNull.Value,		 	ps_UserName);
	
		}
		/// <summary>
		/// Full form: a key, ten pi_Gia_Mua values, ten pi_Gia_Ban values, ten pi_Gia_BanL values
		/// and a user name, each passed through unchanged as an Object.
		/// </summary>
		public int Save_Log( Object pi_Stt,Object pi_Gia_Mua_0,Object pi_Gia_Mua0_0,Object pi_Gia_Mua1_0,	Object pi_Gia_Mua2_0,	Object pi_Gia_Mua3_0	, Object pi_Gia_Mua_1,Object pi_Gia_Mua0_1,Object pi_Gia_Mua1_1, Object pi_Gia_Mua2_1,	Object pi_Gia_Mua3_1, Object pi_Gia_Ban_0, Object pi_Gia_Ban0_0, 	Object pi_Gia_Ban1_0,  Object pi_Gia_Ban2_0,   Object pi_Gia_Ban3_0, 	Object pi_Gia_Ban_1	,Object pi_Gia_Ban0_1, Object pi_Gia_Ban1_1	, Object pi_Gia_Ban2_1	,Object pi_Gia_Ban3_1,
			Object pi_Gia_BanL_0,	Object pi_Gia_BanL0_0,	 Object pi_Gia_BanL1_0,	 Object pi_Gia_BanL2_0,	 Object pi_Gia_BanL3_0,	 		 Object pi_Gia_BanL_1,		 Object pi_Gia_BanL0_1,		Object pi_Gia_BanL1_1,		 Object pi_Gia_BanL2_1,		Object pi_Gia_BanL3_1,		 	Object ps_UserName)
		{
			
			SqlParameter[] sqlParams;
			// The array holds 33 slots: 31 inputs at indexes 0 to 31 and the status output at 32.
			sqlParams=new SqlParameter[33];
			// pi_Stt is sent under the name p_Id. The price values and ps_UserName keep their C#
			// argument names as SQL parameter names, so renaming an argument also renames what the
			// procedure receives.
			sqlParams[0]=new SqlParameter("p_Id",pi_Stt);
			sqlParams[1]=new SqlParameter("pi_Gia_Mua_0",pi_Gia_Mua_0);
			sqlParams[2]=new SqlParameter("pi_Gia_Mua0_0",pi_Gia_Mua0_0);
			sqlParams[3]=new SqlParameter("pi_Gia_Mua1_0",pi_Gia_Mua1_0);
			sqlParams[4]=new SqlParameter("pi_Gia_Mua2_0",pi_Gia_Mua2_0);
			sqlParams[5]=new SqlParameter("pi_Gia_Mua3_0",pi_Gia_Mua3_0);
			sqlParams[6]=new SqlParameter("pi_Gia_Mua_1",pi_Gia_Mua_1);
			sqlParams[7]=new SqlParameter("pi_Gia_Mua0_1",pi_Gia_Mua0_1);
			sqlParams[8]=new SqlParameter("pi_Gia_Mua1_1",pi_Gia_Mua1_1);
			sqlParams[9]=new SqlParameter("pi_Gia_Mua2_1",pi_Gia_Mua2_1);
			sqlParams[10]=new SqlParameter("pi_Gia_Mua3_1",pi_Gia_Mua3_1);
			sqlParams[11]=new SqlParameter("pi_Gia_Ban_0",pi_Gia_Ban_0);
			sqlParams[12]=new SqlParameter("pi_Gia_Ban0_0",pi_Gia_Ban0_0);
			sqlParams[13]=new SqlParameter("pi_Gia_Ban1_0",pi_Gia_Ban1_0);
			sqlParams[14]=new SqlParameter("pi_Gia_Ban2_0",pi_Gia_Ban2_0);
			sqlParams[15]=new SqlParameter("pi_Gia_Ban3_0",pi_Gia_Ban3_0);
			sqlParams[16]=new SqlParameter("pi_Gia_Ban_1",pi_Gia_Ban_1);
			sqlParams[17]=new SqlParameter("pi_Gia_Ban0_1",pi_Gia_Ban0_1);
			sqlParams[18]=new SqlParameter("pi_Gia_Ban1_1",pi_Gia_Ban1_1);
			sqlParams[19]=new SqlParameter("pi_Gia_Ban2_1",pi_Gia_Ban2_1);
			sqlParams[20]=new SqlParameter("pi_Gia_Ban3_1",pi_Gia_Ban3_1);
			// The ten BanL values fill indexes 21 to 30. The shorter overload sets these all to
			// DBNull.Value.
			sqlParams[21]=new SqlParameter("pi_Gia_BanL_0",pi_Gia_BanL_0);
			sqlParams[22]=new SqlParameter("pi_Gia_BanL0_0",pi_Gia_BanL0_0);
			sqlParams[23]=new SqlParameter("pi_Gia_BanL1_0",pi_Gia_BanL1_0);
			sqlParams[24]=new SqlParameter("pi_Gia_BanL2_0",pi_Gia_BanL2_0);
			sqlParams[25]=new SqlParameter("pi_Gia_BanL3_0",pi_Gia_BanL3_0);
			sqlParams[26]=new SqlParameter("pi_Gia_BanL_1",pi_Gia_BanL_1);
			sqlParams[27]=new SqlParameter("pi_Gia_BanL0_1",pi_Gia_BanL0_1);
			sqlParams[28]=new SqlParameter("pi_Gia_BanL1_1",pi_Gia_BanL1_1);
			sqlParams[29]=new SqlParameter("pi_Gia_BanL2_1",pi_Gia_BanL2_1);
			sqlParams[30]=new SqlParameter("pi_Gia_BanL3_1",pi_Gia_BanL3_1);
			sqlParams[31]=new SqlParameter("ps_UserName",ps_UserName);
			// Status output, created as BigInt and then set to Int so that the (int) cast below
			// can unbox it.
			sqlParams[32]=new SqlParameter("p_ReturnValue",SqlDbType.BigInt);
			sqlParams[32].Direction = ParameterDirection.Output;
			sqlParams[32].SqlDbType = SqlDbType.Int;
			
			
			SqlConnection l_con;
			l_con = NorvaVel.EZConnection;
    		
			SqlCommand l_cmd = new SqlCommand();
    
			//******************************************
            
			try
			{
				l_cmd.CommandText = "spdln_Log_Gia_Van_Tai";   
				l_cmd.CommandType =CommandType.StoredProcedure;
				l_cmd.Connection =l_con;
				l_cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				l_cmd.Parameters.AddRange(sqlParams);
				// This needs an open connection. Output values are read only after the call
				// returns.
				l_cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(l_con);
				// Unlike SaveRow, no DataRow is involved, so the status is the only result. A
				// DBNull status throws here, and the catch wraps it.
				return (int) sqlParams[32].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("DmVtDataAccess.Save_Log:" ,ex);
			}
		}
	}
}
