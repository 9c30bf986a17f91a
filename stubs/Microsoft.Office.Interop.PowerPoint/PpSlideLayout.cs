// Stands in for PpSlideLayout of the PowerPoint interop assembly (the layouts the add-ins ask for).
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpSlideLayout
    {
        ppLayoutTitle = 1,
        ppLayoutText = 2,
        ppLayoutTitleOnly = 11,
        ppLayoutBlank = 12,
        ppLayoutObject = 16
    }
}
