using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// A command button is clicked.
  /// </summary>
  public class ToolbarCommandClickEventArgs : EventArgs
  {
    private string m_command;
    /// <summary>
    /// Name of the command button that was clicked, as passed to the constructor.
    /// </summary>
    public string CommandName
    {
      get { return m_command; }
    }
    /// <summary>
    /// Creat the ToolbarCommandClick event argument.
    /// </summary>
    /// <param name="command"> The command name.</param>
    public ToolbarCommandClickEventArgs(string command)
    {
      m_command = command;
    }
  }
}
