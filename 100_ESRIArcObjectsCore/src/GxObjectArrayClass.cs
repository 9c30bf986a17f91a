/*
 * Wraps an unmanaged array of catalog objects that can also be walked as an enumeration.
 * Index-based Insert, Remove, Item and Empty, and the Next and Reset cursor, act on the same COM
 * object, whose state the wrapper does not hold.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
[Guid("B330F488-DE4D-11D2-9F2F-00C04F6BC69E")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport()]
public class GxObjectArrayClass : GxObjectArray, IGxObjectArray, IEnumGxObject {
    /// <summary>
    /// Insert takes a position and an object reference, and Remove and Item use the same integer
    /// index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Insert ( [In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove ( [In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return : MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGxObject Item ( [In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Empty ( );
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return : MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGxObject Next ( );
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset ( );
}
}
