/*
 * Declares an imported COM interface, extending ICheckOutUIProperties, with fifteen read-only
 * properties. Three are flags: COSchemaOnly, CORelatedObjects and COReuseSchema. The rest are the
 * source data and source workspace, an envelope and two geometries with a spatial relation and a
 * spatial constraint, a replica description, a name, a workspace name, a post check-out option and
 * a document location. None of the properties has a setter.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x100), Guid("2A9634FF-99DD-46AF-A386-F442576293BA"), ComImport, InterfaceType((short) 1)]
    public interface ICheckOutUIPropertiesEdit : ICheckOutUIProperties
    {
        /// <summary>
        /// Getters are bound to vtable slots by declaration order, not by DispId, so the order here
        /// must match the COM interface even though each property carries an explicit id.
        /// </summary>
        [DispId(0x60020000)]
        bool COSchemaOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        bool CORelatedObjects { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returned as an IEnumName enumerator that the caller walks itself, not as a list.
        /// </summary>
        [DispId(0x60020002)]
        IEnumName COSourceData { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020003)]
        IEnvelope COCurrentExtent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020004)]
        IGeometry COSelectedGraphic { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// COSpatialRelation has no ComAliasName, unlike the other two enum-typed properties;
        /// marshaling is the same either way, since the alias is only metadata.
        /// </summary>
        [DispId(0x60020005)]
        IGeometry COQueryGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020006)]
        esriSpatialRelEnum COSpatialRelation { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020007)]
        IReplicaDescription CODescription { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020008)]
        string COName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// COWorkspaceName yields a name object, while COSourceWorkspace at the end yields an
        /// IWorkspace itself.
        /// </summary>
        [DispId(0x60020009)]
        IWorkspaceName COWorkspaceName { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000a)]
        bool COReuseSchema { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [ComAliasName("ESRI.ArcObjects.Core.esriPostCheckOutOption")]
        [DispId(0x6002000b)]
        esriPostCheckOutOption COPostCheckOutOption { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriPostCheckOutOption")] get; }
        [DispId(0x6002000c)]
        string COMXDocumentLocation { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000d)]
        [ComAliasName("ESRI.ArcObjects.Core.esriCOSpatialConstraint")]
        esriCOSpatialConstraint COSpatialConstraint { [return: ComAliasName("ESRI.ArcObjects.Core.esriCOSpatialConstraint")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000e)]
        IWorkspace COSourceWorkspace { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
