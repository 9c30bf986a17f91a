using System; using ESRI.ArcGIS.Display; using System.Runtime.InteropServices; namespace ESRI.ArcGIS.Carto { // Provides strong typing for ESRI.ArcGIS.Carto.IMixedFontGridLabel2 
/// <summary>
/// Declared under the name IMixedFontGridLabel2 although the file name lacks the suffix; the Guid,
/// not the name, identifies it to COM.
/// </summary>
[ComImport]
[Guid("F3B2FCE0-2F21-42DE-AF4F-10B4C99579C3")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] 
    public interface IMixedFontGridLabel2
    {
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.NumGroupedDigits
/// </code>
/// <code language="c#">
/// short RetValue = object.NumGroupedDigits;
/// </code>
/// </example>
/// </summary>
/// <returns>System.Int16</returns>
/// 
[DispId(1610678272)]
short NumGroupedDigits
{
	// Getter precedes setter so each accessor lands in its own vtable slot, in native order.
	get;
	[param: In]
	set; }

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// Dim RetValue
/// RetValue = object.SecondaryFont
/// </code>
/// <code language="c#">
/// stdole.IFontDisp RetValue = object.SecondaryFont;
/// object.SecondaryFont = pFontDisp;
/// </code>
/// </example>
/// </summary>
/// <returns>stdole.IFontDisp</returns>
/// 
[DispId(1610678274)]
[ComAliasName("stdole.IFontDisp")]
stdole.IFontDisp SecondaryFont
{
	// ComAliasName keeps the stdole font type visible to type library tools while marshalling
	// stays as a plain interface pointer.
	[return: MarshalAs(UnmanagedType.Interface)] [return: ComAliasName("stdole.IFontDisp")] 	get;
	[param: In, MarshalAs(UnmanagedType.Interface)] [param: ComAliasName("stdole.IFontDisp")] 	set; }

/// <summary>
/// DispIds step by two because every read-write property takes a getter and a setter id.
/// </summary>
[DispId(1610678276)]
ESRI.ArcGIS.Display.IColor SecondaryColor
{
	[return: MarshalAs(UnmanagedType.Interface)]
	get;
	[param: In, MarshalAs(UnmanagedType.Interface)]
	set; }
    }
 // public interface IMixedFontGridLabel2 
} // namespace ESRI.ArcGIS.Carto
