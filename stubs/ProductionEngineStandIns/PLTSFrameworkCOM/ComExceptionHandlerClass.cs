// Stands in for the engine's exception handler coclass (ComExceptionHandlerClass), a native COM class that is not
// here: each entry is written to the trace and appended to ExceptionLog.txt under the stand-in root.
using System;
using System.Diagnostics;
using System.IO;

namespace ESRI.PLTS.Framework.COM
{
    public class ComExceptionHandlerClass : ComExceptionHandler, IComExceptionHandler
    {
        public virtual void HandleException(string strProject, string strSource, string strDescription, string strStackTrace)
        {
            Write("Project: " + strProject + Environment.NewLine + "Source: " + strSource + Environment.NewLine +
                  "Description: " + strDescription + Environment.NewLine + "Stack Trace: " + strStackTrace);
        }

        public virtual void WriteMessage(string strProject, string strMessage)
        {
            Write("Project: " + strProject + Environment.NewLine + "Message: " + strMessage);
        }

        private static void Write(string strEntry)
        {
            Trace.WriteLine(strEntry);
            File.AppendAllText(Path.Combine(EngineStandIns.StandInRoot.Path, "ExceptionLog.txt"), strEntry + Environment.NewLine);
        }
    }
}
