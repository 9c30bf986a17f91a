/*
 * Pairs a data value with how often it occurs, as a mutable value-type record.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    internal struct ClassBreaksData
    {
        public double Value;
        public int Frequency;
    }
}
