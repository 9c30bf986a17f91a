using System;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// A control that scrolls through a range of values, driven by a ScrollGestureListener.
    /// </summary>
    public interface IScrollable
    {
        int ScrollValue { get; set; }
        int ScrollMinimum { get; }
        int ScrollMaximum { get; }
    }
}
