/*
 * Carries a GL surface's pixel size before and after a change, as raised by the map and scene
 * surface views.
 */
using System;
using System.Drawing;

namespace Esri.ArcGISRuntime.UI.Controls
{
    internal class SurfaceSizeChangeEventArgs : EventArgs
    {
        public SurfaceSizeChangeEventArgs(Size oldSize, Size newSize)
        {
            OldSize = oldSize;
            NewSize = newSize;
        }

        public Size OldSize { get; }

        public Size NewSize { get; }
    }
}
