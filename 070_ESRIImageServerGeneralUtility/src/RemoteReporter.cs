using System;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Implementation of IReporter interface for remote reporting.</para>
	/// </summary>
	[Guid("10AFD088-D42B-41c3-A0FF-C20169EF5D54"), ProgId("ESRI.ImageServer.GeneralUtility.RemoteReporter")]
	public partial class RemoteReporter : PropertyStatusSupport, IReporter
	{
		/// <summary>
		/// <para>Class constructor for CRemoteReporter.</para>
		/// </summary>
		public RemoteReporter()
		{
			// Cleared before Close so that Close sees no leftover stream.
			myOutputFileStream = null;
			Close();
		}

		/// <summary>
		/// <para>Logs a message.</para>
		/// </summary>
		/// <param name="message">Message to log.</param>
		/// <returns>TRUE if ok.</returns>
		public virtual bool Log(string message)
		{
			// Accepts and drops the message and always reports success.
			return true;
		}

		/// <summary>
		/// <para>Logs a message from the given source.</para>
		/// </summary>
		/// <param name="source">Source of the message.</param>
		/// <param name="message">Message to log.</param>
		/// <returns>TRUE if ok.</returns>
		public virtual bool Log(string source, string message)
		{
			// The source is ignored, so this overload behaves exactly like Log(message).
			return Log(message);
		}

		/// <summary>
		/// <para>Logs all items of a status as text.</para>
		/// </summary>
		/// <param name="status">Status to log.</param>
		/// <returns>TRUE if ok.</returns>
		public virtual bool Log(IStatus status)
		{
			// Throws if status is null. The count is read once, so items added during the loop are
			// not logged.
			long count = status.Items.Count;
			for (long index = 0; index < count; index++)
			{
				// Every item must implement IStatusItem or the cast throws.
				Log(((IStatusItem)status.Items[(int)index]).ToTextString());
			}
			return true;
		}

		/// <summary>
		/// <para>Logs an application header.</para>
		/// </summary>
		/// <returns>TRUE if ok.</returns>
		public virtual bool Log(string appName, System.Version appVersion, string shortDescription, string copyrightYear)
		{
			return true;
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
				return mySinks;
			}
			set
			{
				mySinks = value;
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
				// Throws if no log file path was ever set.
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
		/// <para>Writes a message to the given stream.</para>
		/// </summary>
		/// <returns>TRUE if ok.</returns>
		private protected bool WriteToStream(System.IO.TextWriter stream, string message, bool doFlush)
		{
			// Writes nothing and always reports success, whatever stream and flush flag are given.
			return true;
		}

		/// <summary>
		/// <para>Adds an event handler to the logging event.</para>
		/// </summary>
		public virtual event ReporterLoggingEventHandler ReporterLogging;

		#region "Member Variables"
		private static string StatusSource = null;
		private protected bool myTimeStampFlag;
		private protected bool myAutoFlushFlag;
		private protected string myLogFilePath;
		private protected string myExecutingAssemblyPath;
		private protected IReporter.ReportSinks mySinks;
		private protected System.IO.StreamWriter myOutputFileStream;
		#endregion
	}
}
