/*
 * Declares the managed view of a COM automation server: one dual interface for making calls, one
 * outgoing interface for the server's callbacks, and the code that turns .NET event subscriptions
 * into COM connection-point advice. Calls go through _clsPDFCreator to the server by dispatch ID.
 * For events, a __clsPDFCreator_EventProvider wraps the server object. Each handler added to
 * eReady or eError gets its own __clsPDFCreator_SinkHelper, which is advised on the server's
 * connection point and forwards the callback to that handler. The connection point is looked up on
 * the first add and released when the last sink is removed, all under a lock on the provider.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace PDFCreator
{
	/// <summary>
	/// The outgoing interface the server calls back on. Init looks up the connection point by this
	/// type's GUID, and the sink helper implements this interface so the server can invoke it.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("F22C2B6D-8389-4C5E-92C9-75ABBA0D6943"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __clsPDFCreator
	{
		/// <summary>
		/// Dispatch ID 1 is the ready notification that __clsPDFCreator_SinkHelper.eReady answers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
		void eReady();
		/// <summary>
		/// Dispatch ID 2 is the error notification. Neither callback carries arguments, so a
		/// handler learns only that the event happened.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void eError();
	}
}

namespace PDFCreator
{
	/// <summary>
	/// Takes no arguments, to match the parameterless eError callback it is invoked from.
	/// </summary>
	[ComVisible(false)]
	public delegate void __clsPDFCreator_eErrorEventHandler();
}

namespace PDFCreator
{
	[ComVisible(false)]
	public delegate void __clsPDFCreator_eReadyEventHandler();
}

namespace PDFCreator
{
	/// <summary>
	/// The server's outgoing interface as .NET code sees it. The runtime, or a caller doing its
	/// part, makes the event provider named here for a server object cast to this interface.
	/// </summary>
	[ComEventInterface(typeof(__clsPDFCreator), typeof(__clsPDFCreator_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __clsPDFCreator_Event
	{
		/// <summary>
		/// Adding or removing a handler on a server object cast to this interface reaches the
		/// provider's add and remove accessors.
		/// </summary>
		event __clsPDFCreator_eReadyEventHandler eReady;
		event __clsPDFCreator_eErrorEventHandler eError;
	}
}

namespace PDFCreator
{
	/// <summary>
	/// The server's options object. It is only handed back and forth, so it declares no members.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("47963D5F-C0D7-4C10-AEBA-E0D48944D36D")]
	public interface clsPDFCreatorOptions
	{
	}
}

namespace PDFCreator
{
	/// <summary>
	/// The server's information on a spooled print job. It is only handed back, so it declares no
	/// members.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("FA83B77B-C5CE-43B3-9540-83A5410EEA43")]
	public interface clsPDFCreatorInfoSpoolFile
	{
	}
}

namespace PDFCreator
{
	/// <summary>
	/// The interface used to drive the server, with each member dispatched by its DispId. Indexed
	/// properties appear as get_/set_ method pairs that share one DispId. For example, get_cOption
	/// and set_cOption both use 1745027124 because they are the two halves of one COM property.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("DEA7C7BD-D84B-42DD-BF5E-C201DB5A9143")]
	public interface _clsPDFCreator
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809412)]
		void cErrorClear();
		/// <summary>
		/// When the caller omits WithBeta, the compiler writes true into the call, so the server
		/// receives an explicit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(1745027131)]
		string get_cProgramRelease([In] bool WithBeta = true);
		/// <summary>
		/// UnmanagedType.Struct marshals the result as a VARIANT, so the returned object has
		/// whatever type the option holds and the caller must cast it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)][DispId(1745027124), MethodImpl(MethodImplOptions.InternalCall)]
		object get_cOption([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
		/// <summary>
		/// p1 is the value being assigned. It crosses as a VARIANT, so its managed type decides the
		/// VARIANT type the server receives.
		/// </summary>
		[DispId(1745027124), MethodImpl(MethodImplOptions.InternalCall)]
		void set_cOption([In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [MarshalAs(UnmanagedType.Struct), In] object p1);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027123)][return: MarshalAs(UnmanagedType.Struct)]
		object get_cOptionProfile([In, MarshalAs(UnmanagedType.BStr)] string ProfileName, [In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
		[DispId(1745027123), MethodImpl(MethodImplOptions.InternalCall)]
		void set_cOptionProfile([In, MarshalAs(UnmanagedType.BStr)] string ProfileName, [MarshalAs(UnmanagedType.BStr), In] string PropertyName, [In, MarshalAs(UnmanagedType.Struct)] object p2);
		/// <summary>
		/// Returns the options object for a named profile. The setter on the same DispId stores one
		/// back.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)][DispId(1745027121), MethodImpl(MethodImplOptions.InternalCall)]
		clsPDFCreatorOptions get_cOptionsProfile([MarshalAs(UnmanagedType.BStr), In] string ProfileName);
		[DispId(1745027121), MethodImpl(MethodImplOptions.InternalCall)]
		void set_cOptionsProfile([In, MarshalAs(UnmanagedType.BStr)] string ProfileName, [In, MarshalAs(UnmanagedType.Interface)] clsPDFCreatorOptions p1);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027120)][return: MarshalAs(UnmanagedType.Struct)]
		object get_cStandardOption([MarshalAs(UnmanagedType.BStr), In] string PropertyName);
		[DispId(1745027118), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		string get_cPostscriptInfo([In, MarshalAs(UnmanagedType.BStr)] string PostscriptFilename, [MarshalAs(UnmanagedType.BStr), In] string PropertyName);
		[return: MarshalAs(UnmanagedType.Interface)][DispId(1745027117), MethodImpl(MethodImplOptions.InternalCall)]
		clsPDFCreatorInfoSpoolFile get_cPrintjobInfos([MarshalAs(UnmanagedType.BStr), In] string PrintjobFilename);
		[return: MarshalAs(UnmanagedType.BStr)][DispId(1745027116), MethodImpl(MethodImplOptions.InternalCall)]
		string get_cPrintjobInfo([MarshalAs(UnmanagedType.BStr), In] string PrintjobFilename, [In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
		/// <summary>
		/// JobNumber is the same job index that cDeletePrintjob and the cMovePrintjob methods take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(1745027114)]
		string get_cPrintjobFilename([In] int JobNumber);
		[DispId(1610809413), MethodImpl(MethodImplOptions.InternalCall)]
		void cAddPrintjob([In, MarshalAs(UnmanagedType.BStr)] string filename);
		[DispId(1610809414), MethodImpl(MethodImplOptions.InternalCall)]
		void cDeletePrintjob([In] int JobNumber);
		[DispId(1610809415), MethodImpl(MethodImplOptions.InternalCall)]
		void cMovePrintjobBottom([In] int JobNumber);
		[DispId(1610809416), MethodImpl(MethodImplOptions.InternalCall)]
		void cMovePrintjobTop([In] int JobNumber);
		[DispId(1610809417), MethodImpl(MethodImplOptions.InternalCall)]
		void cMovePrintjobUp([In] int JobNumber);
		[DispId(1610809418), MethodImpl(MethodImplOptions.InternalCall)]
		void cMovePrintjobDown([In] int JobNumber);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809419)]
		bool cClose();
		/// <summary>
		/// ForceInitialize is false unless the caller passes it.
		/// </summary>
		[DispId(1610809420), MethodImpl(MethodImplOptions.InternalCall)]
		bool cStart([In, Optional, MarshalAs(UnmanagedType.BStr)] string Params, [In] bool ForceInitialize = false);
		[DispId(1610809421), MethodImpl(MethodImplOptions.InternalCall)]
		void cClearCache();
		[DispId(1610809422), MethodImpl(MethodImplOptions.InternalCall)]
		void cClearLogfile();
		[DispId(1610809423), MethodImpl(MethodImplOptions.InternalCall)]
		void cConvertPostscriptfile([MarshalAs(UnmanagedType.BStr), In] string InputFilename, [In, MarshalAs(UnmanagedType.BStr)] string OutputFilename);
		[DispId(1610809424), MethodImpl(MethodImplOptions.InternalCall)]
		void cConvertFile([MarshalAs(UnmanagedType.BStr), In] string InputFilename, [In, MarshalAs(UnmanagedType.BStr)] string OutputFilename, [MarshalAs(UnmanagedType.BStr), In] string SubFormat = "");
		[DispId(1610809425), MethodImpl(MethodImplOptions.InternalCall)]
		void cTestEvent([MarshalAs(UnmanagedType.BStr), In] string EventName);
		[DispId(1610809426), MethodImpl(MethodImplOptions.InternalCall)]
		void cShowLogfileDialog([In] bool value);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809427)]
		void cShowOptionsDialog([In] bool value);
		[DispId(1610809428), MethodImpl(MethodImplOptions.InternalCall)]
		void cSendMail([In, MarshalAs(UnmanagedType.BStr)] string OutputFilename, [In, MarshalAs(UnmanagedType.BStr)] string Recipients);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809429)]
		bool cIsPrintable([MarshalAs(UnmanagedType.BStr), In] string filename);
		[DispId(1610809430), MethodImpl(MethodImplOptions.InternalCall)]
		void cCombineAll();
		/// <summary>
		/// The printers come back as a VBA.Collection interface, so callers walk them through COM
		/// rather than as a .NET list.
		/// </summary>
		[DispId(1610809431)][return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)]
		VBA.Collection cGetPDFCreatorPrinters();
		[return: MarshalAs(UnmanagedType.BStr)][DispId(1610809432), MethodImpl(MethodImplOptions.InternalCall)]
		string cGetLogfile();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809433)]
		void cWriteToLogfile([In, MarshalAs(UnmanagedType.BStr)] string LogStr);
		[DispId(1610809434), MethodImpl(MethodImplOptions.InternalCall)]
		void cPrintFile([MarshalAs(UnmanagedType.BStr), In] string filename);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809435)]
		void cPrintURL([In, MarshalAs(UnmanagedType.BStr)] string URL, [In] int TimeBetweenLoadAndPrint = 0);
		[DispId(1610809436), MethodImpl(MethodImplOptions.InternalCall)]
		void cPrintPDFCreatorTestpage();
		[DispId(1610809437), MethodImpl(MethodImplOptions.InternalCall)]
		void cPrintPrinterTestpage([MarshalAs(UnmanagedType.BStr), In, Optional] string Printername);
		[DispId(1610809438), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		clsPDFCreatorOptions cReadOptions([In, MarshalAs(UnmanagedType.BStr)] string ProfileName = "");
		/// <summary>
		/// Options1 is declared object because it crosses as a VARIANT, even though cReadOptions
		/// hands back a clsPDFCreatorOptions.
		/// </summary>
		[DispId(1610809439), MethodImpl(MethodImplOptions.InternalCall)]
		void cSaveOptions([In, Optional, MarshalAs(UnmanagedType.Struct)] object Options1, [In, MarshalAs(UnmanagedType.BStr)] string ProfileName = "");
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809440)][return: MarshalAs(UnmanagedType.Interface)]
		clsPDFCreatorOptions cReadOptionsFromFile([In, MarshalAs(UnmanagedType.BStr)] string INIFilename);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809441)]
		void cSaveOptionsToFile([MarshalAs(UnmanagedType.BStr), In] string INIFilename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options1);
		/// <summary>
		/// Arguments is passed by reference in both directions, so the server may change or replace
		/// the array and the caller sees the result after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809442)]
		bool cGhostscriptRun([In, Out] ref Array Arguments);
		/// <summary>
		/// Shares DispId 1745027172 with set_cPrinterProfile below, since the two form one property
		/// indexed by printer name.
		/// </summary>
		[DispId(1745027172)][return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)]
		string get_cPrinterProfile([In, MarshalAs(UnmanagedType.BStr)] string Printername);
		[DispId(1745027172), MethodImpl(MethodImplOptions.InternalCall)]
		void set_cPrinterProfile([In, MarshalAs(UnmanagedType.BStr)] string Printername, [MarshalAs(UnmanagedType.BStr), In] string p1);
		[DispId(1610809447), MethodImpl(MethodImplOptions.InternalCall)]
		bool cIsAdministrator();
		[DispId(1610809448), MethodImpl(MethodImplOptions.InternalCall)]
		bool cPrinterIsInstalled([MarshalAs(UnmanagedType.BStr), In] string Printername);
		[DispId(1610809449), MethodImpl(MethodImplOptions.InternalCall)]
		bool cAddPDFCreatorPrinter([In, MarshalAs(UnmanagedType.BStr)] string Printername, [In, MarshalAs(UnmanagedType.BStr)] string ProfileName = "");
		[DispId(1610809450), MethodImpl(MethodImplOptions.InternalCall)]
		bool cProfileExists([MarshalAs(UnmanagedType.BStr), In] string ProfileName);
		[DispId(1610809451), MethodImpl(MethodImplOptions.InternalCall)]
		bool cDeletePDFCreatorPrinter([MarshalAs(UnmanagedType.BStr), In] string Printername);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809452)][return: MarshalAs(UnmanagedType.Interface)]
		VBA.Collection cGetProfileNames();
		[DispId(1610809453), MethodImpl(MethodImplOptions.InternalCall)]
		bool cAddProfile([In, MarshalAs(UnmanagedType.BStr)] string ProfileName, [In, Optional, MarshalAs(UnmanagedType.Interface)] clsPDFCreatorOptions Options1);
		[DispId(1610809454), MethodImpl(MethodImplOptions.InternalCall)]
		bool cRenameProfile([In, MarshalAs(UnmanagedType.BStr)] string OldProfileName, [In, MarshalAs(UnmanagedType.BStr)] string NewProfileName);
		[DispId(1610809455), MethodImpl(MethodImplOptions.InternalCall)]
		bool cDeleteProfile([MarshalAs(UnmanagedType.BStr), In] string ProfileName);
		[DispId(1610809456)][return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)]
		VBA.Collection cGetPrinterProfiles();
	}
}

namespace PDFCreator
{
	/// <summary>
	/// ClassInterface None means COM sees only the __clsPDFCreator interface on this sink, and none
	/// generated from its public members.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class __clsPDFCreator_SinkHelper : __clsPDFCreator
	{
		/// <summary>
		/// Each sink fills in only the delegate for the event it was added for. The other stays
		/// null, and the null-conditional invoke turns the matching callback into a no-op.
		/// </summary>
		public __clsPDFCreator_eReadyEventHandler m_eReadyDelegate;
		public __clsPDFCreator_eErrorEventHandler m_eErrorDelegate;
		/// <summary>
		/// Holds the cookie returned by Advise. Remove passes it to Unadvise so that exactly this
		/// sink's connection is broken.
		/// </summary>
		public int m_dwCookie;
		public void eReady() => this.m_eReadyDelegate?.Invoke();
		public void eError() => this.m_eErrorDelegate?.Invoke();

		/// <summary>
		/// Internal, so sinks are made by the provider's add accessors and not by outside callers.
		/// </summary>
		internal __clsPDFCreator_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_eReadyDelegate = null;
			this.m_eErrorDelegate = null;
		}
	}
}

namespace PDFCreator
{
	internal sealed partial class __clsPDFCreator_EventProvider : __clsPDFCreator_Event, IDisposable
	{
		/// <summary>
		/// Set by casting the server object in the constructor. Init asks it for the connection
		/// point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the advised sinks for both events together. It is null before the first add and
		/// again after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first add and after the last remove. The add accessors test it to decide
		/// whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called from an add accessor while the provider's lock is held, so two first subscribers
		/// cannot both run it. It also starts a fresh sink list, replacing the null left behind by
		/// a final remove.
		/// </summary>
		private void Init()
		{
			// The GUID of the __clsPDFCreator interface declared above, so the lookup finds the
			// connection point for that event interface.
			Guid riid = typeof(__clsPDFCreator).GUID;
			// The connection point is fetched before the list is created, because every later add
			// and remove goes through it.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event __clsPDFCreator_eReadyEventHandler eReady
		{
			add
			{
				// The lock is on the provider itself, so add and remove for both events run one at
				// a time against each other.
				Monitor.Enter(this);
				try
				{
					// Null on first use and after the last handler was removed, so subscribing
					// again after a full unsubscribe reconnects.
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__clsPDFCreator_SinkHelper sink = new __clsPDFCreator_SinkHelper();
					// Each add makes its own sink and connection, so every handler gets its own
					// cookie. eReady and eError sinks share one list, and each sink carries only
					// the one delegate it was created for. The cookie is stored on the sink so that
					// remove can pass it to Unadvise. A sink that is never removed stays advised.
					this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
					sink.m_eReadyDelegate = value;
					// Adding the same delegate twice creates two sinks, so it is called twice per
					// event until it is removed twice.
					this.m_aEventSinkHelpers.Add(sink);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						// Count is read before the removal. The loop breaks straight after
						// RemoveAt, so it never indexes the shrunken list, and one remove undoes
						// only one add.
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							__clsPDFCreator_SinkHelper helper = (__clsPDFCreator_SinkHelper) this.m_aEventSinkHelpers[i];
							// Sinks made for eError have a null m_eReadyDelegate and are passed
							// over. Delegate equality matches a delegate to the same method on the
							// same object, even if it is a new instance.
							if ((helper.m_eReadyDelegate != null) && helper.m_eReadyDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// Count is the size before this removal, so count <= 1 means the
								// shared list is now empty. Example: with one eReady sink and one
								// eError sink, count is 2 and removing the eReady sink keeps the
								// connection point. Removing the eError sink afterwards sees a
								// count of 1 and releases it.
								if (count <= 1)
								{
									// Releasing the wrapper and nulling both fields returns the
									// provider to its state before Init, so the next add calls
									// Init again.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Mirrors eReady, but each sink stores its handler in m_eErrorDelegate.
		/// </summary>
		public event __clsPDFCreator_eErrorEventHandler eError
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__clsPDFCreator_SinkHelper sink = new __clsPDFCreator_SinkHelper();
					this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
					sink.m_eErrorDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							__clsPDFCreator_SinkHelper helper = (__clsPDFCreator_SinkHelper) this.m_aEventSinkHelpers[i];
							// Only sinks made by the eError add have m_eErrorDelegate set, so
							// eReady sinks are skipped.
							if ((helper.m_eErrorDelegate != null) && helper.m_eErrorDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// The same emptiness test as in eReady: count is the shared list's
								// size before this removal.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The cast asks the server object for IConnectionPointContainer and throws
		/// InvalidCastException if it does not provide one. Nothing is connected until the first
		/// add.
		/// </summary>
		public __clsPDFCreator_EventProvider(object RCWofEventSource) => 
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWofEventSource;

		/// <summary>
		/// Runs the type's Finalize method directly, then SuppressFinalize stops the garbage
		/// collector from running it a second time.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
