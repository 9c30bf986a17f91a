using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Base class for a data source that turns data items into graphics.
    /// </summary>
    public abstract class GraphicsDataSource : DependencyObject, IEnumerable<Graphic>, INotifyCollectionChanged
    {
        #region Private Members
        /// <summary>
        /// Strongly typed collection of GraphicsDataSource.DataObject.
        /// </summary>
        private List<DataObject> DataPoints = new List<DataObject>();

        /// <summary>
        /// A weak listener keeps the source collection from holding this data source alive through
        /// its CollectionChanged event.
        /// </summary>
        private WeakEventListener<GraphicsDataSource, object, NotifyCollectionChangedEventArgs> _weakEventListener;
        private Binding _selectionBinding;
        #endregion

        #region Implementation of IEnumerable

        ///<summary>
        ///Returns an enumerator that iterates through a collection.
        ///</summary>
        ///
        ///<returns>
        ///An <see cref="T:System.Collections.IEnumerator"></see> object that can be used to iterate through the collection.
        ///</returns>
        ///<filterpriority>2</filterpriority>
        IEnumerator<Graphic> IEnumerable<Graphic>.GetEnumerator()
        {
            if (DataPoints != null)
            {
                foreach (DataObject dp in DataPoints)
                {
                    yield return dp.Graphic;
                }
            }
        }

        ///<summary>
        ///Returns an enumerator that iterates through a collection.
        ///</summary>
        ///
        ///<returns>
        ///An <see cref="T:System.Collections.IEnumerator"></see> object that can be used to iterate through the collection.
        ///</returns>
        ///<filterpriority>2</filterpriority>
        IEnumerator IEnumerable.GetEnumerator()
        {
            if (DataPoints != null)
            {
                foreach (DataObject dp in DataPoints)
                {
                    yield return dp.Graphic;
                }
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphicsDataSource" /> class.
        /// </summary>
        public GraphicsDataSource()
        {
        }

        #region ItemsSource property

        /// <summary>
        /// Identifies the <see cref="ItemsSource"/> dependency propety.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(GraphicsDataSource),
            new PropertyMetadata(OnItemsSourcePropertyChanged));

        /// <summary>
        /// Gets or sets the collection used to generate the content of the <see cref="GraphicsDataSource"/>.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// ItemsSource property changed handler.
        /// </summary>
        /// <param name="d">GraphicsDataSource that changed its ItemsSource.</param>
        /// <param name="e">Event args.</param>
        private static void OnItemsSourcePropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            GraphicsDataSource graphicsDataSource = (GraphicsDataSource)d;
            IEnumerable newValue = (IEnumerable)e.NewValue;
            IEnumerable oldValue = (IEnumerable)e.OldValue;

            // Remove handler for oldValue.CollectionChanged
            if (oldValue != null)
            {
                INotifyCollectionChanged oldValueINotifyCollectionChanged = oldValue as INotifyCollectionChanged;
                // Only a collection that raises change notifications ever had a listener attached,
                // so the detach is tied to that case.
                if (null != oldValueINotifyCollectionChanged && null != graphicsDataSource._weakEventListener)
                {
                    graphicsDataSource._weakEventListener.Detach();
                    graphicsDataSource._weakEventListener = null;
                }
            }

            // Add handler for newValue.CollectionChanged (if possible)
            if (newValue != null)
            {
                INotifyCollectionChanged newValueINotifyCollectionChanged = newValue as INotifyCollectionChanged;
                if (newValueINotifyCollectionChanged != null)
                {
                    graphicsDataSource._weakEventListener = new WeakEventListener<GraphicsDataSource, object, NotifyCollectionChangedEventArgs>(graphicsDataSource);
                    graphicsDataSource._weakEventListener.OnEventAction = (instance, source, eventArgs) => instance.ItemsSourceCollectionChanged(source, eventArgs);
                    // The detach action captures the new collection so the handler can later be
                    // removed from the same instance it was added to.
                    graphicsDataSource._weakEventListener.OnDetachAction = (weakEventListener) => newValueINotifyCollectionChanged.CollectionChanged -= weakEventListener.OnEvent;
                    newValueINotifyCollectionChanged.CollectionChanged += graphicsDataSource._weakEventListener.OnEvent;
                }
            }

            // Send CollectionChanged with the changes
            graphicsDataSource.Refresh();
        }

        /// <summary>
        /// Event raised when a collection change occurs on the Items collection.
        /// </summary>
        /// <param name="sender">The source of the collection changed event.</param>
        /// <param name="e">The event data describing the collection change.</param>
        private void ItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnItemsSourceCollectionChanged(ItemsSource, e);
        }

        /// <summary>
        /// Called when a collection change occurs on the Items collection.
        /// </summary>
        /// <param name="collection">The source collection.</param>
        /// <param name="e">The event data describing the collection change.</param>
        protected virtual void OnItemsSourceCollectionChanged(IEnumerable collection, NotifyCollectionChangedEventArgs e)
        {
            // Matching is by equality on the data context; already-processed points are excluded
            // so duplicate equal items in the old list each map to a distinct data point.
            if (e.Action == NotifyCollectionChangedAction.Replace)
            {
                // In the case of a replace, we have to loop over the old items
                // to get the corresponding data point and replace it.
                IList<DataObject> processedPoint = new List<DataObject>();
                for (int index = 0; index < e.OldItems.Count; index++)
                {
                    DataObject dp = (from d in DataPoints
                                     where object.Equals(e.OldItems[index], d.DataContext)
                                     select d).Except(processedPoint).FirstOrDefault();

                    if (dp != null)
                    {
                        processedPoint.Add(dp);

                        DataObject newDp = CreateAndPrepareDataPoint(e.NewItems[index]);
                        // The replacement is written at the position of the matched data point,
                        // which need not match the index in the source collection.
                        int dpIndex = DataPoints.IndexOf(dp);
                        DataPoints[dpIndex] = newDp;

                        if (null != CollectionChanged)
                        {
                            CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, newDp.Graphic, dp.Graphic, dpIndex));
                        }
                    }
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Remove)
            {
                // Move falls through all branches and is ignored, so graphic order can drift from
                // the source after a move.
                LoadDataPoints(e.NewItems, e.OldItems);
            }
            else if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Remove all data points.
                DataPoints.Clear();

                // Notify that the graphics should be removed as well
                if (null != CollectionChanged)
                {
                    // Clearing first and announcing Reset lets listeners drop every graphic before
                    // Refresh re-adds them; old data contexts are gone, so Refresh has nothing
                    // left to remove.
                    CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                }

                // Reload data points
                Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Changing the binding rebuilds every data point, because the binding is only applied when
        /// a point is prepared.
        /// </summary>
        public Binding IsSelectedBinding 
        { 
            get
            {
                return _selectionBinding;
            }
            set
            {
                if (value != _selectionBinding)
                {
                    _selectionBinding = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Refreshes the <see cref="GraphicsDataSource"/>.
        /// </summary>
        public void Refresh()
        {
            try
            {
                // Reset map collection
                IEnumerable source = ItemsSource;
                // The current data contexts are snapshotted into a list before LoadDataPoints
                // removes from the same list of data points.
                LoadDataPoints(source, (from dataPoint in DataPoints select dataPoint.DataContext).ToList());
            }
            catch
            {
                // In the designer, failures from partial bindings or data are swallowed so the
                // design surface can still render; at run time they propagate.
                if (DesignerProperties.GetIsInDesignMode(this))
                    return;
                throw;
            }
        }

        /// <summary>
        /// Sets the data context of the data point and binds its selection state.
        /// </summary>
        /// <param name="dataPoint">Target DataObject</param>
        /// <param name="dataContext">Data source</param>
        protected virtual void PrepareDataPoint(DataObject dataPoint, object dataContext)
        {
            // Set data context
            dataPoint.DataContext = dataContext;
            if (null != IsSelectedBinding)
            {
                dataPoint.SetBinding(DataObject.SelectedProperty, IsSelectedBinding);
            }
        }

        #region Load Data Points
        /// <summary>
        /// Updates the data points to be representative of the data specified in the new and
        /// old items collections.
        /// </summary>
        /// <param name="newItems">The new collection of items.</param>
        /// <param name="oldItems">The old collection of items.</param>
        protected void LoadDataPoints(IEnumerable newItems, IEnumerable oldItems)
        {
            IList<DataObject> oldDataPoints = new List<DataObject>();
            List<int> oldIndices = new List<int>();

            // Remove data points for the old data contexts
            if (oldItems != null)
            {
                foreach (object dataContext in oldItems)
                {
                    // Lookup by equality finds the first matching point, so duplicate equal items
                    // are removed one per occurrence.
                    DataObject graphicsDataSourceDataPoint = GetDataPoint(dataContext);
                    if (graphicsDataSourceDataPoint != null)
                    {
                        // The index is captured before removal so the Remove notification reports
                        // where the graphic was.
                        int oldIndex = DataPoints.IndexOf(graphicsDataSourceDataPoint);
                        DataPoints.Remove(graphicsDataSourceDataPoint);
                        oldDataPoints.Add(graphicsDataSourceDataPoint);
                        oldIndices.Add(oldIndex);
                    }
                }
            }

            // Add data points for the new data contexts
            IList<DataObject> newDataPoints = new List<DataObject>();
            if (newItems != null)
            {
                foreach (object dataContext in newItems)
                {
                    DataObject graphicsDataSourceDataPoint = AddObject(dataContext);
                    if (graphicsDataSourceDataPoint != null)
                    {
                        newDataPoints.Add(graphicsDataSourceDataPoint);
                    }
                }
            }

            // Notifications are sent only after all removals and additions, so Add indices reflect
            // the final list.
            OnDataPointsChanged(newDataPoints, oldDataPoints, oldIndices);
        }

        /// <summary>
        /// Gets the logical representation of the specified data context.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <returns>The corresponding DataPoint or null if there is no representation.</returns>
        protected virtual DataObject GetDataPoint(object dataContext)
        {
            return (from dp in DataPoints
                    where object.Equals(dataContext, dp.DataContext)
                    select dp).FirstOrDefault();
        }

        /// <summary>
        /// Notifies listeners that the collection of data points has been updated.
        /// </summary>
        /// <param name="newDataPoints">The new data points.</param>
        /// <param name="oldDataPoints">The old data points.</param>
        /// <param name="oldIndices">The indices the old data points were removed from.</param>
        private void OnDataPointsChanged(IList<DataObject> newDataPoints, IList<DataObject> oldDataPoints, IList<int> oldIndices)
        {
            NotifyCollectionChangedEventHandler handler = CollectionChanged;
            if (null != handler)
            {
                // Prepare CollectionChangedEventArgs for removed data points
                int index = 0;
                foreach (DataObject dataPoint in oldDataPoints)
                {
                    int oldIndex = oldIndices[index];
                    handler(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, (Graphic)dataPoint.Graphic, oldIndex));
                    index++;
                }

                // Prepare CollectionChangedEventArgs for new data points
                foreach (DataObject dataContext in newDataPoints)
                {
                    // New points are always appended, so their reported index is the end of the
                    // list at notification time.
                    handler(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, (Graphic)dataContext.Graphic, DataPoints.IndexOf(dataContext)));
                }
            }
        }

        /// <summary>
        /// Determines whether a data point should be created for this object or not.
        /// </summary>
        /// <param name="dataContext">Data object from the ItemsSource</param>
        /// <returns>Create a data point</returns>
        protected virtual bool ShouldCreateDataPoint(object dataContext)
        {
            return true;
        }

        /// <summary>
        /// Create a new DataPoint and add it to the DataPoint collection
        /// </summary>
        /// <param name="dataContext">Give the created DataObject a reference to that object</param>
        private DataObject AddObject(object dataContext)
        {
            if (ShouldCreateDataPoint(dataContext))
            {
                DataObject dataPoint = CreateAndPrepareDataPoint(dataContext);
                AddDataPoint(dataPoint);
                return dataPoint;
            }
            return null;
        }

        /// <summary>
        /// Add a new DataObject to the DataPoint collection
        /// </summary>
        /// <param name="dataPoint">Give the created DataObject a reference to that object</param>
        private void AddDataPoint(DataObject dataPoint)
        {
            DataPoints.Add(dataPoint);
        }
        #endregion

        #region DataObject

        /// <summary>
        /// When overridden in a derived class, creates a new <see cref="DataObject"/> for the specified context.
        /// </summary>
        /// <param name="dataContext">The data context for which to create a data object.</param>
        /// <returns>The new <see cref="DataObject"/>.</returns>
        protected abstract DataObject CreateDataPoint(object dataContext);

        /// <summary>
        /// Creation and preparation stay paired so every data point gets its context and bindings
        /// before it joins the list.
        /// </summary>
        private DataObject CreateAndPrepareDataPoint(object dataContext)
        {
            DataObject newDataPoint = CreateDataPoint(dataContext);
            PrepareDataPoint(newDataPoint, dataContext);
            return newDataPoint;
        }

        ///<summary>
        ///Occurs when the collection changes.
        ///</summary>
        ///
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// A data object that can be displayed on the map.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public abstract class DataObject : System.Windows.Controls.Control
        {
            public DataObject()
            {
                // Each data object owns exactly one graphic for its lifetime; the graphic is what
                // listeners receive.
                Graphic = new Graphic();
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public Graphic Graphic { get; private set; }

            public ESRI.ArcGIS.Client.Geometry.Geometry Geometry 
            { 
                get { return Graphic.Geometry; }
                protected set { Graphic.Geometry = value; } 
            }

            /// <summary>
            /// The property is declared as double but registered as bool, so values are converted
            /// between the two types.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public double Selected 
            {
                get { return Convert.ToDouble((bool)GetValue(SelectedProperty)); }
                set { SetValue(SelectedProperty, value != 0); } 
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static readonly DependencyProperty SelectedProperty = DependencyProperty.Register("Selected",
                typeof(bool), typeof(DataObject),
                new PropertyMetadata(false, OnSelectedPropertyChanged));

            private static void OnSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                DataObject dataObject = (DataObject)d;
                bool newValue = (bool)e.NewValue;
                // The graphic's selection mirrors this property, which is driven by the selection
                // binding.
                dataObject.Graphic.Selected = newValue;
            }
        }

        #endregion
    }
}
