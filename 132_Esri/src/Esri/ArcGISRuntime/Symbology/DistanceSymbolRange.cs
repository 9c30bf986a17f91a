using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.ComponentModel;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Represents a distance range and a corresponding <see cref="Symbol"/>.
    /// </summary>
    /// <remarks>
    /// A distance range describes a distance from a viewpoint, and the symbol is the symbol that corresponds to that range.
    /// </remarks>
    /// <since>200.5.0</since>
    public sealed class DistanceSymbolRange : INotifyPropertyChanged
    {
        private readonly CoreDistanceSymbolRange _coreReference;

        /// <summary>
        /// Cached wrapper for Symbol; a null value is a valid cached result, so a separate flag
        /// records whether it was filled.
        /// </summary>
        private Symbol? _lazySymbol;
        /// <summary>
        /// Distinguishes "not yet read" from "read and null", so a null symbol is not fetched from
        /// the native object again on every get.
        /// </summary>
        private bool _lazySymbolInitialized;

        internal CoreDistanceSymbolRange CoreDistanceSymbolRange => _coreReference;

        /// <summary>
        /// Serializes lazy creation of the Symbol wrapper against the setter so the cache and the
        /// native value stay in step.
        /// </summary>
        private readonly object _thisLock = new object();

        internal DistanceSymbolRange(CoreDistanceSymbolRange range)
        {
            _coreReference = range;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("range")]
        internal static DistanceSymbolRange? CreateFromCore(CoreDistanceSymbolRange? range)
        {
            // Null input maps to null, matching the NotNullIfNotNull contract above.
            if (range == null)
                return null;
            // A new wrapper is made on every call, so two wrappers may share one native range and
            // only the one that is set raises notifications.
            return new DistanceSymbolRange(range);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <since>200.5.0</since>
        public DistanceSymbolRange() : this(new CoreDistanceSymbolRange())
        {
        }

        /// <summary>
        /// The maximum distance in meters allowed for the associated symbol.
        /// </summary>
        /// <since>200.5.0</since>
        public double MaxDistance
        {
            get => _coreReference.MaxDistance;
            set
            {
                _coreReference.MaxDistance = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The minimum distance in meters allowed for the associated symbol.
        /// </summary>
        /// <since>200.5.0</since>
        public double MinDistance
        {
            get => _coreReference.MinDistance;
            set
            {
                _coreReference.MinDistance = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The symbol to be used in the min max ranges.
        /// </summary>
        /// <since>200.5.0</since>
        public Symbol? Symbol
        {
            // The wrapper is built once from the native symbol and cached; later native changes
            // made elsewhere are not re-read.
            get => RuntimeLazy.Get(ref _lazySymbol, ref _lazySymbolInitialized, _thisLock, _coreReference, c => Symbol.CreateFromCore(c.Symbol));
            set
            {
                // The native write and the cache update happen under one lock so a concurrent
                // first get cannot cache the old native symbol after this set.
                lock (_thisLock)
                {
                    _coreReference.Symbol = value?.CoreSymbol;
                    _lazySymbol = value;
                    _lazySymbolInitialized = true;
                }
                // Raised outside the lock so handlers that read Symbol cannot deadlock or run
                // while the lock is held.
                OnPropertyChanged();
            }
        }

        /// <inheritdoc/>
        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
