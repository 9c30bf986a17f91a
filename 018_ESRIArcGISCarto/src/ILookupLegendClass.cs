/*
 * Declares a one-method COM interface that maps a feature to a legend class, returning an int and
 * also writing a legend group index through an out parameter.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BDB4BF86-8691-4F1C-B009-42E39035F40E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILookupLegendClass
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int LookupLegendClass([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [Out] out int legendGroupIdx);
	}
}
