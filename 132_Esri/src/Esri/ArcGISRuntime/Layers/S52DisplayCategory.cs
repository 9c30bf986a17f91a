/*
 * Bit-flag display categories; All is the OR of the three, value 7.
 */
using System;

namespace Esri.ArcGISRuntime.Layers
{
    [Flags]
    public enum S52DisplayCategory
    {
        DisplayBase = 1,
        Standard = 2,
        Other = 4,
        All = DisplayBase | Standard | Other
    }
}
