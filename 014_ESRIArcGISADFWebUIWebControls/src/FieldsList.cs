using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// The pop-up list of field names the HTML and records editors insert into templates; the editors' client
    /// scripts fill it with the fields of the layer being formatted and show it next to their "fields" button.
    /// </summary>
    internal class FieldsList : WebControl
    {
        /// <summary>
        /// The list is a hidden absolutely positioned div.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        /// <summary>
        /// Hides the list until the client shows it.
        /// </summary>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "White");
            writer.AddStyleAttribute("border", "solid 1px Silver");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
        }
    }
}
