/*
 * Wraps a creatable COM color palette; the runtime forwards its one declared member,
 * TrackPopupMenu, to the COM object created from the class Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Framework
{
	// This file contains the class ColorPaletteClass.

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("14746474-1534-11D3-9F49-00C04F6BC709")]
	[ComImport]
	public class ColorPaletteClass : ColorPalette, IColorPalette, ICustomColorPalette
	{
		/// <summary>
		/// The parent window handle travels as an int under the OLE_HANDLE alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool TrackPopupMenu(
			[In] ref ESRI.ArcGIS.esriSystem.tagRECT rect,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor currentColor,
			[In] bool orientation,
			[In, ComAliasName("esriSystem.OLE_HANDLE")] int hParentWnd);
	}
}
