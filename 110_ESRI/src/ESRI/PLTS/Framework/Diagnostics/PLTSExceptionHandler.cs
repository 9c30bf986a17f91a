/*
 * Routes exceptions and messages to the shared ExceptionHandler, tagging each with the fixed
 * source name "PLTS Foundation" so callers need not supply one.
 */
using System;

namespace ESRI.PLTS.Framework.Diagnostics
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class PLTSExceptionHandler
    {
        public PLTSExceptionHandler()
        {

        }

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
