// Written from its callers: CoreKmlFeature.GetKmlViewPoint wraps the native view of a KML feature; KmlFeature reads
// it to build the feature's viewpoint.
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// The view a KML feature defines: a LookAt (a point seen from a range) or a Camera (the
    /// viewer's own position), with its heading and tilt in degrees and distances in meters.
    /// </summary>
    internal class CoreKmlViewPoint
    {
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool KmlViewPointGetInfo(IntPtr pViewPoint, [MarshalAs(UnmanagedType.U1)] out bool isLookAt,
                                                       [MarshalAs(UnmanagedType.U1)] out bool isCamera, out double longitude, out double latitude,
                                                       out double altitude, out double range, out double heading, out double tilt);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool KmlViewPointRelease(IntPtr pViewPoint);

        private IntPtr m_pNativeViewPoint;

        /// <summary>Takes over the native view point and reads its values.</summary>
        internal CoreKmlViewPoint(IntPtr pViewPoint)
        {
            m_pNativeViewPoint = pViewPoint;
            bool isLookAt, isCamera;
            double longitude, latitude, altitude, range, heading, tilt;
            Interop.HandleException(KmlViewPointGetInfo(pViewPoint, out isLookAt, out isCamera, out longitude, out latitude, out altitude,
                                                        out range, out heading, out tilt));
            LookAtPoint = isLookAt;
            CameraPoint = isCamera;
            Longitude = longitude;
            Latitude = latitude;
            Altitude = altitude;
            Range = range;
            Heading = heading;
            Tilt = tilt;
        }

        ~CoreKmlViewPoint()
        {
            if (m_pNativeViewPoint != IntPtr.Zero)
                KmlViewPointRelease(m_pNativeViewPoint);
        }

        public bool LookAtPoint { get; private set; }

        public bool CameraPoint { get; private set; }

        public double Longitude { get; private set; }

        public double Latitude { get; private set; }

        public double Altitude { get; private set; }

        public double Range { get; private set; }

        public double Heading { get; private set; }

        public double Tilt { get; private set; }
    }
}
