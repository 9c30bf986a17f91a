/*
 * Numbers the class-break methods explicitly from 0 to 4, with UNSPECIFIED as zero, so each
 * member's integer value does not depend on declaration order.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public enum ClassBreakTypeEnum
    {
        UNSPECIFIED = 0x00,
        BREAK_TYPE_EQUAL_INTERVALS = 0x01,
        BREAK_TYPE_STANDARD_DEVIATION = 0x02,
        BREAK_TYPE_QUANTILE = 0x03,
        BREAK_TYPE_NATURAL = 0x04,
    }
}
