/*
 * Wraps a COM class, created from its GUID, that names a workspace and can open, persist and
 * compact it. Constructing it makes the runtime create the native object, and every extern member
 * forwards to that object, so no state is kept on the managed side. Members implemented explicitly
 * are reachable only after a cast to IWorkspaceName2, IPersistStream or the
 * ESRI.ArcGIS.Geodatabase interfaces. Failing HRESULTs come back as exceptions rather than return
 * codes.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	[Guid("5A350011-E371-11D1-AA82-00C04FA33A15")]
	public class WorkspaceNameClass : WorkspaceName, IName, IWorkspaceName, IWorkspaceName2, IPersist, IPersistStream, IDatabaseCompact
	{
		/// <summary>
		/// Returns the opened object typed only as IUnknown; casting it to an interface makes the
		/// runtime query the native object, and the cast throws if that interface is absent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Open();

		/// <summary>
		/// Explicit implementation, so reading or setting the path needs an IWorkspaceName2
		/// reference; the string crosses as a BSTR in both directions.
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
		/// Read-only through this interface: no setter is declared, so assigning it through
		/// IWorkspaceName2 does not compile.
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
		/// This public GetClassID serves IPersist, because IPersistStream.GetClassID has its own
		/// explicit implementation just below, which takes precedence for that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int; under IPersistStream, a nonzero value asks
		/// the object to clear its dirty flag once the save succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()]int fClearDirty);

		/// <summary>
		/// Reports, through the out ULARGE_INTEGER, an upper bound on the bytes Save would write,
		/// which lets a caller size a stream beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Compact();

		/// <summary>
		/// The bool result crosses as a VARIANT_BOOL, the COM interop default, so no MarshalAs is
		/// needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCompact();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Geodatabase.IWorkspaceName2.ConnectionString { [return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These explicitly implement the ESRI.ArcGIS.Geodatabase interfaces, so they are separate
        /// from the IWorkspaceName2 members above and are reached only through a reference of that
        /// library's interface type; the ConnectionString getter just above belongs only to its
        /// IWorkspaceName2.
        /// </summary>
        extern string global::ESRI.ArcGIS.Geodatabase.IWorkspaceName.PathName { [return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string global::ESRI.ArcGIS.Geodatabase.IWorkspaceName.WorkspaceFactoryProgID { [return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string global::ESRI.ArcGIS.Geodatabase.IWorkspaceName.BrowseName { [return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// WorkspaceFactory, Type and Category have getters only here, matching the read-only
        /// members declared above.
        /// </summary>
        extern global::ESRI.ArcGIS.Geodatabase.IWorkspaceFactory global::ESRI.ArcGIS.Geodatabase.IWorkspaceName.WorkspaceFactory { [return: MarshalAs(UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.esriSystem.IPropertySet global::ESRI.ArcGIS.Geodatabase.IWorkspaceName.ConnectionProperties { [return: MarshalAs(UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern global::ESRI.ArcGIS.Geodatabase.esriWorkspaceType global::ESRI.ArcGIS.Geodatabase.IWorkspaceName.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Geodatabase.IWorkspaceName.Category { [return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
