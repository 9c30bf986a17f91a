/*
 * Exception whose Message returns the text passed to its constructor, stored in its own field
 * instead of being handed to the base Exception.
 */
using System;

namespace ESRI.ArcGIS.ADF.Web.DataSources.Exceptions
{
    /// <summary>
    /// NotInitializedException
    /// </summary>
    public class NotInitializedException : Exception
    {
        private string _message;

        public NotInitializedException(string message)
        {
            _message = message;
        }

        public override string Message
        {
            get { return _message; }
        }
    }
}
