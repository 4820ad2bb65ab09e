/*
 * Runs two read-only check procedures, each filled into a new DataTable that is returned to the
 * caller. Every argument is taken as object, so each parameter's SQL type is inferred from the
 * runtime value passed in. The connection from NorvaVel.EZConnection is handed to
 * NorvaVel.CloseConnection only after Fill succeeds. On any exception, the catch rethrows it as
 * NotSupportedException with the original inside and skips that call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace NorvaVel
{
    public class LogicalCheckDataAccess
    {
        public LogicalCheckDataAccess()
        {
        }
        #region LogicalDataCheck
        public DataTable DataLogicalCheck(object ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
            object ps_Tk, object pi_Check_Type, object pi_English)
        {
            SqlParameter[] v_EZParameters = new SqlParameter[6];
            v_EZParameters[0] = new SqlParameter("@as_Ma_Dvcs", ps_Subsidiary);
            v_EZParameters[1] = new SqlParameter("@ad_Ngay_Ct1", pd_Ngay_Ct1);
            v_EZParameters[2] = new SqlParameter("@ad_Ngay_Ct2", pd_Ngay_Ct2);
            v_EZParameters[3] = new SqlParameter("@ai_Check_Type", pi_Check_Type);
            v_EZParameters[4] = new SqlParameter("@as_Tk", ps_Tk);
            v_EZParameters[5] = new SqlParameter("@ai_English", pi_English);
            SqlConnection v_EZConnection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand v_EZCommand = new SqlCommand();
            try
            {
                v_EZCommand.CommandText = "BL_TONG_MON";
                v_EZCommand.CommandType = CommandType.StoredProcedure;
                v_EZCommand.Connection = v_EZConnection;
                v_EZCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                v_EZCommand.Parameters.AddRange(v_EZParameters);
                da.SelectCommand = v_EZCommand;
                da.Fill(dt);
                NorvaVel.CloseConnection(v_EZConnection);
                return dt;
            }
            catch (System.Exception exc)
            {
                throw new NotSupportedException("LoadFill1: có lỗi trong khi tải dữ liệu các nhóm.", exc);
            }
        }
        #endregion
        #region Inventory LogicalCheck
        /// <summary>
        /// Calls CLC_TK152_COSTPRICE_COMPARE with the same subsidiary and dates plus the codes
        /// ps_Ma_Kho, ps_Ma_Nh_Vt and ps_Ma_Vt. A null argument leaves its parameter unsent, so the
        /// procedure's own default applies, or the call fails if there is none.
        /// </summary>
        public DataTable DataLogicalInventoryCheck(object ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
            object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_English)
        {
            SqlParameter[] v_EZParameters = new SqlParameter[7];
            v_EZParameters[0] = new SqlParameter("@as_Ma_Dvcs", ps_Subsidiary);
            v_EZParameters[1] = new SqlParameter("@ad_Ngay_Ct1", pd_Ngay_Ct1);
            v_EZParameters[2] = new SqlParameter("@ad_Ngay_Ct2", pd_Ngay_Ct2);
            v_EZParameters[3] = new SqlParameter("@as_Ma_Kho", ps_Ma_Kho);
            v_EZParameters[4] = new SqlParameter("@as_Ma_Nh_Vt", ps_Ma_Nh_Vt);
            v_EZParameters[5] = new SqlParameter("@as_Ma_Vt", ps_Ma_Vt);
            v_EZParameters[6] = new SqlParameter("@ai_English", pi_English);
            SqlConnection v_EZConnection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand v_EZCommand = new SqlCommand();
            try
            {
                v_EZCommand.CommandText = "CLC_TK152_COSTPRICE_COMPARE";
                v_EZCommand.CommandType = CommandType.StoredProcedure;
                v_EZCommand.Connection = v_EZConnection;
                v_EZCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                v_EZCommand.Parameters.AddRange(v_EZParameters);
                da.SelectCommand = v_EZCommand;
                // Fill opens the connection itself if it is closed, so this path does not need
                // EZConnection to arrive open.
                da.Fill(dt);
                NorvaVel.CloseConnection(v_EZConnection);
                return dt;
            }
            catch (System.Exception exc)
            {
                throw new NotSupportedException("LoadFill1: có lỗi trong khi tải dữ liệu các nhóm.", exc);
            }
        }
        #endregion
    }
}
