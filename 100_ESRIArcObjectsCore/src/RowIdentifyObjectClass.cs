/*
 * Wraps a creatable native COM object whose members forward through COM interop. CanIdentify tests
 * an ILayer and returns a bool, Flash takes an IScreenDisplay, and PopUpMenu takes an integer X
 * and Y.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

[ComImport]
[Guid("061BDED2-1486-11D4-9FEC-00C04F6BC78E")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class RowIdentifyObjectClass : RowIdentifyObject, IRowIdentifyObject, IIdentifyObj
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanIdentify([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Flash([In][MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PopUpMenu([In] int X, [In] int Y);
}
}
