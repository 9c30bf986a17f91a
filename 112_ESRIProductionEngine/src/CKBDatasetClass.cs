/*
 * Wraps a COM dataset object. All its members are extern InternalCall, so reads and writes go
 * straight to the COM object with no managed state. Identity and audit values (ID, Creator,
 * CreationDate, Editor, LastMod) are read-only. Alias, Description, the type and shape enums, two
 * Boolean flags and the FeatureDataset link can be set. Most read-only members appear three times,
 * once public and once each for ICDBNamedObject and ICKBDataset, so the reference type used
 * decides the binding.
 */
namespace ESRI.Production.Engine {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.esriSystem;
    
    
    /// <summary>
    /// Unlike the collection and manager classes, this class carries no TypeLibType creatable flag.
    /// ClassInterfaceType.None still limits COM clients to the listed interfaces.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E79B3B14-4EE0-4EC6-9A54-B02B7CFB5337")]
    public class CKBDatasetClass : CKBDataset, ICDBObject, ICDBNamedObject, ICKBDataset {
        
        /// <summary>
        /// ID comes back as a UID interface pointer rather than a string.
        /// </summary>
        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// Creator, CreationDate, Editor and LastMod are getter-only BSTR strings. CreationDate and
        /// LastMod arrive as strings, not DateTime, so any parsing falls to the caller.
        /// </summary>
        public virtual extern string Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        public virtual extern string CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        public virtual extern string Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        /// <summary>
        /// Accepts any ICDBObject and returns the COM object's Boolean result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        
        /// <summary>
        /// Explicit ICDBNamedObject members. A reference typed ICDBNamedObject binds here and not
        /// to the public virtual members.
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
        
        /// <summary>
        /// Name has only a getter. Alias and Description below add setters that marshal the managed
        /// string into a BSTR for the COM call.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        public virtual extern string Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        
        
        public virtual extern string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        
        
        /// <summary>
        /// Explicit ICKBDataset members follow. Code holding an ICKBDataset reference reaches these
        /// rather than the public ones.
        /// </summary>
        extern UID ICKBDataset.ID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// These audit getters repeat the ICDBNamedObject ones with the same BSTR marshaling, this
        /// time bound for ICKBDataset references.
        /// </summary>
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
        
        /// <summary>
        /// Read-only here as well, matching the public Name.
        /// </summary>
        extern string ICKBDataset.Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICKBDataset.Alias {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The explicit setters mark the value In as well as BSTR, so the string is only passed
            // to COM and is not copied back.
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
        
        /// <summary>
        /// Read-only, and returns an ICKBModelVersion interface pointer.
        /// </summary>
        public virtual extern ICKBModelVersion CKBModelVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// Here Version is a Boolean flag with both a getter and a setter, unlike the manager's
        /// tagCDBVersionData Version.
        /// </summary>
        public virtual extern bool Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        
        
        /// <summary>
        /// Archive, like Version, is a Boolean that can be read and written through COM.
        /// </summary>
        public virtual extern bool Archive
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        
        
        /// <summary>
        /// DatasetType, FeatureType and ShapeType are enums passed to and from COM as their
        /// underlying values.
        /// </summary>
        public virtual extern ckbDatasetType DatasetType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        
        
        public virtual extern ckbFeatureType FeatureType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        
        
        public virtual extern ckbShapeType ShapeType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        
        
        /// <summary>
        /// Refers to another ICKBDataset. The setter passes the given object to COM as an interface
        /// pointer.
        /// </summary>
        public virtual extern ICKBDataset FeatureDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        
    }
}
