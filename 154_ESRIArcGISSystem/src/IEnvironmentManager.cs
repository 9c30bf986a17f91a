// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Single-member interface marked FOleAutomation.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4206ADEC-3D03-4222-9258-30AE0EABD280"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnvironmentManager
    {
        /// <summary>
        /// Returns the environment as a bare IUnknown object, so callers must cast it to the
        /// interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetEnvironment([In, MarshalAs(UnmanagedType.Interface)] IUID envID);
    }
}
