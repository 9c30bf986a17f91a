// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
    [Guid("55095772-2EB0-4ADE-B3F7-B5B08391FC11")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableMiniBrowserOpen
    {
    }
}
