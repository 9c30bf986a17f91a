/*
 * Wraps a creatable native pixel resampler whose work is all done by the native object behind the
 * GUID, reached through COM interop. Two interfaces expose Resample with the same signature, each
 * in its own slot. The RGB32 interface adds read-only capability flags, a readable and writable
 * LinearScaling switch and a WindowSize value.
 */
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [Guid("FE5D7778-565C-449E-A194-1A35432CC156")]
    public class RGB32PixelResamplerClass : RGB32PixelResampler, IPixelResampler, IRGB32PixelResampler
    {
        /// <summary>
        /// points is passed by reference, so the native side receives a pointer to the caller's
        /// WKSPoint, not a copy of its value; the pixel blocks go as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resample([In] int iCol, [In] int iRow, [In] int nCols, [In] int nRows, [In][ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points, [In] double ulx, [In] double uly, [In] double Dx, [In] double Dy, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pSrcPixelBlock, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pDstPixelBlock);

        /// <summary>
        /// This is an explicit implementation, so it and the other IRGB32PixelResampler properties
        /// can only be reached through an IRGB32PixelResampler reference.
        /// </summary>
        extern bool IRGB32PixelResampler.SupportLinearScaling
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is the only property here with a setter.
        /// </summary>
        extern bool IRGB32PixelResampler.LinearScaling
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IRGB32PixelResampler.WindowSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IRGB32PixelResampler.DownSampling
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is the separate IRGB32PixelResampler slot for Resample, taking the same arguments
        /// as the public IPixelResampler method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRGB32PixelResampler.Resample([In] int iCol, [In] int iRow, [In] int nCols, [In] int nRows, [In][ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points, [In] double ulx, [In] double uly, [In] double Dx, [In] double Dy, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pSrcPixelBlock, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pDstPixelBlock);
    }
}
