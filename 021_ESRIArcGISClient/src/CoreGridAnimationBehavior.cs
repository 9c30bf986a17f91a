/*
 * These are bit flags combined with OR, and GabHideOnAnimate is zero, the value with no flag set.
 */
using System;

namespace ESRI.ArcGIS.Client
{
    [Flags]
    internal enum CoreGridAnimationBehavior
    {
        GabHideOnAnimate = 0,

        GabCalcOnAnimate = 1,

        GabDrawLabelsOnAnimate = 2,

        GabDrawLinesOnAnimate = 4
    }
}
