using System.ComponentModel;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// GeometryCollectionMethod for collecting using a sketch tool.
    /// </summary>
    public class SketchGeometryCollectionMethod : GeometryCollectionMethod, INotifyPropertyChanged
    {
        private Controls.MapActions.SketchToolMapAction _sketchToolMapAction = null;
        private OffsetViewModel _offset = new OffsetViewModel();

        /// <summary>
        /// Initializes a new instance of the SketchGeometryCollectionMethod class.
        /// </summary>
        public SketchGeometryCollectionMethod()
        {
            this.Name = Properties.Resources.CollectMethodMapCaption;
            this.ImageSource = CollectFeaturesTask.LargeCollectByMapImageSource;
        }

        /// <summary>
        /// Indicates if currently sketching or not.
        /// </summary>
        public bool IsSketching
        {
            get { return _isSketching; }
            private set
            {
                if (_isSketching != value)
                {
                    _isSketching = value;
                    OnPropertyChanged("IsSketching");
                }
            }
        }
        private bool _isSketching;

        /// <summary>
        /// Called when geometry collection started.
        /// </summary>
        protected override void GeometryCollectionStarted()
        {   
            // The map action is built around the current Geometry, so it must be created before
            // IsSketching turns true and before the creating hook sees it.
            _sketchToolMapAction = new Controls.MapActions.SketchToolMapAction(Geometry, new AddVertexSketchTool());
            this.OnCreatingSkectchToolMapAction(_sketchToolMapAction, this.Geometry);
            this.IsSketching = true;
        }
        /// <summary>
        /// Called when geometry collection stopped.
        /// </summary>
        protected override void GeometryCollectionStopped()
        {
            // IsSketching is cleared before CompleteCollection runs, so anything reading it during
            // completion sees sketching as finished.
            this.IsSketching = false;
            this.CompleteCollection();
        }
        /// <summary>
        /// Called when geometry collection should start over.
        /// </summary>
        protected override void GeometryCollectionStartOver()
        {
            // Starting over only clears the geometry; the existing sketch map action and
            // IsSketching are left as they are.
            this.ClearGeometry();
        }

        /// <summary>
        /// Occurs when a property value changes. 
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when the value of a property has changed.
        /// </summary>
        /// <param name="propertyName"></param>
        private void OnPropertyChanged(string propertyName)
        {
            // Reads the event field directly; with no subscribers nothing is raised. IsSketching
            // changes raise a notification through this method.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
