/*
 * Declares managed wrappers for three MapObjects2 COM coclasses and the integer enumerations their
 * members use. Each class is marked ComImport with a Guid, so `new RecordsetClass()` asks COM to
 * create the object registered under that class id. Every extern method has no managed body: the
 * runtime forwards the call to the COM member that its DispId identifies. RecordsetClass moves
 * through and edits rows. RectangleClass holds an extent and runs geometry operations on it.
 * StandardizerClass parses an address and exposes the parts by field name. The enums travel across
 * the COM boundary as their plain int values, for example through Rectangle's shapeType accessors.
 */
namespace ESRI.MapObjects2.Core {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// The CoClass RecordsetClass implements the Coclass Recordset.
	/// 
	/// Class: Recordset
	/// 
	/// Type: Coclass 
	/// </summary>
	[ComImport()]
	[TypeLibType(((short)(2)))]
	[Guid("9BD6A65A-CE75-11D1-AF04-204C4F4F5020")]
	[ClassInterface(((short)(0)))]
	public class RecordsetClass : ESRI.MapObjects2.Core.IMoRecordset, ESRI.MapObjects2.Core.Recordset {

		/// <summary>
		/// InternalCall with extern means the runtime routes this call to the COM object's member
		/// with DispId 9. PreserveSig keeps the managed signature exactly as it is declared here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
		public virtual extern void MoveFirst();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
		public virtual extern void MoveNext();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
		public virtual extern void MovePrevious();
		
		/// <summary>
		/// FieldName crosses as a BSTR. The interface pointer that comes back is wrapped in a
		/// runtime callable wrapper typed as Statistics.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.MapObjects2.Core.Statistics CalculateStatistics([MarshalAs(UnmanagedType.BStr)] string FieldName);
		
		/// <summary>
		/// Delete, Edit, AddNew, Update, CancelUpdate and StopEditing take no arguments. Whatever
		/// row or edit state they act on is held inside the COM object, not in this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
		public virtual extern void Delete();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
		public virtual extern void Edit();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
		public virtual extern void AddNew();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
		public virtual extern void Update();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern void CancelUpdate();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
		public virtual extern void StopEditing();
		
		/// <summary>
		/// OutName crosses as a BSTR. OutCoordSys is an Optional object that crosses as a VARIANT,
		/// so the coordinate system can be omitted. The new dataset comes back as a GeoDataset
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.MapObjects2.Core.GeoDataset Export([MarshalAs(UnmanagedType.BStr)] string OutName, [MarshalAs(UnmanagedType.Struct), Optional()] object OutCoordSys);
		
		/// <summary>
		/// The three transaction members, DispIds 20 to 22, take no arguments. Any transaction
		/// state lives in the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
		public virtual extern void StartTransaction();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
		public virtual extern void RollbackTransaction();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
		public virtual extern void CommitTransaction();
	}
	
	/// <summary>
	/// The CoClass RectangleClass implements the Coclass Rectangle.
	/// 
	/// Class: Rectangle
	/// 
	/// Type: Coclass 
	/// </summary>
	[ComImport()]
	[TypeLibType(((short)(2)))]
	[Guid("9BD6A658-CE75-11D1-AF04-204C4F4F5020")]
	[ClassInterface(((short)(0)))]
	public class RectangleClass : ESRI.MapObjects2.Core.IMoRectangle, ESRI.MapObjects2.Core.Rectangle {

		/// <summary>
		/// get_Left and set_Left share DispId 1, so COM sees them as the read and write halves of
		/// one property. A_1 is the value being written. The same pattern repeats for DispIds 2 to
		/// 11.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1)]
		public virtual extern double get_Left();
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1)]
		public virtual extern void set_Left(double A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(2)]
		public virtual extern double get_Right();
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(2)]
		public virtual extern void set_Right(double A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(3)]
		public virtual extern double get_Top();
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(3)]
		public virtual extern void set_Top(double A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(4)]
		public virtual extern double get_Bottom();
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(4)]
		public virtual extern void set_Bottom(double A_1);
		
		/// <summary>
		/// Width and Height are separate properties with their own DispIds 5 and 6. Nothing in this
		/// wrapper derives them from Left, Right, Top or Bottom; any such link exists only inside
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(5)]
		public virtual extern double get_Width();
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(5)]
		public virtual extern void set_Width(double A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(6)]
		public virtual extern double get_Height();
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(6)]
		public virtual extern void set_Height(double A_1);
		
		/// <summary>
		/// Point has no MarshalAs here, so it crosses with the default marshaling for an
		/// interface-typed COM parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(7)]
		public virtual extern ESRI.MapObjects2.Core.Point get_Center();
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(7)]
		public virtual extern void set_Center(ESRI.MapObjects2.Core.Point A_1);
		
		/// <summary>
		/// Floor, Ceiling and Depth, DispIds 8 to 10, are get/set pairs of doubles, like the four
		/// edges.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(8)]
		public virtual extern double get_Floor();
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(8)]
		public virtual extern void set_Floor(double A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(9)]
		public virtual extern double get_Ceiling();
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(9)]
		public virtual extern void set_Ceiling(double A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(10)]
		public virtual extern double get_Depth();
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(10)]
		public virtual extern void set_Depth(double A_1);
		
		/// <summary>
		/// The enum crosses as its underlying int. Values read back are expected to be the
		/// ShapeTypeConstants codes 21 to 26.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(11)]
		public virtual extern ESRI.MapObjects2.Core.ShapeTypeConstants get_shapeType();
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(11)]
		public virtual extern void set_shapeType(ESRI.MapObjects2.Core.ShapeTypeConstants A_1);
		
		/// <summary>
		/// Unlike the property accessors above, this method and the ones after it also carry
		/// PreserveSig.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
		public virtual extern void ScaleRectangle(double scaleFactor);
		
		/// <summary>
		/// deltaX and deltaY are plain doubles passed by value. Any change happens to the rectangle
		/// held by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
		public virtual extern void Offset(double deltaX, double deltaY);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
		public virtual extern void Inset(double deltaX, double deltaY);
		
		/// <summary>
		/// The Point argument crosses as an interface pointer. The bool result uses the default COM
		/// marshaling for bool, a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
		public virtual extern bool IsPointIn([MarshalAs(UnmanagedType.Interface)] ESRI.MapObjects2.Core.Point Point);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
		public virtual extern bool Intersects([MarshalAs(UnmanagedType.Interface)] ESRI.MapObjects2.Core.Rectangle Rectangle);
		
		/// <summary>
		/// shape is typed object and crosses as IDispatch, so any shape object that exposes
		/// IDispatch can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.MapObjects2.Core.Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);
		
		/// <summary>
		/// Difference, Intersect, Xor and Union return a bare IDispatch object, which the caller
		/// casts to the shape interface it expects. Extent is an Optional VARIANT, so it can be
		/// omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Difference([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional()] object Extent);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Intersect([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional()] object Extent);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Xor([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional()] object Extent);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Union([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional()] object Extent);
		
		/// <summary>
		/// distance is a double passed by value. Extent is Optional and crosses as a VARIANT, like
		/// in the set operations above.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Buffer(double distance, [MarshalAs(UnmanagedType.Struct), Optional()] object Extent);
		
		/// <summary>
		/// This getter takes DispId 24 and marks its return as an interface pointer. Unlike the
		/// earlier getters, it also carries PreserveSig.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(24)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.MapObjects2.Core.Rectangle get_Extent();
	}
	
	/// <summary>
	/// The CoClass StandardizerClass implements the Coclass Standardizer.
	/// 
	/// Class: Standardizer
	/// 
	/// Type: Coclass 
	/// </summary>
	[ComImport()]
	[TypeLibType(((short)(2)))]
	[Guid("2637C6F4-0472-11D2-909C-00600826393D")]
	[ClassInterface(((short)(0)))]
	public class StandardizerClass : ESRI.MapObjects2.Core.IMoStandardizer, ESRI.MapObjects2.Core.Standardizer {

		/// <summary>
		/// The address crosses as a BSTR. The bool result crosses as a VARIANT_BOOL under default
		/// COM marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern bool StandardizeAddress([MarshalAs(UnmanagedType.BStr)] string address);
		
		/// <summary>
		/// get_FieldValue and set_FieldValue share DispId 8, forming one property indexed by
		/// FieldName. Both the field name and the value cross as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_FieldValue([MarshalAs(UnmanagedType.BStr)] string FieldName);
		
		/// <summary>
		/// The argument order is index first, then value: FieldName, then A_2.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(8)]
		public virtual extern void set_FieldValue([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] string A_2);
	}
	
	/// <summary>
	/// ProjectionConstants
	/// </summary>
	[Guid("9B0F9E64-DDCF-11D1-AF16-006097DA3688")]
	public enum ProjectionConstants {
		
		/// <summary>
		/// Declaration order here does not follow value order. Albers is 43007 but is listed before
		/// PlateCarree at 43001. Enum.GetValues returns members sorted by value, so it does not
		/// list them in this order. Pass these codes to COM unchanged.
		/// </summary>
		moProjection_Albers = 43007,
		
		moProjection_AzimuthalEquidistant = 43032,
		
		moProjection_Behrmann = 43017,
		
		moProjection_Bonne = 43024,
		
		moProjection_Cassini = 43028,
		
		moProjection_EckertI = 43015,
		
		moProjection_EckertII = 43014,
		
		moProjection_EckertIII = 43013,
		
		moProjection_EckertIV = 43012,
		
		moProjection_EckertV = 43011,
		
		moProjection_EckertVI = 43010,
		
		moProjection_EquidistantConic = 43027,
		
		moProjection_EquidistantCylindrical = 43002,
		
		moProjection_GallStereographic = 43016,
		
		moProjection_GaussKruger = 43005,
		
		moProjection_Hotine = 43025,
		
		moProjection_LambertConformalConic = 43020,
		
		moProjection_Loximuthal = 43023,
		
		moProjection_Mercator = 43004,
		
		moProjection_MillerCylindrical = 43003,
		
		moProjection_Mollweide = 43009,
		
		moProjection_PlateCarree = 43001,
		
		moProjection_Polyconic = 43021,
		
		moProjection_QuarticAuthalic = 43022,
		
		moProjection_Robinson = 43030,
		
		moProjection_Sinusoidal = 43008,
		
		moProjection_Stereographic = 43026,
		
		moProjection_TransverseMercator = 43006,
		
		moProjection_TwoPointEquidistant = 43031,
		
		moProjection_VanDerGrintenI = 43029,
		
		moProjection_WinkelI = 43018,
		
		moProjection_WinkelII = 43019,
		
		/// <summary>
		/// The members from Aitoff on use values from 43033 to 43051 and are also out of numeric
		/// order.
		/// </summary>
		moProjection_Aitoff = 43043,
		
		moProjection_CrasterParabolic = 43046,
		
		moProjection_CylindricalEqualArea = 43034,
		
		moProjection_DoubleStereographic = 43038,
		
		moProjection_FlatPolarQuartic = 43045,
		
		moProjection_Gnomonic = 43047,
		
		moProjection_HammerAitoff = 43044,
		
		moProjection_HotineObliqueMercatorAzimuthCenter = 43037,
		
		moProjection_HotineObliqueMercatorAzimuthNaturalOrigin = 43036,
		
		moProjection_HotineObliqueMercatorTwoPointCenter = 43035,
		
		moProjection_Krovak = 43039,
		
		moProjection_LambertAzimuthalEqualArea = 43033,
		
		moProjection_NewZealandMapGrid = 43040,
		
		moProjection_Orthographic = 43041,
		
		moProjection_StereographicNorthPole = 43050,
		
		moProjection_StereographicSouthPole = 43051,
		
		moProjection_Times = 43048,
		
		moProjection_VerticalNearSidePerspective = 43049,
		
		moProjection_WinkelTripel = 43042,
	}
	
	/// <summary>
	/// SpheroidConstants
	/// </summary>
	[Guid("9B0F9E61-DDCF-11D1-AF16-006097DA3688")]
	public enum SpheroidConstants {
		
		/// <summary>
		/// Values fall in several widely separated ranges, for example 7001, 40001, 107026 and
		/// 507015. All of them fit in int. No two members share a value, so Enum.GetName maps each
		/// code to exactly one name.
		/// </summary>
		moSpheroid_Airy1830 = 7001,
		
		moSpheroid_ModifiedAiry = 7002,
		
		moSpheroid_ATS1977 = 7041,
		
		moSpheroid_Australian = 7003,
		
		moSpheroid_Bessel1841 = 7004,
		
		moSpheroid_ModifiedBessel = 7005,
		
		moSpheroid_BesselNamibia = 7006,
		
		moSpheroid_Clarke1858 = 7007,
		
		moSpheroid_Clarke1866 = 7008,
		
		moSpheroid_Clarke1866Michigan = 7009,
		
		moSpheroid_Clarke1880 = 7034,
		
		moSpheroid_Clarke1880Arc = 7013,
		
		moSpheroid_Clarke1880Benoit = 7010,
		
		moSpheroid_Clarke1880IGN = 7011,
		
		moSpheroid_Clarke1880RGS = 7012,
		
		moSpheroid_Clarke1880SGA = 7014,
		
		moSpheroid_Everest1830 = 7015,
		
		moSpheroid_Everest1967 = 7016,
		
		moSpheroid_Everest1975 = 7017,
		
		moSpheroid_ModifiedEverest = 7018,
		
		/// <summary>
		/// This member and the others in the 40000 range sit apart from the 7000-range members
		/// around them. Do not infer order or grouping from where a member is declared.
		/// </summary>
		moSpheroid_ModifiedEverest1969 = 40006,
		
		moSpheroid_Fischer1960 = 40002,
		
		moSpheroid_Fischer1968 = 40003,
		
		moSpheroid_ModifiedFischer = 40004,
		
		moSpheroid_GEM10C = 7031,
		
		moSpheroid_GRS1967 = 7036,
		
		moSpheroid_GRS1980 = 7019,
		
		moSpheroid_Helmert1906 = 7020,
		
		moSpheroid_Hough1960 = 40005,
		
		moSpheroid_Indonesian = 7021,
		
		moSpheroid_International1924 = 7022,
		
		moSpheroid_International1967 = 7023,
		
		moSpheroid_Krasovsky1940 = 7024,
		
		moSpheroid_NWL10D = 7026,
		
		moSpheroid_NWL9D = 7025,
		
		moSpheroid_OSU1986F = 7032,
		
		moSpheroid_OSU1991A = 7033,
		
		moSpheroid_Plessis1817 = 7027,
		
		moSpheroid_AuthalicSphere = 7035,
		
		moSpheroid_AuthoalicSphereArcInfo = 40008,
		
		moSpheroid_Struve1860 = 7028,
		
		moSpheroid_Walbeck = 40007,
		
		moSpheroid_WarOffice = 7029,
		
		moSpheroid_WGS1966 = 40001,
		
		/// <summary>
		/// WGS1972 is 107026 while NWL10D is 7026. The two values differ, so a comparison against
		/// the wrong one silently fails to match.
		/// </summary>
		moSpheroid_WGS1972 = 107026,
		
		moSpheroid_WGS1984 = 7030,
		
		moSpheroid_EverestDefinition1962 = 7044,
		
		moSpheroid_GRS1967Truncated = 107036,
		
		/// <summary>
		/// This is the largest value in the enum, 507015, still well inside int range.
		/// </summary>
		moSpheroid_EverestAdjustment1937 = 507015,
	}
	
	/// <summary>
	/// SearchMethodConstants
	/// </summary>
	[Guid("9BD6A646-CE75-11D1-AF04-204C4F4F5020")]
	public enum SearchMethodConstants {
		/// <summary>
		/// The values run contiguously from 0 to 14. default(SearchMethodConstants) is therefore
		/// moExtentOverlap, so an uninitialized field or variable of this type selects that method.
		/// </summary>
		moExtentOverlap = 0,
		
		moCommonPoint = 1,
		
		moLineCross = 2,
		
		moCommonLine = 3,
		
		moCommonPointOrLineCross = 4,
		
		moEdgeTouchOrAreaIntersect = 5,
		
		moAreaIntersect = 6,
		
		moAreaIntersectNoEdgeTouch = 7,
		
		/// <summary>
		/// ContainedBy (8) and Containing (9) each have a NoEdgeTouch counterpart, at 10 and 11.
		/// </summary>
		moContainedBy = 8,
		
		moContaining = 9,
		
		moContainedByNoEdgeTouch = 10,
		
		moContainingNoEdgeTouch = 11,
		
		/// <summary>
		/// Values 12 and 13 are the two point-in-polygon choices. The last member, moIdentical, is
		/// 14.
		/// </summary>
		moPointInPolygon = 12,
		
		moCentroidInPolygon = 13,
		
		moIdentical = 14,
	}
	
	/// <summary>
	/// ShapeTypeConstants
	/// </summary>
	[Guid("B027CAB1-6908-11D2-AF98-006097DA3688")]
	public enum ShapeTypeConstants {
		/// <summary>
		/// The values run from 21 to 26. default(ShapeTypeConstants) is 0, which matches no member,
		/// so Enum.IsDefined returns false for an unset value.
		/// </summary>
		moShapeTypePoint = 21,
		
		moShapeTypeLine = 22,
		
		moShapeTypePolygon = 23,
		
		moShapeTypeMultipoint = 24,
		
		/// <summary>
		/// Rectangle is 25. A RectangleClass's shapeType accessors carry values of this enum.
		/// </summary>
		moShapeTypeRectangle = 25,
		
		moShapeTypeEllipse = 26,
	}
	
	/// <summary>
	/// StreetSideConstants
	/// 
	/// Remarks:
	/// These constants are used to set or test the side of the street for a particular address
	/// </summary>
	[Guid("9BD6A68D-CE75-11D1-AF04-204C4F4F5020")]
	public enum StreetSideConstants {
		
		/// <summary>
		/// Address is on the left hand side of the street.
		/// </summary>
		moLeftSide = 0,
		
		/// <summary>
		/// Address is on the right hand side of the street.
		/// </summary>
		moRightSide = 1,
	}
}
