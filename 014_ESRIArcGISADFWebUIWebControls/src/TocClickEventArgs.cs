using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Carries the index of the clicked table-of-contents node as a string.
  /// </summary>
  public class TocClickEventArgs : EventArgs
  {
    private string _nodeindex;

    /// <summary>
    /// The index of the node that has been clicked.
    /// </summary>
    public string NodeIndex { get { return _nodeindex; } }

    /// <summary>
    /// Raise the event using this class to pass the node index that has been 
    /// clicked.
    /// </summary>
    public TocClickEventArgs(string index)
    {
      _nodeindex = index;
    }
  }
}
