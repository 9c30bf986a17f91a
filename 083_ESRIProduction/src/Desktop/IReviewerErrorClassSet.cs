// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [Guid("762459E0-1D6A-48F6-AD36-7AF59E3743BF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerErrorClassSet
    {
    }
}
