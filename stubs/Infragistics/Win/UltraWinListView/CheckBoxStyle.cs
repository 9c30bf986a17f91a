// Stands in for the check boxes a list view view shows (Infragistics.Win.UltraWinListView.CheckBoxStyle).
namespace Infragistics.Win.UltraWinListView
{
    public enum CheckBoxStyle
    {
        Default,
        None,
        CheckBox
    }
}
