/*
 * Declares a managed wrapper for a COM class whose calls the runtime forwards to native code,
 * because every member is extern with InternalCall and nothing runs in C#. A caller shows the UI
 * under a parent window with Show, then reads the settings the native object holds through the
 * IDataExtractionUIEdit getters. ResetProperties clears those settings on the native side.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects.Core;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// ComImport together with the Guid lets `new DataExtractionUIClass()` create the COM object
    /// with that class ID. ClassInterfaceType.None means no class interface is generated, so the
    /// object is used through the interfaces listed here.
    /// </summary>
    [ComImport]
    [Guid("41576EA3-F5C5-4945-B134-7619A194B3CF")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataExtractionUIClass : DataExtractionUI, IDisconnectedEditingUI, IDataExtractionUI, IDataExtractionUIEdit
    {
        /// <summary>
        /// The parent window handle is carried as a 32-bit int under the OLE_HANDLE alias, and
        /// parantHWnd is passed unchanged to native code along with the bool flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] bool Show, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parantHWnd);
        /// <summary>
        /// The EX getters are explicit implementations, so they are reachable only through an
        /// IDataExtractionUIEdit reference and not through a DataExtractionUIClass variable. None
        /// of them has a setter here.
        /// </summary>
        extern bool IDataExtractionUIEdit.EXSchemaOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IDataExtractionUIEdit.EXRelatedObjects { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IEnumName IDataExtractionUIEdit.EXSourceData { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IEnvelope IDataExtractionUIEdit.EXCurrentExtent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeometry IDataExtractionUIEdit.EXSelectedGraphic { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeometry IDataExtractionUIEdit.EXQueryGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern esriSpatialRelEnum IDataExtractionUIEdit.EXSpatialRelation {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        extern IReplicaDescription IDataExtractionUIEdit.EXDescription { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IWorkspaceName IDataExtractionUIEdit.EXWorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IDataExtractionUIEdit.EXReuseSchema { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ComAliasName only records the type-library name of the enum and does not change how the
        /// value is passed.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriCOSpatialConstraint")]
        extern esriCOSpatialConstraint IDataExtractionUIEdit.EXSpatialConstraint { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriCOSpatialConstraint")] get; }
        extern IWorkspace IDataExtractionUIEdit.EXSourceWorkspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [ComAliasName("ESRI.ArcObjects.Core.esriPostCheckOutOption")]
        extern esriPostCheckOutOption IDataExtractionUIEdit.EXPostExtractOption { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriPostCheckOutOption")] get; }
        /// <summary>
        /// The location comes back as a BSTR, which the marshaler turns into a managed string.
        /// </summary>
        extern string IDataExtractionUIEdit.EXMXDocumentLocation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern ISpatialReference IDataExtractionUIEdit.EXOutputSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetProperties();
    }
}
