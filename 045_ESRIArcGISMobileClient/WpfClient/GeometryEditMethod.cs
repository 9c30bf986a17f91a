using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using ESRI.ArcGIS.Mobile.Geometries;
using Point = ESRI.ArcGIS.Mobile.Geometries.Point;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
    /// <summary>
    /// Base of the tablet client's geometry edits (recollect, extend from...). An edit works on a
    /// clone of the feature's geometry in steps: each step has a title and description, the Next
    /// command moves on (NextStepInGeometryEditOperation), and progress is reported through
    /// GeometryEditMethodProgress until CompleteGeometryEdit or CancelGeometryEdit.
    /// </summary>
    public class GeometryEditMethod : INotifyPropertyChanged
    {
        private string _stepTitle;
        private string _stepDescription;
        private bool _nextCommandCanExecute;
        private readonly ObservableCollection<GeometryCollectionMethod> _geometryCollectionMethods = new ObservableCollection<GeometryCollectionMethod>();

        public string Name { get; protected set; }

        public string StepTitle
        {
            get { return _stepTitle; }
            protected set { _stepTitle = value; OnPropertyChanged("StepTitle"); }
        }

        public string StepDescription
        {
            get { return _stepDescription; }
            protected set { _stepDescription = value; OnPropertyChanged("StepDescription"); }
        }

        public bool NextCommandCanExecute
        {
            get { return _nextCommandCanExecute; }
            protected set { _nextCommandCanExecute = value; OnPropertyChanged("NextCommandCanExecute"); }
        }

        /// <summary>
        /// True at the step that completes the edit.
        /// </summary>
        public bool LastStepInEditingWorkflow { get; protected set; }

        /// <summary>
        /// The collection methods offered at the current step.
        /// </summary>
        public ObservableCollection<GeometryCollectionMethod> GeometryCollectionMethods
        {
            get { return _geometryCollectionMethods; }
        }

        public CurrentGeometryEditOperationStatus Status { get; set; }

        public bool GeometryEditOperationInProgress { get; private set; }

        public Feature Feature { get; protected set; }

        public Geometry Geometry { get; protected set; }

        /// <summary>
        /// The portion collected at the current step (set by the edit control from the sketch).
        /// </summary>
        public Geometry TempGeometryPortion { get; set; }

        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; }

        protected internal int StartPointIndex { get; set; }

        protected internal int EndPointIndex { get; set; }

        public event EventHandler<GeometryEditMethodProgressEventArgs> GeometryEditMethodProgress;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Starts the edit on a clone of the feature's geometry; the feature must be editing.
        /// </summary>
        public void StartGeometryEdit(Feature feature)
        {
            if (feature == null)
                throw new ArgumentNullException("feature");
            if (!feature.IsEditing)
                throw new InvalidOperationException("Feature must be in an Edit state.");

            StartPoint = new Point();
            EndPoint = new Point();
            StartPointIndex = -1;
            EndPointIndex = -1;
            TempGeometryPortion = null;
            LastStepInEditingWorkflow = false;

            Feature = feature;
            Geometry = (Geometry)feature.Geometry.Clone();
            Geometry.CurrentPartIndex = feature.Geometry.CurrentPartIndex;
            Geometry.CurrentCoordinateIndex = feature.Geometry.CurrentCoordinateIndex;

            GeometryEditOperationInProgress = true;
            OnStartGeometryEditMethod();
        }

        /// <summary>
        /// Moves the edit to its next step (the Next command).
        /// </summary>
        public void NextStep()
        {
            NextStepInGeometryEditOperation();
        }

        /// <summary>
        /// Shows the polygon the edit would keep (switch sides); this base keeps the whole
        /// geometry.
        /// </summary>
        public virtual void PreviewPolygon()
        {
            OnGeometryEditMethodProgress(Geometry, GeometryEditOperationStatus.PolygonSelected);
        }

        public void CancelGeometryEdit()
        {
            Status = CurrentGeometryEditOperationStatus.Cancel;
            OnGeometryEditMethodProgress(Geometry, GeometryEditOperationStatus.Canceled);
        }

        public override string ToString()
        {
            return Name;
        }

        protected virtual void OnStartGeometryEditMethod()
        {
        }

        protected virtual void NextStepInGeometryEditOperation()
        {
        }

        protected void CompleteGeometryEdit()
        {
            Status = CurrentGeometryEditOperationStatus.Done;
            OnGeometryEditMethodProgress(Feature.Geometry, GeometryEditOperationStatus.Completed);
        }

        /// <summary>
        /// Reports a step of the edit; completed and canceled end it.
        /// </summary>
        protected internal void OnGeometryEditMethodProgress(Geometry geometry, GeometryEditOperationStatus status)
        {
            GeometryEditOperationInProgress = status != GeometryEditOperationStatus.Completed && status != GeometryEditOperationStatus.Canceled;
            EventHandler<GeometryEditMethodProgressEventArgs> handler = GeometryEditMethodProgress;
            if (handler != null)
                handler(this, new GeometryEditMethodProgressEventArgs(geometry, status));
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
