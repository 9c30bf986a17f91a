using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Layer class for displaying <see cref="Data.Raster"/>.
    /// </summary>
    /// <remarks>
    /// <para>A layer is a visual representation of a data set.</para>
    /// <para>RasterLayer is used to display raster data or supported raster services, such as an image service.</para>
    /// <para>Renderer can be applied to individual raster images.</para>
    /// </remarks>
    /// <since>10.2.2</since>
    public class RasterLayer : Layer
    {
        /// <summary>
        /// Set either by a constructor or by the Raster setter, and the setter refuses any change
        /// once the layer is initialized.
        /// </summary>
        private Raster m_Raster;
        private CoreRasterLayer m_CoreLayer;
        private bool m_isRendererOverridden;
        private WeakEventListener<RasterLayer> _rendererChangedWeakEventListener;

        /// <summary>
        /// These hold the clamped values, in the range -100 to 100, taken from the dependency
        /// property callbacks.
        /// </summary>
        private double m_Brightness;
        private double m_Contrast;
        private double m_Gamma;

        /// <summary>
        /// Creates a new <see cref="RasterLayer"/>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RasterLayer()
        {
        }

        /// <summary>
        /// Creates a new <see cref="RasterLayer"/> with the specified raster
        /// </summary>
        /// <param name="raster">Raster source to display raster data</param>
        /// <seealso cref="Raster"/>
        public RasterLayer(Raster raster)
        {
            // Checked here so that a null raster fails at construction rather than later during
            // initialization.
            if (raster == null)
            {
                throw new ArgumentNullException("raster");
            }

            m_Raster = raster;
        }

        /// <summary>
        /// Creates a new <see cref="RasterLayer"/> with the specified Url
        /// </summary>
        /// <param name="path">The absolute path to a local raster dataset, a raster dataset URL, or a mosaic dataset URL. </param>  
        /// <seealso cref="Raster"/>
        public RasterLayer(string path)
        {
            // An empty path is rejected too, although the exception type is ArgumentNullException.
            if (String.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }
            m_Raster = new Raster(path);
        }

        /// <summary>
        /// Runs synchronously and reports failure through the task, not by throwing. The raster's
        /// spatial reference becomes the preferred one, and its extent becomes FullExtent.
        /// </summary>
        internal override Task<LayerInitializationInfo> OnInitializeAsync()
        {
            var tcs = new TaskCompletionSource<LayerInitializationInfo>();
            try
            {
                if (m_Raster == null)
                {
                    throw new ArgumentNullException("Raster");
                }

                var sr = m_Raster.SpatialReference;
                FullExtent = m_Raster.Extent;
                tcs.SetResult(new InitInfo(sr));
            }
            catch (Exception e)
            {
                tcs.SetException(e);
            }
            return tcs.Task;
        }

        /// <summary>
        /// Unlike OnInitializeAsync, a missing raster throws directly here instead of faulting the
        /// returned task.
        /// </summary>
        internal override Task<CoreLayerWrapper> CreateCoreLayerAsync(Geometry.SpatialReference spatialReference, bool is3d)
        {
            if (m_Raster == null)
            {
                throw new ArgumentNullException("Raster");
            }

            // A null map spatial reference is passed through as null, not converted.
            m_CoreLayer = new CoreRasterLayer(m_Raster.GetSourceInternal(), spatialReference == null ? null : spatialReference.GetCoreSpatialReference(), is3d);

            m_CoreLayer.Visible = IsVisible;
            m_CoreLayer.Opacity = Opacity;
            // Reads the public properties, so a raw value outside -100 to 100 reaches the core
            // layer unclamped. The change callbacks clamp only after a core layer exists.
            m_CoreLayer.Brightness = (float)Brightness;
            m_CoreLayer.Contrast = (float)Contrast;
            m_CoreLayer.Gamma = (float)Gamma;


            // NaN means no scale limit, so the core layer's default is left in place.
            if (!double.IsNaN(MinScale)) { m_CoreLayer.MinimumScale = MinScale; }
            if (!double.IsNaN(MaxScale)) { m_CoreLayer.MaximumScale = MaxScale; }

            return Task.FromResult(new CoreLayerWrapper(m_CoreLayer, this));
        }




        /// <summary>
        /// Gets or sets the <see cref="Data.Raster"/>
        /// </summary>
        /// <remarks> <see cref="Data.Raster"/>can be a file path to a raster file, a mosaic dataset, or a url to a service or tile cache.</remarks>
        /// <seealso cref="ArcGISTiledLayer"/>
        /// <since>10.2.2</since>
        public Raster Raster
        {
            get
            {
                return m_Raster;
            }
            set
            {
                if (m_Raster != value)
                {
                    // Swapping the source after initialization throws, and any change before that
                    // only raises PropertyChanged.
                    if (Status == LayerStatus.Initialized) { throw new InvalidOperationException("Changing source after initialization is not supported"); }
                    m_Raster = value;

                    OnPropertyChanged("Raster");
                }
            }
        }

        /// <summary>
        /// RendererProperty dependency property.
        /// </summary>
        /// <since>10.2.2</since>
        public static readonly DependencyProperty RendererProperty =
           DependencyProperty.Register("Renderer", typeof(Renderer), typeof(RasterLayer),
             new PropertyMetadata(null, OnRendererPropertyChanged)
           );

        /// <summary>
        /// Gets or sets the <see cref="Renderer"/> for the layer.
        /// </summary>
        /// <since>10.2.2</since>
        public Renderer Renderer
        {
            get { return (Renderer)GetValue(RendererProperty); }
            set { SetValue(RendererProperty, value); }
        }

        private static void OnRendererPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

            var rasterLayer = d as RasterLayer;
            // Any assignment counts as an override, including setting the renderer back to null.
            rasterLayer.m_isRendererOverridden = true;
            rasterLayer.OnRendererChanged((Renderer)e.OldValue, (Renderer)e.NewValue);
        }

        private void OnRendererChanged(Renderer oldValue, Renderer newValue)
        {
            // Detach any pre-existing renderer changed listener
            if (oldValue != null && _rendererChangedWeakEventListener != null)
            {
                _rendererChangedWeakEventListener.Detach();
                _rendererChangedWeakEventListener = null;
            }
        }



        private void UpdateCoreLayerRenderer(ICoreRenderer coreRenderer)
        {
        }

        /// <summary>
        /// Gets or sets the brightness level of the raster layer.
        /// </summary>
        /// <remarks>Min: -100, Max: +100, Default: 0</remarks>
        /// <since>10.2.2</since>        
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
        /// <since>10.2.2</since>
        public static readonly DependencyProperty BrightnessProperty =
            DependencyProperty.Register("Brightness", typeof(double), typeof(RasterLayer), new PropertyMetadata(0.0, OnBrightnessPropertyChanged));

        private static void OnBrightnessPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = (RasterLayer)d;
            // Clamps to the range -100 to 100. For example, 150 becomes 100 and -250 becomes -100.
            // The dependency property itself keeps the unclamped value.
            var brightness = (float)Math.Max(Math.Min(100.0, (double)e.NewValue), -100);
            layer.m_Brightness = brightness;
            // Before CreateCoreLayerAsync runs there is no core layer, so the value is only
            // stored.
            if (layer.m_CoreLayer != null)
            {
                layer.m_CoreLayer.Brightness = brightness;
            }
        }

        /// <summary>
        /// Gets or sets the contrast level of the raster layer.
        /// </summary>
        /// <remarks>Min: -100, Max: +100, Default: 1</remarks>
        /// <since>10.2.2</since>        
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
        /// <since>10.2.2</since>
        public static readonly DependencyProperty ContrastProperty =
            DependencyProperty.Register("Contrast", typeof(double), typeof(RasterLayer), new PropertyMetadata(1.0, OnContrastPropertyChanged));

        private static void OnContrastPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = (RasterLayer)d;
            // The default is 1.0, unlike brightness and gamma, which default to 0.
            var contrast = (float)Math.Max(Math.Min(100.0, (double)e.NewValue), -100);
            layer.m_Contrast = contrast;
            if (layer.m_CoreLayer != null)
            {
                layer.m_CoreLayer.Contrast = contrast;
            }
        }

        /// <summary>
        /// Gets or sets the gamma level of the raster layer.
        /// </summary>
        /// <remarks>Min: -100, Max: +100, Default: 0</remarks>
        /// <since>10.2.2</since>        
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
        /// <since>10.2.2</since>
        public static readonly DependencyProperty GammaProperty =
            DependencyProperty.Register("Gamma", typeof(double), typeof(RasterLayer), new PropertyMetadata(0.0, OnGammaPropertyChanged));

        private static void OnGammaPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = (RasterLayer)d;
            var gamma = (float)Math.Max(Math.Min(100.0, (double)e.NewValue), -100);
            layer.m_Gamma = gamma;
            if (layer.m_CoreLayer != null)
            {
                layer.m_CoreLayer.Gamma = gamma;
            }
        }

        /// <summary>
        /// Carries only the preferred spatial reference from the raster into initialization.
        /// </summary>
        private class InitInfo : LayerInitializationInfo
        {
            public InitInfo(SpatialReference sr)
            {
                PreferredSpatialReference = sr;
            }
        }

        ~RasterLayer()
        {
            // Detach any existing raster object changed listeners
            if (_rendererChangedWeakEventListener != null)
            {
                _rendererChangedWeakEventListener.Detach();
            }
        }
    }
}
