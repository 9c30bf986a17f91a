/*
 * Plain holder pairing a field name with its id.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class ExportField
    {
        public string Name { get; set; }
        public string Id { get; set; }
    }
}
