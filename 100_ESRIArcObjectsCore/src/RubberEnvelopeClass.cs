/*
 * Wraps a creatable native COM object that implements IRubberBand; it keeps no managed state, and
 * each of its two members forwards through COM interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

[ComImport]
[Guid("E6BDB102-4D35-11D0-98BE-00805F7CED21")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class RubberEnvelopeClass : RubberEnvelope, IRubberBand
{
    /// <summary>
    /// The result is typed only as IGeometry, so callers cast it to the concrete interface they
    /// expect; TrackExisting takes a geometry that already exists and reports a bool instead.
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
