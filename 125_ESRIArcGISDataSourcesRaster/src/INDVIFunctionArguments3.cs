// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds selection of the two bands by name or by wavelength, a matching tolerance and an action
    /// for missing bands to the raster and band IDs. Like any IUnknown COM import, its vtable
    /// follows declaration order, so members must stay in place.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7DE1C423-2A7F-401D-9CC2-F6C7A049624C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INDVIFunctionArguments3
    {
        /// <summary>
        /// Marshaled as IUnknown, so it takes any COM object and the getter returns one that the
        /// caller must cast.
        /// </summary>
        object Raster { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        int VisibleBandID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int InfraredBandID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Enum that crosses the boundary by value as its underlying integer.
        /// </summary>
        esriMissingBandAction MissingBandAction { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Double passed by value; the declaration enforces no bounds on it.
        /// </summary>
        double WavelengthMatchTolerance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Converted to and from a COM BSTR by the marshaler on each get and set.
        /// </summary>
        string VisibleBandName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Same BSTR marshaling as VisibleBandName.
        /// </summary>
        string InfraredBandName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Double passed by value, the counterpart of InfraredBandWavelength.
        /// </summary>
        double VisibleBandWavelength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double InfraredBandWavelength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
