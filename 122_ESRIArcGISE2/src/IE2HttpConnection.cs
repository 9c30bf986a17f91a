// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// Declares one call taking a URL and an output file path, both marshalled as input-only BSTR
    /// strings.
    /// </summary>
    [ComImport]
    [Guid("1378F9D1-9AB6-4454-9812-C3762E096E6C")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2HttpConnection
    {
        void DownloadFile([In, MarshalAs(UnmanagedType.BStr)] string URL, [In, MarshalAs(UnmanagedType.BStr)] string outputFile);
    }
}
