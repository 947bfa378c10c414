using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using PDFCreator;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The event jobs, through the provider made as the runtime makes it, with the stand-in server.
	/// </summary>
	public class EventProviderTests
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so every test starts with a fresh server and
		/// both counters at zero.
		/// </summary>
		private readonly _clsPDFCreator server = new Stubs.Server();
		private int ready;
		private int error;

		private void Ready() => this.ready++;
		private void Error() => this.error++;

		private static __clsPDFCreator_Event Events(object server)
		{
			ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(__clsPDFCreator_Event), typeof(ComEventInterfaceAttribute));
			return (__clsPDFCreator_Event) Activator.CreateInstance(attribute.EventProvider, server);
		}

		[Fact]
		public void EachEventReachesOnlyTheHandlersAddedForIt()
		{
			__clsPDFCreator_Event events = Events(this.server);
			events.eReady += this.Ready;
			events.eError += this.Error;
			string input = Path.GetTempFileName();
			// The temp file exists, so the conversion copies it and fires eReady only.
			this.server.cConvertFile(input, input + ".pdf");
			Assert.Equal((1, 0), (this.ready, this.error));
			// The missing input makes Found log an error and fire eError instead.
			this.server.cConvertFile(input + ".missing", input + ".pdf");
			Assert.Equal((1, 1), (this.ready, this.error));
		}

		[Fact]
		public void HandlerAddedTwiceNeedsTwoRemovesAndTheLastReleasesTheConnection()
		{
			__clsPDFCreator_Event events = Events(this.server);
			events.eReady += this.Ready;
			events.eReady += this.Ready;
			this.server.cTestEvent("eReady");
			// Each add advises its own sink, so one fired event counts twice.
			Assert.Equal(2, this.ready);
			events.eReady -= this.Ready;
			this.server.cTestEvent("eReady");
			Assert.Equal(3, this.ready);
			events.eReady -= this.Ready;
			// This third remove finds nothing advised and changes nothing; the count stays at 3.
			events.eReady -= this.Ready;
			this.server.cTestEvent("eReady");
			Assert.Equal(3, this.ready);
			// This add reconnects after the last remove released the connection.
			events.eReady += this.Ready;
			this.server.cTestEvent("eReady");
			Assert.Equal(4, this.ready);
		}

		[Fact]
		public void DisposeUnadvisesEverySinkAndALaterAddConnectsAgain()
		{
			__clsPDFCreator_Event events = Events(this.server);
			events.eReady += this.Ready;
			events.eError += this.Error;
			((IDisposable) events).Dispose();
			this.server.cTestEvent("eReady");
			this.server.cTestEvent("eError");
			Assert.Equal((0, 0), (this.ready, this.error));
			events.eError += this.Error;
			this.server.cTestEvent("eError");
			Assert.Equal((0, 1), (this.ready, this.error));
		}

		[Fact]
		public void NothingAdvisedIsLeftAloneAndAServerWithoutConnectionPointsIsRefused()
		{
			__clsPDFCreator_Event events = Events(this.server);
			events.eReady -= this.Ready;
			events.eError -= this.Error;
			((IDisposable) events).Dispose();
			// Activator wraps the exception from the provider's constructor, and for a plain
			// object the inner one is an InvalidCastException.
			TargetInvocationException exception = Assert.Throws<TargetInvocationException>(() => Events(new object()));
			Assert.IsType<InvalidCastException>(exception.InnerException);
		}
	}
}
