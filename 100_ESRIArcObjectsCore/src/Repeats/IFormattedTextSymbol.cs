/*
 * Extends ITextSymbol with one measuring call. It takes a device-context handle passed as a 32-bit
 * int under the OLE_HANDLE alias, an ITransformation and the text, and returns width and height
 * through two out doubles.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, InterfaceType((short) 1), TypeLibType((short) 256), Guid("B65A3E72-2993-11D1-9A43-0080C7EC5C96")]
	public interface IFormattedTextSymbol : ESRI.ArcObjects.Core.ITextSymbol
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetTextSize([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITransformation Transformation, [In, MarshalAs(UnmanagedType.BStr)] string Text, out double xSize, out double ySize);
	}
}
