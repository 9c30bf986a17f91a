/*
 * Exposes a COM locator-style object to .NET as a ComImport shell whose bodiless extern
 * InternalCall members are forwarded by the runtime to the COM instance made from the class GUID.
 * It shares the cloning, address-field and ILocator metadata members with the locator class but
 * offers no matching or candidate calls. ILocatorStyle contributes only a count.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None (the value 0) means callers work only through the listed interfaces,
    /// and new on this ComImport class creates the COM object with this GUID.
    /// </summary>
    [ComImport, ClassInterface((short) 0), Guid("D2F10D5B-44E5-4350-8E90-61BB1CB591C4")]
    public class ESRIFDOAddressLocatorStyleClass : ESRIFDOAddressLocatorStyle, IClone, IAddressInputs, IGeocodingProperties, IReferenceDataTables, ILocator, ILocatorStyle, IPlaceNameAlias, ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        extern IFields IGeocodingProperties.AddressFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The indexer value is a VARIANT boxed into object, keyed by address field name, and the
        /// caller must cast it.
        /// </summary>
        extern object IGeocodingProperties.this[[In, MarshalAs(UnmanagedType.BStr)] string addressField] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Geodatabase.ILocator.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Description is the only ILocator member here with a setter; Name, Category and
        /// UserInterface are read-only.
        /// </summary>
        extern string global::ESRI.ArcGIS.Geodatabase.ILocator.Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string global::ESRI.ArcGIS.Geodatabase.ILocator.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern global::ESRI.ArcGIS.Geodatabase.ILocatorUI global::ESRI.ArcGIS.Geodatabase.ILocator.UserInterface { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Count is exposed in the get_Count method form of an ILocatorStyle property and is
        /// reachable only through a cast to that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Geodatabase.ILocatorStyle.get_Count();
    }
}
