/*
 * Ten fill styles valued 0 to 9 in declaration order; reordering the members would change the
 * integers exchanged with COM.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("54C45D4D-3422-4C93-9FF4-68738E65C11A")]
    public enum acFillType
    {
        acSolidFill,
        acBDiagonalFill,
        acFDiagonalFill,
        acCrossFill,
        acDiagCrossFill,
        acHorizontalFill,
        acVerticalFill,
        acGrayFill,
        acLightGrayFill,
        acDarkGrayFill
    }
}
