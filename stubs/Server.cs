// A plain stand-in for the Windows COM server that prints and converts documents to PDF, which cannot
// run here. It keeps its state in memory and renders nothing: converting copies the input file. Its
// connection point is unmanaged memory that Mono takes for a COM object, so that the library's event
// provider can advise, unadvise and release it as it would the server's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using PDFCreator;

namespace Stubs
{
	/// <summary>
	/// The server: live options, profiles, printers, the print-job queue and the logfile, in memory.
	/// </summary>
	public class Server : _clsPDFCreator, IConnectionPointContainer
	{
		/// <summary>
		/// The server's options object: values by name.
		/// </summary>
		public class Options : Dictionary<string, object>, clsPDFCreatorOptions
		{
			public Options() { }
			public Options(IDictionary<string, object> source) : base(source) { }
		}

		/// <summary>
		/// The server's information on a spooled print job.
		/// </summary>
		public class SpoolFile : clsPDFCreatorInfoSpoolFile
		{
			public string Filename;
		}

		private readonly Options options = new Options();
		/// <summary>
		/// The profile "" is the default one and always there.
		/// </summary>
		private readonly Dictionary<string, Options> profiles = new Dictionary<string, Options> { [""] = new Options() };
		/// <summary>
		/// Each installed printer's profile name, in the order the printers were added.
		/// </summary>
		private readonly OrderedDictionary printers = new OrderedDictionary();
		private readonly List<string> printjobs = new List<string>();
		private readonly StringBuilder logfile = new StringBuilder();

		public bool cStart(string Params, bool ForceInitialize) { this.cWriteToLogfile("started"); return true; }
		public bool cClose() { this.cWriteToLogfile("closed"); return true; }
		public string get_cProgramRelease(bool WithBeta) => "stand-in server 1.0";
		public bool cIsAdministrator() => false;

		public object get_cOption(string PropertyName) => Read(this.options, PropertyName);
		public void set_cOption(string PropertyName, object p1) => this.options[PropertyName] = p1;
		public object get_cOptionProfile(string ProfileName, string PropertyName) => Read(this.profiles[ProfileName], PropertyName);
		public void set_cOptionProfile(string ProfileName, string PropertyName, object p2) => this.profiles[ProfileName][PropertyName] = p2;
		public clsPDFCreatorOptions get_cOptionsProfile(string ProfileName) => this.profiles[ProfileName];
		public void set_cOptionsProfile(string ProfileName, clsPDFCreatorOptions p1) => this.profiles[ProfileName] = new Options((Options) p1);
		public object get_cStandardOption(string PropertyName) => Read(this.profiles[""], PropertyName);
		public clsPDFCreatorOptions cReadOptions(string ProfileName) => new Options(this.profiles[ProfileName]);
		public void cSaveOptions(object Options1, string ProfileName) => this.profiles[ProfileName] = new Options(Options1 as Options ?? this.options);
		public clsPDFCreatorOptions cReadOptionsFromFile(string INIFilename) => new Options(File.ReadLines(INIFilename).Select(line => line.Split(new[] { '=' }, 2)).Where(pair => pair.Length == 2).ToDictionary(pair => pair[0], pair => (object) pair[1]));
		public void cSaveOptionsToFile(string INIFilename, object Options1) => File.WriteAllLines(INIFilename, (Options1 as Options ?? this.options).Select(pair => pair.Key + "=" + pair.Value));
		private static object Read(Options options, string name) => options.TryGetValue(name, out object value) ? value : null;

		public VBA.Collection cGetProfileNames() => ToCollection(this.profiles.Keys.Where(name => name != ""));
		public bool cProfileExists(string ProfileName) => this.profiles.ContainsKey(ProfileName);
		public bool cAddProfile(string ProfileName, clsPDFCreatorOptions Options1)
		{
			if (this.profiles.ContainsKey(ProfileName)) return false;
			this.profiles[ProfileName] = new Options((Options) Options1 ?? this.profiles[""]);
			return true;
		}
		public bool cRenameProfile(string OldProfileName, string NewProfileName)
		{
			if (OldProfileName == "" || !this.profiles.TryGetValue(OldProfileName, out Options profile) || this.profiles.ContainsKey(NewProfileName)) return false;
			this.profiles.Remove(OldProfileName);
			this.profiles[NewProfileName] = profile;
			return true;
		}
		public bool cDeleteProfile(string ProfileName) => ProfileName != "" && this.profiles.Remove(ProfileName);

		public bool cAddPDFCreatorPrinter(string Printername, string ProfileName)
		{
			if (this.printers.Contains(Printername)) return false;
			this.printers.Add(Printername, ProfileName);
			return true;
		}
		public bool cDeletePDFCreatorPrinter(string Printername)
		{
			if (!this.printers.Contains(Printername)) return false;
			this.printers.Remove(Printername);
			return true;
		}
		public bool cPrinterIsInstalled(string Printername) => this.printers.Contains(Printername);
		public VBA.Collection cGetPDFCreatorPrinters() => ToCollection(this.printers.Keys);
		public string get_cPrinterProfile(string Printername) => (string) this.printers[Printername];
		public void set_cPrinterProfile(string Printername, string p1) => this.printers[Printername] = p1;
		public VBA.Collection cGetPrinterProfiles() => ToCollection(this.printers.Values);
		private static VBA.Collection ToCollection(IEnumerable items)
		{
			VBA.Collection collection = new VBA.Collection();
			foreach (object item in items) collection.Add(item);
			return collection;
		}

		/// <summary>
		/// Print jobs are numbered from 1, in the queue's order.
		/// </summary>
		public void cAddPrintjob(string filename) => this.printjobs.Add(filename);
		public string get_cPrintjobFilename(int JobNumber) => this.printjobs[JobNumber - 1];
		public void cDeletePrintjob(int JobNumber) => this.printjobs.RemoveAt(JobNumber - 1);
		public void cMovePrintjobTop(int JobNumber) => this.MovePrintjob(JobNumber, 0);
		public void cMovePrintjobBottom(int JobNumber) => this.MovePrintjob(JobNumber, this.printjobs.Count);
		public void cMovePrintjobUp(int JobNumber) => this.MovePrintjob(JobNumber, JobNumber - 2);
		public void cMovePrintjobDown(int JobNumber) => this.MovePrintjob(JobNumber, JobNumber);
		/// <summary>
		/// Takes the job out and puts it back at the index given, which counts without it and stops at
		/// either end of the queue.
		/// </summary>
		private void MovePrintjob(int JobNumber, int index)
		{
			string filename = this.printjobs[JobNumber - 1];
			this.printjobs.RemoveAt(JobNumber - 1);
			this.printjobs.Insert(Math.Max(0, Math.Min(index, this.printjobs.Count)), filename);
		}
		public void cClearCache() => this.printjobs.Clear();
		public void cCombineAll()
		{
			while (this.printjobs.Count > 1)
			{
				File.AppendAllText(this.printjobs[0], File.ReadAllText(this.printjobs[1]));
				this.printjobs.RemoveAt(1);
			}
		}
		public string get_cPostscriptInfo(string PostscriptFilename, string PropertyName) =>
			File.ReadLines(PostscriptFilename).Where(line => line.StartsWith("%%" + PropertyName + ":")).Select(line => line.Substring(PropertyName.Length + 3).Trim()).FirstOrDefault() ?? "";
		public string get_cPrintjobInfo(string PrintjobFilename, string PropertyName) => this.get_cPostscriptInfo(PrintjobFilename, PropertyName);
		public clsPDFCreatorInfoSpoolFile get_cPrintjobInfos(string PrintjobFilename) => new SpoolFile { Filename = PrintjobFilename };

		public void cConvertFile(string InputFilename, string OutputFilename, string SubFormat) => this.cConvertPostscriptfile(InputFilename, OutputFilename);
		public void cConvertPostscriptfile(string InputFilename, string OutputFilename)
		{
			if (!this.Found(InputFilename)) return;
			File.Copy(InputFilename, OutputFilename, true);
			this.cWriteToLogfile("converted " + InputFilename + " to " + OutputFilename);
			this.Fire(sink => sink.eReady());
		}
		public void cPrintFile(string filename)
		{
			if (!this.Found(filename)) return;
			this.cAddPrintjob(filename);
			this.Fire(sink => sink.eReady());
		}
		/// <summary>
		/// A missing file is the error that eError tells of.
		/// </summary>
		private bool Found(string filename)
		{
			bool found = File.Exists(filename);
			if (!found) this.Error("file not found: " + filename);
			return found;
		}
		public void cPrintURL(string URL, int TimeBetweenLoadAndPrint) => this.cAddPrintjob(URL);
		public void cPrintPDFCreatorTestpage() => this.cPrintPrinterTestpage(null);
		/// <summary>
		/// No printer given means the first installed one.
		/// </summary>
		public void cPrintPrinterTestpage(string Printername)
		{
			string printer = string.IsNullOrEmpty(Printername) ? this.printers.Keys.Cast<string>().FirstOrDefault() : Printername;
			if (printer == null || !this.printers.Contains(printer))
			{
				this.Error("printer not installed: " + Printername);
				return;
			}
			string filename = Path.GetTempFileName();
			File.WriteAllText(filename, "%!PS-Adobe-3.0\n%%Title: Testpage " + printer + "\n%%EndComments\n/Helvetica findfont 24 scalefont setfont 72 720 moveto (Testpage) show showpage\n");
			this.cAddPrintjob(filename);
		}
		public bool cIsPrintable(string filename) => File.Exists(filename);
		public void cSendMail(string OutputFilename, string Recipients) => this.cWriteToLogfile("mail " + OutputFilename + " to " + Recipients);
		public void cShowLogfileDialog(bool value) => this.cWriteToLogfile("logfile dialog " + value);
		public void cShowOptionsDialog(bool value) => this.cWriteToLogfile("options dialog " + value);
		/// <summary>
		/// There is no Ghostscript in the stand-in, so nothing runs.
		/// </summary>
		public bool cGhostscriptRun(ref Array Arguments)
		{
			this.cWriteToLogfile("ghostscript " + string.Join(" ", Arguments.Cast<object>()));
			return false;
		}

		public void cWriteToLogfile(string LogStr) => this.logfile.AppendLine(LogStr);
		public string cGetLogfile() => this.logfile.ToString();
		public void cClearLogfile() => this.logfile.Clear();
		/// <summary>
		/// Nothing reads a last error back, so the stand-in keeps none to clear.
		/// </summary>
		public void cErrorClear() { }
		private void Error(string message)
		{
			this.cWriteToLogfile("error: " + message);
			this.Fire(sink => sink.eError());
		}
		public void cTestEvent(string EventName)
		{
			if (EventName == "eReady") this.Fire(sink => sink.eReady());
			if (EventName == "eError") this.Fire(sink => sink.eError());
		}

		private const int E_NOTIMPL = unchecked((int) 0x80004001), E_NOINTERFACE = unchecked((int) 0x80004002), CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
		private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
		private delegate int ReferenceMethod(IntPtr self);
		private delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
		private delegate int UnadviseMethod(IntPtr self, int cookie);
		private delegate int NotImplementedMethod(IntPtr self, IntPtr result);
		private readonly Dictionary<int, __clsPDFCreator> sinks = new Dictionary<int, __clsPDFCreator>();
		private int lastCookie;
		private int references;
		private Delegate[] slots;
		private IntPtr connectionPoint;

		private void Fire(Action<__clsPDFCreator> call)
		{
			foreach (__clsPDFCreator sink in this.sinks.Values) call(sink);
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(__clsPDFCreator).GUID) throw new COMException("no connection point for " + riid, CONNECT_E_NOCONNECTION);
			ppCP = (IConnectionPoint) Marshal.GetObjectForIUnknown(this.ConnectionPoint());
		}

		/// <summary>
		/// Makes the connection point once: a pointer to its vtable, IUnknown's three slots then
		/// IConnectionPoint's five. The server is never freed, so the delegates behind the slots live
		/// as long as the process, for Mono's finalizer thread releases RCWs at any time.
		/// </summary>
		private IntPtr ConnectionPoint()
		{
			if (this.connectionPoint != IntPtr.Zero) return this.connectionPoint;
			Guid unknown = new Guid("00000000-0000-0000-C000-000000000046"), point = typeof(IConnectionPoint).GUID;
			NotImplementedMethod notImplemented = (self, result) => E_NOTIMPL;
			this.slots = new Delegate[]
			{
				new QueryInterfaceMethod((IntPtr self, ref Guid iid, out IntPtr result) =>
				{
					result = iid == unknown || iid == point ? self : IntPtr.Zero;
					if (result == IntPtr.Zero) return E_NOINTERFACE;
					this.references++;
					return 0;
				}),
				new ReferenceMethod(self => ++this.references),
				new ReferenceMethod(self => --this.references),
				notImplemented,
				notImplemented,
				new AdviseMethod((IntPtr self, IntPtr sink, out int cookie) =>
				{
					this.sinks.Add(cookie = ++this.lastCookie, (__clsPDFCreator) Marshal.GetObjectForIUnknown(sink));
					return 0;
				}),
				new UnadviseMethod((self, cookie) => this.sinks.Remove(cookie) ? 0 : CONNECT_E_NOCONNECTION),
				notImplemented,
			};
			this.connectionPoint = Marshal.AllocHGlobal(IntPtr.Size * (1 + this.slots.Length));
			Marshal.WriteIntPtr(this.connectionPoint, this.connectionPoint + IntPtr.Size);
			for (int i = 0; i < this.slots.Length; i++)
			{
				Marshal.WriteIntPtr(this.connectionPoint, IntPtr.Size * (i + 1), Marshal.GetFunctionPointerForDelegate(this.slots[i]));
			}
			GCHandle.Alloc(this);
			return this.connectionPoint;
		}
	}
}
