using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Event that is raised when then scale changes.
  /// </summary>
  public class ScaleEventArgs : EventArgs
  {
    private double newScale;
    private double oldScale;


    /// <summary>
    /// Creates a new instance of the ScaleEventArgs class
    /// </summary>
    public ScaleEventArgs(double newScale, double oldScale)
    {
      // The new scale comes first here, unlike the extent and rotation events.
      this.newScale = newScale;
      this.oldScale = oldScale;
    }

    /// <summary>
    /// Gets the new scale
    /// </summary>
    public double NewScale
    {
      get { return newScale; }
    }

    /// <summary>
    /// Gets the old scale.
    /// </summary>
    public double OldScale
    {
      get { return oldScale; }
    }
  }
}
