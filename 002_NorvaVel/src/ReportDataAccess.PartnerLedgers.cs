/*
 * Runs reporting stored procedures on SQL Server through ADO.NET and hands each result back as a
 * DataTable. Every public method follows the same sequence: wrap its arguments in SqlParameter
 * objects named after the procedure's parameters, take the connection from NorvaVel.EZConnection,
 * set up a stored-procedure SqlCommand with NorvaVel.LocalCommandTimeout, let a SqlDataAdapter
 * fill a new table, then call NorvaVel.CloseConnection. The methods keep no state of their own;
 * the connection and the timeout come from NorvaVel. Any exception raised inside the try block
 * reaches callers as a NotSupportedException whose InnerException holds the original. KCT075_Get
 * also hands back two decimal output values through ref arguments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace NorvaVel
{
    public partial class ReportDataAccess
    {
        /// <summary>
        /// Sends the nine arguments unchanged as named parameters to p_KQT06 and returns the
        /// procedure's rows. No argument is checked or converted here, so each value's runtime type
        /// decides the SQL type SqlClient infers for its parameter.
        /// </summary>
        public DataTable KQT06_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                 object pi_Chi_Tieu_21a, object pi_Chi_Tieu_28a, object pi_Chi_Tieu_30,
                                 object pi_Chi_Tieu_30a, object pi_Chi_Tieu_31, object pi_English)
        {
            // A C# null passed here is not the same as DBNull.Value: SqlClient sends a parameter
            // whose Value is null without any value, so the procedure's default applies, or the
            // call fails if the procedure declares none.
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);

            // The five @i_Chi_Tieu values go through as given, with no range check. A boxed int
            // infers SqlDbType.Int and a bool infers SqlDbType.Bit.
            SqlParameter sp_Par_Chi_Tieu_21a = new SqlParameter("@i_Chi_Tieu_21a", pi_Chi_Tieu_21a);
            SqlParameter sp_Par_Chi_Tieu_28a = new SqlParameter("@i_Chi_Tieu_28a", pi_Chi_Tieu_28a);
            SqlParameter sp_Par_Chi_Tieu_30 = new SqlParameter("@i_Chi_Tieu_30", pi_Chi_Tieu_30);
            SqlParameter sp_Par_Chi_Tieu_30a = new SqlParameter("@i_Chi_Tieu_30a", pi_Chi_Tieu_30a);
            SqlParameter sp_Par_Chi_Tieu_31 = new SqlParameter("@i_Chi_Tieu_31", pi_Chi_Tieu_31);
            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);

            // With CommandType.StoredProcedure, SqlClient binds parameters by name rather than by
            // position. The order of this array does not matter, but each name must match a
            // parameter the procedure declares.
            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries, 
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                
                                                sp_Par_Chi_Tieu_21a,
                                                sp_Par_Chi_Tieu_28a,
                                                sp_Par_Chi_Tieu_30,
                                                sp_Par_Chi_Tieu_30a,
                                                sp_Par_Chi_Tieu_31,
                                                
                                                sp_Par_English
                                            };
            // This property is read outside the try block, so an exception thrown while getting
            // the connection reaches the caller unwrapped, not as NotSupportedException.
            SqlConnection conn = NorvaVel.EZConnection;
            // The table starts with no columns; Fill builds its schema from the first result set
            // the procedure returns.
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                // CommandText must hold the bare procedure name because CommandType is
                // StoredProcedure; SqlClient builds the call itself from the name and the
                // parameter collection.
                command.CommandText = "p_KQT06";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;                          //conn is SqlConnection
                // SqlCommand reads this value in seconds, and 0 means wait without limit. It is
                // read again on every call, so a change to the shared setting applies to the next
                // report run.
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // A SqlParameter can belong to only one parameter collection at a time, so these
                // instances are tied to this command and cannot be added to another command.
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                // If the connection is closed, Fill opens it and closes it again when done; if it
                // is already open, Fill leaves it open. Only the first result set is loaded into
                // dt, and a result with no rows still yields a table with columns and zero rows.
                ada.Fill(dt);
                // The connection is handed back to NorvaVel once all rows are in memory; the
                // returned DataTable is detached and remains usable after the connection closes.
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                // Every failure, including SQL errors and command timeouts, is rethrown as
                // NotSupportedException with the message "Error:". Callers must read
                // InnerException to find the real cause, such as the SqlException number.
                throw new NotSupportedException("Error:", e);
            }

        }

        public DataTable KQT09_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                 object pd_Ngay_Ct0, object ps_Username, object pi_English)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);
            // @d_Ngay_Ct0 is independent of the other two values and goes through exactly as the
            // caller supplies it.
            SqlParameter sp_Par_Ngay_Ct0 = new SqlParameter("@d_Ngay_Ct0", pd_Ngay_Ct0);
            // The username value is sent as given; an empty string is a real value, unlike null,
            // which leaves the parameter without a value.
            SqlParameter sp_Par_Ps_Username = new SqlParameter("@s_Username", ps_Username);
            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);

            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries,
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                sp_Par_Ngay_Ct0,
                                                sp_Par_Ps_Username,
                                                sp_Par_English
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                command.CommandText = "p_KQT09";
                command.CommandType = CommandType.StoredProcedure;
                // The connection is shared through NorvaVel.EZConnection, so this command runs
                // on whatever connection that property returns at the moment of the call.
                command.Connection = conn;                          //conn is SqlConnection
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                // Rows come from p_KQT09's first result set only; any later result sets are read
                // past and discarded.
                ada.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                // Wraps the original exception so the stack trace from the SqlClient layer
                // survives in InnerException.
                throw new NotSupportedException("Error:", e);
            }
        }

        /// <summary>
        /// Runs p_KCT075 and returns its rows, and also passes back two decimal totals. The ref
        /// arguments are written only after Fill succeeds, so on an exception they keep whatever
        /// the caller passed in.
        /// </summary>
        public DataTable KCT075_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_133,
                                            object ps_HD_Huy, ref object pi_TTien, ref object pi_TTien3, object pi_English)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);
            // @s_Tk_133 and @s_Ma_HD_Huy are plain input filters; the variable for the second is
            // named Ma_HD_Huy, but the value comes from ps_HD_Huy.
            SqlParameter sp_Par_Tk_133 = new SqlParameter("@s_Tk_133", ps_Tk_133);
            SqlParameter sp_Par_Ma_HD_Huy = new SqlParameter("@s_Ma_HD_Huy", ps_HD_Huy);
            // The initial null does not matter because the direction is Output; only the value the
            // procedure assigns is read back afterward.
            SqlParameter sp_Par_TTien = new SqlParameter("@oi_TTien", null);
            sp_Par_TTien.Direction = ParameterDirection.Output;
            // Setting the type explicitly is needed because a null value gives SqlClient nothing
            // to infer a type from. Scale 4 declares four digits after the decimal point, so a
            // value such as 12.3456 fits exactly.
            sp_Par_TTien.SqlDbType = SqlDbType.Decimal;
            sp_Par_TTien.Scale = 4;
            // Second output value, set up the same way as @oi_TTien: Output direction,
            // SqlDbType.Decimal and a scale of 4.
            SqlParameter sp_Par_TTien3 = new SqlParameter("@oi_TTien3", null);
            sp_Par_TTien3.Direction = ParameterDirection.Output;
            sp_Par_TTien3.SqlDbType = SqlDbType.Decimal;
            sp_Par_TTien3.Scale = 4;
            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);

            // Output parameters sit in the same array as the inputs; by-name binding matches them
            // to the procedure's OUTPUT parameters whatever their position.
            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries,
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                sp_Par_Tk_133,
                                                sp_Par_Ma_HD_Huy,
                                                sp_Par_TTien,
                                                sp_Par_TTien3,
                                                sp_Par_English
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                command.CommandText = "p_KCT075";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                ada.Fill(dt);
                NorvaVel.CloseConnection(conn);
                // Output values are filled in only after the data reader is closed, which Fill has
                // done by this point; reading them before Fill returned would give null. If the
                // procedure leaves a total unset, the value is DBNull.Value, so callers must check
                // for that before casting to decimal.
                pi_TTien = sp_Par_TTien.Value;
                pi_TTien3 = sp_Par_TTien3.Value;
                return dt;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Error:", e);
            }
        }



        /// <summary>
        /// Runs p_KCT079 with five inputs. Here pi_VND_NT is an object, so its SQL type comes from
        /// the runtime value: for example, a boxed int becomes SqlDbType.Int and a string becomes
        /// NVarChar.
        /// </summary>
        public DataTable KCT079_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_VND_NT, object pi_English)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);
            SqlParameter sp_Par_VND_NT = new SqlParameter("@i_VND_NT", pi_VND_NT);
            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);

            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries,
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                sp_Par_VND_NT,
                                                sp_Par_English
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                command.CommandText = "p_KCT079";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;                          //conn is SqlConnection
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                // A new SqlDataAdapter and DataTable are made on every call, so no rows or schema
                // carry over from an earlier run of the same report.
                ada.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Error:", e);
            }

        }

        public DataTable KCT04_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt,
                                object ps_Kieu_BC, object pi_English, int pi_VND_NT)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);

            SqlParameter sp_Par_Tk = new SqlParameter("@s_Tk", ps_Tk);
            SqlParameter sp_Par_Ma_Bp = new SqlParameter("@s_Ma_Bp", ps_Ma_Bp);
            SqlParameter sp_Par_Ma_Hd = new SqlParameter("@s_Ma_Hd", ps_Ma_Hd);
            SqlParameter sp_Par_Ma_Nh_Dt = new SqlParameter("@s_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            SqlParameter sp_Par_Ma_Dt = new SqlParameter("@s_Ma_Dt", ps_Ma_Dt);
            // @s_Kieu_BC goes through unchecked; whatever values the procedure accepts for it are
            // enforced only on the server.
            SqlParameter sp_Par_Kieu_BC = new SqlParameter("@s_Kieu_BC", ps_Kieu_BC);

            // Because pi_VND_NT is an int variable and not a constant, this call uses the (string,
            // object) constructor. A literal 0 here would instead convert to SqlDbType and set the
            // type, not the value.
            SqlParameter sp_Par_VND_NT = new SqlParameter("@i_VND_NT", pi_VND_NT);
            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);

            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries, 
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                
                                                sp_Par_Tk,
                                                sp_Par_Ma_Bp,
                                                sp_Par_Ma_Hd,
                                                sp_Par_Ma_Nh_Dt,
                                                sp_Par_Ma_Dt,
                                                sp_Par_Kieu_BC,
                                                
                                                sp_Par_VND_NT,
                                                sp_Par_English
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                command.CommandText = "p_KCT04";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;                          //conn is SqlConnection
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                // Fill blocks until every row is read or the command timeout elapses; a timeout
                // surfaces as a SqlException inside the NotSupportedException below.
                ada.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Error:", e);
            }

        }

        public DataTable KCT04B_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt,
                                object ps_Kieu_BC, object pi_English, int pi_VND_NT)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);

            SqlParameter sp_Par_Tk = new SqlParameter("@s_Tk", ps_Tk);
            SqlParameter sp_Par_Ma_Bp = new SqlParameter("@s_Ma_Bp", ps_Ma_Bp);
            SqlParameter sp_Par_Ma_Hd = new SqlParameter("@s_Ma_Hd", ps_Ma_Hd);
            // Here the parameter objects are built in a different order from the signature; each
            // one still takes its own argument, so ps_Ma_Dt feeds @s_Ma_Dt.
            SqlParameter sp_Par_Ma_Dt = new SqlParameter("@s_Ma_Dt", ps_Ma_Dt);
            SqlParameter sp_Par_Ma_Nh_Dt = new SqlParameter("@s_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            SqlParameter sp_Par_Kieu_BC = new SqlParameter("@s_Kieu_BC", ps_Kieu_BC);

            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);
            SqlParameter sp_Par_VND_NT = new SqlParameter("@i_VND_NT", pi_VND_NT);

            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries, 
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                
                                                sp_Par_Tk,
                                                sp_Par_Ma_Bp,
                                                sp_Par_Ma_Hd,
                                                sp_Par_Ma_Dt,
                                                sp_Par_Ma_Nh_Dt,
                                                sp_Par_Kieu_BC,
                                                
                                                sp_Par_English,
                                                sp_Par_VND_NT
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                command.CommandText = "p_KCT04B";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;                          //conn is SqlConnection
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                // The DataTable gets one column for each column of the result set, named as the
                // procedure names them, so renaming a column in p_KCT04B changes what callers must
                // look up.
                ada.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Error:", e);
            }
        }


        /// <summary>
        /// Same arguments and parameter set as KCT04_Get, sent to p_KCT04A; only the procedure name
        /// differs, so the report rows depend entirely on that procedure.
        /// </summary>
        public DataTable KCT04A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt,
                                object ps_Kieu_BC, object pi_English, int pi_VND_NT)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);

            SqlParameter sp_Par_Tk = new SqlParameter("@s_Tk", ps_Tk);
            SqlParameter sp_Par_Ma_Bp = new SqlParameter("@s_Ma_Bp", ps_Ma_Bp);
            SqlParameter sp_Par_Ma_Hd = new SqlParameter("@s_Ma_Hd", ps_Ma_Hd);
            SqlParameter sp_Par_Ma_Dt = new SqlParameter("@s_Ma_Dt", ps_Ma_Dt);
            SqlParameter sp_Par_Ma_Nh_Dt = new SqlParameter("@s_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            SqlParameter sp_Par_Kieu_BC = new SqlParameter("@s_Kieu_BC", ps_Kieu_BC);

            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);
            SqlParameter sp_Par_VND_NT = new SqlParameter("@i_VND_NT", pi_VND_NT);

            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries, 
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                
                                                sp_Par_Tk,
                                                sp_Par_Ma_Bp,
                                                sp_Par_Ma_Hd,
                                                sp_Par_Ma_Nh_Dt,
                                                sp_Par_Ma_Dt,
                                                sp_Par_Kieu_BC,
                                                
                                                sp_Par_VND_NT,
                                                sp_Par_English
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                // Changing this name alone switches the report source; the parameter names above
                // must still match the new procedure's declaration.
                command.CommandText = "p_KCT04A";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;                          //conn is SqlConnection
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                ada.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Error:", e);
            }
        }


        public DataTable KTH02_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt,
                                object pi_English, int pi_VND_NT)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);

            SqlParameter sp_Par_Tk = new SqlParameter("@s_Tk", ps_Tk);
            SqlParameter sp_Par_Ma_Bp = new SqlParameter("@s_Ma_Bp", ps_Ma_Bp);
            SqlParameter sp_Par_Ma_Hd = new SqlParameter("@s_Ma_Hd", ps_Ma_Hd);
            SqlParameter sp_Par_Ma_Nh_Dt = new SqlParameter("@s_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            SqlParameter sp_Par_Ma_Dt = new SqlParameter("@s_Ma_Dt", ps_Ma_Dt);

            // pi_VND_NT is an int, so SqlClient types this parameter as Int; a caller cannot send
            // it as null through this signature.
            SqlParameter sp_Par_VND_NT = new SqlParameter("@i_VND_NT", pi_VND_NT);
            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);

            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries, 
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                
                                                sp_Par_Tk,
                                                sp_Par_Ma_Bp,
                                                sp_Par_Ma_Hd,
                                                sp_Par_Ma_Nh_Dt,
                                                sp_Par_Ma_Dt,

                                                sp_Par_VND_NT,
                                                sp_Par_English
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                command.CommandText = "p_KTH02";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;                          //conn is SqlConnection
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                // Columns are added to dt as they appear in the first result set; an empty result
                // still defines the schema, so callers can bind to the columns even with zero
                // rows.
                ada.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Error:", e);
            }
        }

        /// <summary>
        /// Same ten arguments and parameter names as KTH02_Get, sent to p_KTH17; the two methods
        /// differ only in the procedure they call.
        /// </summary>
        public DataTable KTH17_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt,
                                object pi_English, int pi_VND_NT)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);

            SqlParameter sp_Par_Tk = new SqlParameter("@s_Tk", ps_Tk);
            SqlParameter sp_Par_Ma_Bp = new SqlParameter("@s_Ma_Bp", ps_Ma_Bp);
            SqlParameter sp_Par_Ma_Hd = new SqlParameter("@s_Ma_Hd", ps_Ma_Hd);
            SqlParameter sp_Par_Ma_Nh_Dt = new SqlParameter("@s_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            SqlParameter sp_Par_Ma_Dt = new SqlParameter("@s_Ma_Dt", ps_Ma_Dt);

            SqlParameter sp_Par_VND_NT = new SqlParameter("@i_VND_NT", pi_VND_NT);
            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);

            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries, 
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                
                                                sp_Par_Tk,
                                                sp_Par_Ma_Bp,
                                                sp_Par_Ma_Hd,
                                                sp_Par_Ma_Nh_Dt,
                                                sp_Par_Ma_Dt,

                                                sp_Par_VND_NT,
                                                sp_Par_English
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                // Nothing else in this method depends on which procedure runs; the returned
                // table's shape is whatever p_KTH17 selects first.
                command.CommandText = "p_KTH17";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;                          //conn is SqlConnection
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                ada.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Error:", e);
            }
        }

        /// <summary>
        /// Calls p_KTH18 with the ten-input KTH family parameter set; adding a parameter to the
        /// procedure without a default means adding it here too, or the call fails.
        /// </summary>
        public DataTable KTH18_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt,
                                object pi_English, int pi_VND_NT)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);

            SqlParameter sp_Par_Tk = new SqlParameter("@s_Tk", ps_Tk);
            SqlParameter sp_Par_Ma_Bp = new SqlParameter("@s_Ma_Bp", ps_Ma_Bp);
            SqlParameter sp_Par_Ma_Hd = new SqlParameter("@s_Ma_Hd", ps_Ma_Hd);
            SqlParameter sp_Par_Ma_Nh_Dt = new SqlParameter("@s_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            SqlParameter sp_Par_Ma_Dt = new SqlParameter("@s_Ma_Dt", ps_Ma_Dt);

            SqlParameter sp_Par_VND_NT = new SqlParameter("@i_VND_NT", pi_VND_NT);
            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);

            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries, 
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                
                                                sp_Par_Tk,
                                                sp_Par_Ma_Bp,
                                                sp_Par_Ma_Hd,
                                                sp_Par_Ma_Nh_Dt,
                                                sp_Par_Ma_Dt,

                                                sp_Par_VND_NT,
                                                sp_Par_English
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                command.CommandText = "p_KTH18";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;                          //conn is SqlConnection
                // The timeout comes from the shared NorvaVel setting, so one long-running report
                // cannot be given more time here without changing it for every method in this
                // class.
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                ada.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Error:", e);
            }
        }

        /// <summary>
        /// Calls p_KTH19 with the same ten-input parameter set as KTH02_Get and returns its first
        /// result set.
        /// </summary>
        public DataTable KTH19_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt,
                                object pi_English, int pi_VND_NT)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);

            SqlParameter sp_Par_Tk = new SqlParameter("@s_Tk", ps_Tk);
            SqlParameter sp_Par_Ma_Bp = new SqlParameter("@s_Ma_Bp", ps_Ma_Bp);
            SqlParameter sp_Par_Ma_Hd = new SqlParameter("@s_Ma_Hd", ps_Ma_Hd);
            SqlParameter sp_Par_Ma_Nh_Dt = new SqlParameter("@s_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            SqlParameter sp_Par_Ma_Dt = new SqlParameter("@s_Ma_Dt", ps_Ma_Dt);

            SqlParameter sp_Par_VND_NT = new SqlParameter("@i_VND_NT", pi_VND_NT);
            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);

            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries, 
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                
                                                sp_Par_Tk,
                                                sp_Par_Ma_Bp,
                                                sp_Par_Ma_Hd,
                                                sp_Par_Ma_Nh_Dt,
                                                sp_Par_Ma_Dt,

                                                sp_Par_VND_NT,
                                                sp_Par_English
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                command.CommandText = "p_KTH19";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;                          //conn is SqlConnection
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                ada.Fill(dt);
                // The table is returned only after NorvaVel.CloseConnection has run, so callers
                // never receive rows while this method still holds the connection.
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Error:", e);
            }
        }

        /// <summary>
        /// Calls p_KTH20 with the same ten-input parameter set as KTH02_Get; only the procedure
        /// name sets it apart.
        /// </summary>
        public DataTable KTH20_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt,
                                object pi_English, int pi_VND_NT)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);

            SqlParameter sp_Par_Tk = new SqlParameter("@s_Tk", ps_Tk);
            SqlParameter sp_Par_Ma_Bp = new SqlParameter("@s_Ma_Bp", ps_Ma_Bp);
            SqlParameter sp_Par_Ma_Hd = new SqlParameter("@s_Ma_Hd", ps_Ma_Hd);
            SqlParameter sp_Par_Ma_Nh_Dt = new SqlParameter("@s_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            SqlParameter sp_Par_Ma_Dt = new SqlParameter("@s_Ma_Dt", ps_Ma_Dt);

            SqlParameter sp_Par_VND_NT = new SqlParameter("@i_VND_NT", pi_VND_NT);
            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);

            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries, 
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                
                                                sp_Par_Tk,
                                                sp_Par_Ma_Bp,
                                                sp_Par_Ma_Hd,
                                                sp_Par_Ma_Nh_Dt,
                                                sp_Par_Ma_Dt,

                                                sp_Par_VND_NT,
                                                sp_Par_English
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                command.CommandText = "p_KTH20";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;                          //conn is SqlConnection
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                ada.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                // As in the other report methods, the caller gets a NotSupportedException
                // regardless of the cause, with the real cause in InnerException.
                throw new NotSupportedException("Error:", e);
            }
        }

        public DataTable KTH26_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                object ps_Tk, object ps_Tk_Du, object ps_No_Co, object ps_Ma_Dt, object ps_Ma_Dt_Du,
                                object ps_Kieu_BC, object pi_English, int pi_VND_NT)
        {
            SqlParameter sp_Par_Subsidiaries = new SqlParameter("@s_Subsidiaries", ps_Subsidiaries);
            SqlParameter sp_Par_Ngay_Ct1 = new SqlParameter("@d_Ngay_Ct1", pd_Ngay_Ct1);
            SqlParameter sp_Par_Ngay_Ct2 = new SqlParameter("@d_Ngay_Ct2", pd_Ngay_Ct2);

            SqlParameter sp_Par_Tk = new SqlParameter("@s_Tk", ps_Tk);
            SqlParameter sp_Par_Ma_Dt = new SqlParameter("@s_Ma_Dt", ps_Ma_Dt);
            // @s_No_Co is passed as given; no check is made here on which values it may take.
            SqlParameter sp_Par_No_Co = new SqlParameter("@s_No_Co", ps_No_Co);
            SqlParameter sp_Par_Tk_Du = new SqlParameter("@s_Tk_Du", ps_Tk_Du);
            SqlParameter sp_Par_Ma_Dt_Du = new SqlParameter("@s_Ma_Dt_Du", ps_Ma_Dt_Du);
            SqlParameter sp_Par_Kieu_BC = new SqlParameter("@s_Kieu_BC", ps_Kieu_BC);

            SqlParameter sp_Par_English = new SqlParameter("@i_English", pi_English);
            SqlParameter sp_Par_VND_NT = new SqlParameter("@i_VND_NT", pi_VND_NT);

            // The array order (Tk, Ma_Dt, No_Co, Tk_Du, Ma_Dt_Du) differs from the signature,
            // which is harmless only because the stored-procedure call binds by name.
            SqlParameter[] sqlParameter = new SqlParameter[] 
                                            { 
                                                sp_Par_Subsidiaries, 
                                                sp_Par_Ngay_Ct1, 
                                                sp_Par_Ngay_Ct2,
                                                
                                                sp_Par_Tk,
                                                sp_Par_Ma_Dt,
                                                sp_Par_No_Co,
                                                sp_Par_Tk_Du,
                                                sp_Par_Ma_Dt_Du,
                                                sp_Par_Kieu_BC,
                                                
                                                sp_Par_English,
                                                sp_Par_VND_NT
                                            };
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter ada = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();

            try
            {
                command.CommandText = "p_KTH26";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;                          //conn is SqlConnection
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(sqlParameter);
                ada.SelectCommand = command;
                // The rows returned depend on the combination of account, counterpart and
                // @s_Kieu_BC values that p_KTH26 receives; this method only moves the values
                // across.
                ada.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Error:", e);
            }

        }

    }
}
