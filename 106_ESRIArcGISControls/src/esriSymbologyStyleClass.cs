/*
 * Style categories numbered consecutively from 0 to 21. Reference systems holds 0, so an unset
 * value selects it rather than meaning none.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("D2E0F8E4-5A89-4AAC-AEAE-9DBE013B458D")]
    public enum esriSymbologyStyleClass
    {
        esriStyleClassReferenceSystems = 0,
        esriStyleClassBelvatroLabels = 1,
        esriStyleClassShadows = 2,
        esriStyleClassAreaPatches = 3,
        esriStyleClassLinePatches = 4,
        esriStyleClassLabels = 5,
        esriStyleClassNorthArrows = 6,
        esriStyleClassScaleBars = 7,
        esriStyleClassLegendItems = 8,
        esriStyleClassScaleTexts = 9,
        esriStyleClassColorRamps = 10,
        esriStyleClassBorders = 11,
        esriStyleClassBackgrounds = 12,
        esriStyleClassColors = 13,
        esriStyleClassVectorizationSettings = 14,
        /// <summary>
        /// The symbol classes for fill, line, marker and text take 15 to 18 in that order.
        /// </summary>
        esriStyleClassFillSymbols = 15,
        esriStyleClassLineSymbols = 16,
        esriStyleClassMarkerSymbols = 17,
        esriStyleClassTextSymbols = 18,
        esriStyleClassHatches = 19,
        /// <summary>
        /// Representation markers and rules take the last two values, 20 and 21.
        /// </summary>
        esriStyleClassRepresentationMarkers = 20,
        esriStyleClassRepresentationRules = 21
    }
}
