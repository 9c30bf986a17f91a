/*
 * Declares the COM interface through which managed code drives a native product manager. Every
 * call runs through the native object's vtable. Strings cross as BSTRs and object arguments cross
 * as COM interface pointers. The first members are a shared manager set: identity, version, store,
 * cancel, initialization, refresh, table setup, editability and clearing. The rest look up, list,
 * create and delete IPCatProduct entries. Because the interface is IUnknown-based, each member's
 * slot comes from its position, so the declaration order must match the native layout.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.ArcGIS.Geoprocessing;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The Guid is the interface identifier the runtime passes to QueryInterface when a COM object
    /// is cast to this type; if the native object does not answer to it, the cast throws.
    /// </summary>
    [Guid("8E2FD177-B15B-4CF0-9BBA-4B060E8A3854")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatProductManager : IPCatManager
    {
        [DispId(1610678272)]
        string ID
        {
            // InternalCall with no body means the runtime supplies the call and routes it to the
            // native slot for this getter; the returned BSTR is converted to a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678273)]
        tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678274)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();
        [DispId(1610678284)]
        string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743808)]
        string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743809)]
        bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry GetEntryByID([In][MarshalAs(UnmanagedType.Interface)] UID pEntryID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatProduct GetProductById([In][MarshalAs(UnmanagedType.Interface)] UID pUID);
        /// <summary>
        /// Both the name and the parent series go to the native lookup as arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatProduct GetProductByName([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.Interface)] IPCatSeries pParentSeries);
        /// <summary>
        /// GetAll takes no filter, while GetRelatedProducts below narrows the collection by the
        /// series it is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatProductCollection GetAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatProductCollection GetRelatedProducts([In][MarshalAs(UnmanagedType.Interface)] IPCatSeries pPCatSeries);
        /// <summary>
        /// Ten arguments are marshaled in declaration order: five strings as BSTRs, bVisible with
        /// default bool marshaling, and the parent series, entry type and two file objects as
        /// interface pointers. Same-typed neighbours such as the product code and barcode can be
        /// swapped without a compile error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatProduct CreateProduct([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In][MarshalAs(UnmanagedType.BStr)] string sProductCode, [In][MarshalAs(UnmanagedType.BStr)] string sBarcode, [In][MarshalAs(UnmanagedType.BStr)] string sReferenceCode, [In][MarshalAs(UnmanagedType.Interface)] IPCatSeries pPCatSeriesParent, [In][MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType, [In][MarshalAs(UnmanagedType.Interface)] ICKBFile pMXD, [In][MarshalAs(UnmanagedType.Interface)] ICKBFile pXML);
        /// <summary>
        /// The descendants flag comes before the product here. The ITrackCancel object is handed to
        /// the native call as an interface pointer, alongside the product to delete.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteProduct([In] bool bDeleteDescendants, [In][MarshalAs(UnmanagedType.Interface)] IPCatProduct pPCatProduct, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
    }
}
