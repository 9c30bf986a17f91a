/*
 * Builds grid label positions from shared bits: Top values carry 0x40, Middle 0x20 and Bottom
 * 0x10, while Left carries 0x02, Center 0x04 and Right 0x08.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public enum MapGridLabelPosition
    {
        Geographic = 0x01,
        TopLeft = 0x42,
        TopCenter = 0x44,
        TopRight = 0x48,
        MiddleLeft = 0x22,
        MiddleCenter = 0x24,
        MiddleRight = 0x28,
        BottomLeft = 0x12,
        BottomCenter = 0x14,
        BottomRight = 0x18,
        /// <summary>
        /// 0x5A equals 0x40 | 0x10 | 0x02 | 0x08, which combines the Top, Bottom, Left and Right
        /// bits.
        /// </summary>
        AllSides = 0x5A,
    }
}
