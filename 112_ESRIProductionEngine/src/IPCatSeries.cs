// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Like IPCatProduct, declares its whole slot sequence itself because a COM interop interface
    /// does not take over its base interface's slots. The entry members from ID through CompareTo
    /// keep the same order in both interfaces.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AF449386-6D8C-424B-AF7D-71966FFBD46C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatSeries : IPCatEntry
    {
        /// <summary>
        /// Returns a UID interface wrapped for managed use.
        /// </summary>
        UID ID
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
        string Creator
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string CreationDate
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string Editor
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string LastMod
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        /// <summary>
        /// Accepts any ICDBObject, and the bool result is read from a VARIANT_BOOL retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        string Name
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        /// <summary>
        /// Alias and Description each take a get slot and then a set slot, and the setter's value
        /// crosses as an input BSTR.
        /// </summary>
        string Alias
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[param: MarshalAs(UnmanagedType.BStr), In]
        	set;
        }
        string Description
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[param: MarshalAs(UnmanagedType.BStr), In]
        	set;
        }
        IPCatEntry ParentEntry
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
        IPCatID PCatID
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
        /// <summary>
        /// Visible can be read and written, with the bool crossing as a VARIANT_BOOL in both
        /// directions.
        /// </summary>
        bool Visible
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[param: In]
        	set;
        }
        ICKBFileCollection RelatedFiles
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsVisibleForUser([MarshalAs(UnmanagedType.Interface), In] ICKBUser pCKBUser, [MarshalAs(UnmanagedType.Interface), In] IPCatPermissionManager pPermissionManager);
        [MethodImpl(MethodImplOptions.InternalCall)]
        pcatEntryCompare CompareTo([MarshalAs(UnmanagedType.Interface), In] IPCatEntry ipPCatEntry);
        /// <summary>
        /// Yields an IPCatProductCollection, which is read with Count and Item or get_Item.
        /// </summary>
        IPCatProductCollection RelatedProducts { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// TemplateMXD is a readable and writable ICKBFile, while each product created here takes
        /// its own MXD argument.
        /// </summary>
        ICKBFile TemplateMXD { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A null native result from this name lookup becomes a null reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPCatProduct GetProductByName(string sName);
        /// <summary>
        /// Besides name, description and visibility, the arguments carry a product code, barcode,
        /// reference code, entry type, and MXD and XML files, which IPCatProduct also exposes as
        /// settable properties. Strings default to BSTR and bVisible to VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPCatProduct CreateProduct(string sName, string sDescription, bool bVisible, string sProductCode, string sBarcode, string sReferenceCode, IPCatEntryType pPCatEntryType, ICKBFile pMXD, ICKBFile pXML);
        /// <summary>
        /// ParentClass is read-only, while SeriesType has both a getter slot and a setter slot.
        /// </summary>
        IPCatClass ParentClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        IPCatEntryType SeriesType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
