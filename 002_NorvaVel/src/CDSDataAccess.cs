/*
 * Lists, saves and deletes records through three stored procedures on the shared NorvaVel
 * connection. GetDataTable loads a subsidiary's records. Save sends one DataRow's columns and
 * writes the key the procedure leaves in @Auto back into that row. Delete removes one record by
 * key. Errors raised while a command runs come back as NotSupportedException with the original as
 * InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using NorvaVel;

namespace NorvaVel
{
    public class CDSDataAccess
    {
        public CDSDataAccess()
        {
        }

        public DataTable GetDataTable(
            string ps_Subsidiary)
        {
            SqlParameter[] loParameterArray = 
			{
                new SqlParameter("@Subsidiary", ps_Subsidiary)};

            SqlConnection loConnection = NorvaVel.EZConnection;
            DataTable loDataTable = new DataTable();
            SqlDataAdapter loAdapter = new SqlDataAdapter();
            SqlCommand loCommand = new SqlCommand();

            try
            {
                loCommand.CommandText = "spd_CDK_TNB_SCT";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConnection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameterArray);

                loAdapter.SelectCommand = loCommand;
                // Fill opens a closed connection for the call and closes it again. An empty result
                // still yields the procedure's columns with no rows.
                loAdapter.Fill(loDataTable);
                NorvaVel.CloseConnection(loConnection);
                return loDataTable;
            }
            catch (Exception e)
            {
                // The message comes from GetErrorDBMessage(null), not from e, so the database
                // error is only in InnerException.
                throw new NotSupportedException(EZObject.GetErrorDBMessage(null), e);
            }

        }
        public int Save(
            bool pb_NewChecked,
            DataRow row)
        {
            // Most columns feed parameters with other names. For example, QUANTITY_CDSDOCUMENT
            // goes to @LenhCS_No, IDENTIFIER_EN_SUBSIDIARY to @Subsidiary and CODE_CDSDOCUMENT to
            // @VoucherNo. Every column must exist in row, or the indexer throws ArgumentException
            // before the try, unwrapped.
            SqlParameter[] loParameterArray = 
			{
                new SqlParameter("@NewChecked", pb_NewChecked),
                new SqlParameter("@Auto", row["ORDER_EN_CDSDOCUMENT"])
                {
                    Direction = ParameterDirection.InputOutput,
                    SqlDbType = SqlDbType.BigInt
                },
                new SqlParameter("@LenhCS_No", row["QUANTITY_CDSDOCUMENT"]),
                new SqlParameter("@VoucherDate", row["VoucherDate"]),
                new SqlParameter("@ObjectCode", row["IDENTIFIER_EN_ITEM"]),
                new SqlParameter("@Subsidiary", row["IDENTIFIER_EN_SUBSIDIARY"]),
                new SqlParameter("@Description", row["NAME_CDSDOCUMENT"]),
                new SqlParameter("@Position", row["QUANTITY_LC_CDSDOCUMENT"]),
                new SqlParameter("@ObjectAddress", row["ObjectAddress"]),
                new SqlParameter("@VoucherNo", row["CODE_CDSDOCUMENT"]),
                new SqlParameter("@EmployeeManager", row["EmployeeManager"]),
                new SqlParameter("@EmailManager", row["EmailManager"]),
                new SqlParameter("@CountryID", row["CountryID"]),
                new SqlParameter("@Province", row["Province"]),
                new SqlParameter("@Address", row["Address"]),
                new SqlParameter("@return_value", SqlDbType.Int)
                {
                    Direction = ParameterDirection.Output,
                    SqlDbType = SqlDbType.Int
                }
			};

            SqlConnection loConnection = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();

            try
            {
                loCommand.CommandText = "spd_Save_Armaster_CDK_TNB_SCT";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConnection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameterArray);

                // ExecuteNonQuery does not open the connection itself, so EZConnection must return
                // it open.
                loCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loConnection);

                // Overwrites ORDER_EN_CDSDOCUMENT with the value the procedure leaves in the
                // InputOutput @Auto, so the row carries the procedure's key after the call.
                row["ORDER_EN_CDSDOCUMENT"] = loParameterArray[1].Value;

                // @return_value is at index 15, the last of 16 entries, so adding a parameter
                // before it shifts this index. Its type is Int, which matches the (int) unboxing.
                return (int)loParameterArray[15].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZObject.GetErrorDBMessage(null), e);
            }
        }

        public bool Delete(
            object			po_KeyCode)
        {
            SqlParameter[] parameters = 
			{
                new SqlParameter("@Auto", po_KeyCode),
                new SqlParameter("@return_value", SqlDbType.BigInt)
                {
                    Direction = ParameterDirection.Output,
                    SqlDbType = SqlDbType.Int
                }
			};

            SqlConnection loConnection = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();

            try
            {
                loCommand.CommandText = "spd_Armaster_CDK_TNB_SCT_Delete";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConnection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(parameters);

                loCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loConnection);
                return (int)parameters[1].Value == 1;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZObject.GetErrorDBMessage(null), e);
            }
        }
    }
}
