/*
 * A plain data holder that pairs a name string with an id string.
 */
namespace  ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class ExportField
    {
        public string Name { get; set; }

        public string Id { get; set; }
    }
}
