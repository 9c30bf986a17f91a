// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.GlobeCore;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// IUnknown-based interface whose members the runtime reaches by vtable slot in the order
    /// written here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0164F9DD-B7A9-40F5-AE74-216623C6F453"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalRenderer
    {
        bool CanRender([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass featClass, [In][MarshalAs(UnmanagedType.Interface)] IDisplay display);
        void PrepareFilter([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter);
        /// <summary>
        /// Takes the cursor of features to draw, the draw phase, the target display and an
        /// ITrackCancel, all passed as inputs.
        /// </summary>
        void Draw([In][MarshalAs(UnmanagedType.Interface)] IFeatureCursor cursor, [In] esriDrawPhase drawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        /// <summary>
        /// Write-only property with a setter slot and no getter: the exclusion set can be assigned
        /// but not read back here.
        /// </summary>
        IFeatureIDSet ExclusionSet { set; }
        /// <summary>
        /// Indexer keyed by an IFeature that yields the ISymbol for that feature.
        /// </summary>
        ISymbol this[[In][MarshalAs(UnmanagedType.Interface)] IFeature feature] { get; }
    }
}
