// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// One cache level: its number, resolution (map units per pixel) and scale.
    /// </summary>
    public class LODInfo
    {
        public int Level { get; set; }

        public double Resolution { get; set; }

        public double Scale { get; set; }
    }
}
