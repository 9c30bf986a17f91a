/*
 * Shows the project map page when the task runs: the page is built on the first run and reused on
 * later runs, and the task's icon is loaded once and shared through a static field.
 */
using System.Windows.Media;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    /// <summary>
    /// Tablet task showing the project's map on the view map page.
    /// </summary>
    public class ViewMapTask : Task
    {
        /// <summary>
        /// Static, so the icon resource is loaded at most once for all ViewMapTask instances and
        /// then handed out by GetImageSource.
        /// </summary>
        private static ImageSource _largeImageSource;
        private ViewMapPage _viewMapPage;

        public ViewMapTask()
        {
            Name = Properties.Resources.ViewMap;
        }

        internal static ImageSource LargeImageSource
        {
            get
            {
                if (_largeImageSource == null)
                    _largeImageSource = MobileApplication.LoadLocalImageResource("ViewMap72.png");
                return _largeImageSource;
            }
        }

        public override void Execute()
        {
            // Built lazily, so every later Execute moves to this same page object instead of a new
            // one.
            if (_viewMapPage == null)
                _viewMapPage = new ViewMapPage();
            MobileApplication.Current.Transition(_viewMapPage);
        }

        protected override ImageSource GetImageSource()
        {
            return LargeImageSource;
        }
    }
}
