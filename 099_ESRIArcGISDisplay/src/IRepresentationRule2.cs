// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface over an indexed list of IBasicSymbol layers: count them, read one
    /// by index, insert and remove at an index, and draw one layer into an output context.
    /// </summary>
    [ComImport, Guid("7D2DFB4D-7915-4489-BC36-51DD11B992F6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRepresentationRule2
    {
        int LayerCount { get; }
        /// <summary>
        /// This default indexer binds as a get_Item slot.
        /// </summary>
        IBasicSymbol this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        void InsertLayer([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IBasicSymbol Symbol);
        void RemoveLayer([In] int index);
        void Draw([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IOutputContext context, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);
    }
}
