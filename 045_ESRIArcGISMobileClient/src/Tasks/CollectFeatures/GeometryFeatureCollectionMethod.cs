/*
 * Lets the user pick how to capture a feature's geometry, starts the chosen capture and reports
 * when it ends. When collection starts, a list of geometry collection methods is built, offered to
 * CreatingGeometryCollectionMethods handlers for changes, shown as items on a lazily built command
 * list page, and the app moves to that page. Choosing an item subscribes to that method's
 * Completed event, starts it on the current Feature and raises GeometryCollectionStarted. Its
 * completion, or a cancel on the page, ends in OnCompleted. The running method is held in
 * _currentMethod until it completes.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    internal class GeometryFeatureCollectionMethod :
        FeatureCollectionMethod
    {
        #region constructor

        public GeometryFeatureCollectionMethod()
        {
            this.Name = Properties.Resources.CollectGeometry;
            this.Description = Properties.Resources.CollectGeometryDescription;
            this.ImageSource = MobileApplication.LoadLocalImageResource("CollectFeatures36.png");
        }

        #endregion

        #region events

        public event EventHandler<CreatingGeometryCollectionMethodsEventArgs> CreatingGeometryCollectionMethods;
        public event EventHandler<GeometryCollectionStartedEventArgs> GeometryCollectionStarted;

        #endregion

        #region methods

        /// <summary>
        /// A feature with valid geometry is offered as a recollect and may finish without new
        /// capture; otherwise capture is needed before finishing.
        /// </summary>
        public override void Update(Feature feature)
        {
            if (feature == null)
                return;

            if (feature.HasValidGeometry)
            {
                Name = Properties.Resources.RecollectGeometry;
                Description = Properties.Resources.RecollectGeometryDescription;
                CanFinish = true;
            }
            else
            {
                Name = Properties.Resources.CollectGeometry;
                Description = Properties.Resources.CollectGeometryDescription;
                CanFinish = false;
            }
        }

        protected override void CollectionStarted()
        {
            List<GeometryCollectionMethod> collectionMethods = new List<GeometryCollectionMethod>();
            collectionMethods.Add(new SketchGeometryCollectionMethod());
            collectionMethods.Add(new GpsAveragingGeometryCollectionMethod());

            // Streaming is added only for a feature with a feature type whose layer holds
            // polylines, polygons or multipoints, so a point layer gets only sketch and GPS
            // averaging.
            if (this.Feature.FeatureType != null)
            {
                if (this.Feature.FeatureLayer.GeometryType == Geometries.GeometryType.Polyline ||
                    this.Feature.FeatureLayer.GeometryType == Geometries.GeometryType.Polygon ||
                    this.Feature.FeatureLayer.GeometryType == Geometries.GeometryType.MultiPoint)
                {
                    collectionMethods.Add(new GpsStreamingGeometryCollectionMethod());
                }
            }

            // Handlers receive this same list and can add, remove or null out entries before the
            // page is filled.
            this.OnCreatingGeometryCollectionMethods(collectionMethods);

            this.SelectCollectionMethodPage.CommandListItems.Clear();
            foreach (GeometryCollectionMethod method in collectionMethods)
            {
                // Null entries, which a handler may leave in the list, are skipped.
                if (method != null)
                    this.SelectCollectionMethodPage.CommandListItems.Add(
                        new CommandListPageItem(
                            this.SelectCollectionMethodCommand,
                            method.Name,
                            method,
                            null,
                            method.ImageSource, false));
            }

            // If handlers removed every method, no page is shown and nothing is started or
            // completed.
            if (this.SelectCollectionMethodPage.CommandListItems.Count < 1)
                return;

            CollectFeaturesTask collectFeaturesTask =
                MobileApplication.Current.FindTask(typeof(CollectFeaturesTask)) as CollectFeaturesTask;

            // The title set from this method's Name when the page was first built is replaced by
            // the collect features task's name when that task is found.
            if (collectFeaturesTask != null)
                this.SelectCollectionMethodPage.Title = collectFeaturesTask.Name;

            MobileApplication.Current.Transition(this.SelectCollectionMethodPage);
        }


        private CommandListPage _selectCollectionMethodPage;
        /// <summary>
        /// Built once and reused; the cancel handler is attached only at creation, so it is never
        /// added twice.
        /// </summary>
        private CommandListPage SelectCollectionMethodPage
        {
            get
            {
                if (_selectCollectionMethodPage == null)
                {
                    _selectCollectionMethodPage = new CommandListPage();
                    _selectCollectionMethodPage.ListOrientation = System.Windows.Controls.Orientation.Vertical;
                    _selectCollectionMethodPage.ListVerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Disabled;
                    _selectCollectionMethodPage.ListHorizontalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Auto;
                    _selectCollectionMethodPage.TextVisibility = System.Windows.Visibility.Visible;
                    _selectCollectionMethodPage.ImageVisibility = System.Windows.Visibility.Visible;

                    _selectCollectionMethodPage.Title = this.Name;
                    _selectCollectionMethodPage.Note = Properties.Resources.ChooseACollectionMethod;

                    _selectCollectionMethodPage.ClickCancel += new EventHandler(_selectCollectionMethodPage_ClickCancel);
                }

                return _selectCollectionMethodPage;
            }
        }

        private RelayCommand _selectCollectionMethodCommand;
        /// <summary>
        /// Created once; the parameter given on execution is passed to
        /// SelectCollectionMethodCommandExecute.
        /// </summary>
        private RelayCommand SelectCollectionMethodCommand
        {
            get
            {
                if (_selectCollectionMethodCommand == null)
                    _selectCollectionMethodCommand = new RelayCommand(param => this.SelectCollectionMethodCommandExecute(param));

                return _selectCollectionMethodCommand;
            }
        }

        private void OnCreatingGeometryCollectionMethods(IList<GeometryCollectionMethod> collectionMethods)
        {
            EventHandler<CreatingGeometryCollectionMethodsEventArgs> handler = this.CreatingGeometryCollectionMethods;

            if (handler != null)
                handler(this, new CreatingGeometryCollectionMethodsEventArgs(collectionMethods));
        }

        private void OnGeometryCollectionStarted(GeometryCollectionMethod method)
        {
            EventHandler<GeometryCollectionStartedEventArgs> handler = this.GeometryCollectionStarted;

            if (handler != null)
                handler(this, new GeometryCollectionStartedEventArgs(method));
        }

        private void _selectCollectionMethodPage_ClickCancel(object sender, EventArgs e)
        {
            // A cancel on the page reports a canceled completion and empties the list, so the next
            // start rebuilds it.
            this.OnCompleted(new GeometryCollectionCompletedEventArgs(sender as GeometryCollectionMethod, true));
            this.SelectCollectionMethodPage.CommandListItems.Clear();
        }

        private GeometryCollectionMethod _currentMethod;
        private void SelectCollectionMethodCommandExecute(object param)
        {
            _currentMethod = param as GeometryCollectionMethod;
            // A parameter that is not a GeometryCollectionMethod is ignored.
            if (_currentMethod == null)
                return;

            // Subscribing before starting means a method that completes at once is still caught.
            _currentMethod.Completed += new EventHandler<CanceledEventArgs>(_currentMethod_Completed);
            _currentMethod.StartGeometryCollection(this.Feature);

            this.OnGeometryCollectionStarted(_currentMethod);
            // Items are cleared after starting so the page keeps no stale methods.
            this.SelectCollectionMethodPage.CommandListItems.Clear();
        }

        private void _currentMethod_Completed(object sender, CanceledEventArgs e)
        {
            // Unsubscribing lets the same method object be chosen again later without duplicate
            // handlers.
            _currentMethod.Completed -= new EventHandler<CanceledEventArgs>(_currentMethod_Completed);
            _currentMethod = null;

            // Only a capture that was not canceled marks the feature as modified.
            if (e.Canceled == false)
                this.Modified = true;

            this.OnCompleted(new GeometryCollectionCompletedEventArgs(sender as GeometryCollectionMethod, e.Canceled));
        }
        #endregion
    }
}
