/*
 * Command objects for the map and layer UI. Most of them check the type of the command parameter,
 * then either act directly or raise an event whose handlers do the work. GoToLayerCommand also
 * holds static helpers for zooming: they merge geometry extents, pad a flat extent, fit it to the
 * map's aspect ratio, push its resolution into a layer's visible range, and then zoom or pan. When
 * the spatial references differ, the extent is first projected through a geometry service.
 * LoginToArcGISCommand runs a chained sign-in (token, user information, portal information) where
 * each step starts only when the previous one reports no error, and it reports busy state and
 * completion or failure back to the login control.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;
using ESRI.ArcGIS.Mapping.PlaceNameLookup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Graphic = ESRI.ArcGIS.Client.Graphic;
using ESRI.ArcGIS.Client.Toolkit.Primitives;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Extended PresentationTranslator command to open portal url.
    /// </summary>
    public class OpenWebMapCommand : ICommand
    {
        /// <summary>
        /// Instantiates a command to open portal url
        /// </summary>
        public OpenWebMapCommand()
        {
        }

        /// <summary>
        /// Defines the method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command.  If the command does not require data to be passed, this object can be set to null.</param>
        public bool CanExecute(object parameter)
        {
            // Always true; the parameter checks live in Execute, so invoking the command with an
            // unsuitable parameter simply does nothing.
            return true;
        }

        /// <summary>
        /// Occurs when changes occur that affect whether or not the command should execute.
        /// <see cref="CanExecute"/>
        /// </summary>
        #pragma warning disable 67
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="parameter">Data used by the command.  If the command does not require data to be passed, this object can be set to null.</param>
        public void Execute(object parameter)
        {
            // Nothing happens unless the parameter is a Map whose web map info carries an item id.
            Map map = parameter as Map;
            if (map == null || MapExtensibility.GetWebMapInfo(map).ItemId == null)
                return;

            // open the map in the user's default browser
            ApplicationUtils.DisplayServiceDetailsInBrowser(map);
        }
    }

    /// <summary>
    /// Sets a layer's progress status to Continue and switches progress monitoring back on for that
    /// layer.
    /// </summary>
    internal class RetryLookupLocationsCommand : ICommand
    {
        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            // Only a Layer parameter enables the command; null or any other type disables it.
            if (parameter is Layer)
                return true;

            return false;
        }

        public event EventHandler CanExecuteChanged
        {
            // Routing the event through CommandManager.RequerySuggested lets WPF re-query
            // CanExecute on its own, after input or focus changes, without this class ever raising
            // it.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            Layer layer = parameter as Layer;
            if (layer != null)
            {
                // A layer that has no progress object is left untouched.
                LayerProgress progress = LayerExtensibility.GetProgress(layer);
                if (progress != null)
                {
                    progress.Status = LayerProgress.StatusEnum.Continue;
                    LayerExtensibility.SetIsMonitoringProgress(layer, true);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Arguments used by the LayerCommand events.
    /// </summary>
    public class LayerEventArgs : EventArgs
    {

        /// <summary>
        /// Gets or sets the layer the command is executed on.
        /// </summary>
        public Layer Layer { get; set; }

        /// <summary>
        /// Initiallizes a new instance of the LayerEventArgs class.
        /// </summary>
        /// <param name="layer">The layer to be stored in the Layer property</param>
        public LayerEventArgs(Layer layer)
        {
            this.Layer = layer;
        }
    }

    /// <summary>
    /// Wraps an action that takes a GraphicsLayer. CanExecute is always true and CanExecuteChanged
    /// is never raised, so bound controls stay enabled.
    /// </summary>
    public class LayerCommand : ICommand
    {
        //Action performed by the LayerCommand
        private Action<GraphicsLayer> executed;

        public LayerCommand(Action<GraphicsLayer> executed)
        {
            //Save executed parameter to local field
            this.executed = executed;
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;


        /// <summary>
        /// The parameter is cast with as, so anything that is not a GraphicsLayer reaches the
        /// action as null; with no action stored, nothing runs.
        /// </summary>
        public void Execute(object parameter)
        {
            //Perform action defined in the LayerCommand
            if (executed != null)
                this.executed(parameter as GraphicsLayer);
        }

        #endregion
    }

    /// <summary>
    /// Same as LayerCommand, except that a clustering embedded feature layer is swapped for its
    /// styling helper before the action runs.
    /// </summary>
    public class StyleAndGroupingLayerCommand : ICommand
    {
        //Action performed by the LayerCommand
        private Action<GraphicsLayer> executed;

        public StyleAndGroupingLayerCommand(Action<GraphicsLayer> executed)
        {
            //Save executed parameter to local field
            this.executed = executed;
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;


        public void Execute(object parameter)
        {
            //Perform action defined in the LayerCommand
            if (executed != null)
            {
                // The action receives StylingHelper instead of the clustering layer itself; if the
                // helper is not a GraphicsLayer, the cast below passes null.
                if (parameter is ClusteringEmbeddedFeatureLayer)
                {
                    parameter = (parameter as ClusteringEmbeddedFeatureLayer).StylingHelper;
                }
                this.executed(parameter as GraphicsLayer);
            }
        }

        #endregion
    }

    /// <summary>
    /// Execute only raises Executed with the layer, leaving the navigation to handlers. The static
    /// methods compute and apply a zoom extent for a set of graphics or geometries.
    /// </summary>
    public class GoToLayerCommand : ICommand
    {
        #region Properties
        /// <summary>
        /// This event occurs when the GotoCommand has executed.
        /// </summary>
        public event EventHandler<LayerEventArgs> Executed;
        #endregion

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Parameters that are not layers are ignored, and with no handler attached the command has
        /// no effect.
        /// </summary>
        public void Execute(object parameter)
        {
            Layer layer = parameter as Layer;
            if (layer == null)
                return;

            //Fire the Executed event
            if (Executed != null)
                Executed(this, new LayerEventArgs(layer));
        }

    #endregion
        #region Public Methods
        /// <summary>
        /// Zooms the view to be slightly larger than
        /// the graphics.
        /// </summary>
        /// <param name="map">Map to perform zoom on.</param>
        /// <param name="spatialRef">Spatial reference of the graphics.</param>
        /// <param name="grs">Collection of graphics to zoom to.</param>
        /// <param name="zoomAndPan">Specify if it should zoom or pan if extent matches.</param>
        public static void ZoomPanToGraphics(Map map, SpatialReference spatialRef, IEnumerable<Graphic> grs, bool zoomAndPan, double? minLayerRes, double? maxLayerRes)
        {
            // Graphics without geometry are dropped. The Where/Select query is lazy, so it is only
            // evaluated when the overload below enumerates it.
            if (grs == null)
                return;
            IEnumerable<Geometry> geometries = grs
                .Where(g => g.Geometry != null)
                .Select(g => g.Geometry);
            ZoomPanToGraphics(map, spatialRef, geometries, zoomAndPan, minLayerRes, maxLayerRes);
        }

        /// <summary>
        /// Zooms the view to be slightly larger than
        /// the geometries.
        /// </summary>
        /// <param name="map">Map to perform zoom on.</param>
        /// <param name="spatialRef">Spatial reference of the geometries.</param>
        /// <param name="geometries">Collection of goemetries to zoom to.</param>
        /// <param name="zoomAndPan">Specify if it should zoom or pan if extent matches.</param>
        public static void ZoomPanToGraphics(Map map, SpatialReference spatialRef, IEnumerable<Geometry> geometries, bool zoomAndPan = true, double? minLayerRes = null, double? maxLayerRes = null)
        {
            if (geometries == null)
                return;
            Envelope extent = null;
            // Accumulates the union of every non-null geometry extent. extent stays null if no
            // geometry has one, and the first extent's spatial reference fills in a missing one on
            // the union.
            foreach (Geometry g in geometries)
            {
                if (g.Extent != null)
                {
                    extent = g.Extent.Union(extent);
                    if (extent.SpatialReference == null)
                        extent.SpatialReference = g.SpatialReference;
                    // When the caller passes no spatial reference, the first geometry with an
                    // extent supplies it; this decides below whether projection is needed.
                    if (spatialRef == null)
                        spatialRef = g.SpatialReference;
                }
            }

            // Resolution fitting runs only when both layer bounds are given and an extent was
            // found.
            if (minLayerRes != null && maxLayerRes != null && extent != null)
            {
                // A single point or a horizontal line gives zero height, and the expand factor
                // below divides by Height. Padding by 1 map unit on every side makes the extent 2
                // × 2 wide.
                if (extent.Height == 0)
                {
                    extent.XMax += 1;
                    extent.XMin -= 1;
                    extent.YMax += 1;
                    extent.YMin -= 1;
                }
                // Fitting the extent to the map's pixel aspect ratio first makes the height-based
                // resolution below match what the map will actually show.
                extent = AdjustExtent(extent, (int)map.ActualWidth, (int)map.ActualHeight);
                // Map units per pixel. For example, an extent 50 units tall in a 500-pixel-high
                // map gives 0.1.
                double res = extent.Height / map.ActualHeight;
                if (res < minLayerRes || res > maxLayerRes)
                {
                    double expandBy;
                    // Example: with res 0.1, minLayerRes 1 and a height of 50 in 500 pixels, the
                    // factor is 1 × 500 / 50 × 1.1 = 11. The extent becomes 550 tall and res
                    // becomes 1.1, 10% inside the range. The 0.9 factor lands 10% below the
                    // maximum in the same way.
                    if (res < minLayerRes)
                        expandBy = minLayerRes.Value * map.ActualHeight / extent.Height * 1.1;
                    else
                        expandBy = maxLayerRes.Value * map.ActualHeight / extent.Height * 0.9;
                    extent = extent.Expand(expandBy);
                }
            }
            // With matching spatial references the extent is applied at once. zoomAndPan chooses
            // MapZoomOrPan; otherwise ZoomToExtent is used.
            if (map.SpatialReference.Equals(spatialRef))
            {
                if (zoomAndPan)
                    MapHelper.MapZoomOrPan(map, extent);
                else
                    MapHelper.ZoomToExtent(map, extent);
            }
            else if (spatialRef != null)
            {
                // Otherwise the extent is projected asynchronously to the map's spatial reference
                // and applied in the callback. A failure is only written to debug output and
                // leaves the map as it was. If no spatial reference was found at all, nothing is
                // applied.
                GeometryServiceOperationHelper helper = new GeometryServiceOperationHelper();
                helper.GeometryServiceOperationFailed += (object o, ExceptionEventArgs args) =>
                {
                    System.Diagnostics.Debug.WriteLine(args.Exception);
                };
                helper.ProjectExtentCompleted += (object o, ProjectExtentCompletedEventArgs args) =>
                {
                    if (zoomAndPan)
                        MapHelper.MapZoomOrPan(map, args.Extent);
                    else
                        MapHelper.ZoomToExtent(map, args.Extent);

                };
                helper.ProjectExtent(extent, map.SpatialReference, null);
            }
        }
        #endregion

        /// <summary>
        /// Grows the extent's short side symmetrically so its width-to-height ratio matches the
        /// image. Example: a 100 × 100 extent for a 200 × 100 image takes the second branch.
        /// Resolution is 100 / 100 = 1, imgWidth is 100, and dxExtent is (200 − 100) / 2 = 50, so x
        /// grows by 50 on each side to give a 200 × 100 extent.
        /// </summary>
        public static Envelope AdjustExtent(Envelope extent, int imageWidth, int imageHeight)
        {
            double resolution;
            double dyExtent = 0;
            double dxExtent = 0;

            double imgHeight = imageHeight;
            double imgWidth = imageWidth;

            // The image is relatively narrower than the extent, so the width fixes the resolution
            // and the height is padded.
            if ((imageWidth / (double)imageHeight) < (extent.Width / extent.Height))
            {
                resolution = extent.Width / imgWidth;
                imgHeight = extent.Height / resolution;
                dyExtent = (imageHeight - imgHeight) / 2;
            }
            else if ((imageWidth / (double)imageHeight) > (extent.Width / extent.Height))
            {
                resolution = extent.Height / imgHeight;
                imgWidth = extent.Width / resolution;
                dxExtent = (imageWidth - imgWidth) / 2;
            }
            else
            {
                // Ratios already match, so both offsets stay 0 and the result has the same bounds.
                resolution = extent.Height / imgHeight;
            }

            var xMin = extent.XMin - dxExtent * resolution;
            var xMax = extent.XMax + dxExtent * resolution;
            var yMin = extent.YMin - dyExtent * resolution;
            var yMax = extent.YMax + dyExtent * resolution;
            // A new envelope is returned and the input is not modified. The spatial reference is
            // cloned, so the result does not share that instance with the input.
            Envelope adjustedExtent = new Envelope(xMin, yMin, xMax, yMax);            
            if (extent.SpatialReference != null)
                adjustedExtent.SpatialReference = extent.SpatialReference.Clone();
            return adjustedExtent;
        }
    }

    /// <summary>
    /// Signs in to the configured portal with the credentials from a LoginControl and reports the
    /// outcome through OnCompleted and OnFailed.
    /// </summary>
    public class LoginToArcGISCommand : IWizardOnNextCommand
    {
	    public LoginControl _model;

        public EventHandler OnCompleted { get; set; }
        public EventHandler<FailedEventArgs> OnFailed { get; set; }
	
        public LoginToArcGISCommand(LoginControl model, EventHandler onCompleted = null, EventHandler<FailedEventArgs> onFailed = null)
	    {
		    this._model = model;
            // Each credentials change raises CanExecuteChanged, so a bound button re-checks
            // whether both fields are filled in.
            if (this._model != null)
                this._model.CredentialsChanged += (e, o) => OnCanExecuteChanged();
            this.OnCompleted = onCompleted;
            this.OnFailed = onFailed;
	    }

        public bool CanExecute(object parameter)
        {
            // Enabled only when a model exists and both username and password contain
            // non-whitespace text.
            return _model != null && !string.IsNullOrWhiteSpace(_model.Password) && !string.IsNullOrWhiteSpace(_model.Username);
        }

        protected void OnCanExecuteChanged()
        {
            // Raised with null event arguments.
            if (CanExecuteChanged != null)
                CanExecuteChanged(this, null);
        }
        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (_model == null)
                return;

            // Busy is cleared at the end of the portal callback, in DisplayErrorMessage, or at once
            // when no portal is set.
            SetIsBusy(true);                        

            if (Five20Environment.ArcGISOnline != null)
            {
                // Any current session is signed out before the new token is requested.
                Five20Environment.ArcGISOnline.User.SignOut();

                Five20Environment.ArcGISOnline.User.GetUserToken(_model.Username, _model.Password,
                    (tokenSender, tokenEventArgs) =>
                    {
                        // Each step starts only when the previous one reports no error. A token or
                        // user-information error ends the chain in DisplayErrorMessage, which also
                        // clears the busy state.
                        if (tokenEventArgs.Error == null)
                        {
                            Five20Environment.ArcGISOnline.User.LoadUserInformation(_model.RememberCredentials,
                                (userSender, userEventArgs) =>
                                {
                                    if (userEventArgs.Error == null)
                                    {
                                        Five20Environment.ArcGISOnline.User.LoadPortalInformation(
                                            false,
                                            (portalSender, portalEventArgs) =>
                                            {
                                                if (portalEventArgs.Error == null)
                                                {
                                                    // A user with a subscription that is not paid and
                                                    // active gets the inactive-subscription warning. Any
                                                    // other user without a paid, active subscription
                                                    // gets the no-subscription warning. Both cases sign
                                                    // the user out again.
                                                    if(Five20Environment.ArcGISOnline.UserHasSubscription && !Five20Environment.ArcGISOnline.UserHasPaidAndActiveSubscription)
                                                    {
                                                        MessageDialog dialog = new MessageDialog();
                                                        dialog.Initialize(Strings.InvalidLoginInactiveSubscription, Strings.InvalidLoginInactiveSubscriptionTitle, 
                                                            System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                                                        dialog.ShowDialog();
                                                        Five20Environment.ArcGISOnline.User.SignOut();
                                                    }
                                                    else if(!Five20Environment.ArcGISOnline.UserHasPaidAndActiveSubscription)
                                                    {
                                                        MessageDialog dialog = new MessageDialog();
                                                        dialog.Initialize(Strings.InvalidLoginNoSubscription, Strings.InvalidLoginNoSubscriptionTitle, 
                                                            System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                                                        dialog.ShowDialog();
                                                        Five20Environment.ArcGISOnline.User.SignOut();
                                                    }
                                                }
                                                else
                                                {
                                                    DisplayErrorMessage(portalEventArgs.Error.Message);
                                                }

                                                // Raised after the portal step in every case:
                                                // success, a sign-out after a subscription warning,
                                                // or a portal error, where DisplayErrorMessage has
                                                // already raised OnFailed.
                                                if (OnCompleted != null)
                                                    OnCompleted(this._model, null);

                                                SetIsBusy(false);
                                            });
                                    }
                                    else
                                    {
                                        DisplayErrorMessage(userEventArgs.Error.Message);
                                    }
                                });
                        }
                        else
                        {
                            DisplayErrorMessage(tokenEventArgs.Error.Message);
                        }
                    });
            }
            else
            {
                // With no portal configured, a WinForms message box is shown, OnFailed is raised
                // and busy is cleared at once.
                System.Windows.Forms.MessageBox.Show("No ArcGIS online portal has been specified.");
                if (OnFailed != null)
                   OnFailed(this._model, null);
                SetIsBusy(false);
            }
        }

        /// <summary>
        /// Shows a modal error dialog, then raises OnFailed and clears the busy state; the failure
        /// paths of the sign-in chain rely on it to end the busy period.
        /// </summary>
        private void DisplayErrorMessage(string errorMessage)
        {
                
            MessageDialog dialog = new MessageDialog();
            dialog.Initialize(errorMessage, Strings.FailedToSignInTitle, 
                System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
            dialog.ShowDialog();

            if (OnFailed != null)
                OnFailed(this._model, null);

            SetIsBusy(false);
        }

        private void SetIsBusy(bool busy)
        {
            if (_model != null)
            {
                // The change is queued on the control's dispatcher rather than set directly, so it
                // can be called from the sign-in callbacks; it runs asynchronously, after the
                // current dispatcher work completes.
                _model.Dispatcher.BeginInvoke(new Action(() =>
                {
                    _model.IsBusy = busy;
                }));
            }
        }
    }
}
