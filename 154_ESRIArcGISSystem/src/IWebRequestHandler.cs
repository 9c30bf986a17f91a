// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface that hands a web request to native code, given as method, URL,
    /// query string, capabilities and body, and gets back the response bytes with their content
    /// type and data-type code.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A4D700DA-0863-4244-A551-095BD4BF8C83"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWebRequestHandler
    {
        /// <summary>
        /// The byte array comes back through default array marshaling, and both out values are
        /// filled by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] HandleStringWebRequest([In] esriHttpMethod httpMethod, [In, MarshalAs(UnmanagedType.BStr)] string requestURL, [In, MarshalAs(UnmanagedType.BStr)] string queryString, [In, MarshalAs(UnmanagedType.BStr)] string Capabilities, [In, MarshalAs(UnmanagedType.BStr)] string requestData, [MarshalAs(UnmanagedType.BStr)] out string responseContentType, out esriWebResponseDataType respDataType);
    }
}
