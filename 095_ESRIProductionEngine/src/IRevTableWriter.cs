// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Writer contract whose declaration order, as with the other IUnknown interfaces here, must
    /// match the native vtable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9D8D8723-F5AD-40E3-B08F-DEB0C11492F4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevTableWriter
    {
        /// <summary>
        /// Writes the result enumeration for the session, takes an ITrackCancel for cancellation,
        /// and returns problems as an error collection while the out parameter reports a record
        /// count.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPLTSProcessingErrorCollection WriteErrorsToErrorTable([In, MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipRevResults, [In, MarshalAs(UnmanagedType.Interface)] IRevSession ipRevSession, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, out int lRecordsIn);
        /// <summary>
        /// Name and GUID are read-only strings and use default BSTR marshalling.
        /// </summary>
        string Name { get; }
        string GUID { get; }
    }
}
