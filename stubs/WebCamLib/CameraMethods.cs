// Stands in for the native webcam library's device access. This machine has no capture devices:
// it lists none, so nothing can be started.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace WebCamLib
{
    /// <summary>
    /// Lists the cameras, starts and stops capture on one of them and raises OnImageCapture for
    /// each captured frame.
    /// </summary>
    public class CameraMethods
    {
        private readonly List<CameraInfo> _cameras = new List<CameraInfo>();

        /// <summary>
        /// Raised with each captured frame.
        /// </summary>
        public event Action<Bitmap> OnImageCapture;

        /// <summary>
        /// Gets the number of cameras found.
        /// </summary>
        public int Count
        {
            get { return _cameras.Count; }
        }

        public CameraInfo GetCameraInfo(int index)
        {
            return _cameras[index];
        }

        /// <summary>
        /// Returns the capture formats of the camera; none for a camera that is not there.
        /// </summary>
        public IList<Resolution> GetSupportedResolutions(int cameraIndex)
        {
            return new List<Resolution>();
        }

        /// <summary>
        /// Starts capture on the camera in the given format.
        /// </summary>
        /// <exception cref="InvalidOperationException">No such camera.</exception>
        public void StartCamera(int cameraIndex, Resolution resolution)
        {
            if (cameraIndex < 0 || cameraIndex >= _cameras.Count)
                throw new InvalidOperationException("No camera at index " + cameraIndex + ".");
        }

        public void StopCamera()
        {
        }

        /// <summary>
        /// Hands a frame to the listeners.
        /// </summary>
        protected void RaiseImageCapture(Bitmap image)
        {
            Action<Bitmap> handler = OnImageCapture;
            if (handler != null)
                handler(image);
        }
    }
}
