/*
 * Wraps a COM object that holds one extraction exclusion: read-only ID, Creator, CreationDate,
 * Editor and LastMod values, an equality test against another ICDBObject, and a read-write link to
 * a class-version/dataset relationship. Every member is an extern stub, so all state lives in the
 * COM object.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("CD71743F-4231-4293-847D-D45622667092"), ClassInterface(ClassInterfaceType.None)]
    public class PNExtractionExclusionClass : PNExtractionExclusion, ICDBObject, IPNExtractionExclusion
    {
        /// <summary>
        /// ID is a UID object, not a string, while CreationDate and LastMod come back as strings,
        /// so any date parsing is left to the caller.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID ID
        {
            get;
        }
        public virtual extern string Creator
        {
            get;
        }
        public virtual extern string CreationDate
        {
            get;
        }
        public virtual extern string Editor
        {
            get;
        }
        public virtual extern string LastMod
        {
            get;
        }
        /// <summary>
        /// The comparison is done by the COM object. The argument can be any ICDBObject, so objects
        /// of other classes that implement that interface can also be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// The explicit IPNExtractionExclusion members are separate stubs that bind only for
        /// callers holding that interface type.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID IPNExtractionExclusion.ID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string IPNExtractionExclusion.Creator { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPNExtractionExclusion.CreationDate { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPNExtractionExclusion.Editor { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPNExtractionExclusion.LastMod { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPNExtractionExclusion.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// This is the only writable member. Its setter passes an interface pointer of the same
        /// type that GetSQLStatement takes first in the environment class.
        /// </summary>
        public virtual extern IPCatClassVersionDatasetRelationship ClassVersionDataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
