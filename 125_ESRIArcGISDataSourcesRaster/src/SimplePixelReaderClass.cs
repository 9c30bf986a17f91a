using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.DataSourcesRaster
{
  /// <summary>
  /// Interface for the simple pixel reader.</summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("E7B8A209-1EA3-426E-83F7-77740A000E24")]
  [ClassInterface(ClassInterfaceType.None)]
  public class SimplePixelReaderClass : SimplePixelReader, ESRI.ArcGIS.DataSourcesRaster.IPixelReader, ESRI.ArcGIS.DataSourcesRaster.ISimplePixelReader
  {
    public virtual extern rstPixelType PixelType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern Int32 BandCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern IEnvelope Extent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern IPnt CellSize { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern Int32 MaximumPyramidLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern Int32 FirstPyramidLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern Int32 PyramidLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    /// <summary>
    /// Read the pixel data.</summary>
    /// <param name="tlc">An input of type IPnt.</param>
    /// <param name="pPixelBlock">An input of type IPixelBlock.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

    /// <summary>
    /// Snaps the size of a pixel.</summary>
    /// <param name="Dx">An input of type Double. The pixel size in x units.</param>
    /// <param name="Dy">An input of type Double. The pixel size in y units.</param>
    /// <returns>Member Return Index of pyramid level used to satisfy snap request.</returns>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern Int32 Snap([In] Double Dx, [In] Double Dy);

    /// <summary>
    /// Gets the resolution.</summary>
    /// <param name="Level">An input of type Integer. Pyramid level.</param>
    /// <param name="pXResolution">An output of type Double. Width of pixel in units.</param>
    /// <param name="pYResolution">Height of pixel in units.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetResolution([In] Int32 Level, out Double pXResolution, out Double pYResolution);

    /// <summary>
    /// The ISimplePixelReader members are explicit, so they are reached only through an
    /// ISimplePixelReader reference; the public members above serve IPixelReader.
    /// </summary>
    extern rstPixelType ISimplePixelReader.PixelType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern Int32 ISimplePixelReader.BandCount
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern IEnvelope ISimplePixelReader.Extent
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern IPnt ISimplePixelReader.CellSize
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// Together with FirstPyramidLevel, this gives the range of levels that PyramidLevel and
    /// GetResolution can be asked about.
    /// </summary>
    extern Int32 ISimplePixelReader.MaximumPyramidLevel
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern Int32 ISimplePixelReader.FirstPyramidLevel
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// This is the only settable member on the reader; the value set here is the pyramid level used
    /// by the following reads.
    /// </summary>
    extern Int32 ISimplePixelReader.PyramidLevel
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    /// <summary>
    /// Explicit ISimplePixelReader.Read, with the same signature as the public IPixelReader Read,
    /// so both interfaces take a top-left corner and a pixel block to fill.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ISimplePixelReader.Read([In, MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

    /// <summary>
    /// Snap returns the index of the pyramid level used for the requested pixel size, so that index
    /// can be passed to GetResolution.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern Int32 ISimplePixelReader.Snap([In] Double Dx, [In] Double Dy);

    /// <summary>
    /// GetResolution through ISimplePixelReader returns the pixel width and height for one pyramid
    /// level through out parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ISimplePixelReader.GetResolution([In] Int32 Level, out Double pXResolution, out Double pYResolution);
  }
}
