/*
 * Makes a creatable COM grid-snapping object usable from managed code; the class holds no managed
 * logic, and every extern InternalCall member hands the call to the COM object that the class GUID
 * identifies. SnapX and SnapY can be called on the class itself or through IGraphicSnap, while
 * Name is readable only through IPageLayoutSnap or IGraphicSnap.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM clients reach the
	/// object only through the interfaces listed on the class.
	/// </summary>
	[ComImport, Guid("FC27FAB0-DB88-11D1-8778-0000F8751720"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GridSnapClass : GridSnap, IPageLayoutSnap, IGraphicSnap, ESRI.ArcGIS.esriSystem.IPersist
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool SnapX([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool SnapY([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);

		/// <summary>
		/// Name is implemented explicitly for both snap interfaces, so it can be read only after
		/// casting to one of them, and it comes back from COM as a BSTR converted to a managed
		/// string.
		/// </summary>
		extern string IPageLayoutSnap.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IGraphicSnap.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IGraphicSnap.SnapX([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IGraphicSnap.SnapY([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetClassID(out Guid pClassID);
	}
}
