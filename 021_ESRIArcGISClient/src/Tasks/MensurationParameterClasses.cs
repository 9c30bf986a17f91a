using System.Windows;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Base class of mensuration parameter
    /// </summary>
    public abstract class MensurationParameterBase
    {
        /// <summary>
        /// Gets or sets pixel size
        /// </summary>
        public Size? PixelSize
        {
            // Null means no pixel size was chosen, as opposed to a zero size.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets mosaic rule
        /// </summary>
        public MosaicRule MosaicRule
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Parameter of Length operation
    /// </summary>
    public sealed class MensurationLengthParameter : MensurationParameterBase
    {
        /// <summary>
        /// Gets or sets linear unit
        /// </summary>
        public esriUnits? LinearUnit
        {
            // Null means no linear unit was chosen.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets angular unit
        /// </summary>
        public DirectionUnit AngularUnit
        {
            // A value type with no null state, so an unset property holds the enum's default
            // value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether it is 3d or not
        /// </summary>
        public bool Use3D
        {
            // False unless set.
            get;
            set;
        }
    }

    /// <summary>
    /// Parameter of Area operation
    /// </summary>
    public sealed class MensurationAreaParameter : MensurationParameterBase
    {
        /// <summary>
        /// Gets or sets linear unit
        /// </summary>
        public esriUnits? LinearUnit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets area unit
        /// </summary>
        public AreaUnit AreaUnits
        {
            // A value type with no null state, so an unset property holds the enum's default
            // value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether it is 3d or not
        /// </summary>
        public bool Use3D
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Parameter of Height operation
    /// </summary>
    public sealed class MensurationHeightParameter : MensurationParameterBase
    {
        /// <summary>
        /// Gets or sets linear unit
        /// </summary>
        public esriUnits? LinearUnit
        {
            // Height takes only a linear unit, with no angular or area option.
            get;
            set;
        }
    }

    /// <summary>
    /// Parameter of Point operation
    /// </summary>
    public sealed class MensurationPointParameter : MensurationParameterBase
    {
        /// <summary>
        /// Gets or sets whether it is 3d or not
        /// </summary>
        public bool Use3D
        {
            // The point operation adds only this flag to the shared pixel size and mosaic rule.
            get;
            set;
        }
    }
}
