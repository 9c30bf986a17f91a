// Stands in for the control suite's draw filter contract (Infragistics.Win.IUIElementDrawFilter): a filter asked, for
// each element, which phases it takes over, and then called for those phases.
namespace Infragistics.Win
{
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);

        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }
}
