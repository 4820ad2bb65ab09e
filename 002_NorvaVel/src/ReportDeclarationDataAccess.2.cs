/*
 * Reads and saves the declaration forms labelled T05, T06, KQT01, KQT02, KQT031 and KQT032 through
 * SQL Server stored procedures, one procedure per call. Each form has a pair of methods. The
 * GetDataSet method runs a parameterless procedure and returns the filled DataSet. The Save method
 * copies named columns of a caller's DataRow into SqlParameters, runs the put procedure, writes
 * the returned id back into the row's fld_Id and returns an inserted-id output. The class holds no
 * state: every call takes its connection from NorvaVel.EZConnection and hands it to
 * NorvaVel.CloseConnection when it succeeds.
 */
using System;
using System . Collections . Generic;
using System . Text;
using System . Data;
using System . Data . SqlClient;
namespace NorvaVel
{
  /// <summary>
  /// Data-access gateway for the declaration forms. Every method runs one stored procedure on the
  /// connection from NorvaVel.EZConnection. Every database or conversion failure inside a try
  /// block is rethrown as NotSupportedException, with the original exception kept as
  /// InnerException.
  /// </summary>
  public class ReportDeclarationDataAccess
    {

     /// <summary>
     /// Does nothing, because every method builds its own command, adapter and parameters per call,
     /// so instances can be created freely and share nothing.
     /// </summary>
     public ReportDeclarationDataAccess()
      {

      }




      // T05

      public DataSet KQT05GetDataSet()
      {
        // The connection comes from NorvaVel and is handed back through CloseConnection only
        // after a successful fill. If Fill throws, control goes to the catch and CloseConnection
        // is not reached.
        SqlConnection Connection = NorvaVel . EZConnection;
        // Each call gets a new DataSet. Fill adds one DataTable per result set the procedure
        // returns, named Table, Table1 and so on, so callers index the tables by position or by
        // those default names.
        DataSet ResultSet = new DataSet ( );
        SqlDataAdapter DataAdapter = new SqlDataAdapter ( );
        SqlCommand Command = new SqlCommand ( );
        try

        {
          // No parameters are added, so which rows come back is decided entirely inside the
          // procedure.
          Command.CommandText = "[dbo].[sp_Getbusiness_declaration_T_05_20080619_rev_05]";
          Command.CommandType = CommandType . StoredProcedure;
          Command.Connection = Connection;
          // The timeout is a shared setting in seconds, applied to every command in this class.
          // SqlCommand treats 0 as no limit.
          Command.CommandTimeout = NorvaVel . LocalCommandTimeout;
          DataAdapter.SelectCommand = Command;
          // Fill opens the connection itself if it is closed and restores its previous state
          // afterwards. So this path, unlike the Save methods, does not need EZConnection to hand
          // back an open connection.
          DataAdapter.Fill ( ResultSet );

          NorvaVel . CloseConnection ( Connection );
          return ResultSet;
        }
        catch ( Exception ex )

        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }


      }

      public int KQT05Save ( bool pb_NewChecked , DataRow row )
      {
        // The array length must equal the number of parameters, and the output sits in the last
        // slot, index 19. Adding a parameter means growing the array and moving that index in
        // three places: its creation, its Direction/SqlDbType setup and the return cast.
        SqlParameter [ ] ParameterArray = new SqlParameter [ 20 ];
        // The flag is passed straight through from the caller. The SqlParameter(string, object)
        // constructor infers Bit from the bool value.
        ParameterArray [ 0 ] = new SqlParameter ( "@pb_NewChecked" , pb_NewChecked );
        // The row's current id is sent as input. Because the parameter is made InputOutput below,
        // the procedure can replace it.
        ParameterArray [ 1 ] = new SqlParameter ( "@fld_Id" , row [ "fld_Id" ] );
        ParameterArray [ 2 ] = new SqlParameter ( "@fld_Anno" , row [ "fld_Anno" ] );
        ParameterArray [ 3 ] = new SqlParameter ( "@fld_Mese" , row [ "fld_Mese" ] );
        ParameterArray [ 4 ] = new SqlParameter ( "@fld_PIVA" , row [ "fld_PIVA" ] );
        ParameterArray [ 5 ] = new SqlParameter ( "@fld_CodFisc" , row [ "fld_CodFisc" ] );
        ParameterArray [ 6 ] = new SqlParameter ( "@fld_Rettifica" , row [ "fld_Rettifica" ] );
        ParameterArray [ 7 ] = new SqlParameter ( "@fld_IDRettificaAnnullamento" , row [ "fld_IDRettificaAnnullamento" ] );
        ParameterArray [ 8 ] = new SqlParameter ( "@fld_NumeroOperazioni" , row [ "fld_NumeroOperazioni" ] );
        ParameterArray [ 9 ] = new SqlParameter ( "@fld_AmmontareComplessivo" , row [ "fld_AmmontareComplessivo" ] );
        ParameterArray [ 10 ] = new SqlParameter ( "@fld_DataCompilazione" , row [ "fld_DataCompilazione" ] );
        // The parameter name and the column name differ here: @fld_TipoFormato takes the row's
        // fld_TipoSoggetto column. Renaming either side must keep this pairing.
        ParameterArray [ 11 ] = new SqlParameter ( "@fld_TipoFormato" , row [ "fld_TipoSoggetto" ] );
        ParameterArray [ 12 ] = new SqlParameter ( "@fld_IDCodFisc" , row [ "fld_IDCodFisc" ] );
        ParameterArray [ 13 ] = new SqlParameter ( "@fld_IDPIVA" , row [ "fld_IDPIVA" ] );
        ParameterArray [ 14 ] = new SqlParameter ( "@fld_CognomePersFisica" , row [ "fld_CognomePersFisica" ] );
        ParameterArray [ 15 ] = new SqlParameter ( "@fld_NomePersFisica" , row [ "fld_NomePersFisica" ] );
        ParameterArray [ 16 ] = new SqlParameter ( "@fld_SessoPersFisica" , row [ "fld_SessoPersFisica" ] );
        ParameterArray [ 17 ] = new SqlParameter ( "@fld_DataNascita" , row [ "fld_DataNascita" ] );
        ParameterArray [ 18 ] = new SqlParameter ( "@fld_IDComuneNascita" , row [ "fld_IDComuneNascita" ] );
        // Created as BigInt with no value. The type is replaced with Int a few lines below, so the
        // BigInt here has no effect on the call.
        ParameterArray [ 19 ] = new SqlParameter ( "@pid_Inserted" , SqlDbType . BigInt );
        // InputOutput sends the row's fld_Id and receives whatever the procedure leaves in
        // @fld_Id. That value is then copied back into the row after execution.
        ParameterArray [ 1 ] . Direction = ParameterDirection . InputOutput;
        ParameterArray [ 1 ] . SqlDbType = SqlDbType . Int;
        ParameterArray [ 19 ] . Direction = ParameterDirection . Output;
        // The final type is Int, so the output Value comes back as a boxed int. That matches the
        // (int) unboxing cast at the return. With BigInt it would be a boxed long, and the cast
        // would throw InvalidCastException.
        ParameterArray [ 19 ] . SqlDbType = SqlDbType . Int;
        // The connection is taken only after the parameters are built, so a failure while reading
        // the row never touches it.
        SqlConnection Connection = NorvaVel . EZConnection;
        SqlCommand Command = new SqlCommand ( );
        try
        {
          Command . CommandText = "[dbo].[sp_Put_dichiarazione_intracomunitaria_m05_20080619_rev_05]";
          Command . CommandType = CommandType . StoredProcedure;
          Command . Connection = Connection;
          Command . CommandTimeout = NorvaVel . LocalCommandTimeout;
          // The parameters are fresh objects on each call. A SqlParameter can belong to only one
          // command's collection, so reusing the array across calls would fail.
          Command.Parameters.AddRange( ParameterArray);
          // Unlike Fill, ExecuteNonQuery does not open the connection. It throws
          // InvalidOperationException if EZConnection is not already open, and that exception is
          // wrapped by the catch below. Output and InputOutput values are filled in on the
          // parameter objects when this call returns.
          Command . ExecuteNonQuery ( );
          // Closing before reading the outputs is fine, because the values are already stored on
          // the parameter objects. If ExecuteNonQuery throws, this line is skipped.
          NorvaVel . CloseConnection ( Connection );
          // Writing through the DataRow indexer converts the value to the column's type and
          // records the change in the row's version tracking. An unchanged row attached to a table
          // becomes Modified.
          row[ "fld_Id"]=ParameterArray[1].Value;
          // If the procedure leaves @pid_Inserted unset, Value is DBNull and the cast throws
          // InvalidCastException. The catch wraps it even though the connection has already been
          // closed and the row already updated.
          return (int) ParameterArray [ 19 ] . Value;
        }
        catch ( Exception ex )
        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }
      }

// T06

      public DataSet KQT06GetDataSet()
      {
        // Follows the same fill-then-close sequence as KQT05GetDataSet, only against the T06 read
        // procedure.
        SqlConnection Connection = NorvaVel . EZConnection;
        DataSet ResultSet = new DataSet ( );
        SqlDataAdapter DataAdapter = new SqlDataAdapter ( );
        SqlCommand Command = new SqlCommand ( );
        try
        {
          Command . CommandText = "[dbo].[sp_Getbusiness_declaration_T_06_20080619_rev_05]";
          Command . CommandType = CommandType . StoredProcedure;
          Command . Connection = Connection;
          Command . CommandTimeout = NorvaVel . LocalCommandTimeout;
          DataAdapter . SelectCommand = Command;
          DataAdapter . Fill ( ResultSet );
          NorvaVel . CloseConnection ( Connection );
          return ResultSet;
        }
        catch ( Exception ex )
        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }
      }

      /// <summary>
      /// Builds the same twenty parameters from the same columns as KQT05Save. Only the put
      /// procedure differs, so column changes usually have to be made in both methods.
      /// </summary>
      public int KQT06Save ( bool pb_NewChecked , DataRow row )
      {
        // Twenty slots; the @pid_Inserted output is at index 19 and is read back by the return
        // cast.
        SqlParameter [ ] ParameterArray = new SqlParameter [ 20 ];
        ParameterArray [ 0 ] = new SqlParameter ( "@pb_NewChecked" , pb_NewChecked );
        ParameterArray [ 1 ] = new SqlParameter ( "@fld_Id" , row [ "fld_Id" ] );
        ParameterArray [ 2 ] = new SqlParameter ( "@fld_Anno" , row [ "fld_Anno" ] );
        ParameterArray [ 3 ] = new SqlParameter ( "@fld_Mese" , row [ "fld_Mese" ] );
        ParameterArray [ 4 ] = new SqlParameter ( "@fld_PIVA" , row [ "fld_PIVA" ] );
        ParameterArray [ 5 ] = new SqlParameter ( "@fld_CodFisc" , row [ "fld_CodFisc" ] );
        ParameterArray [ 6 ] = new SqlParameter ( "@fld_Rettifica" , row [ "fld_Rettifica" ] );
        ParameterArray [ 7 ] = new SqlParameter ( "@fld_IDRettificaAnnullamento" , row [ "fld_IDRettificaAnnullamento" ] );
        ParameterArray [ 8 ] = new SqlParameter ( "@fld_NumeroOperazioni" , row [ "fld_NumeroOperazioni" ] );
        ParameterArray [ 9 ] = new SqlParameter ( "@fld_AmmontareComplessivo" , row [ "fld_AmmontareComplessivo" ] );
        ParameterArray [ 10 ] = new SqlParameter ( "@fld_DataCompilazione" , row [ "fld_DataCompilazione" ] );
        // As in KQT05Save, @fld_TipoFormato is fed from the row's fld_TipoSoggetto column.
        ParameterArray [ 11 ] = new SqlParameter ( "@fld_TipoFormato" , row [ "fld_TipoSoggetto" ] );
        ParameterArray [ 12 ] = new SqlParameter ( "@fld_IDCodFisc" , row [ "fld_IDCodFisc" ] );
        ParameterArray [ 13 ] = new SqlParameter ( "@fld_IDPIVA" , row [ "fld_IDPIVA" ] );
        ParameterArray [ 14 ] = new SqlParameter ( "@fld_CognomePersFisica" , row [ "fld_CognomePersFisica" ] );
        ParameterArray [ 15 ] = new SqlParameter ( "@fld_NomePersFisica" , row [ "fld_NomePersFisica" ] );
        ParameterArray [ 16 ] = new SqlParameter ( "@fld_SessoPersFisica" , row [ "fld_SessoPersFisica" ] );
        ParameterArray [ 17 ] = new SqlParameter ( "@fld_DataNascita" , row [ "fld_DataNascita" ] );
        ParameterArray [ 18 ] = new SqlParameter ( "@fld_IDComuneNascita" , row [ "fld_IDComuneNascita" ] );
        ParameterArray [ 19 ] = new SqlParameter ( "@pid_Inserted" , SqlDbType . BigInt );

        ParameterArray [ 1 ] . Direction = ParameterDirection . InputOutput;
        ParameterArray [ 1 ] . SqlDbType = SqlDbType . Int;
        ParameterArray [ 19 ] . Direction = ParameterDirection . Output;
        // Int here is what makes the (int) cast at the return valid; the BigInt given at
        // construction is replaced.
        ParameterArray [ 19 ] . SqlDbType = SqlDbType . Int;
        SqlConnection Connection = NorvaVel . EZConnection;
        SqlCommand Command = new SqlCommand ( );
        try
        {
          Command . CommandText = "[dbo].[sp_Put_dichiarazione_intracomunitaria_m06_20080619_rev_05]";
          Command . CommandType = CommandType . StoredProcedure;
          Command . Connection = Connection;
          Command . CommandTimeout = NorvaVel . LocalCommandTimeout;
          Command.Parameters.AddRange( ParameterArray);
          // Needs an open connection, as in KQT05Save. The output values are readable after this
          // returns.
          Command . ExecuteNonQuery ( );
          NorvaVel . CloseConnection ( Connection );
          // Copies the id returned through @fld_Id into the caller's row, so a later save of the
          // same row sends that id.
          row[ "fld_Id"]=ParameterArray[1].Value;
          // DBNull in @pid_Inserted makes this cast throw, and the throw is wrapped as
          // NotSupportedException.
          return (int) ParameterArray [ 19 ] . Value;
        }
        catch ( Exception ex )
        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }
      }

      /// <summary>
      /// Reads the KQT01 data set. No parameters are sent, and the connection is closed only when
      /// Fill succeeds.
      /// </summary>
      public DataSet KQT01GetDataSet ( )
      {
        SqlConnection Connection = NorvaVel . EZConnection;
        DataSet ResultSet = new DataSet ( );
        SqlDataAdapter DataAdapter = new SqlDataAdapter ( );
        SqlCommand Command = new SqlCommand ( );
        try
        {
          Command . CommandText = "[dbo].[sp_Get_dichiarazione_Iva_Trimestrali_KQT01]";
          Command . CommandType = CommandType . StoredProcedure;
          Command . Connection = Connection;
          Command . CommandTimeout = NorvaVel . LocalCommandTimeout;
          DataAdapter . SelectCommand = Command;
          DataAdapter . Fill ( ResultSet );
          NorvaVel . CloseConnection ( Connection );
          return ResultSet;
        }
        catch ( Exception ex )
        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }
      }

      /// <summary>
      /// Saves a KQT01 row. This form shares the first eleven parameters with T05 (id, year, month,
      /// tax codes, correction fields, counts and compilation date). It then takes office, document
      /// and the fld_Tri* columns instead of the personal-data columns. Missing columns throw from
      /// the indexer before the try block.
      /// </summary>
      public int KQT01Save ( bool pb_NewChecked , DataRow row )
      {
        // Nineteen slots, so the output is at index 18, not 19 as in the T05/T06 saves. The
        // indexes used for Direction, SqlDbType and the return cast must all match this length.
        SqlParameter [ ] ParameterArray = new SqlParameter [ 19 ];
        ParameterArray [ 0 ] = new SqlParameter ( "@pb_NewChecked" , pb_NewChecked );
        ParameterArray [ 1 ] = new SqlParameter ( "@fld_Id" , row [ "fld_Id" ] );
        ParameterArray [ 2 ] = new SqlParameter ( "@fld_Anno" , row [ "fld_Anno" ] );
        ParameterArray [ 3 ] = new SqlParameter ( "@fld_Mese" , row [ "fld_Mese" ] );
        ParameterArray [ 4 ] = new SqlParameter ( "@fld_PIVA" , row [ "fld_PIVA" ] );
        ParameterArray [ 5 ] = new SqlParameter ( "@fld_CodFisc" , row [ "fld_CodFisc" ] );
        ParameterArray [ 6 ] = new SqlParameter ( "@fld_Rettifica" , row [ "fld_Rettifica" ] );
        ParameterArray [ 7 ] = new SqlParameter ( "@fld_IDRettificaAnnullamento" , row [ "fld_IDRettificaAnnullamento" ] );
        ParameterArray [ 8 ] = new SqlParameter ( "@fld_NumeroOperazioni" , row [ "fld_NumeroOperazioni" ] );
        ParameterArray [ 9 ] = new SqlParameter ( "@fld_AmmontareComplessivo" , row [ "fld_AmmontareComplessivo" ] );

        ParameterArray [ 10 ] = new SqlParameter ( "@fld_DataCompilazione" , row [ "fld_DataCompilazione" ] );
        // From here on the parameters are specific to KQT01. Each takes the row column with the
        // same name as the parameter minus its @.
        ParameterArray [ 11 ] = new SqlParameter ( "@fld_CodiceUfficio" , row [ "fld_CodiceUfficio" ] );
        ParameterArray [ 12 ] = new SqlParameter ( "@fld_TipoDocumento" , row [ "fld_TipoDocumento" ] );
        ParameterArray [ 13 ] = new SqlParameter ( "@fld_TriCapo" , row [ "fld_TriCapo" ] );
        ParameterArray [ 14 ] = new SqlParameter ( "@fld_TriCle" , row [ "fld_TriCle" ] );
        ParameterArray [ 15 ] = new SqlParameter ( "@fld_DataNascita" , row [ "fld_DataNascita" ] );
        ParameterArray [ 16 ] = new SqlParameter ( "@fld_IDComuneNascita" , row [ "fld_IDComuneNascita" ] );
        ParameterArray [ 17 ] = new SqlParameter ( "@fld_TriDic" , row [ "fld_TriDic" ] );
        // Output slot for the inserted id, retyped to Int below so that the later (int) cast
        // unboxes correctly.
        ParameterArray [ 18 ] = new SqlParameter ( "@pid_Inserted" , SqlDbType . BigInt );

        // The id is sent and received back, as in the other save methods.
        ParameterArray [ 1 ] . Direction = ParameterDirection . InputOutput;
        ParameterArray [ 1 ] . SqlDbType = SqlDbType . Int;
        ParameterArray [ 18 ] . Direction = ParameterDirection . Output;
        ParameterArray [ 18 ] . SqlDbType = SqlDbType . Int;
        SqlConnection Connection = NorvaVel . EZConnection;
        SqlCommand Command = new SqlCommand ( );
        try
        {
          Command . CommandText = "[dbo].[sp_Put_dichiarazione_mod_iva_trimestrale_20080619_rev_05]";
          Command . CommandType = CommandType . StoredProcedure;
          Command . Connection = Connection;
          Command . CommandTimeout = NorvaVel . LocalCommandTimeout;
          Command.Parameters.AddRange( ParameterArray);
          // Requires the connection to be open already; Fill-style auto-opening does not happen
          // here.
          Command . ExecuteNonQuery ( );
          NorvaVel . CloseConnection ( Connection );
          // Write-back of the procedure's id to the row. This happens after the connection is
          // closed, using values already held by the parameter.
          row[ "fld_Id"]=ParameterArray[1].Value;
          // Index 18 is the last slot of this nineteen-element array.
          return (int) ParameterArray [ 18 ] . Value;
        }
        catch ( Exception ex )
        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }
      }

      /// <summary>
      /// Reads the KQT02 data set with the same no-parameter fill-and-close sequence.
      /// </summary>
      public DataSet KQT02GetDataSet()
      {
        SqlConnection Connection = NorvaVel . EZConnection;
        DataSet ResultSet = new DataSet ( );
        SqlDataAdapter DataAdapter = new SqlDataAdapter ( );
        SqlCommand Command = new SqlCommand ( );
        try
        {
          Command . CommandText = "[dbo].[sp_Get_dichiarazione_Iva_Trimestrali_KQT02]";
          Command . CommandType = CommandType . StoredProcedure;
          Command . Connection = Connection;
          Command . CommandTimeout = NorvaVel . LocalCommandTimeout;
          DataAdapter . SelectCommand = Command;
          DataAdapter . Fill ( ResultSet );
          NorvaVel . CloseConnection ( Connection );
          return ResultSet;
        }
        catch ( Exception ex )
        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }
      }

      public int KQT02Save ( bool pb_NewChecked , DataRow row )
      {
        // Fourteen slots; the output is at index 13.
        SqlParameter [ ] ParameterArray = new SqlParameter [ 14 ];
        ParameterArray [ 0 ] = new SqlParameter ( "@pb_NewChecked" , pb_NewChecked );
        ParameterArray [ 1 ] = new SqlParameter ( "@fld_Id" , row [ "fld_Id" ] );
        ParameterArray [ 2 ] = new SqlParameter ( "@fld_Anno" , row [ "fld_Anno" ] );
        ParameterArray [ 3 ] = new SqlParameter ( "@fld_Mese" , row [ "fld_Mese" ] );
        ParameterArray [ 4 ] = new SqlParameter ( "@fld_PIVA" , row [ "fld_PIVA" ] );
        ParameterArray [ 5 ] = new SqlParameter ( "@fld_CodFisc" , row [ "fld_CodFisc" ] );
        ParameterArray [ 6 ] = new SqlParameter ( "@fld_Rettifica" , row [ "fld_Rettifica" ] );
        // With IDRettificaAnnullamento absent, the count and amount parameters shift down to
        // indexes 7 and 8 here.
        ParameterArray [ 7 ] = new SqlParameter ( "@fld_NumeroOperazioni" , row [ "fld_NumeroOperazioni" ] );

        ParameterArray [ 8 ] = new SqlParameter ( "@fld_AmmontareComplessivo" , row [ "fld_AmmontareComplessivo" ] );
        ParameterArray [ 9 ] = new SqlParameter ( "@fld_SoggettoRichiedenteIVRimborso" , row [ "fld_SoggettoRichiedenteIVRimborso" ] );
        // @pb_Annullamento is fed from the row's fld_PeriodoTrimestrale column; the parameter name
        // and the column name do not match. Any change to either name must keep this pairing.
        ParameterArray [ 10 ] = new SqlParameter ( "@pb_Annullamento" , row [ "fld_PeriodoTrimestrale" ] );
        ParameterArray [ 11 ] = new SqlParameter ( "@fld_DataNascita" , row [ "fld_DataNascita" ] );
        ParameterArray [ 12 ] = new SqlParameter ( "@fld_IDComuneNascita" , row [ "fld_IDComuneNascita" ] );
        // Output slot for the inserted id. Its type becomes Int below so that the return cast
        // succeeds.
        ParameterArray [ 13 ] = new SqlParameter ( "@pid_Inserted" , SqlDbType . BigInt );

        ParameterArray [ 1 ] . Direction = ParameterDirection . InputOutput;
        ParameterArray [ 1 ] . SqlDbType = SqlDbType . Int;
        // Index 13 here and in the return cast must stay equal to the array length minus one.
        ParameterArray [ 13 ] . Direction = ParameterDirection . Output;
        ParameterArray [ 13 ] . SqlDbType = SqlDbType . Int;
        SqlConnection Connection = NorvaVel . EZConnection;
        SqlCommand Command = new SqlCommand ( );
        try
        {
          Command . CommandText = "[dbo].[sp_Put_dichiarazione_Iva_Trimestrali_KQT02]";
          Command . CommandType = CommandType . StoredProcedure;
          Command . Connection = Connection;
          Command . CommandTimeout = NorvaVel . LocalCommandTimeout;
          Command.Parameters.AddRange( ParameterArray);
          // Throws if the connection is not open; the catch turns that into NotSupportedException.
          Command . ExecuteNonQuery ( );
          NorvaVel . CloseConnection ( Connection );
          // Stores the id from @fld_Id back into the caller's row after a successful execution.
          row[ "fld_Id"]=ParameterArray[1].Value;
          // A DBNull output makes this cast throw after the connection has already been closed.
          return (int) ParameterArray [ 13 ] . Value;
        }
        catch ( Exception ex )
        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }
      }

      /// <summary>
      /// Reads the KQT031 data set, with the connection returned only after a successful Fill.
      /// </summary>
      public DataSet KQT031GetDataSet()
      {
        SqlConnection Connection = NorvaVel . EZConnection;
        DataSet ResultSet = new DataSet ( );
        SqlDataAdapter DataAdapter = new SqlDataAdapter ( );
        SqlCommand Command = new SqlCommand ( );
        try
        {
          Command . CommandText = "[dbo].[sp_Get_dichiarazione_Iva_Trimestrali_KQT031]";
          Command . CommandType = CommandType . StoredProcedure;
          Command . Connection = Connection;
          Command . CommandTimeout = NorvaVel . LocalCommandTimeout;
          DataAdapter . SelectCommand = Command;
          DataAdapter . Fill ( ResultSet );
          NorvaVel . CloseConnection ( Connection );
          return ResultSet;
        }
        catch ( Exception ex )
        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }
      }

      /// <summary>
      /// Saves a KQT031 row with seventeen parameters. These are the KQT02 set plus the
      /// consortium/group company, participating company and petroleum-supply columns. The row must
      /// hold every column read below.
      /// </summary>
      public int KQT031Save ( bool pb_NewChecked , DataRow row )
      {
        // Seventeen slots, so the output is at index 16.
        SqlParameter [ ] ParameterArray = new SqlParameter [ 17 ];
        ParameterArray [ 0 ] = new SqlParameter ( "@pb_NewChecked" , pb_NewChecked );
        ParameterArray [ 1 ] = new SqlParameter ( "@fld_Id" , row [ "fld_Id" ] );
        ParameterArray [ 2 ] = new SqlParameter ( "@fld_Anno" , row [ "fld_Anno" ] );
        ParameterArray [ 3 ] = new SqlParameter ( "@fld_Mese" , row [ "fld_Mese" ] );
        ParameterArray [ 4 ] = new SqlParameter ( "@fld_PIVA" , row [ "fld_PIVA" ] );
        ParameterArray [ 5 ] = new SqlParameter ( "@fld_CodFisc" , row [ "fld_CodFisc" ] );
        ParameterArray [ 6 ] = new SqlParameter ( "@fld_Rettifica" , row [ "fld_Rettifica" ] );
        ParameterArray [ 7 ] = new SqlParameter ( "@fld_NumeroOperazioni" , row [ "fld_NumeroOperazioni" ] );
        ParameterArray [ 8 ] = new SqlParameter ( "@fld_AmmontareComplessivo" , row [ "fld_AmmontareComplessivo" ] );
        // This and the next parameter are the ones KQT031 adds to the KQT02 layout. Because they
        // sit in the middle, every later index is shifted by two compared with KQT02Save.
        ParameterArray [ 9 ] = new SqlParameter ( "@fld_IDConsorzioSocietaCapogruppo" , row [ "fld_IDConsorzioSocietaCapogruppo" ] );

        ParameterArray [ 10 ] = new SqlParameter ( "@fld_IDSocietaPartecipanteQC" , row [ "fld_IDSocietaPartecipanteQC" ] );
        ParameterArray [ 11 ] = new SqlParameter ( "@fld_SoggettoRichiedenteIVRimborso" , row [ "fld_SoggettoRichiedenteIVRimborso" ] );
        // As in KQT02Save, @pb_Annullamento reads the fld_PeriodoTrimestrale column.
        ParameterArray [ 12 ] = new SqlParameter ( "@pb_Annullamento" , row [ "fld_PeriodoTrimestrale" ] );
        ParameterArray [ 13 ] = new SqlParameter ( "@fld_FornituraIVPPetrolifero" , row [ "fld_FornituraIVPPetrolifero" ] );
        ParameterArray [ 14 ] = new SqlParameter ( "@fld_DataNascita" , row [ "fld_DataNascita" ] );
        ParameterArray [ 15 ] = new SqlParameter ( "@fld_IDComuneNascita" , row [ "fld_IDComuneNascita" ] );
        // Output for the inserted id. It is retyped to Int below to match the (int) cast.
        ParameterArray [ 16 ] = new SqlParameter ( "@pid_Inserted" , SqlDbType . BigInt );

        ParameterArray [ 1 ] . Direction = ParameterDirection . InputOutput;
        ParameterArray [ 1 ] . SqlDbType = SqlDbType . Int;
        // 16 equals the array length minus one, and the return cast uses the same index.
        ParameterArray [ 16 ] . Direction = ParameterDirection . Output;
        ParameterArray [ 16 ] . SqlDbType = SqlDbType . Int;
        SqlConnection Connection = NorvaVel . EZConnection;
        SqlCommand Command = new SqlCommand ( );
        try
        {
          Command . CommandText = "[dbo].[sp_Put_dichiarazione_Iva_Trimestrali_KQT031]";
          Command . CommandType = CommandType . StoredProcedure;
          Command . Connection = Connection;
          Command . CommandTimeout = NorvaVel . LocalCommandTimeout;
          Command.Parameters.AddRange( ParameterArray);
          // Runs on an already-open connection only; the output values are set once this returns.
          Command . ExecuteNonQuery ( );
          NorvaVel . CloseConnection ( Connection );
          // Updates the caller's row with the id the procedure returned.
          row[ "fld_Id"]=ParameterArray[1].Value;
          // Index 16 is the last slot of this seventeen-element array.
          return (int) ParameterArray [ 16 ] . Value;
        }
        catch ( Exception ex )
        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }
      }

      /// <summary>
      /// Reads the KQT032 data set with the same parameterless fill-and-close sequence as the other
      /// read methods.
      /// </summary>
      public DataSet KQT032GetDataSet()
      {
        SqlConnection Connection = NorvaVel . EZConnection;
        DataSet ResultSet = new DataSet ( );
        SqlDataAdapter DataAdapter = new SqlDataAdapter ( );
        SqlCommand Command = new SqlCommand ( );
        try
        {
          Command . CommandText = "[dbo].[sp_Get_dichiarazione_Iva_Trimestrali_KQT032]";
          Command . CommandType = CommandType . StoredProcedure;
          Command . Connection = Connection;
          Command . CommandTimeout = NorvaVel . LocalCommandTimeout;
          DataAdapter . SelectCommand = Command;
          DataAdapter . Fill ( ResultSet );
          NorvaVel . CloseConnection ( Connection );
          return ResultSet;
        }
        catch ( Exception ex )
        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }
      }

      /// <summary>
      /// Builds exactly the same fourteen parameters from the same columns as KQT02Save, and
      /// differs only in the put procedure it calls. A column change for one of these two forms
      /// usually has to be repeated in the other.
      /// </summary>
      public int KQT032Save ( bool pb_NewChecked , DataRow row )
      {
        // Fourteen slots; the output is at index 13, as in KQT02Save.
        SqlParameter [ ] ParameterArray = new SqlParameter [ 14 ];
        ParameterArray [ 0 ] = new SqlParameter ( "@pb_NewChecked" , pb_NewChecked );
        ParameterArray [ 1 ] = new SqlParameter ( "@fld_Id" , row [ "fld_Id" ] );
        ParameterArray [ 2 ] = new SqlParameter ( "@fld_Anno" , row [ "fld_Anno" ] );
        ParameterArray [ 3 ] = new SqlParameter ( "@fld_Mese" , row [ "fld_Mese" ] );
        ParameterArray [ 4 ] = new SqlParameter ( "@fld_PIVA" , row [ "fld_PIVA" ] );
        ParameterArray [ 5 ] = new SqlParameter ( "@fld_CodFisc" , row [ "fld_CodFisc" ] );
        ParameterArray [ 6 ] = new SqlParameter ( "@fld_Rettifica" , row [ "fld_Rettifica" ] );
        ParameterArray [ 7 ] = new SqlParameter ( "@fld_NumeroOperazioni" , row [ "fld_NumeroOperazioni" ] );
        ParameterArray [ 8 ] = new SqlParameter ( "@fld_AmmontareComplessivo" , row [ "fld_AmmontareComplessivo" ] );
        ParameterArray [ 9 ] = new SqlParameter ( "@fld_SoggettoRichiedenteIVRimborso" , row [ "fld_SoggettoRichiedenteIVRimborso" ] );
        // Again @pb_Annullamento takes the fld_PeriodoTrimestrale column.
        ParameterArray [ 10 ] = new SqlParameter ( "@pb_Annullamento" , row [ "fld_PeriodoTrimestrale" ] );
        ParameterArray [ 11 ] = new SqlParameter ( "@fld_DataNascita" , row [ "fld_DataNascita" ] );
        ParameterArray [ 12 ] = new SqlParameter ( "@fld_IDComuneNascita" , row [ "fld_IDComuneNascita" ] );
        ParameterArray [ 13 ] = new SqlParameter ( "@pid_Inserted" , SqlDbType . BigInt );

        ParameterArray [ 1 ] . Direction = ParameterDirection . InputOutput;
        ParameterArray [ 1 ] . SqlDbType = SqlDbType . Int;
        // Output for the inserted id; Int here is what keeps the (int) cast at the return valid.
        ParameterArray [ 13 ] . Direction = ParameterDirection . Output;
        ParameterArray [ 13 ] . SqlDbType = SqlDbType . Int;
        SqlConnection Connection = NorvaVel . EZConnection;
        SqlCommand Command = new SqlCommand ( );
        try
        {
          // The only line that separates this method's behaviour from KQT02Save.
          Command . CommandText = "[dbo].[sp_Put_dichiarazione_Iva_Trimestrali_KQT032]";
          Command . CommandType = CommandType . StoredProcedure;
          Command . Connection = Connection;
          Command . CommandTimeout = NorvaVel . LocalCommandTimeout;
          Command.Parameters.AddRange( ParameterArray);
          // Needs an open connection; any failure here skips CloseConnection and is wrapped by the
          // catch.
          Command . ExecuteNonQuery ( );
          NorvaVel . CloseConnection ( Connection );
          // Copies the returned id into the row so that a repeated save sends it as @fld_Id.
          row[ "fld_Id"]=ParameterArray[1].Value;
          // A DBNull output makes this cast throw, and the caller receives it as
          // NotSupportedException.
          return (int) ParameterArray [ 13 ] . Value;
        }
        catch ( Exception ex )
        {
          throw new NotSupportedException ( "NorvaVel: Stored procedure  exec sp_Getbusiness_declaration_T_05_20080619_rev_05 ,SqlCliente: " , ex );
        }
      }
    }
}
