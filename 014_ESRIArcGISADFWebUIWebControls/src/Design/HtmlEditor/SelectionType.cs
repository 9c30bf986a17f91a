/*
 * Selection kinds: text, a control, or no selection at all.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.HtmlEditor
{
    internal enum SelectionType
    {
        Text,
        Control,
        None
    }
}
