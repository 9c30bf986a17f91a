/*
 * Wraps a native model marker symbol built from a scale, a model path, heading, pitch, roll, a 3D
 * position mode and an RGBA color. The creating constructor and the existing-handle constructor
 * both fill the inherited handle, and GetInfo reads the values back.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    internal class CoreModelSymbol : CoreSymbol
    {
        /// <summary>
        /// The path is marshalled in as a UTF-16 string, while GetInfo reads it back from a byte
        /// buffer as UTF-8.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "ModelMarkerSymbol_Create")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool ModelMarkerSymbol_Create(out IntPtr ppNativeSphereMarkerSymbol, double scale,
            [MarshalAs(UnmanagedType.LPWStr)] string cachePath, double heading, double pitch, double roll, int mode,
            uint colorRGBA);

        /// <summary>
        /// Arguments go in the import's order, with mode and then color at the end.
        /// </summary>
        internal CoreModelSymbol(double scale, string path, double heading, double pitch, double roll, CoreSymbol3DPosition mode, uint colorRGBA)
        {
            Interop.HandleException(ModelMarkerSymbol_Create(out m_NativeSymbol, scale, path, heading, pitch, roll, (int)mode, colorRGBA));
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "ModelMarkerSymbol_GetInfo")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool ModelMarkerSymbol_GetInfo(IntPtr pNativeSymbol, out double scale,
            out NativeByteBuffer cachePath, out double heading, out double pitch, out double roll, out int mode, out uint colorRGBA);

        internal CoreModelSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out double scale, out string path, out double heading, out double pitch, out double roll, out CoreSymbol3DPosition mode, out uint colorRGBA)
        {
            var buffer = new NativeByteBuffer();
            int m;
            Interop.HandleException(ModelMarkerSymbol_GetInfo(m_NativeSymbol, out scale, out buffer, out heading, out pitch, out roll, out m, out colorRGBA));
            BinaryReader reader = buffer.GetReader();
            // The buffer holds only the path.
            path = reader.ReadUTF8String();
            mode = (CoreSymbol3DPosition)m;
        }
    }
}
