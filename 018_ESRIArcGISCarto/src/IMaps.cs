using System; using ESRI.ArcGIS.Carto; using System.Runtime.InteropServices; namespace ESRI.ArcGIS.Carto { // Provides strong typing for ESRI.ArcGIS.Carto.IMaps 
/// <summary>
/// COM interface over a document's map collection; the DispIds and declaration order must match the
/// native definition, since calls bind by slot, not by name.
/// </summary>
[ComImport]
[Guid("DFD9FF9F-3080-11D2-94C9-080009EEBECB")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] 
    public interface IMaps
    {
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.Count
/// </code>
/// <code language="c#">
/// int RetValue = object.Count;
/// </code>
/// </example>
/// </summary>
/// <returns>System.Int32</returns>
/// 
[DispId(1610678272)]
int Count
{
 // Count bounds the valid indices for the indexer and RemoveAt, from zero to Count minus one.
 get; }

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.Item(Index)
/// </code>
/// <code language="c#">
/// ESRI.ArcGIS.Carto.IMap RetValue = object[Index];
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.Carto.IMap</returns>
/// 
[DispId(1610678273)]
ESRI.ArcGIS.Carto.IMap this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)]
 get; }

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.Create()
/// </code>
/// <code language="c#">
/// ESRI.ArcGIS.Carto.IMap RetValue = object.Create();
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.Carto.IMap</returns>
/// 
[return: MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap Create();

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.Remove(Map)
/// </code>
/// <code language="c#">
/// hr = object.Remove(Map);
/// </code>
/// </example>
/// </summary>
/// 
void Remove([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap Map);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.Add(Map)
/// </code>
/// <code language="c#">
/// hr = object.Add(Map);
/// </code>
/// </example>
/// </summary>
/// 
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap Map);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.RemoveAt(Index)
/// </code>
/// <code language="c#">
/// hr = object.RemoveAt(Index);
/// </code>
/// </example>
/// </summary>
/// 
void RemoveAt([In] int Index);
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.Reset()
/// </code>
/// <code language="c#">
/// hr = object.Reset();
/// </code>
/// </example>
/// </summary>
/// 
void Reset();
    }
 // public interface IMaps 
} // namespace ESRI.ArcGIS.Carto
