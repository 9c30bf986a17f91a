using System.Diagnostics;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public sealed partial class Diagnostics
	{
		/// <summary>
		/// Writes the action and its details to the event log as information.
		/// </summary>
		public static void LogAction(string actionID, string details)
		{
			string message = string.IsNullOrEmpty(details) ? actionID : actionID + ": " + details;
			DADFEventLog.LogEntry(message, EventLogEntryType.Information);
		}
	}
}
