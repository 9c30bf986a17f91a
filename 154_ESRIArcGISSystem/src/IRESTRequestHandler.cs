// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Passes a REST call to a native handler as strings and gets the response body back as bytes
    /// along with response properties as text. GetSchema returns the handler's schema text.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B4BB621F-855C-4604-9078-BD302599477A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRESTRequestHandler
    {
        /// <summary>
        /// Takes six BSTR inputs in a fixed order, then responseProperties as an out BSTR. The body
        /// returns as a byte SAFEARRAY, so one call yields two results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] HandleRESTRequest([In, MarshalAs(UnmanagedType.BStr)] string Capabilities, [In, MarshalAs(UnmanagedType.BStr)] string resourceName, [In, MarshalAs(UnmanagedType.BStr)] string operationName, [In, MarshalAs(UnmanagedType.BStr)] string operationInput, [In, MarshalAs(UnmanagedType.BStr)] string outputFormat, [In, MarshalAs(UnmanagedType.BStr)] string requestProperties, [MarshalAs(UnmanagedType.BStr)] out string responseProperties);

        /// <summary>
        /// Takes no arguments and returns a single BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSchema();
    }
}
