// Written from its callers: MapView wraps the core map view's location display in it, reads IsEnabled and AutoPanMode, and checks it wraps its own.
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Shows the device's location on a map view, and pans the view with it.
    /// </summary>
    public sealed class LocationDisplay : INotifyPropertyChanged, ICoreInstanceOwner
    {
        private readonly CoreLocationDisplay _coreReference;

        private LocationDisplay(CoreLocationDisplay coreLocationDisplay)
        {
            _coreReference = coreLocationDisplay;
        }

        // One wrapper per core display: wrapping the same one again gives back this instance.
        [return: NotNullIfNotNull(nameof(coreLocationDisplay))]
        internal static LocationDisplay? CreateFromCore(CoreLocationDisplay? coreLocationDisplay)
            => coreLocationDisplay?.CreateInstanceOwner(c => new LocationDisplay(c));

        internal CoreLocationDisplay CoreLocationDisplay => _coreReference;

        /// <summary>
        /// Raised when a property set through this wrapper changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Gets or sets whether the location is shown: setting it starts or stops the core display.
        /// </summary>
        public bool IsEnabled
        {
            get => _coreReference.Started;
            set
            {
                if (value == _coreReference.Started)
                {
                    return;
                }

                if (value)
                {
                    _coreReference.Start();
                }
                else
                {
                    _coreReference.Stop();
                }

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets how the view follows the location.
        /// </summary>
        public LocationDisplayAutoPanMode AutoPanMode
        {
            get => (LocationDisplayAutoPanMode)_coreReference.AutoPanMode;
            set
            {
                if (value == AutoPanMode)
                {
                    return;
                }

                _coreReference.AutoPanMode = (CoreLocationDisplayAutoPanMode)value;
                OnPropertyChanged();
            }
        }
    }
}
