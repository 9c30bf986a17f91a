/*
 * Declares a COM interface over a block of pixels stored as planes of Width by Height cells, with
 * a pixel type per plane and whole-plane data moved as a VARIANT.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("169BAFE0-40F6-11D2-9CFA-00A0249480F0")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPixelBlock
	{
		[DispId(1610678272)]
		int Planes
		{
			get;
		}

		[DispId(1610678273)]
		int Width
		{
			get;
		}

		[DispId(1610678274)]
		int Height
		{
			get;
		}

		[IndexerName("PixelType")]
		[DispId(1610678275)]
		rstPixelType this[[In] int plane]
		{
			get;
			[param: In]
			set;
		}

		[DispId(1610678277)]
		int BytesPerPixel
		{
			get;
		}

		/// <summary>
		/// These are explicit get_/set_ methods because the value is indexed by plane.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[SpecialName]
		object get_SafeArray([In] int plane);

		[SpecialName]
		void set_SafeArray([In] int plane, [In][MarshalAs(UnmanagedType.Struct)] object val);

		[return: MarshalAs(UnmanagedType.Struct)]
		object GetVal([In] int plane, [In] int X, [In] int Y);
	}
}
