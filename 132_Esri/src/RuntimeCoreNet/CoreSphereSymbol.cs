/*
 * Wraps a native sphere marker symbol built from a radius, longitude and latitude sample counts,
 * an RGBA color, a 3D position mode, and heading, pitch and roll. One constructor creates it, the
 * other wraps an existing handle, and GetInfo reads the values back.
 */
namespace RuntimeCoreNet
{
    using System;
    using System.Runtime.InteropServices;

    internal class CoreSphereSymbol : CoreSymbol
    {
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "SphereMarkerSymbol_Create")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SphereMarkerSymbol_Create(out IntPtr ppNativeSphereMarkerSymbol, double radius, int lonsamples, int latsamples, uint colorRGBA, int mode, double heading, double pitch, double roll);

        /// <summary>
        /// Here the mode comes before heading, pitch and roll in both native calls, so arguments
        /// must keep this order.
        /// </summary>
        internal CoreSphereSymbol(double radius, int lonsamples, int latsamples, uint colorRGBA, CoreSymbol3DPosition mode, double heading, double pitch, double roll)
        {
            Interop.HandleException(SphereMarkerSymbol_Create(out this.m_NativeSymbol, radius, lonsamples, latsamples, colorRGBA, (int)mode, heading, pitch, roll));
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "SphereMarkerSymbol_GetInfo")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SphereMarkerSymbol_GetInfo(IntPtr pNativeSymbol, out double radius, out int lonsamples, out int latsamples, out uint colorRGBA, out int mode, out double heading, out double pitch, out double roll);

        internal CoreSphereSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out double radius, out int lonsamples, out int latsamples, out uint colorRGBA, out CoreSymbol3DPosition mode, out double heading, out double pitch, out double roll)
        {
            // The mode comes back as an int and is cast to the enum.
            int m;
            Interop.HandleException(SphereMarkerSymbol_GetInfo(this.m_NativeSymbol, out radius, out lonsamples, out latsamples, out colorRGBA, out m, out heading, out pitch, out roll));
            mode = (CoreSymbol3DPosition)m;
        }
    }
}
