// Stands in for the control suite's display style of embedded editors (Infragistics.Win.EmbeddableElementDisplayStyle).
namespace Infragistics.Win
{
    public enum EmbeddableElementDisplayStyle
    {
        Default = 0,
        Standard = 1,
        Office2000 = 2,
        OfficeXP = 3
    }
}
