// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// Looks up a field's int index by its name or by its alias name, each passed as a BSTR. The
    /// order of the two methods fixes their slots.
    /// </summary>
    [ComImport]
    [Guid("1EEB7560-617E-40E7-80FC-0BACA73D03E2")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2Fields
    {
        int FindField([MarshalAs(UnmanagedType.BStr)] string Name);
        int FindFieldByAliasName([MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
