using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace ESRI.Reviewer.Desktop.Common
{
    /// <summary>
    /// Writes entries to the Windows event log under one source and log pair. If setup fails,
    /// CanWrite is false and messages fall through to BaseLogger, which discards them.
    /// </summary>
    [ComVisible(false)]
    internal class EventLogger : BaseLogger
    {
        /// <summary>
        /// Construct a new event logger based on default source and log names
        /// </summary>
        public EventLogger()
        {
            Connect(CommonDefs.EventSource,CommonDefs.EventLog);
        }

        /// <summary>
        /// Construct a new event logger specifying source and log names
        /// </summary>
        /// <param name="source">Event Logger Source Name</param>
        /// <param name="log">Event Logger Log Name</param>
		public EventLogger(string source, string log)
		{
			Connect(source,log);
		}

		/// <summary>
		/// Gets the underlying source name used by the Event Logger
		/// </summary>
		public string SourceName
		{
			// Returns "" after a failed Connect.
			get { return mevt.Source;}
		}

		/// <summary>
		/// Gets the underlying log name used by the Event Logger
		/// </summary>
		public string LogName
		{
			get { return mevt.Log;}
		}

		/// <summary>
		/// Overriden version of CanWrite to check to make sure the Event Logger Source
		/// was correctly established.
		/// </summary>
		public override bool CanWrite
		{
			get
			{
				return mbSourceEstablished;
			}
		}

		/// <summary>
		/// Override version of Log to send message to the underlying Event Log
		/// </summary>
		/// <param name="message">The log message</param>
		public override void Log(string message)
		{
			Log(CommonDefs.DefaultLabel,message);
		}

		/// <summary>
		/// Override version of Log that will send a message to the underlying
		/// Event Log instance
		/// </summary>
		/// <param name="label">Message label</param>
		/// <param name="message">The log message</param>
		public override void Log(string label, string message)
		{
			if (message==null) message = "";
			if (label == null || label.Length == 0) 
				label = CommonDefs.DefaultLabel;

			if (CanWrite)
			{
				// The label is prefixed to the entry text, for example "ReviewerDesktop: Event Log
				// Init failed: ...".
				message = label + ": " + message;
				mevt.WriteEntry(message);
			}
			else
			{
				base.Log(label,message);
			}
		}

		/// <summary>
		/// Override implementation of LogException.  Logs the exception
		/// with the default label.
		/// </summary>
		/// <param name="ex">An exception</param>
		public override void LogException(System.Exception ex)
		{
			LogException(CommonDefs.DefaultLabel,ex);
		}

		/// <summary>
		/// Override implementation of LogException.  Logs the exception
		/// information together with the provided message.
		/// </summary>
		public override void LogException(string message, System.Exception ex)
		{
			// The formatted exception is written under the default label through Log(string).
			Log ( ExceptionHelper.WriteInnerToOuter(message, ex) );
		}

		/// <summary>
		/// Connects the event logger to the underlying Event Manager for the operating system
		/// </summary>
		/// <param name="source">The event logging source name.</param>
		/// <param name="log">The event logging log name.</param>
		private void Connect(string source, string log)
		{
			// On failure, the logger is marked unable to write and the error goes to the base
			// logger.
			try
			{
				// If the source already exists under a different log, delete it.
				if (System.Diagnostics.EventLog.SourceExists(source) &&
					!string.Equals(System.Diagnostics.EventLog.LogNameFromSourceName(source, "."), log, StringComparison.OrdinalIgnoreCase))
				{
					// A source registered to another log is deleted so it can be registered with
					// this log; existing logs and their entries are kept.
					EventLog.DeleteEventSource(source);
				}

				// Create the manager
				if (!System.Diagnostics.EventLog.SourceExists(source))
					System.Diagnostics.EventLog.CreateEventSource(source,log);

				// Create the instance
				mevt.Log	= log;
				mevt.Source = source;
				mbSourceEstablished = true;
			}
			catch (Exception ex)
			{
				mbSourceEstablished = false;
				mevt.Log	= "";
				mevt.Source = "";
				// Keep track of failed log initializations
				base.LogException("Event Log Init failed: ", ex);
			}
		}

        #region Private Member Variables
        /// <summary>
        /// This field is static, so every EventLogger shares one EventLog object, and the most
        /// recent Connect sets its Log and Source for all instances.
        /// </summary>
        private static EventLog mevt = new EventLog();
        private bool mbSourceEstablished = false;
        #endregion
    }
}
