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
    /// Gives a COM view of a feature row: its identity, owning table and class, subtype, shape and
    /// extent, change flags and a simple-geometry test. Because the interface is IUnknown-based,
    /// each accessor and method takes the next vtable slot in declaration order, so nothing here
    /// may be reordered.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("29B9A1F1-3115-44C9-8AED-4E137D75729B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionFeature
    {
        /// <summary>
        /// A bool without MarshalAs crosses this COM interface as a VARIANT_BOOL.
        /// </summary>
        bool HasOID { get; }

        long OID { get; }

        ITable Table { [return: MarshalAs(UnmanagedType.Interface)] get; }

        int SubtypeCode { get; [param: In] set; }

        IObjectClass Class { [return: MarshalAs(UnmanagedType.Interface)] get; }

        IGeometry ShapeCopy { [return: MarshalAs(UnmanagedType.Interface)] get; }

        IGeometry Shape { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        IEnvelope Extent { [return: MarshalAs(UnmanagedType.Interface)] get; }

        esriFeatureType FeatureType { get; }

        /// <summary>
        /// The setter is written before the getter, so it holds the earlier slot. Swapping the two
        /// accessors would call the wrong native method.
        /// </summary>
        IInvalidArea InvalidArea { [param: In, MarshalAs(UnmanagedType.Interface)] set; [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool ShapeChanged { get; }

        IGeometry OriginalShape { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Takes the get_ method form because C# cannot declare named indexed properties.
        /// </summary>
        bool get_ValueChanged([In] int Index);

        bool get_IsEqual([In, MarshalAs(UnmanagedType.Interface)] IRow otherRow);

        /// <summary>
        /// Returns whether Geometry is simple, and the reason code comes back through the out
        /// parameter.
        /// </summary>
        bool get_IsSimpleGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, out esriNonSimpleReasonEnum reason);
    }
}
