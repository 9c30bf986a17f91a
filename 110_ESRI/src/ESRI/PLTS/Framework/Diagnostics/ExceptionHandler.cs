/*
 * Reports exceptions and messages to one of two sinks picked by m_eType: a COM handler object or a
 * Windows event log. The static constructor fixes the sink and, for the event log, registers its
 * source before first use. The public static methods then switch on the same value. Failures
 * inside each method are written to Trace instead of reaching the caller.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Diagnostics
{
  [ComVisible(false)]
  public class ExceptionHandler
  {
    private static pltsExceptionType m_eType;
    private static EventLog m_eLog;
    private static System.DateTime m_oRunTimeStamp;
    
    private static System.Int64 m_lngExceptionCount;
    private static System.Int64 m_lngMessageCount;

    public ExceptionHandler()
    {      
    }
    /// <summary>
    /// Runs once before the first static member is used, and the sink chosen here governs every
    /// later call.
    /// </summary>
    static ExceptionHandler()
    {
      m_eType = pltsExceptionType.pltsETDatabase;
      m_eLog = new EventLog();
      m_oRunTimeStamp = System.DateTime.Now;
      m_lngExceptionCount = 0;
      m_lngMessageCount = 0;

      try
      {
        switch (m_eType)
        {
          case pltsExceptionType.pltsETSystemLog:
          {
            // Deleting any existing source and log before creating them re-registers the source to
            // PltsLog and also discards earlier entries in that log.
            if (EventLog.SourceExists("Plts"))
              EventLog.DeleteEventSource("Plts");
            if (EventLog.Exists("PltsLog"))
              EventLog.Delete("PltsLog");

            EventLog.CreateEventSource("Plts", "PltsLog");
            m_eLog.Log = "PltsLog";
            m_eLog.Source = "Plts";
            break;
          }
          case pltsExceptionType.pltsETDatabase:
          {
            break;
          }
        }
      }
      catch (System.Exception e)
      {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
    }
    ~ExceptionHandler()
    {
    }

    public static void HandleException(System.String strProject, System.String strSource, System.String strDescription, System.String strStackTrace)
    {
      try
      {
        switch (m_eType)
        {
          case pltsExceptionType.pltsETDatabase:
          {
            // A fresh COM handler is created for each report and released right after, so no COM
            // reference outlives the call.
            IComExceptionHandler pHandler = new ComExceptionHandlerClass() as IComExceptionHandler;
            pHandler.HandleException(strProject, strSource, strDescription, strStackTrace);
            if (Marshal.IsComObject(pHandler))
              Marshal.ReleaseComObject(pHandler);
            break;
          }
          case pltsExceptionType.pltsETSystemLog:
          {
            // Each entry puts the four fields on separate labeled lines.
            m_eLog.WriteEntry("Project: " + strProject + "\r\nSource: " + strSource + "\r\nDescription: " + strDescription + "\r\nStack Trace: " + strStackTrace);
            break;
          }
        }
      }
      catch (System.Exception e)
      {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
    }
    /// <summary>
    /// Reports the exception and then recurses into InnerException. An outer exception wrapping one
    /// inner exception therefore produces two reports, outer first, both tagged with the same
    /// project.
    /// </summary>
    public static void HandleException(System.String strProject, System.Exception oException)
    {
      try
      {
        HandleException(strProject, oException.Source, oException.Message, oException.StackTrace);
        if (oException.InnerException != null)
          HandleException(strProject, oException.InnerException);
      }
      catch (System.Exception e)
      {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
    }
    public static void WriteMessage(System.String strProject, System.String strMessage)
    {
      try
      {
        switch (m_eType)
        {
          case pltsExceptionType.pltsETDatabase:
          {
            IComExceptionHandler pHandler = new ComExceptionHandlerClass() as IComExceptionHandler;
            pHandler.WriteMessage(strProject, strMessage);
            if (Marshal.IsComObject(pHandler))
              Marshal.ReleaseComObject(pHandler);
            break;
          }
          case pltsExceptionType.pltsETSystemLog:
          {
            m_eLog.WriteEntry(strMessage);
            break;
          }
        }
      }
      catch (System.Exception e)
      {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
    }

  }
}
