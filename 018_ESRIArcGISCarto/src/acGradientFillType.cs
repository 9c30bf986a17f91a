/*
 * Four gradient directions valued 0 to 3 in declaration order, kept apart from the plain fill
 * styles.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("456E1A1A-CF7C-4AC8-B823-F4A4A3E3F6F6")]
    public enum acGradientFillType
    {
        acBDiagonalGradientFill,
        acFDiagonalGradientFill,
        acHorizontalGradientFill,
        acVerticalGradientFill
    }
}
