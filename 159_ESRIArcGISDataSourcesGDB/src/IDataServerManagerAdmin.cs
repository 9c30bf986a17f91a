// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    /// <summary>
    /// IUnknown-based COM interface with one call, which reports properties of a named file through
    /// out parameters. DataServerManagerClass implements it.
    /// </summary>
    [ComImport, Guid("9EC798F2-975C-4130-B5C4-12FEAE66E189"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataServerManagerAdmin
    {
        /// <summary>
        /// The two int outs carry the data and log file sizes. The four string outs come back as
        /// BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFileProperties([In, MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] out string attachRules, [MarshalAs(UnmanagedType.BStr)] out string dataFileName, out int dataFileSize, [MarshalAs(UnmanagedType.BStr)] out string logFileName, [MarshalAs(UnmanagedType.BStr)] out string collation, out int logFileSize);
    }
}
