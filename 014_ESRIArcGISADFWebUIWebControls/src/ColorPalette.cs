/*
 * Renders a hidden, absolutely positioned div for a colour palette and registers a startup script
 * that creates the client-side ESRI.ADF.UI.ColorPalette component on that div. The BackColor,
 * ShowColorNames and Columns properties are read and written through the inherited StateManager,
 * falling back to defaults when nothing has been stored. OnPreRender reads those same values and
 * passes them to the client component as options.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Ties this control to the client script resource named ESRI.ADF.UI.ColorPalette, which
    /// supplies the type that the startup script passes to $create.
    /// </summary>
    [AjaxControlToolkit.ClientScriptResource(
        "ESRI.ADF.UI.ColorPalette",
        "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.ColorPalette.js")]
    public class ColorPalette : WebControl
    {
        #region Public properties
        [ResCategory("WebControlCategoryAppearance"),
            NotifyParentProperty(true),
            ResDefaultValue(typeof(Color), "WebControlColorWhite"),
            ResDescription("ColorPickerDropDownBorderColor"),
            PersistenceMode(PersistenceMode.Attribute)]		
        public override System.Drawing.Color BackColor
        {
            // StateManager.GetProperty returns null until a value has been set, so white is the
            // default.
            get
            {
                object obj = StateManager.GetProperty("backColor");
                if (obj != null)
                {
                    return (System.Drawing.Color)obj;
                }
                return Color.White;
            }
            set
            {
                StateManager.SetProperty("backColor", value);
            }
        }

        [
            PersistenceMode(PersistenceMode.Attribute),
            DefaultValue(false),
            ResDescription("ColorPickerShowColorNames"),
            NotifyParentProperty(true),
            ResCategory("WebControlCategoryAppearance")]
        public bool ShowColorNames
        {
            // An unset value reads as false.
            get
            {
                object obj = StateManager.GetProperty("showColorNames");
                return obj != null ? (bool)obj : false;
            }
            set
            {
                StateManager.SetProperty("showColorNames", value);
            }
        }

        [PersistenceMode(PersistenceMode.Attribute),
            DefaultValue(10),
            ResCategory("WebControlCategoryAppearance")]
        public int Columns
        {
            // Falls back to 10 columns when nothing is stored, which matches the DefaultValue
            // attribute.
            get
            {
                object obj = StateManager.GetProperty("columns");
                if (obj != null)
                    return (int)(obj);

                return (10);
            }
            set
            {
                StateManager.SetProperty("columns", value);
            }
        }
        #endregion

        #region Protected members
        #region ViewState Overrides
        /// <summary>
        /// The div is rendered with display none, so it stays hidden until client script shows it.
        /// The absolute position lets it float over the rest of the page.
        /// </summary>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(BackColor));

            writer.AddStyleAttribute(HtmlTextWriterStyle.BorderColor, ColorTranslator.ToHtml(BorderColor));
            writer.AddStyleAttribute(HtmlTextWriterStyle.BorderWidth, BorderWidth.ToString());
            writer.AddStyleAttribute(HtmlTextWriterStyle.BorderStyle, BorderStyle.ToString());
        }
        #endregion
        #endregion

        #region Event handlers
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

	    /// <summary>
	    /// The script is registered only on full page loads. Because the key is the ClientID plus
	    /// "_startup", each palette instance registers its own script once.
	    /// </summary>
	    protected override void OnPreRender(EventArgs e)
	    {
            base.OnPreRender(e);

            // add java script
            if (!IsAsync)
            {
                StringBuilder scriptBuilder = new StringBuilder();
                scriptBuilder.AppendLine("Sys.Application.add_init(function() {");
                // The doubled braces are literal JSON braces in String.Format. With defaults and
                // no Width set, the options come out as showColorNames false, width "200" and
                // columns 10. Height has no fallback and is written as its Unit string.
                string createCmd = String.Format("$create(ESRI.ADF.UI.ColorPalette, {{\"showColorNames\":{1},\"backColor\":\"{2}\",\"width\":\"{3}\",\"height\":\"{4}\",\"columns\":{5}}}, null, null, $get('{0}'));"
                                            , this.ClientID
                                            , ShowColorNames ? "true" : "false"
                                            , ColorTranslator.ToHtml(this.BackColor)
                                            , this.Width == Unit.Empty ? "200" : this.Width.ToString()
                                            , this.Height.ToString()
                                            , this.Columns);

                scriptBuilder.AppendLine(createCmd);
                scriptBuilder.AppendLine("});");

                ScriptManager.RegisterStartupScript(this, typeof(ColorPalette), this.ClientID + "_startup", scriptBuilder.ToString(), true);
            }
	    }
        #endregion
    }
}
