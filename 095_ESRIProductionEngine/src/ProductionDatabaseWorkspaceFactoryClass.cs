/*
 * Exposes the production engine's workspace factory coclass to managed code. Each extern method
 * has no managed body; the runtime forwards the call through COM to the object identified by the
 * class's Guid. Workspaces and other objects are marshalled as interface pointers, and strings as
 * BSTRs. The methods test, classify, open, create and upgrade production databases in a
 * geodatabase workspace, most of them taking an owner name, and
 * GetProductionDatabaseWorkspaceOwners returns owner names as an IBSTRArray. Results come back as
 * the enums declared in ESRI_Production_Engine_Interop.cs.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    // Class: ProductionDatabaseWorkspaceFactoryClass
    // Default interface: IProductionDatabaseWorkspaceFactory
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("IsProductionDatabaseWorkspace")]
    [Guid("E09D8D37-65F4-4631-86E5-414CA7E123C7")]
    public class ProductionDatabaseWorkspaceFactoryClass : ProductionDatabaseWorkspaceFactory, IProductionDatabaseWorkspaceFactory
    {
        /// <summary>
        /// None of these methods uses PreserveSig, so a failing HRESULT from the native method is
        /// raised as an exception rather than returned, and a result value is only seen on success.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsProductionDatabaseWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBSTRArray GetProductionDatabaseWorkspaceOwners([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductionDatabase OpenFromWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductionDatabase OpenFromFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFile, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);

        /// <summary>
        /// The result is an integer cast to productionWorkspaceVersionStatus, whose named values
        /// are 1 to 4 plus 5. Any other number arrives unnamed rather than rejected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern productionWorkspaceVersionStatus IsUpToDate([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);

        /// <summary>
        /// Create and Upgrade take the same five parameters: workspace, owner, keywords, an
        /// ITrackCancel and an IGPMessages. Create returns the new IProductionDatabase; Upgrade
        /// returns nothing, so its failure shows only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductionDatabase CreateProductionDatabaseWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] string bstrKeywords, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeProductionDatabaseWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] string bstrKeywords, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        /// <summary>
        /// Unlike the other methods that return an IProductionDatabase, this one takes no
        /// workspace, file or owner.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductionDatabase CreateEmptyProductionDatabase();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern productionDataWorkspaceType GetProductionDatabaseWorkspaceType([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);

        /// <summary>
        /// GetProductionDatabaseWorkspaceType classifies the workspace alone, while this method
        /// also takes an owner. Both return productionDataWorkspaceType, where several names can
        /// share one value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern productionDataWorkspaceType GetProductionDatabaseWorkspaceStatus([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);
    }
}
