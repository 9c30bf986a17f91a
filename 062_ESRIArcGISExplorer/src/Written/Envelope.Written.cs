/*
 * Keeps an envelope's six bounds, its emptiness and its coordinate system in fields while it is
 * detached. While attached, it sends `CoordinateSystem` and `IsEmpty` to the base class, and its
 * bound accessors throw through `CheckDetached`. Each bound setter checks the new value against
 * the opposite bound and then refreshes the empty flag. Emptiness depends only on the X and Y
 * bounds, so Z may stay NaN in a non-empty envelope. `Width`, `Height`, `Depth`, `Area` and
 * `GetCenter` are derived from these fields and give zero or a bare point when the envelope is
 * empty.
 */
using System;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
  /// <summary>
  /// Rest of Envelope: the bounds. Like Point, an envelope that is not attached to a native object
  /// keeps its bounds and coordinate system itself.
  /// </summary>
  public sealed partial class Envelope
  {
    /// <summary>
    /// Every bound starts as NaN and `_isEmpty` starts true, so an envelope built without bounds is
    /// empty until X and Y are set.
    /// </summary>
    private double _xMin = double.NaN;
    private double _yMin = double.NaN;
    private double _zMin = double.NaN;
    private double _xMax = double.NaN;
    private double _yMax = double.NaN;
    private double _zMax = double.NaN;
    private bool _isEmpty = true;
    private CoordinateSystem _coordinateSystem;

    /// <summary>
    /// `fixed` pins `_pwFieldIEnvelope2` so its address cannot move while
    /// `_core.GetCachedIEnvelope2` reads or fills the cached pointer through it.
    /// </summary>
    unsafe private esriGeometry.IEnvelope2* _pwIEnvelope2
    {
      get
      {
        fixed (esriGeometry.IEnvelope2** pCachedValue = &_pwFieldIEnvelope2)
        {
          return _core.GetCachedIEnvelope2(this, pCachedValue);
        }
      }
    }

    /// <summary>
    /// The null coordinate system is rejected before anything is stored. When `hasBounds` is false,
    /// the bounds stay NaN; `UpdateEmpty` runs last so the flag matches whatever was stored.
    /// </summary>
    private void Construct(bool hasBounds, double xMin, double yMin, double zMin, double xMax, double yMax, double zMax, CoordinateSystem coordinateSystem)
    {
      if (coordinateSystem == null)
      {
        throw new ArgumentNullException("coordinateSystem", "Envelope cannot have a null coordinate system");
      }
      _coordinateSystem = coordinateSystem;
      if (hasBounds)
      {
        CheckArguments(xMin, xMax, "xMin", "xMax");
        CheckArguments(yMin, yMax, "yMin", "yMax");
        CheckArguments(zMin, zMax, "zMin", "zMax");
        _xMin = xMin;
        _yMin = yMin;
        _zMin = zMin;
        _xMax = xMax;
        _yMax = yMax;
        _zMax = zMax;
      }
      UpdateEmpty();
    }

    /// <summary>
    /// For example, bounds (0, 0, NaN) to (10, 5, NaN) are not empty, because only the X and Y
    /// bounds are tested.
    /// </summary>
    private void UpdateEmpty()
    {
      // As with Point, a NaN in any X or Y bound leaves the envelope empty.
      _isEmpty = double.IsNaN(_xMin) || double.IsNaN(_yMin) || double.IsNaN(_xMax) || double.IsNaN(_yMax);
    }

    private void CheckDetached()
    {
      if (Attached)
      {
        throw NativeHalf.NotAvailable();
      }
    }

    /// <summary>
    /// The setter rejects null before the attached check. When attached, it writes the base value
    /// and also `_coordinateSystem`, so both hold the new system.
    /// </summary>
    public override CoordinateSystem CoordinateSystem
    {
      get
      {
        EntryPointLazy();
        if (Attached)
        {
          return base.CoordinateSystem;
        }
        return _coordinateSystem;
      }
      set
      {
        EntryPointLazy();
        if (value == null)
        {
          throw new ArgumentNullException("value", "Envelope cannot have a null coordinate system");
        }
        if (Attached)
        {
          base.CoordinateSystem = value;
        }
        _coordinateSystem = value;
      }
    }

    /// <summary>
    /// When detached, the flag returned is the one `UpdateEmpty` last computed from the stored X
    /// and Y bounds.
    /// </summary>
    public override bool IsEmpty
    {
      get
      {
        EntryPointLazy();
        if (Attached)
        {
          return base.IsEmpty;
        }
        return _isEmpty;
      }
    }

    public override GeometryType GeometryType
    {
      get
      {
        return GeometryType.Envelope;
      }
    }

    public double XMin
    {
      get { EntryPointLazy(); CheckDetached(); return _xMin; }
      // The new minimum is checked against the current maximum, stored, and then emptiness is
      // recomputed, because a NaN here makes the envelope empty.
      set { EntryPointLazy(); CheckDetached(); CheckValue(value, _xMax); _xMin = value; UpdateEmpty(); }
    }

    public double YMin
    {
      get { EntryPointLazy(); CheckDetached(); return _yMin; }
      set { EntryPointLazy(); CheckDetached(); CheckValue(value, _yMax); _yMin = value; UpdateEmpty(); }
    }

    public double ZMin
    {
      get { EntryPointLazy(); CheckDetached(); return _zMin; }
      // The Z setters skip `UpdateEmpty`, since Z bounds never change emptiness.
      set { EntryPointLazy(); CheckDetached(); CheckValue(value, _zMax); _zMin = value; }
    }

    public double XMax
    {
      get { EntryPointLazy(); CheckDetached(); return _xMax; }
      set { EntryPointLazy(); CheckDetached(); CheckValue(_xMin, value); _xMax = value; UpdateEmpty(); }
    }

    public double YMax
    {
      get { EntryPointLazy(); CheckDetached(); return _yMax; }
      set { EntryPointLazy(); CheckDetached(); CheckValue(_yMin, value); _yMax = value; UpdateEmpty(); }
    }

    public double ZMax
    {
      get { EntryPointLazy(); CheckDetached(); return _zMax; }
      set { EntryPointLazy(); CheckDetached(); CheckValue(_zMin, value); _zMax = value; }
    }

    public double Width
    {
      // Empty gives 0. Otherwise, for example, an `XMin` of 2 and an `XMax` of 10 give 8.
      get { return IsEmpty ? 0.0 : XMax - XMin; }
    }

    public double Height
    {
      get { return IsEmpty ? 0.0 : YMax - YMin; }
    }

    public double Depth
    {
      // Also 0 when `HasNaNZs` is true, so a 2-D envelope has a depth of 0 instead of NaN.
      get { return IsEmpty || HasNaNZs ? 0.0 : ZMax - ZMin; }
    }

    /// <summary>
    /// The planar area of the envelope, in the square units of its coordinate system.
    /// </summary>
    public double Area
    {
      // An empty envelope gives 0 × 0 = 0. A width of 8 and a height of 3 give 24.
      get { return Width * Height; }
    }

    public void SetCoordinates(double xMin, double yMin, double xMax, double yMax)
    {
      // Passes NaN for both Z bounds, which leaves `Depth` at 0 and the center without Z.
      SetCoordinates(xMin, yMin, double.NaN, xMax, yMax, double.NaN);
    }

    /// <summary>
    /// All three pairs are checked before any field is written, so if a check throws, the previous
    /// bounds are left unchanged.
    /// </summary>
    public void SetCoordinates(double xMin, double yMin, double zMin, double xMax, double yMax, double zMax)
    {
      EntryPointLazy();
      CheckDetached();
      CheckArguments(xMin, xMax, "xMin", "xMax");
      CheckArguments(yMin, yMax, "yMin", "yMax");
      CheckArguments(zMin, zMax, "zMin", "zMax");
      _xMin = xMin;
      _yMin = yMin;
      _zMin = zMin;
      _xMax = xMax;
      _yMax = yMax;
      _zMax = zMax;
      UpdateEmpty();
    }

    public void GetCoordinates(out double xMin, out double yMin, out double xMax, out double yMax)
    {
      EntryPointLazy();
      CheckDetached();
      xMin = _xMin;
      yMin = _yMin;
      xMax = _xMax;
      yMax = _yMax;
    }

    public void GetCoordinates(out double xMin, out double yMin, out double zMin, out double xMax, out double yMax, out double zMax)
    {
      // Runs the 2-D overload first, so its attached check applies before the Z fields are read.
      GetCoordinates(out xMin, out yMin, out xMax, out yMax);
      zMin = _zMin;
      zMax = _zMax;
    }

    /// <summary>
    /// An empty envelope gives a point that carries only the coordinate system. Otherwise the
    /// center is the midpoint of each axis; for example, (0, 0)–(10, 4) gives (5, 2). Z is added
    /// only when both Z bounds are numbers, so Z bounds of 1 and 3 give a center Z of 2.
    /// </summary>
    public override Point GetCenter()
    {
      EntryPointLazy();
      CheckDetached();
      if (_isEmpty)
      {
        return new Point(_coordinateSystem);
      }
      double x = (_xMin + _xMax) / 2.0;
      double y = (_yMin + _yMax) / 2.0;
      if (double.IsNaN(_zMin) || double.IsNaN(_zMax))
      {
        return new Point(x, y, _coordinateSystem);
      }
      return new Point(x, y, (_zMin + _zMax) / 2.0, _coordinateSystem);
    }
  }
}
