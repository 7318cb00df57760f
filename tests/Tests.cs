/*
 * Tests cover the stored procedures, the string-splitting table function and the email web service
 * client. The static constructor starts the local listener once, before any test runs, so that
 * every client call has a service to answer it. Pipe output is captured by redirecting the
 * console. Events from the asynchronous client are queued in a blocking collection and awaited
 * with a timeout.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

public class Tests
{
	static Tests()
	{
		EmailValidationService.Start();
	}

	[Fact]
	public void HelloWorldSendsItsMessageThroughThePipe()
	{
		StringWriter output = new StringWriter();
		// The pipe writes to the console, so this writer receives HelloWorld's message; the
		// redirect stays in place after this test.
		Console.SetOut(output);
		StoredProcedures.HelloWorld();
		Assert.Equal("From hello World SQL CLR Project" + Environment.NewLine, output.ToString());
	}

	[Fact]
	public void GetFrameworkVersion1ReturnsTheMajorVersion()
	{
		Assert.Equal(4, StoredProcedures.GetFrameworkVersion1());
	}

	[Fact]
	public void ParseStringWithFillRowKeepsEmptyRows()
	{
		List<string> rows = new List<string>();
		// "a,,b" splits into three rows, and the empty middle field comes back as "".
		foreach (object row in UserDefinedFunctions.ParseString("a,,b"))
		{
			string coln1;
			UserDefinedFunctions.FillRow(row, out coln1);
			rows.Add(coln1);
		}
		Assert.Equal(new[] { "a", "", "b" }, rows);
		// A null input yields no rows at all rather than throwing.
		Assert.Empty(UserDefinedFunctions.ParseString(null));
	}

	[Fact]
	public void ValidateEmailAnswersFromTheService()
	{
		EmailValidation client = new EmailValidation();
		Assert.True(client.ValidateEmail("ann@example.com"));
		Assert.False(client.ValidateEmail("ann.example.com"));
		// The space makes the service answer false; this line also checks the Begin/End pair.
		Assert.False(client.EndValidateEmail(client.BeginValidateEmail("ann @example.com", null, null)));
	}

	[Fact]
	public void ValidateEmailAsyncRaisesCompletedWithResultOrError()
	{
		EmailValidation client = new EmailValidation();
		BlockingCollection<ValidateEmailCompletedEventArgs> completed = new BlockingCollection<ValidateEmailCompletedEventArgs>();
		client.ValidateEmailCompleted += (sender, e) => completed.Add(e);
		ValidateEmailCompletedEventArgs args;
		client.ValidateEmailAsync("ann@example.com", "state");
		// Waits up to 10000 ms for the Completed event.
		Assert.True(completed.TryTake(out args, 10000));
		Assert.True(args.Result);
		Assert.Equal("state", args.UserState);
		// Sends the second call to an address that fails, so the event reports an Error instead of
		// a result.
		client.Url = "http://localhost:1/EmailValidation.asmx";
		client.ValidateEmailAsync("ann@example.com");
		Assert.True(completed.TryTake(out args, 10000));
		Assert.NotNull(args.Error);
		// When Error is set, reading Result throws rather than returning a value.
		Assert.Throws<TargetInvocationException>(() => args.Result);
	}
}
