// Stand-in for the mobile GIS SDK: JsonException (ESRI.ArcGIS.Mobile.JsonSerializer).
using System;

namespace ESRI.ArcGIS.Mobile.JsonSerializer
{
    /// <summary>
    /// An error a server reported in a JSON response, with its code.
    /// </summary>
    public class JsonException : Exception
    {
        public JsonException(string message)
            : base(message)
        {
        }

        public JsonException(int code, string message)
            : base(message)
        {
            Code = code;
        }

        public JsonException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public int Code { get; private set; }
    }
}
