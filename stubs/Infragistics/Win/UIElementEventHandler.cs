// Stands in for the control suite's element event handler (Infragistics.Win.UIElementEventHandler).
namespace Infragistics.Win
{
    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);
}
