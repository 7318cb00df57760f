/*
 * Two CLR stored procedures: one sends a fixed text message to the caller, the other returns the
 * runtime's major version number.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

public class StoredProcedures
{
	[Microsoft.SqlServer.Server.SqlProcedure]
	public static void HelloWorld()
	{
		SqlContext.Pipe.Send("From hello World SQL CLR Project");
	}

	[Microsoft.SqlServer.Server.SqlProcedure]
	public static System.Int32 GetFrameworkVersion1()
	{
		return System.Environment.Version.Major;
	}
}
