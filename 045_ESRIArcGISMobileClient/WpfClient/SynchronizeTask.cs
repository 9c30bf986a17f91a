using System.Windows.Media;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// Tablet task synchronizing the project's caches with the mobile service: it starts on the
    /// page that chooses the extent of the data to get, and keeps the state of the last download
    /// and upload.
    /// </summary>
    public class SynchronizeTask : Task
    {
        private static ImageSource _largeImageSource;
        private GetDataExtentPage _getDataExtentPage;

        /// <summary>
        /// The distances around the current position offered when getting data.
        /// </summary>
        public static readonly DistanceLevel[] GetDataDistances = new DistanceLevel[]
        {
            new DistanceLevel(100, "100", "m"),
            new DistanceLevel(250, "250", "m"),
            new DistanceLevel(500, "500", "m"),
            new DistanceLevel(1000, "1", "km"),
            new DistanceLevel(5000, "5", "km"),
        };

        /// <summary>
        /// The download distances, from the smallest; a value beyond the last is the whole extent.
        /// </summary>
        public static readonly DistanceLevel[] DownloadDistances = GetDataDistances;

        public SynchronizeTask()
        {
            Name = Properties.Resources.Synchronize;
            State = new SynchronizeTaskState();
        }

        internal static ImageSource LargeImageSource
        {
            get
            {
                if (_largeImageSource == null)
                    _largeImageSource = MobileApplication.LoadLocalImageResource("GetData72.png");
                return _largeImageSource;
            }
        }

        /// <summary>
        /// Times and errors of the last download and upload.
        /// </summary>
        public SynchronizeTaskState State { get; private set; }

        public override void Execute()
        {
            if (_getDataExtentPage == null)
                _getDataExtentPage = new GetDataExtentPage();
            MobileApplication.Current.Transition(_getDataExtentPage);
        }

        protected override ImageSource GetImageSource()
        {
            return LargeImageSource;
        }
    }
}
