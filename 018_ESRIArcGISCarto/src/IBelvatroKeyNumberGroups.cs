using System; using System.Runtime.InteropServices; namespace ESRI.ArcGIS.Carto { // Provides strong typing for ESRI.ArcGIS.Carto.IBelvatroKeyNumberGroups 
/// <summary>
/// COM interface over a native list of key number groups addressed by index; order of members
/// defines the vtable and must not change, and failures arrive as exceptions.
/// </summary>
[ComImport]
[Guid("6604E878-8EBB-B33C-8E31-7B355FAF1960")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] 
    public interface IBelvatroKeyNumberGroups
    {
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.AddGroup(group)
/// </code>
/// <code language="c#">
/// hr = object.AddGroup(group);
/// </code>
/// </example>
/// </summary>
/// 
void AddGroup([In, MarshalAs(UnmanagedType.Interface)] IBelvatroKeyNumberGroup group);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.GetGroup(Index)
/// </code>
/// <code language="c#">
/// ESRI.ArcGIS.Carto.IBelvatroKeyNumberGroup RetValue = object.GetGroup(Index);
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.Carto.IBelvatroKeyNumberGroup</returns>
/// 
[return: MarshalAs(UnmanagedType.Interface)] IBelvatroKeyNumberGroup GetGroup([In] int Index);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.RemoveGroup(Index)
/// </code>
/// <code language="c#">
/// hr = object.RemoveGroup(Index);
/// </code>
/// </example>
/// </summary>
/// 
void RemoveGroup([In] int Index);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.Clear()
/// </code>
/// <code language="c#">
/// hr = object.Clear();
/// </code>
/// </example>
/// </summary>
/// 
void Clear();
    }
 // public interface IBelvatroKeyNumberGroups 
} // namespace ESRI.ArcGIS.Carto
