// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Creatable coclass with one member, reached through IEnvironmentManager.
    /// </summary>
    [ComImport, Guid("D0C3DDD9-A7B2-46E4-A5DA-6A32A8D7F80A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EnvironmentManagerClass : EnvironmentManager, IEnvironmentManager
    {
        /// <summary>
        /// Returns the environment as a bare IUnknown object. Callers cast it to the interface they
        /// need, and the cast throws InvalidCastException if the object does not support that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetEnvironment([In, MarshalAs(UnmanagedType.Interface)] IUID envID);
    }
}
