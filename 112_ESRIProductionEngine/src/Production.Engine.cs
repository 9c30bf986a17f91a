namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.DataSourcesGDB;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// Because of ClassInterfaceType.None, no class interface is generated for this type. COM
    /// callers reach it only through the interfaces it lists here, FeatureDisplaySettingsUpgrade10
    /// and IProductComponent.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("8FC272C6-563A-4318-9AF9-610B2113A933")]
    public class FeatureDisplaySettingsUpgrade10Class : FeatureDisplaySettingsUpgrade10, IProductComponent
    {
        /// <summary>
        /// Declared with only a getter, so managed code can read ID but not set it.
        /// </summary>
        public virtual extern string ID
        {
            get;
        }
        public virtual extern tagCDBVersionData Version
        {
            get;
        }
        public virtual extern string Name
        {
            get;
        }
        /// <summary>
        /// InternalCall with extern means the method has no IL body. The call is carried out by the
        /// native COM object behind this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reinitialize();
        public virtual extern string SolutionName
        {
            get;
        }
    }

    /// <summary>
    /// Same creation and dispatch pattern as the class above. This one exposes only
    /// IFieldToConversionMappingCollection next to its coclass interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5B429DEF-BAC5-4C50-AECA-64ED172AFED4")]
    public class FieldToConversionMappingCollectionClass : FieldToConversionMappingCollection, IFieldToConversionMappingCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IFieldToConversionMapping ipFieldToConversionMapping);
        /// <summary>
        /// The index is a 32-bit int passed by value. The returned mapping comes back as a COM
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFieldToConversionMapping Item([In] int lIndex);
        /// <summary>
        /// The return type is the collection interface, not a single mapping, so a lookup by source
        /// field name gives back a set of mappings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFieldToConversionMappingCollection FindBySourceFieldName([In, MarshalAs(UnmanagedType.BStr)] string sFieldName);
    }

    /// <summary>
    /// Implements IXMLSerialize as well as IFrameworkError, so instances can be written to and read
    /// back from XML through IXMLSerializeData.
    /// </summary>
    [ComImport, Guid("26FEE05B-7064-4740-B5A7-11BDD1394A7D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class FrameworkErrorClass : FrameworkError, IFrameworkError, IXMLSerialize
    {
        /// <summary>
        /// Both serialization methods receive the IXMLSerializeData object as an in-only interface
        /// pointer. The native side reads from it or writes into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
    }

    /// <summary>
    /// Implements both ITrackCancel and IGPTrackCancel, which declare members with the same names.
    /// The public members below serve ITrackCancel and the class type. The explicit ones further
    /// down serve IGPTrackCancel.
    /// </summary>
    [ComImport, Guid("B52C9F59-EEB3-4CCD-B6D1-2F031B92E57C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GPTrackCancelClass : GPTrackCancel, ITrackCancel, IGPTrackCancel
    {
        /// <summary>
        /// CheckTime is readable and writable, with an int value passed straight through to the
        /// native object.
        /// </summary>
        public virtual extern int CheckTime
        {
            get;
            set;
        }
        public virtual extern IProgressor Progressor
        {
            get;
            // The setter's value is marshaled as an interface pointer, so any IProgressor
            // implementation can be handed to the native object.
            [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Continue();
        public virtual extern bool ProcessMessages
        {
            get;
            set;
        }
        /// <summary>
        /// The window handle is declared as a 32-bit int, and Milliseconds is an int passed by
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartTimer([In] int hWnd, [In] int Milliseconds);
        public virtual extern bool TimerFired
        {
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopTimer();
        public virtual extern bool CancelOnClick
        {
            get;
            set;
        }
        public virtual extern bool CancelOnKeyPress
        {
            get;
            set;
        }
        /// <summary>
        /// Explicit IGPTrackCancel members. A call made through an IGPTrackCancel reference lands
        /// here, not on the public members above. Both paths are extern and go to the same native
        /// object.
        /// </summary>
        extern int IGPTrackCancel.CheckTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In]
            set;
        }
        extern IProgressor IGPTrackCancel.Progressor
        {
            [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGPTrackCancel.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGPTrackCancel.Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGPTrackCancel.Continue();
        extern bool IGPTrackCancel.ProcessMessages
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGPTrackCancel.StartTimer([In] int hWnd, [In] int Milliseconds);
        extern bool IGPTrackCancel.TimerFired
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGPTrackCancel.StopTimer();
        extern bool IGPTrackCancel.CancelOnClick
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In]
            set;
        }
        extern bool IGPTrackCancel.CancelOnKeyPress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In]
            set;
        }
        /// <summary>
        /// Receives an existing ITrackCancel and an IGPMessages, both as in-only interface
        /// pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [MarshalAs(UnmanagedType.Interface), In] IGPMessages ipGPMessages);
    }

    /// <summary>
    /// A creatable COM class that exposes angle, distance and point-comparison routines through
    /// IGeodesyUtilities.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9765548B-06BC-4984-B485-FFD3A5F2F940")]
    public class GeodesyUtilitiesClass : GeodesyUtilities, IGeodesyUtilities
    {
        /// <summary>
        /// Takes the value first, then the unit it is expressed in, then the unit wanted, all as
        /// esriDirectionUnits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ConvertAngle([In] double dblAngle, [In] esriDirectionUnits enumInUnits, [In] esriDirectionUnits enumOutUnits);
        /// <summary>
        /// Distances use pltsFBLinearUnits for both units, not the direction-unit enum used for
        /// angles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ConvertDistance([In] double dblDist, [In] pltsFBLinearUnits enumInUnits, [In] pltsFBLinearUnits enumOutUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double NormalizeRadians0To2pi([In] double dblRadians);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double NormalizeAngle([In] double dblValue, [In] esriDirectionUnits enumAngleUnits);
        /// <summary>
        /// Both points are passed as IPoint interface pointers, and the native object returns the
        /// comparison as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckPointsIdentity([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2);
    }
}
