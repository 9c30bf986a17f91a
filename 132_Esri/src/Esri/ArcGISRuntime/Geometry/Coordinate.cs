using System;
using System.Globalization;

namespace Esri.ArcGISRuntime.Geometry
{
  /// <summary>A single coordinate.</summary>
  public struct Coordinate
  {
    /// <summary>Check if two coordinates are equal (by checking their X, Y, Z and M values)</summary>
    /// <returns>If coord1 and coord2 have the same values</returns>
    public static bool operator ==(Coordinate coord1, Coordinate coord2)
    {
      // Z and M only take part when both sides carry them, so stale raw values behind a false flag
      // never make two coordinates unequal.
      return coord1._x == coord2._x && coord1._y == coord2._y && 
        coord1._hasZ == coord2._hasZ && (!coord1._hasZ || coord1._z == coord2._z) &&
        coord1._hasM == coord2._hasM && (!coord1._hasM || coord1._m == coord2._m);
    }
    /// <summary>Check if two coordinates are unequal (by checking their X, Y, Z and M values)</summary>
    /// <returns>If coord1 and coord2 do not have the same values</returns>
    public static bool operator !=(Coordinate coord1, Coordinate coord2)
    {
      return !(coord1 == coord2);
    }
    /// <summary>Adds two coordinates togther, result has NaN values if either coordinate is has a NaN value</summary>
    public static Coordinate operator +(Coordinate coord1, Coordinate coord2)
    {
      // A side without Z or M adds nothing. If only coord2 has Z, its Z is taken as is, so (1,2)
      // plus (3,4,Z=5) gives (4,6,Z=5). NaN stays NaN, which keeps the result without Z.
      return new Coordinate(coord1._x + coord2._x, coord1._y + coord2._y,
        coord1._hasZ ? coord2._hasZ ? coord1._z + coord2._z : coord1._z : coord2.Z,
        coord1._hasM ? coord2._hasM ? coord1._m + coord2._m : coord1._m : coord2.M);
    }
    /// <summary>Substracts two coordinates, result has NaN values if either coordinate is has a NaN value</summary>
    public static Coordinate operator -(Coordinate coord1, Coordinate coord2)
    {
      // When only coord2 has Z or M, its value is negated, because 0 minus z is -z. For example
      // (1,2) minus (3,4,Z=5) gives (-2,-2,Z=-5).
      return new Coordinate(coord1._x - coord2._x, coord1._y - coord2._y,
        coord1._hasZ ? coord2._hasZ ? coord1._z - coord2._z : coord1._z : -coord2.Z,
        coord1._hasM ? coord2._hasM ? coord1._m - coord2._m : coord1._m : -coord2.M);
    }
    /// <summary>Multiplies the coordinate given by factor</summary>
    public static Coordinate operator *(Coordinate coordinate, double factor)
    {
      // A missing Z or M stays NaN rather than a scaled raw value, so the result keeps the same
      // HasZ and HasM flags as the input.
      return new Coordinate(coordinate._x * factor, coordinate._y * factor,
        coordinate._hasZ ? coordinate._z * factor : double.NaN,
        coordinate._hasM ? coordinate._m * factor : double.NaN);
    }

    internal RuntimeCoreNet.CoreCoordinate2D GetCorePoint2DStruct()
    {
        // Only X and Y cross to the core struct, so Z and M are dropped here.
        return new RuntimeCoreNet.CoreCoordinate2D { X = _x, Y = _y };
    }

    internal RuntimeCoreNet.CoreCoordinate3D GetCorePoint3DStruct()
    {
        // This reads the raw _z field without checking _hasZ. A coordinate without Z passes NaN,
        // or whatever _z holds, for example 0 in a default instance.
        return new RuntimeCoreNet.CoreCoordinate3D { X = _x, Y = _y, Z = _z };
    }


    /// <summary>
    /// Core 2D points carry no height or measure, so both are set to NaN and the coordinate ends
    /// with HasZ and HasM false.
    /// </summary>
    internal Coordinate(RuntimeCoreNet.CoreCoordinate2D point2D)
        : this(point2D.X, point2D.Y, double.NaN, double.NaN)
    { }

    /// <summary>Create a coordinate only containing X and Y coordinates</summary>
    /// <param name="x">X coordinate</param>
    /// <param name="y">Y coordinate</param>
    /// <since>10</since>
    public Coordinate(double x, double y) : this(x, y, double.NaN, double.NaN) { }

    /// <summary>Create a coordinate containing X, Y and Z coordinates</summary>
    /// <param name="x">X coordinate</param>
    /// <param name="y">Y coordinate</param>
    /// <param name="z">Z coordinate</param>
    /// <since>10</since>
    public Coordinate(double x, double y, double z)
      : this(x, y, z, double.NaN)
    {
    }
    /// <summary>Create a coodinate containing X, Y, Z and M</summary>
    /// <param name="x">X coordinate</param>
    /// <param name="y">Y coordinate</param>
    /// <param name="z">Z coordinate</param>
    /// <param name="m">Measure</param>
    /// <since>10</since>
    public Coordinate(double x, double y, double z, double m)
    {
      _x = x;
      _y = y;
      _z = z;
      _m = m;
      // NaN is the marker for "absent". Passing NaN for z or m therefore gives a coordinate
      // without Z or M instead of one that stores NaN.
      _hasZ = !double.IsNaN(_z);
      _hasM = !double.IsNaN(_m);
    }
    /// <summary>The X (easting) coordinate</summary>
    /// <since>10</since>
    public double X { get { return _x; } set { _x = value; } }
    /// <summary>The Y (northing) coordinate</summary>
    /// <since>10</since>
    public double Y { get { return _y; } set { _y = value; } }
    /// <summary>The Z (height, earth) coordinate</summary>
    /// <since>10</since>
    public double Z
    {
      // Always yields NaN when there is no Z, whatever sits in _z. This matters for
      // default(Coordinate), where _z is 0 but _hasZ is false.
      get
      {
        if (!_hasZ)
          return double.NaN;
        return _z;
      }
      set
      {
        // Setting NaN clears HasZ. Setting any other value, infinities included, makes HasZ true.
        _z = value;
        _hasZ = !double.IsNaN(_z);
      }
    }
    /// <summary>The measure</summary>
    /// <since>10</since>
    public double M
    {
      // Same rule as Z: with no measure this returns NaN, not the raw field.
      get
      {
        if (!_hasM)
          return double.NaN;
        return _m;
      }
      set
      {
        // Setting NaN removes the measure. Any other value adds one.
        _m = value;
        _hasM = !double.IsNaN(_m);
      }
    }
    /// <summary>If this has a Z value</summary>
    /// <returns>true or false</returns>
    /// <since>10</since>
    public bool HasZ { get { return _hasZ; } }
    /// <summary>If this has a M value</summary>
    /// <returns>true or false</returns>
    /// <since>10</since>
    public bool HasM { get { return _hasM; } }

    /// <summary>return the coordinates as a simple string.</summary>
    /// <returns>string</returns>
    internal string GetCoordsAsString()
    {
      // Invariant culture keeps the decimal point as '.' whatever the thread culture is. The
      // output looks like "X=1.5, Y=2, Z=3".
      string zPart = _hasZ ? String.Format(CultureInfo.InvariantCulture, ", Z={0}", Z) : string.Empty;
      string mPart = _hasM ? String.Format(CultureInfo.InvariantCulture, ", M={0}", M) : string.Empty;
      return String.Format(CultureInfo.InvariantCulture, "X={0}, Y={1}{2}{3}", X, Y, zPart, mPart);
    }

    /// <summary>Displays the class and coordinates easily readable in the debugger</summary>
    /// <returns>The typename and the coordinates</returns>
    public override string ToString()
    {
      return "Coordinate[" + GetCoordsAsString() + "]";
    }

    /// <summary>
    /// Checks if parameter is equal to this coordinate.
    /// </summary>
    /// <returns>True if obj is a coordinate and each value are equal to this</returns>
    public override bool Equals(object obj)
    {
      // Boxed coordinates only. A null or another type is never equal.
      if (obj == null || !(obj is Coordinate))
        return false;
      Coordinate c = (Coordinate)obj;
      // This follows the same rule as operator ==. Note that X and Y use ==, so two coordinates
      // holding NaN in X are never equal, even through Equals.
      return c.X == X && c.Y == Y && c.HasZ == HasZ && c.HasM == HasM &&
        (!HasZ || c.Z == Z) && (!HasM || c.M == M);
    }
    /// <summary>
    /// Returns XOR of GetHashCodes of X and Y coordinates.
    /// </summary>
    /// <returns>Integer XOR result of GetHashCodes of X and Y coordinates</returns>
    public override int GetHashCode()
    {
      // Z and M are left out of the hash. That keeps it consistent with equality, since equal
      // coordinates share X and Y, but points differing only in Z collide.
      return X.GetHashCode() ^ Y.GetHashCode();
    }

    private double _x;
    private double _y;
    private double _z;
    private double _m;
    private bool _hasZ;
    private bool _hasM;
  };
}
