/*
 * Repeats the dataset control's members without inheriting IRevDatasetControl and adds a route ID
 * label caption.
 */
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public interface IRevRouteSourceControl : IRevResourceControl
    {
        string GroupBoxTitle { get; set; }
        bool CheckFullDatabase { get; set; }
        string TextWhereClause { get; set; }
        string LabelDatasetCaption { get; set; }
        string LabelWhereClause { get; set; }
        IDataset Dataset { get; }
        int SubtypeCode { get; }
        string DatasetName { get; set; }
        string LabelRouteId { get; set; }
    }
}
