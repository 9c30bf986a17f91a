/*
 * Gives managed code a creatable COM object that takes an X and Y pair through SetCoords and works
 * with an IPoint through Set2Point and Convert2Point. Each of these is an InternalCall extern
 * forwarded to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("064087E4-09B9-4892-A893-FCA89BB171D1")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PntClass : Pnt, IPnt
	{
		#region Pnt Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCoords([In] double X, [In] double Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Set2Point([In][MarshalAs(UnmanagedType.Interface)] IPoint env);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Convert2Point([In][MarshalAs(UnmanagedType.Interface)] IPoint env);

		#endregion
	}
}
