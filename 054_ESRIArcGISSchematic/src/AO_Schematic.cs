/*
 * Declares managed wrappers for COM classes from the schematic type library, so .NET code can
 * create and call them through runtime-callable wrappers instead of managed implementations. Each
 * class pairs a CLSID with the interfaces it implements. Each member is an extern InternalCall
 * declaration that the runtime routes to the matching interface member on the underlying COM
 * object. No state lives on the managed side: there are no fields, and everything is held by the
 * COM objects. A connection object built from one of the two connection classes can be handed to a
 * data source through AlterSchematicConnection, because both classes implement the interface that
 * method takes.
 */
namespace ESRI.ArcGIS.Schematic {
    /// <summary>
    /// The Guid is the CLSID the runtime uses to reach the COM object. Unlike the creatable classes
    /// here, this declaration carries no FCanCreate type-library flag. ClassInterfaceType.None
    /// means the runtime builds no class interface, so only the listed interfaces are exposed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("EC1B78CA-C7F6-42AF-B247-621DC3A5BA42")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SchematicBuilderRuleClass : ESRI.ArcGIS.Schematic.SchematicBuilderRule, ESRI.ArcGIS.Schematic.ISchematicBuilderRule {
        /// <summary>
        /// An extern InternalCall method has no managed body; the runtime binds the call to the COM
        /// object's implementation. A failing HRESULT surfaces as an exception because no
        /// PreserveSig is applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
    }

    /// <summary>
    /// The FCanCreate flag marks this rule class as constructible from the type library, and with
    /// ComImport a C# new on this type creates the COM object by this CLSID. It implements the
    /// general rule, design and filter interfaces along with its own collapse interface, so one
    /// instance can be cast to any of them.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FE47C4E2-5787-4354-8E83-54607256826C")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SchematicCollapseRelatedElementsRuleClass : ESRI.ArcGIS.Schematic.SchematicCollapseRelatedElementsRule, ESRI.ArcGIS.Schematic.ISchematicRule, ESRI.ArcGIS.Schematic.ISchematicRuleDesign, ESRI.ArcGIS.Schematic.ISchematicRuleFilter, ESRI.ArcGIS.Schematic.ISchematicCollapseRelatedElementsRule {
        /// <summary>
        /// Both arguments are [In] interface pointers, the diagram class and a property set, so the
        /// call hands them over without expecting anything back through them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Alter([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicDiagramClass SchematicDiagramClass, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
        
        /// <summary>
        /// The in-memory diagram is passed as an interface pointer, so the rule works on that
        /// object itself and not on a copy. CancelTracker carries the Optional attribute, so C#
        /// callers may omit it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Apply([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryDiagram InMemoryDiagram, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        /// <summary>
        /// Takes no arguments and returns nothing; its whole effect lies in the COM object's own
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        
        /// <summary>
        /// The parameter name SchematicBuiler is the one declared here, so callers using named
        /// arguments must spell it that way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicBuilder SchematicBuiler);
    }

    /// <summary>
    /// This is a creatable class implementing both a relation-manager and a container-manager
    /// interface on one COM object, so a cast between the two interfaces reaches the same instance.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("CACCCA84-7E70-4541-928B-DFDF73420DD8")]
    public class SchematicContainerManagerClass : ESRI.ArcGIS.Schematic.SchematicContainerManager, ESRI.ArcGIS.Schematic.ISchematicRelationManager, ESRI.ArcGIS.Schematic.ISchematicContainerManager {
        /// <summary>
        /// The controller, display, layer, parent feature, feature enumeration and Shift (given as
        /// an ILine) all go in as [In] interface pointers. Nothing is returned, so any result shows
        /// only in the state of those objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveParent([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicRelationController Controller, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature InMemoryParent, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.IEnumSchematicInMemoryFeature InMemoryFeatures, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine Shift);
        
        /// <summary>
        /// This method takes the same first four arguments as MoveParent, without the feature
        /// enumeration or the shift. The geometry comes back as an IGeometry pointer, so callers
        /// cast it to the more specific geometry interface they need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetParentGeometry([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicRelationController Controller, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature InMemoryParent);
        
        /// <summary>
        /// Margins are read and written per side through four Get/Set pairs, each keyed by the
        /// container feature. Values cross as plain doubles, with no unit conversion or range check
        /// on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetLeftMargin([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature Container);
        
        /// <summary>
        /// Margin is passed by value as an [In] double, so the setter cannot hand back an adjusted
        /// value. Call GetLeftMargin afterwards to see what the object holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLeftMargin([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature Container, [System.Runtime.InteropServices.In()]double Margin);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetRightMargin([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature Container);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetRightMargin([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature Container, [System.Runtime.InteropServices.In()]double Margin);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetTopMargin([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature Container);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTopMargin([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature Container, [System.Runtime.InteropServices.In()]double Margin);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetBottomMargin([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature Container);
        
        /// <summary>
        /// The bottom setter completes the four per-side pairs, with the same container argument
        /// and by-value double as the left side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBottomMargin([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature Container, [System.Runtime.InteropServices.In()]double Margin);
    }

    /// <summary>
    /// This is a creatable connection class with persistence, error-info and connection interfaces.
    /// Because it implements ISchematicConnection, an instance can be passed to
    /// AlterSchematicConnection on the data source class below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("459A62FA-E9B0-4400-8C47-18B6609CFB32")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SchematicDAOConnectionClass : ESRI.ArcGIS.Schematic.SchematicDAOConnection, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.Schematic.ISchematicConnection {
        /// <summary>
        /// This follows the standard IPersistStream pattern: the CLSID is reported through an out
        /// Guid, so whoever reads a saved stream can recreate the right class before calling Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Reads state from the stream in the layout that Save writes. A saved stream therefore
        /// belongs to an object of the same CLSID, which is the one GetClassID reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL passed as an int. A nonzero value asks the object to clear its
        /// dirty flag after writing; zero leaves the flag as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()]int fClearDirty);
        
        /// <summary>
        /// Reports, through an out 64-bit unsigned structure, an upper bound on the bytes Save
        /// would write, so a caller can size a stream before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// The interface id is passed by reference, as the ISupportErrorInfo signature requires,
        /// and is marked [In].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
        
        /// <summary>
        /// Takes no arguments, so any settings it uses come from the object's own state, for
        /// example state restored by Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Open();
    }

    /// <summary>
    /// Declares the same interfaces and member list as SchematicDAOConnectionClass under a
    /// different CLSID. Code written against ISchematicConnection or IPersistStream therefore works
    /// with either, and GetClassID is what tells the two apart in a saved stream.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("5A48E08E-2831-4572-8716-F01A28D62B98")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SchematicDAOOdbcDirectConnectionClass : ESRI.ArcGIS.Schematic.SchematicDAOOdbcDirectConnection, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.Schematic.ISchematicConnection {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// The same fClearDirty rule applies as in the other connection class: nonzero clears the
        /// dirty flag after writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()]int fClearDirty);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Open();
    }

    /// <summary>
    /// This data source class has no FCanCreate flag. Its data-source and design interfaces are
    /// implemented on one COM object, so both casts reach the same instance.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("59B893D1-65F4-4A1B-A20C-1854D49A7B63")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SchematicDataSourceClass : ESRI.ArcGIS.Schematic.SchematicDataSource, ESRI.ArcGIS.Schematic.ISchematicDataSource, ESRI.ArcGIS.Schematic.ISchematicDataSourceDesign {
        /// <summary>
        /// Forwards straight to the COM object with no managed check beforehand; a refusal on the
        /// COM side arrives as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// TableName is marshalled as a BSTR, and the recordset comes back as an
        /// ISchematicRecordset interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Schematic.ISchematicRecordset CreateSchematicRecordsetFromTable([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TableName);
        
        /// <summary>
        /// Returns the same type as the table variant. The query text is sent as a BSTR exactly as
        /// given, with no quoting or escaping on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Schematic.ISchematicRecordset CreateSchematicRecordsetFromQuery([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QueryString);
        
        /// <summary>
        /// The result comes back as an IEnumSchematicDiagram interface pointer, while
        /// HasRelatedDiagrams gives only a yes-or-no answer without building this enumeration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Schematic.IEnumSchematicDiagram FindRelatedDiagrams();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HasRelatedDiagrams();
        
        /// <summary>
        /// The bool return has no MarshalAs, so the runtime's default bool mapping applies to the
        /// COM result, as with HasRelatedDiagrams.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsUnused();
        
        /// <summary>
        /// Takes an ISchematicConnection, which both connection classes in this namespace
        /// implement, so an instance of either can be passed in as an [In] pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AlterSchematicConnection([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicConnection SchematicConnection);
    }
}
