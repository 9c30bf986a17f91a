/*
 * Defines flag categories; All is 7, the OR of the three single bits.
 */
using System;

namespace Esri.ArcGISRuntime.Hydrographic
{
    [Flags]
    public enum S52DisplayCategory
    {
        DisplayBase = 1,
        Standard = 2,
        Other = 4,
        All = 7,
    }
}
