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
    /// A COM interop interface does not take over the vtable slots of the interface it inherits
    /// from. Every slot the native object needs is therefore declared here in native order,
    /// whatever names IPCatEntry also declares.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("627407B3-6D76-471F-B6EC-7D5E42DCB6FE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatProduct : IPCatEntry
    {
        /// <summary>
        /// ID is returned as a UID interface, unlike the managers' BSTR ID.
        /// </summary>
        UID ID
        {
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
        string Creator
        {
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string CreationDate
        {
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string Editor
        {
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string LastMod
        {
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        /// <summary>
        /// Accepts any object exposing ICDBObject as an interface pointer, and the bool result
        /// returns as a VARIANT_BOOL.
        /// </summary>
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        string Name
        {
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        /// <summary>
        /// Alias and Description have setters whose value is passed in as a BSTR, with a null
        /// string sent as a null BSTR.
        /// </summary>
        string Alias
        {
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        	[param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        string Description
        {
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        	[param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        IPCatEntry ParentEntry
        {
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
        IPCatID PCatID
        {
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
        /// <summary>
        /// The getter and setter of Visible are separate slots, getter first, as written.
        /// </summary>
        bool Visible
        {
        	get;
        	[param: In]
        	set;
        }
        ICKBFileCollection RelatedFiles
        {
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
             /// <summary>
             /// Takes both the user and the permission manager as input-only interface pointers.
             /// </summary>
             bool IsVisibleForUser(
        [In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser,
        [In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
        /// <summary>
        /// The pcatEntryCompare result is marshaled as the enum's underlying integer value.
        /// </summary>
        pcatEntryCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
        ICKBFile MXD { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        IPCatInstanceCollection RelatedInstances { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// With no MarshalAs, the strings go as BSTR, bVisible as VARIANT_BOOL and dRotation as an
        /// eight-byte double by value. The entry type, spatial reference and database cross as
        /// interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPCatInstance CreatePCatInstance(string sName, string sDescription, bool bVisible, double dRotation, IPCatEntryType pPCatEntryType, ICKBSpatialRef pCKBSpatialRef, ICKBDatabase pDatabase);
        /// <summary>
        /// A null native result from this name lookup becomes a null reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPCatInstance GetInstanceByName(string sName);
        /// <summary>
        /// Barcode, ProductCode, ProductType, ReferenceCode and XML each take a get slot and then a
        /// set slot; IPCatSeries.CreateProduct accepts values of the same kinds as arguments.
        /// </summary>
        string Barcode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        IPCatSeries ParentSeries { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        string ProductCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        IPCatEntryType ProductType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        string ReferenceCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        ICKBFile XML { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
