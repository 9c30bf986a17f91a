/*
 * Wraps a creatable COM class that acts as an object filter and also implements IDocumentVersion;
 * the filter queries and the version property are all extern, so both reading and writing run in
 * the native object.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9E14BC38-19F4-11D3-9F55-00C04F6BC69E")]
    [ComImport]
    public class GxFilterLayersClass : GxFilterLayers, IGxObjectFilter, IDocumentVersion
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In][Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In][Out] ref bool objectAlreadyExists);
        /// <summary>
        /// The public property's setter and getter are both InternalCall, so each access is a call
        /// into the COM object rather than a managed field.
        /// </summary>
        public virtual extern elteLixVersion DocumentVersion { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The interface's set_ and get_ methods are implemented explicitly, so they are reachable
        /// only through an IDocumentVersion reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocumentVersion.set_DocumentVersion([In] elteLixVersion docVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern elteLixVersion IDocumentVersion.get_DocumentVersion();
    }
}
