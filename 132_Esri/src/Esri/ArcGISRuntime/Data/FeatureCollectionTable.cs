using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A feature table held in memory: its fields, geometry type and features are given by the application.
    /// </summary>
    /// <remarks>
    /// Written from its callers (FeatureTable.CreateFromCore; GeoprocessingFeatures, which copies a
    /// feature set that has no native form into a new table).
    /// </remarks>
    public sealed class FeatureCollectionTable : FeatureTable
    {
        private FeatureCollectionTable(CoreFeatureCollectionTable coreFeatureCollectionTable) : base(coreFeatureCollectionTable)
        {
        }

        internal CoreFeatureCollectionTable CoreFeatureCollectionTable => (CoreFeatureCollectionTable)CoreFeatureTable;

        [return: NotNullIfNotNull(nameof(coreFeatureCollectionTable))]
        internal static FeatureCollectionTable? CreateFromCore(CoreFeatureCollectionTable? coreFeatureCollectionTable) =>
            coreFeatureCollectionTable?.CreateInstanceOwner(c => new FeatureCollectionTable((CoreFeatureCollectionTable)c));

        /// <summary>
        /// A new native table with the fields, geometry type and spatial reference of the feature set,
        /// holding a copy of each of its features.
        /// </summary>
        internal static CoreFeatureCollectionTable CreateFromCustomFeatureSet(IFeatureSet featureSet)
        {
            if (featureSet == null)
            {
                throw new ArgumentNullException(nameof(featureSet));
            }

            var fields = new CoreVector(CoreElementType.Field);
            foreach (var field in featureSet.Fields ?? Array.Empty<Field>())
            {
                using var element = CoreElement.FromField(field.CoreField);
                fields.Add(element);
            }

            var table = new CoreFeatureCollectionTable(fields, (CoreGeometryType)featureSet.GeometryType, featureSet.SpatialReference?.CoreSpatialReference!);
            foreach (var feature in featureSet)
            {
                using var attributes = feature.Attributes.Where(a => a.Value != null).Select(a => new System.Collections.Generic.KeyValuePair<string, object>(a.Key, a.Value!)).ToCoreAttributeDictionary();
                var coreFeature = table.CreateFeature(attributes, feature.Geometry?.CoreGeometry!);
                ((Task)table.AddFeatureAsync(coreFeature).AsTask()).GetAwaiter().GetResult();
            }

            return table;
        }
    }
}
