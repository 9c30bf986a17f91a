using System;
using System.Collections.Generic;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Represents a custom collection of Features, which keeps it self up to date
    /// with the cache. If features are deleted from the cache, they are removed from
    /// the collection, if features' attribute values are changed from the cache, they
    /// are updated as well.
    /// </summary>
    /// <typeparam name="T">Any type that derives from Feature.</typeparam>
    public partial class FeatureCollection<T> : BindingList<T>, IDisposable where T : Feature
    {        
        /// <summary>
        /// The handler is kept in a field so Dispose can unsubscribe the same delegate that was
        /// subscribed.
        /// </summary>
        EventHandler<FeaturesChangedEventArgs> _featureChangedEventHandler;
        bool _suspendChangeEvents;        
        private bool _disposed;

        /// <summary>
        /// Instantiates and initializes a new instance of the <see cref="FeatureCollection"/> class.
        /// The columns for the table are created with default settings.
        /// </summary>
        public FeatureCollection()
        {
            // Deleted features are removed by default; when this is false, only features with an
            // fid of zero or more are marked as deleted and stay listed.
            AutoRemoveDeletedFeatures = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether we should automatically remove deleted features
        /// from the collection past it's intiial creation.
        /// </summary>  
        public Boolean AutoRemoveDeletedFeatures
        {
            get;
            set;
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            // Subscription to the project's FeaturesChanged is lazy and happens on the first list
            // change, even a suppressed one; a collection that never changes is never subscribed.
            if (_featureChangedEventHandler == null)
            {
                _featureChangedEventHandler = MobileCacheFeaturesChanged;
                MobileApplication.Current.Project.FeaturesChanged += _featureChangedEventHandler;
            }

            // The subscription check runs before this return so that bulk updates still hook up
            // the cache handler.
            if ( _suspendChangeEvents)
                return;

            base.OnListChanged(e);

        }

        /// <summary>
        /// Adds the specific features to the collection.
        /// </summary>
        /// <param name="features">An <see cref="IEnumerable{Feature}"/> collection</param>       
        public void AddFeatures(IEnumerable<T> features)
        {
            if (features == null)
                return;
            // One Reset is raised by EndUpdate in place of one event per added feature.
            BeginUpdate();
            try
            {
                foreach (T feature in features)
                {
                    AddFeature(feature);
                }
            }
            finally 
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Temporary stops updates from notifying the grid control's update.
        /// </summary>
        public void BeginUpdate()
        {
            _suspendChangeEvents = true;
        }

        /// <summary>
        /// Enables re-updating the grid control.
        /// </summary>
        public void EndUpdate()
        {
            _suspendChangeEvents = false;
            // EndUpdate always raises Reset, even when nothing changed, and nested Begin/End calls
            // are not counted: the first EndUpdate resumes events.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        // Occurs when the cache has changed.
        // Changes to a DataGrid will not update unless the DataSource is re-assigned.
        private void MobileCacheFeaturesChanged(object sender, FeaturesChangedEventArgs e)
        {
            bool performedAction = false;
            // Only the first matching feature starts a batch; if no fid matches, no update begins
            // and no Reset is raised.
            if (e.FeaturesChangedType == FeaturesChangedType.Updated || e.FeaturesChangedType == FeaturesChangedType.Inserted)
            {
                // all features that are updated or inserted, simply refresh
                foreach (int fid in e.Fids)
                {
                    // feature ids are negative if the features are inserted.
                    // First try to find a feature with that fid in the FeatureCollection.
                    Feature currentFeature = (Feature)Find(e.FeatureSource.Name, fid);
                    if (currentFeature == null)
                        continue;
                    // if a feature with that fid exists, we have something to perform
                    if (!performedAction)
                    {
                        performedAction = true;
                        BeginUpdate();
                    }

                    currentFeature.Refresh();
                }                            
            }
            else if (e.FeaturesChangedType == FeaturesChangedType.Deleted)
            {
                foreach (int fid in e.Fids)
                {
                    // feature ids are negative (local) if the features are inserted.
                    // First try to find a feature with that fid in the FeatureCollection.
                    T currentFeature = Find(e.FeatureSource.Name, fid);
                    if (currentFeature == null)
                        continue;
                    // if a feature with that fid exists, we have something to perform
                    if (!performedAction)
                    {
                        performedAction = true;
                        BeginUpdate();
                    }
                    // Remove goes through the BindingList path; the other branches call
                    // base.Remove directly.
                    if (AutoRemoveDeletedFeatures)
                    {
                        Remove(currentFeature);
                    }
                    else if (fid >= 0)
                    {
                        currentFeature.SetAsDeleted();
                    }
                    else
                    {
                        base.Remove(currentFeature);
                    }
                }                
            } 
            else if (e.FeaturesChangedType == FeaturesChangedType.FSDetach)
            {
                foreach (int fid in e.Fids)
                {
                    // feature ids are negative if the features are inserted.
                    // First try to find a feature with that fid in the FeatureCollection.
                    T currentFeature = Find(e.FeatureSource.Name, fid);
                    if (currentFeature == null)
                        continue;
                    // if a feature with that fid exists, we have something to perform
                    if (!performedAction)
                    {
                        performedAction = true;
                        BeginUpdate();
                    }                   
                    base.Remove(currentFeature);
                }
            }
            else if (e.FeaturesChangedType == FeaturesChangedType.Edited)
            {
                foreach (int fid in e.Fids)
                {
                    // feature ids are negative if the features are inserted.
                    // First try to find a feature with that fid in the FeatureCollection.
                    T currentFeature = Find(e.FeatureSource.Name, fid);
                    if (currentFeature == null)
                        continue;
                    // if a feature with that fid exists, we have something to perform
                    if (!performedAction)
                    {
                        performedAction = true;
                        BeginUpdate();
                    }
                    // An fid below zero here means a local feature that was attached without
                    // changes, so it leaves the list.
                    if (fid >= 0)
                    {
                        currentFeature.Refresh();
                    }
                    else // if the fid is <0 it has been attached however wasn't changed, so remove it from the collection
                    {
                        base.Remove(currentFeature);
                    }
                }
            }
            else if (e.FeaturesChangedType == FeaturesChangedType.ConclusiveAttached)
            {
                // Fids and NewFids are read in parallel by index, so both lists must have the same
                // length and order.
                for (int i = 0; i < e.Fids.Count; i++)
                {
                    int oldFeatureId = e.Fids[i];
                    Feature currentFeature = Find(e.FeatureSource.Name, oldFeatureId);
                    // A fid with no match is skipped, and the loop goes on with the later fids in
                    // the event.
                    if (currentFeature == null)
                        continue;
                    if ( !performedAction )
                    {
                        performedAction = true;
                        BeginUpdate();
                    }                    
                    // An old fid of zero or more is already server-backed and only needs a
                    // refresh; otherwise the local fid is replaced by NewFids[i], for example -3
                    // becoming 1207.
                    if (oldFeatureId > 0)
                    {
                        currentFeature.Refresh();
                    } 
                    else // update the object id
                    {                        
                        currentFeature.UpdateObjectId(e.NewFids[i]);                                                
                    }
                    
                }                
                    
            }
            // End update and notifier the grid of changes
            if ( performedAction )
                EndUpdate();
        }        
        
        /// <summary>
        /// Adds the range.
        /// </summary>
        /// <param name="fc">The fc.</param>
        public void AddRange(IEnumerable<T> fc)
        {
            _suspendChangeEvents = true;
            // The cast assumes Items is backed by a List<T>. This path skips AddFeature's null and
            // duplicate checks, so a null or repeated feature is added as it is.
            List<T> list = (List<T>)Items;
            list.AddRange(fc);
            _suspendChangeEvents = false;
            // A single Reset replaces the per-item events that were never raised for the added
            // range.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);            
        }

        // The bulk of the clean-up code is implemented in Dispose(bool)
        private void Dispose(bool disposing)
        {
            // A second call does nothing; _disposed is set in finally so a failed unsubscribe
            // still marks the collection as disposed.
            if (_disposed) return;
            try
            {
                if (disposing)
                {
                    // Events are suppressed so that Clear raises no ListChanged, since that would
                    // also resubscribe to the cache event through OnListChanged.
                    _suspendChangeEvents = true;
                    // Dispose managed resources.
                    MobileApplication.Current.Project.FeaturesChanged -= _featureChangedEventHandler;
                    base.Clear();
                }
            }
            finally 
            {
                _disposed = true;
            }
        }

        /// <summary>
        /// Finds the specified feature within the collection.
        /// </summary>
        /// <param name="featureSourceName">Name of the feature source.</param>
        /// <param name="objectId">The object id.</param>
        /// <returns></returns>
        public T Find(string featureSourceName, int objectId)
        {
            // A linear scan runs on every lookup, so per-fid lookups in MobileCacheFeaturesChanged
            // cost O(fids × items).
            foreach (var item in Items)
            {
                if (item.ObjectId == objectId && featureSourceName == item.FeatureSource.Name)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Finds the specified feature within the collection
        /// </summary>
        /// <param name="featureSource">The feature source.</param>
        /// <param name="objectId">The object id.</param>
        /// <returns></returns>
        public T Find(FeatureSource featureSource, int objectId)
        {
            foreach (var item in Items)
            {
                // Sources are compared by reference here and by name in the other overload, so two
                // source objects with the same name match only there.
                if (item.ObjectId == objectId && featureSource == item.FeatureSource)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Adds the feature to the collection.
        /// If feature already exists, it is not added.
        /// </summary>
        /// <param name="feature">The feature.</param>
        public void AddFeature(T feature)
        {
            if (feature == null)
                throw new ArgumentNullException("feature");
            // ensure that a feature with this source and object id doesn't exist
            if (Find(feature.FeatureSource.Name, feature.ObjectId) != null)
                return; // feature already exists

            base.Add(feature);                        
        }

        /// <summary>
        /// The instance with the same key is removed, which need not be the object passed in.
        /// </summary>
        public void RemoveFeature(T feature)
        {
            if (feature == null)
                throw new ArgumentNullException("feature");

            T findFeature = Find(feature.FeatureSource.Name, feature.ObjectId);
            if (findFeature != null)
                base.Remove(findFeature);
        }
    }
}
