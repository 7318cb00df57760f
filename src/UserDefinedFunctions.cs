/*
 * Table-valued CLR function: ParseString splits its input on commas, and SQL Server passes each
 * piece to FillRow, which puts it in the one column.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Collections;


public class UserDefinedFunctions
{
    [Microsoft.SqlServer.Server.SqlFunction(FillRowMethodName = "FillRow", TableDefinition = "coln1 NVARCHAR(4000)")]
    public static IEnumerable ParseString(string str)
    {
        // A NULL argument gives no rows.
        if (str == null)
        {
            return new string[0];
        }
        // Pieces are not trimmed and empty ones stay, so "a,,b" gives three rows.
        return str.Split(',');
    }

    public static void FillRow(Object row, out string str)
    {
        str = (string)row;
    }
}
