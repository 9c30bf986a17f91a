using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public interface IRevRelationshipClassControl : IRevResourceControl
    {
        /// <summary>
        /// The relationship class is only read back; titles and captions are settable per check.
        /// </summary>
        string GroupBoxTitle { get; set; }
        string LabelRelationshipClassCaption { get; set; }
        IRelationshipClass RelationshipClass { get; }
    }
}
