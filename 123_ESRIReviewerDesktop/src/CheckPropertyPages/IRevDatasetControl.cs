/*
 * Declares what a dataset-picking resource control exposes beyond IRevResourceControl: caption
 * texts, a full-database flag, a where clause and the dataset name.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Interface defining functionality exposed by checks requiring a Dataset
    /// </summary>
    [ComVisible(false)]
    public interface IRevDatasetControl : IRevResourceControl
    {
        string GroupBoxTitle { get; set; }
        bool CheckFullDatabase { get; set; }
        string TextWhereClause { get; set; }
        string LabelDatasetCaption { get; set; }
        string LabelWhereClause { get; set; }
        /// <summary>
        /// The dataset and subtype code are getter-only here, so callers using this interface can
        /// read them but never set them.
        /// </summary>
        IDataset Dataset { get; }
        int SubtypeCode { get; }
        string DatasetName { get; set; }
    }
}
