// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.Production.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// COM-visible context menu item contract that exposes a set of reviewer error classes rather
    /// than one category code.
    /// </summary>
    [Guid("07D5019B-3743-47E2-A46E-F7C799144098")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableContextMenuMultiCategoryItem
    {
        IReviewerErrorClassSet CategorySet { get; }
    }
}
