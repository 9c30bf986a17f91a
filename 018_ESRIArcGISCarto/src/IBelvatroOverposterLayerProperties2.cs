using System; using ESRI.ArcGIS.Carto; using System.Runtime.InteropServices; namespace ESRI.ArcGIS.Carto { // Provides strong typing for ESRI.ArcGIS.Carto.IBelvatroOverposterLayerProperties2 
/// <summary>
/// Indexed COM properties are declared as get_/set_ method pairs with SpecialName, because C#
/// cannot declare parameterised properties; each getter must stay before its setter to keep vtable
/// slots aligned.
/// </summary>
[ComImport]
[Guid("45BAFFD2-FDE5-2846-DEA4-256DEFFBB2AA")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] 
    public interface IBelvatroOverposterLayerProperties2
    {
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.PolygonExternalZones(zone)
/// </code>
/// <code language="c#">
/// int RetValue = object.get_PolygonExternalZones(zone);
/// </code>
/// </example>
/// </summary>
/// <returns>System.Int32</returns>
/// 
[System.Runtime.CompilerServices.SpecialName]
int get_PolygonExternalZones([In] ESRI.ArcGIS.Carto.esriBelvatroZoneIdentifier zone);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.PolygonExternalZones(zone) = priority
/// </code>
/// <code language="c#">
/// hr = object.set_PolygonExternalZones(zone, priority);
/// </code>
/// </example>
/// </summary>
/// 
[System.Runtime.CompilerServices.SpecialName]
void set_PolygonExternalZones([In] ESRI.ArcGIS.Carto.esriBelvatroZoneIdentifier zone, [In] int Priority);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.StrategyPriority(strategy)
/// </code>
/// <code language="c#">
/// int RetValue = object.get_StrategyPriority(strategy);
/// </code>
/// </example>
/// </summary>
/// <returns>System.Int32</returns>
/// 
[System.Runtime.CompilerServices.SpecialName]
int get_StrategyPriority([In] ESRI.ArcGIS.Carto.esriBelvatroStrategyIdentifier strategy);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.StrategyPriority(strategy) = priority
/// </code>
/// <code language="c#">
/// hr = object.set_StrategyPriority(strategy, priority);
/// </code>
/// </example>
/// </summary>
/// 
[System.Runtime.CompilerServices.SpecialName]
void set_StrategyPriority([In] ESRI.ArcGIS.Carto.esriBelvatroStrategyIdentifier strategy, [In] int Priority);
    }
 // public interface IBelvatroOverposterLayerProperties2 
} // namespace ESRI.ArcGIS.Carto
