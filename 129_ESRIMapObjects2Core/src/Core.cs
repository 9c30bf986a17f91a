using System;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	#region Enums
	/// <summary>
	/// Specifies the index of a parameter within the datum parameters array in the GeoTransformation object
	/// </summary>
	[GuidAttribute("9B0F9E65-DDCF-11D1-AF16-006097DA3688")]
		public enum ParameterIndexConstants : int
	{
		/// <summary>
		/// Each value is a position in the datum parameters array, and it must match the COM
		/// component's layout exactly. An index of 0 therefore addresses the first slot of that
		/// array.
		/// </summary>
		moParm_iFalseEasting,
		moParm_iFalseNorthing,
		moParm_iCentralMeridian,
		/// <summary>
		/// Values here are explicit and out of declaration order, so reordering members never
		/// changes them; only the first three rely on implicit numbering (0, 1, 2).
		/// </summary>
		moParm_iCentralParallel = 6,
		/// <summary>
		/// FirstParallel (3), SecondParallel (4) and Scale (5) fill the slots between
		/// CentralMeridian (2) and CentralParallel (6).
		/// </summary>
		moParm_iFirstParallel = 3,
		moParm_iFirstLongitude = 8,
		moParm_iSecondParallel = 4,
		moParm_iSecondLongitude = 9,
		moParm_iScale = 5,
		moParm_iAzimuth = 7
	};

	/// <summary>
	/// Specifies the string returned by the pParamTypeString parameter of IMoGeoTransformation::GetTransformationParameterType.
	/// </summary>
	[GuidAttribute("9B0F9E66-DDCF-11D1-AF16-006097DA3688")]
		public enum ParameterTypeConstants : int
	{
		/// <summary>
		/// These values are passed to or from the COM component as raw integers. Changing any of
		/// them breaks the mapping to the strings that GetTransformationParameterType returns.
		/// </summary>
		moParm_Azimuth = 0xC16,
		moParm_CentralMeridian = 0xC10,
		moParm_CentralParallel = 0xC11,
		/// <summary>
		/// The TypeLibVar flag 64 is carried over from the type library, so keep it when
		/// regenerating the interop.
		/// </summary>
		[TypeLibVar(64)]
			moParm_Dataset = 0x192A6,
		moParm_FalseEasting = 0xC0A,
		moParm_FalseNorthing = 0xC0B,
		/// <summary>
		/// The 0x8CE7 to 0x8CF4 block holds datum shift, rotation and two-point parameters. The
		/// 0xC06 to 0xC16 block holds ordinary projection parameters.
		/// </summary>
		moParm_FirstPointLatitude = 0x8CF1,
		moParm_SecondPointLatitude = 0x8CF2,
		moParm_OriginLatitude = 0xC09,
		moParm_FirstPointLongitude = 0x8CF3,
		moParm_SecondPointLongitude = 0x8CF4,
		moParm_OriginLongitude = 0xC08,
		moParm_DeltaScale = 0x8CED,
		moParm_ScaleFactor = 0xC15,
		moParm_StandardParallel1 = 0xC06,
		moParm_StandardParallel2 = 0xC07,
		moParm_RotationX = 0x8CEA,
		moParm_DeltaX = 0x8CE7,
		moParm_RotationY = 0x8CEB,
		moParm_DeltaY = 0x8CE8,
		moParm_RotationZ = 0x8CEC,
		moParm_DeltaZ = 0x8CE9,
		/// <summary>
		/// The 0x186A5 to 0x186C7 block is not contiguous, so insert no members by counting from
		/// their neighbours.
		/// </summary>
		moParm_Height = 0x186A5,
		moParm_LatitudeOfCenter = 0x186B6,
		moParm_LongitudeOfCenter = 0x186AC,
		moParm_PseudoStandardParallel1 = 0x186BB,
		moParm_XYPlaneRotation = 0x186C7,
		moParm_XScale = 0x186C5,
		moParm_YScale = 0x186C6
	}
	#endregion Enums

	#region Classes
	/// <summary>
	/// Class PartsClass
	/// </summary>
	[TypeLibType(2), ClassInterface(ClassInterfaceType.None), GuidAttribute("9BD6A697-CE75-11D1-AF04-204C4F4F5020"), ComImport]
		public class PartsClass : IMoParts,  Parts
	{
		/// <summary>
		/// Adds points to the parts
		/// </summary>
		/// <param name="Points">Points to be added</param>
		[DispId(2)]
			public virtual extern void Add([MarshalAs(UnmanagedType.IDispatch)] object Points);
    
		/// <summary>
		/// Replaces the point at the specified index.
		/// </summary>
		/// <param name="index">Zero-based index at which the points are to be replaced.</param>
		/// <param name="Points">Points to be set</param>
		[DispId(3)]
			public virtual extern void Set(short index, [MarshalAs(UnmanagedType.IDispatch)] object Points);
    
		/// <summary>
		/// Removes points from the parts.
		/// </summary>
		/// <param name="index">Zero-based index of the point to be removed.</param>
		[DispId(4)]
			public virtual extern void Remove(short index);
    
		/// <summary>
		/// Inserts a value into the parts.
		/// </summary>
		/// <param name="index">Zero-based index at which the point is to be inserted</param>
		/// <param name="Points">Points to be inserted.</param>
		[DispId(5)]
			public virtual extern void Insert(short index, [MarshalAs(UnmanagedType.IDispatch)] object Points);
    
		/// <summary>
		/// Item takes a VARIANT, so callers may pass a number or any other value the component
		/// accepts as a key. The result comes back as IDispatch and must be cast by the caller.
		/// </summary>
		[DispId(6)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			public virtual extern object Item([MarshalAs(UnmanagedType.Struct)] object Item);
	}
	/// <summary>
	/// Class PlaceLocatorClass
	/// </summary>
	[GuidAttribute("9BD6A695-CE75-11D1-AF04-204C4F4F5020"), TypeLibType(2), ClassInterface(ClassInterfaceType.None), ComImport]
		public class PlaceLocatorClass : IMoPlaceLocator, ESRI.MapObjects2.Core.PlaceLocator
	{
		/// <summary>
		/// BuildIndex takes the name of a field to index. The force flag is passed straight to the
		/// component, and the bool result reports its outcome.
		/// </summary>
		[DispId(3)]
			public virtual extern bool BuildIndex([MarshalAs(UnmanagedType.BStr)] string Field, bool force);
    
		/// <summary>
		/// Locate returns a Points collection for the place name, since one name may match several
		/// locations.
		/// </summary>
		[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			public virtual extern Points Locate([MarshalAs(UnmanagedType.BStr)] string placeName);
    
		/// <summary>
		/// FindApproximateMatches returns candidate names as a Strings collection rather than
		/// locations, and these can then be passed to Locate.
		/// </summary>
		[DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			public virtual extern Strings FindApproximateMatches([MarshalAs(UnmanagedType.BStr)] string placeName);
    
		/// <summary>
		/// FindAllPlaceNames filters by prefix and returns names only.
		/// </summary>
		[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			public virtual extern Strings FindAllPlaceNames([MarshalAs(UnmanagedType.BStr)] string prefix);
	}
	/// <summary>
	/// Class PointClass
	/// </summary>
	[GuidAttribute("9BD6A65C-CE75-11D1-AF04-204C4F4F5020"), TypeLibType(2), ClassInterface(ClassInterfaceType.None), ComImport]
		public class PointClass : IMoPoint,  Point
	{
		/// <summary>
		/// Y coordinate.
		/// </summary>
		public virtual extern double Y
		{
			// Each getter and setter pair shares one DispId because COM property get and put use
			// the same dispatch identifier. Giving them different ids would break late-bound
			// calls.
			[DispId(1)]
				get;
			[DispId(1)]
				set;
		}
    
		/// <summary>
		/// X coordinate.
		/// </summary>
		public virtual extern double X
		{
			[DispId(2)]
				get;
			[DispId(2)]
				set;
		}
    
		/// <summary>
		/// Z coordinate.
		/// </summary>
		public virtual extern double Z
		{
			[DispId(3)]
				get;
			[DispId(3)]
				set;
		}
    
		/// <summary>
		/// Measure-value of the point.
		/// </summary>
		public virtual extern double Measure
		{
			[DispId(4)]
				get;
			[DispId(4)]
				set;
		}
    
		/// <summary>
		/// The shapeType property is lower-case, matching the type library name. Renaming it
		/// changes the managed surface, though not the dispatch id.
		/// </summary>
		public virtual extern ShapeTypeConstants shapeType
		{
			[DispId(5)]
				get;
			[DispId(5)]
				set;
		}
    
		/// <summary>
		/// Returns the distance from the outside boundary of this shape to the outside boundary of another shape.
		/// </summary>
		/// <param name="shape">Another shape</param>
		/// <returns>Returns (double) The Cartesian distance between the outer boundaries of the two shapes</returns>
		[DispId(6)]
			public virtual extern double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);
    
		/// <summary>
		/// Returns the distance from this shape to a given line segment.
		/// </summary>
		/// <param name="point1">The start point of the line segment</param>
		/// <param name="point2">The end point of the line segment</param>
		/// <returns>Returns (double) The Cartesian distance between this point and the line.</returns>
		[DispId(7)]
			public virtual extern double DistanceToSegment([MarshalAs(UnmanagedType.Interface)] Point point1, [MarshalAs(UnmanagedType.Interface)] Point point2);
    
		/// <summary>
		/// Returns the points at which shapeOne and another shape cross or touch.
		/// </summary>
		/// <param name="shape">Another shape.</param>
		/// <returns>Returns (IMoPoints) An object containing the points where this shape crosses over or touches another shape.</returns>
		[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			public virtual extern Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);
    
		/// <summary>
		/// Returns a polygon containing the spatial union of two polygons, lines, and/or points.
		/// </summary>
		/// <param name="anotherShape">Another shape.</param>
		/// <param name="Extent">The area of interest where the calculation is to be performed.</param>
		/// <returns>Returns (IMoObject) The resulting geometry from the operation.</returns>
		[DispId(9)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			public virtual extern object Union([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);
    
		/// <summary>
		/// Returns a shape with all the area encompassed by either polygon except for the one region common to both the shape and another shape.
		/// </summary>
		/// <param name="anotherShape">Another shape.</param>
		/// <param name="Extent">The area of interest where the calculation is to be performed.</param>
		/// <returns>Returns (IMoObject) The resulting geometry from the operation.</returns>
		[DispId(10)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			public virtual extern object Xor([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);
    
		/// <summary>
		/// Creates a new shape composed of the geometry of this shape that doesn't intersect anotherShape.
		/// </summary>
		/// <param name="anotherShape">Another shape.</param>
		/// <param name="Extent">The area of interest where the calculation is to be performed.</param>
		/// <returns>Returns (IMoObject) The resulting geometry from the operation.</returns>
		[DispId(11)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			public virtual extern object Difference([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);
    
		/// <summary>
		/// Returns a polygon containing the area common to this shape and another shape.
		/// </summary>
		/// <param name="anotherShape">Another shape.</param>
		/// <param name="Extent">The area of interest where the calculation is to be performed.</param>
		/// <returns>Returns (IMoObject) The resulting geometry from the operation.</returns>
		[DispId(12)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			public virtual extern object Intersect([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);
    
		/// <summary>
		/// Creates a polygon of the specified distance around the current shape.
		/// </summary>
		/// <param name="distance">Distance.</param>
		/// <param name="Extent">The area of interest where the calculation is to be performed.</param>
		/// <returns>Returns (IMoObject) The resulting geometry from the operation.</returns>
		[DispId(13)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			public virtual extern object Buffer(double distance, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);
    
		/// <summary>
		/// Z and Measure are optional. When they are omitted, COM interop passes the default value
		/// 0.0 for a double rather than leaving the values unset.
		/// </summary>
		[DispId(14)]
			public virtual extern void Set(double X, double Y, [Optional] double Z, [Optional] double Measure);
    
		/// <summary>
		/// Get returns all four coordinates through out parameters in one COM call, avoiding four
		/// separate property round trips.
		/// </summary>
		[DispId(15)]
			public virtual extern void Get(out double X, out double Y, out double Z, out double Measure);
	}
	/// <summary>
	/// Class PointsClass
	/// </summary>
	[GuidAttribute("9BD6A666-CE75-11D1-AF04-204C4F4F5020"), TypeLibType(2), ClassInterface(ClassInterfaceType.None), ComImport]
		public class PointsClass : IMoPoints,  Points
	{
		/// <summary>
		/// Number of points in the collection.
		/// </summary>
		public virtual extern int Count
		{
			// Count has a setter in the interface, but the number of points is normally changed
			// through Add, Insert and Remove.
			[DispId(1)]
				get;
			[DispId(1)]
				set;
		}
    
		/// <summary>
		/// These property ids start again at 1 within this class, so dispatch ids are only unique
		/// per interface and not across the namespace.
		/// </summary>
		public virtual extern ShapeTypeConstants shapeType
		{
			[DispId(2)]
				get;
			[DispId(2)]
				set;
		}
    
		/// <summary>
		/// Extent returns a Rectangle object from the component, so callers receive a COM object
		/// and not a managed value.
		/// </summary>
		public virtual extern Rectangle Extent
		{
			[DispId(3)]
				get;
			[DispId(3)]
				set;
		}
    
		/// <summary>
		/// Returns the point at the specified index.
		/// </summary>
		/// <param name="Item">Zero-based index of the desired point.</param>
		/// <returns>Returns (IMoPoint) The point at index Item.</returns>
		[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			public virtual extern Point Item([MarshalAs(UnmanagedType.Struct)] object Item);
    
		/// <summary>
		/// Adds points to the collection.
		/// </summary>
		/// <param name="Point">Points to be added</param>
		[DispId(5)]
			public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] Point Point);
    
		/// <summary>
		/// Replaces the point at the specified index.
		/// </summary>
		/// <param name="index">Zero-based index at which the points are to be replaced.</param>
		/// <param name="Point">Points to be set</param>
		[DispId(6)]
			public virtual extern void Set(int index, [MarshalAs(UnmanagedType.Interface)] Point Point);
    
		/// <summary>
		/// Removes points from the collection.
		/// </summary>
		/// <param name="index">Zero-based index of the point to be removed.</param>
		[DispId(7)]
			public virtual extern void Remove(int index);
    
		/// <summary>
		/// Inserts a point into the collection.
		/// </summary>
		/// <param name="index">Zero-based index at which the point is to be inserted</param>
		/// <param name="Point">Point to be inserted.</param>
		[DispId(8)]
			public virtual extern void Insert(int index, [MarshalAs(UnmanagedType.Interface)] Point Point);
    
		/// <summary>
		/// Reverses the order of the points in the collection.
		/// </summary>
		[DispId(9)]
			public virtual extern void Reverse();
    
		/// <summary>
		/// Translates the collection.
		/// </summary>
		/// <param name="deltaX">Along the X axis</param>
		/// <param name="deltaY">Along the Y axis</param>
		[DispId(10)]
			public virtual extern void Offset(double deltaX, double deltaY);
    
		/// <summary>
		/// Returns the distance from the outside boundary of this shape to the ouside boundary of another shape.
		/// </summary>
		/// <param name="shape">Another shape</param>
		/// <returns>Returns (double) The Cartesian distance between the two shapes.</returns>
		[DispId(11)]
			public virtual extern double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);
    
		/// <summary>
		/// Returns the points at which shapeOne and another shape cross or touch.
		/// </summary>
		/// <param name="shape">Another shape.</param>
		/// <returns>Returns (IMoPoints) An object containing the points where this shape crosses over or touches another shape.</returns>
		[DispId(12)]
			[return: MarshalAs(UnmanagedType.Interface)]
			public virtual extern Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);
    
		/// <summary>
		/// Returns a polygon containing the spatial union of two polygons, lines, and/or points.
		/// </summary>
		/// <param name="anotherShape">Another shape.</param>
		/// <param name="Extent">The area of interest where the calculation is to be performed.</param>
		/// <returns>Returns (IMoObject) The resulting geometry from the operation.</returns>
		[DispId(13)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			public virtual extern object Union([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);
    
		/// <summary>
		/// Returns a shape with all the area encompassed by either polygon except for the one region common to both the shape and another shape.
		/// </summary>
		/// <param name="anotherShape">Another shape.</param>
		/// <param name="Extent">The area of interest where the calculation is to be performed.</param>
		/// <returns>Returns (IMoObject) The resulting geometry from the operation.</returns>
		[DispId(14)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			public virtual extern object Xor([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);
    
		/// <summary>
		/// Creates a new shape composed of the geometry of this shape that doesn't intersect anotherShape.
		/// </summary>
		/// <param name="anotherShape">Another shape.</param>
		/// <param name="Extent">The area of interest where the calculation is to be performed.</param>
		/// <returns>Returns (IMoObject) The resulting geometry from the operation.</returns>
		[DispId(15)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			public virtual extern object Difference([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);
    
		/// <summary>
		/// Returns a polygon containing the area common to this shape and another shape.
		/// </summary>
		/// <param name="anotherShape">Another shape.</param>
		/// <param name="Extent">The area of interest where the calculation is to be performed.</param>
		/// <returns>Returns (IMoObject) The resulting geometry from the operation.</returns>
		[DispId(16)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			public virtual extern object Intersect([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);
    
		/// <summary>
		/// Creates a polygon of the specified distance around the current shape.
		/// </summary>
		/// <param name="distance">Distance.</param>
		/// <param name="Extent">The area of interest where the calculation is to be performed.</param>
		/// <returns>Returns (IMoObject) The resulting geometry from the operation.</returns>
		[DispId(17)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			public virtual extern object Buffer(double distance, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);
    
		/// <summary>
		/// Copies point objects into the points collection.
		/// </summary>
		/// <param name="xArray">Array of X-values.</param>
		/// <param name="yArray">Array of Y-values.</param>
		/// <param name="zArray">Array of Z-values.</param>
		/// <param name="measureArray">Array of measure-values.</param>
		[DispId(18)]
			public virtual extern void SetPoints(ref double[] xArray, ref double[] yArray, [Optional] ref double[] zArray, [Optional] ref double[] measureArray);
    
		/// <summary>
		/// Returns double-arrays of the X-, Y-, Z- and measure-values respectively, for the points in this collection.
		/// </summary>
		/// <param name="xArray">Array of X-values.</param>
		/// <param name="yArray">Array of Y-values.</param>
		/// <param name="zArray">Array of Z-values.</param>
		/// <param name="measureArray">Array of measure-values.</param>
		[DispId(19)]
			public virtual extern void GetPoints(ref double[] xArray, ref double[] yArray, [Optional] ref double[] zArray, [Optional] ref double[] measureArray);
	}
	#endregion Classes
}
