/*
 * Declares managed wrappers for COM classes of the geocoding library: a locator workspace name, a
 * locator, and the reference-data field, index and table objects with their enumerators. Each
 * class is marked ComImport with a Guid. Constructing one that carries FCanCreate asks COM to
 * create the object with that class id, and every extern InternalCall member forwards to the
 * native object instead of running managed code. ClassInterfaceType.None means no class interface
 * is generated, so callers work through the listed interfaces; members implemented explicitly are
 * reachable only through a cast to that interface. The classes keep no managed state: the table's
 * Fields and GeocodingIndexes hand back enumerators, which are walked with Next and Reset.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Names a locator workspace without opening it. Path and WorkspaceName describe it, Open
    /// returns the opened object, and the IPersistStream members let the name be written to a
    /// stream and read back. FCanCreate lets managed code create it with new.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9685CAF0-BF13-4283-B388-A5730352C778")]
    [ClassInterface(ClassInterfaceType.None)]
    public class LocatorWorkspaceNameClass : ILocatorWorkspaceName2, LocatorWorkspaceName, ILocatorWorkspaceName, IName, IPersistStream, ISupportErrorInfo
    {
        /// <summary>
        /// Marshaled as a BSTR in both directions, converted to and from a managed string by the
        /// interop layer.
        /// </summary>
        public virtual extern string NameString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The result comes back as a plain IUnknown, so the caller must cast it to the interface
        /// it needs. Because the signature does not preserve the HRESULT, a failing native call
        /// surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();

        public virtual extern string Path
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Passed as a COM interface pointer; the setter hands the caller's object to the native
        /// side.
        /// </summary>
        public virtual extern IWorkspaceName WorkspaceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Get-only: the workspace type is reported by the native object and cannot be set through
        /// this class.
        /// </summary>
        public virtual extern esriLocatorWorkspaceType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Same accessors bound explicitly to ILocatorWorkspaceName2, so a call made through an
        /// ILocatorWorkspaceName2 reference lands here rather than on the public Path above.
        /// </summary>
        extern string ILocatorWorkspaceName2.Path
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern IWorkspaceName ILocatorWorkspaceName2.WorkspaceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// As with Path, this explicit copy serves callers holding ILocatorWorkspaceName2; it is
        /// get-only like the public Type.
        /// </summary>
        extern esriLocatorWorkspaceType ILocatorWorkspaceName2.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// GetClassID reports the class id a loader needs to recreate this class before calling
        /// Load on the same stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load reads from the stream what Save wrote, so the stream must be positioned where Save
        /// started.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int to match the native BOOL: nonzero asks the object to clear its
        /// dirty flag after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports the most bytes Save may write, as a 64-bit unsigned struct, so a caller can size
        /// a stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// ISupportErrorInfo: asks whether the interface named by riid supplies rich error
        /// information; riid goes by reference to match the native signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }

    /// <summary>
    /// Locator object offering forward geocoding, batch table matching, reverse geocoding,
    /// intersection tests and cloning. Addresses go in and out as IPropertySet objects, and
    /// candidate lists come back as IArray. FCanCreate allows creating it directly with new.
    /// </summary>
    [ComImport]
    [Guid("13CE65B9-1650-4137-A0F1-E618007CBEDC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RSLocatorClass : IAddressCandidates2, RSLocator, IAddressInputs, IReverseGeocodingProperties, ILocator2, ILocator, IReverseGeocoding, ILocatorImpl, ILocatorDataset, IGeocodingProperties, IIntersectionGeocoding, IAddressGeocoding, IAddressCandidates, IClone
    {
        /// <summary>
        /// Name, Category, UserInterface, FullName and LocatorWorkspace are all get-only;
        /// Description is the only descriptive property this class lets a caller set.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern ILocatorUI UserInterface
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ILocatorName FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns the workspace object as an interface pointer, linking the locator back to its
        /// containing workspace.
        /// </summary>
        public virtual extern ILocatorWorkspace LocatorWorkspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// One address in as a property set, one result out as another property set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet MatchAddress([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);
        /// <summary>
        /// All seven arguments are inputs: the strings go as BSTRs and the rest as interface
        /// pointers. The method returns nothing, so any output can only appear in objects passed
        /// in, such as outputFeatureClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MatchTable([In, MarshalAs(UnmanagedType.Interface)] ITable AddressTable, [In, MarshalAs(UnmanagedType.BStr)] string addressFieldNames, [In, MarshalAs(UnmanagedType.BStr)] string whereClause, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass outputFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet fieldsToCopy, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel cancelTracker);
        /// <summary>
        /// Takes no arguments and returns nothing; a failure reported natively reaches the caller
        /// only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// Both this public FindAddressCandidates and the explicit IAddressCandidates2 version
        /// forward to native code; which declaration runs depends on whether the call is made on
        /// the class or through an IAddressCandidates2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray FindAddressCandidates([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);
        /// <summary>
        /// CandidateFields is implemented only explicitly, once for each of the two interfaces, so
        /// it can be read only after casting to IAddressCandidates or IAddressCandidates2.
        /// </summary>
        extern IFields IAddressCandidates.CandidateFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        extern IFields IAddressCandidates2.CandidateFields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IArray IAddressCandidates2.FindAddressCandidates([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray FindMatchingAddressCandidates([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);
        /// <summary>
        /// A point goes in and an address property set comes out; bReturnIntersection uses the COM
        /// default bool marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet ReverseGeocode([In, MarshalAs(UnmanagedType.Interface)] IPoint location, [In] bool bReturnIntersection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIntersection([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);

        /// <summary>
        /// Reachable only through IGeocodingProperties, as is the indexer below.
        /// </summary>
        extern IFields IGeocodingProperties.AddressFields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Indexed by an address field name string. The value is marshaled as a VARIANT, so it
        /// arrives as object and its runtime type depends on what the native side returns for that
        /// field.
        /// </summary>
        extern object IGeocodingProperties.this[[In, MarshalAs(UnmanagedType.BStr)] string addressField]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        /// <summary>
        /// Clone returns a new object typed as IClone, Assign takes src, and IsEqual and
        /// IsIdentical compare with other; all four defer entirely to the native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }

    /// <summary>
    /// Read-only view of one reference-data field. Every property is get-only and implemented
    /// explicitly on IReferenceDataFieldEdit, so callers must cast to that interface to read any of
    /// them. The class has no FCanCreate flag.
    /// </summary>
    [ComImport]
    [Guid("4A78A2A3-1DDE-44B0-A7E1-FA52D21168D3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReferenceDataFieldClass : IReferenceDataFieldEdit, ReferenceDataField, IReferenceDataField, ISupportErrorInfo
    {
        extern string IReferenceDataFieldEdit.DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IReferenceDataFieldEdit.InternalName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// IsObjectID, IsShape and Required are plain flags read from the native field.
        /// </summary>
        extern bool IReferenceDataFieldEdit.IsObjectID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IReferenceDataFieldEdit.IsShape
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IReferenceDataFieldEdit.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern bool IReferenceDataFieldEdit.Required
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }

    [ComImport]
    [Guid("ACC060DD-80E0-4F88-8AE0-D4783799CC58")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReferenceDataFieldsEnumeratorClass : IEnumReferenceDataField, ReferenceDataFieldsEnumerator, ISupportErrorInfo
    {
        /// <summary>
        /// Next returns the following field on each call and Reset rewinds. The position lives in
        /// the native enumerator, so two loops sharing one enumerator interleave.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IReferenceDataField Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }

    /// <summary>
    /// Reference-data index, hidden from type browsers by FHidden. Exists can be read through
    /// IReferenceDataIndexEdit before deciding whether to call Build, which takes a configuration
    /// keyword and a cancel tracker.
    /// </summary>
    [ComImport]
    [Guid("2C45DA9A-1B05-4349-ACCC-BE154EE2CA65")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public class ReferenceDataIndexClass : IReferenceDataIndexEdit, ReferenceDataIndex, IReferenceDataIndex, ISupportErrorInfo
    {
        /// <summary>
        /// Build is declared twice: this public one for calls on the class and an explicit
        /// IReferenceDataIndexEdit.Build below for calls through that interface. Both forward to
        /// native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Build([In, MarshalAs(UnmanagedType.BStr)] string configKeyword, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel cancelTracker);

        extern string IReferenceDataIndexEdit.DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IReferenceDataIndexEdit.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern bool IReferenceDataIndexEdit.Exists
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IReferenceDataIndexEdit.Build([In, MarshalAs(UnmanagedType.BStr)] string configKeyword, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel cancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }

    /// <summary>
    /// Enumerator over indexes, with the same Next and Reset pattern as the field enumerator; also
    /// hidden by FHidden.
    /// </summary>
    [ComImport]
    [Guid("4672D87F-C1AA-4240-9A30-4399529C1B02")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReferenceDataIndexEnumeratorClass : ReferenceDataIndexEnumerator, IEnumReferenceDataIndex, ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IReferenceDataIndex Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }

    /// <summary>
    /// Describes one reference-data table: Name as an ITableName, Fields and GeocodingIndexes as
    /// enumerators, and Filters as an IArray. All are get-only and explicit on
    /// IReferenceDataTableEdit.
    /// </summary>
    [ComImport]
    [Guid("D4755A0C-F736-41AE-93D9-147594E7B298")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReferenceDataTableClass : IReferenceDataTableEdit, ReferenceDataTable, IReferenceDataTable2, ISupportErrorInfo
    {
        extern string IReferenceDataTableEdit.DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Each read returns an enumerator object whose position is held natively; calling Reset
        /// before walking it avoids starting partway through.
        /// </summary>
        extern IEnumReferenceDataField IReferenceDataTableEdit.Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IEnumReferenceDataIndex IReferenceDataTableEdit.GeocodingIndexes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ITableName IReferenceDataTableEdit.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IArray IReferenceDataTableEdit.Filters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }

    /// <summary>
    /// Yields IReferenceDataTable references. Reaching Fields or GeocodingIndexes on a yielded
    /// table takes a cast to IReferenceDataTableEdit, where the table class above implements them.
    /// </summary>
    [ComImport]
    [Guid("E31FC748-E203-4371-B2E3-D816526C71D1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReferenceDataTableEnumeratorClass : IEnumReferenceDataTable, ReferenceDataTableEnumerator, ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IReferenceDataTable Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
