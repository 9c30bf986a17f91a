/*
 * Wraps a COM tool-version object. Every member is an extern forwarded by the runtime, with
 * strings passed as BSTRs and the identifier as a UID interface pointer. Most properties appear up
 * to three times: as explicit ICDBVersion and ICKBToolVersion implementations and as public
 * members, so which one runs depends on the caller's reference type. Creator, CreationDate,
 * Editor, LastMod and ID are read-only, while Version, VersionDate and Comment can be set. Three
 * compare methods return cdbVOCompare against another version object, raw version data, or another
 * tool version.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.PLTS.Framework.COM
{
	/// <summary>
	/// ComImport with this Guid makes new create the COM object; with ClassInterfaceType.None,
	/// callers work through the listed interfaces.
	/// </summary>
	[Guid("4EAE8B51-918A-459F-9959-B5D147A02C62"), ClassInterface(ClassInterfaceType.None), ComImport]
	public class CKBToolVersionClass : CKBToolVersion, ICDBObject, ICDBVersion, ICKBToolVersion
	{
		/// <summary>
		/// Public IsEqual compares against any ICDBObject; the ICDBVersion.IsEqual further down is
		/// a separate slot used through an ICDBVersion reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
		/// <summary>
		/// Read-only through ICDBVersion; the writable Version, VersionDate and Comment are reached
		/// only through ICKBToolVersion or the public members.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.UID ICDBVersion.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern string ICDBVersion.Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string ICDBVersion.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string ICDBVersion.Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string ICDBVersion.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ICDBVersion.IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
		/// <summary>
		/// CompareToVersion takes another version object and CompareToVersionData a bare
		/// tagCDBVersionData structure; both yield a cdbVOCompare.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare CompareToVersion([In][MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);
		extern ESRI.ArcGIS.esriSystem.UID ICKBToolVersion.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern string ICKBToolVersion.Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string ICKBToolVersion.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string ICKBToolVersion.Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string ICKBToolVersion.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ICKBToolVersion.IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
		/// <summary>
		/// Version has a setter only on ICKBToolVersion and on the public member; ICDBVersion
		/// exposes no Version at all.
		/// </summary>
		extern tagCDBVersionData ICKBToolVersion.Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern string ICKBToolVersion.VersionDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string ICKBToolVersion.Comment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbVOCompare ICKBToolVersion.CompareToVersion([In][MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbVOCompare ICKBToolVersion.CompareToVersionData([In] tagCDBVersionData tCDBVersionData);
		/// <summary>
		/// CompareTo narrows its argument to ICKBToolVersion, whereas CompareToVersion accepts any
		/// ICDBVersion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare CompareTo([In][MarshalAs(UnmanagedType.Interface)] ICKBToolVersion pCKBToolVersion);
		/// <summary>
		/// DispId fixes the dispatch identifier that late-bound callers use for each public member,
		/// so changing these values breaks IDispatch callers bound to them.
		/// </summary>
		[DispId(1610678274)]
		public virtual extern string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678273)]
		public virtual extern string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678275)]
		public virtual extern string Editor { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678272)]
		public virtual extern UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(1610678276)]
		public virtual extern string LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610743812)]
		public virtual extern string Comment
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [param: In]
		    [param: MarshalAs(UnmanagedType.BStr)]
		    set;
		}
		/// <summary>
		/// Takes no arguments and returns a BSTR for this object's own version, unlike
		/// CDBEnvironmentClass.GetVersionString, which takes the structure as an argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersionString();
		[DispId(1610743808)]
		public virtual extern ESRI.Production.Engine.tagCDBVersionData Version
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [param: In]
		    set;
		}
		[DispId(1610743810)]
		public virtual extern string VersionDate
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [param: In]
		    [param: MarshalAs(UnmanagedType.BStr)]
		    set;
		}
	}
}
