using System; using System.Runtime.InteropServices; namespace ESRI.ArcGIS.Carto { // Provides strong typing for ESRI.ArcGIS.Carto.IMapTimeDisplay 
/// <summary>
/// Vtable-ordered COM interface; calling ComputeFullTimeExtent is only meaningful after
/// HasTimeData, since a map without time data has no extent to compute.
/// </summary>
[ComImport]
[Guid("54BC9B6F-3A81-48D0-A07C-52238B28DC7A")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] 
    public interface IMapTimeDisplay
    {
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.HasTimeData()
/// </code>
/// <code language="c#">
/// //Example not available for HasTimeData.
/// </code>
/// </example>
/// </summary>
/// <returns>System.Boolean</returns>
/// 
bool HasTimeData();

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.ComputeFullTimeExtent()
/// </code>
/// <code language="c#">
/// //Example not available for ComputeFullTimeExtent.
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.esriSystem.ITimeExtent</returns>
/// 
[return: MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITimeExtent ComputeFullTimeExtent();
    }
 // public interface IMapTimeDisplay 
} // namespace ESRI.ArcGIS.Carto
