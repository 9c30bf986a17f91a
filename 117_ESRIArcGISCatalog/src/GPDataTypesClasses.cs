/*
 * Declares the runtime-callable classes behind three COM objects: a table data-element type, an
 * ArcInfo item value and that value's data type. Each class is ComImport and every member is
 * extern with an InternalCall, Runtime body, so the runtime creates the object by its GUID and
 * forwards each call to the native implementation. The managed classes hold no fields; all state
 * lives in the COM object. ClassInterfaceType.None means no class interface is generated, and
 * callers reach members through the implemented interfaces. A failed HRESULT from any of these
 * calls is raised as an exception rather than returned.
 */
namespace ESRI.ArcGIS.Catalog
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate marks the class as creatable, and its GUID is the CLSID the runtime activates, so
    /// changing it stops the runtime from finding the native class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("3F3C713F-CC15-4EA7-A780-193E021D4251"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class DEVPFTableTypeClass : DEVPFTableType, IDEVPFTableType, ESRI.ArcGIS.Geodatabase.IDETableType, ESRI.ArcGIS.Geodatabase.IDEDatasetType, ESRI.ArcGIS.Geodatabase.IGxFilterInfo, ESRI.ArcGIS.Geodatabase.IDataElementType, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// Read-only, with a getter and no setter; the native IArray comes back as a COM interface
        /// pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IArray OpenGxObjectFilters
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// The counterpart of OpenGxObjectFilters, also read-only and also returned as a native
        /// IArray interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IArray SaveGxObjectFilters
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Both strings cross as BSTRs. optionalWorkspace is still a required argument in C#
        /// because the declaration gives it no default value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataElement CreateOutputDataElement([In, MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In, MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);
        /// <summary>
        /// src is taken as an IClone interface pointer, so any COM object exposing IClone compiles
        /// here. Whether the native side accepts it is decided at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        /// <summary>
        /// The copy is returned typed only as IClone, so callers cast it to another interface it
        /// implements before using its other members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// Returned as a UID interface rather than a System.Guid, so reading its value goes through
        /// that COM object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID ControlCLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern string DisplayName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern ESRI.ArcGIS.esriSystem.IName FullName
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// A plain int needs no MarshalAs, unlike the string and interface getters around it.
        /// </summary>
        public virtual extern int HelpContext
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern string HelpFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern string MetadataFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// text crosses as a BSTR, and the native side turns it into a value object returned typed
        /// only as IGPValue.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// The bool result carries no MarshalAs, so the default COM interop marshaling for bool
        /// applies. The same holds for IsIdentical below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// Reports the check on Type as an IGPMessage object instead of a bool, so callers inspect
        /// the returned message to learn the outcome.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);
        /// <summary>
        /// Value and Domain both go across as interface pointers, and the outcome comes back as an
        /// IGPMessage rather than as an exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
    }

    /// <summary>
    /// The object behind GPArcInfoItem: a value that can be read and written as text, serialized
    /// through IXMLSerialize, persisted through IPersistStream and queried through Describe. Each
    /// of these goes through an interface in its base list.
    /// </summary>
    [Guid("6DDDBBB2-41DC-4F12-913E-803196EB33FA"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class GPArcInfoItemClass : GPArcInfoItem, IGPArcInfoItem, ESRI.ArcGIS.Geodatabase.IGPValue, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Geodatabase.IGPDescribe
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// Reads state from an IXMLSerializeData. Serialize below writes to the same kind of
        /// object, so the two form a round-trip pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// Acts on the native state only. IsEmpty below reports that state, and the managed wrapper
        /// keeps no copy of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Empty();
        /// <summary>
        /// The string is returned as a BSTR and converted to a managed string by the marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetAsText();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// The outcome of applying text is returned as an IGPMessage object. A failed HRESULT would
        /// still be raised as an exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        /// <summary>
        /// Part of IPersistStream: writes the object's CLSID through the out Guid, so whoever reads
        /// a saved stream knows which class to create before calling Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Returns the value's data type as a separate COM object typed as IGPDataType, which
        /// callers can use for that type's own members.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPDataType DataType
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Per IPersistStream, reports an upper bound in bytes for what Save would write. The bound
        /// comes back as a 64-bit unsigned _ULARGE_INTEGER struct passed out by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Restores state from pstm. Per IPersistStream, the stream is expected at the position
        /// where a matching Save began writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// UnmanagedType.Struct on an object return means the result is marshaled from a VARIANT.
        /// It arrives as whatever managed type that VARIANT holds, chosen by the Name passed in.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Describe([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// fClearDirty is an int standing for a COM BOOL. Any nonzero value asks the object to
        /// clear its dirty flag after writing to pstm, and zero leaves the flag as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
    }

    /// <summary>
    /// The creatable object behind GPArcInfoItemType. It adds IGPChoiceList to the IGPDataType and
    /// IClone members it shares with DEVPFTableTypeClass.
    /// </summary>
    [Guid("5356DADD-53E4-4E70-99C9-996CDD224E25"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GPArcInfoItemTypeClass : GPArcInfoItemType, IGPArcInfoItemType, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Geodatabase.IGPChoiceList
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        /// <summary>
        /// Takes an IArray plus a domain and returns a coded-value domain. Neither argument has a
        /// default, so callers must pass both.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPCodedValueDomain MakeChoiceList([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain pDomain);
        public virtual extern ESRI.ArcGIS.esriSystem.UID ControlCLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern string DisplayName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern ESRI.ArcGIS.esriSystem.IName FullName
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern int HelpContext
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern string HelpFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern string MetadataFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Same signature as DEVPFTableTypeClass.CreateValue, but each class dispatches to its own
        /// native implementation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
    }
}
