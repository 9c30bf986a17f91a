/*
 * Routes error reports and messages to one of two sinks chosen by a static mode: the Windows event
 * log or a COM exception-handler object. The static constructor picks the mode and, in event-log
 * mode, prepares the log before any call runs. HandleException(string, Exception) flattens an
 * exception chain into repeated calls to the four-string overload. Every public method catches its
 * own failures and writes them to Trace, so callers never receive an exception from logging.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ExceptionHandler
    {
        /// <summary>
        /// Mode shared by every call; it is set once in the static constructor, and nothing shown
        /// changes it afterwards.
        /// </summary>
        private static pltsExceptionType m_eType;
        private static EventLog m_eLog;
        private static DateTime m_oRunTimeStamp;

        static ExceptionHandler()
        {
            // With this value the switch below takes the database case, which needs no setup, and
            // later calls go to the COM handler.
            m_eType = pltsExceptionType.pltsETDatabase;
            m_eLog = new EventLog();
            m_oRunTimeStamp = DateTime.Now;
            try
            {
                switch (m_eType)
                {
                    case pltsExceptionType.pltsETSystemLog:

                        //If Source,PLTS exists - Delete the source
                        if (EventLog.SourceExists("Plts") == true)
                        {
                            // The source and the log are deleted and then recreated, so the log
                            // starts empty each time the type is initialized. Creating a source
                            // that already exists would throw.
                            EventLog.DeleteEventSource("Plts");
                        }

                        //If Log Exists i.e. EventLog, Delete the Log
                        if (EventLog.Exists("PltsLog") == true)
                        {
                            EventLog.Delete("PltsLog");
                        }

                        // Create the Source and Log
                        EventLog.CreateEventSource("Plts", "PltsLog");

                        //Register to the Plts Log and the Source
                        m_eLog.Log = "PltsLog";
                        // Entries written through m_eLog carry this source; WriteEntry fails if no
                        // source is set.
                        m_eLog.Source = "Plts";
                        break;

                    case pltsExceptionType.pltsETDatabase:
                        break;

                    default:
                        break;

                }
            }
            catch (Exception Ex)
            {
                // Setup failures are only traced and the type still initializes. Later event-log
                // writes then fail inside the callers' own catch blocks.
                Trace.WriteLine(Ex.ToString());
            }
        }

        ~ExceptionHandler()
        {
        }

        public static void HandleException(string strProject, string strSource, string strDescription, string strStackTrace)
        {
            try
            {

                switch (m_eType)
                {
                    case pltsExceptionType.pltsETSystemLog:	//If Handler set to Event Log then -> Event Handler

                        // The four values go into one entry, each on its own labelled line,
                        // separated by CRLF.
                        m_eLog.WriteEntry("Project: " + strProject + "\r\n" +
                                                                "Source: " + strSource + "\r\n" +
                                                                "Description: " + strDescription + "\r\n" +
                                                                "Stack Trace: " + strStackTrace);

                        break;

                    case pltsExceptionType.pltsETDatabase:	//If Handler set to Database then -> COM exception handler

                        // A new COM handler is created for each call and released right after use,
                        // so no COM object is kept between calls.
                        IComExceptionHandler oHandler = new ComExceptionHandlerClass();
                        oHandler.HandleException(strProject, strSource, strDescription, strStackTrace);

                        if (System.Runtime.InteropServices.Marshal.IsComObject(oHandler) == true)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(oHandler);
                        }
                        break;
                }
            }
            catch (Exception oException)
            {
                // Any failure while logging is traced and swallowed, so this method does not
                // throw.
                Trace.WriteLine(oException.ToString());
            }
        }

        /// <summary>
        /// Logs the outer exception first, then recurses into InnerException. Example: an exception
        /// that wraps one inner exception produces two reports under the same project name, outer
        /// then inner; a chain of n exceptions produces n reports.
        /// </summary>
        public static void HandleException(string strProject, Exception oException)
        {
            try
            {
                //Log the Exception first
                HandleException(strProject, oException.Source, oException.Message, oException.StackTrace);

                //Process inner exception
                if (oException.InnerException != null)
                {
                    HandleException(strProject, oException.InnerException);
                }
            }
            catch (Exception oException1)
            {
                Trace.WriteLine(oException1.ToString());
            }
        }

        public static void WriteMessage(string strProject, string strMessage)
        {
            try
            {
                switch (m_eType)
                {
                    case pltsExceptionType.pltsETSystemLog:	//If Handler set to Event Log then -> Event Handler

                        // In event-log mode only the message is written; strProject is used only
                        // by the COM handler.
                        m_eLog.WriteEntry(strMessage);

                        break;

                    case pltsExceptionType.pltsETDatabase:	//If Handler set to Database then -> COM exception handler

                        IComExceptionHandler oHandler = new ComExceptionHandlerClass();
                        oHandler.WriteMessage(strProject, strMessage);

                        if (System.Runtime.InteropServices.Marshal.IsComObject(oHandler) == true)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(oHandler);
                        }
                        break;
                }
            }
            catch (Exception oException)
            {
                Trace.WriteLine(oException.ToString());
            }
        }
    }
}
