/*
 * Declares a resource control whose only extra members are caption texts for its group box and its
 * route ID and measure labels.
 */
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public interface IRevEventPropertiesControl : IRevResourceControl
    {
        string GroupBoxTitle { get; set; }
        string LabelForFromRouteId { get; set; }
        string LabelForFromMeasure { get; set; }
        string LabelForToMeasure { get; set; }
    }
}
