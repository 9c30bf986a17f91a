/*
 * Holds the shared state and lifecycle of a geometry edit on a feature that is already in an edit
 * state. StartGeometryEdit checks the feature, resets the start and end points and their indexes,
 * and works on a clone of the feature's geometry. It then runs the subclass hook and raises the
 * static Starting event. Subclasses and pages in the same assembly read and set the protected
 * internal state. When the edit ends they call NotifyGeometryEditCompleted or
 * NotifyGeometryEditCancelled, and both go through RaiseGeometryEditCompleted with a cancelled
 * flag.
 */
using System;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
    public class GeometryEditMethod
    {
        /// <summary>
        /// Both events are static, so one handler receives notifications from every edit method
        /// instance, and the sender tells which one raised it. The synchronized accessors serialize
        /// subscribe and unsubscribe calls.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static event EventHandler<GeometryEditMethodStartingEventArgs> GeometryEditMethodStarting;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static event EventHandler<GeometryEditMethodCompletedEventArgs> GeometryEditMethodCompleted;

        protected internal Feature Feature { get; set; }
        protected internal Geometry Geometry { get; set; }

        /// <summary>
        /// Working state that other code fills in during the edit. SelectPolygonSideMapPage reads
        /// all of it and writes the swapped indexes back.
        /// </summary>
        protected internal Geometry TempGeometryPortion { get; set; }
        protected internal Point StartPoint { get; set; }
        protected internal Point EndPoint { get; set; }
        protected internal int StartPointIndex { get; set; }
        protected internal int EndPointIndex { get; set; }

        public void StartGeometryEdit(Feature feature)
        {
            if (feature == null)
            {
                throw new ArgumentNullException();
            }

            if (!feature.IsEditing)
            {
                throw new InvalidOperationException("Feature must be in an Edit state.");
            }

            // Fresh points and indexes of -1 mean no vertex is chosen yet, so nothing from an
            // earlier edit with this instance carries over.
            this.StartPoint = new Point();
            this.EndPoint = new Point();
            this.StartPointIndex = -1;
            this.EndPointIndex = -1;

            this.Feature = feature;
            // The edit works on the object returned by Clone rather than on the feature's own
            // geometry.
            this.Geometry = (Geometry)this.Feature.Geometry.Clone();
            if (this.Geometry == null)
            {
                throw new ArgumentNullException();
            }

            // The part and coordinate cursors are set explicitly so the working geometry starts at
            // the same part and vertex as the feature's geometry.
            this.Geometry.CurrentPartIndex = this.Feature.Geometry.CurrentPartIndex;
            this.Geometry.CurrentCoordinateIndex = this.Feature.Geometry.CurrentCoordinateIndex;

            // The subclass hook runs before the Starting event, so subclass setup is done by the
            // time handlers receive the working geometry.
            OnStartGeometryEditMethod();
            RaiseGeometryEditStarting(this, new GeometryEditMethodStartingEventArgs(this.Geometry));
        }

        protected virtual void OnStartGeometryEditMethod()
        { 
        }

        protected virtual void OnGeometryEditMethodCompleted()
        {
           
        }

        /// <summary>
        /// Reports completion with cancelled false. NotifyGeometryEditCancelled differs only in
        /// passing true, which handlers read as Cancelled.
        /// </summary>
        protected internal void NotifyGeometryEditCompleted()
        {
            GeometryEditMethodCompletedEventArgs args = new GeometryEditMethodCompletedEventArgs(this.Feature, false);
            RaiseGeometryEditCompleted(this, args);
        }

        protected internal void NotifyGeometryEditCancelled()
        {
            GeometryEditMethodCompletedEventArgs args = new GeometryEditMethodCompletedEventArgs(this.Feature, true);
            RaiseGeometryEditCompleted(this, args);
        }

        protected static void RaiseGeometryEditStarting(GeometryEditMethod gem, GeometryEditMethodStartingEventArgs e)
        {
            if (GeometryEditMethodStarting != null)
            {
                GeometryEditMethodStarting(gem, e);
            }
        }

        protected static void RaiseGeometryEditCompleted(GeometryEditMethod gem, GeometryEditMethodCompletedEventArgs e)
        {
            // The highlight layer of the single map form is found by type and cleared before any
            // handler runs. Handlers therefore see the highlight already cleared, whether the edit
            // finished or was cancelled.
            HighlightGraphicLayer layer = MobileApplication.Current.Project.SingletonMapForm.Map.MapGraphicLayers.GetFirstLayerOfType(typeof(HighlightGraphicLayer)) as HighlightGraphicLayer;
            if (layer != null)
                layer.ClearGeometry();


            if (GeometryEditMethodCompleted != null)
            {
                GeometryEditMethodCompleted(gem, e);
            }

            // The subclass completion hook runs last, after every subscriber has handled the
            // event.
            gem.OnGeometryEditMethodCompleted();
        }
    }

    /// <summary>
    /// Event information for <see cref="GeometryEditMethod"/>
    /// </summary>
    public class GeometryEditMethodCompletedEventArgs : EventArgs
    {
        private bool m_cancelled;
        private Feature m_feature;

        internal GeometryEditMethodCompletedEventArgs(Feature feature, bool cancelled)
        {
            m_feature = feature;
            m_cancelled = cancelled;
        }

        /// <summary>
        /// Gets whether the action was cancelled by the user.
        /// </summary>
        public bool Cancelled
        {
            get { return m_cancelled; }
        }

        /// <summary>
        /// Gets the feature being modified.
        /// </summary>
        public Feature Feature
        {
            get { return m_feature; }
        }
    }

    /// <summary>
    /// Event information for <see cref="GeometryEditMethod"/>
    /// </summary>
    public class GeometryEditMethodStartingEventArgs : EventArgs
    {
        private Geometry m_geometry;

        /// <summary>
        /// Rejects a null geometry, so Geometry is never null for handlers of the Starting event.
        /// </summary>
        public GeometryEditMethodStartingEventArgs(Geometry geometry)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException();
            }

            this.m_geometry = geometry;
        }

        
        public Geometry Geometry
        {
            get { return this.m_geometry; }
        }
    }
}
