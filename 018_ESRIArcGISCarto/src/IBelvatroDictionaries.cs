using System; using System.Runtime.InteropServices; namespace ESRI.ArcGIS.Carto { // Provides strong typing for ESRI.ArcGIS.Carto.IBelvatroDictionaries 
/// <summary>
/// COM interface over a native collection of label dictionaries, addressed by integer index; method
/// order is the vtable layout and must stay as declared.
/// </summary>
[ComImport]
[Guid("20664808-0E3A-13AC-EB91-5AC2902FFE2B")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] 
    public interface IBelvatroDictionaries
    {
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.AddDictionary(dictionary)
/// </code>
/// <code language="c#">
/// hr = object.AddDictionary(dictionary);
/// </code>
/// </example>
/// </summary>
/// 
void AddDictionary([In, MarshalAs(UnmanagedType.Interface)] IBelvatroDictionary dictionary);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.GetDictionary(Index)
/// </code>
/// <code language="c#">
/// ESRI.ArcGIS.Carto.IBelvatroDictionary RetValue = object.GetDictionary(Index);
/// </code>
/// </example>
/// </summary>
/// <returns>ESRI.ArcGIS.Carto.IBelvatroDictionary</returns>
/// 
[return: MarshalAs(UnmanagedType.Interface)] IBelvatroDictionary GetDictionary([In] int Index);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.RemoveDictionary(Index)
/// </code>
/// <code language="c#">
/// hr = object.RemoveDictionary(Index);
/// </code>
/// </example>
/// </summary>
/// 
void RemoveDictionary([In] int Index);

        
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
 // public interface IBelvatroDictionaries 
} // namespace ESRI.ArcGIS.Carto
