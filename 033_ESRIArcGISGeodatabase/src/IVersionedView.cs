/*
 * Reports whether a versioned view exists and its name, and creates one under a given name or
 * drops it, through a native COM object; strings cross as BSTRs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("7B5E7005-329F-11D4-9FB9-00C04F6BDF0C")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IVersionedView
{
    [DispId(1610678272)]
    bool HasVersionedView
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(1610678273)]
    string VersionedViewName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// CreateVersionedView returns nothing, so HasVersionedView and VersionedViewName are how a
    /// caller checks the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CreateVersionedView([In][MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DropVersionedView();
}
