/*
 * Declares a COM interface, identified by its GUID and called through IUnknown vtable slots, that
 * turns a layer's content inside an envelope into graphic elements. GenerateGraphics returns every
 * element at once as an IEnumElement. StartGeneratingGraphics takes the envelope, display and
 * flags but returns nothing, and NextFeatureAndGraphic takes no input, so the paired results it
 * hands back depend on an earlier start call.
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
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("5CEAE408-4C0A-437F-9DB3-054D83919850"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFDOGraphicsLayerRead
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumElement GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IEnvelope box, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In] bool useGroupSymbolElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartGeneratingGraphics([In, MarshalAs(UnmanagedType.Interface)] IEnvelope box, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool withAttributes, [In] bool useGroupSymbolElement, [In] bool selectedRecordsOnly);
        /// <summary>
        /// Both results come back as out parameters, so each call gives the caller a feature and
        /// its element together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NextFeatureAndGraphic([MarshalAs(UnmanagedType.Interface)] out IFeature Feature, [MarshalAs(UnmanagedType.Interface)] out IElement Element);
    }
}
