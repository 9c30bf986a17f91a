using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Represent latitude longitude grid.
    /// </summary>
    public sealed class LatitudeLongitudeGrid : Grid
    {
        /// <summary>
        /// This cast can't fail because the only constructor takes a CoreLatitudeLongitudeGrid and
        /// the base keeps that reference.
        /// </summary>
        private CoreLatitudeLongitudeGrid CoreLatitudeLongitudeGrid => (CoreLatitudeLongitudeGrid)CoreGrid;

        /// <summary>
        /// Constructs a new instance of the latitude longitude grid.
        /// </summary>
        private LatitudeLongitudeGrid(CoreLatitudeLongitudeGrid parameter) : base(parameter)
        {

        }

        /// <summary>
        /// Null maps to null. Any other input gets a new wrapper, so two calls give two distinct
        /// objects over one native grid.
        /// </summary>
        [return: NotNullIfNotNull(nameof(parameter))]
        internal static LatitudeLongitudeGrid? CreateFromCore(CoreLatitudeLongitudeGrid? parameter)
        {
            if (parameter == null)
                return null;
            return new LatitudeLongitudeGrid(parameter);
        }

        /// <summary>
        /// Constructs a new instance of the latitude longitude grid.
        /// </summary>
        public LatitudeLongitudeGrid() : this(new CoreLatitudeLongitudeGrid())
        {
        }


        /// <summary>
        /// Get or set if the label on the specific is in degree minutes seconds or degree decimal minutes.
        /// </summary>
        public LatitudeLongitudeGridLabelFormat LabelFormat
        {
            get
            {
                // The conversion relies on matching numeric values between the public and native
                // label format enums.
                return (LatitudeLongitudeGridLabelFormat)CoreLatitudeLongitudeGrid.LabelFormat;
            }
            set
            {
                CoreLatitudeLongitudeGrid.LabelFormat = (CoreLatitudeLongitudeGridLabelFormat)value;
            }
        }
    }
}
