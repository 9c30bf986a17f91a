/*
 * Exception raised for native locator errors: the code selects a localized message from the
 * resources, and the native detail text is kept separately in Details.
 */
using System;
using System.Text;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    public sealed class LocatorException : Exception
    {
        private string _message;
        private string _details;

        internal LocatorException(GeocodeCode code, string details)
        {
           _message = GetFormatMessage<GeocodeCode>(code);
           _details = details;
        }

      public override string Message
        {
            get { return _message; }
        }

        public string Details
        {
            get { return _details; }
        }

        #region Private Methods

        private static string GetFormatMessage<T>(T value) where T : struct
        {
            string messageFormat = ToResourceName(value);
            string formatString = Properties.Resources.GetString(messageFormat);
            return formatString;
        }

        /// <summary>
        /// Builds the resource key from "Locator_", the type name, "_" and the value's text, so a
        /// GeocodeCode member named X maps to "Locator_GeocodeCode_X".
        /// </summary>
        private static string ToResourceName<T>(T value)
            where T : struct
        {
            return "Locator_" + typeof(T).Name + "_" + value;
        }

        #endregion
    }
}
