using System;
using System.Globalization;
using System.IO;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Initialization, logging and flushing of BasicReporter.</para>
	/// </summary>
	public partial class BasicReporter
	{
		static BasicReporter()
		{
			StatusSource = "BasicReporter";
		}

		/// <summary>
		/// <para>Initializes the reporter to write to the console and the given log file (appended to).</para>
		/// </summary>
		public virtual bool Init(string logFilePath)
		{
			Close();
			myStatus.Clear(StatusSource + ".Init");
			if (logFilePath == null || logFilePath.Trim().Length == 0)
				return Init();
			try
			{
				string fullPath = Path.GetFullPath(logFilePath.Trim());
				string folder = Path.GetDirectoryName(fullPath);
				if (folder != null && folder.Length > 0 && !Directory.Exists(folder))
					Directory.CreateDirectory(folder);
				myOutputFileStream = new StreamWriter(fullPath, true);
				myLogFilePath = fullPath;
				mySinks = (long)(IReporter.ReportSinks.Console | IReporter.ReportSinks.LogFile);
				return true;
			}
			catch (Exception ex)
			{
				myStatus.Append((long)IReporter.StatusID.CreateLogFile, "Could not create the log file.", StatusSource, logFilePath + ": " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// <para>Initializes the reporter to write to the console only.</para>
		/// </summary>
		public virtual bool Init()
		{
			Close();
			mySinks = (long)IReporter.ReportSinks.Console;
			return true;
		}

		/// <summary>
		/// <para>Flushes and closes the log file; the reporter then writes to the console only.</para>
		/// </summary>
		public virtual bool Close()
		{
			if (myOutputFileStream != null)
			{
				myOutputFileStream.Flush();
				myOutputFileStream.Close();
			}
			myOutputFileStream = null;
			myLogFilePath = "";
			myItemToLog = null;
			mySinks = (long)IReporter.ReportSinks.Console;
			if (myReporterEventArgs == null)
				myReporterEventArgs = new ReporterEventArgs();
			return true;
		}

		public virtual bool Log(string message)
		{
			return Log("", message);
		}

		/// <summary>
		/// <para>Writes "[time] source: message" to the selected sinks and raises ReporterLogging.</para>
		/// </summary>
		public virtual bool Log(string source, string message)
		{
			string line = "";
			if (myTimeStampFlag)
				line = "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "] ";
			if (source != null && source.Length > 0)
				line += source + ": ";
			line += message;
			return Write(source, line);
		}

		/// <summary>
		/// <para>Logs every item of the status, one line each.</para>
		/// </summary>
		public virtual bool Log(IStatus status)
		{
			if (status == null)
				return false;
			bool ok = true;
			foreach (IStatusItem item in status.Items)
			{
				myItemToLog = item;
				ok &= Log("", item.ToTextString());
			}
			myItemToLog = null;
			return ok;
		}

		/// <summary>
		/// <para>Logs an application header: name and version, description, copyright year.</para>
		/// </summary>
		public virtual bool Log(string appName, Version appVersion, string shortDescription, string copyrightYear)
		{
			bool ok = Write(appName, appName + ((appVersion == null) ? "" : " " + appVersion.ToString()));
			if (shortDescription != null && shortDescription.Length > 0)
				ok &= Write(appName, shortDescription);
			if (copyrightYear != null && copyrightYear.Length > 0)
				ok &= Write(appName, "Copyright (C) " + copyrightYear);
			return ok;
		}

		public virtual bool Flush()
		{
			if ((mySinks & (long)IReporter.ReportSinks.Console) != 0)
				Console.Out.Flush();
			if (myOutputFileStream != null)
				myOutputFileStream.Flush();
			return true;
		}

		private bool Write(string source, string line)
		{
			bool ok = true;
			if ((mySinks & (long)IReporter.ReportSinks.Console) != 0)
				Console.WriteLine(line);
			if ((mySinks & (long)IReporter.ReportSinks.LogFile) != 0)
			{
				if (myOutputFileStream == null)
					ok = false;
				else
				{
					myOutputFileStream.WriteLine(line);
					if (myAutoFlushFlag)
						myOutputFileStream.Flush();
				}
			}
			ReporterLoggingEventHandler loggingEvent = ReporterLogging;
			if (loggingEvent != null)
			{
				myReporterEventArgs.Source = source;
				myReporterEventArgs.Message = line;
				loggingEvent(this, myReporterEventArgs);
			}
			return ok;
		}
	}
}
