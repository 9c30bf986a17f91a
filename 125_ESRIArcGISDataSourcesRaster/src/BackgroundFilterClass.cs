/*
 * Wraps a COM pixel filter. GetSize and GetCenterPosition report the filter window through ref
 * ints marshalled both in and out. Filter hands a pixel block to the COM object and returns
 * nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("9cd915d3-b580-4ec3-bbaf-360fac60f6c3")]
	public class BackgroundFilterClass : BackgroundFilter, IPixelFilter, IBackgroundFilter
	{
		/// <summary>
		/// The type library marks this method hidden, but it stays public and callable from .NET.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void GetSize([In, Out] ref int Columns, [In, Out] ref int Rows);
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void GetCenterPosition([In, Out] ref int atColumn, [In, Out] ref int atRow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Filter([In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pBlock);
	}
}
