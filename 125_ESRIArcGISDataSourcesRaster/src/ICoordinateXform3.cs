namespace ESRI.ArcGIS.DataSourcesRaster
{
  using System.Runtime.InteropServices;

  /// <summary>Represents a transformation object that transforms between the raster's native coordinate system and a map coordinate system.</summary>
  [System.Runtime.InteropServices.GuidAttribute("3E286063-BE01-48C2-BAF7-BF22E0CDC1AC")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short) (256))]
  public interface ICoordinateXform3 : ICoordinateXform2
  {
    /// <summary>Indicates the spatial reference of the transformation space.</summary>
    [DispId(1610678272)]
    new ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    /// <summary>Contains the collection of domains defining the geographical area and the space alignment of each of the transformations.</summary>
    [DispId(1610678274)]
    new ESRI.ArcGIS.Geometry.IGeometryCollection Domains { [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>Indicates whether the transformation is an IdentityXform object (true) or not (false).</summary>
    [DispId(1610678275)]
    new bool IsIdentity { get; }

    /// <summary>Transforms points in the SpatialReference system defined by the transformation.</summary>
    /// <param name="Direction">Whether the transformation is from the input to output space or from the output space to input space.</param>
    /// <param name="npoints">The number of points in the points array to be transformed in 2D.</param>
    /// <param name="points">A predefined array of points that define the space to be transformed.</param>
    new void Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);

    /// <summary>Transforms point cell size using a single pixel.</summary>
    /// <param name="Direction">Whether the transformation is from the input to output space or from the output space to input space.</param>
    /// <param name="dx">Defines the pixel width as a horizontal size.</param>
    /// <param name="dy">Defines the pixel height as a vertical size.</param>
    /// <param name="AreaOfInterest">The envelope over which to sample the transformation.</param>
    new void TransformCellsize([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);

    /// <summary>Transforms the envelope extent.</summary>
    /// <param name="Direction">Whether the transformation is from the input to output space or from the output space to input space.</param>
    /// <param name="Extent">The envelope to be transformed.</param>
    new void TransformExtent([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

    /// <summary>Transforms points in the SpatialReference system defined by the transformation.</summary>
    /// <param name="Direction">Whether the transformation is from the input to output space or from the output space to input space.</param>
    /// <param name="points">A predefined array of points that define the space to be transformed.</param>
    new void TransformPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);

    /// <summary>Defines which geotransformations may be used to transform the input space to the output space.</summary>
    [DispId(1610743808)]
    new ESRI.ArcGIS.Geometry.IGeoTransformationOperationSet GeoTransformations { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    /// <summary>The input space's native spatial reference system.</summary>
    [DispId(1610809344)]
    ESRI.ArcGIS.Geometry.ISpatialReference InputSpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    /// <summary>Projects points from one spatial reference to another.</summary>
    /// <param name="pBlockPoints">A predefined array of points that define the space to be transformed. This param contains multiple points however the overriden method only processes one point. An incoming addition parameter of npoints indicates the actual number of points to be processed.</param>
    /// <param name="npoints">The number of points to process. Such that if pBlockPoints was defined as an array of points with each point containing X, Y, and Z coordinates then npoints would indicate the number of points in the points array for which coordinate transformation are required. This number should not exceed the number of points defined in the pBlockPoints array.</param>
    /// <param name="pSrcSR">The source spatial reference to project from. This parameter is required and is independent of the coordinate transformation.</param>
    /// <param name="pDstSR">The destination spatial reference to project to. This parameter is required and is independent of the coordinate transformation</param>
    /// <param name="pPixelBlock">As an input parameter this contains the initial block of pixels (a four-dimensional cube). As an output parameter the pixels will have been natively transposed into the respective cells within a re-projected pixel block.</param>
    void ProjectPixelBlock3D([In, ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint pBlockPoints, [In] int npoints, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSrcSR, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pDstSR, [In, MarshalAs(UnmanagedType.Interface), Out] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);
  }
}
