using System; using System.Runtime.InteropServices; namespace ESRI.ArcGIS.Carto { // Provides strong typing for ESRI.ArcGIS.Carto.IBelvatroDictionary 
/// <summary>
/// COM interface over one label dictionary's entries; entries are reached by index, and a bad index
/// comes back as a COM exception. Keep member order fixed for the vtable.
/// </summary>
[ComImport]
[Guid("20664808-0A3A-1EAC-91D3-F3EF422A61A5")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] 
    public interface IBelvatroDictionary
    {
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.AddEntry(dicEntry)
/// </code>
/// <code language="c#">
/// hr = object.AddEntry(dicEntry);
/// </code>
/// </example>
/// </summary>
/// 
void AddEntry([In, MarshalAs(UnmanagedType.Interface)] IBelvatroDictionaryEntry dicEntry);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.GetEntry(Index)
/// </code>
/// <code language="c#">
/// ESRI.ArcGIS.Carto.IBelvatroDictionaryEntry RetValue = object.GetEntry(Index);
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.Carto.IBelvatroDictionaryEntry</returns>
/// 
[return: MarshalAs(UnmanagedType.Interface)] IBelvatroDictionaryEntry GetEntry([In] int Index);

        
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
 // public interface IBelvatroDictionary 
} // namespace ESRI.ArcGIS.Carto
