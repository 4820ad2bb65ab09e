/*
 * Loads price-list rows from the first worksheet of an Excel workbook through Excel interop and
 * turns each row into SQL INSERT text that is sent to the database in batches, each batch being
 * one transaction. There are two import paths with the same shape. ImportOrderFile empties the
 * lines table apart from InventoryCode '999999' and rebuilds the whole header table.
 * ImportInventoryFile stages rows in a temporary table, replaces only the headers of the customers
 * found there, and then appends the staged lines. Each import reads from row 3 until column A or B
 * is empty and builds the batch in one string. It hands that string to its Save...Batch partner,
 * which adds the log insert, the header rebuild and the COMMIT, runs it, and returns the opening
 * text of the next batch. A batch is cut only after BatchSize rows, and only between rows that
 * differ in column A or B.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Microsoft.Office.Interop.Excel;

using NorvaVel;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Formulario que permite realizar la actualizacion de las Listas de Precios a traves de la carga de lineas en un archivo EXCEL
    /// </summary>
    public partial class FormUpdateLists : Controls.FormControl
    {
        #region Procesar EXCEL

       /// <summary>
       /// Procedimiento que realiza la lectura de las Listas de Precios
       /// </summary>
       /// <returns>Resultado de la carga</returns>
        private bool ImportOrderFile()
        {
            // Holds the SQL text of the current batch. It starts with BEGIN TRANSACTION and gets
            // its COMMIT only when SaveOrderBatch appends it.
            string sqlCommand = string.Empty;
            bool goRead = true;
            // Incremented before each read, so the first row read is row 3 and rows 1 and 2 are
            // never looked at.
            int positionRow = 2;
            // Counts rows read since the start or since the last flush, including the empty row
            // that ends the loop; the end-of-sheet test below relies on that extra count.
            int recordCount = 0;
            int row = 0;
            Range range = null;
            Array myValuesList = null;
            Array val = null;

            string strPriceListDate = "";
            string strCustomerCode = "";
            string strCustomerName = "";
            string strCustomerState = "";
            string strCustomerCountry = "";
            string strCodeProduct = "";
            string strDescProduct = "";
            string strModelProduct = "";
            string strUM1 = "";
            string strQty1 = "";
            string strUM2 = "";
            string strEquivalnce = "";
            string strQty2 = "";
            string strPrice = "";
            string strCurrency = "";
            string strColumn16 = "";
            // Taken once per import, so every line inserted by one run shares the same
            // CreatedDate; the invariant culture keeps this literal in the same ISO 8601 form on
            // any machine.
            string strCreatedDate = "'" + DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "'";

            //Se crear la referencia a la clase donde se va a procesar el archivo Excel
            Microsoft.Office.Interop.Excel.Application oXL = null;
            // Creating the interop object throws when Excel can't be started; the empty catch
            // turns that into the null that is checked just below.
            try
            {
                oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }

            //Se valida que se haya creado la instancia
            if (oXL == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229) /*"No Excel Installed!"*/, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Everything from opening the workbook to the last flush shares one handler, so a
            // failure at any row stops the import and the batch still being built is never sent.
            try
            {
                //Obtener la Hoja de trabajo 
                Microsoft.Office.Interop.Excel.Workbook oWB = oXL.Workbooks.Open(ColumnText24.Text, Type.Missing, Type.Missing,
                                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // Only the first worksheet is read; interop collections are indexed from 1.
                Microsoft.Office.Interop.Excel.Sheets sht = oWB.Sheets;
                //Libro de Excel del cual se va a obtener 
                Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)sht.get_Item(1);


                //SQL Command - Build for To Insert 
                sqlCommand += "BEGIN TRANSACTION";
                // The first transaction begins by deleting all lines except InventoryCode '999999'.
                // Each later batch adds to the lines already committed. SaveOrderBatch reopens the
                // next batch without this statement.
                sqlCommand += " DELETE FROM [ALROLIA_PriceListInventoryLines] WHERE [InventoryCode]<>'999999'";


                //read Excel File 
                while (goRead)
                {
                    positionRow++;
                    recordCount++;

                    // Reads columns A to P of one row in a single call; the result is a 1-based
                    // two-dimensional array, so GetValue(1, c) is column c (1 = A, 16 = P), and
                    // empty cells come back as null.
                    range = oSheet.get_Range("A" + positionRow.ToString(), "P" + positionRow.ToString());
                    myValuesList = (Array)range.Cells.get_Value(Type.Missing);

                    //Si encuentra registros vacios en alguna de las dos primeras columnas, rompe el ciclo de procesamiento y termina el procesamiento de información 
                    if (myValuesList.GetValue(1, 1) == null || string.IsNullOrEmpty(myValuesList.GetValue(1, 1).ToString().Trim())
                        || myValuesList.GetValue(1, 2) == null || string.IsNullOrEmpty(myValuesList.GetValue(1, 2).ToString().Trim()))
                    {
                        // recordCount is 1 here only when the empty row is the first row read
                        // since the start or since the last flush, so there is nothing to send.
                        // Example: rows 3 and 4 filled and row 5 empty give counts 1, 2, 3, and
                        // the batch is sent. If row 3 is already empty, nothing is sent, not even
                        // the opening DELETE, and the method still returns true.
                        if (recordCount != 1)
                        {
                            SaveOrderBatch(sqlCommand);
                        }

                        //Salida del while 
                        goRead = false;
                        break;
                    }



                    //Obtener la información de la Fecha de la Lista de Precios 
                    string strPriceListDate_Tmp;
                    if (myValuesList.GetValue(1, 1) != null && !string.IsNullOrEmpty((myValuesList.GetValue(1, 1).ToString().Trim())))
                    {
                        string prefix_Tmp = "'";
                        // Convert.ToDateTime parses the cell text with the current culture, and
                        // ToShortDateString writes it back in that culture's short date form, so
                        // the quoted literal follows the machine's regional settings. A cell that
                        // can't be parsed throws and ends the import through the catch block.
                        DateTime dateValue_Tmp = Convert.ToDateTime(myValuesList.GetValue(1, 1).ToString());
                        strPriceListDate_Tmp = prefix_Tmp + dateValue_Tmp.ToShortDateString() + prefix_Tmp;
                    }
                    else
                    {
                        strPriceListDate_Tmp = "NULL";
                    }
                    strPriceListDate = strPriceListDate_Tmp;


                    // Text cells become N'...' literals with embedded single quotes doubled, so
                    // O'Neil becomes N'O''Neil'; null or blank cells become NULL. The same pattern
                    // repeats for every text column below.
                    strCustomerCode = (myValuesList.GetValue(1, 2) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 2).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strCustomerName = (myValuesList.GetValue(1, 3) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 3).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strCustomerState = (myValuesList.GetValue(1, 4) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 4).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strCustomerCountry = (myValuesList.GetValue(1, 5) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 5).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strCodeProduct = (myValuesList.GetValue(1, 6) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 6).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strDescProduct = (myValuesList.GetValue(1, 7) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 7).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strModelProduct = (myValuesList.GetValue(1, 8) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 8).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strUM1 = (myValuesList.GetValue(1, 9) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 9).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    // Columns J, N, O and P go through SqlNumber instead of being quoted, while
                    // columns L and M stay quoted text.
                    strQty1 = (myValuesList.GetValue(1, 10) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 10).ToString().Trim()) ? SqlNumber(myValuesList.GetValue(1, 10).ToString().Trim()) : "NULL");
                    strUM2 = (myValuesList.GetValue(1, 11) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 11).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strEquivalnce = (myValuesList.GetValue(1, 12) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 12).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strQty2 = (myValuesList.GetValue(1, 13) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 13).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strPrice = (myValuesList.GetValue(1, 14) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 14).ToString().Trim()) ? SqlNumber(myValuesList.GetValue(1, 14).ToString().Trim()) : "NULL");
                    strCurrency = (myValuesList.GetValue(1, 15) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 15).ToString().Trim()) ? SqlNumber(myValuesList.GetValue(1, 15).ToString().Trim()) : "NULL");
                    strColumn16 = (myValuesList.GetValue(1, 16) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 16).ToString().Trim()) ? SqlNumber(myValuesList.GetValue(1, 16).ToString().Trim()) : "NULL");


                    //Ojo: Aqui se arma la sentencia SQL para hacer el proceso de Insercion 
                    sqlCommand += " INSERT [ALROLIA_PriceListInventoryLines] ([DateBase], [CustomerCode], [CustomerName], [CustomerState] , [CustomerCountry], [InventoryCode], [Description], [InventoryClass], [SaleUM], [QuantityOfSale], [HandlingUM], [Equivalence], [QtyByHandlingUM], [Price], [Currency], [CreatedBy], [CreatedDate], [UpdatedBy], [UpdatedDate])";
                    // Values follow the column list one to one: cells A to N fill DateBase through
                    // Price, O fills Currency and P fills CreatedBy. The shared creation timestamp
                    // and two NULLs for the update fields come last.
                    sqlCommand += "   VALUES (" + strPriceListDate + ", " + strCustomerCode + ", " + strCustomerName;
                    sqlCommand += ", " + strCustomerState + ", " + strCustomerCountry + ", " + strCodeProduct + ", " + strDescProduct + ", " + strModelProduct;
                    sqlCommand += ", " + strUM1 + ", " + strQty1 + ", " + strUM2 + ", " + strEquivalnce;
                    sqlCommand += ", " + strQty2 + ", " + strPrice + ", " + strCurrency + ", " + strColumn16 + ", " + strCreatedDate + ", NULL, NULL)";





                    // Once BatchSize rows have been added, the next row is looked at, and the
                    // batch is cut only where that row is empty or starts a new value in column A
                    // or B. This keeps every row of one date and customer pair in one transaction.
                    // Example with a BatchSize of 3: rows 3 to 5 share a customer, so the count
                    // reaches 3 at row 5. Row 6 matches, so reading goes on and the count is 4.
                    // Row 7 has another customer, so rows 3 to 6 are sent together.
                    if (recordCount >= BatchSize)
                    {
                        row = positionRow + 1;
                        range = oSheet.get_Range("A" + row.ToString(), "P" + row.ToString());
                        // val holds only the next row's cells for this look-ahead; that row is
                        // fetched again on the next pass of the loop.
                        val = (Array)range.Cells.get_Value(Type.Missing);

                        // An empty next row also triggers the flush here; the loop then reads that
                        // row, finds recordCount at 1 and stops without sending a second, empty
                        // batch.
                        if (val.GetValue(1, 1) == null || string.IsNullOrEmpty(val.GetValue(1, 1).ToString().Trim())
                            || myValuesList.GetValue(1, 1).ToString().Trim() != val.GetValue(1, 1).ToString().Trim()
                            || val.GetValue(1, 2) == null || string.IsNullOrEmpty(val.GetValue(1, 2).ToString().Trim())
                            || myValuesList.GetValue(1, 2).ToString().Trim() != val.GetValue(1, 2).ToString().Trim())
                        {
                            recordCount = 0;
                            // The returned text replaces the buffer, so statements already
                            // committed are not sent again.
                            sqlCommand = SaveOrderBatch(sqlCommand);
                        }
                    }

                }   //Por cada fila del Libro de Excel 


            }
            catch (Exception ex)
            {
                // The line message appears only once some row's date has been read. A failure before
                // that, such as when opening the workbook, shows the exception text and returns
                // false. Batches sent before the failure already carried their own COMMIT.
                if (!string.IsNullOrEmpty(strPriceListDate.ToString()))
                {
                    // Shows positionRow, the row being handled when the exception was thrown,
                    // together with the column A text of the last cells that were fetched.
                    MessageBox.Show(EZInstance.GetTextString(230) /*"Error al leer la linea = "*/ + " [" + positionRow.ToString() + "] " + EZInstance.GetTextString(231) + " [" + myValuesList.GetValue(1, 1).ToString() + "]. ¡Favor revisar!", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Both exits close the workbook collection and quit the Excel instance created at
                // the start of the method.
                oXL.Workbooks.Close();
                oXL.Quit();
                return false;
            }


            oXL.Workbooks.Close();
            oXL.Quit();
            // true only means the loop reached a row with an empty column A or B without an
            // exception, which includes a sheet with no data rows at all.
            return true;
        }   //Procesar Excel 

       /// <summary>
       /// Procedimiento que genera el script para actualizar la Lista de Precios
       /// </summary>
       /// <param name="sqlCommand">Sentencia SQL</param>
       /// <returns>Sentencia SQL</returns>
        private string SaveOrderBatch(string sqlCommand)
        {
            //Estos datos se estan enviando a titulo de bitacora en campos de control, no se hace uso de funciones de control de bitacora, ya que
            // la sentencia SQL, no que está dentro de un procedimiento. 
            sqlCommand += "  INSERT [ALROLIA_UpdatesOfPriceListsLog] ([Subsidiary], [UserName], [CurrencyCode], [UserCode], [ExceptionDescription], [CreationDate])";
            // The log row records the subsidiary, user and default currency of the session, a
            // fixed success text and the server time from GETDATE(); each session value passes
            // through SqlText before it is quoted.
            sqlCommand = sqlCommand + "  VALUES ('" + SqlText(EZInstance.Subsidiary) + "'";
            sqlCommand = sqlCommand + ", '" + SqlText(EZInstance.UserName) + "'";
            sqlCommand = sqlCommand + ", '" + SqlText(EZInstance.DefaultCurrency) + "'";
            sqlCommand += ", NULL";
            sqlCommand += "          , 'Carga de Encabezados - exitosa', GETDATE())";
            // The header table is emptied and rebuilt from the whole lines table, not just this
            // batch. After each commit it therefore reflects every line committed so far, plus the
            // kept '999999' lines. There is one header row per distinct combination of the five
            // customer columns and CreatedDate.
            sqlCommand += "  DELETE FROM [ALROLIA_PriceListInventory]";
            sqlCommand += "   INSERT [ALROLIA_PriceListInventory] ";
            sqlCommand += "   SELECT [DateBase], [CustomerCode], [CustomerName], [CustomerState], [CustomerCountry]";
            sqlCommand += "    FROM [ALROLIA_PriceListInventoryLines]";
            sqlCommand += "   GROUP BY [DateBase], [CustomerCode], [CustomerName], [CustomerState], [CustomerCountry], [CreatedDate]";
            sqlCommand += "   ORDER BY [CreatedDate] ASC";
            sqlCommand += "  COMMIT TRANSACTION";
            // The text carries its own BEGIN and COMMIT, so the log insert, the line inserts and
            // the header rebuild of one batch are sent in a single call.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sqlCommand);

            // The returned text opens the next batch, so callers must keep it. The one exception
            // is the final flush, when nothing follows. This opening leaves out the DELETE that
            // ImportOrderFile sends once in the first batch.
            sqlCommand = "BEGIN TRANSACTION";

            return sqlCommand;
        }

        /// <summary>
        /// Same reading and batching loop as ImportOrderFile, applied to the workbook path in
        /// ColumnText14; errorMessages holds the SQL text of the current batch.
        /// </summary>
        bool ImportInventoryFile()
        {
            bool goRead = true;
            int positionRow = 2;
            int recordCount = 0;
            int row = 0;
            Range range = null;
            Array myValuesList = null;
            Array val = null;

            string strPriceListDate = "";
            string strCustomerCode = "";
            string strCustomerName = "";
            string strCustomerState = "";
            string strCustomerCountry = "";
            string strCodeProduct = "";
            string strDescProduct = "";
            string strModelProduct = "";
            string strUM1 = "";
            string strQty1 = "";
            string strUM2 = "";
            string strEquivalnce = "";
            string strQty2 = "";
            string strPrice = "";


            Microsoft.Office.Interop.Excel.Application oXL = null;
            try
            {
                oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            string errorMessages = string.Empty;
            // As in the order import, one timestamp serves as CreatedDate for every row staged in
            // this run.
            string strCreatedDate = "'" + DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "'";

            //Se valida que se haya creado la instancia
            if (oXL == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229) /*"No Excel Installed!"*/, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                //Obtener la Hoja de trabajo 
                Microsoft.Office.Interop.Excel.Workbook oWB = oXL.Workbooks.Open(ColumnText14.Text, Type.Missing, Type.Missing,
                                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets sht = oWB.Sheets;
                //Libro de Excel del cual se va a obtener 
                Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)sht.get_Item(1);



                // Every batch first empties the staging table, so it holds only that batch's rows
                // when SaveInventoryBatch moves them on; the newline characters only lay out the
                // text.
                errorMessages += "BEGIN TRANSACTION";
                errorMessages += " DELETE FROM [ALROLIA_PriceListInventoryLinesTemporal] \n";

                while (goRead)
                {
                    positionRow++;
                    recordCount++;

                    range = oSheet.get_Range("A" + positionRow.ToString(), "P" + positionRow.ToString());
                    myValuesList = (Array)range.Cells.get_Value(Type.Missing);

                    //Si encuentra registros vacios en alguna de las dos primeras columnas, rompe el ciclo de procesamiento y termina el procesamiento de información 
                    if (myValuesList.GetValue(1, 1) == null || string.IsNullOrEmpty(myValuesList.GetValue(1, 1).ToString().Trim()) || myValuesList.GetValue(1, 2) == null || string.IsNullOrEmpty(myValuesList.GetValue(1, 2).ToString().Trim()))
                    {
                        // As in the order import, a count of 1 means no rows since the last flush.
                        // If row 3 is empty, nothing is sent, and the lines and header tables are
                        // left as they were.
                        if (recordCount != 1)
                        {
                            // At the end of the sheet the returned opening text is stored but
                            // never sent.
                            errorMessages = SaveInventoryBatch(errorMessages);
                        }

                        //Salida del while 
                        goRead = false;
                        break;
                    }

                    string strPriceListDate_Tmp;
                    if (myValuesList.GetValue(1, 1) != null && !string.IsNullOrEmpty((myValuesList.GetValue(1, 1).ToString().Trim())))
                    {
                        string prefix_Tmp = "'";
                        // Same culture-dependent date literal as in the order import; an
                        // unparseable cell throws into the catch block.
                        DateTime dateValue_Tmp = Convert.ToDateTime(myValuesList.GetValue(1, 1).ToString());
                        strPriceListDate_Tmp = prefix_Tmp + dateValue_Tmp.ToShortDateString() + prefix_Tmp;
                    }
                    else
                    {
                        strPriceListDate_Tmp = "NULL";
                    }
                    strPriceListDate = strPriceListDate_Tmp;


                    // Text cells become N'...' literals with quotes doubled, and blank or null
                    // cells become NULL, exactly as in the order import.
                    strCustomerCode = (myValuesList.GetValue(1, 2) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 2).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strCustomerName = (myValuesList.GetValue(1, 3) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 3).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strCustomerState = (myValuesList.GetValue(1, 4) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 4).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strCustomerCountry = (myValuesList.GetValue(1, 5) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 5).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strCodeProduct = (myValuesList.GetValue(1, 6) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 6).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strDescProduct = (myValuesList.GetValue(1, 7) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 7).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strModelProduct = (myValuesList.GetValue(1, 8) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 8).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strUM1 = (myValuesList.GetValue(1, 9) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 9).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    // Column J is quoted text here, unlike in the order import, while columns L, M
                    // and N go through SqlNumber.
                    strQty1 = (myValuesList.GetValue(1, 10) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 10).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strUM2 = (myValuesList.GetValue(1, 11) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 11).ToString().Trim()) ? " N'" + myValuesList.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'" : "NULL");
                    strEquivalnce = (myValuesList.GetValue(1, 12) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 12).ToString().Trim()) ? SqlNumber(myValuesList.GetValue(1, 12).ToString().Trim()) : "NULL");
                    strQty2 = (myValuesList.GetValue(1, 13) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 13).ToString().Trim()) ? SqlNumber(myValuesList.GetValue(1, 13).ToString().Trim()) : "NULL");
                    strPrice = (myValuesList.GetValue(1, 14) != null && !string.IsNullOrEmpty(myValuesList.GetValue(1, 14).ToString().Trim()) ? SqlNumber(myValuesList.GetValue(1, 14).ToString().Trim()) : "NULL");


                    errorMessages += " INSERT [ALROLIA_PriceListInventoryLinesTemporal] ([DateBase], [CustomerCode], [CustomerName], [CustomerState] , [CustomerCountry], [InventoryCode], [Description], [InventoryClass], [SaleUM], [QuantityOfSale], [HandlingUM], [Equivalence], [QtyByHandlingUM], [Price], [Currency], [CreatedBy], [CreatedDate], [UpdatedBy], [UpdatedDate])" + "\n";
                    errorMessages += "   VALUES (" + strPriceListDate + ", " + strCustomerCode + ", " + strCustomerName;
                    errorMessages += ", " + strCustomerState + ", " + strCustomerCountry + ", " + strCodeProduct + ", " + strDescProduct + ", " + strModelProduct;
                    errorMessages += ", " + strUM1 + ", " + strQty1 + ", " + strUM2 + ", " + strEquivalnce;
                    // Currency and CreatedBy are written as NULL, so the cells of columns O and P
                    // never reach the table.
                    errorMessages += ", " + strQty2 + ", " + strPrice + ", NULL, NULL, " + strCreatedDate + ", NULL, NULL)";
                    


                    // Same cut rule as the order import: after BatchSize rows the batch ends only
                    // before an empty row or before a change in column A or B.
                    if (recordCount >= BatchSize)
                    {
                        row = positionRow + 1;
                        range = oSheet.get_Range("A" + row.ToString(), "P" + row.ToString());
                        val = (Array)range.Cells.get_Value(Type.Missing);

                        if (val.GetValue(1, 1) == null || string.IsNullOrEmpty(val.GetValue(1, 1).ToString().Trim())
                            || myValuesList.GetValue(1, 1).ToString().Trim() != val.GetValue(1, 1).ToString().Trim()
                            || val.GetValue(1, 2) == null || string.IsNullOrEmpty(val.GetValue(1, 2).ToString().Trim())
                            || myValuesList.GetValue(1, 2).ToString().Trim() != val.GetValue(1, 2).ToString().Trim())
                        {
                            recordCount = 0;
                            // The returned text restarts the buffer with BEGIN TRANSACTION and the
                            // staging DELETE.
                            errorMessages = SaveInventoryBatch(errorMessages);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // As in the order import, a failure before any date was read shows the exception
                // text, and the method returns false.
                if (!string.IsNullOrEmpty(strPriceListDate.ToString()))
                {
                    // Unlike the order import, this message gives only the row number, without the
                    // column A text.
                    MessageBox.Show(EZInstance.GetTextString(230) /*"Error al leer la linea = "*/ + " [" + positionRow.ToString() + "]. ¡Favor revisar!", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                oXL.Workbooks.Close();
                oXL.Quit();
                return false;
            }


            oXL.Workbooks.Close();
            oXL.Quit();
            return true;
        }   //Fin del método [ImportInventoryFile] 



        /// <summary>
        /// Closes one inventory batch. After the log row it replaces the header rows of every
        /// customer in the staging table with headers grouped from the staged rows, then appends
        /// the staged rows to the lines table and commits.
        /// </summary>
        string SaveInventoryBatch(string errorMessages)
        {
            // The fixed log text marks this load apart from the order import's log row; session
            // values pass through SqlText before quoting.
            errorMessages += "  INSERT [ALROLIA_UpdatesOfPriceListsLog] ([Subsidiary], [UserName], [CurrencyCode], [UserCode], [ExceptionDescription], [CreationDate])" + "\n";
            errorMessages = errorMessages + "  VALUES ('" + SqlText(EZInstance.Subsidiary) + "'";
            errorMessages = errorMessages + ", '" + SqlText(EZInstance.UserName) + "'";
            errorMessages = errorMessages + ", '" + SqlText(EZInstance.DefaultCurrency) + "'";
            errorMessages += ", NULL" + "\n";
            errorMessages += "            , 'Carga de Encabezados [WebSite] - exitosa', GETDATE())" + "\n";
            // Header rows are matched on CustomerCode alone, so every header of a staged customer
            // is removed, whatever its date.
            errorMessages += "  DELETE FROM [ALROLIA_PriceListInventory] FROM [ALROLIA_PriceListInventory] I" + "\n";
            errorMessages += "    INNER JOIN (SELECT [DateBase], [CustomerCode], [CustomerName], [CustomerState], [CustomerCountry]" + "\n";
            errorMessages += "                 FROM [ALROLIA_PriceListInventoryLinesTemporal]" + "\n";
            errorMessages += "                GROUP BY [DateBase], [CustomerCode], [CustomerName], [CustomerState], [CustomerCountry], [CreatedDate]) T ON T.[CustomerCode] = I.[CustomerCode]" + "\n";
            errorMessages += "   WHERE I.[CustomerCode] = T.[CustomerCode]" + "\n";
            errorMessages += "   DELETE FROM [ALROLIA_PriceListInventory] WHERE [CustomerCode] IN (SELECT [CustomerCode] FROM [ALROLIA_PriceListInventoryLinesTemporal])" + "\n";
            // Headers are regrouped from the staging table only, one per distinct combination of
            // the five customer columns and CreatedDate, so customers absent from this batch keep
            // their headers.
            errorMessages += "   INSERT [ALROLIA_PriceListInventory]" + "\n";
            errorMessages += "   SELECT [DateBase], [CustomerCode], [CustomerName], [CustomerState], [CustomerCountry]" + "\n";
            errorMessages += "    FROM [ALROLIA_PriceListInventoryLinesTemporal]" + "\n";
            errorMessages += "   GROUP BY [DateBase], [CustomerCode], [CustomerName], [CustomerState], [CustomerCountry], [CreatedDate]" + "\n";
            errorMessages += "   ORDER BY [CreatedDate] ASC" + "\n";
            // Lines are only appended here; nothing in this batch removes lines already stored for
            // the same customers.
            errorMessages += "   INSERT [ALROLIA_PriceListInventoryLines]" + "\n";
            errorMessages += "   SELECT [DateBase], [CustomerCode], [CustomerName], [CustomerState], [CustomerCountry], [InventoryCode], [Description], [InventoryClass], " + "\n";
            errorMessages += "          [SaleUM], [QuantityOfSale], [HandlingUM], [Equivalence], [QtyByHandlingUM], [Price], [Currency], [CreatedBy], [CreatedDate], [UpdatedBy], [UpdatedDate]" + "\n";
            errorMessages += "    FROM [ALROLIA_PriceListInventoryLinesTemporal]" + "\n";
            errorMessages += "    COMMIT TRANSACTION ";
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(errorMessages);
            // The next batch opens by emptying the staging table again, so rows already copied
            // into the lines table are not copied a second time.
            errorMessages = "BEGIN TRANSACTION";
            errorMessages += " DELETE FROM [ALROLIA_PriceListInventoryLinesTemporal] \n";
            return errorMessages;
        }

        #endregion
    }
}
