/*
 * Conversion modes as bit flags: bit 12 is added onto either style bit, and automatic sets no
 * bits.
 */
namespace RuntimeCoreNet
{
  internal enum CoreMGRSConversionMode
  {
    automatic = 0,
    new_style = (1 << 8),     // 256
    old_style = (1 << 9),     // 512
    new_style_with_180_in_zone_01 = (1 << 8) | (1 << 12),// 4352
    old_style_with_180_in_zone_01 = (1 << 9) | (1 << 12),// 4608
  }
}
