/*
 * Wraps a creatable COM coclass of helpers that return ArcGIS objects. They build features,
 * feature classes and feature layers from a workspace string and names; maps, page layouts and map
 * frames from a data flag; rectangle polygons from four coordinates; and a single feature from a
 * feature layer. All strings cross as BSTRs and all results as COM interface pointers, and the
 * runtime forwards each call to the unmanaged object.
 */
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [Guid("5542F9AB-7089-458F-8A84-9D81D3C1AFD5")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class TestingUtilsClass : ITestingUtils, TestingUtils
  {
    /// <summary>
    /// Both AccessWorkspace_Get methods take the workspace string first and the qualified name
    /// second.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern IFeature AccessWorkspace_GetFeature([MarshalAs(UnmanagedType.BStr), In] string bstrWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrQualifiedName);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IFeatureClass AccessWorkspace_GetFeatureClass([MarshalAs(UnmanagedType.BStr), In] string bstrWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrQualifedName);

    /// <summary>
    /// The bool comes between the feature class name and the where-clause string. Keep this
    /// argument order when calling.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern IFeatureLayer AccessWorkspace_CreateFeatureLayer([MarshalAs(UnmanagedType.BStr), In] string bstrWorkspacePath, [MarshalAs(UnmanagedType.BStr), In] string bstrFeatureClassName, [In] bool vblnSelectFeatures, [MarshalAs(UnmanagedType.BStr), In] string bstrWhereClause);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IPageLayout CreatePageLayout([In] bool blnWithData);

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern IMap CreateMap([In] bool blnWithData);

    /// <summary>
    /// The coordinates go in as XMin, YMin, XMax, YMax, the same order CreateRectangle uses, so one
    /// set of bounds can feed both calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IMapFrame CreateMapFrame([In] bool blnWithData, [In] double dblXMin, [In] double dblYMin, [In] double dblXMax, [In] double dblYMax);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IPolygon CreateRectangle([In] double dblXMin, [In] double dblYMin, [In] double dblXMax, [In] double dblYMax);

    /// <summary>
    /// Takes a layer, such as one returned by AccessWorkspace_CreateFeatureLayer, and returns one
    /// IFeature from it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern IFeature FeatureLayer_GetFeature([MarshalAs(UnmanagedType.Interface), In] IFeatureLayer ipFLayer);
  }
}
