using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Properties;

using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Layer class for displaying ArcGIS TPK tile cache files
    /// </summary>
    /// <since>10.2</since>
    public sealed class ArcGISLocalTiledLayer : Layer
    {
        /// <summary>
        /// String containing file name of TPK tile cache files
        /// </summary>
        private const string c_tileCacheFile = "conf.xml";

        /// <summary>
        /// Creates a new <see cref="ArcGISLocalTiledLayer"/>
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ArcGISLocalTiledLayer()
        {
            // Copies the dependency-property defaults (0, 1 and 0) into the backing fields,
            // because the change callbacks do not fire for defaults.
            m_Brightness = Brightness;
            m_Contrast = Contrast;
            m_Gamma = Gamma;
        }

        /// <summary>
        /// Creates a new <see cref="ArcGISLocalTiledLayer"/> with the specified Path
        /// </summary>
        /// <param name="path">Path to the local tile cache file</param>
        /// <exception cref="ArgumentException">Thrown when a null or empty path, or a non .tpk file is passed in.</exception> 
        /// <remarks>The file path provided for a .tpk file should exclude all subsequent folders
        /// (ie it should end in ".tpk" and not ".tpk/_alllayers").
        /// If using extracted TPK files, the file path must end at the root folder, and contain a b3dm folder and conf.xml file.</remarks>
        /// <since>10.2</since>
        public ArcGISLocalTiledLayer(string path)
        {
            // Going through the dependency property runs OnPathPropertyChanged, which sets m_Path,
            // the value that initialization validates.
            Path = path;
        }




        internal override Task<CoreLayerWrapper> CreateCoreLayerAsync(Geometry.SpatialReference spatialReference, bool is3d)
        {
            // Create the core layer                 
            CoreArcGISLocalTiledLayer layer = new CoreArcGISLocalTiledLayer(Path, 96f, is3d);

            return Task.FromResult(CompleteCreateCoreLayerAsync(spatialReference, layer));
        }

        internal CoreLayerWrapper CompleteCreateCoreLayerAsync(Geometry.SpatialReference spatialReference, CoreArcGISLocalTiledLayer coreLayer)
        {
            // FullExtent is assigned before the spatial reference check, so it is set even when
            // the check then throws.
            FullExtent = new Geometry.Envelope(coreLayer.Extent, SpatialReference.Create(coreLayer.SpatialReference));
            // A tile cache cannot be reprojected, so a map with a different spatial reference
            // makes loading fail. A null map spatial reference skips this check.
            if (spatialReference != null && (!coreLayer.SpatialReference.AreEqual(spatialReference.GetCoreSpatialReference())))
            {
                throw new InvalidOperationException(Resources.GetString("TiledLayer_LoadFailedSpatialReferenceMismatch"));
            }

            return new CoreLayerWrapper(coreLayer, this);

        }

        /// <summary>
        /// Applies the stored values again, clamped to the range -100 to 100, once the core layer
        /// joins, because the change callbacks only reach core layers that already existed.
        /// </summary>
        internal override void OnCoreLayerAdded(CoreLayerWrapper coreLayer)
        {
            // Set out brightness, contrast and gamma on the layer
            var localTileLayer = (CoreArcGISLocalTiledLayer)coreLayer.Layer;
            localTileLayer.Brightness = (float)Math.Max(Math.Min(100.0, m_Brightness), -100);
            localTileLayer.Contrast = (float)Math.Max(Math.Min(100.0, m_Contrast), -100);
            localTileLayer.Gamma = (float)Math.Max(Math.Min(100.0, m_Gamma), -100);
        }


        /// <summary>
        /// <see cref="Path"/>dependency property
        /// </summary>
        /// <since>10.2</since>
        public static readonly DependencyProperty PathProperty =
           DependencyProperty.Register("Path", typeof(string), typeof(ArcGISLocalTiledLayer),
             new PropertyMetadata(null, OnPathPropertyChanged)
           );

        /// <summary>
        /// Gets or sets the path to an ArcGIS local tile cache file
        /// </summary>
        /// <exception cref="ArgumentException">Thrown when set to a null or empty path, or a non .tpk file is passed in.</exception>
        /// <remarks>The file path provided must exclude all subsequent folders (ie it must end in ".tpk" and not ".tpk/_alllayers")</remarks>
        /// <since>10.2</since>
        public string Path
        {
            get { return (string)GetValue(PathProperty); }
            set { SetValue(PathProperty, value); }
        }

        private string m_Path;

        private static void OnPathPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var arcGISLocalTiledLayer = d as ArcGISLocalTiledLayer;
            // A non-string value becomes null, and initialization rejects that as an invalid path.
            arcGISLocalTiledLayer.m_Path = e.NewValue as string;

        }


        /// <summary>
        /// Gets or sets the brightness level of the tiled layer.
        /// </summary>
        /// <remarks>Min: -100, Max: +100, Default: 0</remarks>
        /// <since>10.2</since>        
        public double Brightness
        {
            get
            {
                return (double)GetValue(BrightnessProperty);
            }
            set
            {
                SetValue(BrightnessProperty, value);
            }
        }


        /// <summary>
        /// BrightnessProperty dependency property.
        /// </summary>
        /// <since>10.2</since>
        public static readonly DependencyProperty BrightnessProperty =
            DependencyProperty.Register("Brightness", typeof(double), typeof(ArcGISLocalTiledLayer), new PropertyMetadata(0.0, OnBrightnessPropertyChanged));

        private double m_Brightness;

        /// <summary>
        /// Casts every base core layer, so a core layer of any other type would throw while being
        /// enumerated.
        /// </summary>
        private System.Collections.Generic.IEnumerable<CoreArcGISLocalTiledLayer> CoreLayers { get { return base.CoreLayers.Cast<CoreArcGISLocalTiledLayer>(); } }

        private static void OnBrightnessPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = (ArcGISLocalTiledLayer)d;
            var brightness = (float)Math.Max(Math.Min(100.0, (double)e.NewValue), -100);
            layer.m_Brightness = brightness;

            foreach (var item in layer.CoreLayers)
            {
                item.Brightness = brightness;
            }
        }

        /// <summary>
        /// Gets or sets the contrast level of the tiled layer.
        /// </summary>
        /// <remarks>Min: -100, Max: +100, Default: 1</remarks>
        /// <since>10.2</since>        
        public double Contrast
        {
            get
            {
                return (double)GetValue(ContrastProperty);
            }
            set
            {
                SetValue(ContrastProperty, value);
            }
        }


        /// <summary>
        /// ContrastProperty dependency property.
        /// </summary>
        /// <since>10.2</since>
        public static readonly DependencyProperty ContrastProperty =
            DependencyProperty.Register("Contrast", typeof(double), typeof(ArcGISLocalTiledLayer), new PropertyMetadata(1.0, OnContrastPropertyChanged));

        private double m_Contrast;

        private static void OnContrastPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = (ArcGISLocalTiledLayer)d;
            var contrast = (float)Math.Max(Math.Min(100.0, (double)e.NewValue), -100);
            layer.m_Contrast = contrast;

            foreach (var item in layer.CoreLayers) { item.Contrast = contrast; }

        }

        internal sealed override Task<LayerInitializationInfo> OnInitializeAsync()
        {
            var tcs = new TaskCompletionSource<LayerInitializationInfo>();
            try
            {
                // Accepts either an existing .tpk file, compared without regard to case, or a
                // folder that contains conf.xml. Anything else faults the task.
                if (string.IsNullOrWhiteSpace(m_Path))
                {
                    throw new ArgumentException("Invalid Path");
                }
                if (File.Exists(m_Path))
                {
                    var extension = System.IO.Path.GetExtension(m_Path);
                    // Checking happens only when the path is an existing file. A folder is checked
                    // only for its conf.xml.
                    if (extension.ToLowerInvariant() != ".tpk")
                    {
                        throw new ArgumentException("Invalid Path, expected file type of .tpk");
                    }
                }
                else if (!File.Exists(System.IO.Path.Combine(m_Path, c_tileCacheFile)))
                {
                    throw new FileNotFoundException("Unable to find path to Local tiled layer", Path);
                }

                var metadata = CoreArcGISLocalTiledLayer.GetMetadata(m_Path);
                // The level counts and LODs are left empty, with Origin, FullExtent and DPI taken
                // from the cache metadata.
                var initInfo = new TiledLayerInitializationInfo(
                    0, // number of levels currently actually retrieved from core layer which gets them from tile cache service(same), so don't need them here
                    0,// ditto
                    metadata.Origin.X,
                    metadata.Origin.Y,
                    metadata.FullExtent,
                    metadata.Dpi,
                    Enumerable.Empty<Lod>()
                    );
                tcs.SetResult(initInfo);
            }
            catch (Exception e)
            {
                tcs.SetException(e);
            }
            return tcs.Task;
        }



        private double m_Gamma;

        /// <summary>
        /// Gets or sets the gamma level of the tiled layer.
        /// </summary>
        /// <remarks>Min: -100, Max: +100, Default: 0</remarks>
        /// <since>10.2</since>        
        public double Gamma
        {
            get
            {
                return (double)GetValue(GammaProperty);
            }
            set
            {
                SetValue(GammaProperty, value);
            }
        }

        /// <summary>
        /// GammaProperty dependency property.
        /// </summary>
        /// <since>10.2</since>
        public static readonly DependencyProperty GammaProperty =
            DependencyProperty.Register("Gamma", typeof(double), typeof(ArcGISLocalTiledLayer), new PropertyMetadata(0.0, OnGammaPropertyChanged));

        private static void OnGammaPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = (ArcGISLocalTiledLayer)d;
            // Clamped to the range -100 to 100 like brightness, and pushed to every current core
            // layer. Later layers pick it up in OnCoreLayerAdded.
            var gamma = (float)Math.Max(Math.Min(100.0, (double)e.NewValue), -100);
            layer.m_Gamma = gamma;

            foreach (var item in layer.CoreLayers) { item.Gamma = gamma; }
        }
    }
}
