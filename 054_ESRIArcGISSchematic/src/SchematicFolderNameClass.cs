/*
 * Exposes a native name object for a schematic folder through naming, dataset-name, persistence,
 * metadata and native-type interfaces. The class holds no fields, so name, category and workspace
 * name are read and written on the native object. The IPersistStream members save that state to a
 * COM stream and restore it from one. Open returns an object as a bare IUnknown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Represents the schematic folder name.
    ///
    /// </summary>
    [ComImport()]
    [Guid("9DAB0502-6139-4310-9FA0-1A0EDCB91C7B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SchematicFolderNameClass : ESRI.ArcGIS.Schematic.SchematicFolderName, 
                                            ESRI.ArcGIS.esriSystem.IName, 
                                            ESRI.ArcGIS.Geodatabase.IDatasetName, 
                                            ESRI.ArcGIS.Schematic.ISchematicFolderName, 
                                            ESRI.ArcGIS.esriSystem.IPersist, 
                                            ESRI.ArcGIS.esriSystem.IPersistStream, 
                                            ESRI.ArcGIS.Geodatabase.IMetadata, 
                                            ESRI.ArcGIS.Geodatabase.IMetadataEdit, 
                                            ESRI.ArcGIS.Geodatabase.INativeTypeInfo
    {
        /// <summary>
        /// NameString and Name are separate properties with their own getters and setters, each
        /// carried as a BSTR.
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
        /// The result is typed object and marshaled as IUnknown, so callers cast it to the
        /// interface they expect; a failed cast throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Category is writable here, unlike the getter-only Category on SchematicFolderClass.
        /// </summary>
        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// WorkspaceName is both set and read as an IWorkspaceName interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName SubsetNames
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID. This public method answers for
        /// IPersist and fills an out Guid with the class identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// The explicit implementation gives the IPersistStream slot its own extern entry,
        /// reachable only through an IPersistStream reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads the object's persisted state from the given COM stream and is the counterpart of
        /// Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty carries a COM BOOL as an int: nonzero asks the object to clear its dirty
        /// flag once the write succeeds, and zero leaves it set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports through the out struct the largest number of bytes Save may need, as a 64-bit
        /// unsigned value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);

        public virtual extern bool CanEditMetadata
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// NativeType is read-only and comes back as an INativeType interface, which
        /// SchematicFolderNativeTypeClass implements.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.INativeType NativeType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
