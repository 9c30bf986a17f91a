/*
 * Declares a COM interface that produces feature information during an export as a series of
 * calls. PrepareExportFilter takes a feature class and a query filter. BeginFeature receives a
 * feature, but EndFeature, BeginFeatureAttributes and EndFeatureAttributes take only a display, so
 * they depend on the feature passed to an earlier BeginFeature. Between the attribute calls,
 * AddFeatureAttribute delivers one field at a time, and GenerateFeatureInfo and
 * GenerateHyperlinkInfo each take a feature and a display.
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

namespace ESRI.ArcGIS.Carto
{
    [ComImport, Guid("2B13A65C-4E76-4FF5-8DE4-CEC8604BA8E5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureExportInfoGenerator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareExportFilter([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [MarshalAs(UnmanagedType.Interface)] IQueryFilter Filter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GenerateFeatureInfo([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GenerateHyperlinkInfo([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndFeature([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginFeatureAttributes([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        /// <summary>
        /// Every field value arrives as a BSTR string whatever its type, so FieldType tells the
        /// receiver how to read the text and FieldName says which field it belongs to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFeatureAttribute([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriFieldType FieldType, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string fieldValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndFeatureAttributes([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
    }
}
