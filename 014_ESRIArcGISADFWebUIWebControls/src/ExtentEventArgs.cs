using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{  
  /// <summary>
  /// Carries the extent before and after a change; neither is checked for null.
  /// </summary>
  public class ExtentEventArgs : EventArgs
  {
    private ESRI.ArcGIS.ADF.Web.Geometry.Envelope oldExtent;
    private ESRI.ArcGIS.ADF.Web.Geometry.Envelope newExtent;
    /// <summary>
    /// Creates a new instance of the ExtenEventtArgs class
    /// </summary>
    /// <param name="oldExtent">Extent that was replaced</param>
    /// <param name="newExtent">New Extent</param>
    public ExtentEventArgs(ESRI.ArcGIS.ADF.Web.Geometry.Envelope oldExtent, ESRI.ArcGIS.ADF.Web.Geometry.Envelope newExtent)
    {
      // The old extent comes first in the argument order.
      this.oldExtent = oldExtent;
      this.newExtent = newExtent;
    }

    
    /// <summary>
    ///  Gets the latest extent.
    /// </summary>    
    public ESRI.ArcGIS.ADF.Web.Geometry.Envelope NewExtent
    {
      get { return newExtent; }
    }

    /// <summary>
    /// Gets the previous extent.
    /// </summary>
    public ESRI.ArcGIS.ADF.Web.Geometry.Envelope OldExtent
    {
      get { return oldExtent; }
    }

    
  }
}
