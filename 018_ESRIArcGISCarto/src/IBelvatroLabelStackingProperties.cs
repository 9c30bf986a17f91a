using System; using System.Runtime.InteropServices; namespace ESRI.ArcGIS.Carto { // Provides strong typing for ESRI.ArcGIS.Carto.IBelvatroLabelStackingProperties 
/// <summary>
/// COM interface for label stacking separators; each separator carries a string plus three flags,
/// read back as a group through QuerySeparator. Member order defines the vtable.
/// </summary>
[ComImport]
[Guid("20664808-3A22-12A1-FA09-0A56FF3C731A")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] 
    public interface IBelvatroLabelStackingProperties
    {
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.AddSeparator(Separator, Visible, splitForced, splitAfter)
/// </code>
/// <code language="c#">
/// hr = object.AddSeparator(Separator, Visible, splitForced, splitAfter);
/// </code>
/// </example>
/// </summary>
/// 
void AddSeparator([In, MarshalAs(UnmanagedType.BStr)] string Separator, [In] bool Visible, [In] bool splitForced, [In] bool splitAfter);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.QuerySeparator(Index, Separator, Visible, splitForced, splitAfter)
/// </code>
/// <code language="c#">
/// hr = object.QuerySeparator(Index, out Separator, out Visible, out splitForced, out splitAfter);
/// </code>
/// </example>
/// </summary>
/// 
void QuerySeparator([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string Separator, out bool Visible, out bool splitForced, out bool splitAfter);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.ClearSeparators()
/// </code>
/// <code language="c#">
/// hr = object.ClearSeparators();
/// </code>
/// </example>
/// </summary>
/// 
void ClearSeparators();
    }
 // public interface IBelvatroLabelStackingProperties 
} // namespace ESRI.ArcGIS.Carto
