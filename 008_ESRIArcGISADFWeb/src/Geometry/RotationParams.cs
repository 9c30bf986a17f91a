using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
  /// <summary>
  /// Container object holding information about map rotation. Used internally when transforming geometries to and from screen coordinates.
  /// </summary>
  [Serializable]
  public class RotationParams
  {
    private double extentCenterX;
    private double extentCenterY;
    private double angle;
    /// <summary>
    /// Cos and Sin are derived only in the AngleInRadians setter. After the empty constructor both
    /// stay 0 and the center stays at (0, 0) until the angle is set.
    /// </summary>
    private double cos;
    private double sin;

    /// <summary>
    /// Empty constructor for serialization and internal use.
    /// </summary>
    public RotationParams()
    {
    }

    /// <summary>
    /// Constructor for map rotation.
    /// </summary>
    public RotationParams(Envelope extent, double angleInDegrees)
    {
      // The pivot is the extent midpoint. Example: XMin 10 with Width 20 gives a center X of 20.
      double extentCenterX = extent.XMin + (extent.Width / 2.0);
      double extentCenterY = extent.YMin + (extent.Height / 2.0);

      // Setting the angle through the property computes Cos and Sin at the same time. Writing the
      // field directly would leave both at 0.
      AngleInRadians = degreesToRadians(angleInDegrees);
      this.extentCenterX = extentCenterX;
      this.extentCenterY = extentCenterY;
    }

    private static double degreesToRadians(double degree)
    {
      // Example: 90 degrees gives π/2. Zero gives exactly 0, so Cos is 1 and Sin is 0.
      if (degree == 0)
        return 0.0;
      return degree * Math.PI / 180.0;
    }

    /// <summary>
    /// X coordinate of the map windows center point
    /// </summary>
    public double ExtentCenterX
    {
      get { return extentCenterX; }
    }

    /// <summary>
    /// Y coordinate of the map windows center point
    /// </summary>
    public double ExtentCenterY
    {
      get { return extentCenterY; }
    }

    /// <summary>
    /// Gets or sets the angle value used in the calculations.
    /// </summary>
    public double AngleInRadians
    {
      get { return angle; }
      set
      {
        cos = Math.Cos(value);
        sin = Math.Sin(value);

        angle = value; 
      }
    }

    /// <summary>
    /// Gets the computed cos from the angle
    /// </summary>
    public double Cos
    {
      get { return cos; }
    }

    /// <summary>
    /// Gets the computed sin from the angle
    /// </summary>
    public double Sin
    {
      get { return sin; }
    }

  }
}
