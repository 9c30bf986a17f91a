namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// View model for one part of a search clause: a condition or the search area. A view shows
    /// it through ToString.
    /// </summary>
    public abstract class ClausePartViewModel : ObservableObject
    {
        private readonly ClauseViewModel _clauseViewModel;

        protected ClausePartViewModel(ClauseViewModel clauseViewModel)
        {
            _clauseViewModel = clauseViewModel;
        }

        /// <summary>
        /// The clause the part belongs to
        /// </summary>
        public ClauseViewModel ClauseViewModel
        {
            get { return _clauseViewModel; }
        }
    }
}
