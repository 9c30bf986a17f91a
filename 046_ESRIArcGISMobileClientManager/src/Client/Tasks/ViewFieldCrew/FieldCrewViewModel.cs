// Written from its callers: the older client's view model of the view field crew page.
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
    /// <summary>
    /// What the view field crew page shows: how often the crew is refreshed (seconds) and after
    /// how many minutes a member counts as inactive.
    /// </summary>
    public class FieldCrewViewModel : INotifyPropertyChanged
    {
        private int m_refreshInterval;
        private int m_activeStatusThreshold;

        public int RefreshInterval
        {
            get { return m_refreshInterval; }
            set { m_refreshInterval = value; RaisePropertyChanged("RefreshInterval"); }
        }

        public int ActiveStatusThreshold
        {
            get { return m_activeStatusThreshold; }
            set { m_activeStatusThreshold = value; RaisePropertyChanged("ActiveStatusThreshold"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
