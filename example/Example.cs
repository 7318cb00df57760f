using System;

// Does SQL Server's part: runs what its first argument names, as EXEC or SELECT * FROM would.
public class Example
{
	public static void Main(string[] args)
	{
		switch (args[0])
		{
			case "HelloWorld":
				StoredProcedures.HelloWorld();
				break;
			case "GetFrameworkVersion1":
				Console.WriteLine(StoredProcedures.GetFrameworkVersion1());
				break;
			case "ParseString":
				foreach (object row in UserDefinedFunctions.ParseString(args[1]))
				{
					string coln1;
					UserDefinedFunctions.FillRow(row, out coln1);
					Console.WriteLine(coln1);
				}
				break;
			case "ValidateEmail":
				Console.WriteLine(new EmailValidation().ValidateEmail(args[1]));
				break;
		}
	}
}
