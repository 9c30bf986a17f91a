/*
 * Declares the dispatch-only COM interface of the map control, covering panning, refreshing,
 * drawing shapes and text, and returning tracked Ellipse, Line, Rectangle and Polygon objects. It
 * also converts float coordinates and distances to and from map Points and doubles, and prints,
 * exports or renders the map to a device handle. Because the interface is IDispatch-based, each
 * call is resolved at run time by its DispId rather than its position. The DispIds must therefore
 * match the control's, and reordering methods changes nothing. Several operations come in numbered
 * variants, each adding parameters to an earlier form.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using ESRI.MapObjects2.Core;


namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// FHidden hides the interface in type-library browsers, and InterfaceIsIDispatch sends each
	/// call through IDispatch::Invoke.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("9BD6A649-CE75-11D1-AF04-204C4F4F5020")]
	public interface _DMap
	{
		#region ESRI.MapObjects2.Core._DMap Members

		/// <summary>
		/// The negative DispIds -552 and -550 are the standard OLE ids for the stock AboutBox and
		/// Refresh members; the control's own methods use positive ids.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		void Pan();

		/// <summary>
		/// Takes two float coordinates and returns a Point through its interface; FromMapPoint goes
		/// the other way.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		Point ToMapPoint(float X, float Y);

		/// <summary>
		/// shape is passed as a late-bound IDispatch object, so any shape object can be given
		/// without a shared managed base type; nTimes is a 16-bit count.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		void FlashShape([MarshalAs(UnmanagedType.IDispatch)] object shape, short nTimes);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-550)]
		void Refresh();

		/// <summary>
		/// DrawShape accepts any Symbol, while DrawText needs the narrower TextSymbol interface,
		/// which TextSymbolClass implements.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		void DrawShape([MarshalAs(UnmanagedType.IDispatch)] object shape, [MarshalAs(UnmanagedType.Interface)] Symbol Symbol);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		void DrawText([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.IDispatch)] object shape, [MarshalAs(UnmanagedType.Interface)] TextSymbol Symbol);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		Ellipse TrackCircle();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		Line TrackLine();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		Rectangle TrackRectangle();

		/// <summary>
		/// Results come back through X and Y by reference rather than as a return value, so callers
		/// must pass variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		void FromMapPoint([MarshalAs(UnmanagedType.Interface)] Point Point, ref float X, ref float Y);

		/// <summary>
		/// ToMapDistance widens a float to a double, while FromMapDistance narrows a double to a
		/// float, which keeps only about seven significant digits. For example, 1234567.891 held as
		/// a float is 1234567.875.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		double ToMapDistance(float distance);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		float FromMapDistance(double distance);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		Polygon TrackPolygon();

		/// <summary>
		/// hDC is passed as a 32-bit int under the OLE_HANDLE alias. OutputMap2 adds a target area
		/// given by X, Y, Width and Height, plus an optional DrawFlags VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		void OutputMap([ComAliasName("stdole.OLE_HANDLE")] int hDC);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		void PrintMap([MarshalAs(UnmanagedType.BStr)] string docName, [MarshalAs(UnmanagedType.BStr)] string outputFile, bool landscapeOrientation);

		/// <summary>
		/// ExportMap2 adds the optional useSourceDepth VARIANT. ExportMap3 and ExportMap4 take
		/// formatData as a VARIANT in place of a file name, and ExportMap4 extends ExportMap3 with
		/// an optional exportExtent.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		void ExportMap(ExportMapConstants exportType, [MarshalAs(UnmanagedType.BStr)] string outputFile, double scaleFactor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		void CopyMap(double scaleFactor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		void CenterAt(double X, double Y);

		/// <summary>
		/// rect is optional and travels as a VARIANT, whereas RefreshRect requires a Rectangle
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		void RefreshLayer(short index, [Optional, MarshalAs(UnmanagedType.Struct)] object rect);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		void ExportMap2(ExportMapConstants exportType, [MarshalAs(UnmanagedType.BStr)] string outputFile, double scaleFactor, [MarshalAs(UnmanagedType.Struct), Optional] object useSourceDepth);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		void OutputMap2([ComAliasName("stdole.OLE_HANDLE")] int hDC, int X, int Y, int Width, int Height, [MarshalAs(UnmanagedType.Struct), Optional] object DrawFlags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		void RefreshRect([MarshalAs(UnmanagedType.Interface)] Rectangle rect);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		void EnableTIFFLZW([MarshalAs(UnmanagedType.BStr)] string licenseCode);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		void EnableGIF([MarshalAs(UnmanagedType.BStr)] string licenseCode);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		void EnableStreetMap([MarshalAs(UnmanagedType.BStr)] string licenseCode);

		/// <summary>
		/// Omitted arguments take the listed defaults. ExportMapToJpeg(file) therefore behaves as
		/// ExportMapToJpeg(file, 85, false, 1.0,
		/// ExportSymbologyScaleConstants.moLineSymbolsNotScaled). ExportMapToJpeg2 accepts the same
		/// arguments plus an optional exportExtent.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		void ExportMapToJpeg([MarshalAs(UnmanagedType.BStr)] string outputFile, [Optional, DefaultParameterValue(85)] int percentQuality, [Optional, DefaultParameterValue(false)] bool isProgressive, [Optional, DefaultParameterValue(1.0)] double scaleFactor, [Optional, DefaultParameterValue(ExportSymbologyScaleConstants.moLineSymbolsNotScaled)] ExportSymbologyScaleConstants scaleSymbology);

		/// <summary>
		/// formatData has no default and must always be given. The remaining arguments fall back to
		/// 1.0, moLineSymbolsNotScaled, moExport8BitDepth and moDefaultPalette when left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(42)]
		void ExportMap3(ExportMapConstants formatType, [MarshalAs(UnmanagedType.Struct)] object formatData, [Optional, DefaultParameterValue(1.0)] double scaleFactor, [Optional, DefaultParameterValue(ExportSymbologyScaleConstants.moLineSymbolsNotScaled)] ExportSymbologyScaleConstants scaleSymbology, [Optional, DefaultParameterValue(ExportDepthConstants.moExport8BitDepth)] ExportDepthConstants exportDepth, [Optional, DefaultParameterValue(ExportPaletteConstants.moDefaultPalette)] ExportPaletteConstants palette);

		/// <summary>
		/// Repeats OutputMap2's parameters and adds scaleFactor and scaleSymbology, with the same
		/// defaults as the export methods, plus an optional outputExtent VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(46)]
		void OutputMap3([ComAliasName("stdole.OLE_HANDLE")] int hDC, int X, int Y, int Width, int Height, [MarshalAs(UnmanagedType.Struct), Optional] object DrawFlags, [Optional, DefaultParameterValue(1.0)] double scaleFactor, [Optional, DefaultParameterValue(ExportSymbologyScaleConstants.moLineSymbolsNotScaled)] ExportSymbologyScaleConstants scaleSymbology, [MarshalAs(UnmanagedType.Struct), Optional] object outputExtent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(47)]
		void ExportMapToJpeg2([MarshalAs(UnmanagedType.BStr)] string outputFile, [Optional, DefaultParameterValue(85)] int percentQuality, [Optional, DefaultParameterValue(false)] bool isProgressive, [Optional, DefaultParameterValue(1.0)] double scaleFactor, [Optional, DefaultParameterValue(ExportSymbologyScaleConstants.moLineSymbolsNotScaled)] ExportSymbologyScaleConstants scaleSymbology, [MarshalAs(UnmanagedType.Struct), Optional] object exportExtent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(48)]
		void ExportMap4(ExportMapConstants formatType, [MarshalAs(UnmanagedType.Struct)] object formatData, [Optional, DefaultParameterValue(1.0)] double scaleFactor, [Optional, DefaultParameterValue(ExportSymbologyScaleConstants.moLineSymbolsNotScaled)] ExportSymbologyScaleConstants scaleSymbology, [Optional, DefaultParameterValue(ExportDepthConstants.moExport8BitDepth)] ExportDepthConstants exportDepth, [Optional, DefaultParameterValue(ExportPaletteConstants.moDefaultPalette)] ExportPaletteConstants palette, [MarshalAs(UnmanagedType.Struct), Optional] object exportExtent);
		#endregion
	}
}
