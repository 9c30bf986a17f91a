using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Class that provides configuration UI for the locations added from custom layers
    /// </summary>
    public class LayerConfigurationProvider : ConfigurationProvider
    {
        #region Local Properties
        private List<Layer> layers { get; set; }

        private Envelope initialExtent { get; set; }

        /// <summary>
        /// Property of number of layers - only set during construction
        /// </summary>
        public int Count { get; set; }

        #endregion

        /// <summary>
        /// Default constructor for Layer Configuration Provider
        /// </summary>
        public LayerConfigurationProvider()
            : this(null, null)
        {
        }

        /// <summary>
        /// Constructor for Layer Configuration Provider
        /// </summary>
        /// <param name="inputLayers">Layers to configure</param>
        /// <param name="inputInitialExtent">Initial extent of the preview map</param>
        public LayerConfigurationProvider(List<Layer> inputLayers, Envelope inputInitialExtent)
        {
            layers = new List<Layer>();
            if (inputLayers != null)
            {
                foreach (var l in inputLayers)
                {
                    // Each layer is cloned so the preview map holds its own copies rather than the
                    // caller's layer objects.
                    var clone = LayerHelper.CloneLayer(l);
                    if (clone != null)
                    {
                        layers.Add(clone);
                    }
                    else
                    {
                        // The message names the layer by DisplayName, falling back to ID when
                        // DisplayName is null or empty.
                        string displayName = !String.IsNullOrEmpty(l.DisplayName) ? l.DisplayName : l.ID;

                        string message = String.Format("{0}{1}{2}", Strings.AddLocationNoLayers, Environment.NewLine, displayName);
                        // A layer that cannot be cloned is skipped after this warning, and one
                        // message box is shown for each such layer.
                        RTLHelper.Instance.FormsMessageBox(message, Strings.EsriMaps);
                    }
                }
            }

            // Count is taken after failed clones are dropped, so it can be lower than the number
            // of input layers and is zero when none are given.
            Count = layers.Count;
            initialExtent = inputInitialExtent;
        }

        /// <summary>
        /// Method that creates and populates the configuration UI
        /// </summary>
        /// <param name="userState">Current user state</param>
        public override void GetConfigurationAsync(Object userState)
        {
            UserControl panel = new UserControl();

            ESRI.ArcGIS.Client.Map basemap = new ESRI.ArcGIS.Client.Map();
            // A new map is built on every call, so the cloned layers are added to each one that is
            // created.
            basemap.SnapToLevels = true;
            basemap.WrapAround = true;
            panel.Content = basemap;

            foreach (var l in layers)
            {
                basemap.Layers.Add(l);
            }

            // Without an initial extent the map keeps its default extent.
            if (initialExtent != null)
                basemap.Extent = initialExtent;

            var args = new GetConfigurationCompletedEventArgs()
            {
                Configuration = panel,
                UserState = userState
            };
            OnGetConfigurationCompleted(args);
        }
    }
}
