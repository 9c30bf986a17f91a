/*
 * Wraps a native box marker symbol. One constructor builds a new native symbol from width, height,
 * depth, RGBA color, heading, pitch, roll and a 3D position mode. The other wraps a handle that
 * already exists, and GetInfo reads all of those values back. Both native calls take the mode as a
 * plain int, so the enum is cast on the way in and on the way out.
 */
namespace RuntimeCoreNet
{
    using System;
    using System.Runtime.InteropServices;

    internal class CoreBoxSymbol : CoreSymbol
    {
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "BoxMarkerSymbol_Create")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool BoxMarkerSymbol_Create(out IntPtr ppNativeBoxMarkerSymbol, double width, double height, double depth, uint colorRGBA, double heading, double pitch, double roll, int mode);

        /// <summary>
        /// The new handle is written straight into the inherited m_NativeSymbol, which the base
        /// finalizer later disposes.
        /// </summary>
        internal CoreBoxSymbol(double width, double height, double depth, uint colorRGBA, double heading, double pitch, double roll, CoreSymbol3DPosition mode)
        {
            Interop.HandleException(BoxMarkerSymbol_Create(out this.m_NativeSymbol, width, height, depth, colorRGBA, heading, pitch, roll, (int)mode));
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "BoxMarkerSymbol_GetInfo")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool BoxMarkerSymbol_GetInfo(IntPtr pNativeBoxMarkerSymbol, out double width, out double height, out double depth, out uint colorRGBA, out double heading, out double pitch, out double roll, out int mode);

        internal CoreBoxSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out double width, out double height, out double depth, out uint colorRGBA, out double heading, out double pitch, out double roll, out CoreSymbol3DPosition mode)
        {
            int m;
            Interop.HandleException(BoxMarkerSymbol_GetInfo(this.m_NativeSymbol, out width, out height, out depth, out colorRGBA, out heading, out pitch, out roll, out m));
            mode = (CoreSymbol3DPosition)m;
        }
    }
}
