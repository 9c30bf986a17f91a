using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.ComponentModel;
using System.Net.Http;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Http;
using System.Windows;
using Esri.ArcGISRuntime.Security;
using RuntimeCoreNet;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// LocalSceneLayer layer class
    /// </summary>
    public sealed class LocalSceneLayer : Layer
    {
        /// <summary>
        /// Identifies the <see cref="LocalSceneLayer.Path"/> dependency property.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1008", Justification = "Matches pattern used by other Silverlight framework elements.")]
        public static readonly DependencyProperty PathProperty =
          DependencyProperty.Register("Path", typeof(string), typeof(LocalSceneLayer), new PropertyMetadata(null, OnPathPropertyChanged));

        /// <summary>
        /// Created by CreateCoreLayerAsync; each call replaces the core layer held from an earlier
        /// call.
        /// </summary>
        private CoreSceneLayer m_coreSceneLayer;
        /// <summary>
        /// Mirror of the Path dependency property, kept in step by OnPathPropertyChanged so the
        /// checks in OnInitializeAsync can read the field directly.
        /// </summary>
        private string m_Path;




        internal class LocalSceneLayerInitializationInfo : LayerInitializationInfo
        {
            internal LocalSceneLayerInitializationInfo(SpatialReference preferredSpatialReference)
            {
                this.PreferredSpatialReference = preferredSpatialReference;
            }

            internal SceneServiceInfo ServiceInfo
            {
                get;
                set;
            }

        }

        private LocalSceneLayerInitializationInfo TileInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the <b>LocalSceneLayer</b> class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public LocalSceneLayer()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <b>LocalSceneLayer</b> class.
        /// </summary>
        /// <param name="path">Path of the local scene package.</param>
        public LocalSceneLayer(String path) : this()
        {
            Path = path;
        }

        /// <summary>
        /// Subclasses must provide an implementation of this method to perform the initialization
        /// of the Layer as required by the ILayer interface, such as creating and initializing a
        /// GeoReference and fetching the required metadata.
        /// </summary>
        /// <remarks>
        /// Any exceptions that are thrown within the method of OnInitializeAsync should be returned
        /// to the caller, and not consumed by the layer.
        /// </remarks>
        /// <returns>
        /// A Task that must, upon successful completion of the OnInitializeAsync operation,
        /// return a <see cref="LocalSceneLayer.LocalSceneLayerInitializationInfo"/>.
        /// </returns>
        internal sealed override Task<LayerInitializationInfo> OnInitializeAsync()
        {
            // Failures are stored in the returned task rather than thrown, so callers see them
            // only by awaiting it. The method itself always finishes synchronously.
            var taskCompletionSource = new TaskCompletionSource<LayerInitializationInfo>();
            try
            {
                if (string.IsNullOrWhiteSpace(m_Path))
                    throw new ArgumentException("Invalid Path");
                // The extension is checked only when the path names an existing file. Any other
                // non-blank path goes straight on to the native reader.
                if (File.Exists(m_Path))
                {
                    var ext = System.IO.Path.GetExtension(m_Path).ToLowerInvariant();

                    // The extension is lower-cased first, so ".SLPK" or ".Spk" are accepted as
                    // well.
                    if (ext != ".spk" && ext != ".slpk")
                        throw new ArgumentException("Invalid Path, expected file type of scene package");
                }

                var serviceInfo = CoreSceneLayer.GetLocalSceneLayerInfo(Path);
                // A missing info object or store means the package could not be used, and the
                // extent below is read from the store.
                if (serviceInfo == null || serviceInfo.Store == null)
                {
                    throw new System.NotSupportedException(Properties.Resources.GetString("JSON_InvalidOrNotSupportedJson"));
                }

                var layerType = serviceInfo.LayerType;
                // Case-insensitive match; every other layer type is rejected.
                if (String.Compare(layerType, "3DObject", true) != 0 &&
                   String.Compare(layerType, "IntegratedMesh", true) != 0)
                {
                    throw new System.NotSupportedException("Not supported layer type");
                }

                FullExtent = serviceInfo.Store.Extent;

                // Web Mercator is always reported as the preferred spatial reference, whatever the
                // package contains.
                taskCompletionSource.SetResult(new LocalSceneLayerInitializationInfo(SpatialReferences.WebMercator) { ServiceInfo = serviceInfo });
            }
            catch (Exception exception)
            {
                taskCompletionSource.SetException(exception);
            }
            return taskCompletionSource.Task;
        }


        internal override Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference sr, bool is3d)
        {
            // Scene packages draw only in 3D views. For a 2D map this throws at the call itself
            // instead of returning a faulted task.
            if (!is3d)
                throw new System.NotSupportedException(Resources.GetString("SceneLayer_NotSupportedOnMap"));

            m_coreSceneLayer = new CoreSceneLayer(this.Path, 96.0f);

            return Task.FromResult(new CoreLayerWrapper(m_coreSceneLayer, this));
        }

        /// <summary>
        /// Gets or sets the path of the local scene package.
        /// </summary>
        public string Path
        {
            get
            {
                return (string)GetValue(PathProperty);
            }

            set
            {
                SetValue(PathProperty, value);
            }
        }

        private static void OnPathPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sscb = d as LocalSceneLayer;
            sscb.m_Path = e.NewValue as string;
        }
    }


    /// <summary>
    /// TileCallbackHandler class
    /// </summary>
    internal class SceneTileCallbackHandler : ICoreSceneLayerCallback
    {
        /// <summary>
        /// Bridges native tile requests to the scene layer's queue. The engine asks for tiles by
        /// sub-URL and gets the bytes back through CoreSceneLayer.SetTile.
        /// </summary>
        private SceneLayer m_TiledLayer;

        public SceneTileCallbackHandler(SceneLayer layer)
        {
            m_TiledLayer = layer;
        }

        #region ICoreSceneLayerCallback Members

        /// <summary>
        /// Must be assigned before the first tile request completes, because OnTileRequestCompleted
        /// writes into it.
        /// </summary>
        public CoreSceneLayer CoreSceneLayer
        {
            get;
            set;
        }

        public void Cancel(string subUrl)
        {
            // Cancels with the same completion callback that GetTile registered.
            m_TiledLayer.CancelTile(subUrl, OnTileRequestCompleted);
        }

        public void GetTile(string subUrl)
        {
            m_TiledLayer.EnqueueTile(subUrl, OnTileRequestCompleted);
        }

        #endregion

        void OnTileRequestCompleted(SceneLayer.ImageSceneData sceneData)
        {
            CoreSceneLayer.SetTile(sceneData.SubUrl, sceneData.ImageData);
        }
    }
}
