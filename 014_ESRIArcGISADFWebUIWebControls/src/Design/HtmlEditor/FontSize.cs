/*
 * Seven font-size steps, One through Seven, followed by NA.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.HtmlEditor
{
    internal enum FontSize
    {
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        NA
    }
}
