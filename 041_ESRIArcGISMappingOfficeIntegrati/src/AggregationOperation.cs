/*
 * Lists the aggregations a user can pick; each member's LocalizableDescription attribute takes its
 * display text from the Strings resources.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public enum AggregationOperation
    {
        [LocalizableDescription("Sum", typeof(Strings))]
        Sum,
        [LocalizableDescription("Average", typeof(Strings))]
        Average,
        [LocalizableDescription("Count", typeof(Strings))]
        Count
    }
}
