/*
 * Builds the HTML text that wraps a toolbar's items and reads values the toolbar needs from its
 * surroundings. RenderBeginning opens the wrapper and RenderEnd closes it, so the two are called
 * in that order on the same StringBuilder. Both calls must see the same toolbar state, because
 * RenderEnd closes the row only for horizontal orientation and closes two divs only when
 * StateManager.IsOnPage. GetCssStyle turns a Style into an inline CSS declaration list, and
 * GetPageLayoutDataFrames looks for page-layout data frames among the toolbar's siblings.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms.Design;
using Microsoft.Win32;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	internal class ToolbarHelper
	{
		public static string GetCssStyle(Style style)
		{
			StringBuilder builder = new StringBuilder(512);
			// The style is written as attributes on a tag with an empty name, so the output holds
			// a style="..." attribute, along with a class attribute when a CSS class is set.
			HtmlTextWriter writer = new HtmlTextWriter(new StringWriter(builder));
			style.AddAttributesToRender(writer);
			writer.RenderBeginTag("");
			string res = builder.ToString();

			// The text between the quotes of the style attribute is the CSS declaration list. If
			// there is no style attribute, an empty string is returned.
			int startIndex = res.IndexOf("style=\"");
			// The 7 is the length of style=" so the search for the closing quote starts inside the
			// value; for style="color:Red;" the substring returned is color:Red;.
			int endIndex = startIndex > -1 ? res.IndexOf("\"", startIndex + 7) : -1;
			if (startIndex > -1 && endIndex > -1)
			{
				return res.Substring(startIndex + 7, endIndex - startIndex - 7);
			}
			else
			{
				return "";
			}
		}

		public static void RenderBeginning(ToolbarBase toolbar, bool inDesignMode, StringBuilder builder)
		{
            // Only in this case are the backdrop and container divs opened, and RenderEnd closes
            // these two divs under the same test.
            if (toolbar.StateManager.IsOnPage)
            {
                // hidden backdrop
                builder.AppendFormat("\n<div id=\"{0}backdrop\" style=\"", toolbar.ClientID);

                string bgcolor = ColorTranslator.ToHtml(toolbar.BackColor);
                string bcolor = ColorTranslator.ToHtml(toolbar.BorderColor);
                double bwidth = toolbar.BorderWidth.Value;
                string bstyle = toolbar.BorderStyle.ToString();

                // ColorTranslator.ToHtml returns an empty string for an unset color, so unset
                // colors add no declaration here.
                builder.Append(bgcolor != "" ? "background-color:" + bgcolor + ";" : "");
                builder.Append(bcolor != "" ? "border-color:" + bcolor + ";" : "");
                // A border width of zero or less writes no border-width declaration.
                builder.Append(bwidth > 0 ? "border-width:" + bwidth + "px;" : "");
                builder.Append(bstyle != "" ? "border-style:" + bstyle + ";" : "");
                // floating support (check back backdrop)
                double width = toolbar.Width.Value;
                double height = toolbar.Height.Value;
                string left = toolbar.Style[HtmlTextWriterStyle.Left];
                string top = toolbar.Style[HtmlTextWriterStyle.Top];
                string position = toolbar.Style[HtmlTextWriterStyle.Position];

                        builder.Append(left != "" ? "left:" + left + ";" : "");
                        builder.Append(top != "" ? "top:" + top + ";" : "");
                        builder.Append(position != "" ? "position:" + position + ";" : "");

                // Width and height use Unit.Value with px appended whatever the unit type, so a
                // Width of 200px gives width:200px.
                builder.AppendFormat(" Z-INDEX: 102; width:{0}px; height:{1}px; visibility:visible;\">\n",width,height);

                // container div for toolbar
                builder.AppendFormat("\n<div id='{0}Container' style='width:{1}px; height:{2}px;'>\n", toolbar.ClientID, width, height);
            }

			// table container
			builder.AppendFormat(" <table id=\"{0}Table\"  cellspacing=\"0\" cellpadding=\"0\" border=0", toolbar.ClientID);

			// Horizontal toolbars close the table tag and open one row, so each item becomes a
			// cell in it; RenderEnd closes that row.
			if (toolbar.Orientation == Orientation.Horizontal)
			{
				builder.Append(">\n");
				switch (toolbar.ToolbarStyle)
				{
      			case ToolbarStyle.ImageAndText:
      				builder.Append(String.Format(" <tr height=\"{0}\">\n", toolbar.Height));
      				break;
      			case ToolbarStyle.ImageOnly:
      				builder.Append(" <tr>\n");
      				break;
      			case ToolbarStyle.TextOnly:
      				builder.Append(" <tr>\n");
      				break;
				}
			}
			else
			{
				// Vertical toolbars open no row here; the table tag is closed with a width
				// attribute only for the styles that show text.
				switch (toolbar.ToolbarStyle)
				{
					case ToolbarStyle.ImageAndText:
						builder.Append(String.Format(" width=\"{0}\">\n", toolbar.Width));
						break;
					case ToolbarStyle.TextOnly:
						builder.Append(String.Format(" width=\"{0}\">\n", toolbar.Width));
						break;
					case ToolbarStyle.ImageOnly:
						builder.Append(" >\n");
						break;
				}
			}
		}

		public static void RenderEnd(ToolbarBase toolbar, bool inDesignMode, StringBuilder builder)
		{
			if (toolbar.Orientation == Orientation.Horizontal)
			{
				builder.Append(" </tr>\n");
			}
			builder.Append(" </table>\n");
			if (toolbar.StateManager.IsOnPage)
			{
				builder.Append("  </div>\n");
				builder.Append(" </div>\n");
			}
		}
        internal static string[] GetPageLayoutDataFrames(ToolbarBase toolbar)
        {
            string[] dataFrames = null;
            for (int i = 0; i < toolbar.Parent.Controls.Count; ++i)
            {
                // Every sibling is checked, so when several page layouts share the parent, the
                // last one's DataFrame is returned, and null when there is none.
                if ((toolbar.Parent.Controls[i] as PageLayoutBase) != null)
                {
                    dataFrames = ((ESRI.ArcGIS.ADF.Web.UI.WebControls.PageLayoutBase)(toolbar.Parent.Controls[i])).DataFrame;
                }
            }
            return dataFrames;
        }
	}
}
