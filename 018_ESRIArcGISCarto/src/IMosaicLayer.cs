using System; using ESRI.ArcGIS.DataSourcesRaster; using System.Runtime.InteropServices; namespace ESRI.ArcGIS.Carto { // Provides strong typing for ESRI.ArcGIS.Carto.IMosaicLayer 
/// <summary>
/// COM interface for a mosaic layer; a layer is built either from a mosaic dataset object or from a
/// file path, and the read-only properties expose that source and its sublayers. The DispId
/// sequence skips one value before SeamlineLayer, so ids must be kept exactly as declared rather
/// than renumbered; member order fixes the vtable layout.
/// </summary>
[ComImport]
[Guid("EF80DA8F-686B-4D8E-87ED-C2213273632F")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] 
    public interface IMosaicLayer
    {
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.FilePath
/// </code>
/// <code language="c#">
/// string RetValue = object.FilePath;
/// </code>
/// </example>
/// </summary>
/// <returns>System.String</returns>
/// 
[DispId(1610678272)]
string FilePath
{ [return: MarshalAs(UnmanagedType.BStr)]
 get; }

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.MosaicDataset
/// </code>
/// <code language="c#">
/// ESRI.ArcGIS.DataSourcesRaster.IMosaicDataset RetValue = object.MosaicDataset;
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.DataSourcesRaster.IMosaicDataset</returns>
/// 
[DispId(1610678273)]
ESRI.ArcGIS.DataSourcesRaster.IMosaicDataset MosaicDataset
{ [return: MarshalAs(UnmanagedType.Interface)]
 get; }

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.FootprintLayer
/// </code>
/// <code language="c#">
/// ESRI.ArcGIS.Carto.IFeatureLayer RetValue = object.FootprintLayer;
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.Carto.IFeatureLayer</returns>
/// 
[DispId(1610678274)]
IFeatureLayer FootprintLayer
{ [return: MarshalAs(UnmanagedType.Interface)]
 get; }

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.BoundaryLayer
/// </code>
/// <code language="c#">
/// ESRI.ArcGIS.Carto.IFeatureLayer RetValue = object.BoundaryLayer;
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.Carto.IFeatureLayer</returns>
/// 
[DispId(1610678275)]
IFeatureLayer BoundaryLayer
{ [return: MarshalAs(UnmanagedType.Interface)]
 get; }

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.SeamlineLayer
/// </code>
/// <code language="c#">
/// ESRI.ArcGIS.Carto.IFeatureLayer RetValue = object.SeamlineLayer;
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.Carto.IFeatureLayer</returns>
/// 
[DispId(1610678277)]
IFeatureLayer SeamlineLayer
{ [return: MarshalAs(UnmanagedType.Interface)]
 get; }

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.CreateFromMosaicDataset(MosaicDataset)
/// </code>
/// <code language="c#">
/// hr = object.CreateFromMosaicDataset(MosaicDataset);
/// </code>
/// </example>
/// </summary>
/// 
void CreateFromMosaicDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IMosaicDataset MosaicDataset);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.CreateFromFilePath(FilePath)
/// </code>
/// <code language="c#">
/// hr = object.CreateFromFilePath(FilePath);
/// </code>
/// </example>
/// </summary>
/// 
void CreateFromFilePath([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
    }
 // public interface IMosaicLayer 
} // namespace ESRI.ArcGIS.Carto
