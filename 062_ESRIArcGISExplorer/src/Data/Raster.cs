using System.Drawing;
using System.Runtime.InteropServices;

using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
  #region Raster class

  /// <summary>
  /// A managed wrapper for a raster.
  /// </summary>
  public sealed partial class Raster : 
    IDisposableWrapper,
    System.IDisposable
  {
    #region Static

    /// <summary>
    /// Opens an ArcSDE raster, specified by path and raster name.
    /// [ArcGIS Engine developers only]
    /// 
    /// Requires an ArcView license.
    /// </summary>
    /// <param name="pathToSdeFile">
    /// The path to the .sde file that contains the ArcSDE raster that you want to retrieve.
    /// </param>
    /// <param name="name">
    /// The name of the raster to open. Both the raster name and the path are needed to 
    /// open a raster dataset.  
    /// </param>
    /// <returns>
    /// A <see cref="Raster"/> representing the specified raster found within an ArcSDE database.
    /// </returns>
    /// <exception cref="FileFormatException">
    /// The specified path contains an invalid geodatabase.
    /// </exception>
    /// <exception cref="ArgumentNullException">
    /// One of the input parameters is either null or empty.
    /// </exception>
    /// <exception cref="LicenseUnavailableException">
    /// The library has not been initialized by a sucessful call to LicenseManager.Initialize.
    /// </exception>
    /// <exception cref="DataLayerOperationException">
    /// An unexpected error has occurred while opening an ArcSDE raster.  
    /// </exception>
    public static Raster OpenArcSDERaster(
      string pathToSdeFile,
      string name)
    {
      // Initialization and the STA thread check both run before any native object is opened.
      Environment.Init();
      ComHelpers.CheckSTAThread();
      // The .sde path and raster name are handed to the file geodatabase opener, so its checks and
      // exceptions apply to them.
      Raster fileGeodatabaseRaster = OpenFileGeodatabaseRaster(
        pathToSdeFile,
        name);
      return fileGeodatabaseRaster;
    }

    #endregion

    #region Instance methods

    /// <summary>
    /// Gets a raster value for the specified point location.
    /// </summary>
    /// <param name="point">The point to sample the raster.</param>
    /// <returns>The double value of the raster band where the point is located.</returns>
    /// <exception cref="DataLayerOperationException">
    /// The raster pixel at the specified point was not retrieved.  
    /// </exception>
    /// <exception cref="LicenseUnavailableException">
    /// The library has not been initialized by a sucessful call to LicenseManager.Initialize.
    /// </exception>
    public double GetValueAtPoint(ESRI.ArcGISExplorer.Geometry.Point point)
    {
      // Samples band 0, the first band; other bands need the overload that takes a band index.
      double value = GetValueAtPoint(point, 0);
      return value;
    }

    /// <summary>
    /// Creates raster pyramids for the current raster. 
    /// </summary>
    /// <exception cref="DataLayerOperationException">
    /// An unexpected error has occurred while building pyramids.  
    /// </exception>
    /// <exception cref="LicenseUnavailableException">
    /// The library has not been initialized by a sucessful call to LicenseManager.Initialize.
    /// </exception>
    public void BuildPyramids()
    {
      // Passes the fixed pair (2, false) to the full overload.
      BuildPyramids(
        2,
        false);
    }

    /// <summary>
    /// Removes all raster pyramids for the current raster.
    /// </summary>
    /// <exception cref="DataLayerOperationException">
    /// An unexpected error has occurred while deleting pyramids.  
    /// </exception>
    /// <exception cref="LicenseUnavailableException">
    /// The library has not been initialized by a sucessful call to LicenseManager.Initialize.
    /// </exception>
    public void DeletePyramids()
    {
      // Deletion goes through the same builder as creation, with 0 and true instead of 2 and
      // false.
      BuildPyramids(
        0,
        true);
    }

    /// <summary>
    /// Retrieves a <see cref="Bitmap"/> for the raster's base level, using the specified width and height.
    /// If one or the width or height is not specified, or if they are both zero, an empty
    /// <see cref="Bitmap"/> will be returned. 
    /// </summary>
    /// <param name="width">
    /// The desired width of the returned bitmap. 
    /// </param>
    /// <param name="height">
    /// The desired height of the returned bitmap.
    /// </param>
    /// <returns>A bitmap for this raster, using the specified width and height. </returns>
    /// <exception cref="DataLayerOperationException">
    /// An unexpected error has occurred while retrieving the bitmap.  
    /// </exception>
    /// <exception cref="LicenseUnavailableException">
    /// The library has not been initialized by a sucessful call to LicenseManager.Initialize.
    /// </exception>
    public Bitmap GetBitmap(
      int width, 
      int height)
    {
      Bitmap bmp;
      Color transparentColor = Color.Transparent;
      // Color.Transparent is passed as the transparent colour for the rendered bitmap.
      bmp = GetBitmap(width, height, transparentColor);
      return bmp;
    }

    /// <summary>
    /// Retrieves a <see cref="Bitmap"/> for the raster's base level at its native resolution.
    /// </summary>
    /// <returns>A bitmap of this raster, at the raster's default size. For large rasters, this 
    /// may be very large.</returns>
    /// <exception cref="DataLayerOperationException">
    /// An unexpected error has occurred while retrieving the bitmap.  
    /// </exception>
    /// <exception cref="LicenseUnavailableException">
    /// The library has not been initialized by a sucessful call to LicenseManager.Initialize.
    /// </exception>
    public Bitmap GetBitmap()
    {
      // One bitmap pixel per raster cell, so a 10000x8000 raster gives an 80-megapixel bitmap.
      Bitmap bmp = GetBitmap(
        ColumnCount,
        RowCount);

      return bmp;
    }

    /// <summary>
    /// Identifies the raster by using its short name, and the number of columns and rows in the raster.
    /// </summary>
    /// <returns>
    /// The name of the raster, the number of columns, and the number of rows.
    /// </returns>
    public sealed override string ToString()
    {
      // For a raster named "elev" with 300 columns and 200 rows this gives "elev: 300x200".
      string strTrace = string.Format(
        "{0}: {1}x{2}",
        ShortName,
        ColumnCount,
        RowCount);
      return strTrace;
    }

    #endregion

    #region Members

    /// <summary>
    /// -1 is a value no real count can take.
    /// </summary>
    private int _bandCount = -1;
    private int _columnCount = -1;
    private int _rowCount = -1;
    private int _thumbnailSize = 64;
    private readonly RasterRendererHandle _ipRenderer = new RasterRendererHandle();
    
    #endregion

    #region Unpublished methods

    internal unsafe Raster(
      esriGeoDatabase.IRasterDataset* pDataset,
      esriGeoDatabase.IRasterDatasetName* pName)
    {
      // The helper must exist before OnConstruction, because every later member reaches the
      // dataset through it.
      _namesHelper = new RasterNamesHelper(pDataset, pName, this);
      OnConstruction();
    }

    internal unsafe esriGeoDatabase.IRasterDataset* GetRasterDataset()
    {
      esriGeoDatabase.IRasterDataset* output = _namesHelper.Dataset;
      return output;
    }

    /// <summary>
    /// If the coordinate systems already match, the caller's own point is returned as is, not a
    /// copy.
    /// </summary>
    private ESRI.ArcGISExplorer.Geometry.Point ReprojectPoint(ESRI.ArcGISExplorer.Geometry.Point point)
    {
      ESRI.ArcGISExplorer.Geometry.Point output = null;
      output = null;
      if (CoordinateSystem != point.CoordinateSystem)
      {
        // Project returns a general geometry; for a point input it is cast back to Point.
        output = (ESRI.ArcGISExplorer.Geometry.Point)GeometryOperations.Project(
          point, CoordinateSystem);
      }
      else
      {
        output = point;
      }

      ESRI.ArcGISExplorer.Geometry.Point retPtProj = output;
      return retPtProj;
    }

    #endregion

    #region Members

    private RasterNamesHelper _namesHelper;

    #endregion

    #region Private instance methods

    /// <summary>
    /// Every constructed raster requires an initialized environment and an STA thread.
    /// </summary>
    private void OnConstruction()
    {
      Environment.Init();
      ComHelpers.CheckSTAThread();
    }

    /// <summary>
    /// Call before touching the native dataset so use after release is detected.
    /// </summary>
    private void EntryPoint()
    {
      _namesHelper.Guard();
    }

    void IDisposableWrapper.OnReleased()
    {
      _namesHelper.Released();
    }

    /// <summary>
    /// Returns the runtime type name; because the class is sealed this is always "Raster".
    /// </summary>
    string IDisposableWrapper.GetDescriptor()
    {
      string name = GetType().Name;
      return name;
    }
    #endregion

    #region Properties

    internal string Uid
    {
      get
      {
        string s = _namesHelper.NameString;
        return s;
      }
    }

    #endregion

    #region Disposable Pattern

    // Implement a C# Disposable Pattern
    protected void Dispose(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // When disposing is false, nothing is released.
      if (disposing)
      {
        // Disposable object is being explicitly Disposed.
        // Release managed resources.
        if (_namesHelper != null)
        {
          ((System.IDisposable)_namesHelper).Dispose();
        }
      }
    }

    public void Dispose()
    {
      Dispose(true);
      // Nothing is left for a finalizer to do after the helper is disposed.
      System.GC.SuppressFinalize(this); // finialzer not needed 
    }

    #endregion
  }

  #endregion
}
