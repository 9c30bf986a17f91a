// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    /// <summary>
    /// COM enumerator over IDatabaseLockInfo records. Next hands out one record per call, and Reset
    /// restarts the sequence.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("47567DD7-F126-4410-89C0-BDE4AB4738F1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumDatabaseLockInfo
    {
        /// <summary>
        /// Each call returns a COM interface pointer wrapped by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatabaseLockInfo Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
