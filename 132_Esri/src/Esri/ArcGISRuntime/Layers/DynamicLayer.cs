using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// An abstract class for layers that work by rendering whole map images
    /// rather than individual tiles. Implementers must override the asynchronous
    /// GetImageAsync method and return a rendered image.
    /// </summary>
    public abstract class DynamicLayer : Layer
    {
        #region Public Methods

        /// <summary>
        /// Invalidates the entire layer (redraws the entire layer).
        /// </summary>
        public void Invalidate()
        {
            // Every core layer is refreshed. A layer with no core layers does nothing.
            foreach (CoreDynamicLayer coreLayer in CoreLayers)
            {
                coreLayer.Refresh();
            }
        }

        #endregion // Public Methods

        #region Protected Methods

        /// <summary>
        /// Invoked to get the initialization information from the layer.
        /// </summary>
        protected abstract Task<DynamicLayerInitializationInfo> OnInitializeDynamicLayerRequestedAsync();

        /// <summary>
        /// Invoked to get a map image.
        /// </summary>
        /// <param name="properties">The properties of the image that must be returned</param>
        /// <param name="token">A cancellation token that should be monitored to cancel the asynchronous task</param>
        protected internal abstract Task<ImageResult> GetImageAsync(ImageParameters properties, CancellationToken token);

        #endregion // Protected Methods

        #region Internal Methods

        /// <summary>
        /// The constructor is internal, so only types in this assembly can derive from this class.
        /// </summary>
        internal DynamicLayer()
        {
        }

        /// <summary>
        /// This method is sealed, so subclasses supply their settings only through
        /// OnInitializeDynamicLayerRequestedAsync. m_InitInfo must be set here before
        /// CreateCoreLayerAsync reads it.
        /// </summary>
        internal sealed override async Task<LayerInitializationInfo> OnInitializeAsync()
        {
            m_InitInfo = await OnInitializeDynamicLayerRequestedAsync();

            // A subclass that returns null makes initialization fail instead of leaving m_InitInfo
            // unset.
            if (m_InitInfo == null)
                throw new ArgumentNullException("DynamicLayerInitializationInfo cannot be null");

            FullExtent = m_InitInfo.Extent;

            return m_InitInfo;
        }

        internal override Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference spatialReference, bool is3d)
        {
            // Image service layers always need post-project support. Dynamic map service layers
            // need it only when their service has no TileInfo. ServiceInfo must be non-null for
            // the check below.
            bool requiresPostProjectSupport = this is ArcGISImageServiceLayer;

            if (this is ArcGISDynamicMapServiceLayer && (this as ArcGISDynamicMapServiceLayer).ServiceInfo.TileInfo == null)
                requiresPostProjectSupport = true;

            DynamicCallbackHandler callbackHandler = new DynamicCallbackHandler(this);
            CoreDynamicLayer coreLayer = new CoreDynamicLayer(callbackHandler,
                m_InitInfo.SupportsTimeExtent,
                m_InitInfo.SupportsRotation,
                is3d,
                requiresPostProjectSupport);

            // The handler and the core layer refer to each other, so the link is made once both
            // exist and before Initialize runs.
            callbackHandler.CoreDynamicLayer = coreLayer;

            // With no FullExtent, the core layer gets an empty envelope and a null spatial
            // reference.
            var fullExtentStructure = GeomUtils.EmptyEnvelopeStruct();
            CoreSpatialReference fullExtentSpatialReference = null;
            if (FullExtent != null) 
            {
                fullExtentStructure = FullExtent.GetCoreEnvelope2D();
                fullExtentSpatialReference = FullExtent.GetCoreSpatialReference();
            }

            CoreDynamicLayerInitInfo coreIinitInfo = new CoreDynamicLayerInitInfo()
            {
                Extent = fullExtentStructure,
                SpatialReference = fullExtentSpatialReference,
                SupportsWrapAround = m_InitInfo.SupportsWrapAround,
                SupportsRotation = m_InitInfo.SupportsRotation
            };

            // Null entries are dropped. When the list itself is null, the core init info keeps its
            // default for SupportedSpatialReferences.
            if (m_InitInfo.SupportedSpatialReferences != null)
                coreIinitInfo.SupportedSpatialReferences = m_InitInfo.SupportedSpatialReferences.Where(sr => sr != null).Select(sr => sr.GetCoreSpatialReference()).ToArray();

            coreLayer.Initialize(coreIinitInfo);

            return Task.FromResult(new CoreLayerWrapper(coreLayer, this));
        }

        /// <summary>
        /// Change callbacks reach only core layers that already exist, so a newly added core layer
        /// gets the current values here. Each value is clamped to [-100, 100], so a Brightness of
        /// 150 is sent as 100.
        /// </summary>
        internal override void OnCoreLayerAdded(CoreLayerWrapper coreLayer)
        {
            var layer = (CoreDynamicLayer)coreLayer.Layer;
            layer.Brightness = (float)Math.Max(Math.Min(100, Brightness), -100);
            layer.Contrast = (float)Math.Max(Math.Min(100, Contrast), -100);
            layer.Gamma = (float)Math.Max(Math.Min(100, Gamma), -100);
        }

        /// <summary>
        /// Every core layer is created as a CoreDynamicLayer in CreateCoreLayerAsync. Any other
        /// type in the base list would throw InvalidCastException during enumeration.
        /// </summary>
        private IEnumerable<CoreDynamicLayer> CoreLayers
        {
            get { return base.CoreLayers.Cast<CoreDynamicLayer>(); }
        }

        /// <summary>
        /// Shrinks the request to fit within maxWidth by maxHeight, keeping the aspect ratio. If
        /// either limit is zero or negative, no limit applies. Example: 4000x2000 at 96 dpi with
        /// limits 2048x2048 gives a ratio of min(0.512, 1.024) = 0.512, so the result is 2048x1024
        /// at 49.152 dpi.
        /// </summary>
        internal static void MaxSizeConstraint(ImageParameters properties, double maxWidth, double maxHeight, bool adjustDpi = true)
        {
            if (maxWidth > 0 && maxHeight > 0)
            {
                if (properties.Width > maxWidth || properties.Height > maxHeight)
                {
                    // The smaller of the two ratios brings both dimensions within their limits at
                    // once.
                    double mRatio = Math.Min(maxWidth / properties.Width, maxHeight / properties.Height);
                    // The cast to uint truncates, so a result may come out one pixel short of the
                    // exact scaled size.
                    properties.Width = (uint)(properties.Width * mRatio);
                    properties.Height = (uint)(properties.Height * mRatio);

                    // Scaling Dpi by the same ratio keeps Width/Dpi unchanged, so the image still
                    // spans the same size in inches.
                    if (adjustDpi)
                        properties.Dpi = (float)(properties.Dpi * mRatio);
                }
            }
        }

        #endregion // Internal Methods

        #region Private Fields

        /// <summary>
        /// This is null until OnInitializeAsync completes.
        /// </summary>
        private DynamicLayerInitializationInfo m_InitInfo;

        #endregion // Private Fields

        #region ImageParameters class

        /// <summary>
        /// A structure containing the properties of an image that must be returned by <see cref="GetImageAsync"/>
        /// </summary>
        public sealed class ImageParameters
        {
            #region Internal Constructor

            /// <summary>
            /// Dpi stays at 96 unless it is set afterwards or scaled by MaxSizeConstraint.
            /// </summary>
            internal ImageParameters()
            {
                // 96 dpi is the DEFAULT!
                Dpi = 96;
            }
            #endregion // Internal Constructor

            #region Public Properties

            /// <summary>
            /// Gets the width of the requested image in pixels
            /// </summary>
            public uint Width { get; internal set; }

            /// <summary>
            /// Gets the height of the requested image in pixels
            /// </summary>
            public uint Height { get; internal set; }

            /// <summary>
            /// Gets the extent of the requested image
            /// </summary>
            public Envelope Extent { get; internal set; }

            /// <summary>
            /// Gets the DPI of the generated image
            /// </summary>
            public float Dpi { get; internal set; }

            /// <summary>
            /// Indicates if the requested image needs to wrap around the dateline
            /// </summary>
            public bool WrapAround { get; internal set; }

            /// <summary>
            /// Gets the rotation angle of the requested image
            /// </summary>
            public double Rotation { get; internal set; }

            /// <summary>
            /// Gets the time extent for the requested image if the layer supports time otherwise null
            /// </summary>
            public TimeExtent TimeExtent { get; internal set; }

            #endregion // Public Properties
        }
        #endregion // ImageParameters class

        #region ImageResult Class

        /// <summary>
        /// A class containing an image which is the result of a call to <see cref="DynamicLayer.GetImageAsync"/>
        /// </summary>
        public class ImageResult
        {
            /// <summary>
            /// Gets or sets a Byte[] containing the bits of the rendered image (this should be 32 bit ARGB pixel values in native format)
            /// </summary>
            public byte[] ImageData { get; set; }

            /// <summary>
            /// Gets or sets a value containing the extent represented by the returned image
            /// </summary>
            public Envelope Extent { get; set; }

            /// <summary>
            /// Gets or sets a value containing the rotation value of the returned image
            /// </summary>
            public double Rotation { get; set; }

            /// <summary>
            /// Default constructor.
            /// </summary>
            public ImageResult()
            {
            }
        }
        #endregion // ImageResult Class

        #region Properties
        /// <summary>
        /// Gets or sets the brightness value of the layer.  Zero indicates no brightness adjustment will occur.
        /// Values lower than zero indicate darker, and higher indicate brighter.  Value ranges are -100 to 100. 
        /// Single property for all spatial references.  
        /// Changes to this property are applied immediately.
        /// </summary>
        public double Brightness
        {
            get { return (double)GetValue(BrightnessProperty); }
            set { SetValue(BrightnessProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="DynamicLayer.Brightness"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BrightnessProperty =
             DependencyProperty.Register("Brightness", typeof(double), typeof(DynamicLayer)
                 , new System.Windows.PropertyMetadata(0.0, new PropertyChangedCallback(OnBrightnessPropertyChanged)));
        /// <summary>
        /// Only the value sent to the core layers is clamped. The property keeps what was set, so
        /// setting -250 reads back as -250 but is applied as -100.
        /// </summary>
        private static void OnBrightnessPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var val = (float)Math.Max(Math.Min(100, (double)e.NewValue), -100);
            foreach (var r in (d as DynamicLayer).CoreLayers)
                r.Brightness = val;
        }

        /// <summary>
        /// Gets or sets the contrast value of the layer.  Zero indicates no contrast adjustment will occur.
        /// Values lower than zero indicate lower contrast, and higher indicate higher contrast. Value ranges are -100 to 100.
        /// Single property for all spatial references.  
        /// Changes to this property are applied immediately.
        /// </summary>
        public double Contrast
        {
            get { return (double)GetValue(ContrastProperty); }
            set { SetValue(ContrastProperty, value); }
        }
        /// <summary>
        /// Identifies the <see cref="DynamicLayer.Contrast"/> dependency property.
        /// Contrast values less than zero indicate lower contrast, and above zero indicate higher contrast. Value ranges are -100 to 100. 
        /// Changes to this property are applied immediately.
        /// </summary>
        public static readonly DependencyProperty ContrastProperty =
             DependencyProperty.Register("Contrast", typeof(double), typeof(DynamicLayer) 
                 , new System.Windows.PropertyMetadata(0.0, new PropertyChangedCallback(OnContrastPropertyChanged)));
        /// <summary>
        /// Clamped and pushed to all current core layers in the same way as Brightness.
        /// </summary>
        private static void OnContrastPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var val = (float)Math.Max(Math.Min(100, (double)e.NewValue), -100);
            foreach (var r in (d as DynamicLayer).CoreLayers)
                r.Contrast = val;
        }

        /// <summary>
        /// Gets or sets the gamma value of the layer.  Zero indicates no gamma adjustment will occur.
        /// Gamma values less than zero indicate reduced gamma, and above zero indicate increased gamma. Value ranges are -100 to 100. 
        /// Single property for all spatial references.  
        /// Changes to this property are applied immediately.
        /// </summary>
        public double Gamma
        {
            get { return (double)GetValue(GammaProperty); }
            set { SetValue(GammaProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="DynamicLayer.Gamma"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GammaProperty =
             DependencyProperty.Register("Gamma", typeof(double), typeof(DynamicLayer) 
                 , new System.Windows.PropertyMetadata(0.0, new PropertyChangedCallback(OnGammaPropertyChanged)));
        /// <summary>
        /// Clamped and pushed to all current core layers in the same way as Brightness.
        /// </summary>
        private static void OnGammaPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var val = (float)Math.Max(Math.Min(100, (double)e.NewValue), -100);
            foreach (var r in (d as DynamicLayer).CoreLayers)
                r.Gamma = val;
        }
        #endregion
    };
}
