// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Three settable COM properties; each compiles to a getter slot then a setter slot, so their
    /// order fixes the vtable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FEF7B515-2E06-4B7A-AF6A-00067CD2DB88"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IElevationVoidFillFunctionArguments
    {
        /// <summary>
        /// Marshaled as IUnknown, so the property takes any COM object, not a typed raster
        /// interface.
        /// </summary>
        object Raster { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// Double and integer values cross unchanged.
        /// </summary>
        double MaxVoidWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int AddedFrameWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
