// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
    [Guid("7ED16170-FE41-43DB-B74C-4D2C0138F17C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableContextMenuSmartChoiceItem
    {
        int ReViewerCode { get; }
    }
}
