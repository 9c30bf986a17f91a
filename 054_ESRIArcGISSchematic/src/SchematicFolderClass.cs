/*
 * Exposes a native schematic folder through several COM interfaces at once: dataset identity and
 * handling (name, workspace, copy, delete, rename), metadata, schema locks, and creation or lookup
 * of child folders and diagrams by name. The class declares no fields, so every value it reports,
 * such as the name or current locks, lives on the native object and is fetched by an interop call
 * on each access. Each Can query returns a boolean from that object and pairs with the Copy,
 * Delete or Rename call of the same stem. Any failing HRESULT surfaces as an exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// A container for other SchematicFolder objects or SchematicDiagram objects.
    ///
    /// </summary>
    /// <remarks>
    /// A SchematicFolder serves a role similar to a folder in a filesystem. You can store SchematicFolder and SchematicDiagram objects in a SchematicFolder, which allows for a hierarchical ordering of these objects.
    /// </remarks>
    [ComImport()]
    [Guid("9AD7EA97-D58C-4127-9D17-654F51215300")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SchematicFolderClass : ESRI.ArcGIS.Schematic.SchematicFolder, 
                                         ESRI.ArcGIS.Geodatabase.IDataset, 
                                         ESRI.ArcGIS.Geodatabase.IMetadata, 
                                         ESRI.ArcGIS.Geodatabase.IMetadataEdit, 
                                         ESRI.ArcGIS.Geodatabase.ISchemaLock, 
                                         ESRI.ArcGIS.Schematic.ISchematicFolder,
                                         ESRI.ArcGIS.Schematic.ISchematicFolderContainer,
                                         ESRI.ArcGIS.Schematic.ISchematicDiagramContainer
    {
        /// <summary>
        /// Name is read-only here; within this class, the member that takes a new name for the
        /// folder itself is Rename.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returned as an IName interface pointer rather than as a string.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IName FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Unlike Name, this property has a setter, and the string crosses as a BSTR in both
        /// directions.
        /// </summary>
        public virtual extern string BrowseName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The enum comes back as its underlying integer, so it needs no MarshalAs attribute.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Yields an enumerator over datasets instead of a collection, so callers step through it.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset Subsets
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();

        /// <summary>
        /// Takes the name for the copy and the workspace to receive it, and returns the copy
        /// through IDataset rather than as a SchematicFolderClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Copy([In] [MarshalAs(UnmanagedType.BStr)] string copyName,
                                                                    [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();

        /// <summary>
        /// Returns nothing, so the only sign of failure is an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The getter returns an IPropertySet, and the setter takes a whole IPropertySet interface
        /// pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Both the sync action and the interval are passed by value, as an enum and a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);

        public virtual extern bool CanEditMetadata
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The requested lock is an esriSchemaLock enum value passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeSchemaLock([In] ESRI.ArcGIS.Geodatabase.esriSchemaLock schemaLock);

        /// <summary>
        /// The lock enumerator arrives through an out parameter instead of a return value,
        /// mirroring the COM signature, so callers declare a variable to receive it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumSchemaLockInfo schemaLockInfo);

        /// <summary>
        /// Returns the new child as ISchematicFolder, the same interface this class implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Schematic.ISchematicFolder CreateSchematicFolder([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The get_ prefix leaves this as a plain method rather than an indexed property, so C#
        /// callers invoke it by this name with the folder name as argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Schematic.ISchematicFolder get_SchematicFolderByName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Diagram lookup needs the diagram class as well as the name, so a name alone does not
        /// select a diagram here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Schematic.ISchematicDiagram get_SchematicDiagramByName([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicDiagramClass SchematicDiagramClass,
                                                                                                 [In] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
