/*
 * Wraps a native cone marker symbol. One constructor builds a new native symbol from top and
 * bottom radii, height, a sample count, RGBA color, heading, pitch, roll and a 3D position mode.
 * The other wraps an existing handle, and GetInfo reads all of those values back.
 */
namespace RuntimeCoreNet
{
    using System;
    using System.Runtime.InteropServices;

    internal class CoreConeSymbol : CoreSymbol
    {
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "ConeMarkerSymbol_Create")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool ConeMarkerSymbol_Create(out IntPtr ppNativeConeMarkerSymbol, double radius_top, double radius_bottom, double height, int latsamples, uint colorRGBA, double heading, double pitch, double roll, int mode);

        /// <summary>
        /// The samples argument feeds the native latsamples parameter. Arguments are matched by
        /// position, so their order must follow the import.
        /// </summary>
        internal CoreConeSymbol(double radius_top, double radius_bottom, double height, int samples, uint colorRGBA, double heading, double pitch, double roll, CoreSymbol3DPosition mode)
        {
            // The created handle is stored in the inherited field that the base finalizer
            // disposes.
            Interop.HandleException(ConeMarkerSymbol_Create(out this.m_NativeSymbol, radius_top, radius_bottom, height, samples, colorRGBA, heading, pitch, roll, (int)mode));
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "ConeMarkerSymbol_GetInfo")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool ConeMarkerSymbol_GetInfo(IntPtr pNativeSymbol, out double radius_top, out double radius_bottom, out double height, out int samples, out uint colorRGBA, out double heading, out double pitch, out double roll, out int mode);

        internal CoreConeSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out double radius_top, out double radius_bottom, out double height, out int samples, out uint colorRGBA, out double heading, out double pitch, out double roll, out CoreSymbol3DPosition mode)
        {
            // The mode arrives as a plain int and is cast to the enum afterwards.
            int m;
            Interop.HandleException(ConeMarkerSymbol_GetInfo(this.m_NativeSymbol, out radius_top, out radius_bottom, out height, out samples, out colorRGBA, out heading, out pitch, out roll, out m));
            mode = (CoreSymbol3DPosition)m;
        }
    }
}
