namespace ESRI.ArcGIS.Geodatabase
{


    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;


    /// <summary>
    /// Runtime wrapper for the native index object. The Guid is its CLSID, so changing it makes
    /// creation and persisted class IDs point at a different object. FCanCreate allows `new
    /// IndexClass()`. ClassInterfaceType.None means no class interface is generated, so callers
    /// work through the listed interfaces. Because the class is ComImport, every member must stay
    /// extern (C# error CS0423), and the bodies run in the native object. IPersist and
    /// IPersistStream both declare GetClassID with the same signature, so one is public and the
    /// other explicit. Save's fClearDirty follows IPersistStream: nonzero clears the dirty state.
    /// Clone returns a new object, while Assign overwrites this one from src.
    /// </summary>
    [ComImport]
    [Guid("826E2701-4DA6-11D1-8824-0000F877762D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class IndexClass : Index, IIndex, IIndexEdit, IClone, IGPValue, IXMLSerialize, IPersist, IPersistStream, IGPDescribe
    {
        /// <summary>
        /// Required implemented member of the IIndexEdit interface because the some IIndex interface members were redefined as read/write. </summary>
        extern string IIndexEdit.Name
        {
            // Explicit implementation, so this getter is reached only through an IIndexEdit
            // reference, not on an IndexClass variable. The BStr return is copied into a managed
            // string, and the native string is then released.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Required implemented member of the IIndexEdit interface because the some IIndex interface members were redefined as read/write. </summary>
        extern bool IIndexEdit.IsUnique
        {
            // With no MarshalAs, a bool in a COM interop signature is marshalled as VARIANT_BOOL.
            // Adding a different MarshalAs here would change how the native value is read.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Required implemented member of the IIndexEdit interface because the some IIndex interface members were redefined as read/write. </summary>
        extern bool IIndexEdit.IsAscending
        {
            // Read only through an IIndexEdit reference, like IsUnique, and marshalled the same
            // way.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Required implemented member of the IIndexEdit interface because the some IIndex interface members were redefined as read/write. </summary>
        extern IFields IIndexEdit.Fields
        {
            // Returns a reference to a native fields object wrapped by the runtime, not a managed
            // copy.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Required implemented member of the IClone interface. Create a duplicate clone object. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Required implemented member of the IClone interface. Copies properties and behavior from another object. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
            [In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// Required implemented member of the IClone interface. Used when comparing two objects for their properties. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
            [In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// Required implemented member of the IClone interface. Used when comparing expected equality to if the variables are referencing the same object instance. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
            [In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// Required implemented member of the IGPValue interface. Returns true if the IGPValue is empty. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();

        /// <summary>
        /// Required implemented member of the IGPValue interface. Set the IGPValue to its null value. Typically this means that the value is also considered empty. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();

        /// <summary>
        /// Required implemented member of the IGPValue interface. Returns a text description of the IGPValue suitable for geoprocessing parameter values editing and conversion to a scripting string. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();

        /// <summary>
        /// Required implemented member of the IGPValue interface. Restores the IGPValue from the text description of the IGPValue. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText(
            [In] [MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// Required implemented member of the IXMLSerialize interface. Defines how to write its state to an XML structure. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize(
            [In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        /// <summary>
        /// Required implemented member of the IXMLSerialize interface. Defines how to read its state from an XML structure. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize(
            [In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        /// <summary>
        /// Required implemented member of the IPersist interface. This method returns the CLSID of the object that can later use to re-create an instance of it. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(
            out System.Guid pClassID);

        /// <summary>
        /// Required implemented member of the IPersistStream interface. This method returns the CLSID of the object that can later use to re-create an instance of it. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(
            out System.Guid pClassID);

        /// <summary>
        /// Required implemented member of the IPersistStream interface. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Required implemented member of the IPersistStream interface. This method reconstructs the state of an object from a previously saved stream </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// Required implemented member of the IPersistStream interface. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
            [In] [MarshalAs(UnmanagedType.Interface)] IStream pstm,
            [In] int fClearDirty);

        /// <summary>
        /// Required implemented member of the IPersistStream interface. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(
            out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Required implemented member of the IGPDescribe interface. Returns a GPPropertySet with properties specific to the describable object, requested via the Name input parameter. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Describe(
            [In] [MarshalAs(UnmanagedType.BStr)] string Name);

        // IIndex members, as its derived interfaces and callers carry them.
        extern string IIndex.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern bool IIndex.IsUnique { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool IIndex.IsAscending { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IFields IIndex.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
