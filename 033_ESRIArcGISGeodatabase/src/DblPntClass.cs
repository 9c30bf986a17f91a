// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Creatable point of double coordinates, used as a pixel size or position (IPnt).
	/// </summary>
	[Guid("42A611A8-E13A-4A17-A34D-1AB35030AF04")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DblPntClass : DblPnt, IPnt
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCoords([In] double X, [In] double Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Set2Point([In][MarshalAs(UnmanagedType.Interface)] IPoint env);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Convert2Point([In][MarshalAs(UnmanagedType.Interface)] IPoint env);
	}
}
