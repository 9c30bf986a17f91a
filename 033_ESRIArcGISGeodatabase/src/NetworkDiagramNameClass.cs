/*
 * Declares a managed COM wrapper for a creatable network diagram name object. Every member is an
 * extern InternalCall stub, so each call is dispatched by the runtime to the COM object identified
 * by the class GUID. The name is read or set through NameString and turned into the live dataset
 * with Open. Its state is persisted through IPersistStream's Load, Save and GetSizeMax, and the
 * explicit IDatasetName properties describe the dataset.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients reach the object
    /// through the listed interfaces; FCanCreate marks it as creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, Guid("3900B9F9-5689-4785-B8CA-2FD5F90282D7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkDiagramNameClass : NetworkDiagramName, IName, IDatasetName, INetworkDiagramName, IPersist, IPersistStream
    {
        /// <summary>
        /// Explicit IName property, reachable only through an IName-typed reference; set_NameString
        /// and get_NameString below are callable directly on the class.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The name crosses the interop boundary as a BSTR in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_NameString([In] [MarshalAs(UnmanagedType.BStr)] string NameString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameString();

        /// <summary>
        /// The opened dataset comes back as a raw IUnknown object, so callers must cast it to the
        /// interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();

        /// <summary>
        /// GetClassID appears twice: this public one serves IPersist and the explicit one below
        /// serves IPersistStream, giving each interface its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is an int in the COM BOOL form; nonzero asks the object to clear its dirty
        /// state once writing succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports an upper bound on the bytes Save would write, as an unsigned 64-bit structure,
        /// so a stream can be sized in advance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        // IDatasetName members, as callers in other parts implement them.
        extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Type has no setter, so the dataset kind can't be changed through this name.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Read-only; subset names come back as an enumerator interface, not a collection.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
