/*
 * Wraps native map objects for managed code. LineClass, MapClass and MapLayerClass carry ComImport
 * and a class Guid, so constructing one asks COM to create that coclass. Every extern InternalCall
 * method on them runs in the native object, not as managed code. Each DispId ties a method to its
 * dispatch identifier in the type library, and MarshalAs fixes how arguments cross: shapes as
 * IDispatch, strings as BSTR, and optional extents or flags as VARIANT structs. The enums hold the
 * integer codes those calls exchange, so each member's number is part of the contract with the
 * native side. MapClass also names _DMapEvents as its COM source interface, exposed through
 * _DMapEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// A managed wrapper for class LineClass
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9BD6A664-CE75-11D1-AF04-204C4F4F5020"), ClassInterface(ClassInterfaceType.None)]
	public partial class LineClass : IMoLine, Line
	{
		/// <summary>
		/// Method Offset
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Offset ( double deltaX,  double deltaY);
		/// <summary>
		/// Method DistanceTo
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern double DistanceTo ([MarshalAs( UnmanagedType.IDispatch)]  object shape);
		/// <summary>
		/// Method GetCrossings
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(8)]
		public virtual extern Points GetCrossings ([MarshalAs( UnmanagedType.IDispatch)]  object shape);
		/// <summary>
		/// Method ReturnPointEvents
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(9)]
		public virtual extern Points ReturnPointEvents ( double Measure);
		/// <summary>
		/// Method ReturnLineEvent
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10)]
		public virtual extern Line ReturnLineEvent ( double start,  double end);
		/// <summary>
		/// Method ReturnMeasure
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern double ReturnMeasure ([MarshalAs( UnmanagedType.Interface)]  Point location);
		/// <summary>
		/// Method UpdateMeasures
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void UpdateMeasures ();
		/// <summary>
		/// Method SetMeasures
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void SetMeasures ( double start,  double end);
		/// <summary>
		/// Method SetMeasuresAsLength
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void SetMeasuresAsLength ();
		/// <summary>
		/// Method OffsetMeasures
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void OffsetMeasures ( double Offset);
		/// <summary>
		/// Method MultiplyMeasures
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void MultiplyMeasures ( double factor);
		/// <summary>
		/// Method Union
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(17)]
		public virtual extern object Union ([MarshalAs( UnmanagedType.IDispatch)]  object anotherLine, [Optional] [MarshalAs( UnmanagedType.Struct)]  object Extent);
		/// <summary>
		/// Method Xor
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(18)]
		public virtual extern object Xor ([MarshalAs( UnmanagedType.IDispatch)]  object anotherShape, [Optional] [MarshalAs( UnmanagedType.Struct)]  object Extent);
		/// <summary>
		/// Method Difference
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(19)]
		public virtual extern object Difference ([MarshalAs( UnmanagedType.IDispatch)]  object anotherShape, [Optional] [MarshalAs( UnmanagedType.Struct)]  object Extent);
		/// <summary>
		/// Method Intersect
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(20)]
		public virtual extern object Intersect ([MarshalAs( UnmanagedType.IDispatch)]  object anotherShape, [Optional] [MarshalAs( UnmanagedType.Struct)]  object Extent);
		/// <summary>
		/// Method Buffer
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(21)]
		public virtual extern object Buffer ( double distance, [Optional] [MarshalAs( UnmanagedType.Struct)]  object Extent);
	}

	/// <summary>
	/// Enum LineStyleConstants
	/// </summary>
	[Guid("9BD6A66B-CE75-11D1-AF04-204C4F4F5020")]
	public enum LineStyleConstants
	{
		/// <summary>
		/// LineStyleConstants runs from 0 to 4 with no gaps. Because moSolidLine is 0, it is also
		/// default(LineStyleConstants), so a field of this type that was never assigned reads as
		/// moSolidLine. Renumbering any member would change the integer the native side receives
		/// for that style.
		/// </summary>
		moSolidLine = 0,
		/// <summary>
		/// C# does not check enum values, so a cast such as (LineStyleConstants)7 compiles and
		/// passes 7 through unchanged. Only 0 through 4 have names here, so callers that build a
		/// style from an integer must keep it in that range.
		/// </summary>
		moDashLine = 1,
		moDotLine = 2,
		moDashDotLine = 3,
		/// <summary>
		/// moDashDotDotLine = 4 is the highest named style. Code that iterates styles with
		/// Enum.GetValues gets the five members in numeric order, 0 through 4, which here matches
		/// the declaration order.
		/// </summary>
		moDashDotDotLine = 4,
	}

	/// <summary>
	/// Enum LinkGroupConstants
	/// </summary>
	[Guid("2637C6F2-0472-11D2-909C-00600826393D")]
	public enum LinkGroupConstants
	{
		/// <summary>
		/// LinkGroupConstants has two members. mgLinkPrimary is 0, so it is also the default for
		/// any unassigned field or array element of this type.
		/// </summary>
		mgLinkPrimary = 0,
		/// <summary>
		/// mgLinkSecondary = 1 is the only non-zero named value. Any other integer cast to this
		/// enum has no name, and its ToString output is the number itself, for example "2".
		/// </summary>
		mgLinkSecondary = 1,
	}

	/// <summary>
	/// A managed wrapper for class MapClass
	/// </summary>
	[ComImport, Guid("9BD6A64B-CE75-11D1-AF04-204C4F4F5020"), ComSourceInterfaces("ESRI.MapObjects2.Core._DMapEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public partial class MapClass : _DMap,
		Map,
		_DMapEvents_Event
	{
		/// <summary>
		/// Method AboutBox
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox ();
		/// <summary>
		/// Method Pan
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern void Pan ();
		/// <summary>
		/// Method ToMapPoint
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(18)]
		public virtual extern Point ToMapPoint ( float X,  float Y);
		/// <summary>
		/// Method FlashShape
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void FlashShape ([MarshalAs( UnmanagedType.IDispatch)]  object shape, short nTimes);
		/// <summary>
		/// Method Refresh
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-550)]
		public virtual extern void Refresh ();
		/// <summary>
		/// Method DrawShape
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void DrawShape ([MarshalAs( UnmanagedType.IDispatch)]  object shape, [MarshalAs( UnmanagedType.Interface)]  Symbol Symbol);
		/// <summary>
		/// Method DrawText
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void DrawText ([MarshalAs( UnmanagedType.BStr)]  string text, [MarshalAs( UnmanagedType.IDispatch)]  object shape, [MarshalAs( UnmanagedType.Interface)]  TextSymbol Symbol);
		/// <summary>
		/// Method TrackCircle
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(22)]
		public virtual extern Ellipse TrackCircle ();
		/// <summary>
		/// Method TrackLine
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(23)]
		public virtual extern Line TrackLine ();
		/// <summary>
		/// Method TrackRectangle
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(24)]
		public virtual extern Rectangle TrackRectangle ();
		/// <summary>
		/// Method FromMapPoint
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern void FromMapPoint ([MarshalAs( UnmanagedType.Interface)]  Point Point, ref float X, ref float Y);
		/// <summary>
		/// Method ToMapDistance
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern double ToMapDistance ( float distance);
		/// <summary>
		/// Method FromMapDistance
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern float FromMapDistance ( double distance);
		/// <summary>
		/// Method TrackPolygon
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(28)]
		public virtual extern Polygon TrackPolygon ();
		/// <summary>
		/// Method OutputMap
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern void OutputMap ([ComAliasName("stdole.OLE_HANDLE")]  int hDC);
		/// <summary>
		/// Method PrintMap
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern void PrintMap ([MarshalAs( UnmanagedType.BStr)]  string docName, [MarshalAs( UnmanagedType.BStr)]  string outputFile,  bool landscapeOrientation);
		/// <summary>
		/// Method ExportMap
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern void ExportMap ( ExportMapConstants exportType, [MarshalAs( UnmanagedType.BStr)]  string outputFile,  double scaleFactor);
		/// <summary>
		/// Method CopyMap
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern void CopyMap ( double scaleFactor);
		/// <summary>
		/// Method CenterAt
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern void CenterAt ( double X,  double Y);
		/// <summary>
		/// Method RefreshLayer
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern void RefreshLayer ( short index, [Optional] [MarshalAs( UnmanagedType.Struct)]  object rect);
		/// <summary>
		/// Method ExportMap2
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern void ExportMap2 ( ExportMapConstants exportType, [MarshalAs( UnmanagedType.BStr)]  string outputFile,  double scaleFactor, [Optional] [MarshalAs( UnmanagedType.Struct)]  object useSourceDepth);
		/// <summary>
		/// Method OutputMap2
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern void OutputMap2 ([ComAliasName("stdole.OLE_HANDLE")]  int hDC,  int X,  int Y,  int Width,  int Height, [Optional] [MarshalAs( UnmanagedType.Struct)]  object DrawFlags);
		/// <summary>
		/// Method RefreshRect
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern void RefreshRect ([MarshalAs( UnmanagedType.Interface)]  Rectangle rect);
		/// <summary>
		/// Method EnableTIFFLZW
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern void EnableTIFFLZW ([MarshalAs( UnmanagedType.BStr)]  string licenseCode);
		/// <summary>
		/// Method EnableGIF
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		public virtual extern void EnableGIF ([MarshalAs( UnmanagedType.BStr)]  string licenseCode);
		/// <summary>
		/// Method EnableStreetMap
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern void EnableStreetMap ([MarshalAs( UnmanagedType.BStr)]  string licenseCode);
		/// <summary>
		/// Method ExportMapToJpeg
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		public virtual extern void ExportMapToJpeg ([MarshalAs( UnmanagedType.BStr)]  string outputFile,  int percentQuality = 85,  bool isProgressive = false,  double scaleFactor = 1d, ExportSymbologyScaleConstants scaleSymbology = ExportSymbologyScaleConstants.moLineSymbolsNotScaled);
		/// <summary>
		/// Method ExportMap3
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(42)]
		public virtual extern void ExportMap3 ( ExportMapConstants formatType, [MarshalAs( UnmanagedType.Struct)]  object formatData,  double scaleFactor = 1d, ExportSymbologyScaleConstants scaleSymbology = ExportSymbologyScaleConstants.moLineSymbolsNotScaled, ExportDepthConstants exportDepth = ExportDepthConstants.moExport8BitDepth, ExportPaletteConstants palette = ExportPaletteConstants.moDefaultPalette);
		/// <summary>
		/// Method OutputMap3
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(46)]
		public virtual extern void OutputMap3 ([ComAliasName("stdole.OLE_HANDLE")]  int hDC,  int X,  int Y,  int Width,  int Height, [Optional] [MarshalAs( UnmanagedType.Struct)]  object DrawFlags, [Optional] [DefaultParameterValue(1d)]  double scaleFactor, [Optional] [DefaultParameterValue(ExportSymbologyScaleConstants.moLineSymbolsNotScaled)] ExportSymbologyScaleConstants scaleSymbology, [Optional] [MarshalAs( UnmanagedType.Struct)]  object outputExtent);
		/// <summary>
		/// Method ExportMapToJpeg2
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(47)]
		public virtual extern void ExportMapToJpeg2 ([MarshalAs( UnmanagedType.BStr)]  string outputFile, [Optional] [DefaultParameterValue(85)]  int percentQuality, [Optional] [DefaultParameterValue(false)]  bool isProgressive, [Optional] [DefaultParameterValue(1d)]  double scaleFactor, [Optional] [DefaultParameterValue(ExportSymbologyScaleConstants.moLineSymbolsNotScaled)] ExportSymbologyScaleConstants scaleSymbology, [Optional] [MarshalAs( UnmanagedType.Struct)]  object exportExtent);
		/// <summary>
		/// Method ExportMap4
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(48)]
		public virtual extern void ExportMap4 ( ExportMapConstants formatType, [MarshalAs( UnmanagedType.Struct)]  object formatData, [Optional] [DefaultParameterValue(1d)]  double scaleFactor, [Optional] [DefaultParameterValue(ExportSymbologyScaleConstants.moLineSymbolsNotScaled)] ExportSymbologyScaleConstants scaleSymbology, [Optional] [DefaultParameterValue(ExportDepthConstants.moExport8BitDepth)] ExportDepthConstants exportDepth, [Optional] [DefaultParameterValue(ExportPaletteConstants.moDefaultPalette)] ExportPaletteConstants palette, [Optional] [MarshalAs( UnmanagedType.Struct)]  object exportExtent);
	}

	/// <summary>
	/// A managed wrapper for class MapLayerClass
	/// </summary>
	[ComImport, Guid("9BD6A656-CE75-11D1-AF04-204C4F4F5020"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public partial class MapLayerClass : IMoMapLayer, MapLayer
	{
		/// <summary>
		/// Method SearchExpression
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(22)]
		public virtual extern Recordset SearchExpression ([MarshalAs( UnmanagedType.BStr)]  string expression);
		/// <summary>
		/// Method AddRelate
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern bool AddRelate ([MarshalAs( UnmanagedType.BStr)]  string toField, [MarshalAs( UnmanagedType.Interface)]  Table Table, [MarshalAs( UnmanagedType.BStr)]  string fromField, [Optional] [MarshalAs( UnmanagedType.Struct)]  object CheckFields);
		/// <summary>
		/// Method RemoveRelates
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void RemoveRelates ();
		/// <summary>
		/// Method SearchByDistance
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(25)]
		public virtual extern Recordset SearchByDistance ([MarshalAs( UnmanagedType.IDispatch)]  object shape,  double distance, [MarshalAs( UnmanagedType.BStr)]  string expression);
		/// <summary>
		/// Method SearchShape
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(26)]
		public virtual extern Recordset SearchShape ([MarshalAs( UnmanagedType.IDispatch)]  object shape, SearchMethodConstants searchMethod, [MarshalAs( UnmanagedType.BStr)]  string expression);
		/// <summary>
		/// Method BuildIndex
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern bool BuildIndex ( bool force);
	}

	/// <summary>
	/// Enum MarkerStyleConstants
	/// </summary>
	[Guid("9BD6A66A-CE75-11D1-AF04-204C4F4F5020")]
	public enum MarkerStyleConstants
	{
		/// <summary>
		/// MarkerStyleConstants is numbered 0 to 4 with no gaps. moCircleMarker is 0 and so also
		/// the default, meaning an unassigned marker-style field reads as a circle.
		/// </summary>
		moCircleMarker = 0,
		moSquareMarker = 1,
		moTriangleMarker = 2,
		moCrossMarker = 3,
		/// <summary>
		/// moTrueTypeMarker = 4 closes the named range. Values above 4 cast into this enum carry no
		/// name and pass unchanged to the native side, the same as the other integers here.
		/// </summary>
		moTrueTypeMarker = 4,
	}

	/// <summary>
	/// Enum MethodConstants
	/// </summary>
	[Guid("C350AAC1-DE7E-11D1-AF17-006097DA3688")]
	public enum MethodConstants
	{
		/// <summary>
		/// MethodConstants has no member equal to 0, so default(MethodConstants) is an unnamed
		/// value. For example, a new field of this type reads 0, Enum.IsDefined returns false for
		/// it and ToString gives "0". Code that relies on an unassigned field must not expect it to
		/// hold one of these methods.
		/// </summary>
		moMethod_BursaWolf = 42607,
		/// <summary>
		/// The members are not declared in numeric order: 42607 comes before 9607, and 9603 before
		/// 109613. Code should therefore compare values by name or number, never by their position
		/// in the declaration.
		/// </summary>
		moMethod_CoordinateFrame = 9607,
		moMethod_Geocentric = 9603,
		/// <summary>
		/// moMethod_HARN = 109613 is the largest value in the enum. It still fits in the default
		/// int underlying type, so no explicit base type is needed. Its number must be kept
		/// exactly, since the native side matches on it.
		/// </summary>
		moMethod_HARN = 109613,
		/// <summary>
		/// Eight of the ten values fall between 9601 and 9615, and that range has gaps: 9602, 9608
		/// through 9612 and 9614 have no member. Casting a missing number such as 9602 yields an
		/// unnamed value.
		/// </summary>
		moMethod_LongitudeRotation = 9601,
		moMethod_Molodensky = 9604,
		moMethod_MolodenskyAbridged = 9605,
		/// <summary>
		/// moMethod_NADCON = 9613 sits apart from the 9601 to 9607 run.
		/// Enum.Parse("moMethod_NADCON") returns 9613, so a name stored as text round-trips to the
		/// same integer the native side expects.
		/// </summary>
		moMethod_NADCON = 9613,
		moMethod_PositionVector = 9606,
		/// <summary>
		/// Enum.GetValues orders members by value, not by declaration. For this enum it returns
		/// 9601, 9603, 9604, 9605, 9606, 9607, 9613, 9615, 42607 and then 109613, so moMethod_NTv2
		/// comes eighth even though it is declared last.
		/// </summary>
		moMethod_NTv2 = 9615,
	}

	/// <summary>
	/// Enum MousePointerConstants
	/// </summary>
	[Guid("9BD6A644-CE75-11D1-AF04-204C4F4F5020")]
	public enum MousePointerConstants
	{
		/// <summary>
		/// MousePointerConstants starts at moDefault = 0, which is also
		/// default(MousePointerConstants). An unassigned pointer field of this type therefore reads
		/// as moDefault, not moArrow.
		/// </summary>
		moDefault = 0,
		moArrow = 1,
		moCross = 2,
		moIBeam = 3,
		moIconPointer = 4,
		/// <summary>
		/// moSizePointer = 5 sits just before the four directional sizing values. moSizeNESW,
		/// moSizeNS, moSizeNWSE and moSizeWE take 6, 7, 8 and 9 in order, so each must keep its own
		/// number.
		/// </summary>
		moSizePointer = 5,
		moSizeNESW = 6,
		moSizeNS = 7,
		moSizeNWSE = 8,
		moSizeWE = 9,
		moUpArrow = 10,
		/// <summary>
		/// moHourglass = 11 and moArrowHourglass = 13 are distinct values. A cast from 11 yields
		/// moHourglass and a cast from 13 yields moArrowHourglass; the two are not interchangeable
		/// when passed across interop.
		/// </summary>
		moHourglass = 11,
		moNoDrop = 12,
		moArrowHourglass = 13,
		moArrowQuestion = 14,
		/// <summary>
		/// moSizeAll = 15 ends the first contiguous block, which holds sixteen members numbered 0
		/// through 15. A value added after it without an explicit number would take 16, a number
		/// the native side is not shown to accept.
		/// </summary>
		moSizeAll = 15,
		/// <summary>
		/// moZoom = 50 starts a second block after a jump, and 16 through 49 have no name. Casting
		/// 20 to this enum gives an unnamed value whose ToString is "20". Code that maps a pointer
		/// to a name must handle that case.
		/// </summary>
		moZoom = 50,
		moZoomIn = 51,
		moZoomOut = 52,
		/// <summary>
		/// moPan = 53 and moPanning = 54 are adjacent but distinct values. Each crosses COM as its
		/// own integer, so swapping their numbers would change which pointer the native side shows.
		/// </summary>
		moPan = 53,
		moPanning = 54,
		moIdentify = 55,
		moLabel = 56,
		moHotLink = 57,
		/// <summary>
		/// moPencil = 58 ends the second block, which holds nine members numbered 50 through 58,
		/// giving twenty-five named values in all. Enum.GetValues lists the 0 to 15 block first and
		/// then 50 to 58.
		/// </summary>
		moPencil = 58,
	}
}
