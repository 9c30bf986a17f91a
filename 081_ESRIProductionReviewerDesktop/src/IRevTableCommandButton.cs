// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
    [Guid("60AD3ED2-4240-43DC-AD55-E264589ACC6F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableCommandButton
    {
        string ListBarCategoryHeading { get; }
    }
}
