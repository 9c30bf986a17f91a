using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

internal class DADFEventLog
{
	/// <summary>
	/// Log an entry to the system event log.
	/// </summary>
	/// <param name="message">Message to log.</param>
	/// <param name="type">Event type to log.</param>
	public static void LogEntry( string message, EventLogEntryType type)
	{
		try
		{
			Log.WriteEntry( message, type);
		}
		catch (Exception e)
		{
			Debug.WriteLine("Failed on DADFEventLog::LogError. \n " + e.ToString());
		}
	}

	public static void LogEntry( string sourceName, string message, EventLogEntryType type)
	{
		Exception e = null;
		try
		{
			if ( _eventLog == null)
			{
				_eventLog = new EventLog( sourceName);
				_eventLog.Source = sourceName;
#if DEBUG
				_eventLog.ModifyOverflowPolicy( OverflowAction.OverwriteAsNeeded, 0);
#endif
			}

			// Log the error
			LogEntry( message, type);
		}
		catch ( Exception exc)
		{
			e = exc;
			Debug.WriteLine("Failed on DADFEventLog::LogError. \n " + e.ToString());
		}
	}

	/// <summary>
	/// Returns the system event log.
	/// </summary>
	public static EventLog Log
	{
		get
		{
			string sourceName = null;
			try
			{
				if ( _eventLog == null)
				{
					sourceName = ESRI.ArcGIS.Desktop.Framework.Application.Name;
					_eventLog = new EventLog( sourceName);
					_eventLog.Source = sourceName;
#if DEBUG
					_eventLog.ModifyOverflowPolicy( OverflowAction.OverwriteAsNeeded, 0);
#endif
				}
			}
			catch(Exception)
			{
				Debug.WriteLine("Failed on DADFEventLog::Log::get().");
				_eventLog = null;
			}

			return _eventLog;
		}
	}

	/// <summary>
	/// Determine if ID is already logged and if not add it to the log
	/// </summary>
	/// <param name="ID">ID to check</param>
	/// <returns>true if already logged</returns>
	public static bool IsComponentLogged( string ID)
	{
		// Create logged list
		if ( _loggedIDs == null)
		{
			_loggedIDs = new List<string>();
		}
		// Check for already logged
		else if ( _loggedIDs.Contains( ID))
		{
			return true;
		}

		// New so add to logged listing
		_loggedIDs.Add( ID);
		return false;
	}

	public static void Cleanup()
	{
		if ( _loggedIDs != null)
		{
			_loggedIDs.Clear();
			_loggedIDs = null;
		}

		if ( _eventLog != null)
		{
			_eventLog.Close();
			_eventLog = null;
		}
	}

	private static EventLog _eventLog;
	private static List<string> _loggedIDs;
}
