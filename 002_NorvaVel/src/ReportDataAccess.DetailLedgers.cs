/*
 * Runs a set of reporting stored procedures over the connection that NorvaVel.EZConnection
 * supplies, and hands their rows back as DataTables. Most methods take the same path: build a
 * SqlParameter array whose names match the procedure's parameters, attach it to a stored-procedure
 * SqlCommand, let SqlDataAdapter.Fill run it, call NorvaVel.CloseConnection and return the filled
 * table. Several methods also turn chosen array slots into output parameters and, after Fill
 * returns, copy those values into ref arguments, so the caller gets scalar results besides the
 * rows. Export_Excel01_Get instead fills a DataSet and returns two result sets. Any exception
 * inside a method's try block is rethrown as NotSupportedException with the original kept as
 * InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    public partial class ReportDataAccess
    {
        //-----------------------------------------------------------------------------------
        //Loai: THUC HIEN TONG HOP TOAN QUOC
        //Muc: Kct
        //F01: Bang doi chieu dinh khoan
        //Ten: KTH01
        //-----------------------------------------------------------------------------------
        public DataTable KTH01_Get(object ps_Subsidiaries,
                           object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_Tk,
                           object pi_Bac_Tk, object ps_Tk_Du, object ps_No_Co,
                           object ps_Ma_Dt, object ps_Ma_Dt_Du, object pi_English, int pi_VND_NT)
        {
            // Parameters bind by name because the command type is StoredProcedure, so each name
            // must match the procedure's. Order matters only where a slot is read back by index.
            // The values are typed object, so SqlClient infers each SQL type from the runtime
            // type: a DateTime goes as datetime and a string as nvarchar. A C# null Value is not
            // sent as SQL NULL; the procedure's own default is used, or the call fails if it has
            // none. Callers pass DBNull.Value for an explicit NULL. pi_VND_NT is an int and is
            // always sent as one.
            SqlParameter[] mlstPARM = new SqlParameter[12]
         {new SqlParameter("@Subsidiaries",ps_Subsidiaries),
          new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1),
          new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2),
          new SqlParameter("@Ma_Ct",ps_Ma_Ct),
          new SqlParameter("@Tk",ps_Tk),
          new SqlParameter("@Bac_Tk",pi_Bac_Tk),
          new SqlParameter("@Tk_Du",ps_Tk_Du),
          new SqlParameter("@No_Co",ps_No_Co),
          new SqlParameter("@Ma_Dt",ps_Ma_Dt),
          new SqlParameter("@Ma_Dt_Du",ps_Ma_Dt_Du),
          new SqlParameter("@English",pi_English),
          new SqlParameter("@VND_NT",pi_VND_NT)};

            // The connection is taken as it is; nothing here opens it. Fill opens a closed
            // connection itself and closes it again afterwards. It leaves an already open one
            // open, so this code works with either state.
            SqlConnection mconDB = NorvaVel.EZConnection;
            // The table starts with no columns; Fill builds the columns from the schema of the
            // result set and then adds the rows.
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                ocmd.CommandText = "spKTH01_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                // LocalCommandTimeout is in seconds. By SqlCommand rules, 0 would mean waiting
                // without limit.
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                // Fill(DataTable) loads only the first result set the procedure returns; any later
                // SELECTs are read past and dropped.
                oda.Fill(mds);
                // The returned DataTable is disconnected, so it stays usable after the connection
                // is closed.
                NorvaVel.CloseConnection(mconDB); return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KTH01_Get", E); }
        }

        //-----------------------------------------------------------------------------------
        //Loai: THUC HIEN TONG HOP TOAN QUOC
        //Muc: Kct
        //F01: Bao Cao tong hop so du cuoi ky
        //Ten: KCT01T_Get           - Sd cuoi ky, (tk_no moi tk)
        //-----------------------------------------------------------------------------------
        public DataTable KCT01T_Get(object ps_Subsidiaries,
                           object pd_Ngay_Ct0, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                           object ps_Tk, object pi_Bac_Tk, object ps_Tk_SC, object pi_English, int pi_VND_NT,
                           object ps_Loai_BC, object ps_Loai_SD)
        {

            // Three date values are sent here, @Ngay_Ct0 besides the @Ngay_Ct1 to @Ngay_Ct2 pair,
            // along with the report-type values @Loai_BC and @Loai_SD. The procedure alone decides
            // what each one selects.
            SqlParameter[] mlstPARM = new SqlParameter[11]
            { new SqlParameter("@Subsidiaries",ps_Subsidiaries),
            new SqlParameter("@Ngay_Ct0",pd_Ngay_Ct0),
            new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1),
            new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2),
            new SqlParameter("@Tk",ps_Tk),
            new SqlParameter("@Bac_Tk",pi_Bac_Tk),
            new SqlParameter("@Tk_SC",ps_Tk_SC),
            new SqlParameter("@English",pi_English),
            new SqlParameter("@VND_NT",pi_VND_NT),
            new SqlParameter("@Loai_BC",ps_Loai_BC),
            new SqlParameter("@Loai_SD",ps_Loai_SD)
            };

            SqlConnection mconDB = NorvaVel.EZConnection;
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                // The procedure name is a plain string, so a rename on the database side shows up
                // only as a runtime SqlException wrapped by the catch below.
                ocmd.CommandText = "spKCT01T_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                oda.Fill(mds);
                NorvaVel.CloseConnection(mconDB);
                return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KCT01_Get", E); }
        }

        //-----------------------------------------------------------------------------------
        //Loai: THUC HIEN TONG HOP TOAN QUOC
        //Muc: Kct
        //F01: Bao Cao tong hop so du cuoi nam - tong hop Sd theo tt supper Ke toan
        //Ten: KCT01T2_Get
        //-----------------------------------------------------------------------------------
        public DataTable KCT01T2_Get(
                           object ps_Subsidiaries,
                           object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                           object ps_Tk_List, object pi_English, int pi_VND_NT)
        {

            // @Tk_List goes as a single value of whatever runtime type ps_Tk_List holds. How its
            // contents are split or matched is up to spKCT01T2_Get.
            SqlParameter[] mlstPARM = new SqlParameter[6]
                                         {new SqlParameter("@Subsidiaries",ps_Subsidiaries),
                                          new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1),
                                          new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2),
                                          new SqlParameter("@Tk_List",ps_Tk_List),
                                          new SqlParameter("@English",pi_English),
                                          new SqlParameter("@VND_NT",pi_VND_NT)};

            SqlConnection mconDB = NorvaVel.EZConnection;
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                // Same command setup as the methods above; only the procedure name and the six
                // parameters differ.
                ocmd.CommandText = "spKCT01T2_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                oda.Fill(mds);
                NorvaVel.CloseConnection(mconDB);
                return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KCT01_Get", E); }
        }

        //-----------------------------------------------------------------------------------
        //Loai: THUC HIEN TONG HOP TOAN QUOC
        //Muc: Kct
        //F02: GHI NHAN DOANH THU
        //Ten: KCT03_get
        //-----------------------------------------------------------------------------------
        public DataTable KCT03_Get(object ps_Subsidiaries,
                           object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                           object ps_Tk, object ps_Kieu_BC, object pi_English, int pi_VND_NT)
        {

            // @Kieu_BC is passed through unchanged; any branching it drives happens inside
            // spKCT03_Get.
            SqlParameter[] mlstPARM = new SqlParameter[7]
      {new SqlParameter("@Subsidiaries",ps_Subsidiaries),
          new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1),
          new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2),
          new SqlParameter("@Tk",ps_Tk),
          new SqlParameter("@Kieu_BC",ps_Kieu_BC),
          new SqlParameter("@English",pi_English),
          new SqlParameter("@VND_NT",pi_VND_NT)};

            SqlConnection mconDB = NorvaVel.EZConnection;
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                ocmd.CommandText = "spKCT03_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                oda.Fill(mds);
                NorvaVel.CloseConnection(mconDB);
                return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KCT03_Get", E); }
        }

        //-----------------------------------------------------------------------------------
        //Loai: THUC HIEN TONG HOP TOAN QUOC
        //Muc: Kct
        //F12: GHI NHAN CHI PHI
        //Ten: KCT12_get
        //-----------------------------------------------------------------------------------
        public DataTable KCT12_Get(
                           object ps_Subsidiaries,
                           object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                           object ps_Tk, object ps_No_Co,
                           ref object ps_Tk_Du1, ref object ps_Tk_Du2, ref object ps_Tk_Du3, ref object ps_Tk_Du4, ref object ps_Tk_Du5, ref object ps_Tk_Du6,
                           object pi_English)
        {

            // Slots 5 to 10 hold @Tk_Du1 through @Tk_Du6, and slot 11 holds @English. The code
            // below configures and reads them by index, so this order matters. Inserting a
            // parameter before slot 5 would shift every index: the wrong parameters would become
            // InputOutput, and wrong values would be copied into the ref arguments.
            SqlParameter[] mlstPARM = new SqlParameter[12]
      {new SqlParameter("@Subsidiaries",ps_Subsidiaries),
          new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1),
          new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2),
          new SqlParameter("@Tk",ps_Tk),
          new SqlParameter("@No_Co",ps_No_Co),

          new SqlParameter("@Tk_Du1",ps_Tk_Du1),
          new SqlParameter("@Tk_Du2",ps_Tk_Du2),
          new SqlParameter("@Tk_Du3",ps_Tk_Du3),
          new SqlParameter("@Tk_Du4",ps_Tk_Du4),
          new SqlParameter("@Tk_Du5",ps_Tk_Du5),
          new SqlParameter("@Tk_Du6",ps_Tk_Du6),

          new SqlParameter("@English",pi_English)};

            // Each @Tk_DuN becomes InputOutput, so the caller's current value is sent in and the
            // procedure may replace it. Setting SqlDbType overrides the type inferred from the
            // value. Size 32 caps both directions at 32 characters: a 40-character input goes as
            // its first 32, and a longer output comes back cut to 32.
            mlstPARM[5].Direction = ParameterDirection.InputOutput;
            mlstPARM[5].SqlDbType = SqlDbType.NVarChar;
            mlstPARM[5].Size = 32;

            mlstPARM[6].Direction = ParameterDirection.InputOutput;
            mlstPARM[6].SqlDbType = SqlDbType.NVarChar;
            mlstPARM[6].Size = 32;

            mlstPARM[7].Direction = ParameterDirection.InputOutput;
            mlstPARM[7].SqlDbType = SqlDbType.NVarChar;
            mlstPARM[7].Size = 32;

            mlstPARM[8].Direction = ParameterDirection.InputOutput;
            mlstPARM[8].SqlDbType = SqlDbType.NVarChar;
            mlstPARM[8].Size = 32;

            mlstPARM[9].Direction = ParameterDirection.InputOutput;
            mlstPARM[9].SqlDbType = SqlDbType.NVarChar;
            mlstPARM[9].Size = 32;

            // Slot 10 is @Tk_Du6, the last InputOutput slot; slot 11, @English, stays a plain
            // input.
            mlstPARM[10].Direction = ParameterDirection.InputOutput;
            mlstPARM[10].SqlDbType = SqlDbType.NVarChar;
            mlstPARM[10].Size = 32;

            SqlConnection mconDB = NorvaVel.EZConnection;
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                ocmd.CommandText = "spKCT12_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                // Output values are written into the parameters only once the data reader is
                // closed, which Fill does before it returns. Reading Value before this point would
                // still give the input values.
                oda.Fill(mds);
                NorvaVel.CloseConnection(mconDB);

                // The ref arguments are overwritten only after a successful Fill; if an exception
                // is thrown, they keep the caller's values. A slot the procedure sets to NULL
                // comes back as DBNull.Value, not C# null. A slot the procedure leaves alone comes
                // back with the value that was sent in.
                ps_Tk_Du1 = mlstPARM[5].Value;
                ps_Tk_Du2 = mlstPARM[6].Value;
                ps_Tk_Du3 = mlstPARM[7].Value;
                ps_Tk_Du4 = mlstPARM[8].Value;
                ps_Tk_Du5 = mlstPARM[9].Value;
                ps_Tk_Du6 = mlstPARM[10].Value;

                return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KCT12_Get", E); }
        }

        //-----------------------------------------------------------------------------------
        //Loai: THUC HIEN TONG HOP TOAN QUOC
        //Muc: Kct
        //F03: GHI NHAN SAN XUAT
        //Ten: KCT14_Get
        //-----------------------------------------------------------------------------------
        public DataTable KCT14_Get(
                           object ps_Subsidiaries,
                           object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_No_Co,
                           ref object ps_Tk_Du1, ref object ps_Tk_Du2, ref object ps_Tk_Du3, object pi_English)
        {

            // Same layout as KCT12_Get on a smaller scale: slots 5 to 7 are @Tk_Du1 to @Tk_Du3 and
            // are read back by index, and slot 8 is @English. Keep the order fixed for the same
            // reason.
            SqlParameter[] mlstPARM = new SqlParameter[9]
      {new SqlParameter("@Subsidiaries",ps_Subsidiaries),
          new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1),
          new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2),
          new SqlParameter("@Tk",ps_Tk),
          new SqlParameter("@No_Co",ps_No_Co),

          new SqlParameter("@Tk_Du1",ps_Tk_Du1),
          new SqlParameter("@Tk_Du2",ps_Tk_Du2),
          new SqlParameter("@Tk_Du3",ps_Tk_Du3),

          new SqlParameter("@English",pi_English)};

            // The same InputOutput, NVarChar and 32-character rules as in KCT12_Get apply to these
            // three slots.
            mlstPARM[5].Direction = ParameterDirection.InputOutput;
            mlstPARM[5].SqlDbType = SqlDbType.NVarChar;
            mlstPARM[5].Size = 32;

            mlstPARM[6].Direction = ParameterDirection.InputOutput;
            mlstPARM[6].SqlDbType = SqlDbType.NVarChar;
            mlstPARM[6].Size = 32;

            mlstPARM[7].Direction = ParameterDirection.InputOutput;
            mlstPARM[7].SqlDbType = SqlDbType.NVarChar;
            mlstPARM[7].Size = 32;

            SqlConnection mconDB = NorvaVel.EZConnection;
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                ocmd.CommandText = "spKCT14_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                oda.Fill(mds);
                NorvaVel.CloseConnection(mconDB);

                // Copied back in slot order: 5 to ps_Tk_Du1, 6 to ps_Tk_Du2, 7 to ps_Tk_Du3, with
                // DBNull.Value wherever the procedure returns NULL.
                ps_Tk_Du1 = mlstPARM[5].Value;
                ps_Tk_Du2 = mlstPARM[6].Value;
                ps_Tk_Du3 = mlstPARM[7].Value;

                return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KCT12_Get", E); }
        }

        public DataTable KCT06_Get(
                           object ps_Subsidiaries,
                            object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                           object ps_Ma_Ct, object ps_So_Ct1, object ps_So_Ct2,
                           object ps_Tk, object pi_English)
        {

            SqlParameter[] mlstPARM = new SqlParameter[8]
                                         {new SqlParameter("@Subsidiaries",ps_Subsidiaries),
                                          new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1),
                                          new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2),
                                            new SqlParameter("@Ma_Ct",ps_Ma_Ct),
                                          new SqlParameter("@So_Ct1",ps_So_Ct1),
                                          new SqlParameter("@So_Ct2",ps_So_Ct2),
                                          new SqlParameter("@Tk",ps_Tk),
                                          new SqlParameter("@English",pi_English)};

            SqlConnection mconDB = NorvaVel.EZConnection;
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                // No output slots here; the rows are the only result.
                ocmd.CommandText = "spKCT06_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                oda.Fill(mds);
                NorvaVel.CloseConnection(mconDB);
                return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KCT06_Get", E); }
        }

        //-----------------------------------------------------------------------------------
        //Loai: THUC HIEN TONG HOP TOAN QUOC
        //Muc: Kqt
        //F05: Bao Cao luu chuyen tien te - PP truc tiep
        //Ten: KQT05_get
        //-----------------------------------------------------------------------------------
        public DataTable KQT05_Get(
                           object ps_Subsidiaries,
                           object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                           object pi_Chi_Tieu_40b, object pi_Chi_Tieu_42,
                           ref object ps_Mua_Ban_Ck, object pi_English)
        {

            // @Mua_Ban_Ck is created with a null value. Because slot 5 is made Output-only below,
            // nothing is sent for it, so whatever ps_Mua_Ban_Ck holds on entry is ignored; only
            // its value on return matters.
            SqlParameter[] mlstPARM = new SqlParameter[7]
      {new SqlParameter("@Subsidiaries",ps_Subsidiaries),
          new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1),
          new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2),
          new SqlParameter("@Chi_Tieu_40b",pi_Chi_Tieu_40b),
          new SqlParameter("@Chi_Tieu_42",pi_Chi_Tieu_42),
          new SqlParameter("@Mua_Ban_Ck",null),
          new SqlParameter("@English",pi_English)};

            // Size 1 makes room for one character, so a longer string assigned by the procedure
            // comes back cut to its first character: 'AB' would return as 'A'.
            mlstPARM[5].Direction = ParameterDirection.Output;
            mlstPARM[5].SqlDbType = SqlDbType.NVarChar;
            mlstPARM[5].Size = 1;

            SqlConnection mconDB = NorvaVel.EZConnection;
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                ocmd.CommandText = "spKQT05_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                oda.Fill(mds);
                NorvaVel.CloseConnection(mconDB);
                // Read after Fill so the output is available. If the procedure never sets it, the
                // caller receives DBNull.Value.
                ps_Mua_Ban_Ck = mlstPARM[5].Value;
                return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KQT05_Get", E); }
        }

        /// <summary>
        /// Returns the rows of spKCT071_Get and also fills pi_TTien and pi_TTien3 from two decimal
        /// output parameters. Their incoming values are ignored, because both parameters are built
        /// with null and marked Output-only.
        /// </summary>
        public DataTable KCT071_Get(
                           object ps_Subsidiaries,
                           object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                           object ps_Tk_133, object ps_HD_Huy,
                           ref object pi_TTien, ref object pi_TTien3,
                           object pi_English)
        {

            SqlParameter[] mlstPARM = new SqlParameter[8]
                                         {new SqlParameter("@Subsidiaries",ps_Subsidiaries),
                                          new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1),
                                          new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2),
                                          new SqlParameter("@Tk_133",ps_Tk_133),
                                          new SqlParameter("@HD_Huy",ps_HD_Huy),
                                          new SqlParameter("@pi_TTien",null),
                                          new SqlParameter("@pi_TTien3",null),
                                          new SqlParameter("@English",pi_English)};

            // Both outputs are declared decimal with four decimal places. After the call, each ref
            // argument holds a boxed decimal, or DBNull.Value when the procedure leaves it NULL,
            // so callers check for DBNull before unboxing.
            mlstPARM[5].Direction = ParameterDirection.Output;
            mlstPARM[5].SqlDbType = SqlDbType.Decimal;
            mlstPARM[5].Scale = 4;
            mlstPARM[6].Direction = ParameterDirection.Output;
            mlstPARM[6].SqlDbType = SqlDbType.Decimal;
            mlstPARM[6].Scale = 4;

            SqlConnection mconDB = NorvaVel.EZConnection;
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                ocmd.CommandText = "spKCT071_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                oda.Fill(mds);
                NorvaVel.CloseConnection(mconDB);
                // Slot 5 maps to pi_TTien and slot 6 to pi_TTien3; both are assigned only when
                // Fill succeeded.
                pi_TTien = mlstPARM[5].Value;
                pi_TTien3 = mlstPARM[6].Value;
                return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KCT071_Get", E); }
        }

        public DataTable KCT072_Get(
                           object ps_Subsidiaries,
                           object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                           object ps_Tk_3331, object ps_HD_Huy,
                           ref object pi_TTien, ref object pi_TTien3,
                           object pi_English)
        {

            SqlParameter[] mlstPARM = new SqlParameter[8]
                                         {new SqlParameter("@Subsidiaries",ps_Subsidiaries),
                                          new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1),
                                          new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2),
                                          new SqlParameter("@Tk_3331",ps_Tk_3331),
                                          new SqlParameter("@HD_Huy",ps_HD_Huy),
                                          new SqlParameter("@pi_TTien",null),
                                          new SqlParameter("@pi_TTien3",null),
                                          new SqlParameter("@English",pi_English)};

            // Slot indexes 5 and 6 again point at @pi_TTien and @pi_TTien3 and must follow the
            // initializer order above.
            mlstPARM[5].Direction = ParameterDirection.Output;
            mlstPARM[5].SqlDbType = SqlDbType.Decimal;
            mlstPARM[5].Scale = 4;
            mlstPARM[6].Direction = ParameterDirection.Output;
            mlstPARM[6].SqlDbType = SqlDbType.Decimal;
            mlstPARM[6].Scale = 4;

            SqlConnection mconDB = NorvaVel.EZConnection;
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                ocmd.CommandText = "spKCT072_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                oda.Fill(mds);
                NorvaVel.CloseConnection(mconDB);
                pi_TTien = mlstPARM[5].Value;
                pi_TTien3 = mlstPARM[6].Value;
                return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KCT072_Get", E); }
        }

        public DataTable KCT073_Get(
                           object ps_Subsidiaries,
                           object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                           object ps_Tk_133, object ps_HD_Huy,
                           ref object pi_TTien, ref object pi_TTien3,
                           object pi_English)
        {

            SqlParameter[] mlstPARM = new SqlParameter[8]
                                         {new SqlParameter("@Subsidiaries",ps_Subsidiaries),
                                          new SqlParameter("@Ngay_Ct1",pd_Ngay_Ct1),
                                          new SqlParameter("@Ngay_Ct2",pd_Ngay_Ct2),
                                          new SqlParameter("@Tk_133",ps_Tk_133),
                                          new SqlParameter("@HD_Huy",ps_HD_Huy),
                                          new SqlParameter("@pi_TTien",null),
                                          new SqlParameter("@pi_TTien3",null),
                                          new SqlParameter("@English",pi_English)};

            // Both outputs use the same decimal setup as in KCT071_Get.
            mlstPARM[5].Direction = ParameterDirection.Output;
            mlstPARM[5].SqlDbType = SqlDbType.Decimal;
            mlstPARM[5].Scale = 4;
            mlstPARM[6].Direction = ParameterDirection.Output;
            mlstPARM[6].SqlDbType = SqlDbType.Decimal;
            mlstPARM[6].Scale = 4;

            SqlConnection mconDB = NorvaVel.EZConnection;
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                ocmd.CommandText = "spKCT073_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                oda.Fill(mds);
                NorvaVel.CloseConnection(mconDB);
                pi_TTien = mlstPARM[5].Value;
                pi_TTien3 = mlstPARM[6].Value;
                return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KCT073_Get", E); }
        }

        public DataTable KCT074_Get(object pd_Ngay_Ct1, object pd_Ngay_Ct2)
        {

            // Both dates are typed object; a DateTime goes as datetime, and null falls back to the
            // procedure's default as described in KTH01_Get.
            SqlParameter[] mlstPARM = new SqlParameter[2] { new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2) };

            SqlConnection mconDB = NorvaVel.EZConnection;
            DataTable mds = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand ocmd = new SqlCommand();
            try
            {
                ocmd.CommandText = "spKCT074_Get";
                ocmd.CommandType = CommandType.StoredProcedure;
                ocmd.Connection = mconDB;
                ocmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                ocmd.Parameters.AddRange(mlstPARM);
                oda.SelectCommand = ocmd;
                oda.Fill(mds);
                NorvaVel.CloseConnection(mconDB);
                return mds;
            }
            catch (Exception E) { throw new NotSupportedException("Error in function KCT074_Get", E); }
        }

        #region "Export_Excel01"

        /// <summary>
        /// Returns the first result set of sp_Export_Excel01 and puts the second into po_CtVReport.
        /// The table passed in through po_CtVReport is never used, and it is replaced only on
        /// success.
        /// </summary>
        public DataTable Export_Excel01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
            object ps_Ma_Ct, object ps_So_Ct1, object ps_So_Ct2, 
            object ps_Tk, object pi_English, ref DataTable po_CtVReport)
        {
            SqlParameter[] sqlParameterArray = new SqlParameter[8] {new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Ma_Ct", ps_Ma_Ct), new SqlParameter("@So_Ct1", ps_So_Ct1), 
                new SqlParameter("@So_Ct2", ps_So_Ct2), new SqlParameter("@Tk", ps_Tk), 
                new SqlParameter("@English", pi_English)};
            SqlConnection connection1 = NorvaVel.EZConnection;
            // A DataSet is used because Fill(DataSet) loads every result set, in order, as Table,
            // Table1 and so on, while Fill(DataTable) would keep only the first.
            DataSet dataSet = new DataSet();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            // No CommandTimeout is set on this command, so SqlCommand's default of 30 seconds
            // applies instead of NorvaVel.LocalCommandTimeout.
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_Export_Excel01";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataSet);
                NorvaVel.CloseConnection(connection1);
                // Index 1 is the second result set from sp_Export_Excel01, so the procedure must
                // always return at least two SELECTs in this order. If it returns fewer, the
                // IndexOutOfRangeException is caught below and rethrown wrapped.
                po_CtVReport = dataSet.Tables[1];
                // Both returned tables still belong to dataSet. Adding either one to another
                // DataSet throws ArgumentException unless it is first removed from dataSet.Tables.
                return dataSet.Tables[0];
            }
            catch (Exception E) { throw new NotSupportedException("Error in function Export_Excel01_Get", E); }
        }

        #endregion
    }
}
