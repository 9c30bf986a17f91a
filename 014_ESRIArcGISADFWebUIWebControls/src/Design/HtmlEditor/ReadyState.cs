/*
 * Load states valued zero through four, Uninitialized to Complete.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.HtmlEditor
{
    internal enum ReadyState
    {
        Uninitialized = 0,
        Loading = 1,
        Loaded = 2,
        Interactive = 3,
        Complete = 4
    }
}
