/*
 * Starts price calculations on the database. Each of the four public methods runs one stored
 * procedure with the same five inputs (subsidiary, two dates, ps_Ma_Kho, ps_Ma_Vt) and returns
 * nothing. The methods differ only in the procedure they call, so the caller chooses the
 * calculation by choosing the method. Every command uses CommandTimeout 0 rather than
 * NorvaVel.LocalCommandTimeout, and ExecuteNonQuery's row count is discarded. Failures are
 * rethrown as NotSupportedException wrapping the original.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace NorvaVel
{
    public class PriceCalculateDataAccess
    {
        public PriceCalculateDataAccess()
        {
        }
        #region C - Hesitate
        public void Calculate0(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt)
        {
            SqlParameter[] v_EZParameters = new SqlParameter[5];
            v_EZParameters[0] = new SqlParameter("@as_Ma_Dvcs", ps_Subsidiary);
            v_EZParameters[1] = new SqlParameter("@ad_Ngay_Ct1", pd_Ngay_Ct1);
            v_EZParameters[2] = new SqlParameter("@ad_Ngay_Ct2", pd_Ngay_Ct2);
            v_EZParameters[3] = new SqlParameter("@as_Ma_Kho", ps_Ma_Kho);
            v_EZParameters[4] = new SqlParameter("@as_Ma_Vt", ps_Ma_Vt);
            SqlConnection v_EZConnection = NorvaVel.EZConnection;
            SqlCommand v_EZCommand = new SqlCommand();
            try
            {
                v_EZCommand.CommandText = "CIN_Tinh_Gia_Thuong";
                v_EZCommand.CommandType = CommandType.StoredProcedure;
                v_EZCommand.Connection = v_EZConnection;
                v_EZCommand.Parameters.AddRange(v_EZParameters);
                // Zero means no time limit, so the client waits until the procedure finishes,
                // however long a wide date range takes, instead of failing after the shared
                // timeout.
                v_EZCommand.CommandTimeout = 0;
                // ExecuteNonQuery does not open the connection, so EZConnection must already be
                // open here. Otherwise InvalidOperationException is thrown and then wrapped below.
                v_EZCommand.ExecuteNonQuery();
                // Reached only when the procedure completes. If it throws, the catch rethrows
                // without calling CloseConnection.
                NorvaVel.CloseConnection(v_EZConnection);
            }
            catch (System.Exception exc)
            {
                throw new NotSupportedException("LoadFill1: có lỗi trong khi tính giá.", exc);
            }
        }
        #endregion
        #region N - Standardization
        /// <summary>
        /// Same inputs and flow as Calculate0, calling CIN_Tinh_Gia_Binh_Quan instead.
        /// </summary>
        public void Calculate1(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt)
        {
            SqlParameter[] v_EZParameters = new SqlParameter[5];
            v_EZParameters[0] = new SqlParameter("@as_Ma_Dvcs", ps_Subsidiary);
            v_EZParameters[1] = new SqlParameter("@ad_Ngay_Ct1", pd_Ngay_Ct1);
            v_EZParameters[2] = new SqlParameter("@ad_Ngay_Ct2", pd_Ngay_Ct2);
            v_EZParameters[3] = new SqlParameter("@as_Ma_Kho", ps_Ma_Kho);
            v_EZParameters[4] = new SqlParameter("@as_Ma_Vt", ps_Ma_Vt);
            SqlConnection v_EZConnection = NorvaVel.EZConnection;
            SqlCommand v_EZCommand = new SqlCommand();
            try
            {
                v_EZCommand.CommandText = "CIN_Tinh_Gia_Binh_Quan";
                v_EZCommand.CommandType = CommandType.StoredProcedure;
                v_EZCommand.Connection = v_EZConnection;
                v_EZCommand.Parameters.AddRange(v_EZParameters);
                v_EZCommand.CommandTimeout = 0;
                v_EZCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(v_EZConnection);
            }
            catch (System.Exception exc)
            {
                throw new NotSupportedException("LoadFill1: có lỗi trong khi tính giá.", exc);
            }
        }
        #endregion
        #region B - Bold
        /// <summary>
        /// Same inputs and flow as Calculate0, calling CIN_Tinh_Gia_Dap_Dam instead.
        /// </summary>
        public void Calculate2(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt)
        {
            SqlParameter[] v_EZParameters = new SqlParameter[5];
            v_EZParameters[0] = new SqlParameter("@as_Ma_Dvcs", ps_Subsidiary);
            v_EZParameters[1] = new SqlParameter("@ad_Ngay_Ct1", pd_Ngay_Ct1);
            v_EZParameters[2] = new SqlParameter("@ad_Ngay_Ct2", pd_Ngay_Ct2);
            v_EZParameters[3] = new SqlParameter("@as_Ma_Kho", ps_Ma_Kho);
            v_EZParameters[4] = new SqlParameter("@as_Ma_Vt", ps_Ma_Vt);
            SqlConnection v_EZConnection = NorvaVel.EZConnection;
            SqlCommand v_EZCommand = new SqlCommand();
            try
            {
                v_EZCommand.CommandText = "CIN_Tinh_Gia_Dap_Dam";
                v_EZCommand.CommandType = CommandType.StoredProcedure;
                v_EZCommand.Connection = v_EZConnection;
                v_EZCommand.Parameters.AddRange(v_EZParameters);
                v_EZCommand.CommandTimeout = 0;
                v_EZCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(v_EZConnection);
            }
            catch (System.Exception exc)
            {
                throw new NotSupportedException("LoadFill1: có lỗi trong khi tính giá.", exc);
            }
        }
        #endregion
        #region NB - Standardization and Bold
        /// <summary>
        /// Same inputs and flow as Calculate0, calling CIN_Tinh_Gia_NB. This class does not chain
        /// or order the four methods, and each call stands alone.
        /// </summary>
        public void CalculateNB(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt)
        {
            SqlParameter[] v_EZParameters = new SqlParameter[5];
            v_EZParameters[0] = new SqlParameter("@as_Ma_Dvcs", ps_Subsidiary);
            v_EZParameters[1] = new SqlParameter("@ad_Ngay_Ct1", pd_Ngay_Ct1);
            v_EZParameters[2] = new SqlParameter("@ad_Ngay_Ct2", pd_Ngay_Ct2);
            v_EZParameters[3] = new SqlParameter("@as_Ma_Kho", ps_Ma_Kho);
            v_EZParameters[4] = new SqlParameter("@as_Ma_Vt", ps_Ma_Vt);
            SqlConnection v_EZConnection = NorvaVel.EZConnection;
            SqlCommand v_EZCommand = new SqlCommand();
            try
            {
                v_EZCommand.CommandText = "CIN_Tinh_Gia_NB";
                v_EZCommand.CommandType = CommandType.StoredProcedure;
                v_EZCommand.Connection = v_EZConnection;
                v_EZCommand.Parameters.AddRange(v_EZParameters);
                v_EZCommand.CommandTimeout = 0;
                v_EZCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(v_EZConnection);
            }
            catch (System.Exception exc)
            {
                throw new NotSupportedException("LoadFill1: có lỗi trong khi tính giá.", exc);
            }
        }
        #endregion
    }
}
