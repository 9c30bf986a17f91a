// Written from its callers.
using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// An entry of the map's context menu: its id, text and command.
    /// </summary>
    public class ContextMenuItem
    {
        public string Id { get; set; }

        public string Header { get; set; }

        public ICommand Command { get; set; }
    }
}
