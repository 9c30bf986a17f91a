using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
    /// <summary>
    /// Runs the editing of a feature's shape: the page to choose an edit method, the chosen
    /// method, then the page where the user confirms or cancels the result. Listeners learn the
    /// outcome from GeometryEditProcessCompleted.
    /// </summary>
    public class GeometryEditProcess : IDisposable
    {
        private GeometryEditMethodPage _methodPage;
        private GeometryEditCompleteMapPage _completePage;
        private GeometryEditMethod _currentMethod;

        public GeometryEditProcess(Feature feature)
        {
            if (feature == null)
                throw new ArgumentNullException("feature");
            Feature = feature;
            GeometryEditMethod.GeometryEditMethodCompleted += OnGeometryEditMethodCompleted;
        }

        public event EventHandler<GeometryEditProcessCompletedEventArgs> GeometryEditProcessCompleted;

        public Feature Feature { get; private set; }

        /// <summary>
        /// Shows the list of edit methods.
        /// </summary>
        public void StartGeometryEdit()
        {
            if (_methodPage == null)
                _methodPage = new GeometryEditMethodPage(this);
            _methodPage.BackPage = MobileApplication.Current.CurrentPage;
            MobileApplication.Current.Transition(_methodPage);
        }

        /// <summary>
        /// Replaces the shape: it is collected again.
        /// </summary>
        public void Replace()
        {
            Start(new ReCollectGeometryEditMethod());
        }

        public void Delete()
        {
            Start(new DeleteGeometryEditMethod());
        }

        /// <summary>
        /// Extends the line from its last vertex.
        /// </summary>
        public void ExtendFrom()
        {
            ExtendGeometryEditMethod method = new ExtendGeometryEditMethod();
            _currentMethod = method;
            method.StartGeometryEdit(Feature, GeometryExtendDirection.AtEnd);
        }

        /// <summary>
        /// Extends the line before its first vertex.
        /// </summary>
        public void ExtendTo()
        {
            ExtendGeometryEditMethod method = new ExtendGeometryEditMethod();
            _currentMethod = method;
            method.StartGeometryEdit(Feature, GeometryExtendDirection.AtStart);
        }

        public void Recollect()
        {
            Start(new ReCollectGeometryEditMethod());
        }

        private void Start(GeometryEditMethod method)
        {
            _currentMethod = method;
            method.StartGeometryEdit(Feature);
        }

        // A finished method leads to the confirmation page; a cancelled one back to the list.
        private void OnGeometryEditMethodCompleted(object sender, GeometryEditMethodCompletedEventArgs e)
        {
            if (sender != _currentMethod)
                return;
            _currentMethod = null;
            if (e.Cancelled)
            {
                StartGeometryEdit();
                return;
            }
            if (_completePage == null)
                _completePage = new GeometryEditCompleteMapPage(this);
            MobileApplication.Current.Transition(_completePage);
        }

        public void RaiseGeometryEditProcessCompleted()
        {
            OnGeometryEditProcessCompleted(false);
        }

        public void RaiseGeometryEditProcessCancelled()
        {
            OnGeometryEditProcessCompleted(true);
        }

        private void OnGeometryEditProcessCompleted(bool cancelled)
        {
            EventHandler<GeometryEditProcessCompletedEventArgs> handler = GeometryEditProcessCompleted;
            if (handler != null)
                handler(this, new GeometryEditProcessCompletedEventArgs(cancelled));
        }

        public void Dispose()
        {
            GeometryEditMethod.GeometryEditMethodCompleted -= OnGeometryEditMethodCompleted;
            if (_methodPage != null)
            {
                _methodPage.Dispose();
                _methodPage = null;
            }
            if (_completePage != null)
            {
                _completePage.Dispose();
                _completePage = null;
            }
        }
    }
}
