// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    /// <summary>
    /// This interface is IUnknown-based. FOleAutomation marks it as using only
    /// Automation-compatible types.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6F223CC8-5E74-4FD1-A291-4F23BC59B2E5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPrivilegesDialog
    {
        /// <summary>
        /// The dataset name is passed as a COM interface pointer, and the call returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoModal([In, MarshalAs(UnmanagedType.Interface)] IDatasetName dataset);
    }
}
