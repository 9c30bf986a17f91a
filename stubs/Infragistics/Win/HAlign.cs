// Stands in for the control suite's enum of horizontal alignment (Infragistics.Win.HAlign).
namespace Infragistics.Win
{
    public enum HAlign
    {
        Default,
        Left,
        Center,
        Right
    }
}
