/*
 * Tablet task for collecting features. Execute builds its feature-types page on the first run,
 * reuses it on later runs, and transitions the application to it. The five images are static
 * fields shared by every instance; Load reads each one from a local image resource the first time
 * it is requested and caches it.
 */
using System.Windows.Media;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// Tablet task collecting new features: it lists the feature types to collect, and holds the
    /// images of the collection methods.
    /// </summary>
    public class CollectFeaturesTask : Task
    {
        /// <summary>
        /// Static, so each image is loaded once and shared with the pages that read it, such as
        /// CollectFeaturesPage's header image.
        /// </summary>
        private static ImageSource _largeImageSource;
        private static ImageSource _largeGpsImageSource;
        private static ImageSource _largeGpsStreamingImageSource;
        private static ImageSource _largeGpsVertexCollectionImageSource;
        private static ImageSource _largeCollectByMapImageSource;
        private CollectFeaturesPage _collectFeaturesPage;

        public CollectFeaturesTask()
        {
            Name = Properties.Resources.CollectFeatures;
        }

        internal static ImageSource LargeImageSource
        {
            get { return Load(ref _largeImageSource, "CollectFeatures72.png"); }
        }

        internal static ImageSource LargeGpsImageSource
        {
            get { return Load(ref _largeGpsImageSource, "Gps72.png"); }
        }

        internal static ImageSource LargeGpsStreamingImageSource
        {
            get { return Load(ref _largeGpsStreamingImageSource, "GpsStreaming72.png"); }
        }

        internal static ImageSource LargeGpsVertexCollectionImageSource
        {
            get { return Load(ref _largeGpsVertexCollectionImageSource, "GpsVertex72.png"); }
        }

        internal static ImageSource LargeCollectByMapImageSource
        {
            get { return Load(ref _largeCollectByMapImageSource, "CollectByMap72.png"); }
        }

        public override void Execute()
        {
            // Created on the first run only. Later runs show the same page object, with its
            // feature-type list and collection handlers already wired.
            if (_collectFeaturesPage == null)
                _collectFeaturesPage = new CollectFeaturesPage(this);
            MobileApplication.Current.Transition(_collectFeaturesPage);
        }

        protected override ImageSource GetImageSource()
        {
            // Returns the same cached image that CollectFeaturesPage uses.
            return LargeImageSource;
        }

        private static ImageSource Load(ref ImageSource imageSource, string fileName)
        {
            // Loaded lazily. If LoadLocalImageResource returns null, the field stays null and the
            // load is tried again on the next read.
            if (imageSource == null)
                imageSource = MobileApplication.LoadLocalImageResource(fileName);
            return imageSource;
        }
    }
}
