// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Gets and sets a feature renderer and a ScaleSymbols flag through four slots in order:
    /// renderer get and set, then flag get and set.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("65D02A75-4C65-4321-98A4-EF440575D6B5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureLayerDrawingDescription2
    {
        /// <summary>
        /// The renderer is passed as a COM interface pointer in both directions.
        /// </summary>
        IFeatureRenderer FeatureRenderer { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// A bool crosses as a VARIANT_BOOL, the COM interface default, so true arrives as -1 on
        /// the native side.
        /// </summary>
        bool ScaleSymbols { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
