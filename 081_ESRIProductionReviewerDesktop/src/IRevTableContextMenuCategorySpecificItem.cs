// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
    [Guid("744E3220-9618-466F-9AAA-8DCE4598FDEF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableContextMenuCategorySpecificItem
    {
        int ReViewerCategory { get; }
    }
}
