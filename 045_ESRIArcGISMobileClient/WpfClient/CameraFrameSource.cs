/*
 * Wraps a camera as a frame source. The constructor lists the camera's resolutions and preselects
 * the first one, or the default value when the camera reports none. StartFrameCapture resets the
 * counters, subscribes and starts the camera. Each captured image then goes to NewFrame as a Frame
 * together with the average frame rate since the start. StopFrameCapture stops the camera and then
 * unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WebCamLib;

namespace ESRI.ArcGIS.Mobile.Client.WebCam
{
    /// <summary>
    /// Frame source over a camera: captures in the chosen resolution (the camera's first one when
    /// none is chosen) and raises NewFrame for each frame with the frame rate seen so far.
    /// </summary>
    public class CameraFrameSource : IFrameSource
    {
        private readonly Camera _camera;
        private DateTime _startTime;
        private int _frameCount;

        public CameraFrameSource(Camera camera)
        {
            _camera = camera;
            SupportedResolutions = camera.GetSupportedResolutions().ToList();
            CurrenResolution = SupportedResolutions.FirstOrDefault();
        }

        public event Action<IFrameSource, Frame, double> NewFrame;

        public Camera Camera
        {
            get { return _camera; }
        }

        public List<Resolution> SupportedResolutions { get; private set; }

        public Resolution CurrenResolution { get; set; }

        public void StartFrameCapture()
        {
            // Reset on each start so the rate covers only the current capture run, not earlier
            // ones.
            _startTime = DateTime.Now;
            _frameCount = 0;
            _camera.OnImageCaptured += Camera_OnImageCaptured;
            _camera.StartCapture(CurrenResolution);
        }

        public void StopFrameCapture()
        {
            _camera.StopCapture();
            _camera.OnImageCaptured -= Camera_OnImageCaptured;
        }

        private void Camera_OnImageCaptured(object sender, CameraEventArgs e)
        {
            _frameCount++;
            double seconds = (DateTime.Now - _startTime).TotalSeconds;
            // Average rate over the whole run. For example, 30 frames after 2 seconds gives 15.
            // When no time has elapsed it reports 0 rather than dividing by zero.
            double fps = seconds > 0 ? _frameCount / seconds : 0;
            // Copied to a local first, so a handler removed between the check and the call cannot
            // leave a null delegate.
            Action<IFrameSource, Frame, double> handler = NewFrame;
            if (handler != null)
                handler(this, new Frame(e.Image), fps);
        }
    }
}
