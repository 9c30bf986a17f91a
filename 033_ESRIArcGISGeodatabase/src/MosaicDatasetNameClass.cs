/*
 * Binds the mosaic dataset name coclass to .NET so managed code can create and call it through
 * COM. Every member is extern with InternalCall, so there is no managed body: the runtime forwards
 * each call to the COM object identified by the class Guid. Strings cross the boundary as BSTR and
 * interface arguments as COM interface pointers. Public members can be called on the class itself,
 * while explicitly implemented ones are reachable only after a cast to their interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{ 
	/// <summary>
	/// The Guid is the CLSID, so new MosaicDatasetNameClass() makes the runtime create the COM
	/// object with it. ClassInterfaceType.None means no class interface is generated, so only the
	/// listed interfaces are exposed.
	/// </summary>
	[Guid("5CD5BB6D-6549-429E-80F4-0DD4731198D1")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class MosaicDatasetNameClass : MosaicDatasetName, IMosaicDatasetName, IMosaicDatasetName2, IMosaicDatasetName3, ESRI.ArcGIS.esriSystem.IName, IDatasetName
	{
		public virtual extern string NameString
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
	
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	
		/// <summary>
		/// The result crosses as a raw IUnknown pointer and arrives as a plain object, so callers
		/// cast it to whichever interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Open();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RepairReferencedSideTables([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IName pName);
	
		/// <summary>
		/// IMosaicDatasetName2 and IMosaicDatasetName3 each declare Referenced, and each COM
		/// interface has its own vtable, so each one needs its own explicit member. A caller
		/// reaches the one that matches the interface it cast to.
		/// </summary>
		extern bool IMosaicDatasetName2.Referenced
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}
	
		extern bool IMosaicDatasetName3.Referenced
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
	
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}
	
		extern ESRI.ArcGIS.esriSystem.IStringArray IMosaicDatasetName3.ChildrenNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
	
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		// IDatasetName members, as callers in other parts implement them.
		extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// Type and SubsetNames have getters only, so through IDatasetName they can be read but
		/// never assigned.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
