/*
 * Imports entity rows from the first worksheet of an Excel workbook into the database by building
 * T-SQL text and running it in batches. ImportFromExcel reads columns A to Z row by row, turns
 * each cell into a quoted literal or null, and appends one fentied2 call per row to a batch string
 * that starts with calls to fentied0 and fentied1. FlushBatch closes a batch with subsidiary,
 * decimal and user setup, runs it in one transaction, and returns a new batch prefix for the next
 * group of rows. PrepareEntityProcedures builds and runs a script that clears staging tables, adds
 * a column if it is missing, and recreates the fentied0 and fentied1 procedures.
 */
namespace RALNOBEX.SystemForms
{
    using Controls;
    using NorvaVel;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Appends a setup script to the incoming text, runs the whole string in one transaction,
        /// then returns a new short string that starts with "exec fentied0 " and ends with "  end".
        /// Whatever the caller passes in is executed as the start of the script, and none of the
        /// executed text is returned.
        /// </summary>
        private string PrepareEntityProcedures(string sql)
        {
            // The object_id check with type 'U' makes the delete and truncate run only when the
            // table exists, so the script does not fail on a database without these staging
            // tables.
            sql = sql + "  if object_id('dbo.entied', 'U') is not null" + "  " + " delete dbo.entied" + "  ";
            sql = sql + "  if object_id('dbo.vtentied', 'U') is not null" + "  " + " truncate table dbo.vtentied" + "  ";
            // The sys.columns lookup makes the alter run once. Because the new column is not null,
            // it needs the default constraint so that rows already in the table get an empty
            // string.
            sql = sql + "  if not exists(select * from sys.columns where Name = N'zipcode2' and Object_ID = Object_ID(N'dbo.multientied'))" + "  " + " alter table dbo.multientied add zipcode2 nvarchar(max) not null constraint " + "  " + " DF_multientied_zipcode2 default ''" + "  ";
            // The procedure is dropped and then recreated as a stub through exec, because create
            // procedure must be the first statement in its batch. The alter that follows then sets
            // the real body.
            sql = sql + "  if object_id('fentied0', 'P') is not null" + "  " + " drop procedure fentied0" + "  ";
            sql = sql + "  if object_id('fentied0', 'P') is null" + "  " + " exec('create procedure fentied0 as select 0 ')" + "  ";
            // Inside the exec('...') literal, doubled single quotes become single quotes in the
            // dynamic SQL. The body of fentied0 sets the subsidiary, the user context and the
            // default currency from the current EZInstance values.
            sql = sql + "  exec('alter procedure fentied0 as  " + "  " + "set nocount on " + "  ";
            sql = sql + "exec dbo.SetSubsidiary ''" + EZInstance.Subsidiary + "''";
            sql = sql + "exec dbo.spSetGlobalContextAndDateFormatAndUser '';" + EZInstance.UserName + "''";
            sql = sql + "exec dbo.SetDefaultCurrency ''" + EZInstance.DefaultCurrency + "''";
            sql = sql + "end')" + "  ";
            // fentied1 goes through the same drop, stub create and alter sequence as fentied0.
            sql = sql + "  if object_id('fentied1', 'P') is not null" + "  " + " drop procedure fentied1" + "  " + "  ";
            sql = sql + "  if object_id('fentied1', 'P') is null" + "  " + " exec('create procedure fentied1 as select 0 ')" + "  ";
            sql = sql + "  exec('alter procedure fentied1 as  " + "  " + "set nocount on" + "  " + "costAmount = 0 " + "  " + "exec shSetGlobal";
            sql = sql + "  execute('";
            sql = sql + "declare @entityID int,";
            sql = sql + "		@defaultStateID int,";
            sql = sql + "		@defaultCountryID int,";
            sql = sql + "		@name nvarchar(100),";
            sql = sql + "		@definition varchar(max)	";
            sql = sql + "select";
            // Tokens wrapped in semicolons, such as ';name;' and ';nextkey GL010200 -1;', are not
            // replaced by this method; they stay in the script exactly as written.
            sql = sql + "		@entityID = ';nextkey GL010200 -1;',";
            sql = sql + "		@defaultStateID = 1,";
            sql = sql + "		@defaultCountryID = 1,";
            sql = sql + "		@name = ';name;',";
            sql = sql + "		@definition = ';definition_;'";
            // The column list has 38 entries, and the values list below has 38 in the same order.
            // AddressID and Status are fixed at '1', and LangID and [901SubID] at 1, so a new
            // column needs a value at the matching position.
            sql = sql + "insert into vtEntIEd";
            sql = sql + " ( ";
            sql = sql + "EntityID ,";
            sql = sql + "EntityType ,";
            sql = sql + "GroupID ,";
            sql = sql + "AddressID ,";
            sql = sql + "AddressLine1 ,";
            sql = sql + "AddressLine2 ,";
            sql = sql + "AddressLine3 ,";
            sql = sql + "AddressLine4 ,";
            sql = sql + "City ,";
            sql = sql + "StateID ,";
            sql = sql + "ZipCode ,";
            sql = sql + "CountryID ,";
            sql = sql + "Status ,";
            sql = sql + "Name ,";
            sql = sql + "LangID ,";
            sql = sql + "FirstName ,";
            sql = sql + "MiddleName ,";
            sql = sql + "LastName ,";
            sql = sql + "Initials ,";
            sql = sql + "Salutation ,";
            sql = sql + "Position ,";
            sql = sql + "Phone1 ,";
            sql = sql + "Phone1Type ,";
            sql = sql + "Phone1Ext ,";
            sql = sql + "Phone2 ,";
            sql = sql + "Phone2Type ,";
            sql = sql + "Phone2Ext ,";
            sql = sql + "Fax ,";
            sql = sql + "Telex ,";
            sql = sql + "EMail ,";
            sql = sql + "URL ,";
            sql = sql + "BankAccount ,";
            sql = sql + "BankPayDueDate ,";
            sql = sql + "BankAccountVendor ,";
            sql = sql + "Taxable ,";
            sql = sql + "DefaultCurrency ,";
            sql = sql + "[901SubID]";
            sql = sql + " , zipcode2 " + "  ";
            sql = sql + ") values ( " + "  ";
            sql = sql + "@entityID ," + "  ";
            sql = sql + "';type;' ," + "  ";
            sql = sql + "';grp;' ," + "  ";
            sql = sql + "'1' ," + "  ";
            sql = sql + "';address1;',";
            sql = sql + "';address2;',";
            sql = sql + "';address3;',";
            sql = sql + "';address4;',";
            sql = sql + "';city;',";
            sql = sql + "';statecode;',";
            sql = sql + "';zipcode;',";
            sql = sql + "';countrycode;',";
            sql = sql + "'1'," + "  ";
            sql = sql + "@name," + "  ";
            sql = sql + "1," + "  ";
            sql = sql + "';fname;'," + "  ";
            sql = sql + "';mname;'," + "  ";
            sql = sql + "';lname;'," + "  ";
            sql = sql + "';initials;'," + "  ";
            sql = sql + "';saludo;'," + "  ";
            sql = sql + "';position;'," + "  ";
            sql = sql + "';phone1;'," + "  ";
            sql = sql + "';phone1type;'," + "  ";
            sql = sql + "';phone1ext;'," + "  ";
            sql = sql + "';phone2;'," + "  ";
            sql = sql + "';phone2type;'," + "  ";
            sql = sql + "';phone2ext;'," + "  ";
            sql = sql + "';fax;'," + "  ";
            sql = sql + "';telex;'," + "  ";
            sql = sql + "';email;'," + "  ";
            sql = sql + "';url;'," + "  ";
            sql = sql + "';bankaccountc;'," + "  ";
            sql = sql + "';daystopay;'," + "  ";
            sql = sql + "';bankaccountv;'," + "  ";
            sql = sql + "';taxable;'," + "  ";
            sql = sql + "';defaultcurrency;'," + "  ";
            sql = sql + "1";
            sql = sql + " , ';zipcode2;'" + "  ";
            sql = sql + ")" + "  ";
            sql = sql + "  exec dbo.EZ_VALIDATE_CUSTOMERS " + "  " + ";'" + "  ";
            sql = sql + "select " + "  ";
            sql = sql + "';fname;'+' '+";
            sql = sql + "';mname;'+' '+";
            sql = sql + "';lname;'+' '+";
            sql = sql + "';initials' " + "  ";
            sql = sql + "begin" + "  " + "  ";
            // The full script, including the caller's text, runs as one transaction. sql is then
            // reassigned, so the returned string holds only the short fentied0 call.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql);
            sql = "exec fentied0 ";
            sql += "  end";
            return sql;
        }

        /// <summary>
        /// Returns false if Excel cannot be started or if anything in the read loop throws. Returns
        /// true once it reaches a row whose column A or B is blank.
        /// </summary>
        private bool ImportFromExcel()
        {
            Microsoft.Office.Interop.Excel.Application app;
            try
            {
                // Creating the Excel COM object throws if Excel is not available. The catch maps
                // that to null so the user sees message 229 instead of an exception.
                app = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
                app = null;
            }
            if (app == null)
            {
                MessageBox.Show(
                    EZInstance.GetTextString(229),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return false;
            }

            string                              sql               = string.Empty;
            bool                                ok                = true;
            // row is incremented before each read, so the first row read is row 3 and rows 1 and 2
            // are never imported.
            int                                 row               = 2;
            // passes counts the rows appended since the last flush and is reset to 0 when a batch
            // is flushed. idnext is the look-ahead row number.
            int                                 passes            = 0;
            int                                 idnext            = 0;
            Microsoft.Office.Interop.Excel.Range excelRange       = null;
            System.Array                        val_array         = null;
            System.Array                        val_nextrow_array = null;

            // Define variables
            string type       = string.Empty;
            string grp        = string.Empty;
            string address1   = string.Empty;
            string address2   = string.Empty;
            string address3   = string.Empty;
            string address4   = string.Empty;
            string city       = string.Empty;
            string statecode  = string.Empty;
            string zipcode    = string.Empty;
            string countrycode= string.Empty;
            string name       = string.Empty;
            string fname      = string.Empty;
            string mname      = string.Empty;
            string lname      = string.Empty;
            string initials   = string.Empty;
            string saludo     = string.Empty;
            string position   = string.Empty;
            string phone1     = string.Empty;
            string phone1type = string.Empty;
            string phone1ext  = string.Empty;
            string phone2     = string.Empty;
            string phone2type = string.Empty;
            string phone2ext  = string.Empty;
            string fax        = string.Empty;
            string telex      = string.Empty;
            string email      = string.Empty;

            try
            {
                Microsoft.Office.Interop.Excel.Workbook xlWorkBook;
                // Opens the workbook at the path typed into the vul control. Every optional Open
                // argument is passed as Type.Missing so Excel uses its defaults.
                xlWorkBook = 
                    app.Workbooks.Open(
                        this.vul.Text,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing);

                Sheets xlSheets = xlWorkBook.Sheets;
                // Only the first sheet is read, and get_Item on Sheets is 1-based.
                Worksheet xlWorksheet = (Worksheet)xlSheets.get_Item(1);
                // This prefix matches the string FlushBatch returns, so every batch begins with
                // the same two calls.
                sql += "exec fentied0 ";
                sql += "exec fentied1 ";

                while (ok)
                {
                    row++;
                    passes++;
                    // Reads A to Z of the current row as one range. get_Value on a multi-cell
                    // range returns a 1-based two-dimensional array, so GetValue(1, 11) is column
                    // K of that row. For example, row 5 reads A5:Z5.
                    excelRange	= xlWorksheet.get_Range("A" + row.ToString(), "Z" + row.ToString());
                    val_array	= (System.Array)excelRange.Cells.get_Value(Type.Missing);
                    // A blank type (column A) or group (column B) marks the end of the data, and
                    // that row is not added. passes != 1 means at least one row is still waiting
                    // to be flushed. For example, with data in rows 3 to 7 and a large vvv, row 8
                    // gives passes 6 and the last batch is flushed. Right after a flush, the
                    // stopping row gives passes 1 and nothing is run.
                    if (val_array.GetValue(1, 1) == null ||
                        string.IsNullOrEmpty(val_array.GetValue(1, 1).ToString().Trim()) ||
                        val_array.GetValue(1, 2) == null ||
                        string.IsNullOrEmpty(val_array.GetValue(1, 2).ToString().Trim()))
                    {
                        if (passes != 1) this.FlushBatch(sql);
                        ok = false;
                        break;
                    }

                    // Each cell becomes either the bare SQL word null or a single-quoted literal
                    // with inner quotes doubled, so O'Brien becomes 'O''Brien'. The check above
                    // guarantees A and B are non-blank, so type and group always get the quoted
                    // form.
                    string typeValue = (val_array.GetValue(1, 1) == null || 
                        string.IsNullOrEmpty(val_array.GetValue(1, 1).ToString().Trim())) ? "null" : 
                        "'" + val_array.GetValue(1, 1).ToString().Trim().Replace("'", "''") + "'";
                    string groupValue = (val_array.GetValue(1, 2) == null || 
                    string.IsNullOrEmpty(val_array.GetValue(1, 2).ToString().Trim())) ? "null" : 
                    "'" + val_array.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";
                    type = typeValue;
                    grp = groupValue;
                    // Columns C to Z map in order to address1 through email. The second GetValue
                    // argument is the 1-based column number.
                    address1 = (val_array.GetValue(1, 3) == null || string.IsNullOrEmpty(val_array.GetValue(1, 3).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";
                    address2 = (val_array.GetValue(1, 4) == null || string.IsNullOrEmpty(val_array.GetValue(1, 4).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";
                    address3 = (val_array.GetValue(1, 5) == null || string.IsNullOrEmpty(val_array.GetValue(1, 5).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";
                    address4 = (val_array.GetValue(1, 6) == null || string.IsNullOrEmpty(val_array.GetValue(1, 6).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";
                    city = (val_array.GetValue(1, 7) == null || string.IsNullOrEmpty(val_array.GetValue(1, 7).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";
                    statecode = (val_array.GetValue(1, 8) == null || string.IsNullOrEmpty(val_array.GetValue(1, 8).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'";
                    zipcode = (val_array.GetValue(1, 9) == null || string.IsNullOrEmpty(val_array.GetValue(1, 9).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'";
                    countrycode = (val_array.GetValue(1, 10) == null || string.IsNullOrEmpty(val_array.GetValue(1, 10).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'";
                    name = (val_array.GetValue(1, 11) == null || string.IsNullOrEmpty(val_array.GetValue(1, 11).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'";
                    fname = (val_array.GetValue(1, 12) == null || string.IsNullOrEmpty(val_array.GetValue(1, 12).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'";
                    mname = (val_array.GetValue(1, 13) == null || string.IsNullOrEmpty(val_array.GetValue(1, 13).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'";
                    lname = (val_array.GetValue(1, 14) == null || string.IsNullOrEmpty(val_array.GetValue(1, 14).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'";
                    initials = (val_array.GetValue(1, 15) == null || string.IsNullOrEmpty(val_array.GetValue(1, 15).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 15).ToString().Trim().Replace("'", "''") + "'";
                    saludo = (val_array.GetValue(1, 16) == null || string.IsNullOrEmpty(val_array.GetValue(1, 16).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 16).ToString().Trim().Replace("'", "''") + "'";
                    position = (val_array.GetValue(1, 17) == null || string.IsNullOrEmpty(val_array.GetValue(1, 17).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 17).ToString().Trim().Replace("'", "''") + "'";
                    phone1 = (val_array.GetValue(1, 18) == null || string.IsNullOrEmpty(val_array.GetValue(1, 18).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 18).ToString().Trim().Replace("'", "''") + "'";
                    phone1type = (val_array.GetValue(1, 19) == null || string.IsNullOrEmpty(val_array.GetValue(1, 19).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 19).ToString().Trim().Replace("'", "''") + "'";
                    phone1ext = (val_array.GetValue(1, 20) == null || string.IsNullOrEmpty(val_array.GetValue(1, 20).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 20).ToString().Trim().Replace("'", "''") + "'";
                    phone2 = (val_array.GetValue(1, 21) == null || string.IsNullOrEmpty(val_array.GetValue(1, 21).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 21).ToString().Trim().Replace("'", "''") + "'";
                    phone2type = (val_array.GetValue(1, 22) == null || string.IsNullOrEmpty(val_array.GetValue(1, 22).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 22).ToString().Trim().Replace("'", "''") + "'";
                    phone2ext = (val_array.GetValue(1, 23) == null || string.IsNullOrEmpty(val_array.GetValue(1, 23).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 23).ToString().Trim().Replace("'", "''") + "'";
                    fax = (val_array.GetValue(1, 24) == null || string.IsNullOrEmpty(val_array.GetValue(1, 24).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 24).ToString().Trim().Replace("'", "''") + "'";
                    telex = (val_array.GetValue(1, 25) == null || string.IsNullOrEmpty(val_array.GetValue(1, 25).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 25).ToString().Trim().Replace("'", "''") + "'";
                    email = (val_array.GetValue(1, 26) == null || string.IsNullOrEmpty(val_array.GetValue(1, 26).ToString().Trim())) ? "null" : "'" + val_array.GetValue(1, 26).ToString().Trim().Replace("'", "''") + "'";
                    // Each row adds one fentied2 call with 26 positional arguments in column order
                    // A to Z. Reordering the concatenation therefore changes which parameter
                    // receives each value.
                    sql += "exec fentied2 ";
                    sql = sql + 
                        type + "," + 
                        grp + "," + 
                        address1 + "," + 
                        address2 + "," + 
                        address3 + "," + 
                        address4 + "," + 
                        city + "," + 
                        statecode + "," + 
                        zipcode + "," + 
                        countrycode + "," + 
                        name + "," + 
                        fname + "," + 
                        mname + "," + 
                        lname + "," + 
                        initials + "," + 
                        saludo + "," + 
                        position + "," + 
                        phone1 + "," + 
                        phone1type + "," + 
                        phone1ext + "," + 
                        phone2 + "," + 
                        phone2type + "," + 
                        phone2ext + "," + 
                        fax + "," + 
                        telex + "," + 
                        email + 
                        ";" + "  " + "  ";
                    // A flush is considered only after vvv rows have been added. It happens only
                    // when the next row is blank in A or B, or differs from the current row in its
                    // trimmed, case-sensitive type or group. A run of rows with the same type and
                    // group is never split, so a batch can exceed vvv. For example, with vvv = 2
                    // and types X, X, X, Y, the batch is flushed after the third X.
                    if (passes >= this.vvv)
                    {
                        idnext = row + 1;
                        excelRange	  = xlWorksheet.get_Range("A" + idnext.ToString(), "Z" + idnext.ToString());
                        val_nextrow_array = (System.Array)excelRange.Cells.get_Value(Type.Missing);
                        if (val_nextrow_array.GetValue(1, 1) == null ||
	                       string.IsNullOrEmpty(val_nextrow_array.GetValue(1, 1).ToString().Trim()) ||
	                       val_array.GetValue(1, 1).ToString().Trim() != val_nextrow_array.GetValue(1, 1).ToString().Trim() ||
	                       val_nextrow_array.GetValue(1, 2) == null ||
	                       string.IsNullOrEmpty(val_nextrow_array.GetValue(1, 2).ToString().Trim()) ||
	                       val_array.GetValue(1, 2).ToString().Trim() != val_nextrow_array.GetValue(1, 2).ToString().Trim())
                        {
                            passes = 0;
                            // FlushBatch returns the fentied0 and fentied1 prefix, so the next
                            // batch starts fresh.
                            sql = this.FlushBatch(sql);
                        }
                    }
                }
            }
            catch
            {
                // type starts empty and keeps the last row's value. Message 230, with the current
                // row number, therefore appears only if the failure happens after at least one row
                // was read. A failure while opening the workbook closes Excel without a message.
                if (!string.IsNullOrEmpty(type.ToString()))
                {
                    MessageBox.Show(
                        EZInstance.GetTextString(230) + " " + row.ToString() + " .",
                        EZInstance.SoftwareName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                // Excel's workbooks are closed and the application quit on both the failure and
                // success paths, so no Excel instance is left running.
                app.Workbooks.Close();
                app.Quit();
                return false;
            }
            app.Workbooks.Close();
            app.Quit();
            return true;
        }

        /// <summary>
        /// Ends the pending fentied2 calls with "end", then adds an execute block. That block
        /// creates a temp table with two rows, subsidiary 1 and EZInstance.Account33311, each with
        /// the foreign-currency and local-currency decimal counts. It also sets the subsidiary and
        /// user context. The whole batch is run in one transaction, and the method returns the
        /// prefix for the next batch.
        /// </summary>
        private string FlushBatch(string sql)
        {
            sql += "end " + "  ";
            sql = sql + "execute('" + "  ";
            sql = sql + "declare @SubsidiaryID smallint" + "  ";
            sql += "create table #decimalandsubsidiary( " + "  " + "	subsidiaryid tinyint, " + "  " + "	fcdecimals   tinyint, " + "  " + "	lcdecimals   tinyint )" + "  ";
            sql = sql + " insert into #DecimalAndSubsidiary " + "  ";
            // The decimal counts and Account33311 are inserted as raw numbers without quotes, so
            // they must format as numeric SQL literals.
            sql = sql + " select 1," + EZInstance.FCAmountDecimals + "," + EZInstance.LCAmountDecimals + " " + "  ";
            sql = sql + " insert into #DecimalAndSubsidiary " + "  ";
            sql = sql + " select " + EZInstance.Account33311 + "," + EZInstance.FCAmountDecimals + "," + EZInstance.LCAmountDecimals + " " + "  ";
            // The doubled quotes are needed because these lines sit inside the execute('...')
            // literal opened above, which is closed by the "')" that follows.
            sql = sql + "exec dbo.SetSubsidiary ''" + EZInstance.Subsidiary + "''";
            sql = sql + "exec dbo.spSetGlobalContextAndDateFormatAndUser '';" + EZInstance.UserName + "''";
            sql = sql + "')" + "  ";
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql);
            // This is the same two-call prefix that ImportFromExcel starts with, so every batch
            // has the same shape.
            sql = "exec fentied0 ";
            sql += "exec fentied1 ";
            return sql;
        }
    }
}
