/*
 * Shader interface that extends IShader with per-channel float transforms named ProcessR, ProcessG
 * and ProcessB, and a BeginUpdate, Update and EndUpdate sequence over raw bitmap bytes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("58E9956A-C645-41B6-98D6-049A65A660F6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAdvancedShader : IShader
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		float ProcessR([In] float valueIn);

		[MethodImpl(MethodImplOptions.InternalCall)]
		float ProcessG([In] float valueIn);

		[MethodImpl(MethodImplOptions.InternalCall)]
		float ProcessB([In] float valueIn);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginUpdate();

		/// <summary>
		/// pBitmapBits is a ref to the first byte, which gives native code the buffer's address;
		/// bitmapSize, Width, Height and scanLineWidthInBytes describe its layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Update([In] int bitmapSize, [In] ref byte pBitmapBits, [In] int Width, [In] int Height, [In] int scanLineWidthInBytes);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndUpdate();
	}

}
