/*
 * Runs reporting stored procedures on SQL Server and returns each result as a DataTable. Every
 * public method follows one path. It packs its arguments into a SqlParameter array named after the
 * procedure's parameters and takes the connection from NorvaVel.EZConnection. It then points a
 * StoredProcedure SqlCommand at the procedure with the same name as the method, lets a
 * SqlDataAdapter fill a new table, and passes the connection to NorvaVel.CloseConnection. The
 * methods keep no state of their own; they share only the connection and timeout they read from
 * NorvaVel on each call. Any exception raised inside the try block reaches the caller wrapped in a
 * NotSupportedException that holds it as the inner exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace NorvaVel
{
    /// <summary>
    /// Has no fields. Each call builds its own parameter array, command, adapter and table, so
    /// calls never share these objects, though all of them use whatever connection
    /// NorvaVel.EZConnection yields.
    /// </summary>
    public class ReportDataAccess
    {
        public DataTable KCT074_Get(object pd_Ngay_Ct1, object pd_Ngay_Ct2)
        {
            // The arguments are typed object, so each SqlParameter infers its SQL type from the
            // runtime type of the value the caller passes; a DateTime gives a date/time parameter
            // and a string gives an nvarchar one.
            SqlParameter[] arrPS = new SqlParameter[2];
            arrPS[0] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrPS[1] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);

            // The connection comes from the shared NorvaVel.EZConnection. It is closed here
            // only on success; on failure it is left as Fill left it.
            SqlConnection cnn = NorvaVel.EZConnection;
            // The table starts with no columns; Fill adds them from the procedure's result set, so
            // a query that matches nothing still yields a table with columns and zero rows.
            DataTable rtn = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            // Only the code inside try is wrapped; the parameter objects above are built outside
            // it, so errors raised while creating them reach the caller unwrapped.
            try
            {
                // The procedure name is plain text, so a misspelling shows up only at run time, as
                // a SqlException inside the wrapper thrown below.
                cmd.CommandText = "KCT074_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                // The timeout comes from NorvaVel.LocalCommandTimeout and is shared by every
                // report in this class, so changing it affects all of them.
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrPS);
                da.SelectCommand = cmd;
                // Fill opens the connection itself if it is closed and, in that case, closes it
                // again when it is done; if the connection was already open, Fill leaves it open,
                // and the explicit close on the next line covers that case.
                da.Fill(rtn);
                NorvaVel.CloseConnection(cnn);
                return rtn;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Lỗi: ", e);
            }
        }
		public DataTable KQT06_Get(object ps_Subsidiaries,object pd_Ngay_Ct1,object pd_Ngay_Ct2,object pi_Chi_Tieu_21a,object pi_Chi_Tieu_28a,object pi_Chi_Tieu_30,object pi_Chi_Tieu_30a,object pi_Chi_Tieu_31,object pi_English)
		{
			SqlParameter[] arrPS=new SqlParameter[9];

			arrPS[0]=new SqlParameter("@Subsidiaries",ps_Subsidiaries);
			arrPS[1]=new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1);
			arrPS[2]=new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2);
			arrPS[3]=new SqlParameter("@Chi_Tieu_21a",pi_Chi_Tieu_21a);
			arrPS[4]=new SqlParameter("@Chi_Tieu_28a",pi_Chi_Tieu_28a);
			arrPS[5]=new SqlParameter("@Chi_Tieu_30",pi_Chi_Tieu_30);
			arrPS[6]=new SqlParameter("@Chi_Tieu_30a",pi_Chi_Tieu_30a);
			arrPS[7]=new SqlParameter("@Chi_Tieu_31",pi_Chi_Tieu_31);
			arrPS[8]=new SqlParameter("@English",pi_English);


			SqlConnection cnn=NorvaVel.EZConnection;
			DataTable rtn=new DataTable();
			SqlDataAdapter da=new SqlDataAdapter();
			SqlCommand cmd=new SqlCommand();
			try
			{
				cmd.CommandText="KQT06_Get";
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Connection=cnn;
				cmd.CommandTimeout=NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(arrPS);
				da.SelectCommand=cmd;
				// Fill(DataTable) loads only the first result set the procedure returns; any later
				// result sets are not read into rtn.
				da.Fill(rtn);
				NorvaVel.CloseConnection(cnn);
				return rtn;
			}
			catch(Exception e)
			{
				throw new NotSupportedException("Lỗi: ",e);
				
			}
		}

		/// <summary>
		/// Also returns two totals through ref arguments, which are read from output parameters
		/// after the result set has been filled.
		/// </summary>
		public DataTable KCT075_Get(object ps_Subsidiaries,object pd_Ngay_Ct1,object pd_Ngay_Ct2,object ps_Tk_133,object ps_HD_Huy, ref object pi_TTien, ref object pi_TTien3,object pi_English)
		{
			SqlParameter[] arrPS=new SqlParameter[8];

			arrPS[0]=new SqlParameter("@Subsidiaries",ps_Subsidiaries);
			arrPS[1]=new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1);
			arrPS[2]=new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2);
			arrPS[3]=new SqlParameter("@Tk_133",ps_Tk_133);
			arrPS[4]=new SqlParameter("@HD_Huy",ps_HD_Huy);
			// These two start with a null value because they only carry data back; the procedure's
			// values take their place during execution.
			arrPS[5]=new SqlParameter("@TTien",null);
			arrPS[6]=new SqlParameter("@TTien3",null);
			arrPS[7]=new SqlParameter("@English",pi_English);
			// A null value gives SqlClient no runtime type to infer from, so both outputs are
			// declared explicitly as Decimal with a Scale of 4.
			arrPS[5].Direction=ParameterDirection.Output;
			arrPS[5].SqlDbType=SqlDbType.Decimal;
			arrPS[5].Scale=4;
			arrPS[6].Direction=ParameterDirection.Output;
			arrPS[6].SqlDbType=SqlDbType.Decimal;
			arrPS[6].Scale=4;

			SqlConnection cnn=NorvaVel.EZConnection;
			DataTable rtn=new DataTable();
			SqlDataAdapter da=new SqlDataAdapter();
			SqlCommand cmd=new SqlCommand();
			try
			{
				cmd.CommandText="KCT075_Get";
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Connection=cnn;
				cmd.CommandTimeout=NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(arrPS);
				da.SelectCommand=cmd;
				da.Fill(rtn);
				NorvaVel.CloseConnection(cnn);
				// Output values are read only after Fill has consumed the result set, which is
				// when SqlClient makes them available, and they remain on the parameter objects
				// after the connection is closed. A NULL output arrives as DBNull.Value. If
				// anything above throws, these lines are skipped and the caller's ref variables
				// keep their earlier values.
				pi_TTien=arrPS[5].Value;
				pi_TTien3=arrPS[6].Value;
				return rtn;
			}
			catch(Exception e)
			{
				throw new NotSupportedException("Lỗi: ",e);
				
			}
		}

		public DataTable KCT079_Get(object ps_Subsidiaries,object pd_Ngay_Ct1,object pd_Ngay_Ct2,object pi_VND_NT,object pi_English)
		{
			SqlParameter[] arrPS=new SqlParameter[5];

			arrPS[0]=new SqlParameter("@Subsidiaries",ps_Subsidiaries);
			arrPS[1]=new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1);
			arrPS[2]=new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2);
			arrPS[3]=new SqlParameter("@VND_NT",pi_VND_NT);
			arrPS[4]=new SqlParameter("@English",pi_English);


			SqlConnection cnn=NorvaVel.EZConnection;
			DataTable rtn=new DataTable();
			SqlDataAdapter da=new SqlDataAdapter();
			SqlCommand cmd=new SqlCommand();
			try
			{
				cmd.CommandText="KCT079_Get";
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Connection=cnn;
				cmd.CommandTimeout=NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(arrPS);
				da.SelectCommand=cmd;
				da.Fill(rtn);
				NorvaVel.CloseConnection(cnn);
				return rtn;
			}
			catch(Exception e)
			{
				throw new NotSupportedException("Lỗi: ",e);
				
			}
		}

        public DataTable KCT04_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk,
                                            object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Kieu_BC, object pi_English, int pi_VND_NT)
        {
            SqlParameter[] arrPS = new SqlParameter[11];

            arrPS[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrPS[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrPS[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrPS[3] = new SqlParameter("@Tk", ps_Tk);
            arrPS[4] = new SqlParameter("@Ma_Bp", ps_Ma_Bp);
            arrPS[5] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            arrPS[6] = new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt);
            arrPS[7] = new SqlParameter("@Ma_Dt", ps_Ma_Dt);
            arrPS[8] = new SqlParameter("@Kieu_BC", ps_Kieu_BC);
            // @VND_NT goes into the array before @English, although the signature lists English
            // first. For a stored procedure the array order does not matter, because SqlClient
            // sends the parameters by name.
            arrPS[9] = new SqlParameter("@VND_NT", pi_VND_NT);
            arrPS[10] = new SqlParameter("@English", pi_English);


            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable rtn = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KCT04_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrPS);
                da.SelectCommand = cmd;
                da.Fill(rtn);
                NorvaVel.CloseConnection(cnn);
                return rtn;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Lỗi: ", e);

            }
        }

        /// <summary>
        /// Takes the same arguments as KCT04_Get and KCT04A_Get; it differs from them only in the
        /// procedure it calls and in the order it fills the array.
        /// </summary>
        public DataTable KCT04B_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk,
                                            object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Kieu_BC, object pi_English, int pi_VND_NT)
        {
            SqlParameter[] arrPS = new SqlParameter[11];

            arrPS[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrPS[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrPS[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrPS[3] = new SqlParameter("@Tk", ps_Tk);
            arrPS[4] = new SqlParameter("@Ma_Bp", ps_Ma_Bp);
            arrPS[5] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            // @Ma_Dt sits at index 6 and @Ma_Nh_Dt at index 7, the reverse of KCT04_Get. Each is
            // still tied to its own argument by name, so the swapped slots change nothing about
            // what the server receives.
            arrPS[6] = new SqlParameter("@Ma_Dt", ps_Ma_Dt);
            arrPS[7] = new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt);
            arrPS[8] = new SqlParameter("@Kieu_BC", ps_Kieu_BC);
            // @English is added before @VND_NT here, again the reverse of KCT04_Get, with the same
            // name-based binding.
            arrPS[9]=new SqlParameter("@English",pi_English);
            arrPS[10] = new SqlParameter("@VND_NT", pi_VND_NT); 


            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable rtn = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KCT04B_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrPS);
                da.SelectCommand = cmd;
                da.Fill(rtn);
                NorvaVel.CloseConnection(cnn);
                return rtn;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Lỗi: ", e);

            }
        }

        /// <summary>
        /// Matches KCT04_Get in its arguments and parameter order; only the procedure name
        /// KCT04A_Get differs.
        /// </summary>
        public DataTable KCT04A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk,
                                            object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Kieu_BC, object pi_English, int pi_VND_NT)
        {
            SqlParameter[] arrPS = new SqlParameter[11];

            arrPS[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrPS[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrPS[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrPS[3] = new SqlParameter("@Tk", ps_Tk);
            arrPS[4] = new SqlParameter("@Ma_Bp", ps_Ma_Bp);
            arrPS[5] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            arrPS[6] = new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt);
            arrPS[7] = new SqlParameter("@Ma_Dt", ps_Ma_Dt);
            arrPS[8] = new SqlParameter("@Kieu_BC", ps_Kieu_BC);
            arrPS[9] = new SqlParameter("@VND_NT", pi_VND_NT);
            arrPS[10] = new SqlParameter("@English", pi_English);


            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable rtn = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "KCT04A_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrPS);
                da.SelectCommand = cmd;
                da.Fill(rtn);
                NorvaVel.CloseConnection(cnn);
                return rtn;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Lỗi: ", e);

            }
        }

		public DataTable KTH02_Get(object ps_Subsidiaries,object pd_Ngay_Ct1,object pd_Ngay_Ct2,object ps_Tk,object ps_Ma_Bp,object ps_Ma_Hd,object ps_Ma_Nh_Dt,object ps_Ma_Dt, object pi_English, int pi_VND_NT)
		{
			SqlParameter[] arrPS=new SqlParameter[10];

			arrPS[0]=new SqlParameter("@Subsidiaries",ps_Subsidiaries);
			arrPS[1]=new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1);
			arrPS[2]=new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2);
			arrPS[3]=new SqlParameter("@Tk",ps_Tk);
			arrPS[4]=new SqlParameter("@Ma_Bp",ps_Ma_Bp);
			arrPS[5]=new SqlParameter("@Ma_Hd",ps_Ma_Hd);
			arrPS[6]=new SqlParameter("@Ma_Nh_Dt",ps_Ma_Nh_Dt);
			arrPS[7]=new SqlParameter("@Ma_Dt",ps_Ma_Dt);
			arrPS[8]=new SqlParameter("@VND_NT",pi_VND_NT);
			arrPS[9]=new SqlParameter("@English",pi_English);


			SqlConnection cnn=NorvaVel.EZConnection;
			DataTable rtn=new DataTable();
			SqlDataAdapter da=new SqlDataAdapter();
			SqlCommand cmd=new SqlCommand();
			try
			{
				cmd.CommandText="KTH02_Get";
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Connection=cnn;
				cmd.CommandTimeout=NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(arrPS);
				da.SelectCommand=cmd;
				da.Fill(rtn);
				NorvaVel.CloseConnection(cnn);
				return rtn;
			}
			catch(Exception e)
			{
				throw new NotSupportedException("Lỗi: ",e);
				
			}
		}

		/// <summary>
		/// Builds the same ten parameters as KTH02_Get and runs KTH17_Get instead.
		/// </summary>
		public DataTable KTH17_Get(object ps_Subsidiaries,object pd_Ngay_Ct1,object pd_Ngay_Ct2,object ps_Tk,object ps_Ma_Bp,object ps_Ma_Hd,object ps_Ma_Nh_Dt,object ps_Ma_Dt, object pi_English, int pi_VND_NT)
		{
			SqlParameter[] arrPS=new SqlParameter[10];

			arrPS[0]=new SqlParameter("@Subsidiaries",ps_Subsidiaries);
			arrPS[1]=new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1);
			arrPS[2]=new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2);
			arrPS[3]=new SqlParameter("@Tk",ps_Tk);
			arrPS[4]=new SqlParameter("@Ma_Bp",ps_Ma_Bp);
			arrPS[5]=new SqlParameter("@Ma_Hd",ps_Ma_Hd);
			arrPS[6]=new SqlParameter("@Ma_Nh_Dt",ps_Ma_Nh_Dt);
			arrPS[7]=new SqlParameter("@Ma_Dt",ps_Ma_Dt);
			arrPS[8]=new SqlParameter("@VND_NT",pi_VND_NT);
			arrPS[9]=new SqlParameter("@English",pi_English);


			SqlConnection cnn=NorvaVel.EZConnection;
			DataTable rtn=new DataTable();
			SqlDataAdapter da=new SqlDataAdapter();
			SqlCommand cmd=new SqlCommand();
			try
			{
				cmd.CommandText="KTH17_Get";
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Connection=cnn;
				cmd.CommandTimeout=NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(arrPS);
				da.SelectCommand=cmd;
				da.Fill(rtn);
				NorvaVel.CloseConnection(cnn);
				return rtn;
			}
			catch(Exception e)
			{
				throw new NotSupportedException("Lỗi: ",e);
				
			}
		}

		/// <summary>
		/// Builds the same ten parameters as KTH02_Get and runs KTH18_Get.
		/// </summary>
		public DataTable KTH18_Get(object ps_Subsidiaries,object pd_Ngay_Ct1,object pd_Ngay_Ct2,object ps_Tk,object ps_Ma_Bp,object ps_Ma_Hd,object ps_Ma_Nh_Dt,object ps_Ma_Dt, object pi_English, int pi_VND_NT)
		{
			SqlParameter[] arrPS=new SqlParameter[10];

			arrPS[0]=new SqlParameter("@Subsidiaries",ps_Subsidiaries);
			arrPS[1]=new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1);
			arrPS[2]=new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2);
			arrPS[3]=new SqlParameter("@Tk",ps_Tk);
			arrPS[4]=new SqlParameter("@Ma_Bp",ps_Ma_Bp);
			arrPS[5]=new SqlParameter("@Ma_Hd",ps_Ma_Hd);
			arrPS[6]=new SqlParameter("@Ma_Nh_Dt",ps_Ma_Nh_Dt);
			arrPS[7]=new SqlParameter("@Ma_Dt",ps_Ma_Dt);
			arrPS[8]=new SqlParameter("@VND_NT",pi_VND_NT);
			arrPS[9]=new SqlParameter("@English",pi_English);


			SqlConnection cnn=NorvaVel.EZConnection;
			DataTable rtn=new DataTable();
			SqlDataAdapter da=new SqlDataAdapter();
			SqlCommand cmd=new SqlCommand();
			try
			{
				cmd.CommandText="KTH18_Get";
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Connection=cnn;
				cmd.CommandTimeout=NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(arrPS);
				da.SelectCommand=cmd;
				da.Fill(rtn);
				NorvaVel.CloseConnection(cnn);
				return rtn;
			}
			catch(Exception e)
			{
				throw new NotSupportedException("Lỗi: ",e);
				
			}
		}

		/// <summary>
		/// Builds the same ten parameters as KTH02_Get and runs KTH19_Get.
		/// </summary>
		public DataTable KTH19_Get(object ps_Subsidiaries,object pd_Ngay_Ct1,object pd_Ngay_Ct2,object ps_Tk,object ps_Ma_Bp,object ps_Ma_Hd,object ps_Ma_Nh_Dt,object ps_Ma_Dt, object pi_English, int pi_VND_NT)
		{
			SqlParameter[] arrPS=new SqlParameter[10];

			arrPS[0]=new SqlParameter("@Subsidiaries",ps_Subsidiaries);
			arrPS[1]=new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1);
			arrPS[2]=new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2);
			arrPS[3]=new SqlParameter("@Tk",ps_Tk);
			arrPS[4]=new SqlParameter("@Ma_Bp",ps_Ma_Bp);
			arrPS[5]=new SqlParameter("@Ma_Hd",ps_Ma_Hd);
			arrPS[6]=new SqlParameter("@Ma_Nh_Dt",ps_Ma_Nh_Dt);
			arrPS[7]=new SqlParameter("@Ma_Dt",ps_Ma_Dt);
			arrPS[8]=new SqlParameter("@VND_NT",pi_VND_NT);
			arrPS[9]=new SqlParameter("@English",pi_English);


			SqlConnection cnn=NorvaVel.EZConnection;
			DataTable rtn=new DataTable();
			SqlDataAdapter da=new SqlDataAdapter();
			SqlCommand cmd=new SqlCommand();
			try
			{
				cmd.CommandText="KTH19_Get";
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Connection=cnn;
				cmd.CommandTimeout=NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(arrPS);
				da.SelectCommand=cmd;
				da.Fill(rtn);
				NorvaVel.CloseConnection(cnn);
				return rtn;
			}
			catch(Exception e)
			{
				throw new NotSupportedException("Lỗi: ",e);
				
			}
		}

		/// <summary>
		/// Builds the same ten parameters as KTH02_Get and runs KTH20_Get.
		/// </summary>
		public DataTable KTH20_Get(object ps_Subsidiaries,object pd_Ngay_Ct1,object pd_Ngay_Ct2,object ps_Tk,object ps_Ma_Bp,object ps_Ma_Hd,object ps_Ma_Nh_Dt,object ps_Ma_Dt, object pi_English, int pi_VND_NT)
		{
			SqlParameter[] arrPS=new SqlParameter[10];

			arrPS[0]=new SqlParameter("@Subsidiaries",ps_Subsidiaries);
			arrPS[1]=new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1);
			arrPS[2]=new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2);
			arrPS[3]=new SqlParameter("@Tk",ps_Tk);
			arrPS[4]=new SqlParameter("@Ma_Bp",ps_Ma_Bp);
			arrPS[5]=new SqlParameter("@Ma_Hd",ps_Ma_Hd);
			arrPS[6]=new SqlParameter("@Ma_Nh_Dt",ps_Ma_Nh_Dt);
			arrPS[7]=new SqlParameter("@Ma_Dt",ps_Ma_Dt);
			arrPS[8]=new SqlParameter("@VND_NT",pi_VND_NT);
			arrPS[9]=new SqlParameter("@English",pi_English);


			SqlConnection cnn=NorvaVel.EZConnection;
			DataTable rtn=new DataTable();
			SqlDataAdapter da=new SqlDataAdapter();
			SqlCommand cmd=new SqlCommand();
			try
			{
				cmd.CommandText="KTH20_Get";
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Connection=cnn;
				cmd.CommandTimeout=NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(arrPS);
				da.SelectCommand=cmd;
				da.Fill(rtn);
				NorvaVel.CloseConnection(cnn);
				return rtn;
			}
			catch(Exception e)
			{
				throw new NotSupportedException("Lỗi: ",e);
				
			}
		}

		public DataTable KTH26_Get(object ps_Subsidiaries,object pd_Ngay_Ct1,object pd_Ngay_Ct2,object ps_Tk,object ps_Tk_Du,object ps_No_Co,object ps_Ma_Dt,object ps_Ma_Dt_Du,object ps_Kieu_BC, object pi_English, int pi_VND_NT)
		{
			SqlParameter[] arrPS=new SqlParameter[11];

			arrPS[0]=new SqlParameter("@Subsidiaries",ps_Subsidiaries);
			arrPS[1]=new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1);
			arrPS[2]=new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2);
			arrPS[3]=new SqlParameter("@Tk",ps_Tk);
			// The array order (@Ma_Dt, @No_Co, @Tk_Du, @Ma_Dt_Du) does not follow the signature.
			// For example, ps_Ma_Dt, the seventh argument, lands in slot 4, which has no effect
			// because the parameters are bound by name.
			arrPS[4]=new SqlParameter("@Ma_Dt",ps_Ma_Dt);
			arrPS[5]=new SqlParameter("@No_Co",ps_No_Co);
			arrPS[6]=new SqlParameter("@Tk_Du",ps_Tk_Du);
			arrPS[7]=new SqlParameter("@Ma_Dt_Du",ps_Ma_Dt_Du);
			arrPS[8]=new SqlParameter("@Kieu_BC",ps_Kieu_BC);
            arrPS[9] = new SqlParameter("@English", pi_English);
            arrPS[10] = new SqlParameter("@VND_NT", pi_VND_NT);

			SqlConnection cnn=NorvaVel.EZConnection;
			DataTable rtn=new DataTable();
			SqlDataAdapter da=new SqlDataAdapter();
			SqlCommand cmd=new SqlCommand();
			try
			{
				cmd.CommandText="KTH26_Get";
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Connection=cnn;
				cmd.CommandTimeout=NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(arrPS);
				da.SelectCommand=cmd;
				da.Fill(rtn);
				NorvaVel.CloseConnection(cnn);
				return rtn;
			}
			catch(Exception e)
			{
				// Wraps the error the same way as the other methods: the inner exception carries
				// the actual SqlException or timeout, while the outer type says nothing about the
				// cause.
				throw new NotSupportedException("Lỗi: ",e);
				
			}
		}

	
	}
}
