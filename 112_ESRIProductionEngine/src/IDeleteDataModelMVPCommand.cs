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
    /// Vtable slots follow declaration order: Execute, Rollback, Initialize. Keep that order when
    /// editing, whatever order callers use.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A13F626B-F58A-4CF1-A5E1-65F2C07AF946"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDeleteDataModelMVPCommand
    {
        /// <summary>
        /// Both arguments are COM interface pointers from the Geodatabase and esriSystem libraries,
        /// and the method returns nothing to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rollback();
        /// <summary>
        /// ipModelID is an esriSystem UID object marshaled as an interface pointer, not a Guid or a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [In, MarshalAs(UnmanagedType.Interface)] UID ipModelID);
    }
}
