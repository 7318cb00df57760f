// Stand-in for the EmailValidation web service, which is not part of this project:
// answers the SOAP call ValidateEmail on http://localhost:30348/ in the namespace the request came in.
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

public static class EmailValidationService
{
	static void Main()
	{
		Start();
		Console.WriteLine("Listening on http://localhost:30348/");
		Thread.Sleep(Timeout.Infinite);
	}

	public static void Start()
	{
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://localhost:30348/");
		listener.Start();
		new Thread(() =>
		{
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				XElement request = XElement.Load(context.Request.InputStream).Descendants().First(e => e.Name.LocalName == "ValidateEmail");
				XNamespace ns = request.Name.Namespace;
				XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
				bool valid = IsValid((string)request.Element(ns + "emailId") ?? "");
				context.Response.ContentType = "text/xml; charset=utf-8";
				new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(ns + "ValidateEmailResponse", new XElement(ns + "ValidateEmailResult", valid)))).Save(context.Response.OutputStream);
				context.Response.Close();
			}
		}) { IsBackground = true }.Start();
	}

	static bool IsValid(string email)
	{
		string[] parts = email.Split('@');
		return parts.Length == 2 && parts[0].Length > 0 && parts[1].IndexOf('.') > 0 && !parts[1].EndsWith(".") && !email.Contains(" ");
	}
}
