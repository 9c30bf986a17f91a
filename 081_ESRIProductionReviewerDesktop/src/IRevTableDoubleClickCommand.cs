// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
    [Guid("197313F6-EB4A-42DA-9F68-7383A977E9EC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableDoubleClickCommand
    {
        int ReViewerCategory { get; }
    }
}
