// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("818F622B-C229-4074-809A-71E026320F9C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersionManager
    {
        /// <summary>
        /// The versioned workspace is passed as an interface pointer and the call returns void. A
        /// failing HRESULT from the COM object is thrown as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoModal([In, MarshalAs(UnmanagedType.Interface)] IVersionedWorkspace vw);
    }
}
