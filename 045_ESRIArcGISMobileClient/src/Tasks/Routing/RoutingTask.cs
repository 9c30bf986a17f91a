/*
 * Provides a routing task that lets the user build a list of stops, compute a route and read
 * directions, switching between a stops page and a directions page that share one lazily created
 * view model. Execute and RouteToOneFeature are the entry points: each checks its preconditions,
 * points both pages' PreviousPage at the current page, loads stops, then transitions to a page.
 * Stops carry over between runs through the project's CachedRoutingStops, which is rewritten from
 * the view model whenever either page's back button is clicked. Initialize registers a settings
 * page, and Uninitialize detaches the page handlers and removes that settings page.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Tasks.Routing;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Pages;

using ESRI.ArcGIS.Mobile.Client.Windows;

using Resources = ESRI.ArcGIS.Mobile.Client.Properties.Resources;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
	/// <summary>
	/// Routing Task 
	/// </summary>
	[Caption(typeof(Properties.Resources), "RoutingCaption")]
	public class RoutingTask : Task
	{
		#region Private Members

		/// <summary>
		/// Non-null only while registered in MobileApplication.Current.SettingsPages;
		/// AddSettingsPage sets it and Uninitialize removes and clears it.
		/// </summary>
		private RoutingSettingsPage _routingSettingsPage;
		/// <summary>
		/// Static, so every RoutingTask instance shares one image, loaded on the first read of
		/// LargeImageSource.
		/// </summary>
		private static ImageSource _largeImageSource = null;

		#endregion

		#region Public Properties

		/// <summary>
		/// Both pages are built with this same instance, so stops edited on the stops page are the
		/// ones routed and shown on the directions page.
		/// </summary>
		private RoutingViewModel _routingViewModel;
		/// <summary>
		/// Routing View Model
		/// </summary>
		public RoutingViewModel RoutingViewModel
		{
            get {
                if (_routingViewModel == null)
                    _routingViewModel = new RoutingViewModel();
                return _routingViewModel; 
            }
		}

        RoutingStopsPage _routingStopsPage = null;
        /// <summary>
        /// RoutingStopsPage
        /// </summary>
        public RoutingStopsPage RoutingStopsPage
        {
            get {
                if (_routingStopsPage == null)
                {
                    // Built once, and its handlers are attached only here, which is why
                    // Uninitialize detaches them only when the page exists.
                    _routingStopsPage = new RoutingStopsPage(this.RoutingViewModel);
                    _routingStopsPage.Title = this.Name;
                    _routingStopsPage.ClickBack += new EventHandler(_routingStopsPage_ClickBack);
                    _routingStopsPage.ClickRoute += new EventHandler(_routingStopsPage_ClickRoute);
                }
                return _routingStopsPage; 
            }
        }
        private RoutingDirectionsPage _routingDirectionsPage = null;
        /// <summary>
        /// RoutingDirectionsPage
        /// </summary>
        public RoutingDirectionsPage RoutingDirectionsPage
        {
            get
            {
                if (_routingDirectionsPage == null)
                {
                    // Like the stops page, it is created on first access and wired to this task's
                    // handlers once.
                    _routingDirectionsPage = new RoutingDirectionsPage(this.RoutingViewModel);
                    _routingDirectionsPage.Title = this.Name;
                    _routingDirectionsPage.ClickBack += new EventHandler(_routingDirectionsPage_ClickBack);
                    _routingDirectionsPage.ClickRefineStops += new EventHandler(_routingDirectionsPage_ClickRefineStops);
                }
                return _routingDirectionsPage;
            }
        }

        internal static ImageSource LargeImageSource
		{
			get
			{
                if (_largeImageSource == null)
                {
                    _largeImageSource = ESRI.ArcGIS.Mobile.Client.MobileApplication.LoadLocalImageResource("Route_B_32.png");
                }
                return _largeImageSource;
			}
		}

		#endregion

		#region Constructor
		/// <summary>
		/// Creates a new instance of Routing Task
		/// </summary>
		public RoutingTask()
		{
			this.Name = Resources.RoutingTaskCaption;
			base.Description = String.Empty;
		}

		#endregion

		#region Overriden Methods

		/// Gets any image that is associated with this Task
		protected override ImageSource GetImageSource()
		{
			return RoutingTask.LargeImageSource;
		}

		/// Initializes the Task.
		/// Called on startup only once.
		protected internal override void Initialize()
		{
			// The settings page is registered before the base initialization runs.
			this.AddSettingsPage();
			base.Initialize ();
		}

		protected internal override void OnOwnerInitialized ()
		{
		}

		protected internal override void Uninitialize()
		{
            if (_routingStopsPage != null)
            {
                // Removing with a newly created delegate works because delegates compare equal by
                // target and method.
                _routingStopsPage.ClickBack -= new EventHandler(_routingStopsPage_ClickBack);
                _routingStopsPage.ClickRoute -= new EventHandler(_routingStopsPage_ClickRoute);
            }
            if (_routingDirectionsPage != null)
            {
                _routingDirectionsPage.ClickBack -= new EventHandler(_routingDirectionsPage_ClickBack);
                _routingDirectionsPage.ClickRefineStops -= new EventHandler(_routingDirectionsPage_ClickRefineStops);
            }

			if (_routingSettingsPage != null)
			{
				// The field is nulled after removal so a later AddSettingsPage would create and
				// register a fresh page.
				MobileApplication.Current.SettingsPages.Remove(_routingSettingsPage);
				_routingSettingsPage = null;
			}
			base.Uninitialize ();
		}

        /// <summary>
        /// Executes the RoutingTask
        /// </summary>
		public override void Execute()
		{
            // Routing stops here with a warning when the routing service is not valid, before any
            // page is touched.
            if (!MobileApplication.Current.RoutingService.IsValid)
            {
                Client.Windows.MessageBox.ShowDialog(Client.Properties.Resources.PleaseSpecifyValidStreetmap, Client.Properties.Resources.Warning, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Both pages return to whatever page was showing when the task started.
            this.RoutingStopsPage.PreviousPage = MobileApplication.Current.CurrentPage;
            this.RoutingDirectionsPage.PreviousPage = MobileApplication.Current.CurrentPage;

            // Populate the stops on the stops page from the cache
            var cachedStops = MobileApplication.Current.Project.CachedRoutingStops;
            // With an empty cache the view model keeps the stops it already holds; otherwise its
            // geometry and stops are cleared and replaced with the cached stops in order.
            if (cachedStops.Count > 0)
            {
                this.RoutingStopsPage.ViewModel.Stops.Geometry.Clear();
                this.RoutingStopsPage.ViewModel.Stops.Clear();
                foreach (ESRI.ArcGIS.Mobile.Client.Tasks.Routing.Stop cachedStop in MobileApplication.Current.Project.CachedRoutingStops)
                {
                    this.RoutingStopsPage.ViewModel.Stops.Add(cachedStop);
                }
            }

            this.RoutingStopsPage.AllowCollectMultipleStops = true;
            MobileApplication.Current.Transition(this.RoutingStopsPage);
		}

        /// <summary>
        /// Routes the current gps or the center of the map to the 
        /// provided feature.
        /// </summary>
        /// <param name="feature"></param>
        internal void RouteToOneFeature(Feature feature)
        {
            if (feature == null)
                return;

            // Determine if GPS is providing values.
            var gps = MobileApplication.Current.GpsConnectionManager.Connection;
            Stop origin = null;
            // GPS is used as the origin only when the connection exists, is open and reports both
            // latitude and longitude as numbers.
            if (gps != null && gps.IsOpen && !Double.IsNaN(gps.Latitude) && !Double.IsNaN(gps.Longitude))
            {
                // Set gps as origin.
                Coordinate startCoordinate = new Coordinate(gps.Longitude, gps.Latitude);
                // GPS values are WGS84 longitude and latitude, so the coordinate is converted to
                // the map's spatial reference before becoming a stop.
                startCoordinate = MobileApplication.Current.Map.SpatialReference.FromWgs84(startCoordinate);
                origin = new Stop(startCoordinate);

                // In this path the disclaimer is asked for here; without GPS it is asked later,
                // when the user clicks Route on the stops page.
                if (!DisclaimerConfirmed())
                    return;
            }

            // Prepare and verify stop list sharing.
            if (MobileApplication.Current.Project.CachedRoutingStops.Count > 0)
            {
                // Answering No returns with the cache and stop list unchanged; Yes clears both
                // before the destination is added.
                MessageBoxResult result = Client.Windows.MessageBox.ShowDialog(null, Client.Properties.Resources.ConfirmOverwriteExistingStopListMessage, Client.Properties.Resources.ConfirmRemoveAllFromWorklistCaption, MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result == MessageBoxResult.No)
                    return;

                MobileApplication.Current.Project.CachedRoutingStops.Clear();
                RoutingViewModel.Stops.Clear();
            }

            this.RoutingStopsPage.PreviousPage = MobileApplication.Current.CurrentPage;
            this.RoutingDirectionsPage.PreviousPage = MobileApplication.Current.CurrentPage;

            // Add destination stop to stop collection.
            var destination = new ESRI.ArcGIS.Mobile.Client.Tasks.Routing.Stop(feature.Geometry.Extent.Center) { Name = feature.DisplayName };
            RoutingViewModel.Stops.Add(destination);

            // If was able to determine current position, insert origin stop to head of stop list.
            if (origin != null)
            {
                // Putting the origin at index 0 makes the route run from the current position to
                // the feature.
                RoutingViewModel.Stops.Insert(0, origin);
                if (CalculateRoute())
                    MobileApplication.Current.Transition(RoutingDirectionsPage);

                // The origin is removed whether or not routing succeeded, so the stop list keeps
                // only the destination and the GPS position is never cached.
                RoutingViewModel.Stops.RemoveAt(0);
            }
            else // Otherwise let the user pick a stop.
            {
                // Without an origin, the stops page opens in single-stop mode so the user supplies
                // the missing stop.
                this.RoutingStopsPage.AllowCollectMultipleStops = false;
                MobileApplication.Current.Transition(this.RoutingStopsPage);
            }
        }

        #endregion

        #region Routing event handlers

        void _routingStopsPage_ClickBack(object sender, EventArgs e)
        {
            // Caching on back lets the next Execute restore the same stops.
            CacheRoutingStops();
        }

        /// <summary>
        /// Confirms the user has seen the routing disclaimer.
        /// </summary>
        /// <returns></returns>
        bool DisclaimerConfirmed()
        {
            // Was not confirmed previously.
            if (!MobileApplication.Current.Settings.RoutingDisclaimerConfirmed)
            {
                // Show disclaimer and have the user confirm user understands.
                var disclaimerWindow = new RoutingDisclaimerWindow() { Owner = Application.Current.MainWindow };
                bool? result = disclaimerWindow.ShowDialog();
                // ShowDialog yields null or false when the window closes without acceptance; both
                // count as refusal.
                if (result != null && (bool)result)
                {
                    MobileApplication.Current.Settings.RoutingDisclaimerConfirmed = true;
                    return true;
                }

                // User did not confirm. Not safe to proceed.
                MobileApplication.Current.Settings.RoutingDisclaimerConfirmed = false;
                return false;
            }

            return true;
        }

        void _routingStopsPage_ClickRoute(object sender, EventArgs e)
        {
            // If the disclaimer is refused, no route is calculated and the page does not change.
            if (!DisclaimerConfirmed())
                return;

            if (CalculateRoute())
                MobileApplication.Current.Transition(this.RoutingDirectionsPage);
        }

        void _routingDirectionsPage_ClickBack(object sender, EventArgs e)
        {
            CacheRoutingStops();
        }

        void _routingDirectionsPage_ClickRefineStops(object sender, EventArgs e)
        {
            // Directions are cleared before returning to the stops page, which is opened in
            // multiple-stop mode for editing.
            this.RoutingViewModel.ClearDirectionsCommand.Execute(null);
            this.RoutingStopsPage.AllowCollectMultipleStops = true;
            MobileApplication.Current.Transition(this.RoutingStopsPage);
        }

        void CacheRoutingStops()
        {
            // The cache is cleared and refilled in view-model order, so it mirrors the current
            // list exactly; an empty list leaves the cache empty.
            MobileApplication.Current.Project.CachedRoutingStops.Clear();
            foreach (var stop in this.RoutingViewModel.Stops)
            {
                MobileApplication.Current.Project.CachedRoutingStops.Add(stop);
            }
        }

        bool CalculateRoute()
        {
            try
            {
                // Any exception thrown while calculating is treated as no route found and reported
                // to the user instead of propagating.
                this.RoutingViewModel.CalculateRouteCommand.Execute(null);
            }
            catch (Exception)
            {
                string dist;
                // The tolerance is treated as feet: for metric it is multiplied by 0.3048 and
                // truncated, so 100 gives (int)30.48 = 30 and "30 meters"; otherwise 100.7
                // truncates to "100 feet".
                if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
                    dist = ((int)(MobileApplication.Current.Settings.StreetMapTolerance * 0.3048)).ToString() + " meters";
                else
                    dist = ((int)(MobileApplication.Current.Settings.StreetMapTolerance)).ToString() + " feet"; 
                // The tolerance text fills the placeholder of the resource message, and false
                // tells callers not to transition.
                string message = string.Format(Client.Properties.Resources.NoRouteCouldBeFound, dist);
                Client.Windows.MessageBox.ShowDialog(Application.Current.MainWindow, message, Client.Properties.Resources.NoRoute, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }
            return true;
        }

        #endregion

        #region RoutingTask Private Methods
        private void AddSettingsPage()
        {
            // This method must be run on the dispatcher thread.
            if (!MobileApplication.Current.Dispatcher.CheckAccess())
            {
                // Invoke blocks until the re-entered call has run on the dispatcher thread, and
                // this call then returns without repeating the work.
                MobileApplication.Current.Dispatcher.Invoke(new System.Threading.ThreadStart(() => this.AddSettingsPage()));
                return;
            }

            // This application level setting page is only add once
            if (_routingSettingsPage == null)
            {
                _routingSettingsPage = new RoutingSettingsPage();
                MobileApplication.Current.SettingsPages.Add(_routingSettingsPage);
            }
        }
        #endregion
    }
}
