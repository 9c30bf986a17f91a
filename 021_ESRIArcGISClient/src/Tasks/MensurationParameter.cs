using System.Windows;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Parameter of mensuration operation
    /// </summary>
    internal class MensurationParameter
    {
        /// <summary>
        /// One internal shape is built from each public parameter type, and only the members that
        /// type carries get copied.
        /// </summary>
        internal MensurationParameter() { }
        internal MensurationParameter(MensurationPointParameter pointParam)
        {
            // A null argument gives an instance with every option unset, the same as the
            // parameterless constructor.
            if (pointParam != null)
            {
                PixelSize = pointParam.PixelSize;
                MosaicRule = pointParam.MosaicRule;
            }
        }

        internal MensurationParameter(MensurationHeightParameter heightParam)
        {
            if (heightParam != null)
            {
                PixelSize = heightParam.PixelSize;
                MosaicRule = heightParam.MosaicRule;

                // Height has no angular or area option, so AngularUnit and AreaUnits keep their
                // enum defaults.
                LinearUnit = heightParam.LinearUnit;
            }
        }

        internal MensurationParameter(MensurationLengthParameter lengthParam)
        {
            if (lengthParam != null)
            {
                PixelSize = lengthParam.PixelSize;
                MosaicRule = lengthParam.MosaicRule;

                // Length copies the linear and angular units but not Use3D, and AreaUnits keeps
                // its default.
                LinearUnit = lengthParam.LinearUnit;

                AngularUnit = lengthParam.AngularUnit;
            }
        }

        internal MensurationParameter(MensurationAreaParameter areaParam)
        {
            if (areaParam != null)
            {
                PixelSize = areaParam.PixelSize;
                MosaicRule = areaParam.MosaicRule;

                // Area copies the linear and area units but not Use3D, and AngularUnit keeps its
                // default.
                LinearUnit = areaParam.LinearUnit;

                AreaUnits = areaParam.AreaUnits;
            }
        }

        /// <summary>
        /// Gets or sets mensuration operation - Length, Height...
        /// </summary>
        public MensurationOperation MensurationOperation
        {
            // None of the constructors set the operation, so whoever builds this must set it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets pixel size
        /// </summary>
        public Size? PixelSize
        {
            // Null means no pixel size was given.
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
            get;
            set;
        }

        /// <summary>
        /// Gets or sets area unit
        /// </summary>
        public AreaUnit AreaUnits
        {
            get;
            set;
        }
    }
}
