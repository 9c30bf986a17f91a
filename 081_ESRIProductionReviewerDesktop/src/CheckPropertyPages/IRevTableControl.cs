using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public interface IRevTableControl : IRevResourceControl
    {
        /// <summary>
        /// Table name and where clause are plain text here, not a dataset object.
        /// </summary>
        string GroupBoxTitle { get; set; }
        string TextTableName { get; set; }
        string TextWhereClause { get; set; }
        string LabelDatasetCaption { get; set; }
        string LabelWhereClause { get; set; }
    }
}
