// Stands in for IRibbonUI of the Office shared interop assembly: the ribbon the host hands the add-in, which
// it asks to query its controls' callbacks again.
namespace Microsoft.Office.Core
{
    public interface IRibbonUI
    {
        void Invalidate();

        void InvalidateControl(string ControlID);
    }
}
