using System.Diagnostics;

namespace ESRI.ArcGIS.Desktop.Framework
{
	/// <summary>
	/// Provides diagnostic logging services for a Desktop Add-in.
	/// </summary>
	public sealed partial class Diagnostics
	{
		/// <summary>
		/// Intialize a new instance of the Diagnostics class.
		/// </summary>
		internal Diagnostics()
		{
		}

		/// <summary>
		/// Write the message to the event logger with the specified event type
		/// </summary>
		/// <param name="message">Message to log to the event logger.</param>
		/// <param name="type">Event type to add to the logger entry.</param>
		public static void LogEvent( string message, EventLogEntryType type)
		{
			// Writes to the shared log named after the application. A failure is only written to
			// debug output, never thrown.
			DADFEventLog.LogEntry( message, type);
		}

		/// <summary>
		/// Writes the specified message to the event logger.
		/// </summary>
		/// <param name="message">Message to log to the event logger.</param>
		public static void LogEvent( string message)
		{
			// Entries written without a type are logged as Information.
			DADFEventLog.LogEntry( message, EventLogEntryType.Information);
		}
		
		/// <summary>
		/// Logs an action.
		/// </summary>
		/// <param name="actionID">ID of the action to log.</param>
		public static void LogAction(string actionID)
		{
			// Passes an empty string as the second argument.
			LogAction(actionID, string.Empty);
		}
	}
}
