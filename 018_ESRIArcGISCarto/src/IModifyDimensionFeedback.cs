using System; using System.Runtime.InteropServices; using ESRI.ArcGIS.Geometry; namespace ESRI.ArcGIS.Carto { // Provides strong typing for ESRI.ArcGIS.Carto.IModifyDimensionFeedback 
/// <summary>
/// COM interface for interactive dimension editing; Start takes one of the points from GetHandles,
/// and Stop ends the edit and returns the resulting shape.
/// </summary>
[ComImport]
[Guid("F278B3A2-0F2C-11D4-80D7-00C04F601565")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] 
    public interface IModifyDimensionFeedback
    {
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.GetHandles()
/// </code>
/// <code language="c#">
/// ESRI.ArcGIS.Geometry.IPointCollection RetValue = object.GetHandles();
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.Geometry.IPointCollection</returns>
/// 
[return: MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection GetHandles();

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.Start(Handle)
/// </code>
/// <code language="c#">
/// hr = object.Start(Handle);
/// </code>
/// </example>
/// </summary>
/// 
void Start([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Handle);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.Stop()
/// </code>
/// <code language="c#">
/// IDimensionShape RetValue = object.Stop();
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.Carto.IDimensionShape</returns>
/// 
[return: MarshalAs(UnmanagedType.Interface)] IDimensionShape Stop();
    }
 // public interface IModifyDimensionFeedback 
} // namespace ESRI.ArcGIS.Carto
