/*
 * Reads, saves and deletes one kind of contract record through three stored procedures.
 * GetDataTable loads the records of a subsidiary into a DataTable. Save copies one DataRow's
 * columns into a long list of named parameters and returns the procedure's output status. Delete
 * removes a record by key and reports whether the procedure returned 1. The methods share no state
 * besides the connection, and need no call order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using NorvaVel;

namespace NorvaVel
{
/// <summary>
/// Data access for contract records. Each method runs one stored procedure on the shared connection
/// from NorvaVel.EZConnection and closes it only after a successful call.
/// </summary>
public class CDKTNBDataAccess
{
    public CDKTNBDataAccess()
    {
    }

    public DataTable		GetDataTable(
		string				ps_Subsidiary)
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
            loCommand.CommandText = "spd_Armaster_CDK_TNB";
            loCommand.CommandType = CommandType.StoredProcedure;
            loCommand.Connection = loConnection;
            loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
            loCommand.Parameters.AddRange(loParameterArray);

            loAdapter.SelectCommand = loCommand;
            // Fill opens a closed connection for the call and closes it again, but leaves an
            // already open one open. When nothing matches, the table still gets the procedure's
            // columns and has no rows.
            loAdapter.Fill(loDataTable);
            NorvaVel.CloseConnection(loConnection);
            return loDataTable;
        }
        catch (Exception e)
        {
            // GetErrorDBMessage gets null rather than e, so the message is not built from the
            // exception. The database error survives only as the InnerException.
            throw new NotSupportedException(EZObject.GetErrorDBMessage(null), e);
        }

    }
    /// <summary>
    /// Every value is read from a column of row, and DBNull values go to the procedure as SQL NULL.
    /// A missing column makes the indexer throw ArgumentException while the array is built, which
    /// is before the try, so that error is not wrapped.
    /// </summary>
    public int 	Save(
		string 			ps_UserName,
		bool			pb_NewChecked,
		DataRow		    row)
    {
        // Several columns feed parameters with other names. For example, DB_LOCAL_AMOUNT goes to
        // @ParticipationRate, CB_LOCAL_AMOUNT to @PartnerParticipationRate and DB_TRAN_OAMOUNT to
        // @EmployeeBuilding.
        SqlParameter[] loParameterArray = 
			{
                new SqlParameter("@NewChecked", pb_NewChecked),
                new SqlParameter("@Auto", row["MASTER_ORDER"]),
                new SqlParameter("@Subsidiary", row["ENTERPRISE_ID"]),
                new SqlParameter("@ContractDate", row["ContractDate"]),
                new SqlParameter("@ContractNumber", row["ContractNumber"]),
                new SqlParameter("@Ma_Bp", row["PartnerSubsidiary"]),
                new SqlParameter("@PartnerContractNumber", row["PartnerContractNumber"]),
                new SqlParameter("@Description", row["Description"]),
                new SqlParameter("@ParticipationRate", row["DB_LOCAL_AMOUNT"]),
                new SqlParameter("@PartnerParticipationRate", row["CB_LOCAL_AMOUNT"]),
                new SqlParameter("@Ma_dtpt", row["Ma_dtpt"]),
                new SqlParameter("@ObjectObserveCode", row["CBITEM_NUMBER"]),
                new SqlParameter("@ObjectObserveName", row["CBITEM_DESCRIPTION"]),
                new SqlParameter("@VoucherDate", row["VOUCHER_DATE"]),
                new SqlParameter("@EmployeeColAccount", row["EmployeeColAccount"]),
                new SqlParameter("@Note", row["Note"]),
                new SqlParameter("@Note_TE", row["Note_TE"]),
                new SqlParameter("@EmployeeBuilding", row["DB_TRAN_OAMOUNT"]),
                new SqlParameter("@EmployeeVehicle", row["CB_TRAN_OAMOUNT"]),
                new SqlParameter("@EmployeeInsurance", row["EmployeeInsurance"]),
                new SqlParameter("@EmployeeLiability", row["EmployeeLiability"]),
                new SqlParameter("@FromDate", row["FromDate"]),
                new SqlParameter("@ToDate", row["ToDate"]),
                new SqlParameter("@ObjectAddress", row["ObjectAddress"]),
                new SqlParameter("@ObjectStaffID", row["ObjectStaffID"]),
                new SqlParameter("@AutoNumber", row["AutoNumber"]),
                new SqlParameter("@ObjectProvince", row["ObjectProvince"]),
                new SqlParameter("@VoucherNo", row["VOUCHER_NUMBER"]),
                new SqlParameter("@ObjectTaxCode", row["ObjectTaxCode"]),
                new SqlParameter("@Email", row["Email"]),
                new SqlParameter("@Fax", row["Fax"]),
                new SqlParameter("@Tel", row["Tel"]),
                new SqlParameter("@Status", row["Status"]),
                new SqlParameter("@UserName", ps_UserName),
                new SqlParameter("@return_value", SqlDbType.BigInt)
                {
                   Direction = ParameterDirection.Output,
                   SqlDbType = SqlDbType.Int
                }
			};

        // Unlike Fill, ExecuteNonQuery does not open the connection itself, so this works only if
        // EZConnection returns it open.
        SqlConnection loConnection = NorvaVel.EZConnection;
        SqlCommand loCommand = new SqlCommand();

        try
        {
            loCommand.CommandText = "spd_Save_Armaster_CDK_TNB";
            loCommand.CommandType = CommandType.StoredProcedure;
            loCommand.Connection = loConnection;
            loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
            loCommand.Parameters.AddRange(loParameterArray);
            loCommand.ExecuteNonQuery();
            NorvaVel.CloseConnection(loConnection);
            // @return_value is at index 34, the last of 35 entries, so adding or removing a
            // parameter above it shifts this index. Its initializer replaces the constructor's
            // BigInt with Int, which matches the (int) unboxing here. A DBNull result would fail
            // the cast and be wrapped by the catch.
            return (int)loParameterArray[34].Value;
        }
        catch (Exception e)
        {
            throw new NotSupportedException(EZObject.GetErrorDBMessage(null), e);
        }
    }
 
    /// <summary>
    /// Reads the procedure's RETURN value through a ReturnValue parameter rather than a named
    /// output. Gives true only when that value is 1; 0 or any other code gives false.
    /// </summary>
    public bool Delete(
		object			po_KeyCode)
    {
        SqlParameter[] parameters = 
			{
                new SqlParameter("@Auto", po_KeyCode),
                new SqlParameter()
                {
                   Direction = ParameterDirection.ReturnValue,
                   SqlDbType = SqlDbType.Int
                }
			};

        SqlConnection loConnection = NorvaVel.EZConnection;
        SqlCommand loCommand = new SqlCommand();

        try
        {
            loCommand.CommandText = "spd_Delete_Armaster_CDK_TNB";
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
