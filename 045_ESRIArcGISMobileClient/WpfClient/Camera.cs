/*
 * Wraps one camera over a shared CameraMethods object. StartCapture attaches a frame handler and
 * starts the camera; StopCapture stops it and detaches the handler, and the _capturing flag makes
 * repeated calls to either do nothing. Each incoming frame is thinned to the Fps rate, flipped in
 * place, kept as the current image under a lock, and raised through OnImageCaptured.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using WebCamLib;

namespace ESRI.ArcGIS.Mobile.Client.WebCam
{
    /// <summary>
    /// One camera of the machine: starts and stops capture through the shared CameraMethods, keeps
    /// the last frame (flipped as asked) and raises OnImageCaptured with it.
    /// </summary>
    public class Camera
    {
        private readonly CameraMethods _cameraMethods;
        private readonly object _imageLock = new object();
        private Bitmap _currentImage;
        /// <summary>
        /// Starting at MinValue means the first frame always passes the Fps check.
        /// </summary>
        private DateTime _lastFrameTime = DateTime.MinValue;
        private bool _capturing;

        public Camera(CameraMethods cameraMethods, string name, int index)
        {
            _cameraMethods = cameraMethods;
            Name = name;
            Index = index;
        }

        public string Name { get; private set; }

        public int Index { get; private set; }

        /// <summary>
        /// Gets or sets the most frames per second passed on; -1 passes every frame.
        /// </summary>
        public int Fps { get; set; }

        public bool FlipHorizontal { get; set; }

        public bool FlipVertical { get; set; }

        public event EventHandler<CameraEventArgs> OnImageCaptured;

        public IEnumerable<Resolution> GetSupportedResolutions()
        {
            return _cameraMethods.GetSupportedResolutions(Index);
        }

        /// <summary>
        /// Returns a copy of the last frame captured, null before the first one.
        /// </summary>
        public Bitmap GetCurrentImage()
        {
            lock (_imageLock)
            {
                // The clone is taken under the same lock as the handler's swap, so the caller gets
                // its own bitmap even if a new frame replaces _currentImage meanwhile.
                return _currentImage == null ? null : (Bitmap)_currentImage.Clone();
            }
        }

        public void StartCapture(Resolution resolution)
        {
            if (_capturing)
                return;
            // The handler is attached only while capturing, and StopCapture removes it, so frames
            // are received only between the two calls.
            _cameraMethods.OnImageCapture += CameraMethods_OnImageCapture;
            _cameraMethods.StartCamera(Index, resolution);
            _capturing = true;
        }

        public void StopCapture()
        {
            if (!_capturing)
                return;
            _cameraMethods.StopCamera();
            _cameraMethods.OnImageCapture -= CameraMethods_OnImageCapture;
            _capturing = false;
        }

        public override string ToString()
        {
            return Name;
        }

        private void CameraMethods_OnImageCapture(Bitmap image)
        {
            DateTime now = DateTime.Now;
            // Frames closer together than 1000/Fps ms are dropped; with Fps 10 the gap is 100 ms,
            // so a frame 60 ms after the last is skipped. Fps 0 passes every frame too.
            if (Fps > 0 && (now - _lastFrameTime).TotalMilliseconds < 1000.0 / Fps)
                return;
            _lastFrameTime = now;

            // RotateFlip changes the bitmap in place, so both the stored frame and the event's
            // frame are flipped.
            if (FlipHorizontal && FlipVertical)
                image.RotateFlip(RotateFlipType.RotateNoneFlipXY);
            else if (FlipHorizontal)
                image.RotateFlip(RotateFlipType.RotateNoneFlipX);
            else if (FlipVertical)
                image.RotateFlip(RotateFlipType.RotateNoneFlipY);

            lock (_imageLock)
            {
                _currentImage = image;
            }

            EventHandler<CameraEventArgs> handler = OnImageCaptured;
            if (handler != null)
                handler(this, new CameraEventArgs(image));
        }
    }
}
