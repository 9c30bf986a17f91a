#pragma warning disable 1591
namespace ESRI.ArcGISExplorer.Mapping
{
    using System.ComponentModel;
    using System.Drawing;
    using ESRI.ArcGISExplorer.Internal;

    #region LegendItem
    /// <summary>
    /// Stores the thumbnail and label of a single legend entry.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class LegendItem
    {
        /// <summary>
        /// Both fields are plain storage with no thread check, so they can be read and set from any
        /// thread.
        /// </summary>
        private Bitmap _bitmap;
        private string _label;

        public LegendItem()
        {
        }

        /// <summary>
        /// The image drawn for the legend entry.
        /// </summary>
        public Bitmap Thumbnail
        {
            get
            {
                return _bitmap;
            }
            set
            {
                _bitmap = value;
            }
        }

        /// <summary>
        /// The text shown for the legend entry.
        /// </summary>
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }
    }
    #endregion
}
#pragma warning restore 1591
