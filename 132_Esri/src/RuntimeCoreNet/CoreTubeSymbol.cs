/*
 * Wraps a native tube line symbol defined by a float width, a sample count and an RGBA color. One
 * constructor creates it, the other wraps an existing handle, and GetInfo reads the three values
 * back.
 */
namespace RuntimeCoreNet
{
    using System;
    using System.Runtime.InteropServices;
    internal class CoreTubeSymbol : CoreSymbol
    {
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TubeLineSymbol_Create")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TubeLineSymbol_Create(out IntPtr ppNativeSymbol, float width, int samples, uint colorRGBA);

        internal CoreTubeSymbol(float width, int samples, uint colorRGBA)
        {
            Interop.HandleException(TubeLineSymbol_Create(out this.m_NativeSymbol, width, samples, colorRGBA));
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TubeLineSymbol_GetInfo")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TubeLineSymbol_GetInfo(IntPtr pNativeSymbol, out float width, out int samples, out uint colorRGBA);

        internal CoreTubeSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out float width, out int samples, out uint colorRGBA)
        {
            // All three values come straight from native out parameters, with no enum or buffer to
            // convert.
            Interop.HandleException(TubeLineSymbol_GetInfo(this.m_NativeSymbol, out width, out samples, out colorRGBA));
        }
    }
}
