// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// COM interface, reached through IUnknown rather than IDispatch, that answers whether one
    /// Reviewer error type belongs to the set.
    /// </summary>
    [Guid("80AA5945-6B21-475D-8093-B3BC0EBEBAB2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerErrorTypeSet
    {
        bool ContainsReviewerErrorType(reviewerErrorType eErrorType);
    }
}
