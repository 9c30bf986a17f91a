using System;
using System.Linq;
using System.Net;

using ESRI.ArcGIS.Client.Local.Internal;

namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Local server exception.
    /// </summary>
    public class LocalServerException : Exception
    {
        /// <summary>
        /// LocalServerException constructor.
        /// </summary>
        public LocalServerException()
            : base()
        { }

        /// <summary>
        /// LocalServerException constructor.
        /// </summary>
        /// <param name="error">Error message is set as Message.</param>
        public LocalServerException(string error)
            : base(error) 
        { }

        /// <summary>
        /// LocalServerException constructor.
        /// </summary>
        /// <param name="error">Error message is set as Message.</param>
        /// <param name="inner">The exception that is the cause of the current exception.</param>
        public LocalServerException(string error, Exception inner)
            : base(error, inner) 
        { }


        internal LocalServerException(ErrorResponse error)
            : base(MakeMessage(error.error))
        { }

        internal LocalServerException(ErrorResponse error, Exception inner)
            : base(MakeMessage(error.error), inner)
        { }

        /// <summary>
        /// For example, message "Bad input", details ["a","b"] and code 400 give "Bad input
        /// Details: a, b Error code: 400". An empty message is replaced by a default text, and the
        /// code is always appended.
        /// </summary>
        private static string MakeMessage(ErrorResponseInfo error)
        {
            string propMessage = "";
            // A null details list adds no detail text.
            if (error.details != null)
            {
                foreach (string detail in error.details)
                {
                    if (!detail.IsNullOrWhiteSpace())
                    {
                        // Only the first kept detail gets the " Details: " prefix; later ones are
                        // joined with ", ".
                        if (string.IsNullOrEmpty(propMessage))
                            propMessage = " Details: " + detail;
                        else
                            propMessage += ", " + detail;
                    }
                }
            }
            string message = error.message;
            if (string.IsNullOrEmpty(message))
                message = "Error returned from local server.";

            if (!string.IsNullOrEmpty(propMessage))
                message += propMessage;

            message += " Error code: " + error.code;

            return message;
        }

        internal static Exception CreateServerDownException()
        {
            return new LocalServerException(Local.Properties.Resources.Server_NotResponding);
        }

        internal static Exception CreateServerDownException(Exception inner)
        {
            return new LocalServerException(Local.Properties.Resources.Server_NotResponding + " " + Local.Properties.Resources.Server_InnerException, inner);
        }

        // Detects the scenario of the remote server no longer being accessible.
        internal static bool ExceptionIndicatesThatServerIsDown(Exception error)
        {
            var webError = error as WebException;
            if (webError == null)
                return false;

            // This relies on the connection failure status, which does not depend on the
            // language of the message text.
            var isServerDown = webError.Status == WebExceptionStatus.ConnectFailure;
            return isServerDown;
        }
    }

}
