/*
 * Defines two alignment options, Map 0 and Screen 1.
 */
namespace ESRI.ArcGIS.Client
{
    internal enum Alignment
    {
        Map  = 0,
        Screen = 1
    }
}
