/*
 * Exposes the locator manager COM coclass to managed code. It turns workspaces, paths, datasets
 * and server connections into locator workspaces or attached locators, parses name strings and
 * supplies data elements for browsing. No managed state is kept, and each extern member is
 * forwarded to the COM object. Constructing the class asks COM to create the coclass named by the
 * Guid.
 */
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.GISClient;
    using ESRI.ArcGIS.esriSystem;

    [ComImport, Guid("E0F10B7A-EB7C-11D2-9F47-00C04F8ED1C4"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LocatorManagerClass : LocatorManager, ILocatorManager, ILocatorManager2, IParseNameString, IWorkspaceDataElements, ISupportErrorInfo
    {
        /// <summary>
        /// These public virtual members implement ILocatorManager. They also satisfy
        /// ILocatorManager2 by matching signatures, except where the explicit implementations below
        /// take over.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocatorWorkspace GetLocatorWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace wks);
        /// <summary>
        /// Path is marshaled as a BSTR, and a managed null becomes a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocatorWorkspace GetLocatorWorkspaceFromPath([In, MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasLocatorAttached([In, MarshalAs(UnmanagedType.Interface)] IDatasetName datasetName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttachedLocator GetLocatorFromDataset([In, MarshalAs(UnmanagedType.Interface)] IDataset dataset);
        /// <summary>
        /// For calls made through an ILocatorManager2 reference, these explicit implementations
        /// take precedence over the public methods. Each therefore reaches that interface's own
        /// vtable slot even though the signature repeats GetLocatorWorkspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ILocatorWorkspace ILocatorManager2.GetLocatorWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace wks);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ILocatorWorkspace ILocatorManager2.GetLocatorWorkspaceFromPath([In, MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ILocatorManager2.HasLocatorAttached([In, MarshalAs(UnmanagedType.Interface)] IDatasetName datasetName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IAttachedLocator ILocatorManager2.GetLocatorFromDataset([In, MarshalAs(UnmanagedType.Interface)] IDataset dataset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocatorWorkspace GetAGSLocatorWorkspace([In, MarshalAs(UnmanagedType.Interface)] IAGSServerConnectionName serverConnection);
        /// <summary>
        /// CanParse and Parse form IParseNameString. Both take the name string as a BSTR, and Parse
        /// hands back an IName for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanParse([In, MarshalAs(UnmanagedType.BStr)] string NameString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IName Parse([In, MarshalAs(UnmanagedType.BStr)] string NameString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataElement GetWorkspaceDataElement([In, MarshalAs(UnmanagedType.Interface)] IDEBrowseOptions browseOptions);
        /// <summary>
        /// datasetSpec is passed as a plain IUnknown pointer, so any COM-visible object can be
        /// given here. Which interfaces it must expose is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataElement GetDatasetDataElement([In, MarshalAs(UnmanagedType.IUnknown)] object datasetSpec, [In, MarshalAs(UnmanagedType.Interface)] IDEBrowseOptions browseOptions);
        /// <summary>
        /// This is part of COM error reporting: riid is passed by reference as the identifier of
        /// the interface being asked about.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
