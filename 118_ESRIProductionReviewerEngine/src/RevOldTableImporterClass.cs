// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Creatable COM class (FCanCreate) with no generated class interface, so callers reach it
	/// through IRevTableImporter or IRevOldTableImporter; each member is extern with InternalCall,
	/// so the runtime forwards it to the native object.
	/// </summary>
	[Guid("EF9AD3BD-9167-47B3-9B76-A65F54C5AEE0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RevOldTableImporterClass : IRevTableImporter, IRevOldTableImporter
	{
		/// <summary>
		/// The where clause travels as a BSTR; the bool result and the IStringArray come back from
		/// the native call, and the array is returned only through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([In, MarshalAs(UnmanagedType.Interface)] IRevSession ipTargetSession, [In, MarshalAs(UnmanagedType.BStr)] string bstrWhereClause, [MarshalAs(UnmanagedType.Interface)] out IStringArray ipCheckRunNamesWillBeLost);
		/// <summary>
		/// Both accessors pass the IRevTable as a COM interface pointer.
		/// </summary>
		public virtual extern IRevTable Origin { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		public virtual extern string OperationType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	}
}
