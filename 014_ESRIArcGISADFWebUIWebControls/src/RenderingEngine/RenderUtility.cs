using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.RenderingEngine
{
    /// <summary>
    /// Markup helpers shared by the map and toolbar controls: hidden fields that carry client state back to the
    /// server, the form ID script, the image cell of an interactive display and the sizes that account for borders.
    /// </summary>
    public static class RenderUtility
    {
        private const string HiddenFieldsKey = "_hiddenFieldsList";

        /// <summary>
        /// Returns the control's border width in pixels (0 when it has none).
        /// </summary>
        public static double GetActualBorderWidth(System.Web.UI.WebControls.WebControl control)
        {
            if (control.BorderStyle == BorderStyle.None || control.BorderWidth.IsEmpty)
                return 0;
            return control.BorderWidth.Value;
        }

        /// <summary>
        /// Returns the control's height less its top and bottom borders.
        /// </summary>
        public static int GetAdjustedImageHeight(System.Web.UI.WebControls.WebControl control, double actualBorderWidth)
        {
            return Math.Max(0, (int)(control.Height.Value - 2 * actualBorderWidth));
        }

        /// <summary>
        /// Returns the control's width less its left and right borders.
        /// </summary>
        public static int GetAdjustedImageWidth(System.Web.UI.WebControls.WebControl control, double actualBorderWidth)
        {
            return Math.Max(0, (int)(control.Width.Value - 2 * actualBorderWidth));
        }

        /// <summary>
        /// Adds a hidden field to the list registered on every request of this page.
        /// </summary>
        public static void AddToHiddenFieldsList(string fieldID, Page page, StateManager stateManager)
        {
            string key = stateManager.PageID + HiddenFieldsKey;
            List<string> fields = stateManager.Get(key) as List<string>;
            if (fields == null)
                fields = new List<string>();
            if (!fields.Contains(fieldID))
                fields.Add(fieldID);
            stateManager.Add(key, fields);
        }

        /// <summary>
        /// Registers each hidden field of the page's list, with the value posted for it.
        /// </summary>
        public static void RegisterHiddenFieldsList(Page page, StateManager stateManager)
        {
            List<string> fields = stateManager.Get(stateManager.PageID + HiddenFieldsKey) as List<string>;
            if (fields == null)
                return;
            foreach (string field in fields)
            {
                string value = (page.Request == null) ? string.Empty : page.Request.Form[field];
                RegisterHiddenField(field, value ?? string.Empty, page);
            }
        }

        /// <summary>
        /// Registers a hidden field with a value.
        /// </summary>
        public static void RegisterHiddenField(string fieldID, string value, Page page)
        {
            page.ClientScript.RegisterHiddenField(fieldID, value ?? string.Empty);
        }

        /// <summary>
        /// Returns the ID of the page's server form.
        /// </summary>
        public static string GetFormName(StateManager stateManager, Page page)
        {
            if (page != null && page.Form != null)
                return page.Form.ClientID;
            return "Form1";
        }

        /// <summary>
        /// Returns the script that records the form's ID for the client scripts.
        /// </summary>
        public static string GetFormIDScript(string formID)
        {
            return string.Format("var formID = '{0}';", formID);
        }

        /// <summary>
        /// Wraps script in a script tag.
        /// </summary>
        public static string GetScriptTag(string script)
        {
            return string.Format("<script type=\"text/javascript\">\n{0}\n</script>\n", script);
        }

        /// <summary>
        /// Writes an attribute when it has a name.
        /// </summary>
        public static void RenderHtmlAttribute(HtmlTextWriter writer, string attributeName, string attributeContent)
        {
            if (!string.IsNullOrEmpty(attributeName))
                writer.AddAttribute(attributeName, attributeContent ?? string.Empty);
        }

        /// <summary>
        /// Registers each script of the table as a startup script of the page, once per key.
        /// </summary>
        public static void RenderScripts(Hashtable scripts, Page page)
        {
            if (scripts == null || page == null)
                return;
            foreach (DictionaryEntry entry in scripts)
            {
                string key = entry.Key.ToString();
                if (!page.ClientScript.IsStartupScriptRegistered(typeof(RenderUtility), key))
                    page.ClientScript.RegisterStartupScript(typeof(RenderUtility), key, entry.Value as string, true);
            }
        }

        /// <summary>
        /// Returns the markup of an interactive display: a cell holding the display's image and the drag box the
        /// client tools draw.
        /// </summary>
        public static string ConstructHtml(CartoDisplay control, string controlID, string cellName, double actualBorderWidth,
            int adjustedImageWidth, int adjustedImageHeight, Color dragBoxColor, string toolTip, BrowserName browserName)
        {
            StringBuilder html = new StringBuilder();
            html.AppendFormat("<div id=\"{0}\" title=\"{1}\" style=\"position:relative;overflow:hidden;width:{2}px;height:{3}px;\">",
                cellName, System.Web.HttpUtility.HtmlAttributeEncode(toolTip ?? string.Empty), adjustedImageWidth, adjustedImageHeight);
            html.AppendFormat("<img id=\"{0}_image\" alt=\"\" src=\"\" style=\"position:absolute;left:0px;top:0px;width:{1}px;height:{2}px;\" />",
                controlID, adjustedImageWidth, adjustedImageHeight);
            html.AppendFormat("<div id=\"{0}_dragbox\" style=\"position:absolute;display:none;border:solid 1px {1};\"></div>",
                controlID, ColorTranslator.ToHtml(dragBoxColor));
            html.Append("</div>");
            return html.ToString();
        }

        /// <summary>
        /// Applies the width and height a resize callback sends ("width", "height", in pixels) to the control.
        /// </summary>
        public static void ResizeControl(NameValueCollection parameters, System.Web.UI.WebControls.WebControl control)
        {
            int value;
            if (int.TryParse(parameters["width"], out value) && value > 0)
                control.Width = new Unit(value, UnitType.Pixel);
            if (int.TryParse(parameters["height"], out value) && value > 0)
                control.Height = new Unit(value, UnitType.Pixel);
        }
    }
}
