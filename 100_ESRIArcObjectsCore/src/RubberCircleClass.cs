/*
 * Wraps a creatable native COM object that implements IRubberBand; it holds no managed state, and
 * both members forward through COM interop, with a failing HRESULT raised as an exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

[ComImport]
[Guid("5F796F6F-1166-4CE5-BEC8-8EBCDFB4DCA9")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class RubberCircleClass : RubberCircle, IRubberBand
{
    /// <summary>
    /// TrackNew returns its shape as the generic IGeometry, so callers cast it to the concrete
    /// geometry interface they expect; TrackExisting instead takes an existing geometry and returns
    /// a bool.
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
