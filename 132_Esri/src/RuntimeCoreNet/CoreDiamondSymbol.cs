/*
 * Wraps a native diamond marker symbol defined by radius, height, RGBA color, heading, pitch, roll
 * and a 3D position mode. One constructor creates it, the other wraps an existing handle, and
 * GetInfo reads the values back.
 */
namespace RuntimeCoreNet
{
    using System;
    using System.Runtime.InteropServices;

    internal class CoreDiamondSymbol : CoreSymbol
    {
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "DiamondMarkerSymbol_Create")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DiamondMarkerSymbol_Create(out IntPtr ppNativeBoxMarkerSymbol, double radius, double height, uint colorRGBA, double heading, double pitch, double roll, int mode);

        /// <summary>
        /// The enum mode is passed as an int and comes last, matching the native parameter order.
        /// </summary>
        internal CoreDiamondSymbol(double radius, double height, uint colorRGBA, double heading, double pitch, double roll, CoreSymbol3DPosition mode)
        {
            Interop.HandleException(DiamondMarkerSymbol_Create(out this.m_NativeSymbol, radius, height, colorRGBA, heading, pitch, roll, (int)mode));
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "DiamondMarkerSymbol_GetInfo")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DiamondMarkerSymbol_GetInfo(IntPtr ppNativeBoxMarkerSymbol, out double radius, out double height, out uint colorRGBA, out double heading, out double pitch, out double roll, out int mode);

        internal CoreDiamondSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        /// <summary>
        /// Values come back through out parameters in the same order as at creation, with the mode
        /// cast back from int.
        /// </summary>
        internal void GetInfo(out double radius, out double height, out uint colorRGBA, out double heading, out double pitch, out double roll, out CoreSymbol3DPosition mode)
        {
            int m;
            Interop.HandleException(DiamondMarkerSymbol_GetInfo(this.m_NativeSymbol, out radius, out height, out colorRGBA, out heading, out pitch, out roll, out m));
            mode = (CoreSymbol3DPosition)m;
        }
    }
}
