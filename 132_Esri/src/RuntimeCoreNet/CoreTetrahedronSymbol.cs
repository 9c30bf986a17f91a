/*
 * Wraps a native tetrahedron marker symbol defined by radius, height, RGBA color, heading, pitch,
 * roll and a 3D position mode. One constructor creates it, the other wraps an existing handle, and
 * GetInfo reads the values back.
 */
namespace RuntimeCoreNet
{
    using System;
    using System.Runtime.InteropServices;

    internal class CoreTetrahedronSymbol : CoreSymbol
    {
        /// <summary>
        /// All measurements and angles cross as float rather than double, so the managed and native
        /// signatures must stay matched.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TetrahedronMarkerSymbol_Create")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TetrahedronMarkerSymbol_Create(out IntPtr ppNativeTetrahedronMarkerSymbol, float radius, float height, uint colorRGBA, float heading, float pitch, float roll, int mode);

        internal CoreTetrahedronSymbol(float radius, float height, uint colorRGBA, float heading, float pitch, float roll, CoreSymbol3DPosition mode)
        {
            // The new handle goes into the inherited field that the base finalizer disposes.
            Interop.HandleException(TetrahedronMarkerSymbol_Create(out this.m_NativeSymbol, radius, height, colorRGBA, heading, pitch, roll, (int)mode));
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TetrahedronMarkerSymbol_GetInfo")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TetrahedronMarkerSymbol_GetInfo(IntPtr pNativeTetrahedronMarkerSymbol, out float radius, out float height, out uint colorRGBA, out float heading, out float pitch, out float roll, out int mode);

        internal CoreTetrahedronSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out float radius, out float height, out uint colorRGBA, out float heading, out float pitch, out float roll, out CoreSymbol3DPosition mode)
        {
            // Holds the raw int mode until it is cast to the enum.
            int m;
            Interop.HandleException(TetrahedronMarkerSymbol_GetInfo(this.m_NativeSymbol, out radius, out height, out colorRGBA, out heading, out pitch, out roll, out m));
            mode = (CoreSymbol3DPosition)m;
        }
    }
}
