using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Event that is raised when then rotation angle changes.
  /// </summary>
  public class RotationAngleEventArgs : EventArgs
  {
    private double newRotationAngle;
    private double oldRotationAngle;

    /// <summary>
    /// Creates a new instance of the RotationAngleEventArgs class
    /// </summary>
    public RotationAngleEventArgs(double oldRotationAngle, double newRotationAngle)
    {
      // The old angle comes first here, the reverse of the scale event.
      this.oldRotationAngle = oldRotationAngle;
      this.newRotationAngle = newRotationAngle;
    }

    /// <summary>
    /// Gets the old Rotation angle.
    /// </summary>
    public double OldRotationAngle
    {
      get { return oldRotationAngle; }
    }

    /// <summary>
    /// Gets the new rotation angle.
    /// </summary>
    public double NewRotationAngle
    {
      get { return newRotationAngle; }
    }

  }
}
