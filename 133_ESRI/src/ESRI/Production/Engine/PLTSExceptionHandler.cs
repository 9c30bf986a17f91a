/*
 * Forwards exceptions and messages to ExceptionHandler under the fixed source label "PLTS
 * Foundation", so callers need not pass one.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
    [ComVisible(false)]
    public class PLTSExceptionHandler
    {
        public static void HandleException(Exception e)
        {
            ExceptionHandler.HandleException("PLTS Foundation", e);
        }

        public static void WriteMessage(string strMessage)
        {
            ExceptionHandler.WriteMessage("PLTS Foundation", strMessage);
        }
    }
}
