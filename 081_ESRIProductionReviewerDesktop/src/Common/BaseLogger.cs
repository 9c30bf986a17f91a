/*
 * Logging helpers for the Reviewer desktop. BaseLogger defines Trace, Log and LogException. It
 * turns null text into empty strings and then writes nothing, so it works as the fallback when a
 * subclass cannot write. Subclasses send text to the Windows event log, a message queue or the
 * Production framework's ExceptionHandler. ExceptionHelper turns an exception chain into one
 * string that these classes log. PLTSLogger is the static entry point; its static constructor
 * fixes the shared logger to the framework logger, so Log and LogException go to ExceptionHandler
 * and Trace calls are discarded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;
using System.ComponentModel;
using System.Messaging;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop.Common
{
    [ComVisible(false)]
    class BaseLogger
    {
        public BaseLogger()
        {
        }
        public virtual bool CanWrite
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Does nothing beyond replacing null; subclasses that do not override Trace therefore drop
        /// trace output.
        /// </summary>
        public virtual void Trace(string message)
        {
            if (message == null)
                message = "";

        }
        public virtual void Trace(string label, string message)
        {
            if (message == null)
                message = "";

            if (label != null)
            {
                string tmplabel = label;
            }
        }
        public virtual void Trace(Exception ex)
        {
            Trace(CommonDefs.DefaultLabel, ex);
        }
        /// <summary>
        /// The label becomes the message part of the exception text, and the result goes through
        /// the virtual Trace(string).
        /// </summary>
        public virtual void Trace(string label, Exception ex)
        {
            Trace(ExceptionHelper.WriteInnerToOuter(label, ex));
        }
        public virtual void Log(string message)
        {
            Log(CommonDefs.DefaultLabel, message);
        }
        public virtual void Log(string label, string message)
        {
            if (message == null)
                message = "";

            if (label != null)
            {
                string tmplabel = label;
            }
        }
        public virtual void LogException(Exception ex)
        {
            LogException(CommonDefs.DefaultLabel, ex);            
        }
        /// <summary>
        /// Log here is virtual, so a subclass's Log override receives the formatted exception text.
        /// </summary>
        public virtual void LogException(string message, Exception ex)
        {
            Log(ExceptionHelper.WriteInnerToOuter(message, ex));
        }

    }

    [ComVisible(false)]
    public class CommonDefs
    {
        public CommonDefs()
        {
        }
        public static readonly string DefaultLabel = "ReviewerDesktop";
        public static readonly string DefaultName = "Data Reviewer";
        /// <summary>
        /// Gives "ReviewerDesktopLog" and "ReviewerDesktopSrc", the default log and source names
        /// EventLogger connects with.
        /// </summary>
        public static readonly string EventLog = DefaultLabel + "Log";
        public static readonly string EventSource = DefaultLabel + "Src";
        public static readonly string DefaultQueueName = ".\\private$\\PLTS";
        public static readonly string DefaultDataPath = @"ESRI\Production" + ResourceUtilities.GetVersion();
        /// <summary>
        /// Same per-version key under which CancelProcessDialog_Deprecated looks for its
        /// Reviewer\Checks subkey.
        /// </summary>
        public static readonly string ConfigRegKey = @"SOFTWARE\Production\" + ResourceUtilities.GetVersion();
        public static readonly string RevExtensionGUID = "{4d8c99bc-5096-406c-b48a-0581399add77}";
        public static readonly string RevExtensionName = "Data Reviewer";
    }

    class CommonUtil
    {
        private CommonUtil()
        {
        }
        public static string SafeGetString(string val)
        {
            if (val == null)
            {
                return "";
            }
            return val;
        }
        /// <summary>
        /// Null gives "", a database null gives "&lt;null&gt;", and any other value uses its type
        /// converter when that can produce a string, else ToString.
        /// </summary>
        public static string SafeGetValue(Object objval)
        {
            if (objval == null)
            {
                return "";
            }
            if (objval is System.DBNull)
            {
                return "<null>";
            }
            string value = "";
            TypeConverter tc = TypeDescriptor.GetConverter(objval.GetType());
            if (tc != null)
            {
                if (tc.CanConvertTo(typeof(System.String)))
                {
                    value = tc.ConvertTo(objval, typeof(System.String)) as System.String;
                }
                else
                {
                    value = objval.ToString();
                }
            }
            else
            {
                value = objval.ToString();
            }
            return value;
        }
    }

    [ComVisible(false)]
    class EventLogger : BaseLogger
    {
        /// <summary>
        /// Static, so every EventLogger instance shares one EventLog object, and each constructor
        /// overwrites its Log and Source. mbSourceEstablished is per instance.
        /// </summary>
        static EventLog mevt = new EventLog();
        bool mbSourceEstablished;
        public EventLogger()
        {
            Connect(CommonDefs.EventSource, CommonDefs.EventLog);
        }
        public EventLogger(string source, string log)
        {
            Connect(source, log);
        }
        public string SourceName
        {
            get
            {
                return mevt.Source;
            }
        }
        public string LogName
        {
            get
            {
                return mevt.Log;
            }
        }
        public override bool CanWrite
        {
            get
            {
                return mbSourceEstablished;
            }
        }
        public override void Log(string message)
        {
            Log(CommonDefs.DefaultLabel, message);
        }
        /// <summary>
        /// An empty label becomes the default label. Entries are written as "label: message"; when
        /// the source could not be set up, the text goes to the base logger, which discards it.
        /// </summary>
        public override void Log(string label, string message)
        {
            if (message == null)
                message = "";
            if (label == null || label.Length == 0)
                label = CommonDefs.DefaultLabel;
            if (CanWrite)
            {
                message = label + ": " + message;
                mevt.WriteEntry(message);
            }
            else
            {
                base.Log(label, message);
            }
        }
        public override void LogException(Exception ex)
        {
            LogException(CommonDefs.DefaultLabel, ex);
        }
        public override void LogException(string message, Exception ex)
        {
            Log(ExceptionHelper.WriteInnerToOuter(message, ex));
        }
        /// <summary>
        /// A source registered to another log is deleted and registered with this log; existing
        /// logs and their entries are kept. This needs rights to write the event log. On failure
        /// CanWrite stays false and Log hands messages to the base logger.
        /// </summary>
        private void Connect(string source, string log)
        {
            try
            {
                if (EventLog.SourceExists(source) &&
                    !string.Equals(EventLog.LogNameFromSourceName(source, "."), log, StringComparison.OrdinalIgnoreCase))
                {
                    EventLog.DeleteEventSource(source);
                }
                if (!EventLog.SourceExists(source))
                    EventLog.CreateEventSource(source, log);
                mevt.Log = log;
                mevt.Source = source;
                mbSourceEstablished = true;
            }
            catch (Exception ex)
            {
                // On this path base.LogException reaches this class's Log override through virtual
                // dispatch. CanWrite is now false, so the failure text ends in the base logger and
                // is dropped.
                mbSourceEstablished = false;
                mevt.Log = "";
                mevt.Source = "";
                base.LogException("Event Log Init failed: ", ex);
            }
        }

    }
    [ComVisible(false)]
    public class ExceptionHelper
    {
        #region Constructors
        private ExceptionHelper()
		{
		}
        #endregion
        public static string WriteInnerToOuter(Exception ex)
        {
            return WriteInnerToOuter("", ex);
        }
        /// <summary>
        /// Recursion puts the innermost exception first. For an exception A with inner B, the
        /// result is the message, then B's line, then A's line, each line again carrying the
        /// message as Project Info.
        /// </summary>
        public static string WriteInnerToOuter(string message, Exception ex)
        {
            if (message == null)
                message = "";

            if ( ex == null )
                return message ;
                
            string inner = WriteInnerToOuter(message, ex.InnerException);

            string exceptionMessage = ExceptionHelper.GetSoapExceptionMessage(ex);
            string exceptionType = "[" + ex.GetType().Name + "]";

            // The text built so far is the prefix; Project Info carries the caller's message.
            return inner + string.Format("Project Info: {0}, Source: {1}, Description: {2}, Stack Trace: {3}, Caller: {4}, Type: {5}\n", new object[] { message, ex.Source, exceptionMessage, ex.StackTrace, getCallerName(), exceptionType });
        }

        public static string GetSoapExceptionMessage(Exception exception)
        {
            string message = exception.Message ;
            return message ;
        }
        /// <summary>
        /// Frame 0 is this method and frame 1 is WriteInnerToOuter, so frame 2 is whoever called
        /// that; for inner exceptions it is WriteInnerToOuter itself. Any stack-walk error leaves
        /// the default text.
        /// </summary>
        private static string getCallerName()
        {
            string callerName = "Unable to get method name";
            try
            {
                StackTrace st = new StackTrace();

                if (st.FrameCount > 2)
                {
                    StackFrame sf = st.GetFrame(2);
                    MethodBase method = sf.GetMethod();

                    callerName = method.Name;
                    if (st.FrameCount > 3)
                    {
                        sf = st.GetFrame(3);
                        method = sf.GetMethod();

                        callerName = callerName + " called from: " + method.Name;
                    }
                }

            }
            catch(Exception)
            {
            }

            return callerName;
        }
    }
    [ComVisible(false)]
    class MSMQLogger : BaseLogger
    {
        /// <summary>
        /// Null when opening failed or after repeated failures; once null it stays null, because
        /// Connect runs only in the constructors.
        /// </summary>
        MessageQueue mq;
        /// <summary>
        /// Counts failures since the last successful send; a good send sets it back to 0.
        /// </summary>
        int NumTries;
        readonly int MaxAttempts = 5;
        string msQueueName = "";
        public MSMQLogger()
        {
            msQueueName = CommonDefs.DefaultQueueName;
            Connect();
        }
        public MSMQLogger(string queueName)
        {
            msQueueName = queueName;
            Connect();
        }
        /// <summary>
        /// Asks the queue on each call. An error counts as a failure and gives false.
        /// </summary>
        public override bool CanWrite
        {
            get
            {
                bool ok = false;
                if (mq != null)
                {
                    try
                    {
                        ok = mq.CanWrite;
                    }
                    catch (Exception ex)
                    {
                        NumTries++;
                        base.Log(CommonDefs.DefaultLabel, ExceptionHelper.WriteInnerToOuter("MSMQLogger CanWrite", ex));
                    }
                }
                return ok;
            }
        }
        /// <summary>
        /// Unlike the base class, every Trace overload is sent to the queue as a Log call.
        /// </summary>
        public override void Trace(string message)
        {
            Log(message);
        }
        public override void Trace(string label, string message)
        {
            Log(label, message);
        }
        public override void Trace(Exception ex)
        {
            LogException(ex);
        }
        public override void Trace(string label, Exception ex)
        {
            LogException(label, ex);
        }
        public override void Log(string message)
        {
            Log(CommonDefs.DefaultLabel, message);
        }
        /// <summary>
        /// The label travels as the queue message label. When the queue is not writable and at
        /// least five failures have built up, the queue is dropped for good, and this and later
        /// messages go to the base logger, which discards them.
        /// </summary>
        public override void Log(string label, string message)
        {
            if (message == null)
                message = "";
            if (label == null || label.Length == 0)
                label = CommonDefs.DefaultLabel;
            if (CanWrite)
            {
                try
                {
                    mq.Send(message, label);
                    NumTries = 0;
                }
                catch (Exception ex)
                {
                    NumTries++;
                    base.Log(CommonDefs.DefaultLabel, ExceptionHelper.WriteInnerToOuter("Exception sending to queue '" + msQueueName + "'", ex));
                }
            }
            else
            {
                if (NumTries >= this.MaxAttempts)
                {
                    if (mq != null)
                    {
                        mq = null;
                    }
                }
                base.Log(label, message);
            }
        }
        public override void LogException(Exception ex)
        {
            LogException(CommonDefs.DefaultLabel, ex);
        }
        public override void LogException(string message, Exception ex)
        {
            Log(ExceptionHelper.WriteInnerToOuter(message, ex));
        }
        /// <summary>
        /// Only builds the queue object for the path; whether it can be written to is checked later
        /// through CanWrite.
        /// </summary>
        private void Connect()
        {
            try
            {
                mq = new MessageQueue(msQueueName);
            }
            catch (Exception ex)
            {
                mq = null;
                base.LogException("Message Queue Logger Connect",ex);
            }
        }


    }
    class PLTSFrameworkLogger : BaseLogger
    {
        internal PLTSFrameworkLogger()
        {
        }
        public override void Log(string message)
        {
            Log(CommonDefs.DefaultLabel, message);
        }
        /// <summary>
        /// The label is folded into the message text as "label: message", while the source passed
        /// to ExceptionHandler is always the default label.
        /// </summary>
        public override void Log(string label, string message)
        {
            if (message == null)
                message = "";
            if (label != null && label.Length > 0)
            {
                ExceptionHandler.WriteMessage(CommonDefs.DefaultLabel, label + ": " + message);
            }
            else
            {
                ExceptionHandler.WriteMessage(CommonDefs.DefaultLabel, message);
            }
        }
        public override void LogException(Exception ex)
        {
            ExceptionHandler.HandleException(CommonDefs.DefaultLabel, ex);
        }
        /// <summary>
        /// A non-empty message goes in front of the whole exception chain. Source and stack trace
        /// come from the outermost exception; an empty or null message falls back to the
        /// single-argument form.
        /// </summary>
        public override void LogException(string message, Exception ex)
        {
            if (message != null && message.Length > 0)
            {
                string innerError = ExceptionHelper.WriteInnerToOuter(ex);
                ExceptionHandler.HandleException(CommonDefs.DefaultLabel, ex.Source, message + ", " + innerError, ex.StackTrace);
            }
            else
            {
                LogException(ex);
            }
        }
    }
    [ComVisible(false)]
    public sealed class PLTSLogger
    {
        static BaseLogger mpLogger;
        private PLTSLogger()
        {
        }
        /// <summary>
        /// Nothing reassigns the shared logger, so CanWrite always reports the base value true.
        /// </summary>
        static PLTSLogger()
        {
            mpLogger = new PLTSFrameworkLogger();
        }

        public static bool CanWrite
        {
            get
            {
                return mpLogger.CanWrite;
            }
        }
        public static void Trace(string message)
        {
            mpLogger.Trace(message);
        }
        public static void Trace(string label, string message)
        {
            mpLogger.Trace(label, message);
        }
        public static void Trace(Exception ex)
        {
            mpLogger.Trace(ex);
        }
        public static void Trace(string label, Exception ex)
        {
            mpLogger.Trace(label, ex);
        }
        public static void Log(string message)
        {
            mpLogger.Log(message);
        }
        public static void Log(string label, string message)
        {
            mpLogger.Log(label, message);
        }
        public static void LogException(Exception ex)
        {
            mpLogger.LogException(ex);
        }
        public static void LogException(string message, Exception ex)
        {
            mpLogger.LogException(message, ex);
        }
    }
}
