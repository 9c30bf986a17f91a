/*
 * Three states for a check node: checked, unchecked, or left alone.
 */
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using Infragistics.Win.UltraWinTree;

namespace ESRI.Production.Reviewer.Desktop
{
    enum CheckNodeCheckedState
    {
        Check,
        Uncheck,
        LeaveAlone
    }
}
