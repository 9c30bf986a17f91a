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
    /// Argument object for model-version create and delete notifications. It gives a read-only
    /// version UID and production data workspace, plus a Cancel flag and a GP message list that
    /// handlers can both read and write.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("84CC092B-2961-403F-8EE8-3B40C5FF9EF8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataModelVersionEventArgs
    {
        /// <summary>
        /// Setting Cancel writes through to the native object, so when several handlers run, the
        /// value the source reads back is the one the last handler set.
        /// </summary>
        bool Cancel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        IGPMessages GPMessages { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        ESRI.ArcGIS.esriSystem.UID ModelVersionID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        IProductionDataWorkspace DataWorkspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
