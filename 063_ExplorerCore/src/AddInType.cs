using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{    
    /// <summary>
    /// Describes the classifications of pluggable add-Ins
    /// </summary>
    [InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public enum AddInType
    {
        /// <summary>
        /// An unknown add-In type
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Other names of Unknown: an add-in whose type is not (yet) known.
        /// </summary>
        None = Unknown,

        Undefined = Unknown,

        /// <summary>
        /// The add-In type Button
        /// </summary>
        Button = 1,

        /// <summary>
        /// The add-In type dock window
        /// </summary>
        DockWindow = 2,

        /// <summary>
        /// The add-In type gallery
        /// </summary>
        Gallery = 3,

        /// <summary>
        /// The add-In type extension
        /// </summary>
        Extension = 4,

        /// <summary>
        /// The add-In type GPTool
        /// </summary>
        GPTool = 5,

        /// <summary>
        /// The add-In type combobox
        /// </summary>
        ComboBox = 6,

        /// <summary>
        /// The add-In type checkbox
        /// </summary>
        CheckBox = 7
    };
}
