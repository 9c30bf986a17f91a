using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.DataSourcesRaster
{
  /// <summary>
  /// Simple interface for pixel Resampling.</summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("461E899B-F634-4BE1-A45B-DC62A3E71B4B")]
  [ClassInterface(ClassInterfaceType.None)]
  public class SimplePixelResamplerClass : SimplePixelResampler, ESRI.ArcGIS.DataSourcesRaster.ISimplePixelResampler
  {
    /// <summary>
    /// Resamples a source pixel block.</summary>
    /// <param name="iCol">An input of type Integer. The x offset in pixels of the upper left hand corner of the destination PixelBlock  (optional).</param>
    /// <param name="iRow">An input of type Integer. The y offset in pixels of the upper left hand corner of the destination PixelBlock  (optional).</param>
    /// <param name="nCols">An input of type Long. The number of columns in the destination PixelBlock  (optional).</param>
    /// <param name="nRows">An input of type Long. The number of rows in the destination PixelBlock (optional).</param>
    /// <param name="points">The raster corner points (optional).</param>
    /// <param name="ulx">An input of type Double. The upper left x coordinate of the destination PixelBlock (optional).</param>
    /// <param name="uly">An input of type Double. The upper left y coordinate of the destination PixelBlock (optional).</param>
    /// <param name="Dx">An input of type Double. The width in x units of a pixel (optional).</param>
    /// <param name="Dy">An input of type Double. The height in y units of a pixel (optional).</param>
    /// <param name="pSrcPixelBlock">An input of type IPixelBlock. Source pixel block.</param>
    /// <param name="pDstPixelBlock">An input of type IPixelBlock. Destination pixel block.</param>
    /// <remarks> Note no spatial reference information is available in this method.</remarks>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resample(
      [In] Int32 iCol,
      [In] Int32 iRow,
      [In] Int32 nCols,
      [In] Int32 nRows,
      [In, ComAliasName("esriSystem.WKSPoint")]
ref WKSPoint points,
      [In] Double ulx,
      [In] Double uly,
      [In] Double Dx,
      [In] Double Dy,
      [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pSrcPixelBlock,
      [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pDstPixelBlock);
  }
}
