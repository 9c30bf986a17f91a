// Stands in for what a gradient spans (Infragistics.Win.GradientAlignment).
namespace Infragistics.Win
{
    public enum GradientAlignment
    {
        Default,
        Element,
        Client,
        Form,
        Container
    }
}
