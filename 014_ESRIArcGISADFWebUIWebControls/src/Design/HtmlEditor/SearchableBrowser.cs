/*
 * Text search taking direction, whole-word and case flags; returns bool.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.HtmlEditor
{
    internal interface SearchableBrowser
    {
        bool Search(string text, bool forward, bool matchWholeWord, bool matchCase);
    }
}
