using System;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// Specifies the behavior of hit-detection on the client. 
    /// </summary>
    public enum MessageLayerHitTestBehavior
    {
        /// <summary>
        /// Perform all hit-tests.
        /// </summary>
        PerformAllHitTests,
        /// <summary>
        /// All hit-tests except the last are discarded.
        /// </summary>
        DiscardQueuedHitTests,
    }

    /// <summary>
    /// Human readable enum describing the area symbolization type to use in
    /// HydrographicS52DisplayProperties, this enum will be interpreted by the platform
    /// layer to set up the correct bitmask
    /// </summary>
    public enum S52AreaSymbolizationType
    {
        /// <summary>
        /// Simplified area symbolization
        /// </summary>
        Plain = 1,

        /// <summary>
        /// Procedural and plain-boundary area symbolization
        /// </summary>
        Symbolized = 2
    }

    /// <summary>
    /// Human readable enum indicating the color scheme to use for symbolization,
    /// this enum will be interpreted by the platform layer to set up the correct bitmask
    /// </summary>
    public enum S52ColorScheme
    {
        /// <summary>
        /// A light carte blanche
        /// </summary>
        DayBright = 1,

        /// <summary>
        /// A traditional green chart for paper charts
        /// </summary>
        DayBlackBack = 2, 

        /// <summary>
        /// A white background with darker symbols, used when ZOC Conditions occur
        /// </summary>
        DayWhiteBack = 3,

        /// <summary>
        /// Coloring for dawn and dusk
        /// </summary>
        Dusk = 4,

        /// <summary>
        /// More reddish colors for night usage, kills night vision less
        /// </summary>
        Night = 5
    }

    /// <summary>
    /// Human readable enum indicating the depth shades required when displaying water
    /// </summary>
    public enum S52DepthShades
    {
        /// <summary>
        /// Deep/shallow shading
        /// </summary>
        Two = 1,

        /// <summary>
        /// Symbolized shoal depths
        /// </summary>
        Four = 2
    }

    /// <summary>
    /// Display categories for S57 objects
    /// </summary>
    [Flags]
    public enum S52DisplayCategory
    {
        /// <summary>
        /// Always shows, can't be turned off
        /// </summary>
        DisplayBase = 1,

        /// <summary>
        /// Normal level that most users will use
        /// </summary>
        Standard = 2,

        /// <summary>
        /// Additional objects that are not needed for safety
        /// </summary>
        Other = 4,

        /// <summary>
        /// All features, not appropriate for navigation
        /// </summary>
        All = DisplayBase | Standard | Other
    }

    /// <summary>
    /// Describes the unit of detail in which depth should be measured
    /// </summary>
    public enum S52DisplayDepthUnits
    {
        /// <summary>
        /// Depth in meters
        /// </summary>
        Meters = 1,

        /// <summary>
        /// Depth in feet
        /// </summary>
        Feet = 2,

        /// <summary>
        /// Depth in fathoms
        /// </summary>
        Fathoms = 3
    }

    /// <summary>
    /// Specifies the style of S57 point symbolization
    /// </summary>
    public enum S52PointSymbolizationType
    {
        /// <summary>
        /// Procedural point symbolization
        /// </summary>
        Simplified = 1,

        /// <summary>
        /// The traditional point symbolization
        /// </summary>
        PaperChart = 2
    }

    /// <summary>
    /// Specifies the purpose of a cell exchange set
    /// </summary>
    public enum S57CellExchangePurpose
    {
        /// <summary>
        /// Data is provided for a new navigation purpose
        /// </summary>
        NewDataSet = 1,

        /// <summary>
        /// This cell exchange supersedes the data of another cell exchange already in use
        /// </summary>
        Revision = 2
    }

    /// <summary>
    /// Specifies the intended navigational usage of a given cell
    /// </summary>
    public enum S57CellIntendedUsage
    {
        /// <summary>
        /// To be used when navigating in planning mode.
        /// </summary>
        Overview = 1,

        /// <summary>
        /// To be used when navigating along the coast or in covered areas.
        /// </summary>
        General = 2,

        /// <summary>
        /// To be used when navigating in coastal waters at 1:50,000 scale.
        /// </summary>
        Coastal = 3,

        /// <summary>
        /// To be used when navigating in approaches to a harbor, or other restricted waters at 1:50,000 scale, or harbors at 1:12,000 scale.
        /// </summary>
        Approach = 4,

        /// <summary>
        /// To be used when trafficking narrow channels, harbor basins, turning basins or when approaching berthing facilities.
        /// </summary>
        Harbour = 5,

        /// <summary>
        /// To be used during berthing and unberthing.
        /// </summary>
        Berthing = 6
    }

    /// <summary>
    /// Indicates the load status of this cell.  For performance and memory reasons, cells are loaded
    /// by the ENC layers only when necessary.  
    /// </summary>
    public enum S57CellStatus
    {
        /// <summary>
        /// Cell has not been loaded yet, since its extent has not been entered
        /// </summary>
        None,

        /// <summary>
        /// Cell is currently loading in the background
        /// </summary>
        Loading,

        /// <summary>
        /// There was some sort of error while loading, use ErrorString for more info
        /// </summary>
        Error,

        /// <summary>
        /// Cell and its updates have successfully loaded
        /// </summary>
        Loaded
    }

    /// <summary>
    /// Determines the version of the military symbol dictionary to use.
    /// </summary>
    public enum SymbolDictionaryType
    {
        /// <summary>
        /// Specifies that the military symbol dictionary following the 2525C standard will be used.
        /// </summary>
        Mil2525C,
        /// <summary>
        /// Specifies that the military symbol dictionary following the APP6B standard will be used.
        /// </summary>
        App6B,
    }
}
