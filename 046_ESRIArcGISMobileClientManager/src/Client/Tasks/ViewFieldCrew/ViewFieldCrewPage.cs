// Written from its callers: the older client's page of the view field crew task.

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
    /// <summary>
    /// The page the view field crew task shows, bound to its view model.
    /// </summary>
    public class ViewFieldCrewPage : System.Windows.Controls.Page
    {
        public FieldCrewViewModel ViewModel
        {
            get { return DataContext as FieldCrewViewModel; }
            set { DataContext = value; }
        }
    }
}
