using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime
{
    /// <summary>Configuration class that holds various properties related to purging <see cref="DynamicEntityObservation" /> instances.</summary>
    /// <remarks>Purging is accomplished by using a FIFO eviction policy.</remarks>
    public sealed class DynamicEntityDataSourcePurgeOptions: INotifyPropertyChanged
    {
        /// <summary>
        /// Nothing is cached in this class; every property reads or writes this Core object
        /// directly.
        /// </summary>
        internal CoreDynamicEntityDataSourcePurgeOptions CoreDynamicEntityDataSourcePurgeOptions { get; }

        /// <summary>
        /// Private, so instances come only from CreateFromCore, each wrapping an existing Core
        /// object.
        /// </summary>
        private DynamicEntityDataSourcePurgeOptions(CoreDynamicEntityDataSourcePurgeOptions coreDynamicEntityDataSourcePurgeOptions)
        {
            CoreDynamicEntityDataSourcePurgeOptions = coreDynamicEntityDataSourcePurgeOptions;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreDynamicEntityDataSourcePurgeOptions")]
        internal static DynamicEntityDataSourcePurgeOptions? CreateFromCore(CoreDynamicEntityDataSourcePurgeOptions? coreDynamicEntityDataSourcePurgeOptions)
        {
            return coreDynamicEntityDataSourcePurgeOptions is null ? null : new DynamicEntityDataSourcePurgeOptions(coreDynamicEntityDataSourcePurgeOptions);
        }

        /// <summary>
        /// The maximum duration that a <see cref="DynamicEntityObservation" /> should live in memory.
        /// </summary>
        public TimeSpan MaximumDuration
        {
            // Core keeps the duration as seconds in a double, so 90 reads back as a TimeSpan of 1
            // minute 30 seconds.
            get => TimeSpan.FromSeconds(CoreDynamicEntityDataSourcePurgeOptions.MaximumDuration);
            set
            {
                // TotalSeconds keeps fractions, so 1.5 seconds is stored as 1.5 rather than being
                // cut to 1.
                CoreDynamicEntityDataSourcePurgeOptions.MaximumDuration = value.TotalSeconds;
                // The event is raised on every set, even an unchanged value, and only after the
                // Core write, so handlers read the new value.
                OnPropertyChanged(nameof(MaximumDuration));
            }
        }

        /// <summary>The maximum total number of <see cref="DynamicEntityObservation" /> that should live in memory.</summary>
        /// <remarks>Valid value is a number greater than 1.</remarks>
        public long MaximumObservations
        {
            get => CoreDynamicEntityDataSourcePurgeOptions.MaximumObservations;
            set
            {
                CoreDynamicEntityDataSourcePurgeOptions.MaximumObservations = value;
                OnPropertyChanged(nameof(MaximumObservations));
            }
        }

        /// <summary>Maximum number of observations per entity which should live in memory. For example if <see cref="MaximumObservationsPerTrack"/> = 10, the 10 most recent <see cref="DynamicEntityObservation"/> will be cached.</summary>
        public int MaximumObservationsPerTrack
        {
            get => CoreDynamicEntityDataSourcePurgeOptions.MaximumObservationsPerTrack;
            set
            {
                CoreDynamicEntityDataSourcePurgeOptions.MaximumObservationsPerTrack = value;
                OnPropertyChanged(nameof(MaximumObservationsPerTrack));
            }
        }

        /// <summary>Event raised when a property value changes.</summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>Raises the <see cref="PropertyChanged"/> event.</summary>
        /// <param name="propertyName">Name of the property which value changed.</param>
        /// <remarks>This method is mainly a helper method for raising the <see cref="PropertyChanged"/> event.</remarks>
        internal void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
