// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// COM-visible context menu item contract that exposes a whole set of reviewer error types
    /// through one read-only property.
    /// </summary>
    [Guid("03C735F8-3724-4E24-9581-B325AECB76FA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableContextMenuMultiErrorTypeItem
    {
        IReviewerErrorTypeSet ReviewerErrorTypeSet { get; }
    }
}
