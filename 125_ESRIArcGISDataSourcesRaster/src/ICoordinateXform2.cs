namespace ESRI.ArcGIS.DataSourcesRaster
{
  using System.Runtime.InteropServices;

  /// <summary>Represents a transformation object that transforms between the raster's native coordinate system and a map coordinate system.</summary>
  [System.Runtime.InteropServices.GuidAttribute("71ABCACF-B2AC-4074-A99B-F6AE0264F293")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short) (256))]
  public interface ICoordinateXform2 : ICoordinateXform
  {
    /// <summary>Indicates the spatial reference of the transformation space.</summary>
    [DispId(1610678272)]
    ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    /// <summary>Contains the collection of domains defining the geographical area and the space alignment of each of the transformations. This is a collection of Envelope objects. Each envelope defines the geographical area covered by a transformation and the space alignment (that is, the pixel arrangement) of the transformation.</summary>
    [DispId(1610678274)]
    ESRI.ArcGIS.Geometry.IGeometryCollection Domains { [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>Indicates whether the transformation is an IdentityXform object (true) or not (false). If true, the transformation can be ignored.</summary>
    [DispId(1610678275)]
    bool IsIdentity { get; }

    /// <summary>Transforms points in the SpatialReference system defined by the transformation.</summary>
    /// <param name="Direction">A value of type esriTransformDirection that specifies whether the transformation is from the input to output space (esriTransformForward) or from the output space to input space (esriTransformInverse).</param>
    /// <param name="npoints">An integer indicating the number of points in the points array to be transformed in 2D. This number must not exceed the space defined by the points array. Points will be overwritten during this operation.</param>
    /// <param name="points">A predefined array of points that define the space to be transformed.</param>
    void Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);

    /// <summary>Transforms point cell size using a single pixel.</summary>
    /// <param name="Direction">A value of type esriTransformDirection that specifies whether the transformation is from the input to output space (esriTransformForward) or from the output space to input space (esriTransformInverse).</param>
    /// <param name="dx">Defines the pixel width as a horizontal size.</param>
    /// <param name="dy">Defines the pixel height as a vertical size.</param>
    /// <param name="AreaOfInterest">The envelope to use to determine the transformation at which to sample the transformation. The sample taken is the average transformation over this envelope. For the entire accuracy of the transformation, call this method on a pixel-by-pixel basis. If nothing is specified (nil), then a point is used instead. The envelope should be in the target coordinate system.</param>
    void TransformCellsize([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);

    /// <summary>Transforms the envelope extent.</summary>
    /// <param name="Direction">A value of type esriTransformDirection that specifies whether the transformation is from the input to output space (esriTransformForward) or from the output space to input space (esriTransformInverse).</param>
    /// <param name="Extent">The envelope to be transformed.</param>
    void TransformExtent([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

    /// <summary>Transforms points in the SpatialReference system defined by the transformation.</summary>
    /// <param name="Direction">A value of type esriTransformDirection that specifies whether the transformation is from the input to output space (esriTransformForward) or from the output space to input space (esriTransformInverse).</param>
    /// <param name="points">A predefined array of points that define the space to be transformed.</param>
    void TransformPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);

    /// <summary>Defines which geotransformations may be used to transform the input space to the output space.</summary>
    [DispId(1610743808)]
    ESRI.ArcGIS.Geometry.IGeoTransformationOperationSet GeoTransformations { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
  }
}
