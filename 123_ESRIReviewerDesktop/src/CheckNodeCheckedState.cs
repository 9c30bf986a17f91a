/*
 * Three-way choice for a tree node: check it, uncheck it, or leave it as it is.
 */
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using Infragistics.Win.UltraWinTree;

namespace ESRI.Reviewer.Desktop
{
    enum CheckNodeCheckedState
    {
        Check,
        Uncheck,
        LeaveAlone
    }
}
