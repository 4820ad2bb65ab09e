namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Signs of the SQL text that FormUpdateLists's Excel importers build from the workbook rows:
    /// quoting (an apostrophe inside a value is doubled), blank and NULL values, separators, and
    /// the columns A..O read from each row (the second workbook reads 15 columns).
    /// </summary>
    internal static class C__Sign
    {
        public const string ccAPOSTRAPHE = "'";
        public const string ccAPOSTRAPHE_STRING = "''";
        public const string ccEMPTY_VALUE = "";
        public const string ccNULL_VALUE = "NULL";
        public const string ccSPACE = " ";
        public const string ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER = ",";
        public const string ccvWRITE_SQL_PARAMETER_END_CHARACTER = ";";
        public const string ccvWRITE_SQL_SPACE_LINE = "\r\n";
        public const string ccRANGE_COLUMN_NUM_START = "A";
        public const string ccRANGE_COLUMN_NUM_END = "O";
        public const string ccALERT_EXCEL_ROW_WITH_CELL = " (Excel row)";
    }
}
