/*
 * Declares managed wrappers for three COM classes of the Location library, so .NET code can create
 * or hold them and call their members as ordinary methods. Every member is extern with
 * MethodImplOptions.InternalCall, so no managed body runs: the runtime forwards each call to the
 * COM object behind the wrapper. On the way it converts strings to and from BSTR, interface
 * pointers to runtime callable wrappers, and object to and from VARIANT. Because each class uses
 * ClassInterfaceType.None, callers reach members only through the public virtual methods or the
 * listed interfaces. The wrappers keep no managed state of their own; any state lives in the COM
 * object.
 */
namespace ESRI.ArcGIS.Location
{

    /// <summary>
    /// Coclass AddressLocatorWorkspaceExtensionClass .
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("413C86B6-1326-42AC-B6AB-9B31A8C2DA18")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AddressLocatorWorkspaceExtensionClass : ESRI.ArcGIS.Location.AddressLocatorWorkspaceExtension, ESRI.ArcGIS.Geodatabase.IWorkspaceExtension, ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2, ESRI.ArcGIS.Geodatabase.IWorkspaceExtensionControl
    {
        /// <summary>
        /// Returns the extension's name, converted from the COM BSTR into a managed string. With no
        /// PreserveSig, the COM method's HRESULT is checked first, so a failing code throws an
        /// exception instead of returning a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name();
        
        /// <summary>
        /// Returns the extension's identifier as a UID wrapper around the COM interface pointer the
        /// call hands back. Callers compare or read that object; no Guid value is held on the
        /// managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_GUID();
        
        /// <summary>
        /// Asks the COM object for the names of its private datasets of the given type and returns
        /// an IEnumBSTR enumerator over them. The esriDatasetType value is passed in by value. Each
        /// name is read by stepping through the returned enumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR get_PrivateDatasetNames([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType dtype);
        
        /// <summary>
        /// Returns an IEnumBSTR enumerator of data dictionary table names, marshaled as an
        /// interface pointer. Enumerating it reads the names one at a time from the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR get_DataDictionaryTableNames();

        /// <summary>
        /// Explicit IWorkspaceExtension2 property, so it is reachable only through a reference
        /// typed as IWorkspaceExtension2. A call made on the class type goes to the public get_Name
        /// instead.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2.Name
        {
            // The getter carries its own InternalCall and BStr attributes because marshaling is
            // set for each accessor, not for the property as a whole.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit IWorkspaceExtension2 version of the identifier, reached only by casting to that
        /// interface. It returns the same UID type as the public get_GUID.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2.GUID
        {
            // The return is marshaled as Interface, so the COM pointer comes back wrapped as a UID
            // object rather than as a raw pointer.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit IWorkspaceExtension2 form of get_PrivateDatasetNames with the same signature. A
        /// caller holding IWorkspaceExtension2 lands here, and a caller holding the class lands on
        /// the public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.IEnumBSTR ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2.get_PrivateDatasetNames([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType dtype);

        /// <summary>
        /// Exposes the data dictionary table names as an explicit IWorkspaceExtension2 property,
        /// while the class itself offers get_DataDictionaryTableNames as a method.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IEnumBSTR ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2.DataDictionaryTableNames
        {
            // The getter is marshaled as Interface, so the returned enumerator is a runtime
            // callable wrapper over the COM enumerator.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Asks whether the extension owns datasets of the given type. The COM retval becomes the
        /// bool return value. Under COM interop default marshaling, a bool is carried as
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OwnsDatasetType([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType);

        /// <summary>
        /// Returns the IWorkspace that the COM object reports, wrapped as an interface. No
        /// workspace is cached on the managed side, so each call asks the COM object again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace get_Workspace();
        
        /// <summary>
        /// Hands an IWorkspaceHelper to the COM object as an interface pointer marked In, so
        /// nothing is copied back to the caller. The call returns nothing; any effect stays inside
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceHelper WorkspaceHelper);

        /// <summary>
        /// Takes no arguments and returns nothing, so only an exception reveals a failing HRESULT
        /// from the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
    }

    /// <summary>
    /// Coclass AttachedLocatorClass .
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("42CE2A3B-0CE3-4CA6-8339-9E55A76F30E2")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AttachedLocatorClass : ESRI.ArcGIS.Location.AttachedLocator, ESRI.ArcGIS.Location.IAttachedLocator, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// Asks whether the interface named by riid reports rich error information. The Guid goes
        /// by reference because COM expects a pointer to it. Because the method returns void,
        /// success codes return normally and only failing codes throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
    }

    /// <summary>
    /// Coclass CompositeLocatorClass .
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("29B85A89-D2CE-4AEB-BC3F-661A3D2C296E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CompositeLocatorClass : ESRI.ArcGIS.Location.CompositeLocator, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Geodatabase.ILocatorDataset, ESRI.ArcGIS.Geodatabase.ILocator, ESRI.ArcGIS.Location.IAddressInputs, ESRI.ArcGIS.Location.IGeocodingProperties, ESRI.ArcGIS.Location.IAddressGeocoding, ESRI.ArcGIS.Location.IAdvancedGeocoding2, ESRI.ArcGIS.Location.IIntersectionGeocoding, ESRI.ArcGIS.Location.IAdvancedIntersectionGeocoding, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.Location.IReverseGeocodingProperties, ESRI.ArcGIS.Location.IReverseGeocoding, ESRI.ArcGIS.Location.ICompositeLocator, ESRI.ArcGIS.Location.ISingleLineAddressInput
    {
        /// <summary>
        /// Asks the COM object for a copy of itself and returns it as IClone. To use it as a
        /// locator, callers cast the result to the interface they need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        /// <summary>
        /// Passes another IClone to the COM object as an In interface pointer. The call returns
        /// nothing; any change it makes is to the receiving object, not to src.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        /// <summary>
        /// Compares this object with other and returns the COM retval as a bool. It is the equality
        /// test of the IClone contract, separate from IsIdentical below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// Returns a bool from the COM side, alongside IsEqual, for comparing this object with
        /// other. Both methods take the other object as an In interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// Returns the locator's full name as an ILocatorName interface wrapper. A caller keeps
        /// that object to refer to the locator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ILocatorName get_FullName();

        /// <summary>
        /// Returns the ILocatorWorkspace that the COM object reports for this locator, wrapped as
        /// an interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ILocatorWorkspace get_LocatorWorkspace();
        
        /// <summary>
        /// Returns the locator's name as a managed string converted from BSTR. It answers callers
        /// holding the class type, while ILocator.Name below answers callers holding ILocator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name();
        
        /// <summary>
        /// Returns the description as a managed string. It pairs with set_Description, which sends
        /// a string the other way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Description();
        
        /// <summary>
        /// Sends the description to the COM object as a BSTR marked In. The managed string is
        /// converted for the call, and nothing comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Description([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);
        
        /// <summary>
        /// Returns the locator's category as a managed string from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Category();
        
        /// <summary>
        /// Returns the locator's ILocatorUI interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ILocatorUI get_UserInterface();

        /// <summary>
        /// Explicit IGeocodingProperties property returning the address fields as IFields. It is
        /// reachable only through an IGeocodingProperties reference.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Location.IGeocodingProperties.AddressFields
        {
            // The getter is marshaled as Interface, so the IFields collection stays a COM object
            // read through its wrapper.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit IGeocodingProperties indexer keyed by an address field name, passed as a BSTR.
        /// The value comes back as a VARIANT, so the caller receives a boxed .NET value whose type
        /// depends on the VARIANT type the COM side returns.
        /// </summary>
        extern object ESRI.ArcGIS.Location.IGeocodingProperties.this[[System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string addressField]
        {
            // UnmanagedType.Struct on an object return means VARIANT. A caller may need to check
            // the runtime type before casting.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Matches a single address given as an IPropertySet and returns the result as another
        /// IPropertySet. Both travel as interface pointers, so the property names and values are
        /// whatever the COM object reads and writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet MatchAddress([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
        
        /// <summary>
        /// Matches the rows of AddressTable that the whereClause selects, using the fields named in
        /// addressFieldNames. The method returns nothing, so results land in outputFeatureClass
        /// under outputFieldNames, along with the fields named in fieldsToCopy. The cancelTracker
        /// is handed through so the COM side can report progress and check for cancellation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MatchTable([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable AddressTable, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string addressFieldNames, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string whereClause, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass outputFeatureClass, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFieldNames, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet fieldsToCopy, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);
        
        /// <summary>
        /// Takes nothing and returns nothing, so a failure can only show up as an exception from a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// Explicit IAdvancedGeocoding2 property returning the match fields as IFields. These are
        /// separate from the AddressFields exposed through IGeocodingProperties.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Location.IAdvancedGeocoding2.MatchFields
        {
            // The getter is marshaled as Interface, so the returned IFields is a wrapper over the
            // COM object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Same signature as the public MatchAddress. Calls made through an IAdvancedGeocoding2
        /// reference land here, and calls made on the class type land on the public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Location.IAdvancedGeocoding2.MatchAddress([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
        
        /// <summary>
        /// IAdvancedGeocoding2 form of MatchTable with identical parameters. Callers holding that
        /// interface reach this declaration rather than the public one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Location.IAdvancedGeocoding2.MatchTable([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable AddressTable, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string addressFieldNames, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string whereClause, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass outputFeatureClass, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFieldNames, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet fieldsToCopy, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);
        
        /// <summary>
        /// IAdvancedGeocoding2 form of Validate, reached only through that interface type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Location.IAdvancedGeocoding2.Validate();
        
        /// <summary>
        /// Rematches rows of pInputTable against resultTable. InputJoinFieldName and
        /// OutputJoinFieldName name the fields that pair each input row with its output feature.
        /// All string arguments go as BSTRs marked In, and any results are written into resultTable
        /// because the method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RematchTable([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pInputTable, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFieldNames, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputJoinFieldName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass resultTable, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFieldNames, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputJoinFieldName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string whereClause, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);
        
        /// <summary>
        /// Matches an address that has already been standardized, passed and returned as
        /// IPropertySet. Feeding it the output of StandardizeAddress splits matching into two
        /// calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet MatchStandardizedAddress([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet standardizedAddress);
        
        /// <summary>
        /// Returns every candidate for a standardized address as an IArray rather than a single
        /// match. The caller walks the array and casts each element to the type it expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray FindStandardizedAddressCandidates([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet standardizedAddress);
        
        /// <summary>
        /// Standardizes an address. isAnIntersection is marshaled In and Out, so its value goes to
        /// the COM side and the result is copied back after the call. For example, a variable
        /// passed as false holds true afterward if the COM side set it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet StandardizeAddress([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool isAnIntersection);
        
        /// <summary>
        /// Works like MatchTable but reads addresses from an open ICursor and writes into an
        /// IRecordSetInit rather than a feature class. The caller supplies both objects, and the
        /// method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MatchRecordSet([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ICursor addressCursor, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string addressFieldNames, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRecordSetInit outputRecordSet, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFieldNames, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet fieldsToCopy, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);

        /// <summary>
        /// Asks the COM object whether the given address property set describes an intersection,
        /// returning the retval as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIntersection([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);

        /// <summary>
        /// Explicit IAdvancedIntersectionGeocoding property giving the fields of intersection
        /// candidates, reachable only through that interface.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Location.IAdvancedIntersectionGeocoding.IntersectionCandidateFields
        {
            // The getter is marshaled as Interface, returning an IFields wrapper.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IAdvancedIntersectionGeocoding form of IsIntersection with the same signature as the
        /// public method. Which declaration runs depends on the reference type the caller holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Location.IAdvancedIntersectionGeocoding.IsIntersection([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
        
        /// <summary>
        /// Matches a standardized intersection, given and returned as IPropertySet. It mirrors
        /// MatchStandardizedAddress for intersections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet MatchStandardizedIntersection([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet standardizedIntersection);
        
        /// <summary>
        /// Returns the candidates for a standardized intersection as an IArray whose elements the
        /// caller reads and casts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray FindStandardizedIntersectionCandidates([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet standardizedIntersection);
        
        /// <summary>
        /// Reports through the HRESULT whether the interface named by riid supports rich error
        /// information. The Guid goes by reference as COM expects, and a failing code becomes an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);

        /// <summary>
        /// Looks up an address for the given IPoint and returns it as an IPropertySet.
        /// bReturnIntersection is a bool sent to the COM side, carried as VARIANT_BOOL under COM
        /// interop default marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet ReverseGeocode([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint location, [System.Runtime.InteropServices.In()] bool bReturnIntersection);

        // ILocator members, as the interface declares them.
        extern string ESRI.ArcGIS.Geodatabase.ILocator.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Explicit ILocator description with both a getter and a setter. Each accessor carries its
        /// own InternalCall and BStr marshaling, and the setter's value goes in as a BSTR marked
        /// In.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.ILocator.Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Read-only ILocator category, reached only through an ILocator reference. Callers holding
        /// the class type use get_Category instead.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.ILocator.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Read-only ILocator user interface accessor, returning an ILocatorUI interface wrapper
        /// just as get_UserInterface does for callers holding the class.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ILocatorUI ESRI.ArcGIS.Geodatabase.ILocator.UserInterface { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
