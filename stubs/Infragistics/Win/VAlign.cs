// Stands in for the control suite's vertical alignment (Infragistics.Win.VAlign).
namespace Infragistics.Win
{
    public enum VAlign
    {
        Default = 0,
        Top = 1,
        Middle = 2,
        Bottom = 3
    }
}
