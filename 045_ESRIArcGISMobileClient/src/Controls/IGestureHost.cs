using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// A control whose mouse movements a gesture listener follows.
    /// </summary>
    public interface IGestureHost
    {
        event MouseEventHandler MouseDown;
        event MouseEventHandler MouseUp;
        event MouseEventHandler MouseMove;
        event EventHandler Resize;
        Rectangle ClientRectangle { get; }
    }
}
