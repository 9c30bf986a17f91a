using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Wraps core snap source settings. IsEnabled reads and writes through to the core object;
    /// Source and ChildSourceSettings are built once and cached.
    /// </summary>
    public sealed class SnapSourceSettings : INotifyPropertyChanged
    {
        #region Fields

        private ISnapSource? _lazySource;
        private IReadOnlyCollection<SnapSourceSettings>? _lazyChildSourceSettings;
        /// <summary>
        /// One lock serializes the first creation of both cached properties.
        /// </summary>
        private readonly object _thisLock = new object();

        #endregion

        #region Constructor

        internal SnapSourceSettings(CoreSnapSourceSettings coreReference)
        {
            CoreSnapSourceSettings = coreReference;
        }

        #endregion

        #region Internal properties

        internal CoreSnapSourceSettings CoreSnapSourceSettings { get; }

        #endregion

        #region Static methods

        [return: NotNullIfNotNull(nameof(sourceSettings))]
        internal static SnapSourceSettings? CreateFromCore(CoreSnapSourceSettings? sourceSettings)
        {
            return sourceSettings is {} ? new SnapSourceSettings(sourceSettings) : null;
        }

        #endregion
        #region Public properties

        /// <summary>
        /// Gets or sets whether the source of the settings is enabled.
        /// If enabled, the source can be used in snap sessions.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return CoreSnapSourceSettings.IsEnabled;
            }
            set
            {
                // Comparing first means PropertyChanged is raised only on a real change; assigning
                // the current value does nothing.
                if (CoreSnapSourceSettings.IsEnabled != value) 
                {
                    CoreSnapSourceSettings.IsEnabled = value;
                    // Raised on the setter's thread; the property name comes from
                    // CallerMemberName.
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets the source (ISnapSource) associated with the settings.
        /// </summary>
        public ISnapSource Source
        {
            get
            {
                // The cached source keeps the synchronization context of the first thread that
                // reads it, or EventHelper.NoSyncContext when that thread has none.
                return RuntimeLazy.GetNonNull(ref _lazySource, _thisLock, CoreSnapSourceSettings, static c => c.Source.ToSnapSource(SynchronizationContext.Current ?? EventHelper.NoSyncContext));
            }
        }

        /// <summary>
        /// Gets the rule behavior for the source (ISnapSource) associated with the settings.
        /// </summary>
        public SnapRuleBehavior RuleBehavior
        {
            get
            {
                return (SnapRuleBehavior)CoreSnapSourceSettings.RuleBehavior;
            }
        }

        /// <summary>
        /// Gets the collection of Child Source Settings. SourceSettings might be associated
        /// with hierarchical source types (e.g. composite line). In such cases child source settings will hold information about
        /// specific child source types (e.g. line, curve).
        /// </summary>
        public IReadOnlyCollection<SnapSourceSettings> ChildSourceSettings
        {
            get
            {
                // Built on first read; later reads return the same collection instance.
                return RuntimeLazy.GetNonNull(ref _lazyChildSourceSettings, _thisLock, CoreSnapSourceSettings, static c => c.ChildSourceSettings.AsReadOnlyListSnapSourceSettings());
            }
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string? property = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        #endregion
    }
}
