/*
 * Converts color scheme values between the Explorer enum and the DADF framework enum by casting
 * the underlying number, and throws InternalException when the result names no member of the
 * target enum.
 */
using System;
using ESRI.ArcGISExplorer.Application;
using DADF=ESRI.ArcGIS.Desktop.Framework;

namespace ESRI.ArcGISExplorer.Application
{
    static class ColorSchemeExtensions
    {
        public static DADF.ColorScheme ToDADFColorScheme(this ColorScheme colorScheme)
        {
            DADF.ColorScheme outScheme = (DADF.ColorScheme)colorScheme;
            // An enum cast never fails on its own, so this check is what catches a number that
            // exists in one enum but not the other.
            if (!Enum.IsDefined(typeof(DADF.ColorScheme), outScheme))
            {
                throw new InternalException("Conversion to internal Explorer color scheme has failed."); 
            }
            return outScheme;
        }

        public static ColorScheme ToExplorerColorScheme(this DADF.ColorScheme dadfColorScheme)
        {
            ColorScheme outScheme = (ColorScheme)dadfColorScheme;
            if (!Enum.IsDefined(typeof(ColorScheme), outScheme))
            {
                throw new InternalException("Conversion to Explorer color scheme has failed.");
            }
            return outScheme;
        }

    }
}
