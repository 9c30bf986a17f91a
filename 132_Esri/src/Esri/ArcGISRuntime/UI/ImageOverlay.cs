using System.ComponentModel;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>An object that defines the content, extent, and appearance of an image overlay.</summary>
    [ContentProperty("ImageFrame")]
    public sealed class ImageOverlay : INotifyPropertyChanged
    {
        // The ImageFrame on the ImageOverlay.
        private ImageFrame? _imageFrame;

        // Core reference.
        internal CoreImageOverlay CoreImageOverlay { get; }

        // Sync lock.
        private readonly object _thisLock = new object();

        #region Constructor

        private ImageOverlay(CoreImageOverlay coreImageOverlay)
        {
            // Set reference to core.
            CoreImageOverlay = coreImageOverlay;
        }

        /// <summary>Creates a new instance of <see cref="ImageOverlay"/>.</summary>
        /// <param name="coreImageOverlay">Core image overlay.</param>
        /// <returns><see cref="ImageOverlay"/>.</returns>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreImageOverlay")]
        internal static ImageOverlay? CreateFromCore(CoreImageOverlay? coreImageOverlay)
            => coreImageOverlay is null ? null : new ImageOverlay(coreImageOverlay);

        /// <summary>Initializes a new instance of the <see cref="ImageOverlay"/> class.</summary>
        public ImageOverlay()
            : this(new CoreImageOverlay())
        {
        }

        #endregion Constructor

        /// <summary>Gets the spatial extent for an overlay</summary>
        public Envelope Extent
            => Envelope.CreateFromCore(CoreImageOverlay.Extent)!;

        /// <summary>Represents the image defined by the image overlay.</summary>
        public ImageFrame? ImageFrame
        {
            // This returns the wrapper last assigned through this setter, never a value read from
            // the core, so the same instance comes back.
            get => _imageFrame;
            set
            {
                // The lock keeps the core frame and the cached wrapper in step when two setters
                // run at once. A null value clears both.
                lock (_thisLock)
                {
                    CoreImageOverlay.ImageFrame = value?.CoreImageFrame;
                    _imageFrame = value;
                }

                // This is raised outside the lock, on the setting thread, and even when the value
                // did not change.
                OnPropertyChanged();
            }
        }

        /// <summary>Gets or sets a value indicating if an image overlay is visible.</summary>
        public bool IsVisible
        {
            get => CoreImageOverlay.IsVisible;
            set
            {
                CoreImageOverlay.IsVisible = value;
                OnPropertyChanged();
            }
        }

        /// <summary>Gets or sets the opacity of the image defined by an image overlay.</summary>
        public double Opacity
        {
            get => CoreImageOverlay.Opacity;
            set
            {
                // The core stores a float, so the value read back can differ slightly: 0.1 returns
                // as about 0.10000000149.
                CoreImageOverlay.Opacity = (float)value;
                OnPropertyChanged();
            }
        }

        #region INotifyPropertyChanged

        private event PropertyChangedEventHandler? _propertyChanged;

        /// <summary>
        /// Handlers run synchronously on the caller's thread, because this class captures no sync
        /// context.
        /// </summary>
        internal void OnPropertyChanged([CallerMemberName] string? propertyName = null) => _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
        {
            add => _propertyChanged += value;
            remove => _propertyChanged -= value;
        }

        #endregion INotifyPropertyChanged
    }
}
