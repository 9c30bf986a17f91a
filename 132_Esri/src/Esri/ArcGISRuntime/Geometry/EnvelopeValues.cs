/*
 * Stores an axis-aligned envelope as ordered X/Y bounds in public fields, with optional Z and M
 * bounds held in a nested object created on demand, using NaN to mean a missing value.
 * Constructors and SetValues pass each coordinate pair through MinMax, so each stored min is no
 * greater than its max. A NaN anywhere in the four X/Y constructor inputs leaves all four X/Y
 * bounds NaN, which IsEmpty reports. The Z/M properties read NaN until the nested object exists,
 * and their setters create it only when a non-NaN value arrives. The union, intersection and clone
 * helpers return new instances rather than changing this one.
 */
using System;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Geometry
{
  internal class EnvelopeValues
  {
    internal static bool IsAnyNan(double v1, double v2)
    {
      return double.IsNaN(v1) || double.IsNaN(v2);
    }

    internal static bool IsAnyNan(double v1, double v2, double v3, double v4)
    {
      return double.IsNaN(v1) || double.IsNaN(v2) || double.IsNaN(v3) || double.IsNaN(v4);
    }

    /// <summary>
    /// Orders two values: for v1 = 5 and v2 = 3 it yields min 3 and max 5, and equal values take
    /// the else branch unchanged.
    /// </summary>
    internal static void MinMax(double v1, double v2, out double min, out double max)
    {
      if (v1 > v2)
      {
        min = v2;
        max = v1;
      }
      else
      {
        min = v1;
        max = v2;
      }
    }

    /// <summary>
    /// Returns NaN when either input is NaN, so the center of an empty axis stays NaN; for 2 and 6
    /// it returns 4.
    /// </summary>
    private static double Average(double n1, double n2)
    {
      double avg = double.NaN;
      if (!double.IsNaN(n1) && !double.IsNaN(n2))
      {
        avg = (n1 + n2) / 2.0;
      }

      return avg;
    }

    public void GetCenter(out double x, out double y, out double z, out double m)
    {
      x = Average(XMin, XMax);
      y = Average(YMin, YMax);
      z = HasZ ? Average(ZMin, ZMax) : double.NaN;
      m = HasM ? Average(MMin, MMax) : double.NaN;
    }

    #region Constructors

    public EnvelopeValues()
    {
      InitNan();
    }


    private void InitNan()
    {
      XMin = double.NaN;
      YMin = double.NaN;
      XMax = double.NaN;
      YMax = double.NaN;
    }
    public EnvelopeValues(CoreEnvelope2D env2D)
      : this(env2D.XMin, env2D.YMin, env2D.XMax, env2D.YMax)
    {
    }

    /// <summary>
    /// The 3D core envelope carries no M range, so NaN is passed for both M bounds and only a
    /// complete Z pair can create the nested object.
    /// </summary>
    public EnvelopeValues(CoreEnvelope3D env3D)
      : this(env3D.XMin, env3D.YMin,
             env3D.XMax, env3D.YMax,
             env3D.ZMin, env3D.ZMax,
             double.NaN, double.NaN)
    {
    }

    public EnvelopeValues(double x1, double y1, double x2, double y2)
    {
      if (!IsAnyNan(x1, y1, x2, y2))
        SetValues(x1, y1, x2, y2);
      else
        InitNan();
    }

    public EnvelopeValues(CoreEnvelope2D env2D, double z1, double z2, double m1, double m2)
      : this(env2D.XMin, env2D.YMin, env2D.XMax, env2D.YMax, z1, z2, m1, m2)
    {
    }

    /// <summary>
    /// Keeps the Z and M bounds apart, so envelopes without either hold no storage for them; each
    /// pair is ordered on its own and becomes all NaN if either input of that pair is NaN.
    /// </summary>
    class EnvelopeValuesZM
    {
      public double ZMin, ZMax;
      public double MMin, MMax;

      public EnvelopeValuesZM()
      {
        ZMin = double.NaN;
        ZMax = double.NaN;
        MMin = double.NaN;
        MMax = double.NaN;
      }

      public EnvelopeValuesZM(double z1, double z2, double m1, double m2)
      {
        if (!EnvelopeValues.IsAnyNan(z1, z2))
          EnvelopeValues.MinMax(z1, z2, out ZMin, out ZMax);
        else
        {
          ZMin = double.NaN;
          ZMax = double.NaN;
        }

        if (!EnvelopeValues.IsAnyNan(m1, m2))
          EnvelopeValues.MinMax(m1, m2, out MMin, out MMax);
        else
        {
          MMin = double.NaN;
          MMax = double.NaN;
        }
      }
    }

    EnvelopeValuesZM _zm;

    public EnvelopeValues(double x1, double y1, double x2, double y2, double z1, double z2, double m1, double m2)
      : this(x1, y1, x2, y2)
    {
      // The nested object is made only if at least one of the Z or M pairs is complete; with only
      // Z valid, its M bounds are NaN and HasM stays false.
      bool hasZ = !IsAnyNan(z1, z2);
      bool hasM = !IsAnyNan(m1, m2);
      if (hasZ || hasM)
        _zm = new EnvelopeValuesZM(z1, z2, m1, m2); ;
    }

    public void SetValues(double x1, double y1, double x2, double y2)
    {
      MinMax(x1, x2, out XMin, out XMax);
      MinMax(y1, y2, out YMin, out YMax);
    }

    /// <summary>
    /// Shared by the four Z/M setters: a NaN written while no nested object exists is dropped,
    /// otherwise the object is created with NaN bounds before updateAction writes into it.
    /// </summary>
    private void InitZM(double value, Action updateAction)
    {
      if (double.IsNaN(value) && _zm == null)
        return;// no work to be done
      if (_zm == null)
        _zm = new EnvelopeValuesZM();// inits to NaN
      updateAction();
    }
    #endregion


    #region Values

    public double XMin;
    public double YMin;

    public double XMax;
    public double YMax;

    public double ZMin
    {
      get
      {
        if (_zm == null)
          return double.NaN;
        else
          return _zm.ZMin;
      }
      set
      {
        InitZM(value, () => { _zm.ZMin = value; });
      }
    }

    public double ZMax
    {
      get
      {
        if (_zm == null)
          return double.NaN;
        else
          return _zm.ZMax;
      }
      set
      {
        InitZM(value, () => { _zm.ZMax = value; });
      }
    }

    public double MMin
    {
      get
      {
        if (_zm == null)
          return double.NaN;
        else
          return _zm.MMin;
      }
      set
      {
        InitZM(value, () => { _zm.MMin = value; });
      }
    }

    public double MMax
    {
      get
      {
        if (_zm == null)
          return double.NaN;
        else
          return _zm.MMax;
      }
      set
      {
        InitZM(value, () => { _zm.MMax = value; });
      }
    }

    public bool IsEmpty
    {
      get { return double.IsNaN(XMin) || double.IsNaN(YMin) || double.IsNaN(XMax) || double.IsNaN(YMax); }
    }

    public bool HasZ
    {
      // Either bound being non-NaN counts, so setting a single Z bound through its property is
      // enough for HasZ to be true.
      get { return _zm != null && (!double.IsNaN(ZMin) || !double.IsNaN(ZMax)); }
    }
    public bool HasM
    {
      get { return _zm != null && (!double.IsNaN(MMin) || !double.IsNaN(MMax)); }
    }
    #endregion

    public CoreEnvelope2D GetCoreEnvelope2D()
    {
      return new CoreEnvelope2D { XMin = XMin, YMin = YMin, XMax = XMax, YMax = YMax };
    }

    public EnvelopeValues Clone()
    {
      // The default constructor starts all NaN and the Z/M setters skip NaN values, so the copy
      // gains a nested object only when the source has some Z or M value.
      var retVal = new EnvelopeValues { XMin = XMin, YMin = YMin, XMax = XMax, YMax = YMax, ZMin = ZMin, ZMax = ZMax, MMin = MMin, MMax = MMax };
      return retVal;
    }

    /// <summary>
    /// Yields NaN when the envelope is empty, since arithmetic on NaN stays NaN.
    /// </summary>
    public double Width
    {
      get { return XMax - XMin; }
    }

    public double Height { get { return YMax - YMin; } }

    // This doesn't behave as one might think, if either/both are nan, it returns the other value.
    // You can have X<NAN, Y> used by itself as a valid Envelope2D, which is bizzare.
    private static double MinNoNan(double v1, double v2)
    {
      if (double.IsNaN(v1))
        return v2;
      if (double.IsNaN(v2))
        return v1;
      return Math.Min(v1, v2);
    }
    private static double MaxNoNan(double v1, double v2)
    {
      if (double.IsNaN(v1))
        return v2;
      if (double.IsNaN(v2))
        return v1;
      return Math.Max(v1, v2);
    }

    public EnvelopeValues Union2D(EnvelopeValues env2)
    {
      double xMin = MinNoNan(XMin, env2.XMin);
      double xMax = MaxNoNan(XMax, env2.XMax);
      double yMin = MinNoNan(YMin, env2.YMin);
      double yMax = MaxNoNan(YMax, env2.YMax);
      return new EnvelopeValues(xMin, yMin, xMax, yMax);
    }

    /// <summary>
    /// For an empty envelope and the point (3, 4), each NaN bound gives way to the point's value,
    /// producing XMin = XMax = 3 and YMin = YMax = 4.
    /// </summary>
    public EnvelopeValues Union2D(double x, double y)
    {
      double xMin = MinNoNan(XMin, x);
      double xMax = MaxNoNan(XMax, x);
      double yMin = MinNoNan(YMin, y);
      double yMax = MaxNoNan(YMax, y);
      return new EnvelopeValues(xMin, yMin, xMax, yMax);
    }

    public EnvelopeValues Intersection2D(EnvelopeValues other)
    {
      // Math.Max and Math.Min return NaN if either argument is NaN, so an empty input reaches the
      // four-value constructor with NaN and produces an empty result.
      double left = Math.Max(XMin, other.XMin);
      double right = Math.Min(XMax, other.XMax);

      double bottom = Math.Max(YMin, other.YMin);
      double top = Math.Min(YMax, other.YMax);

      return new EnvelopeValues(left, bottom, right, top);
    }

    public bool Intersects2D(EnvelopeValues other)
    {
      return (!(other.XMin > this.XMax ||
               other.XMax < this.XMin ||
               other.YMin > this.YMax ||
               other.YMax < this.YMin));
    }

    /// <summary>
    /// double.Equals treats NaN as equal to NaN, so two empty envelopes compare equal; Z and M are
    /// read through properties, which give NaN when no nested object exists.
    /// </summary>
    public bool IsEqual(EnvelopeValues other)
    {
      return XMin.Equals(other.XMin) &&
             YMin.Equals(other.YMin) &&
             XMax.Equals(other.XMax) &&
             YMax.Equals(other.YMax) &&
             ZMin.Equals(other.ZMin) &&
             ZMax.Equals(other.ZMax) &&
             MMin.Equals(other.MMin) &&
             MMax.Equals(other.MMax);
    }
  }
}
