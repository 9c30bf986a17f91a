/*
 * Lists the three aggregation choices (sum, average and count), each tagged with a key into
 * Strings that supplies its localized display text.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public enum AggregationOperation
    {
        [LocalizableDescription("Sum", typeof(Strings))]
        Sum,
        [LocalizableDescription("Average", typeof(Strings))]
        Average,
        [LocalizableDescription("Count", typeof(Strings))]
        Count,
    }
}
