/*
 * Wraps a creatable native COM object that implements IRubberBand; it holds no managed state, and
 * both extern members forward through COM interop to the native object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

[ComImport]
[Guid("E6BDB104-4D35-11D0-98BE-00805F7CED21")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class RubberLineClass : RubberLine, IRubberBand
{
    /// <summary>
    /// TrackNew hands back a generic IGeometry that callers cast as needed, while TrackExisting
    /// works on a geometry passed in and returns only a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGeometry TrackNew(
      [In][MarshalAs(UnmanagedType.Interface)] IScreenDisplay ScreenDisplay, 
      [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool TrackExisting(
      [In][MarshalAs(UnmanagedType.Interface)] IScreenDisplay ScreenDisplay, 
      [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, 
      [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
}
}
