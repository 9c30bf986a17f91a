/*
 * Flags for grid drawing during animation; the zero value hides the grid.
 */
using System;

namespace RuntimeCoreNet
{
    [Flags]
    internal enum CoreGridAnimationBehavior
    {
        GabHideOnAnimate = 0,
        GabCalcOnAnimate = 1 << 0,
        GabDrawLabelsOnAnimate = 1 << 1,
        GabDrawLinesOnAnimate = 1 << 2
    }
}
