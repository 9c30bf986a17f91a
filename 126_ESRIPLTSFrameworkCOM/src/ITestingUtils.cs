using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// ITestingUtils - Tools to be used by the Unit Test Components
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("2DF25EB3-F53E-42D8-A0E8-506B1D8D1DA5")]
    public interface ITestingUtils
    {
        /// <summary>
        /// Returns an IFeature for the specified qualified name out of a workspace
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeature AccessWorkspace_GetFeature([In][MarshalAs(UnmanagedType.BStr)]string bstrWorkspace,
                                            [In][MarshalAs(UnmanagedType.BStr)]string bstrQualifiedName);
        /// <summary>
        /// Returns an IFeatureClass from a workspace
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass AccessWorkspace_GetFeatureClass([In][MarshalAs(UnmanagedType.BStr)]string bstrWorkspace,
                                                      [In][MarshalAs(UnmanagedType.BStr)]string bstrQualifedName);
        /// <summary>
        /// Creates an IFeatureLayer from a workspace
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureLayer AccessWorkspace_CreateFeatureLayer([In][MarshalAs(UnmanagedType.BStr)]string bstrWorkspacePath,
                                                         [In][MarshalAs(UnmanagedType.BStr)]string bstrFeatureClassName,
                                                         [In]bool vblnSelectFeatures,
                                                         [In][MarshalAs(UnmanagedType.BStr)]string bstrWhereClause);
        /// <summary>
        /// Creates an IPageLayout
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPageLayout CreatePageLayout([In]bool blnWithData);
        /// <summary>
        /// Creates an IMap
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IMap CreateMap([In]bool blnWithData);
        /// <summary>
        /// Creates an IMapFrame
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapFrame CreateMapFrame([In]bool blnWithData, 
                                 [In]Double dblXMin, [In]Double dblYMin, 
                                 [In]Double dblXMax, [In]Double dblYMax);
        /// <summary>
        /// Creates an IPolygon using the XY limits
        /// </summary>
        /// <returns>IPolygon</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon CreateRectangle([In]Double dblXMin, [In]Double dblYMin, 
                                 [In]Double dblXMax, [In]Double dblYMax); 
        /// <summary>
        /// FeatureLayer_GetFeature
        /// </summary>
        /// <returns>IFeature</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeature FeatureLayer_GetFeature([In][MarshalAs(UnmanagedType.Interface)]IFeatureLayer ipFLayer);
	}
}
