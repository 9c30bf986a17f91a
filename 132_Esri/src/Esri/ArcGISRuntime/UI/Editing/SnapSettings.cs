using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Specifies the settings for geometry snapping.
    /// </summary>
    /// <remarks>
    /// This class establishes the overall properties that control snapping behavior.
    /// </remarks>
    public sealed class SnapSettings: INotifyPropertyChanged
    {
        #region Generated Code
        /// <summary>
        /// Holds the read-only list built from the core source settings. Both SyncSourceSettings
        /// overloads clear it, so the next read rebuilds the list.
        /// </summary>
        private IReadOnlyCollection<SnapSourceSettings>? _lazySourceSettings;

        internal RuntimeCoreNet.GeneratedWrappers.CoreSnapSettings CoreSnapSettings { get; }
        /// <summary>
        /// Guards only the source settings cache. Scalar properties go to the core object without
        /// locking.
        /// </summary>
        private readonly System.Object _thisLock = new object();

        /// <summary>
        /// Stores the given core object. The public constructor creates a new one.
        /// </summary>
        private SnapSettings(RuntimeCoreNet.GeneratedWrappers.CoreSnapSettings coreReference)
        {
            CoreSnapSettings = coreReference;
        }

        [return: NotNullIfNotNull(nameof(coreReference))]
        internal static SnapSettings? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSnapSettings? coreReference)
        {
            if (coreReference is RuntimeCoreNet.GeneratedWrappers.CoreSnapSettings coreSettings)
            {
                return new SnapSettings(coreSettings);
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="SnapSettings" /> class. Constructors returned from this API may be null.
        /// </summary>
        public SnapSettings()
            : this(new RuntimeCoreNet.GeneratedWrappers.CoreSnapSettings())
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether snapping is enabled.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return CoreSnapSettings.IsEnabled;
            }
            set
            {
                // Assigning the current value writes nothing and raises no PropertyChanged event.
                if (IsEnabled == value) return;
                CoreSnapSettings.IsEnabled = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether feature snapping is enabled.
        /// </summary>
        /// <remarks>
        /// When so configured, this variable allows the application user to snap to other features on the map,
        /// in addition to the geometry currently being edited. The snapping behavior is dictated by the `SnapRules`
        /// object found on the `SnapSourcesChanged` event argument, which is issued by `Map` instances (`Map` implements
        /// `SnapCoordinator`) and is also intended as a means of conveying schema specific snapping behavior. For more
        /// information about snap rules, see `SnapRules` and `SnapSourceChangedEventArgs`.
        /// </remarks>
        public bool IsFeatureSnappingEnabled
        {
            get
            {
                return CoreSnapSettings.IsFeatureSnappingEnabled;
            }
            set
            {
                if (IsFeatureSnappingEnabled == value) return;
                CoreSnapSettings.IsFeatureSnappingEnabled = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether geometry guides are enabled.
        /// </summary>
        public bool IsGeometryGuidesEnabled
        {
            get
            {
                return CoreSnapSettings.IsGeometryGuidesEnabled;
            }
            set
            {
                if (IsGeometryGuidesEnabled == value) return;
                CoreSnapSettings.IsGeometryGuidesEnabled = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether haptic feedback is enabled.
        /// </summary>
        /// <remarks>
        /// This value only affects use on devices that support haptic feedback.
        /// </remarks>
        public bool IsHapticFeedbackEnabled
        {
            get
            {
                return CoreSnapSettings.IsHapticFeedbackEnabled;
            }
            set
            {
                if (IsHapticFeedbackEnabled == value) return;
                CoreSnapSettings.IsHapticFeedbackEnabled = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets a collection of `SnapSourceSettings` objects, which contain the behavior of snap sources. Each source will contain a settings object. Use this object to examine and configure snap source behavior.
        /// </summary>
        /// <remarks>
        /// Use `SourceSettings` to examine and configure snap source behavior. Each source will contain a settings object. 
        ///See `SnapSourceSettings` for the available configuration options. Geoview controls, such as `MapView`, can use this 
        ///object to display their snap source settings to the application user.
        /// </remarks>
        public IReadOnlyCollection<SnapSourceSettings> SourceSettings
        {
            get
            {
                // The list is built once and reused until a sync clears it. Sources added in the
                // core object after the first read stay hidden until then.
                return RuntimeLazy.GetNonNull(ref _lazySourceSettings, _thisLock, CoreSnapSettings, (c) =>c.SourceSettings.AsReadOnlyListSnapSourceSettings() );
            }
        }

        /// <summary>
        /// Gets or sets the snapping radius (in device independent pixels).
        /// </summary>
        /// <remarks>
        /// The snapping radius determines the distance between the pointer cursor and the snap location where the geometry snap to a feature. A pointer distance less than or equal to the radius will cause geometry to snap to a feature.
        /// </remarks>
        public double Tolerance
        {
            get
            {
                return CoreSnapSettings.Tolerance;
            }
            set
            {
                // This comparison uses exact double equality. Because NaN never equals NaN,
                // assigning NaN always writes and raises the event, while 10.0 assigned over 10.0
                // does neither.
                if (Tolerance == value) return;
                CoreSnapSettings.Tolerance = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Causes all existing map snap sources to be flushed and newly synchronized with the map layers.
        /// </summary>
        /// <remarks>
        /// This method causes immediate resynchronization of snap source settings using the most recently provided `SnapRules` object (which is provided in the `SnapSourcesChangedEventArgs`). This method **must not** be called after `SnapCoordinator.CandidateGeometryChanged` has been invoked and before `SnapCoordinator.RequestCandidateGeometry()` has been subsequently invoked.
        /// </remarks>
        public void SyncSourceSettings()
        {
            // Syncing comes before clearing the cache, so a read between the two steps cannot
            // refill the cache with the pre-sync list.
            CoreSnapSettings.SyncSourceSettings();
            // The cache is cleared under the lock so it does not interleave with a lazy fill of
            // SourceSettings.
            lock (_thisLock) _lazySourceSettings = null;
            // The name is passed explicitly, because CallerMemberName would give the method name.
            // Handlers reading SourceSettings then get a list rebuilt from the synced core.
            OnPropertyChanged(nameof(SourceSettings));
        }

        /// <summary>
        /// Causes the snap behavior to be resynchronized with newly provided rules data.
        /// </summary>
        /// <param name="rules">A new `SnapRules` object, which will cause resynchronized snapping behavior.  </param>
        /// <param name="snapSourceEnablingBehavior">A `SnapSourceEnablingBehavior` enum value that determines original enabled/disabled mode of snap sources when re-synchronizing map sources.  </param>
        public void SyncSourceSettings(SnapRules rules, SnapSourceEnablingBehavior snapSourceEnablingBehavior)
        {
            // A null rules object throws before the core call, so nothing is synced, cleared or
            // raised. The enabling behavior maps to the core enum by numeric value.
            CoreSnapSettings.SyncSourceSettings(rules?.CoreSnapRules ?? throw new System.ArgumentNullException(nameof(rules)), (RuntimeCoreNet.GeneratedWrappers.CoreSnapSourceEnablingBehavior)snapSourceEnablingBehavior);
            // Same order as the other overload: sync first, then clear the cache under the lock,
            // then notify.
            lock (_thisLock) _lazySourceSettings = null;
            OnPropertyChanged(nameof(SourceSettings));
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="property">The name of the changed property</param>
        private void OnPropertyChanged([CallerMemberName] string? property = null)
        {
            // There is no check for a null or empty name here. An explicit null is forwarded and,
            // by convention, means that all properties changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}
