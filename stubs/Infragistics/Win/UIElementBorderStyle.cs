// Stands in for the control suite's border style of an element (Infragistics.Win.UIElementBorderStyle).
namespace Infragistics.Win
{
    public enum UIElementBorderStyle
    {
        Default = 0,
        None = 1,
        Solid = 2,
        Inset = 3,
        Raised = 4,
        Dotted = 5,
        Dashed = 6,
        Etched = 7,
        InsetSoft = 8,
        RaisedSoft = 9
    }
}
