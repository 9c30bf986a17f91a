using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Carries both the previous and the new table-of-contents node index as strings.
  /// </summary>
  public class TocSelectEventArgs : EventArgs
  {
    private string _oldnodeindex;
    private string _newnodeindex;

    /// <summary>
    /// The index of the old node that is being deselected.
    /// </summary>
    public string OldNodeIndex { get { return _oldnodeindex; } }
    /// <summary>
    /// The index of the newly selected node.
    /// </summary>
    public string NewNodeIndex { get { return _newnodeindex; } }

    /// <summary>
    /// Raise this event to indicate that the select node has changed.
    /// </summary>
    public TocSelectEventArgs(string strOldNodeIndex, string strNewNodeIndex)
    {
      // The old index comes first in the argument order.
      _oldnodeindex = strOldNodeIndex;
      _newnodeindex = strNewNodeIndex;
    }
  }
}
