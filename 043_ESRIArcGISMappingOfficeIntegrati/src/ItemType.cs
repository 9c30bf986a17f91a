/*
 * Defines item kinds as distinct bits that can be combined; for example, FeatureService | WebMap
 * is 0x05.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    [Flags]
    public enum ItemType
    {
        Any = 0,
        FeatureService = 0x01,
        MapService = 0x02,
        WebMap = 0x04,
        ImageService = 0x08
    }
}
