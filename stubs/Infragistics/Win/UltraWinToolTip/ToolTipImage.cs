// Stands in for the control suite's tooltip icon (Infragistics.Win.ToolTipImage).
namespace Infragistics.Win
{
    public enum ToolTipImage
    {
        Default = 0,
        None = 1,
        Info = 2,
        Warning = 3,
        Error = 4
    }
}
