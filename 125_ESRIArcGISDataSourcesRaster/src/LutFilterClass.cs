/*
 * Wraps a creatable COM pixel filter whose members all forward to the COM object. Filter receives
 * a geodatabase pixel block by interface pointer, while Get and Set exchange plain ints by value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E825FC58-151A-4BC6-8AB5-2CC1481FE403")]
	[ComImport]
	public class LutFilterClass : LutFilter, IPixelFilter, ILutFilter
	{
		/// <summary>
		/// GetSize and GetCenterPosition are hidden in the type library. Their [In][Out] ref ints
		/// are copied in and written back, so callers must pass initialized variables, for example
		/// both set to 0, and then read the values after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern public virtual void GetSize([In][Out] ref int Columns, [In][Out] ref int Rows);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern public virtual void GetCenterPosition([In][Out] ref int atColumn, [In][Out] ref int atRow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Filter([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pBlock);

		/// <summary>
		/// v1 and v2 pass as 32-bit ints by value, and Get returns an int directly, not through an
		/// out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual int Get([In] int v1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Set([In] int v1, [In] int v2);
	}
}
