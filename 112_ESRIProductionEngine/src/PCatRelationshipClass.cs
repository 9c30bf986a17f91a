/*
 * Wraps a native relationship object for managed callers. Every member is an extern that the
 * runtime forwards through COM interop, so no logic runs in managed code. The values ID, Creator,
 * CreationDate, Editor and LastMod have only getters. Each is exposed once publicly and again for
 * both ICDBRelationship and IPCatRelationship. ToolID, OriginID, DestID and the two version
 * references can also be written, and all paths call into the same native instance.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// ComImport with this Guid makes new create the COM class registered under that CLSID.
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the listed interfaces or these public externs.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("31B88290-AB21-43AC-A6C2-4176CF8D37B7")]
    public class PCatRelationshipClass : PCatRelationship, ICDBObject, ICDBRelationship, IPCatRelationship
    {
        /// <summary>
        /// ID declares no setter, so managed code cannot assign the identity. The UID comes back
        /// marshalled as a COM interface pointer supplied by the native object.
        /// </summary>
        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// These explicit implementations let a caller holding ICDBRelationship or
        /// IPCatRelationship reach the native getter for ID, just as the public property does.
        /// </summary>
        extern UID ICDBRelationship.ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern UID IPCatRelationship.ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Strings here are marshalled as BSTRs, the COM string type, and the interop layer
        /// converts each one to a managed string on return.
        /// </summary>
        public virtual extern string Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        extern string ICDBRelationship.Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatRelationship.Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// CreationDate and LastMod arrive as text, not DateTime, so any date parsing is left to
        /// the caller.
        /// </summary>
        public virtual extern string CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        extern string ICDBRelationship.CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatRelationship.CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        extern string ICDBRelationship.Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatRelationship.Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        extern string ICDBRelationship.LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatRelationship.LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The other object is passed in as an input interface pointer, and the comparison takes
        /// place in the native object rather than in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICDBRelationship.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPCatRelationship.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// ToolID, OriginID and DestID are read-write. The setter hands the UID to the native
        /// object as an interface pointer, where the assigned value is kept.
        /// </summary>
        public virtual extern UID ToolID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// The IPCatRelationship setter marks its parameter In, so the UID is marshalled only into
        /// the native call and not back out.
        /// </summary>
        extern UID IPCatRelationship.ToolID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern UID OriginID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        extern UID IPCatRelationship.OriginID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern UID DestID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        extern UID IPCatRelationship.DestID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Both version references are read-write interface pointers, and assigning one passes the
        /// reference to the native object.
        /// </summary>
        public virtual extern ICKBModelVersion CKBModelVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        public virtual extern IPCatClassVersion PCatClassVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
    }
}
