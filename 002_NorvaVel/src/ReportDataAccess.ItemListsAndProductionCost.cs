/*
 * Runs stored procedures that return report rows for inventory vouchers, item lists by group and
 * period, and production cost. Each method runs the same sequence. It packs its arguments into
 * named SqlParameters, takes the shared NorvaVel.EZConnection and applies the shared
 * NorvaVel.LocalCommandTimeout. It then lets a SqlDataAdapter fill a new table and hands the
 * connection to NorvaVel.CloseConnection. The methods share no state with each other beyond those
 * two static members, so any of them can be called in any order. Failures inside the try block
 * reach the caller as NotSupportedException with the provider error kept as InnerException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel {
    public partial class ReportDataAccess {
        /// <summary>
        /// Returns the rows that the V_VCT02_Select procedure produces for the given subsidiaries,
        /// date range, warehouse, item, lot and the Posted and English flags. The caller gets a new
        /// DataTable on every call, so changing it does not affect later calls.
        /// </summary>
        public DataTable VCT02_Get(
            object ps_Subsidiaries,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Kho,
            object ps_Ma_Vt,
            object ps_Lo_Hang,
            object pi_Posted,
            object pi_English
        )
        {
            // A new parameter array is built on every call because a SqlParameter can belong to
            // only one SqlParameterCollection at a time. Reusing a shared array across calls would
            // make AddRange throw ArgumentException. Values are typed object and passed through as
            // given, so the SQL type is inferred from each value's runtime type.
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                    new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                    new SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                    new SqlParameter("@Lo_Hang", ps_Lo_Hang),
                                                    new SqlParameter("@Posted", pi_Posted),
                                                    new SqlParameter("@English", pi_English)
                                                    };
            // The connection and the parameters are obtained before the try block. An exception
            // raised while getting them therefore reaches the caller as it is, not wrapped in
            // NotSupportedException.
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter() ;
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                // With CommandType.StoredProcedure the text is sent as a procedure name rather
                // than as a batch. Each parameter is matched to the procedure's parameter of the
                // same name, not by its position.
                localSelectCommand.CommandText = "V_VCT02_Select";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                // SqlCommand treats a timeout of 0 as no limit. A negative value makes this setter
                // throw ArgumentException, which the catch below wraps like any other failure.
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                // SqlDataAdapter.Fill opens the connection itself if it is closed and closes it
                // again afterwards. If it is already open, Fill leaves it open, and the explicit
                // CloseConnection call on the next line covers that case.
                localDataAdapter.Fill(localData);
                // The connection is released only after the rows have been copied into localData.
                // Because of that order, the returned table stays readable after this point and
                // does not depend on the connection.
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                // Any error from the provider, such as a SqlException, a timeout or a missing
                // procedure, is rethrown as NotSupportedException. The original error is kept as
                // InnerException, so callers that need its details must look there.
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }
        /// <summary>
        /// Returns the V_DMVT01_Select rows for a date range, an item group code and a user name.
        /// It takes no subsidiary filter, unlike the voucher and cost methods in this class.
        /// </summary>
        public DataTable DMVT01_Get(
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Nh_Vt,
            object ps_UserName
            ) {
            // A C# null in any argument leaves that parameter's Value unset, and the procedure
            // then uses its own default or fails if it has none. Callers who want SQL NULL pass
            // DBNull.Value instead.
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                    new SqlParameter("@UserName", ps_UserName)
                                                    };
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                localSelectCommand.CommandText = "V_DMVT01_Select";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                // Fill(DataTable) loads only the first result set. If the procedure returns no
                // result set at all, the method returns an empty table with no columns rather than
                // throwing.
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }

        /// <summary>
        /// Runs SPDMNHVT with one filter and returns its rows in a new DataTable.
        /// </summary>
        public DataTable DMVT02_Get(
            object ps_ParentCode
            ) {
            // The method's ps_ParentCode argument is sent as @Ma_Nh_Vt, the same parameter name
            // that DMVT01_Get and the DMVT02 list methods use.
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Ma_Nh_Vt", ps_ParentCode)
                                                    };
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                localSelectCommand.CommandText = "SPDMNHVT";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }

        /// <summary>
        /// Lists rows from SPDMVT02Select for one subsidiary, a date range, a voucher number range
        /// and the voucher, department, contract, partner, reason, warehouse and item-group codes.
        /// Only ps_Subsidiary is typed string, so the compiler rejects any other argument type for
        /// it, while every other filter accepts any object.
        /// </summary>
        public DataTable DMVT02PN_Get(
            string ps_Subsidiary,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_So_Ct1,
            object ps_So_Ct2,
            object ps_Ma_Ct,
            object ps_Ma_Bp,
            object ps_Ma_Hd,
            object ps_Ma_Dt,
            object ps_Ma_Nx,
            object ps_Ma_Kho,
            object ps_Ma_Nh_Vt
            ) {
            // The array lists @Ma_dt before @Ma_bp, in a different order from the method
            // signature. This is harmless because stored-procedure parameters are bound by name,
            // and it is the names here, not their positions, that must match the procedure.
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Subsidiary", ps_Subsidiary),
                                                    new SqlParameter("@Ngay_ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@So_ct1", ps_So_Ct1),
                                                    new SqlParameter("@So_ct2", ps_So_Ct2),
                                                    new SqlParameter("@Ma_ct", ps_Ma_Ct),
                                                    new SqlParameter("@Ma_dt", ps_Ma_Dt),
                                                    new SqlParameter("@Ma_bp", ps_Ma_Bp),
                                                    new SqlParameter("@Ma_hd", ps_Ma_Hd),
                                                    new SqlParameter("@Ma_nx", ps_Ma_Nx),
                                                    new SqlParameter("@Ma_kho", ps_Ma_Kho),
                                                    new SqlParameter("@Ma_nh_vt", ps_Ma_Nh_Vt)
                                                    };
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                localSelectCommand.CommandText = "SPDMVT02Select";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }
        /// <summary>
        /// Adds ps_Stt_List as a thirteenth argument, and calls with 13 arguments resolve to this
        /// overload. It calls a different procedure, so the two overloads are not interchangeable
        /// even when ps_Stt_List is DBNull.
        /// </summary>
        public DataTable DMVT02PN_Get(
            string ps_Subsidiary,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_So_Ct1,
            object ps_So_Ct2,
            object ps_Ma_Ct,
            object ps_Ma_Bp,
            object ps_Ma_Hd,
            object ps_Ma_Dt,
            object ps_Ma_Nx,
            object ps_Ma_Kho,
            object ps_Ma_Nh_Vt,
            object ps_Stt_List
            ) {
            // Same parameters as the 12-argument overload, plus @Stt_list. The extra argument is
            // passed through as an object, so its format is whatever the procedure expects.
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Subsidiary", ps_Subsidiary),
                                                    new SqlParameter("@Ngay_ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@So_ct1", ps_So_Ct1),
                                                    new SqlParameter("@So_ct2", ps_So_Ct2),
                                                    new SqlParameter("@Ma_ct", ps_Ma_Ct),
                                                    new SqlParameter("@Ma_dt", ps_Ma_Dt),
                                                    new SqlParameter("@Ma_bp", ps_Ma_Bp),
                                                    new SqlParameter("@Ma_hd", ps_Ma_Hd),
                                                    new SqlParameter("@Ma_nx", ps_Ma_Nx),
                                                    new SqlParameter("@Ma_kho", ps_Ma_Kho),
                                                    new SqlParameter("@Ma_nh_vt", ps_Ma_Nh_Vt),
                                                    new SqlParameter("@Stt_list", ps_Stt_List)
                                                    };
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                // SPDMVT02Selectnk is the procedure used when a list of entries comes with the
                // request. The 12-argument overload runs SPDMVT02Select instead.
                localSelectCommand.CommandText = "SPDMVT02Selectnk";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }
        /// <summary>
        /// Runs SPDMVT02SelecthdnewDo with the same twelve filters and parameter names as the
        /// 12-argument DMVT02PN_Get. Only the procedure differs, so any change to the filter set
        /// has to be made in both methods and in both procedures.
        /// </summary>
        public DataTable DMVT02HD_Get(
            string ps_Subsidiary,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_So_Ct1,
            object ps_So_Ct2,
            object ps_Ma_Ct,
            object ps_Ma_Bp,
            object ps_Ma_Hd,
            object ps_Ma_Dt,
            object ps_Ma_Nx,
            object ps_Ma_Kho,
            object ps_Ma_Nh_Vt
            ) {
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Subsidiary", ps_Subsidiary),
                                                    new SqlParameter("@Ngay_ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@So_ct1", ps_So_Ct1),
                                                    new SqlParameter("@So_ct2", ps_So_Ct2),
                                                    new SqlParameter("@Ma_ct", ps_Ma_Ct),
                                                    new SqlParameter("@Ma_dt", ps_Ma_Dt),
                                                    new SqlParameter("@Ma_bp", ps_Ma_Bp),
                                                    new SqlParameter("@Ma_hd", ps_Ma_Hd),
                                                    new SqlParameter("@Ma_nx", ps_Ma_Nx),
                                                    new SqlParameter("@Ma_kho", ps_Ma_Kho),
                                                    new SqlParameter("@Ma_nh_vt", ps_Ma_Nh_Vt)
                                                    };
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                // A procedure name that does not exist on the server surfaces only when Fill runs.
                // The catch below then rethrows it as NotSupportedException.
                localSelectCommand.CommandText = "SPDMVT02SelecthdnewDo";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }
        /// <summary>
        /// The 13-argument counterpart of DMVT02HD_Get, which adds ps_Stt_List. As with
        /// DMVT02PN_Get, the argument count alone decides which procedure runs.
        /// </summary>
        public DataTable DMVT02HD_Get(
            string ps_Subsidiary,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_So_Ct1,
            object ps_So_Ct2,
            object ps_Ma_Ct,
            object ps_Ma_Bp,
            object ps_Ma_Hd,
            object ps_Ma_Dt,
            object ps_Ma_Nx,
            object ps_Ma_Kho,
            object ps_Ma_Nh_Vt,
            object ps_Stt_List
            ) {
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Subsidiary", ps_Subsidiary),
                                                    new SqlParameter("@Ngay_ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@So_ct1", ps_So_Ct1),
                                                    new SqlParameter("@So_ct2", ps_So_Ct2),
                                                    new SqlParameter("@Ma_ct", ps_Ma_Ct),
                                                    new SqlParameter("@Ma_dt", ps_Ma_Dt),
                                                    new SqlParameter("@Ma_bp", ps_Ma_Bp),
                                                    new SqlParameter("@Ma_hd", ps_Ma_Hd),
                                                    new SqlParameter("@Ma_nx", ps_Ma_Nx),
                                                    new SqlParameter("@Ma_kho", ps_Ma_Kho),
                                                    new SqlParameter("@Ma_nh_vt", ps_Ma_Nh_Vt),
                                                    new SqlParameter("@Stt_list", ps_Stt_List)
                                                    };
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                // SPDMVT02Selecthdnek receives @Stt_list, while the 12-argument overload's
                // SPDMVT02SelecthdnewDo does not.
                localSelectCommand.CommandText = "SPDMVT02Selecthdnek";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }

        public DataTable KCT02_Get(
            object ps_Subsidiaries,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Yt,
            object ps_Ma_Sp_Me,
            object ps_Ma_Sp,
            object pi_English
            ) {
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                    new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@Ma_Yt", ps_Ma_Yt),
                                                    new SqlParameter("@Ma_Sp_Me", ps_Ma_Sp_Me),
                                                    new SqlParameter("@Ma_Sp", ps_Ma_Sp),
                                                    new SqlParameter("@English", pi_English)
                                                    };
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                localSelectCommand.CommandText = "V_KCT02_Select";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }

        public DataTable KCT02A_Get(
            object ps_Subsidiaries,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Tk,
            object ps_Ma_Sp_Me,
            object ps_Ma_Sp,
            object pi_English
            ) {
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                    new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@Tk", ps_Tk),
                                                    new SqlParameter("@Ma_Sp_Me", ps_Ma_Sp_Me),
                                                    new SqlParameter("@Ma_Sp", ps_Ma_Sp),
                                                    new SqlParameter("@English", pi_English)
                                                    };
            // Every call asks NorvaVel.EZConnection for its connection afresh. Whatever that
            // member returns is what the command runs on, and this method holds no connection
            // between calls.
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                localSelectCommand.CommandText = "V_KCT02A_Select";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }

        /// <summary>
        /// Has the same signature and parameter set as KCT02_Get but runs V_KTH06_Select. The two
        /// methods differ only in which procedure they call.
        /// </summary>
        public DataTable KTH06_Get(
            object ps_Subsidiaries,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Yt,
            object ps_Ma_Sp_Me,
            object ps_Ma_Sp,
            object pi_English
            ) {
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                    new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@Ma_Yt", ps_Ma_Yt),
                                                    new SqlParameter("@Ma_Sp_Me", ps_Ma_Sp_Me),
                                                    new SqlParameter("@Ma_Sp", ps_Ma_Sp),
                                                    new SqlParameter("@English", pi_English)
                                                    };
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                localSelectCommand.CommandText = "V_KTH06_Select";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }
        public DataTable KTH06A_Get(
            object ps_Subsidiaries,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Tk,
            object ps_Ma_Sp_Me,
            object ps_Ma_Sp,
            object pi_English
            ) {
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                    new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@Tk", ps_Tk),
                                                    new SqlParameter("@Ma_Sp_Me", ps_Ma_Sp_Me),
                                                    new SqlParameter("@Ma_Sp", ps_Ma_Sp),
                                                    new SqlParameter("@English", pi_English)
                                                    };
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                localSelectCommand.CommandText = "V_KTH06A_Select";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                // Like the other methods here, it ends by rethrowing failures as
                // NotSupportedException, so a caller's catch for that type covers every report in
                // this class.
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }
        
        public DataTable KCD20_Get(
            object ps_Subsidiaries,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Tk_154,
            object ps_Ma_Sp_Me,
            object ps_Ma_Sp
            ) {
            // @Num is created through the (name, SqlDbType) constructor with BigInt, but the
            // object initializer runs afterwards and sets SqlDbType to Int, so Int is the type
            // sent. As an Output parameter it needs no input value.
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                    new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@Tk_154", ps_Tk_154),
                                                    new SqlParameter("@Ma_Sp_Me", ps_Ma_Sp_Me),
                                                    new SqlParameter("@Ma_Sp", ps_Ma_Sp),
                                                    new SqlParameter("@Num", System.Data.SqlDbType.BigInt) {
                                                        Direction = ParameterDirection.Output,
                                                        SqlDbType = SqlDbType.Int,
                                                    }
                                                    };
            SqlConnection localconn = NorvaVel.EZConnection;
            DataTable localData = new DataTable();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                // Output parameters are assigned only after the command's result sets have been
                // read. Fill reads them completely before returning.
                localSelectCommand.CommandText = "SPSTR02Num";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                // The rows from the procedure's first result set become the returned table. If the
                // procedure only sets @Num and selects nothing, the table is empty.
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                return localData;
            } catch (Exception ex) {
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }
        public DataTable KTH03E_Get(
            object ps_Subsidiaries,
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Sp_Me,
            object ps_Ma_Sp,
            object ps_Kieu_BC,
            object ps_Kieu_Gia,
            object ps_Lay_DD,
            object pi_Months,
            object pi_English
            ) {
            SqlParameter[] localarrPara = new SqlParameter[]{
                                                    new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                    new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                    new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                    new SqlParameter("@Ma_Sp_Me", ps_Ma_Sp_Me),
                                                    new SqlParameter("@Ma_Sp", ps_Ma_Sp),
                                                    new SqlParameter("@Kieu_BC", ps_Kieu_BC),
                                                    new SqlParameter("@Kieu_Gia", ps_Kieu_Gia),
                                                    new SqlParameter("@Lay_DD", ps_Lay_DD),
                                                    new SqlParameter("@Months", pi_Months),
                                                    new SqlParameter("@English", pi_English)
                                                    };
            SqlConnection localconn = NorvaVel.EZConnection;
            // A DataSet is used here instead of a DataTable, so Fill keeps every result set the
            // procedure returns, each as its own table, named Table, Table1 and so on.
            DataSet localData = new DataSet();
            SqlDataAdapter localDataAdapter = new SqlDataAdapter();
            SqlCommand localSelectCommand = new SqlCommand();

            try {
                localSelectCommand.CommandText = "V_KTH03E_Select";
                localSelectCommand.CommandType = CommandType.StoredProcedure;
                localSelectCommand.Connection = localconn;
                localSelectCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                localSelectCommand.Parameters.AddRange(localarrPara);
                localDataAdapter.SelectCommand = localSelectCommand;
                localDataAdapter.Fill(localData);
                NorvaVel.CloseConnection(localconn);
                // Only the first table is returned. For example, if the procedure returns a detail
                // set and then a totals set, the caller sees the detail rows only. If it returns
                // none, the Tables[0] indexer throws IndexOutOfRangeException inside the try.
                return localData.Tables[0];
            } catch (Exception ex) {
                // This catch also covers the IndexOutOfRangeException from Tables[0], so callers
                // receive NotSupportedException when no result set comes back.
                throw new NotSupportedException("Data unaccessable", ex);
            }
        }
    }
}
