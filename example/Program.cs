using System;
using System.IO;
using System.Runtime.InteropServices;
using PDFCreator;

namespace Example
{
	/// <summary>
	/// Converts each file named on the command line to PDF through the stand-in server, printing the
	/// events as they come and the server's logfile at the end.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			_clsPDFCreator server = new Stubs.Server();
			server.cStart();
			// The runtime makes the event provider named in the event interface's attribute for a
			// COM object cast to that interface; there is no COM here, so the example does it.
			ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(__clsPDFCreator_Event), typeof(ComEventInterfaceAttribute));
			__clsPDFCreator_Event events = (__clsPDFCreator_Event) Activator.CreateInstance(attribute.EventProvider, server);
			__clsPDFCreator_eReadyEventHandler ready = () => Console.WriteLine("eReady");
			__clsPDFCreator_eErrorEventHandler error = () => Console.WriteLine("eError");
			events.eReady += ready;
			events.eError += error;
			foreach (string file in args)
			{
				server.cConvertFile(file, Path.ChangeExtension(file, ".pdf"));
			}
			events.eReady -= ready;
			events.eError -= error;
			((IDisposable) events).Dispose();
			server.cClose();
			Console.Write(server.cGetLogfile());
		}
	}
}
