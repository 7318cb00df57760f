// Stand-in for SQL Server's in-process context, which exists only inside SQL Server:
// the pipe writes each message to the console, as SQL Server shows it to the caller.
using System;

namespace Microsoft.SqlServer.Server
{
	public class SqlContext
	{
		public static SqlPipe Pipe { get; } = new SqlPipe();
	}

	public class SqlPipe
	{
		public void Send(string message)
		{
			Console.WriteLine(message);
		}
	}
}
