using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.ComponentModel;

namespace Esri.ArcGISRuntime.Mapping.Floor
{
    /// <summary>
    /// A level from a floor-aware webmap.
    /// </summary>
    /// <remarks>Represents a level from a floor-aware webmap.</remarks>
    public sealed class FloorLevel : ICoreInstanceOwner, INotifyPropertyChanged
    {
        private readonly object _thisLock = new object();

        /// <summary>
        /// Registers this wrapper as the owner of the core level. Instances are made only through
        /// the factory given to CreateInstanceOwner.
        /// </summary>
        private FloorLevel(CoreFloorLevel coreLevel)
        {
            coreLevel.SetInstanceOwner(this);
            CoreLevel = coreLevel;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreLevel")]
        internal static FloorLevel? CreateFromCore(CoreFloorLevel? coreLevel)
        {
            // A null core gives null. The constructor is handed to the core's CreateInstanceOwner
            // rather than called directly.
            return coreLevel?.CreateInstanceOwner(cl => new FloorLevel(cl));
        }

        internal CoreFloorLevel CoreLevel { get; }

        /// <summary>
        /// The <see cref="FloorFacility"/> that the level belongs to.
        /// </summary>
        public FloorFacility Facility => FloorFacility.CreateFromCore(CoreLevel.Facility)!;

        private Esri.ArcGISRuntime.Geometry.Geometry? _lazyGeometry;
        /// <summary>
        /// Records whether Geometry has been read, kept apart from the field's null state.
        /// </summary>
        private bool _lazyGeometryInitialized = false;
        /// <summary>
        /// Gets the geometry of the level.
        /// </summary>
        public Esri.ArcGISRuntime.Geometry.Geometry Geometry => RuntimeLazy.Get(ref _lazyGeometry, ref _lazyGeometryInitialized,
                                                    _thisLock, CoreLevel, cs => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(cs.Geometry)!);

        /// <summary>
        /// The unique ID of the level.
        /// </summary>
        public string LevelId => CoreLevel.LevelId;

        /// <summary>
        /// Whether the level is visible.
        /// </summary>
        public bool IsVisible
        {
            // Read from the core each time. A change made on the core side shows up here but
            // raises no PropertyChanged.
            get => CoreLevel.IsVisible; set
            {
                // Setting the current value again writes nothing and raises no event.
                if (value != IsVisible)
                {
                    CoreLevel.IsVisible = value;
                    // Raised on the caller's thread after the core value is written, so handlers
                    // read the new value.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisible)));
                }
            }
        }

        /// <summary>
        /// The number that represents the level.
        /// </summary>
        public int LevelNumber => CoreLevel.LevelNumber;

        /// <summary>
        /// The long name of the level.
        /// </summary>
        public string LongName => CoreLevel.LongName;

        /// <summary>
        /// The short name of the level.
        /// </summary>
        /// <remarks><para>A short name is suitable for displaying.</para></remarks>
        public string ShortName => CoreLevel.ShortName;

        /// <summary>
        /// The relative vertical order position of the level.
        /// </summary>
        /// <remarks>
        /// <para>Used internally by the client's UI control to sort the levels in the level list.</para>
        /// </remarks>
        public int VerticalOrder => CoreLevel.VerticalOrder;

        /// <summary>
        /// Fires when a property value has changed.
        /// </summary>
        /// <remarks><para>Fires when a property value has changed.</para></remarks>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
    }
}
