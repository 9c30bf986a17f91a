/*
 * Wraps a COM class that holds the settings naming a tracking dataset, with no managed state of
 * its own. Every member is an extern InternalCall, so the runtime forwards each property access or
 * method call to the COM object created for the class's GUID. Callers use either the public
 * virtual members or a cast to one of the listed interfaces. The explicit interface members are
 * called through that interface on the same COM object. The property setters configure which
 * dataset is meant (name, workspace, tracking service, shape details), Open returns the referenced
 * object, and the persistence methods save and reload those settings through a stream.
 */
namespace ESRI.ArcGIS.TrackingAnalyst {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FCanCreate lets managed code write new AMSDatasetNameClass(), which creates the COM object
    /// for this Guid. ComImport means there are no managed bodies. ClassInterfaceType.None means no
    /// extra class interface is generated, so the object is reached only through the interfaces
    /// listed on the declaration.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A677AB67-2FB8-11D5-B7E2-00010265ADC5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class AMSDatasetNameClass : AMSDatasetName, ESRI.ArcGIS.GeoDatabaseExtensions.IAMSDatasetName, ESRI.ArcGIS.esriSystem.IName, ESRI.ArcGIS.Geodatabase.IDatasetName, ESRI.ArcGIS.Geodatabase.ITableName, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.Geodatabase.IFeatureClassName {
        /// <summary>
        /// This explicit property is reached only through an IName reference. Code holding the
        /// class type uses the public get_NameString and set_NameString methods instead, which
        /// SpecialName marks as accessor methods.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }


        /// <summary>
        /// BStr marshaling copies the string into a COM BSTR on the way in and back into a managed
        /// string on the way out. The runtime owns both allocations, so callers free nothing.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// This property is read-only here: the dataset type is reported by the COM object and
        /// cannot be assigned.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// The interface pointer returned by the COM side is wrapped in a runtime-callable wrapper.
        /// Assigning a managed object passes the interface pointer for that object to the COM side.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// This property is read-only; the enumerator it returns is produced by the COM object on
        /// each read.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName SubsetNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// There is no setter, so the temporal column name cannot be assigned through this class
        /// and is only read from the COM object.
        /// </summary>
        public virtual extern string TemporalColumnName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// The tracking service definition is held as an interface pointer, so the COM object
        /// receives a reference to the caller's object rather than a copy of it.
        /// </summary>
        public virtual extern ESRI.ArcGIS.GeoDatabaseExtensions.ITrackingServiceDef TrackingService { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// The shape-related properties from here to ShapeFieldName are the public form of the
        /// IFeatureClassName members, which are also declared explicitly further down.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.esriGeometryType ShapeType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        
        public virtual extern ESRI.ArcGIS.Geodatabase.IDatasetName FeatureDatasetName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        
        public virtual extern ESRI.ArcGIS.Geodatabase.esriFeatureType FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        
        public virtual extern string ShapeFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// In() marshals the string only from caller to callee; nothing is copied back after the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_NameString([In()] [MarshalAs(UnmanagedType.BStr)] string NameString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameString();
        
        /// <summary>
        /// The result is marshaled as a bare IUnknown. Casting it to a specific interface performs
        /// a QueryInterface, and the cast throws InvalidCastException if the object does not
        /// support that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
        
        /// <summary>
        /// A call through an IDatasetName reference lands here rather than on the public Name
        /// property. Both are InternalCall members forwarded to the COM object.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDatasetName.Name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The IDatasetName view of the dataset type is read-only, like the public Type property.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDatasetName.Type {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern string ESRI.ArcGIS.Geodatabase.IDatasetName.Category {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Because of the In() attribute, the workspace name interface is passed to the COM side
        /// only and not marshaled back.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName ESRI.ArcGIS.Geodatabase.IDatasetName.WorkspaceName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IDatasetName.SubsetNames {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// None of these methods use PreserveSig, so a failing HRESULT from the COM object surfaces
        /// as an exception instead of a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
        
        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID. Here the public method serves
        /// IPersist and an explicit declaration serves IPersistStream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load reads the settings from the stream at its current position, so the stream must be
        /// positioned where a matching Save began writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL passed as an int: nonzero clears the dirty flag after the
        /// write, and zero leaves it unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);

        /// <summary>
        /// The size is returned as a 64-bit unsigned structure giving an upper bound on the bytes
        /// Save would write. Callers can use it to size a buffer before calling Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

        /// <summary>
        /// Struct marshaling returns a COM VARIANT, which the runtime unpacks into a managed object
        /// of whatever type it holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

        /// <summary>
        /// The IFeatureClassName members below duplicate the public shape properties, so calls
        /// through either the class or the interface reach the COM object.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.esriGeometryType ESRI.ArcGIS.Geodatabase.IFeatureClassName.ShapeType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern ESRI.ArcGIS.Geodatabase.IDatasetName ESRI.ArcGIS.Geodatabase.IFeatureClassName.FeatureDatasetName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        extern ESRI.ArcGIS.Geodatabase.esriFeatureType ESRI.ArcGIS.Geodatabase.IFeatureClassName.FeatureType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern string ESRI.ArcGIS.Geodatabase.IFeatureClassName.ShapeFieldName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
