/*
 * Renders a command button as one HTML table cell, appended to the toolbar's StringBuilder. The
 * toolbar sets the layout: the disabled or default style, the orientation (vertical wraps the cell
 * in its own row), and the ToolbarStyle and TextPosition that place the image and text. The
 * toolbar's ClientID prefixes each element id and is passed to the client mouse handlers. Image
 * paths and text come from the properties inherited from InteractiveImageToolbarItem, and a
 * disabled command falls back to the default image when it has no disabled image.
 */
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// This class is used to create command toolbar items.
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(CommandConverter))]
    public class Command: InteractiveImageToolbarItem
    {
        /// <summary>
        /// Default class constructor.
        /// </summary>
        public Command()
		{
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">The name for which this Command is associated.</param>
        public Command(string name)
        {
            Name = name;
        }


        /// <summary>
        /// Render the Command from within the ToolbarBase Control.
        /// </summary>
        /// <param name="toolbar">The ToolbarBase from within which this Command is being Rendered.</param>
        /// <param name="itemWidth">The width that the Command should be rendered within.</param>
        /// <param name="itemHeight">The height that the Command should be rendered within.</param>
        /// <param name="inDesignMode">A flag indicating if the Toolbar is currently in Design Mode from within the IDE.</param>
        /// <param name="builder">The StringBuilder that represents the Toolbar and is used to write containing HTML ouput for the Command.</param>
        protected internal override void Render(ToolbarBase toolbar, int itemWidth, int itemHeight, bool inDesignMode, StringBuilder builder)
        {
            // src ends up as the image URL for the cell, and style as the style matching the
            // enabled or disabled state.
            string src;
            System.Web.UI.WebControls.Style style;

            if (Disabled)
            {
                style = toolbar.ToolbarItemDisabledStyle;
                src = this.DisabledImage;
                // A leading "~" is taken to begin "~/", so two characters are removed; for
                // example, "~/images/zoom.gif" becomes "images/zoom.gif".
                if (src.StartsWith("~"))
                {
                    src = DisabledImage.Remove(0, 2);
                }
                // If no disabled image is set, the default image is shown, with the same "~/"
                // stripping.
                if (src == null || src == string.Empty)
                {
                    src = this.DefaultImage;
                    if (src.StartsWith("~"))
                    {
                        src = DefaultImage.Remove(0, 2);
                    }
                }
            }
            else
            {
                style = toolbar.ToolbarItemDefaultStyle;
                src = this.DefaultImage;
                if (src.StartsWith("~"))
                {
                    src = DefaultImage.Remove(0, 2);
                }
            }
            // Paths that start with "esri" are passed to the toolbar's GetESRIImageUrl, which
            // gives the URL to emit.
            if (src.StartsWith("esri"))
            {
                src = toolbar.GetESRIImageUrl(src);
            }
            string img = "";
            // With no image path, img stays empty, so the cell shows only whatever text the style
            // calls for.
            if (src != null && src != "")
            {
                // In image-only mode the img tag gets no vspace or hspace padding; otherwise it
                // gets 3 pixels on each side to space it from the text.
                if (toolbar.ToolbarStyle == ToolbarStyle.ImageOnly)
                {
                    img = string.Format("<img id=\"{0}{1}Image\" alt=\"{2}\" src=\"{3}\"  align=\"middle\" />",
                                    toolbar.ClientID, this.Name, this.ToolTip, src);
                }
                else
                {
                    img = string.Format("<img id=\"{0}{1}Image\" alt=\"{2}\" src=\"{3}\"  align=\"middle\" vspace=\"3\" hspace=\"3\" />",
                                    toolbar.ClientID, this.Name, this.ToolTip, src);
                }
            }

            if (toolbar.Orientation == Orientation.Vertical)
            {
                builder.Append(" <tr>\n");
            }

            // The cell size comes from the itemWidth and itemHeight arguments, and the align value
            // is the lowercased name of the toolbar's Alignment value.
            builder.Append(string.Format(" <td nowrap=\"nowrap\" width=\"{0}\" height =\"{1}\" align=\"{2}\" title='{3}'\n", itemWidth, itemHeight, toolbar.Alignment.ToString().ToLower(), this.ToolTip));
            builder.Append(string.Format("  id=\"{0}{1}\"\n", toolbar.ClientID, Name));
            // Mouse handlers are written only for an enabled command outside design mode, or for
            // any command whose ClientAction contains ToolbarMapBack or ToolbarMapForward, which
            // get them even when disabled or in design mode.
            if ((!inDesignMode && !this.Disabled) || (ClientAction.IndexOf("ToolbarMapBack") >= 0 || ClientAction.IndexOf("ToolbarMapForward") >= 0))
            {
                builder.Append(string.Format("  onMouseDown=\" ToolbarMouseDown( '{0}', '{1}', '{2}', event);\" \n",
                                                    toolbar.ClientID, this.Name, "Command"));
                builder.Append(string.Format("  onMouseOver=\"ToolbarMouseOver('{0}', '{1}');\"\n", toolbar.ClientID, this.Name));
                builder.Append(string.Format("  onMouseOut=\"ToolbarMouseOut( '{0}', '{1}');\"\n", toolbar.ClientID, this.Name));
            }
            // A command that is not visible is still rendered, with display: none added, so its id
            // stays in the page.
            builder.Append(string.Format("  style=\"{0}{1}\"\n", ToolbarHelper.GetCssStyle(style),
                this.Visible ? "" : " display: none;"));
            // An empty Text falls back to the Name, so text layouts always have a label to show.
            string text1 = this.Text;
            if (text1 == null || text1 == "")
            {
                text1 = this.Name;
            }
            // Each case first closes the opening td tag with ">" and then places the image and the
            // text, using non-breaking spaces as padding.
            switch (toolbar.ToolbarStyle)
            {
                case ToolbarStyle.ImageAndText:
                    switch (toolbar.TextPosition)
                    {
                        case TextPosition.Bottom:
                            builder.Append(string.Format("  >{0}<br>&nbsp;{1}&nbsp;", img, text1));
                            break;
                        case TextPosition.Top:
                            builder.Append(string.Format("  >&nbsp;{0}&nbsp;<br>{1}", text1, img));
                            break;
                        case TextPosition.Right:
                            builder.Append(string.Format("  >{0}&nbsp;{1}&nbsp;", img, text1));
                            break;
                        case TextPosition.Left:
                            builder.Append(string.Format("  >&nbsp;{0}&nbsp;{1}", text1, img));
                            break;
                        default:
                            break;
                    }
                    break;
                case ToolbarStyle.ImageOnly:
                    builder.Append(string.Format("  >{0}", img));
                    break;
                case ToolbarStyle.TextOnly:
                    builder.Append(string.Format("  >&nbsp;{0}&nbsp;", text1));
                    break;
            }
            builder.Append("</td>\n");

            if (toolbar.Orientation == Orientation.Vertical)
            {
                builder.Append("</tr>\n");
            }

        }
    }
}
