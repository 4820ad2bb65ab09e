/*
 * Moves data on SQL Server through stored procedures and raw SQL batches. DataReceive runs one
 * procedure on the shared NorvaVel.EZConnection and reports success as a bool. DataSend opens its
 * own connection to master, with retries through OpenConnection, runs caller SQL and a second
 * procedure, then writes a backup, closing that connection on each return after it is opened.
 * ChangeCollationProcedure assembles a script that creates a procedure and runs it on master.
 * OpenConnection and ExecuteSQL turn failures into null and false instead of exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

namespace NorvaVel
{
	public class DBReceiveDataAccess
	{
		public DBReceiveDataAccess()
		{
		}

		/// <summary>
		/// Passes each argument unchanged as a named parameter to sp_UTUpdate_DMData. Because the
		/// command type is StoredProcedure, the names must match the procedure's parameters; the
		/// order in the array does not matter. Returns true only when the call completes. Any
		/// exception raised while the command is set up or executed gives false.
		/// </summary>
		public bool DataReceive(string ps_DBName, string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, int pi_DataOverride, string ps_DanhMucList, bool pb_ProductNorm, bool pb_OpeningAccount, bool pb_OpeningInventory, bool pb_OpeningWarehouse, bool pb_OpeningConstruction, string ps_CtKTList, string ps_CtMHList, string ps_CtNXList, string ps_CtBHList, string ps_CtSXList, string ps_CtTPList, string ps_CtNBList, string ps_CtVATList, string ps_CtGTGTList, string ps_CtBGList, string ps_CtDHList, string ps_CtKhoList, bool pb_ClosingProduct, bool pb_ProductAllocation , bool pb_FixassetAllocation, object ps_Ma_Loai1, object ps_Ma_Loai2, object ps_Ma_Loai3, string ps_UserName)
		{
			//--
			SqlParameter[] arrSqlParams = new SqlParameter[]
											{
												new SqlParameter("@ps_DBName", ps_DBName),
												new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
												new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
												new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
												new SqlParameter("@pi_DataOverride", pi_DataOverride),

												new SqlParameter("@ps_DanhMucList", ps_DanhMucList),
												new SqlParameter("@pb_ProductNorm", pb_ProductNorm),
												new SqlParameter("@pb_OpeningAccount", pb_OpeningAccount),
												new SqlParameter("@pb_OpeningInventory", pb_OpeningInventory),
												new SqlParameter("@pb_OpeningWarehouse", pb_OpeningWarehouse),
												new SqlParameter("@pb_OpeningConstruction", pb_OpeningConstruction),

												new SqlParameter("@ps_CtKTList", ps_CtKTList),
												new SqlParameter("@ps_CtMHList", ps_CtMHList),
												new SqlParameter("@ps_CtNXList", ps_CtNXList),
												new SqlParameter("@ps_CtBHList", ps_CtBHList),
												new SqlParameter("@ps_CtSXList", ps_CtSXList),

												new SqlParameter("@ps_CtTPList", ps_CtTPList),
												new SqlParameter("@ps_CtNBList", ps_CtNBList),
												new SqlParameter("@ps_CtVATList", ps_CtVATList),
												new SqlParameter("@ps_CtGTGTList", ps_CtGTGTList),
												new SqlParameter("@ps_CtBGList", ps_CtBGList),

												new SqlParameter("@ps_CtDHList", ps_CtDHList),
												new SqlParameter("@ps_CtKhoList", ps_CtKhoList),
												new SqlParameter("@pb_ClosingProduct", pb_ClosingProduct),
												new SqlParameter("@pb_ProductAllocation", pb_ProductAllocation),
												new SqlParameter("@pb_FixassetAllocation", pb_FixassetAllocation),
												
												new SqlParameter("@ps_Ma_Loai1", ps_Ma_Loai1),
												new SqlParameter("@ps_Ma_Loai2", ps_Ma_Loai2),
												new SqlParameter("@ps_Ma_Loai3", ps_Ma_Loai3),
												
												new SqlParameter("@ps_UserName", ps_UserName)
											};

			SqlConnection cnn = NorvaVel.EZConnection;
			SqlCommand cmd = new SqlCommand();

			try
			{
				
				cmd.CommandText = "sp_UTUpdate_DMData";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = cnn;
				//--
				cmd.Parameters.AddRange(arrSqlParams);
				// A timeout of 0 makes ADO.NET wait without limit. The other data-access classes
				// use NorvaVel.LocalCommandTimeout instead.
				cmd.CommandTimeout = 0;
				cmd.ExecuteNonQuery();

				NorvaVel.CloseConnection(cnn);

				return true;
			}
			catch
			{

				// Every exception is caught here and turned into false, with no rethrow or
				// logging, so the caller gets no error detail.
				return false;
			}
		}

		/// <summary>
		/// Returns false in three cases: no connection after three attempts, the stored procedure
		/// throws, or the backup statement fails. The caller's ps_SQLCommand runs first and its
		/// result is ignored, so a failure there does not stop the rest.
		/// </summary>
		public bool DataSend(string ps_Server, string ps_UserName, string ps_Password, string ps_SQLCommand, object pd_Ngay_Ct1, object pd_Ngay_Ct2, string ps_BackupPath)
		{

			// Tries up to three times to open a master connection, with a 20-second pause after
			// each failed attempt. Example: if the server never answers, attempts run at i = 0, 1
			// and 2, and each is followed by a sleep. The method then blocks about 60 seconds,
			// plus the time of each failed open, before returning false.
			int i = 0;
			SqlConnection thisConnection = null;
			while (i< 3)
			{
				thisConnection = OpenConnection(ps_Server, ps_UserName, ps_Password, "master");
				if (thisConnection != null && thisConnection.State != System.Data.ConnectionState.Closed)
					break;

				Thread.Sleep(20000);
				i++;
			}

			if (thisConnection == null || thisConnection.State == System.Data.ConnectionState.Closed)
				return false;

			// ExecuteSQL swallows errors, so this batch cannot change the return value. Because it
			// runs on the same connection, a USE in it changes the database that the following
			// statements run in.
			ExecuteSQL(thisConnection, ps_SQLCommand);

			SqlParameter[] arrSqlParams = new SqlParameter[]
											{
												new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
												new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
												
											};

			SqlCommand cmd = new SqlCommand();

			try
			{

				// The procedure name is unqualified. It therefore resolves in master, the initial
				// catalog, unless ps_SQLCommand switched databases.
				cmd.CommandText = "sp_UTUpdate_DMData_AFDN";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = thisConnection;
				//--
				cmd.Parameters.AddRange(arrSqlParams);

				cmd.CommandTimeout = 0;
				cmd.ExecuteNonQuery();

				
			}
			catch
			{

				thisConnection.Close();
				return false;
			}

			// WITH INIT overwrites the backup sets already in the target file. The path is
			// embedded as a T-SQL string literal, so single quotes are doubled and a null path
			// becomes empty. Example: D:\bk\it's.bak is sent as 'D:\bk\it''s.bak'.
			if (!ExecuteSQL(thisConnection, "backup database velvirel to disk = '" + (ps_BackupPath ?? String.Empty).Replace("'", "''") + "' with init"))
			{

				thisConnection.Close();
				return false;
			}

			thisConnection.Close();
			return true;
		}

		/// <summary>
		/// Uses Windows integrated security only when both user name and password are null or
		/// empty. If only one of them is empty, the SQL-login form is built with the empty value.
		/// Any exception while constructing or opening the connection gives null, which DataSend
		/// counts as a failed attempt.
		/// </summary>
		private SqlConnection OpenConnection(string ps_Server, string ps_UserName, string ps_Password, string ps_DBName)
		{
			string str_connection = String.Empty;

			if (String.IsNullOrEmpty(ps_UserName) && String.IsNullOrEmpty(ps_Password))
				str_connection = "Server=" + ps_Server + ";" + "Connection  Timeout=60;" + "initial catalog= "+ps_DBName+";Trusted_Connection=True";
			else
				str_connection = "Server=" + ps_Server + ";" + "Connection  Timeout=60;" + "initial catalog= " + ps_DBName + "; User Id=" + ps_UserName + "; Password=" + ps_Password + "";

			try
			{

				SqlConnection thisConnection = new SqlConnection(str_connection);
				thisConnection.Open();
				return thisConnection;
			}
			catch
			{

				return null;
			}
		}

		/// <summary>
		/// Runs the text as one batch with no timeout and returns true on completion, false on any
		/// exception. The caller keeps ownership of the connection, which is not closed here.
		/// </summary>
		private bool ExecuteSQL(SqlConnection thisConnection, string ps_SQLCommand)
		{
			SqlCommand cmd = new SqlCommand();

			try
			{

				cmd.CommandText = ps_SQLCommand;
				cmd.CommandType = System.Data.CommandType.Text;
				cmd.Connection = thisConnection;
				cmd.CommandTimeout = 0;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Builds the text of CREATE PROCEDURE z_UT_rpt_Timage by appending fragments, then runs it
		/// on a new master connection. The method returns void and both ExecuteSQL results are
		/// discarded, so the caller gets no sign of success or failure.
		/// </summary>
		public void ChangeCollationProcedure(string ps_Server, string ps_UserName, string ps_Password, string ps_DBName)
		{

			string ps_SQLCommand = string.Empty;


			// The fragments are joined with no line breaks. The trailing spaces keep tokens apart,
			// so removing them can fuse keywords.
			ps_SQLCommand = ps_SQLCommand + "Create Procedure [dbo].[z_UT_rpt_Timage]  ";
			ps_SQLCommand = ps_SQLCommand + "		@pcStatement nvarchar(2000)   ";
			ps_SQLCommand = ps_SQLCommand + "AS  ";
			ps_SQLCommand = ps_SQLCommand + "	Declare   ";
			ps_SQLCommand = ps_SQLCommand + "  		@pcSQLSelect nvarchar(2000),  ";
			ps_SQLCommand = ps_SQLCommand + "  		@pcSQLInsert nvarchar(2000),   ";
			ps_SQLCommand = ps_SQLCommand + "		@pcSQLCreateProcedure nvarchar(2000)   " +
					"   ";
			ps_SQLCommand = ps_SQLCommand + "	Select   ";
			// @pcSQLSelect is @pcStatement with the text 'CREATE procedure' removed and ' resolve
			// Actual_Name' appended. It is later executed to fill #tmpDSCot.
			ps_SQLCommand = ps_SQLCommand + "  		@pcSQLSelect = Replace(@pcStatement,'CREATE procedure','') + ' resolve Actual_Name'  ";
			ps_SQLCommand = ps_SQLCommand + "	Set @pcSQLInsert =	    " +
					"   ";
			// From here to the quote after Deallocate csrSQLCot, the T-SQL is one string literal
			// assigned to @pcSQLInsert. Quotes inside it are therefore doubled, and @pcSQLSelect
			// and @pcStatement are spliced in by concatenation. Nothing in it runs until
			// exec(@pcSQLInsert).
			ps_SQLCommand = ps_SQLCommand + "	'Create table #tmpDSCot   " +
					"		(  " +
					"        Actual_Name nvarchar(100),   " +
					"	    Type_Name nvarchar(100),   " +
					"	    Precision int,   " +
					"	    Xprec int,   " +
					"	    Yprec int,   " +
					"	    Xtype int   " +
					"		)   ";
			ps_SQLCommand = ps_SQLCommand + "   " +
					"	Create table #tmpBC   ";
			ps_SQLCommand = ps_SQLCommand + "		(  " +
					"	    column_name nvarchar(100),   " +
					"	    system_type_name nvarchar(100),   " +
					"	    max_length int,   " +
					"	    precision int,   " +
					"	    scale int   " +
					"		)   ";
			ps_SQLCommand = ps_SQLCommand + "	insert into #tmpDSCot(Actual_Name,Type_name,Precision,Xprec,Yprec,Xtype)   ";
			ps_SQLCommand = ps_SQLCommand + "	execute ' + @pcSQLSelect + '; 	   ";
			ps_SQLCommand = ps_SQLCommand + "   ";
			// #tmpBC receives the column description that the system procedure
			// sp_describe_first_result_set returns for @pcStatement.
			ps_SQLCommand = ps_SQLCommand + "	insert into #tmpBC exec sp_describe_first_result_set N''' + @pcStatement + ''';  ";
			ps_SQLCommand = ps_SQLCommand + "   ";
			ps_SQLCommand = ps_SQLCommand + "	Create table #tmpSQLInsert(SQLInsert nvarchar(2000))   " +
					"   ";
			ps_SQLCommand = ps_SQLCommand + "	Declare @pcSQLInsert nvarchar(2000), @pcActualName nvarchar(100),   " +
					"	 @pcType_name nvarchar(100), @piPrecision int,@piXprec int, @piYprec int,@piXtype int   " +
					"   ";
			// This cursor walks #tmpDSCot one column at a time. The CASE on the numeric @piXtype
			// picks a template that produces an Insert into #tmpSQLInsert statement. That
			// statement selects a type label and the column name from @pcStatement and ends with '
			// Union '.
			ps_SQLCommand = ps_SQLCommand + "	Declare csrDSCot cursor for   " +
					"	select Actual_Name, Type_name, Precision, Xprec, Yprec, Xtype from #tmpDSCot   " +
					"   ";
			ps_SQLCommand = ps_SQLCommand + "	Open csrDSCot   ";
			ps_SQLCommand = ps_SQLCommand + "	Fetch Next From  csrDSCot Into  @pcActualName, @pcType_name,@piPrecision, @piXprec, @piYprec, @piXtype   ";
			ps_SQLCommand = ps_SQLCommand + "		While @@Fetch_Status = 0   ";
			ps_SQLCommand = ps_SQLCommand + "  		Begin   ";
			ps_SQLCommand = ps_SQLCommand + "    		Select @pcSQLInsert = Case @piXtype  When 167 Then  '   " +
					"   ";
			ps_SQLCommand = ps_SQLCommand + "	''Insert into #tmpSQLInsert(SQLInsert)   " +
					"    		  	select ''''Select ' +''select ''''''+ @pcType_name + '(''+ convert(char(2),@piPrecision) +'')'  +''' A, '''' ''''+ ''+ @pcActualName + '' + ''''''''' + @pcActualName + '''''' from ' + @pcStatement + ' Union '''''   ";
			ps_SQLCommand = ps_SQLCommand + "	''When 56 THEN 'Insert into #tmpSQLInsert(SQLInsert)   " +
					"			select ''Select ''''int''''+ '' A, ''''''+ ''+ @pcActualName + '' + ''''''''' + @pcActualName + ''''''  from ' + @pcStatement + ' Union '''''   " +
					"	When 108 THEN 'Insert into #tmpSQLInsert(SQLInsert)   " +
					"			select ''Select ''''numeric(' + convert(nvarchar(2)	,@piXprec) + ',' + convert(nvarchar(2)	,@piYprec) + ')''+ '' A, ''''''+ ''+ @pcActualName + '' + ''''''''' + @pcActualName + ''''''  from ' + @pcStatement + ' Union '''''   " +
					"	When 61 THEN 'Insert into #tmpSQLInsert(SQLInsert)   " +
					"			select ''Select ''''datetime''''+ '' A, ''''''+ ''+ @pcActualName + '' + ''''''''' + @pcActualName + ''''''  from ' + @pcStatement + ' Union '''''   ";
			ps_SQLCommand = ps_SQLCommand + "   " +
					"	When 231 THEN 'Insert into #tmpSQLInsert(SQLInsert)   " +
					"			select ''Select ''''nvarchar''''+ ''(''+ convert(char(5),(' + convert(char(3),@piPrecision) + '/2)) +''+ '' A, ''''''+ ''+ @pcActualName + '' + ''''''''' + @pcActualName + ''''''  from ' + @pcStatement + ' Union '''''   " +
					"   " +
					"	When 175 THEN 'Insert into #tmpSQLInsert(SQLInsert)   " +
					"			select ''Select ''''char''''+ ''(''+ convert(char(2),' + convert(char(3),@piPrecision) + ') +''+ '' A, ''''''+ ''+ @pcActualName + '' + ''''''''' + @pcActualName + ''''''  from ' + @pcStatement + ' Union '''''   " +
					"   " +
					"	When 173 THEN 'Insert into #tmpSQLInsert(SQLInsert)   " +
					"			select ''Select ''''binary''''+ ''(''+ convert(char(2),' + convert(char(3),@piPrecision) + ') +''+ '' A, ''''''+ ''+ @pcActualName + '' + ''''''''' + @pcActualName + ''''''  from ' + @pcStatement + ' Union '''''   ";
			ps_SQLCommand = ps_SQLCommand + "	When 167 THEN 'Insert into #tmpSQLInsert(SQLInsert)   " +
					"			select ''Select ''''varchar''''+ ''(''+ convert(char(2),' + convert(char(3),@piPrecision) + ') +''+ '' A, ''''''+ ''+ @pcActualName + '' + ''''''''' + @pcActualName + ''''''  from ' + @pcStatement + ' Union '''''   " +
					"	When 165 THEN 'Insert into #tmpSQLInsert(SQLInsert)   " +
					"			select ''Select ''''varbinary''''+ ''(''+ convert(char(2),' + convert(char(3),@piPrecision) + ') +''+ '' A, ''''''+ ''+ @pcActualName + '' + ''''''''' + @pcActualName + ''''''  from ' + @pcStatement + ' Union '''''   " +
					"	When 59 THEN 'Insert into #tmpSQLInsert(SQLInsert)   " +
					"			select ''Select ''''real''''+ '' A, ''''''+ ''+ @pcActualName + '' + ''''''''' + @pcActualName + ''''''  from ' + @pcStatement + ' Union '''''   " +
					"   ";
			ps_SQLCommand = ps_SQLCommand + "	End   " +
					"	Fetch Next From  csrDSCot Into  @pcActualName, @pcType_name,@piPrecision, @piXprec, @piYprec, @piXtype   ";
			ps_SQLCommand = ps_SQLCommand + "  	end   " +
					"	Close csrDSCot   " +
					"	Deallocate csrDSCot   ";
			ps_SQLCommand = ps_SQLCommand + "   ";
			// Rows holding only 'Union' are deleted. The second cursor then executes each
			// remaining statement text in turn.
			ps_SQLCommand = ps_SQLCommand + "	DELETE FROM #tmpSQLInsert WHERE SQLInsert IN (''Union'')   " +
					"	Declare @pcSQLInsertTam nvarchar(2000)   " +
					"	Declare csrSQLCot cursor for   " +
					"	select SQLInsert from #tmpSQLInsert   " +
					"   ";
			ps_SQLCommand = ps_SQLCommand + "	Open csrSQLCot   " +
					"	Fetch Next From  csrSQLCot Into  @pcSQLInsertTam   " +
					"		While @@Fetch_Status = 0   " +
					"  		Begin   ";
			ps_SQLCommand = ps_SQLCommand + "	exec (@pcSQLInsertTam)   " +
					"	Fetch Next From  csrSQLCot Into  @pcSQLInsertTam   " +
					"  	end   ";
			ps_SQLCommand = ps_SQLCommand + "	Close csrSQLCot   " +
					"	Deallocate csrSQLCot'   ";
			ps_SQLCommand = ps_SQLCommand + "   " +
					"	  Select   ";
			// Builds the text of procedure rpt_Timage from #tmpBC rows. The text is right-trimmed,
			// its last character is dropped, and ' AS ' plus @pcStatement is appended. Example:
			// '...[rpt_Timage] x nvarchar(10 ),' loses its final comma before ' AS ' is added.
			ps_SQLCommand = ps_SQLCommand + "  		@pcSQLCreateProcedure = 'Create procedure [dbo].[rpt_Timage] '   " +
					"  		+ @pcActualName + ' ' + Type_Name + '(' + convert(char(3),precision) + '),'   " +
					"  		From #tmpBC;     " +
					"	Set @pcSQLCreateProcedure = substring(Rtrim(@pcSQLCreateProcedure),1, (len(Rtrim(@pcSQLCreateProcedure)) - 1) )+ ' AS ' + @pcStatement    ";
			ps_SQLCommand = ps_SQLCommand + "			    " +
					"	exec(@pcSQLInsert)    " +
					"	exec(@pcSQLCreateProcedure)    ";
			ps_SQLCommand = ps_SQLCommand + "							" ;
			// CREATE PROCEDURE takes everything up to the end of the batch. This GRANT therefore
			// becomes part of the procedure body and runs each time z_UT_rpt_Timage executes, not
			// when the script is sent.
			ps_SQLCommand = ps_SQLCommand + "	GRANT EXECUTE ON [dbo].[z_UTInsert_rpt_Timage] TO [Public] ";


			SqlConnection thisConnection = OpenConnection(ps_Server, ps_UserName, ps_Password, "master");
			ExecuteSQL(thisConnection, ps_SQLCommand);
			ExecuteSQL(thisConnection, "execute [" + (ps_DBName ?? String.Empty).Replace("]", "]]") + "]' with init");
		}
	}
}
