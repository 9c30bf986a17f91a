// Stands in for a gradient's direction (Infragistics.Win.GradientStyle).
namespace Infragistics.Win
{
    public enum GradientStyle
    {
        Default,
        None,
        Horizontal,
        Vertical,
        VerticalBump,
        HorizontalBump,
        Circular,
        Elliptical,
        // Further names the desktop add-in (123) uses.
        ForwardDiagonal,
    }
}
