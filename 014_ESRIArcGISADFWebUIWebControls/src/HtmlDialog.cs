/*
 * A floating panel that writes a stored HTML string ahead of its normal contents at run time, and
 * shows only its ID in the designer. The HTML lives in StateManager under the key "html", and
 * HtmlContents reads and writes it there.
 */
using System;
using System.Web.UI;
using AjaxControlToolkit;
using System.Drawing.Design;
using System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    public class HtmlDialog : FloatingPanel
    {
        public HtmlDialog()
		{
		}

        public string HtmlContents
        {
            get
            {
                object obj = StateManager.GetProperty("html");
                // An unset value reads as an empty string, so rendering writes nothing instead of
                // failing on null.
                if (obj == null)
                    return string.Empty;

                return obj.ToString();
            }
            set
            {
                StateManager.SetProperty("html", value);
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
        }


        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (this.DesignMode)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.RenderBeginTag(HtmlTextWriterTag.Span);

                // The designer shows only the control's ID inside a span in a div, not the stored
                // HTML.
                writer.WriteLine(string.Format("{0}", ID));

                writer.RenderEndTag();

                writer.RenderEndTag();
            }
            else
            {
                // HtmlTextWriter.Write emits the string as is, so the stored text goes out as
                // markup, placed before the panel's own child content.
                writer.Write(HtmlContents);
                base.RenderContents(writer);
            }
        }
    }
}
