using System;

namespace ESRI.ArcGIS.Mobile.Client.Zip
{
    /// <summary>
    /// ZlibException class captures ZLIB error codes and messages.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("ebc25cf6-9120-4283-b972-0e5520d0000E")]
    internal class ZlibException : System.Exception
    {
        /// <summary>
        /// Default constructor for ZlibException.
        /// </summary>
        public ZlibException() : base() { }
            
        /// <summary>
        /// Exception constructor that accepts an informational message.
        /// </summary>
        /// <param name="s">descriptive message describing the exception.</param>
        public ZlibException(System.String s) : base(s) { }
       
    }
 }
