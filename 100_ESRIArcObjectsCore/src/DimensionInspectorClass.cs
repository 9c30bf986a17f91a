/*
 * A managed wrapper for a COM class that inspects rows with an editor and takes object create,
 * delete and change callbacks; each member is an extern stub, so every call runs in the COM
 * object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core;

/// <summary>
/// ComImport with this GUID makes new create the COM object by that class ID, and
/// ClassInterfaceType.None leaves callers only the listed interfaces.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("C5326324-B7C2-421E-9280-119145CBDBA1")]
[ClassInterface(ClassInterfaceType.None)]
public class DimensionInspectorClass : DimensionInspector, IObjectInspector, IObjectClassEvents {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Inspect([MarshalAs(UnmanagedType.Interface), In] IEnumRow Objects, [MarshalAs(UnmanagedType.Interface), In] IEditor Editor);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Clear();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Copy([MarshalAs(UnmanagedType.Interface), In] IRow srcRow);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([MarshalAs(UnmanagedType.Interface), In] IObject obj);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnDelete([MarshalAs(UnmanagedType.Interface), In] IObject obj);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnChange([MarshalAs(UnmanagedType.Interface), In] IObject obj);
}
