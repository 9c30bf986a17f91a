// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [Guid("9866675E-410E-4429-8B9E-11B1B076AD36")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableContextMenuGeneralItem
    {
    }
}
