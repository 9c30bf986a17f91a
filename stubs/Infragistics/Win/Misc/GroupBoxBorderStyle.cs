// Stands in for the control suite's group box border style (Infragistics.Win.Misc.GroupBoxBorderStyle).
namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle
    {
        Default = 0,
        None = 1,
        Rectangular3D = 2,
        RectangularInset = 3,
        RectangularSolid = 4,
        RoundedSolid = 5,
        RoundedSoftTitle = 6,
        HeaderSolid = 7
    }
}
