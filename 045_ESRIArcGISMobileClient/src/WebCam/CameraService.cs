/*
 * Exposes the cameras reported by WebCamLib through one static CameraMethods instance that is
 * created on first use. The camera list is built once, on the first read of AvailableCameras, and
 * then cached, so later changes to the attached cameras are not seen.
 */
using System.Collections.Generic;
using System.Linq;
using WebCamLib;

namespace ESRI.ArcGIS.Mobile.Client.WebCam
{
    public static class CameraService
    {
        private static CameraMethods _cameraMethods;
        private static List<Camera> _availableCameras;

        private static CameraMethods CameraMethods
        {
            get
            {
                if (_cameraMethods == null)
                {
                    _cameraMethods = new CameraMethods();
                }

                return _cameraMethods;
            }
        }

        public static Camera DefaultCamera
        {
            get
            {
                // Null when no camera was found; otherwise the camera with the lowest enumeration
                // index.
                return AvailableCameras.FirstOrDefault();
            }
        }

        public static IList<Camera> AvailableCameras
        {
            get
            {
                if (_availableCameras == null)
                {
                    _availableCameras = BuildCameraList().ToList();
                }

                return _availableCameras;
            }
        }

        private static IEnumerable<Camera> BuildCameraList()
        {
            // Each Camera is given the same shared CameraMethods instance, together with the name
            // and index read for its position.
            for (int i = 0; i < CameraMethods.Count; i++)
            {
                CameraInfo cameraInfo = CameraMethods.GetCameraInfo(i);
                yield return new Camera(CameraMethods, cameraInfo.name, cameraInfo.index);
            }
        }
    }
}
