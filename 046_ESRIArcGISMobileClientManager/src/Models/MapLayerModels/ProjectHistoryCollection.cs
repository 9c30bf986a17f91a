/*
 * Keeps ProjectHistorySource entries in an observable list, serialized to XML under the root
 * ProjectHistoryCollection; IsEmpty is true when Count is zero.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    [XmlRootAttribute("ProjectHistoryCollection")]
    public class ProjectHistoryCollection : ObservableCollection<ProjectHistorySource>
    {
        public bool IsEmpty { get { return Count == 0; } }
    }
}
