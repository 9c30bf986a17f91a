using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// The pane under the editor that lists the project's validation messages.
    /// </summary>
    public class ValidationDetail : UserControl
    {
    }
}
