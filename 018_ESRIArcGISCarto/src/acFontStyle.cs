/*
 * Six font styles valued 0 to 5 in declaration order.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("C0FAB3AC-BE87-470D-A204-F3B3A6497D61")]
    public enum acFontStyle
    {
        acRegularFont,
        acBoldFont,
        acItalicFont,
        acUnderlineFont,
        acOutlineFont,
        /// <summary>
        /// This is its own value, because ORing bold 1 with italic 2 gives 3, which is underline.
        /// </summary>
        acBoldItalicFont
    }
}
