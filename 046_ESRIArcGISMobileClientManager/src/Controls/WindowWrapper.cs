using System;
using System.Windows;
using System.Windows.Interop;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Hands a WPF window to a Windows Forms dialog as its owner.
    /// </summary>
    internal sealed class WindowWrapper : System.Windows.Forms.IWin32Window
    {
        public WindowWrapper(Window window)
        {
            Handle = window == null ? IntPtr.Zero : new WindowInteropHelper(window).Handle;
        }

        public IntPtr Handle { get; private set; }
    }
}
