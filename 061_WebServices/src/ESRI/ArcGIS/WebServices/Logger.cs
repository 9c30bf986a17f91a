using System;
using System.IO;
using System.Configuration;

namespace ESRI.ArcGIS.WebServices
{
	/// <summary>
	/// Summary description for Logger.
	/// Priorities constants from log4j
	/// </summary>
	public static class Logger
	{
        private static StreamWriter sw;
        private static String logDirectory;
	
		/// <summary>
		/// Static constructor to handle opening of the log file and 
		/// associating a thread with it
		/// </summary>
		static Logger()
		{
            // "logdir" names the log file itself; if it is missing, ToString throws and the type
            // initializer fails, so every later Logger call throws.
            logDirectory = ConfigurationManager.AppSettings["logdir"].ToString();
            if (!File.Exists(logDirectory))
            {
                try
                {
                    FileStream fs = File.Create(logDirectory);
                    fs.Close();
                }
                catch (Exception)
                {
                    //could not create a new file
                }
            }
            // If the file could not be created above, AppendText tries again and any failure here
            // also breaks the type initializer.
            sw = File.AppendText(logDirectory);
            
		}


        /// <summary>
        /// Wrapper method to write messages of priority "debug".
        /// </summary>
        /// <param name="message">Message to log.</param>
        public static void Debug(string message)
        {
            Append(message, Priority.DEBUG);
        }

        /// <summary>
        /// Wrapper method to write messages of priority "info".
        /// </summary>
        /// <param name="message">Message to log.</param>
        public static void Info(string message)
        {
            Append(message, Priority.INFO);
        }

        /// <summary>
        /// Wrapper method to write messages of priority "timing".
        /// </summary>
        /// <param name="message">Message to log.</param>
        public static void Timing(string message)
        {
            Append(message, Priority.TIMING);
        }

        /// <summary>
        /// Wrapper method to write messages of priority "warn".
        /// </summary>
        /// <param name="message">Message to log.</param>
        public static void Warn(string message)
        {
            Append(message, Priority.WARN);
        }

        /// <summary>
        /// Wrapper method to write messages of priority "error".
        /// </summary>
        /// <param name="message">Message to log.</param>
        public static void Error(string message)
        {
            Append(message, Priority.ERROR);
        }

        /// <summary>
        /// Wrapper method to write messages of priority "fatal".
        /// </summary>
        /// <param name="message">Message to log.</param>
        public static void Fatal(string message)
        {
            Append(message, Priority.FATAL);
        }

        public static void WriteLogMessage(string message)
        {
            try
            {
                // Locking on the shared writer keeps entries from different threads from
                // interleaving; write errors are swallowed so logging never fails a request.
                lock (sw)
                {
                    // Write to the file:
                    sw.Write("\r\nLog Entry : ");
                    // The "hh" format is a 12-hour clock with no AM/PM marker and no date, so
                    // morning and evening entries look the same.
                    sw.WriteLine("{0}", DateTime.Now.ToString("hh:mm:ss"));
                    sw.WriteLine("  :{0}", message);
                    sw.WriteLine("-------------------------------");
                    // Update the underlying file.
                    sw.Flush();
                }
            }
            catch { }
        }

        public static void WriteTimingMessage(string message)
        {
            try
            {
                lock (sw)
                {
                    // Write to the file:
                    sw.WriteLine(message);
                    // Update the underlying file.
                    sw.Flush();
                }
            }
            catch { }

        }

        public static void Append(string message, Priority level)
        {
            int loglevel;
            // The level is read on every call, so changing "loglevel" takes effect without a
            // restart; a missing setting makes ToString throw.
            String logLevel = ConfigurationManager.AppSettings["loglevel"].ToString();
            switch (logLevel)
            {
                case "DEBUG":
                    loglevel = 100;
                    break;
                case "INFO":
                    loglevel = 75;
                    break;
                case "WARN":
                    loglevel = 50;
                    break;
                case "TIMING":
                    loglevel = 85;
                    break;
                case "ERROR":
                    loglevel = 25;
                    break;
                case "FATAL":
                    loglevel = 0;
                    break;
                default:
                    // An unknown or mis-cased level name gives 200, which lets every message
                    // through as a full log entry.
                    loglevel = 200;
                    break;
            }

            // TIMING is a separate mode: when it is selected only timing messages are written, as
            // bare lines, and all other levels are dropped.
            if((level == Priority.TIMING) && (loglevel == 85))
            {
                WriteTimingMessage(message);
            }
            else if ((int)level <= loglevel && loglevel != 85)
            {
                WriteLogMessage(message);
            }
        }

        public enum Priority
        {
            OFF = 200,
            DEBUG = 100,
            TIMING = 85,
            INFO = 75,
            WARN = 50,
            ERROR = 25,
            FATAL = 0
        }
	}
}
