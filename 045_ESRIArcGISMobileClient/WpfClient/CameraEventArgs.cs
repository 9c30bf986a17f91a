using System;
using System.Drawing;

namespace ESRI.ArcGIS.Mobile.Client.WebCam
{
    /// <summary>
    /// Carries a frame a camera captured.
    /// </summary>
    public class CameraEventArgs : EventArgs
    {
        public CameraEventArgs(Bitmap image)
        {
            Image = image;
        }

        public Bitmap Image { get; private set; }
    }
}
