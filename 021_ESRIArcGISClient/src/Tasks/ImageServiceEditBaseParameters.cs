using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// What add and update raster requests share: the uploaded items or service to add, the
    /// processing options, the geodata transformation and the raster attributes.
    /// </summary>
    public class ImageServiceEditBaseParameters
    {
        internal ImageServiceEditBaseParameters()
        {
            MinimumCellSizeFactor = double.NaN;
            MaximumCellSizeFactor = double.NaN;
            GeodataTransformApplyMethod = GeodataTransformApplyMethod.Append;
        }

        /// <summary>Gets or sets the ids of uploaded items.</summary>
        public IEnumerable<string> ItemIds { get; set; }

        /// <summary>Gets or sets the URL of a service to add.</summary>
        public Uri ServiceUrl { get; set; }

        /// <summary>Gets or sets whether statistics are computed.</summary>
        public bool ComputeStatistics { get; set; }

        /// <summary>Gets or sets whether pyramids are built.</summary>
        public bool BuildPyramids { get; set; }

        /// <summary>Gets or sets whether thumbnails are built.</summary>
        public bool BuildThumbnail { get; set; }

        /// <summary>Gets or sets the minimum cell size factor (NaN: not sent).</summary>
        public double MinimumCellSizeFactor { get; set; }

        /// <summary>Gets or sets the maximum cell size factor (NaN: not sent).</summary>
        public double MaximumCellSizeFactor { get; set; }

        /// <summary>Gets or sets the raster attributes.</summary>
        public IEnumerable<KeyValuePair<string, object>> Attributes { get; set; }

        /// <summary>Gets or sets the geodata transformation.</summary>
        public IGeodataTransformation GeodataTransformations { get; set; }

        /// <summary>Gets or sets how the transformation is applied.</summary>
        public GeodataTransformApplyMethod GeodataTransformApplyMethod { get; set; }
    }
}
