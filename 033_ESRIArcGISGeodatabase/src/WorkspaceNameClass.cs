// Written from its callers; GUID and further members taken from the original declaration in part 100.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The runtime creates the COM object registered under this GUID, and every extern member is
    /// forwarded to it, so the class has no managed logic of its own. ClassInterfaceType.None
    /// exposes it only through the listed interfaces. Because it implements WorkspaceName, a call
    /// to new WorkspaceName() is compiled into creating this class.
    /// </summary>
    [ComImport, Guid("5A350011-E371-11D1-AA82-00C04FA33A15"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WorkspaceNameClass : WorkspaceName, IWorkspaceName, IName, IWorkspaceName2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, IDatabaseCompact
    {
        /// <summary>
        /// This is an explicit IName implementation, so NameString is reachable only through an
        /// IName reference, not on the class itself.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The path travels as a COM BSTR in both directions. The public virtual property also
        /// serves IWorkspaceName, because it matches that interface's member by name.
        /// </summary>
        public virtual extern string PathName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string WorkspaceFactoryProgID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This is read-only. The factory comes back as a COM interface pointer wrapped in a
        /// runtime callable wrapper.
        /// </summary>
        public virtual extern IWorkspaceFactory WorkspaceFactory { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The property set passes as an interface pointer rather than a copy of its values, so
        /// later changes made through either side act on the same COM object.
        /// </summary>
        public virtual extern IPropertySet ConnectionProperties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern esriWorkspaceType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The result is marshalled as IUnknown, so callers get a plain object and must cast it to
        /// the workspace interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
        /// <summary>
        /// IWorkspaceName2 has its own vtable slots, so calls made through an IWorkspaceName2
        /// reference land on these explicit implementations rather than on the public properties
        /// above.
        /// </summary>
        extern string IWorkspaceName2.PathName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IWorkspaceName2.WorkspaceFactoryProgID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IWorkspaceName2.BrowseName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is read-only through IWorkspaceName2, the same as the public WorkspaceFactory.
        /// </summary>
        extern IWorkspaceFactory IWorkspaceName2.WorkspaceFactory
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IPropertySet IWorkspaceName2.ConnectionProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The workspace type is returned by value as the enum, with no marshalling attribute.
        /// </summary>
        extern esriWorkspaceType IWorkspaceName2.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IWorkspaceName2.Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// This public method serves IPersist.GetClassID and reports the class identifier through
        /// the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// IPersistStream declares its own GetClassID slot, so this explicit implementation is
        /// needed in addition to the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// This restores the name's state from a COM stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is an int standing in for a COM BOOL; any nonzero value counts as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()]int fClearDirty);

        /// <summary>
        /// This reports the largest byte count Save may write, as an unsigned 64-bit structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Compact and CanCompact come from IDatabaseCompact.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Compact();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCompact();
        /// <summary>
        /// ConnectionString exists only on IWorkspaceName2 and has a getter alone, with no public
        /// counterpart on the class.
        /// </summary>
        extern string global::ESRI.ArcGIS.Geodatabase.IWorkspaceName2.ConnectionString { [return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
