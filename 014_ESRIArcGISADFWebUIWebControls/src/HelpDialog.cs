using System.ComponentModel;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// The floating panel a panel's help button shows: it frames the page at Url.
    /// </summary>
    [ToolboxItem(false)]
    public class HelpDialog : FloatingPanel
    {
        /// <summary>
        /// Instantiate a help dialog.
        /// </summary>
        public HelpDialog()
        {
        }

        /// <summary>
        /// Gets or sets the URL of the help page.
        /// </summary>
        [DefaultValue("")]
        public string Url
        {
            get
            {
                object o = StateManager.GetProperty("url");
                return (o == null) ? string.Empty : (string)o;
            }
            set { StateManager.SetProperty("url", value); }
        }

        /// <summary>
        /// Writes the frame of the help page inside the panel.
        /// </summary>
        protected override void RenderChildren(HtmlTextWriter writer)
        {
            base.RenderChildren(writer);
            if (string.IsNullOrEmpty(Url))
                return;
            writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(Url));
            writer.AddAttribute("frameborder", "0");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Iframe);
            writer.RenderEndTag();
        }
    }
}
