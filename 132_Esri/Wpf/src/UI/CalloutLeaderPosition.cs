// Written from its callers: Callout combines the four sides as flags and masks Any with them.
using System;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The side of a callout its leader points from.
    /// </summary>
    [Flags]
    public enum CalloutLeaderPosition
    {
        None = 0,
        Bottom = 1,
        Left = 2,
        Top = 4,
        Right = 8,
        Any = Bottom | Left | Top | Right,
    }
}
