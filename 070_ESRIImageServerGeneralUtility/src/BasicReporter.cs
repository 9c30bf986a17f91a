using System;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Implementation of IReporter interface that writes to the console and a log file.</para>
	/// </summary>
	[Guid("2CAA1FB7-9217-40b1-BBC8-5A09A0F734B9"), ProgId("ESRI.ImageServer.GeneralUtility.BasicReporter")]
	public partial class BasicReporter : PropertyStatusSupport, IReporter
	{
		/// <summary>
		/// <para>Class constructor for CBasicReporter.</para>
		/// </summary>
		public BasicReporter()
		{
			// Both fields are cleared before Close so that Close sees no open stream left over
			// from construction.
			myOutputFileStream = null;
			myReporterEventArgs = null;
			Close();
		}

		/// <summary>
		/// <para>Indicates if a time stamp is written with each logged message.</para>
		/// </summary>
		public virtual bool LogTimeStamp
		{
			get
			{
				return myTimeStampFlag;
			}
			set
			{
				myTimeStampFlag = value;
			}
		}

		/// <summary>
		/// <para>Sets and gets the sinks the messages are reported to.</para>
		/// </summary>
		public virtual IReporter.ReportSinks Sinks
		{
			get
			{
				// Stored as long so that all flag combinations up to All round-trip unchanged
				// through the cast.
				return (IReporter.ReportSinks)mySinks;
			}
			set
			{
				mySinks = (long)value;
			}
		}

		/// <summary>
		/// <para>Indicates if the output is flushed after each logged message.</para>
		/// </summary>
		public virtual bool AutoFlush
		{
			get
			{
				return myAutoFlushFlag;
			}
			set
			{
				myAutoFlushFlag = value;
			}
		}

		/// <summary>
		/// <para>Returns the path of the log file.</para>
		/// </summary>
		public virtual string LogFilePath
		{
			get
			{
				// Throws if no log file path was ever set; the path is assigned only through
				// initialization.
				return myLogFilePath.Clone().ToString();
			}
		}

		/// <summary>
		/// <para>Sets and gets the path of the executing assembly.</para>
		/// </summary>
		public virtual string ExecutingAssemblyPath
		{
			get
			{
				return myExecutingAssemblyPath;
			}
			set
			{
				// A null value throws here, because Trim is called before storing.
				myExecutingAssemblyPath = value.Trim();
			}
		}

		/// <summary>
		/// <para>Adds an event handler to the logging event.</para>
		/// </summary>
		public virtual event ReporterLoggingEventHandler ReporterLogging;

		#region "Member Variables"
		private protected bool myTimeStampFlag;
		private protected bool myAutoFlushFlag;
		private protected string myLogFilePath;
		private protected string myExecutingAssemblyPath;
		private protected long mySinks;
		/// <summary>
		/// The item currently being logged; it is shared state, so logging on one instance is not
		/// reentrant.
		/// </summary>
		private protected IStatusItem myItemToLog;
		private protected System.IO.StreamWriter myOutputFileStream;
		private protected ReporterEventArgs myReporterEventArgs;
		private static string StatusSource = null;
		#endregion
	}

	/// <summary>
	/// <para>Interface for instantiating a Reporter object from IReporter interface.</para>
	/// </summary>
	[Guid("D378534F-8BEA-4144-8993-41FA0ED20451"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IReporter : IPropertyStatusSupport
	{
		/// <summary>
		/// <para>Initializes the reporter with the given log file.</para>
		/// </summary>
		/// <param name="logFilePath">Path of the log file.</param>
		/// <returns>TRUE if initialized ok.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool Init(string logFilePath);

		/// <summary>
		/// <para>Initializes the reporter.</para>
		/// </summary>
		/// <returns>TRUE if initialized ok.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool Init();

		/// <summary>
		/// <para>Closes the reporter.</para>
		/// </summary>
		/// <returns>TRUE if closed ok.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool Close();

		/// <summary>
		/// <para>Logs a message.</para>
		/// </summary>
		/// <param name="message">Message to log.</param>
		[return:MarshalAs(UnmanagedType.U1)]	bool Log(string message);

		/// <summary>
		/// <para>Logs a message from the given source.</para>
		/// </summary>
		/// <param name="source">Source of the message.</param>
		/// <param name="message">Message to log.</param>
		[return:MarshalAs(UnmanagedType.U1)]	bool Log(string source, string message);

		/// <summary>
		/// <para>Logs all items of a status.</para>
		/// </summary>
		/// <param name="status">Status to log.</param>
		[return:MarshalAs(UnmanagedType.U1)]	bool Log(IStatus status);

		/// <summary>
		/// <para>Logs an application header.</para>
		/// </summary>
		/// <param name="appName">Name of the application.</param>
		/// <param name="appVersion">Version of the application.</param>
		/// <param name="shortDescription">Short description of the application.</param>
		/// <param name="copyrightYear">Copyright year.</param>
		[return:MarshalAs(UnmanagedType.U1)]	bool Log(string appName, System.Version appVersion, string shortDescription, string copyrightYear);

		/// <summary>
		/// <para>Flushes the output.</para>
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]	bool Flush();

		/// <summary>
		/// <para>Indicates if a time stamp is written with each logged message.</para>
		/// </summary>
		bool LogTimeStamp
		{
			[return:MarshalAs(UnmanagedType.U1)] get;
			[param:MarshalAs(UnmanagedType.U1)] set;
		}

		/// <summary>
		/// <para>Sets and gets the sinks the messages are reported to.</para>
		/// </summary>
		ReportSinks Sinks
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Indicates if the output is flushed after each logged message.</para>
		/// </summary>
		bool AutoFlush
		{
			[return:MarshalAs(UnmanagedType.U1)] get;
			[param:MarshalAs(UnmanagedType.U1)] set;
		}

		/// <summary>
		/// <para>Sets and gets the path of the executing assembly.</para>
		/// </summary>
		string ExecutingAssemblyPath
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Returns the path of the log file.</para>
		/// </summary>
		string LogFilePath
		{
			get;
		}

		/// <summary>
		/// <para>Adds an event handler to the logging event.</para>
		/// </summary>
		event ReporterLoggingEventHandler ReporterLogging;

		/// <summary>
		/// <para>Targets the messages can be reported to.</para>
		/// </summary>
		[Serializable, Flags]
		enum ReportSinks : long
		{
			/// <summary>
			/// This is a flags enum; combine sinks with bitwise OR, for example Console | LogFile =
			/// 3.
			/// </summary>
			None = 0,
			Console = 1,
			LogFile = 2,
			RemoteSink = 4,
			/// <summary>
			/// All sets the low 24 bits, so it covers sinks added later at values up to 2^23
			/// without being redefined.
			/// </summary>
			All = 16777215,
		}

		enum StatusID
		{
			Undefined = 43007,
			CreateLogFile = 42753,
			OK = 0,
		}
	}
}
