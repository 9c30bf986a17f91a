#pragma warning disable 1591

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{

    /// <summary>
    /// The GUID is the interface identifier used by QueryInterface when a COM object is cast to
    /// this type, so it must match what the component exposes, or the cast throws
    /// InvalidCastException. COM interop does not lay out base-interface methods in a derived
    /// interface's vtable. For that reason the five IDatasetName members, Name through SubsetNames,
    /// are declared again here, first and in their base order, ahead of this interface's own
    /// members.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.GuidAttribute("A677AB64-2FB8-11D5-B7E2-00010265ADC5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAMSDatasetName : ESRI.ArcGIS.Geodatabase.IDatasetName
    {

        /// <summary>
        /// The dispatch identifier matters only to binding by DispId. Calls made through this
        /// interface reach the object by vtable position alone, so moving this property changes
        /// which slot every later member hits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Name
        {
            // The returned BSTR is copied into a managed string by the marshaler, which then frees
            // the unmanaged copy. Callers therefore never handle the native buffer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The value is marshaled one way as a BSTR built for the call. Because of In, nothing
            // the callee does to it is copied back to the managed string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// There is no setter, so the dataset type can only be read from the COM object. The enum
        /// crosses as its underlying integer with no marshaling attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        ESRI.ArcGIS.Geodatabase.esriDatasetType Type
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Category follows the same BSTR rules as Name, in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        string Category
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The getter wraps the returned interface pointer in a runtime callable wrapper. The
        /// setter passes the interface pointer behind the given reference, and MarshalAs Interface
        /// fixes the pointer to the declared interface type rather than IUnknown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// SubsetNames is the last redeclared base member and is read-only. The slots after it
        /// belong to members declared by this interface itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        ESRI.ArcGIS.Geodatabase.IEnumDatasetName SubsetNames
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Visible is the first slot of this interface's own members; a member added above it would
        /// shift every call below. A bool on a COM interface method with no MarshalAs crosses as a
        /// two-byte VARIANT_BOOL, not a four-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        bool Visible
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This property has a getter only, so the column name comes solely from the COM object as
        /// a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        string TemporalColumnName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Both accessors pass ITrackingServiceDef as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        ESRI.ArcGIS.GeoDatabaseExtensions.ITrackingServiceDef TrackingService
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // FHidden only marks the setter as hidden in type-library terms for browsing tools. A
            // managed caller can still assign the property through this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The geometry type is a plain enum crossing by value. Its getter and setter take two
        /// consecutive slots, like every read-write property here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        ESRI.ArcGIS.Geometry.esriGeometryType ShapeType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// The getter and setter exchange an IDatasetName interface pointer, with the same wrapping
        /// rules as WorkspaceName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        ESRI.ArcGIS.Geodatabase.IDatasetName FeatureDatasetName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The feature type is another enum passed as its integer value in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        ESRI.ArcGIS.Geodatabase.esriFeatureType FeatureType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ShapeFieldName occupies the final two slots of this vtable. New members must go after it
        /// so that existing calls keep their positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        string ShapeFieldName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Three methods sit in slot order right after the IUnknown methods. PreserveSig is not set, so
    /// a failing HRESULT from any of them surfaces as an exception, such as COMException, instead
    /// of a return code.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("889A386D-4D81-4F8C-8736-5383423DF188")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICadastralAdjustmentVectors
    {

        /// <summary>
        /// Takes an integer point identifier and four doubles, all passed by value and in only, and
        /// returns nothing. The order of the coordinate pairs in the signature must stay fromX,
        /// fromY, toX, toY to match the native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddVector([System.Runtime.InteropServices.In()] int PointID, [System.Runtime.InteropServices.In()] double fromX, [System.Runtime.InteropServices.In()] double fromY, [System.Runtime.InteropServices.In()] double toX, [System.Runtime.InteropServices.In()] double toY);

        /// <summary>
        /// The native method's trailing out-parameter becomes the int return value, and the HRESULT
        /// is consumed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CreateNewAdjustment();

        /// <summary>
        /// Takes no arguments. Any failure reaches the caller only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearVectors();
    }

    /// <summary>
    /// Declares a single member, so the interface's vtable holds just one slot beyond IUnknown.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E05633BD-396F-4321-98E6-F05A5DA185D7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralCogoImporter
    {

        /// <summary>
        /// A COM property that takes an argument cannot be written as a named C# property. It is
        /// therefore declared as the get_ accessor method with SpecialName, and callers invoke it
        /// with method syntax, passing the attribute-field enum and receiving an esriFieldType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        ESRI.ArcGIS.Geodatabase.esriFieldType get_CogoFieldType([System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriCFCogoAttributeField eCogoField);
    }

    /// <summary>
    /// This interface has its own GUID separate from ICadastralCogoImporter, so an object is
    /// reached through it only by its own QueryInterface. Its two methods are a get/set pair over
    /// one value and a distance unit.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B594D170-ACB1-4165-958B-08EC808A9013")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralCogoImporter2
    {

        /// <summary>
        /// The unit is an input enum, and the double comes back as the method's return value
        /// through the hidden out-parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetMaxRadialTolerance([System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits unit);

        /// <summary>
        /// Takes the unit first and the value second, both by value. Swapping their order here
        /// would misalign the native arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMaxRadialTolerance([System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits unit, [System.Runtime.InteropServices.In()] double maxRadialTolerance);
    }

    /// <summary>
    /// This interface declares one method, passing a feature class into the component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("944A2368-364B-4f97-9E59-D63A5D00EF0E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralCogoImporterArea
    {

        /// <summary>
        /// The feature class is passed as an IFeatureClass interface pointer, in only, and nothing
        /// is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAreaTypeFromSource([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pSourceClass);
    }

    /// <summary>
    /// The shape matches ICadastralCogoImporter, but the interface has its own GUID and a different
    /// attribute-field enum.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F0F2FD90-AEA5-460C-856D-1244A56C3F0A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralControlImporter
    {

        /// <summary>
        /// This is another parameterized property getter declared as a SpecialName method. The
        /// control field enum goes in and the field type comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        ESRI.ArcGIS.Geodatabase.esriFieldType get_ControlFieldType([System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriCFControlImpAttributeField eControlField);
    }

    /// <summary>
    /// This interface has a single parameterless method, so it exposes one vtable slot after
    /// IUnknown.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A56B04A1-1748-40AB-BB7E-DFE95B34DD48")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralFabricEditControl
    {

        /// <summary>
        /// Takes and returns nothing. The call either succeeds or throws when the native HRESULT
        /// reports failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStoreEventsRequired();
    }

    /// <summary>
    /// Six regeneration methods share this vtable. Each one takes an ITrackCancel as its last
    /// argument, passed as an interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("98319C51-D6CF-45C9-B8E7-0CAE17D55476")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralFabricRegeneration
    {

        /// <summary>
        /// Takes a set of feature IDs, a bool that crosses as VARIANT_BOOL, and the ITrackCancel,
        /// all in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegenerateParcels([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pParcelsToRegenerate, [System.Runtime.InteropServices.In()] bool regeneratePoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// This is the same call without an ID set: only the bool flag and the ITrackCancel are
        /// passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegenerateAllParcels([System.Runtime.InteropServices.In()] bool regeneratePoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// Takes an ID set and an ITrackCancel, with no bool flag, unlike the parcel variant above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegenerateControlPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pControlPointsToRegenerate, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// Takes only the ITrackCancel, like the two methods that follow it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegenerateAllControlPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// Takes one interface-pointer argument and returns nothing. As with its neighbours,
        /// failure arrives as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegenerateEntireFabric([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// This is the last slot of the regeneration interface; a new method must be appended after
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegenerateMissingPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }

    /// <summary>
    /// This interface declares one method that hands a data element to the component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8A932661-07B3-4D2E-B02C-CE6092A1B4AF")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralFabricSchemaEdit
    {

        /// <summary>
        /// The IDECadastralFabric argument is passed as an interface pointer, in only, so the
        /// managed reference itself is not replaced by the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateSchema([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDECadastralFabric DataElement);
    }

    /// <summary>
    /// The signatures repeat those of ICadastralCogoImporter2 and ICadastralCogoImporterArea, but
    /// under this interface's own GUID and in its own three-slot vtable. An object is therefore
    /// reached through it only by casting to this type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("7506C6D1-6439-4CD3-A8A2-C27BAC3C2C95")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICadastralImportParameters
    {

        /// <summary>
        /// The unit enum goes in, and the double returns through the hidden out-parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetMaxRadialTolerance([System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits unit);

        /// <summary>
        /// The argument order is unit, then value, matching the native slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMaxRadialTolerance([System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits unit, [System.Runtime.InteropServices.In()] double maxRadialTolerance);

        /// <summary>
        /// The feature class crosses as an interface pointer, in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAreaTypeFromSource([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pSourceClass);
    }

    /// <summary>
    /// This interface declares a single Import method taking three interface pointers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0E642C5D-0FAD-465D-A7E3-989C9C4E77D0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralImporter
    {

        /// <summary>
        /// Takes the source as an IName, the target as an ICadastralFabricName, and an
        /// ITrackCancel, all in only. Because there is no return value, results are visible only
        /// through the objects involved or through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Import([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pSourceClassName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICadastralFabricName pTargetCadastralFabricName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }

    /// <summary>
    /// These are a get/set pair keyed by an importer-type enum, exchanging
    /// ICadastralRowWriteCallback interface pointers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C09A42B5-1692-4E5A-B8D7-1450966C58F6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralImporterCallback
    {

        /// <summary>
        /// The enum selects which entry to read. The returned interface pointer is wrapped for
        /// managed use by the runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.GeoDatabaseExtensions.ICadastralRowWriteCallback GetImporterCallback([System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriFabricImporterType eImporterCallback);

        /// <summary>
        /// Takes the same enum key plus the callback to store, passed as an interface pointer. A
        /// managed object passed here is exposed to COM through a COM callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetImporterCallback([System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriFabricImporterType eImporterCallback, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ICadastralRowWriteCallback pCallback);
    }

    /// <summary>
    /// Four methods take a single int identifier each, and are laid out as add and remove pairs.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B2AC22B9-4234-411E-9524-01D3BF296355")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralJob
    {

        /// <summary>
        /// The parcel identifier is passed by value, in only, and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddEditParcel([System.Runtime.InteropServices.In()] int ParcelID);

        /// <summary>
        /// This is the removal counterpart, taking the same kind of int identifier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveEditParcel([System.Runtime.InteropServices.In()] int ParcelID);

        /// <summary>
        /// This is the control-point add method, with the same int-by-value signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddControlPoint([System.Runtime.InteropServices.In()] int PointID);

        /// <summary>
        /// This is the last slot of the job interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveControlPoint([System.Runtime.InteropServices.In()] int PointID);
    }

    /// <summary>
    /// Three methods work with indexed pairs of an IName and an integer level: one adds a pair, one
    /// reads a pair by index, and one clears them.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E1F5787F-B5E4-4E6C-B84F-86D621792BB8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralTransformationData
    {

        /// <summary>
        /// Takes an IName interface pointer and an int, both in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name, [System.Runtime.InteropServices.In()] int adjustmentLevel);

        /// <summary>
        /// Both ref parameters are In and Out, so they are marshaled into the call and copied back
        /// afterwards. C# also requires the caller to assign the variables before passing them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.IName Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int adjustmentLevel);

        /// <summary>
        /// Takes no arguments and returns nothing; any failure is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
    }

    /// <summary>
    /// Two conversion methods each return a double through the hidden out-parameter, and each takes
    /// two distance-unit enums.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F8B45123-3FD5-4F0B-BFA0-F81AE0A79DF9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICadastralUnitConversion
    {

        /// <summary>
        /// The input is a BSTR built from the managed string, followed by a default unit and an
        /// output unit. Passing null sends a null BSTR, and how that is handled is up to the native
        /// code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double ConvertString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string val, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits defaultUnit, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits outputUnit);

        /// <summary>
        /// The double and both unit enums pass by value. The enum parameters are ordered unit, then
        /// outputUnit, mirroring ConvertString's defaultUnit, outputUnit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double ConvertDouble([System.Runtime.InteropServices.In()] double val, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits unit, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits outputUnit);
    }
}
