// Stands in for the control suite's drawing phases (Infragistics.Win.DrawPhase): which steps of drawing an element a
// draw filter takes over.
using System;

namespace Infragistics.Win
{
    [Flags]
    public enum DrawPhase
    {
        None = 0,
        BeforeDrawElement = 1,
        AfterDrawElement = 2,
        BeforeDrawForeground = 4,
        AfterDrawForeground = 8
    }
}
