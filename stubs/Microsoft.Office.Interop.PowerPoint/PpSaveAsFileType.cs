// Stands in for PpSaveAsFileType of the PowerPoint interop assembly (the format the explorer saves in).
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpSaveAsFileType
    {
        ppSaveAsPresentation
    }
}
