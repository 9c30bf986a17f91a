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
    /// Repeats the three properties and adds ShortRangeIDWRadius, but inherits nothing, so a
    /// reference to one interface needs a cast to reach the other.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0C4784F3-956B-4067-9A56-881073EAFA05"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IElevationVoidFillFunctionArguments2
    {
        /// <summary>
        /// Typed as object and marshaled as IUnknown, so no raster interface is checked on
        /// assignment.
        /// </summary>
        object Raster { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        double MaxVoidWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int AddedFrameWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Sits after the three shared properties, so its getter and setter take the last two
        /// vtable slots.
        /// </summary>
        double ShortRangeIDWRadius { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
