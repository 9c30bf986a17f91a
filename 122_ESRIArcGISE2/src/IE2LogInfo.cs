/*
 * Sends log text to native code as BSTR strings, either as a plain message, as a message with an
 * HRESULT, or as a pushed message.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("B4861C48-5E2E-4093-AE41-439C34FCFE8A")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2LogInfo
    {
        void WriteToLogFile([In, MarshalAs(UnmanagedType.BStr)] string bsMessage);
        /// <summary>
        /// dwHResult is uint, so an HRESULT stored in a signed int with its high bit set needs an
        /// unchecked cast.
        /// </summary>
        void WriteToLogFile2([In, MarshalAs(UnmanagedType.BStr)]  string bsMessage, [In] uint dwHResult);
        void PushMessage([In, MarshalAs(UnmanagedType.BStr)] string bsMessage);
    }
}
