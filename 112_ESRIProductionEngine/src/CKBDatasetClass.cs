namespace ESRI.Production.Engine {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.esriSystem;
    
    
    /// <summary>
    /// Without FCanCreate the dataset cannot be created directly; instances are expected to come
    /// from native calls.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E79B3B14-4EE0-4EC6-9A54-B02B7CFB5337")]
    public class CKBDatasetClass : CKBDataset, ICDBObject, ICDBNamedObject, ICKBDataset {
        
        /// <summary>
        /// The ID is returned as a UID object, so compare datasets with IsEqual rather than by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        public virtual extern UID get_ID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Creator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CreationDate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Editor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastMod();
        
        /// <summary>
        /// IsEqual accepts any ICDBObject; how objects of another kind compare is decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        
        /// <summary>
        /// ID, Creator, CreationDate, Editor, LastMod and IsEqual appear three times, public,
        /// ICDBNamedObject and ICKBDataset, because each interface needs its own vtable entries.
        /// </summary>
        extern UID ICDBNamedObject.ID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern string ICDBNamedObject.Creator {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICDBNamedObject.CreationDate {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICDBNamedObject.Editor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICDBNamedObject.LastMod {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICDBNamedObject.IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName()]
        public virtual extern string get_Name();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName()]
        public virtual extern string get_Alias();
        
        /// <summary>
        /// Alias and Description are writable, while Name has only a getter, so a dataset's name
        /// cannot be changed through this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Alias([In()] [MarshalAs(UnmanagedType.BStr)] string sAlias);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName()]
        public virtual extern string get_Description();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Description([In()] [MarshalAs(UnmanagedType.BStr)] string sDescription);
        
        extern UID ICKBDataset.ID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern string ICKBDataset.Creator {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICKBDataset.CreationDate {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICKBDataset.Editor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICKBDataset.LastMod {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICKBDataset.IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        
        extern string ICKBDataset.Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICKBDataset.Alias {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Setters take BStr input; persisting the change is not shown here and may need Store
            // on the owning manager.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern string ICKBDataset.Description {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        public virtual extern ICKBModelVersion get_CKBModelVersion();
        
        /// <summary>
        /// Version here is a boolean flag for versioning, unlike the manager's Version struct, and
        /// is paired with the Archive flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_Version();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Version([In()] bool bVersion);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_Archive();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Archive([In()] bool bArchive);
        
        /// <summary>
        /// DatasetType, FeatureType and ShapeType are independent setters; any consistency between
        /// them is checked only natively, if at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern ckbDatasetType get_DatasetType();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_DatasetType([In()] ckbDatasetType eCKBDatasetType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern ckbFeatureType get_FeatureType();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_FeatureType([In()] ckbFeatureType eCKBFeatureType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern ckbShapeType get_ShapeType();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_ShapeType([In()] ckbShapeType eCKBShapeType);
        
        /// <summary>
        /// FeatureDataset is itself an ICKBDataset, letting a dataset point to its containing
        /// feature dataset; null may stand for none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        public virtual extern ICKBDataset get_FeatureDataset();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_FeatureDataset([In()] [MarshalAs(UnmanagedType.Interface)] ICKBDataset ipFeatureDataset);
    }
}
