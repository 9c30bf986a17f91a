using System;
using System.Collections.Generic;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Represents a collection of warnings for a server control when rendered in VisualStudio at design-time.
  /// </summary>
  public class DesignModeWarnings
  {
    //
    // fields
    //

    List<string> warnings = new List<string>();

    //
    // methods
    //

    /// <summary>
    /// Adds a warning message to the collection.
    /// </summary>
    /// <param name="warning">The warning to add.</param>
    public void AddWarning(string warning)
    {
      warnings.Add(warning);
    }

    /// <summary>
    /// Adds a warning for a missing property of a server control to the collection.
    /// </summary>
    /// <param name="propertyName">The name of the missing property</param>
    public void AddMissingPropertyWarning(string propertyName)
    {
      // The resource string is a format pattern whose {0} receives the property name.
      warnings.Add(string.Format(ResourceUtility.GetStringResource("DesignWarningMissingProperty"), propertyName));
    }

    /// <summary>
    /// Renders all existing warnings to the HtmlTextWriter. The method renders the warnings for a CompositeControl instance.
    /// </summary>
    /// <param name="writer">The HtmlTextWriter to use for rendering.</param>
    /// <param name="control">The control to use for rendering.</param>
    public void RenderDesignModeWarnings(HtmlTextWriter writer, CompositeControl control)
    {
      Render(writer, control.GetType().Name, control.ClientID, control.Style, control.Height, control.Width);
    }

    /// <summary>
    /// Renders all existing warnings to the HtmlTextWriter. The method renders the warnings for a WebControl instance.
    /// </summary>
    /// <param name="writer">The HtmlTextWriter to use for rendering.</param>
    /// <param name="control">The control to use for rendering.</param>
    public void RenderDesignModeWarnings(HtmlTextWriter writer, WebControl control)
    {
      Render(writer, control.GetType().Name, control.ClientID, control.Style, control.Height, control.Width);
    }

    /// <summary>
    /// A style key that repeats width or height, written later in the same attribute, wins over the
    /// Unit values in the browser.
    /// </summary>
    void Render(HtmlTextWriter writer, string typeName, string clientId, System.Web.UI.CssStyleCollection style, System.Web.UI.WebControls.Unit height, System.Web.UI.WebControls.Unit width)
    {
      // The style attribute opened here stays open until the closing quote written after the
      // copied style entries, so every write in between must add only "name:value; " pairs.
      writer.Write("<div style='font-family:Verdana; font-size:8pt; overflow:hidden; ");
      // show outset (3D border)
      writer.Write("border-style:solid; border-bottom-color:ButtonShadow; border-right-color:ButtonShadow; border-top-color:ButtonHighlight; border-left-color:ButtonHighlight; border-width:1px; background-color: ButtonFace; ");
      // An empty Unit means no size was set; the width is left out and the box takes the browser's
      // default width.
      if (!width.IsEmpty)
      {
        writer.Write(string.Format("width:{0}; ", (width)));
      }
      if (!height.IsEmpty)
      {
        writer.Write(string.Format("height:{0}; ", (height)));
      }
      // add original control style attributes
      foreach (string key in style.Keys)
      {
        // Keys are matched case-insensitively, but each one is written back with its original
        // casing.
        switch (key.ToLower())
        {
          case "position":
          case "top":
          case "left":
          case "height":
          case "width":
            // Only position, top, left, height and width are copied from the control's style, so
            // the warning box keeps the control's place and size on the design surface while other
            // style entries are dropped.
            writer.Write(string.Format("{0}:{1}; ", (key), (style[key])));
            break;
          default:
            break;
        }
      }
      writer.Write("'>");

      // render control id info
      writer.WriteLine("<span style='font-weight:bold'>{0}</span> - {1}", typeName, clientId);

      // add generic message
      writer.WriteLine(string.Format("<br/><br/><font color=\"#FF0000\">{0}</font>", ResourceUtility.GetStringResource("WebControlWarningMessage")));

      // add custom warnings in a list
      writer.WriteLine("<ul>");
      foreach (string warning in warnings)
      {
        // Warning text is written as given, without HTML encoding.
        writer.WriteLine(string.Format("<li>{0}</li>", (warning)));
      }
      writer.WriteLine("</ul>");
      writer.Write("</div>");
    }

    /// <summary>
    /// Gets a value indicating whether any warnings are available.
    /// </summary>
    public bool HasWarnings
    {
      // When this is false, rendering still writes the box and the generic message, with an empty
      // list.
      get { return warnings.Count > 0; }
    }
  }
}
