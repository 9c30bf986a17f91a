using System;

namespace ESRI.ArcGIS.Mobile.Client.WebCam
{
    /// <summary>
    /// IFrameSource
    /// </summary>
    public interface IFrameSource
    {
        /// <summary>
        /// New frame event
        /// </summary>
        event Action<IFrameSource, Frame, double> NewFrame;

        /// <summary>
        /// start frame capture
        /// </summary>
        void StartFrameCapture();

        /// <summary>
        /// stop frame capture
        /// </summary>
        void StopFrameCapture();
    }
}
