/*
 * Adds, deletes and looks up attribute domains in a workspace by name, or lists domains that apply
 * to one field type, through a native COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("D80957F0-8883-11D2-AABB-00C04FA37B82")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IWorkspaceDomains
{
    /// <summary>
    /// Returns the int produced by the native call; the domain object itself goes across as a COM
    /// interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    int AddDomain([In][MarshalAs(UnmanagedType.Interface)] IDomain Domain);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DeleteDomain([In][MarshalAs(UnmanagedType.BStr)] string DomainName);

    /// <summary>
    /// The get_ methods are accessors of COM properties that take an argument, exposed as methods
    /// because C# cannot declare such properties.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    IDomain get_DomainByName([In][MarshalAs(UnmanagedType.BStr)] string DomainName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumDomain get_DomainsByFieldType([In] esriFieldType Type);
}
