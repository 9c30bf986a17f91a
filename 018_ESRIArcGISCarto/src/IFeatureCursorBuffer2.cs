/*
 * Declares an expanded COM buffering interface that is set up mostly through write-only
 * properties. These are the input cursor, the dissolve flag, a constant distance or a distance
 * field, per-ring distances, spatial reference, units, polygon buffer type and a cancel tracker.
 * Results can be read as an enumeration of geometries, written to a new feature class through
 * Buffer, or added to a composite graphics layer through BufferToGraphics. GraphicsLayer2 is a
 * second way to supply input, and it also reports back through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, Guid("7DF13F3F-39B7-41C4-80E3-AA7D16F46D57"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFeatureCursorBuffer2
    {
        [DispId(0x60030000)]
        IFeatureCursor FeatureCursor { [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Two values come back as out parameters: a count of selected elements and a flag for
        /// whether polygons are present.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GraphicsLayer2([In, MarshalAs(UnmanagedType.Interface)] IGraphicsLayer pGraphicsLayer, [In] bool Selected, out int pSelectedElements, out bool bHasPolygons);
        
        [DispId(0x60030002)]
        bool Dissolve { [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [DispId(0x60030003)]
        double ValueDistance { [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        /// <summary>
        /// The field name is marshalled as a COM BSTR.
        /// </summary>
        [DispId(0x60030004)]
        string FieldDistance { [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This indexer is set-only. Its int argument is numberOfRings, passed alongside the
        /// distance value, and IndexerName makes the accessor set_RingDistance.
        /// </summary>
        [DispId(0x60030005), IndexerName("RingDistance")]
        double this[[In] int numberOfRings]
        { [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [DispId(0x60030006)]
        ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Units([In] esriUnits MapUnits, [In] esriUnits A_2);
        
        [DispId(0x60030008)]
        esriBufferType PolygonBufferType { [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [DispId(0x60030009)]
        ITrackCancel CancelTrack { [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// This is the only readable member. Every other property here is set-only, so values
        /// already set can't be read back through this interface.
        /// </summary>
        [DispId(0x6003000A)]
        IEnumGeometry BufferedGeometry { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Buffer([In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName pNewLocationName);
        
       
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BufferToGraphics([In, MarshalAs(UnmanagedType.Interface)] ICompositeGraphicsLayer pCompositeGraphicsLayer);


    }
}
