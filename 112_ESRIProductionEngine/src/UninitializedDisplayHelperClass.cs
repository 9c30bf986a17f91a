/*
 * Wraps a COM helper whose InitializeDisplays takes a page layout and a resolution, and whose
 * Revert takes nothing, so Revert can only act on what an earlier call left in the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("9DC4D908-0858-4B20-A533-0A260D60CC6B")]
	public class UninitializedDisplayHelperClass : UninitializedDisplayHelper, IUninitializedDisplayHelper
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeDisplays([In] [MarshalAs(UnmanagedType.Interface)] IPageLayout ipPageLayout, [In] double resolution);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Revert();
	}
}
