/*
 * Declares an IUnknown-based COM interface, extending IDataExtractionUI, that exposes the settings
 * of a data extraction as read-only values. These are the schema-only, related-objects and
 * reuse-schema flags, the source names and source workspace, the extent, selected-graphic and
 * query geometries with a spatial relation, and a replica description. They also include the
 * target workspace name, the spatial constraint, the post-extract option, a document location and
 * the output spatial reference. ResetProperties is the only member declared here that is not a
 * getter, so these values cannot be changed through this interface.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, TypeLibType(0x100), InterfaceType(1), Guid("4C95A524-747D-4C88-844B-5DEF4F097339")]
    public interface IDataExtractionUIEdit : ESRI.ArcObjects.Core.IDataExtractionUI
    {
        [DispId(0x60030000)]
        bool EXSchemaOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030001)]
        bool EXRelatedObjects { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030002)]
        ESRI.ArcGIS.esriSystem.IEnumName EXSourceData { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The current extent is returned as an IEnvelope, while the selected graphic and the query
        /// geometry are returned as general IGeometry values.
        /// </summary>
        [DispId(0x60030003)]
        ESRI.ArcGIS.Geometry.IEnvelope EXCurrentExtent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030004)]
        ESRI.ArcGIS.Geometry.IGeometry EXSelectedGraphic { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030005)]
        ESRI.ArcGIS.Geometry.IGeometry EXQueryGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030006)]
        ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum EXSpatialRelation { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030007)]
        ESRI.ArcGIS.Geodatabase.IReplicaDescription EXDescription { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030008)]
        ESRI.ArcGIS.Geodatabase.IWorkspaceName EXWorkspaceName { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030009)]
        bool EXReuseSchema { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ComAliasName on both the property and its return value records the type-library enum
        /// name, while the value itself marshals as the enum's integer.
        /// </summary>
        [DispId(0x6003000a), ComAliasName("ESRI.ArcObjects.Core.esriCOSpatialConstraint")]
        ESRI.ArcObjects.Core.esriCOSpatialConstraint EXSpatialConstraint { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriCOSpatialConstraint")] get; }
        [DispId(0x6003000b)]
        ESRI.ArcGIS.Geodatabase.IWorkspace EXSourceWorkspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x6003000c), ComAliasName("ESRI.ArcObjects.Core.esriPostCheckOutOption")]
        ESRI.ArcObjects.Core.esriPostCheckOutOption EXPostExtractOption { [return: ComAliasName("ESRI.ArcObjects.Core.esriPostCheckOutOption")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The document location returns as a BSTR, which the marshaler converts to a managed
        /// string and then frees.
        /// </summary>
        [DispId(0x6003000d)]
        string EXMXDocumentLocation { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000e)]
        ESRI.ArcGIS.Geometry.ISpatialReference EXOutputSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ResetProperties is declared after every property, so it takes the last vtable slot of
        /// this interface. New members must go below it to keep the existing slots in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetProperties();
    }
}
