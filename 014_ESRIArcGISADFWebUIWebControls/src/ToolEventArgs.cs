using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Base class for all tool interaction events.
  /// </summary>
  public abstract class ToolEventArgs : EventArgs
  {
    /// <summary>
    /// Map control the tool acted on; every tool event keeps it with the tool name.
    /// </summary>
    private CartoDisplay m_control;
    private string m_toolName;

    /// <summary>
    /// Inherited constructor for tool interaction event.
    /// </summary>
    /// <param name="sender">tool event sender</param>
    /// <param name="toolName">tool that raise this event</param>
    public ToolEventArgs(CartoDisplay sender, string toolName)
    {
      m_control = sender;
      m_toolName = toolName;
    }
    /// <summary>
    /// reference to the map control.
    /// </summary>
    public CartoDisplay Control { get { return m_control; } }
    /// <summary>
    /// tool name that the specific event arguments belong to.
    /// </summary>
    public string ToolName { get { return m_toolName; } }
  }
}
