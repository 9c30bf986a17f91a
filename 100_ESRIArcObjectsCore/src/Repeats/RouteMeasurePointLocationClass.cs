/*
 * Wraps a creatable native COM object whose only member declared here, InterfaceSupportsErrorInfo,
 * forwards through COM interop; the other listed interfaces are used by casting the instance to
 * them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

[ComImport]
[Guid("5FAD1B6B-3BBD-11D4-9FCC-00C04F6BDF06")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class RouteMeasurePointLocationClass : RouteMeasurePointLocation, IRouteLocation2, IRouteMeasurePointLocation, ISupportErrorInfo
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
}
}
