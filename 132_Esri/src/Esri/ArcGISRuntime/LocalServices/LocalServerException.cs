/*
 * Turns local server failures into LocalServerException messages and decides whether an error
 * means the server cannot be reached. Constructors taking an ErrorResponse pass its Error info
 * through MakeMessage to build the text. The CreateServerDownException factories add fixed
 * resource text, with an inner exception if one is given.
 */
using Esri.ArcGISRuntime.LocalServices;
using Esri.ArcGISRuntime.Properties;
using System;
using System.Net;

namespace Esri.ArcGISRuntime.LocalServices
{
    /// <summary>
    /// Represents the exception that is thrown when a local server request fails.
    /// </summary>
    public sealed class LocalServerException : Exception
    {
        internal LocalServerException()
        {
        }

        internal LocalServerException(string error)
            : base(error)
        {
        }

        public LocalServerException(string error, Exception inner)
            : base(error, inner)
        {
        }

        internal LocalServerException(ErrorResponse error)
            : base(MakeMessage(error.Error))
        {
        }

        internal LocalServerException(ErrorResponse error, Exception inner)
            : base(MakeMessage(error.Error), inner)
        {
        }

        /// <summary>
        /// Builds message, then details, then code; e.g. Message "Bad", Details ["a", " ", "b"],
        /// Code 400 gives "Bad Details: a, b Error code: 400".
        /// </summary>
        private static string MakeMessage(ErrorResponseInfo error)
        {
            var details = "";

            if (error.Details != null)
            {
                foreach (var d in error.Details)
                {
                    // Blank or whitespace entries are skipped, so all-blank Details add no
                    // "Details:" prefix.
                    if (!string.IsNullOrWhiteSpace(d))
                    {
                        if (string.IsNullOrEmpty(details))
                        {
                            details = " Details: " + d;
                        }
                        else
                        {
                            details = details + ", " + d;
                        }
                    }
                }
            }

            var txt = error.Message;

            // A null or empty server message falls back to generic text, so the code suffix never
            // stands alone.
            if (string.IsNullOrEmpty(txt))
            {
                txt = "Error returned from local server.";
            }

            if (!string.IsNullOrEmpty(details))
            {
                txt += details;
            }

            txt += " Error code: " + error.Code;

            return txt;
        }

        internal static Exception CreateServerDownException()
        {
            return new LocalServerException(Resources.GetString("Server_NotResponding"));
        }

        internal static Exception CreateServerDownException(Exception inner)
        {
            return new LocalServerException(Resources.GetString("Server_NotResponding") + " " + Resources.GetString("Server_InnerException"), inner);
        }

        /// <summary>
        /// Returns true only for a WebException whose status is ConnectFailure; any other exception
        /// type or status, such as a timeout, returns false.
        /// </summary>
        internal static bool ExceptionIndicatesThatServerIsDown(Exception error)
        {
            var webEx = error as WebException;
            if (webEx == null) return false;

            // The connection failure status does not depend on the language of the message text.
            bool isDown = webEx.Status == WebExceptionStatus.ConnectFailure;
            return isDown;
        }
    }
}
