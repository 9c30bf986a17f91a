/*
 * A named toolbar button that renders itself as an HTML table cell. The cell's style and image
 * depend on whether the tool is the toolbar's current tool, disabled, or idle. Cursor is kept in
 * ViewState and also passes through the hashtable save and load used by the toolbar item base.
 * ExtendedTool, a design-time subclass, adds a display image resolved to a disk path or an
 * embedded resource and loaded into a Windows Forms image list. It also stores comma-separated
 * lists of files and references, which go through the same hashtable.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Collections.Generic;

using System.Security.Permissions;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  
  [
  Serializable,
  System.ComponentModel.TypeConverter(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.ToolConverter))]
  public class Tool : InteractiveImageToolbarItem
  {
    public Tool() : base()
    {
    }
    public Tool(string name)
      : base()
    {
      this.Name = name;
    }

    [
    DefaultValue(""),
    ResCategory("WebControlCategoryGeneral"),
    ResDescription("ToolbarItemCursor"),
    NotifyParentProperty(true)
    ]
    public string Cursor
    {
      get
      {
        // An unset cursor reads as an empty string, never null.
        object crsr = ViewState["crsr"];
        if (crsr != null)
          return crsr as string;
        else
          return "";
      }
      set
      {
        if (value == null)
          value = "";
        ViewState["crsr"] = value;
      }
    }
    protected internal override void LoadFromHashtable(Hashtable hash)
    {
      base.LoadFromHashtable(hash);
     
      // A missing key gives null, which the setter stores as an empty string.
      this.Cursor = hash["crsr"] as string;

    }
    protected internal override Hashtable SaveToHashtable()
    {
      Hashtable hash = base.SaveToHashtable();

      hash.Add("crsr", this.Cursor);

      return hash;
    }
	
	  /// <summary>
	  /// Writes one td, wrapped in a tr for vertical toolbars. Being the current tool is checked
	  /// before being disabled, so a tool that is both gets the selected style and image. Its mouse
	  /// handlers are still omitted because of its Disabled flag.
	  /// </summary>
	  protected internal override void Render( ToolbarBase toolbar, int itemWidth, int itemHeight, bool inDesignMode, StringBuilder builder )
    {
      string urlPath = "";
      Style style;
      if( this.Name == toolbar.CurrentTool )
      {
        style = toolbar.ToolbarItemSelectedStyle;
        urlPath = SelectedImage;
        // The first two characters are removed. For example, "~/images/pan.png" becomes
        // "images/pan.png".
        if (urlPath.StartsWith("~"))
          urlPath = urlPath.Remove(0, 2);

        // A tool with no selected image falls back to its default image.
        if (urlPath == null || urlPath == string.Empty)
        {
          urlPath = DefaultImage;
          if (urlPath.StartsWith("~"))
            urlPath = DefaultImage.Remove(0, 2);
        }
      }
      else
      {
        if( this.Disabled )
        {
          style = toolbar.ToolbarItemDisabledStyle;
          urlPath = DisabledImage;
          if (urlPath.StartsWith("~"))
            urlPath = DisabledImage.Remove(0, 2);

          if (urlPath == null || urlPath == string.Empty)
          {
            urlPath = DefaultImage;

            if (urlPath.StartsWith("~"))
              urlPath = DefaultImage.Remove(0, 2);
          }
        }
        else
        {
          style = toolbar.ToolbarItemDefaultStyle;
          urlPath = DefaultImage;
          if (urlPath.StartsWith("~"))
            urlPath = DefaultImage.Remove(0, 2);
        }
      }
      // Names starting with "esri" refer to images that the toolbar supplies; GetESRIImageUrl
      // turns them into a URL.
      if (urlPath.StartsWith("esri"))
      {
        urlPath = toolbar.GetESRIImageUrl(urlPath);
      }
      string image = "";

      // With no usable URL the img element is left out entirely; text styles still show the text.
      if (urlPath != null && urlPath != "")
      {
        if (toolbar.ToolbarStyle == ToolbarStyle.ImageOnly)
          image = string.Format("<img id=\"{0}{1}Image\" alt=\"{2}\" src=\"{3}\"  align=\"middle\" />",
            toolbar.ClientID, this.Name, this.ToolTip, urlPath);
        else
          image = string.Format("<img id=\"{0}{1}Image\" alt=\"{2}\" src=\"{3}\"  align=\"middle\" vspace=\"3\" hspace=\"3\" />",
            toolbar.ClientID, this.Name, this.ToolTip, urlPath);
      }

      if (toolbar.Orientation == Orientation.Vertical)
        builder.Append(" <tr>\n");

      builder.Append(string.Format(" <td nowrap=\"nowrap\" width=\"{0}\" height=\"{1}\" align=\"{2}\" title='{3}'\n",
        itemWidth, itemHeight, toolbar.Alignment.ToString().ToLower(), ToolTip));
      builder.Append(string.Format("  id=\"{0}{1}\"\n", toolbar.ClientID, this.Name));

      // Design mode and disabled tools get no client handlers. Each handler passes the toolbar's
      // client id and this tool's name to the toolbar script functions.
      if (!inDesignMode && !this.Disabled)
      {
        builder.Append(string.Format("  onMouseDown=\"ToolbarMouseDown( '{0}', '{1}', 'Tool', event);\"\n", toolbar.ClientID, this.Name));
        builder.Append(string.Format("  onMouseOver=\"ToolbarMouseOver('{0}', '{1}');\"\n", toolbar.ClientID, this.Name));
        builder.Append(string.Format("  onMouseOut=\"ToolbarMouseOut( '{0}', '{1}');\"\n", toolbar.ClientID, this.Name));
      }

      // Hidden tools stay in the markup with display: none, so the client can show them without
      // another render.
      builder.Append(string.Format("  style=\"{0}{1}\"\n",
        ToolbarHelper.GetCssStyle(style),(this.Visible) ? "" : " display: none;"));

      string text = this.Text;
      // A tool with no Text shows its Name.
      if (text == null || text == "")
        text = this.Name;

      switch (toolbar.ToolbarStyle)
      {
        case ToolbarStyle.ImageAndText:
          switch (toolbar.TextPosition)
          {
            case TextPosition.Bottom:
              builder.Append(string.Format("  >{0}<br>&nbsp;{1}&nbsp;", image, text));
              break;
            case TextPosition.Top:
              builder.Append(string.Format("  >&nbsp;{0}&nbsp;<br>{1}", text, image));
              break;
            case TextPosition.Right:
              builder.Append(string.Format("  >{0}&nbsp;{1}&nbsp;", image, text));
              break;
            case TextPosition.Left:
              builder.Append(string.Format("  >&nbsp;{0}&nbsp;{1}", text, image));
              break;
          }
          break;
        case ToolbarStyle.ImageOnly:
          builder.Append(string.Format("  >{0}", image));
          break;
        case ToolbarStyle.TextOnly:
          builder.Append(string.Format("  >&nbsp;{0}&nbsp;", text));
          break;
      }
      builder.Append("</td>\n");

      if (toolbar.Orientation == Orientation.Vertical)
        builder.Append("</tr>\n");
    }
	
  }

}



namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
  /// <summary>
  /// Holds a design-time display image and the file, folder and reference lists. The properties
  /// only set them; the Get methods read them back.
  /// </summary>
  internal class ExtendedTool : Tool, IExternalDependancies
  {
    private int m_imageIndex;
    private string m_displayImagePath = String.Empty;
    private string m_filesToAdd = String.Empty;
    private string m_folderToAdd = String.Empty;
    private string m_referencesToAdd = String.Empty;
    public ExtendedTool()
    {
    }
    public string FilesToAdd
    {
      set
      {
        m_filesToAdd = value;
      }
    }
    public string FolderToAdd
    {
      set
      {
        m_folderToAdd = value;
      }
    }
    public string ReferencesToAdd
    {
      set
      {
        this.m_referencesToAdd = value;
      }
    }
    /// <summary>
    /// Slashes become backslashes first. A leading backslash means the path is relative to the
    /// folder above "aspnet_client". For example, base "C:\web\aspnet_client\x" with "/img/a.png"
    /// gives "C:\web\img\a.png". A path starting with "~" or "." uses WebsiteDir. "~" also drops
    /// its first two characters, so "~/img/a.png" becomes WebsiteDir + "img\a.png".
    /// </summary>
    private string computeImagePath(string WebsiteDir, string physicalBaseLocation, string relativeUri)
    {
      string newPath = null;
      relativeUri = relativeUri.Replace("/", "\\");
      if (relativeUri.StartsWith("\\"))
      {
        int index = physicalBaseLocation.IndexOf("aspnet_client", 0);
        physicalBaseLocation = physicalBaseLocation.Substring(0, index - 1);
        relativeUri = relativeUri.Remove(0, 1);
      }
      if (relativeUri.StartsWith("~") || relativeUri.StartsWith("."))
      {
        physicalBaseLocation = WebsiteDir;
      }
      if (relativeUri.StartsWith("~"))
      {
        physicalBaseLocation = WebsiteDir;
        relativeUri = relativeUri.Remove(0, 2);
      }
      newPath = System.IO.Path.Combine(physicalBaseLocation, relativeUri);
      return newPath;
    }
    public void SetDisplayImagePath(string WebsiteUrl, string physicalBaseLocation, string relativeUri)
    {
      // Names starting with "esri", in any letter case, are stored unchanged because
      // ComputeImageIndex loads them as embedded resources, not files.
      if (relativeUri.ToLower().StartsWith("esri"))
      {
        m_displayImagePath = relativeUri;
        return;
      }
      m_displayImagePath = computeImagePath(WebsiteUrl, physicalBaseLocation, relativeUri);
 
    }
    /// <summary>
    /// Adds the image to the list and returns its position, which is the last index after the add.
    /// If the file is missing, the path is cleared and 0 is returned without adding anything. After
    /// that, later calls return 0 while the path stays null.
    /// </summary>
    public int ComputeImageIndex(ref System.Windows.Forms.ImageList imageList)
    {
      m_imageIndex = 0;
      if (m_displayImagePath != null)
      {
        if (m_displayImagePath.ToLower().StartsWith("esri"))
        {
          
          // The resource name is the fixed images namespace prefix followed by the stored name, so
          // the name must match the embedded file name exactly.
          imageList.Images.Add(System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.Toolbar.ArcGIS.images." + m_displayImagePath)));
          m_imageIndex = imageList.Images.Count-1;
          return m_imageIndex;
        }         
        if (!System.IO.File.Exists(m_displayImagePath))
        {
          m_displayImagePath = null;
          m_imageIndex = 0;
          return 0;
        }         
        imageList.Images.Add(System.Drawing.Image.FromFile(m_displayImagePath));
        m_imageIndex = imageList.Images.Count - 1;
        return m_imageIndex; 
      }
      return m_imageIndex;
    }

    /// <summary>
    /// Resolves imageFile the same way as SetDisplayImagePath but without the "esri" exception.
    /// When the result differs, it stores that result and returns true, so a caller can then
    /// rebuild the image index.
    /// </summary>
    public bool HasDisplayImageChanged(string WebsiteDir, string physicalBaseLocation,  string imageFile)
    {
      imageFile = computeImagePath(WebsiteDir, physicalBaseLocation, imageFile);
      if (m_displayImagePath == imageFile)
        return false;

      m_displayImagePath = imageFile;
      return true;
    }
    protected internal override System.Collections.Hashtable SaveToHashtable()
    {
        System.Collections.Hashtable hash = base.SaveToHashtable();
        // The keys written here must match the ones LoadFromHashtable reads.
        hash.Add("filesToAdd",m_filesToAdd);
        hash.Add("referencesToAdd", m_referencesToAdd);
        hash.Add("folderToAddFilesIn", m_folderToAdd);
        return hash;
    }

    protected internal override void LoadFromHashtable(System.Collections.Hashtable hash)
    {
        base.LoadFromHashtable(hash);
        this.FilesToAdd = hash["filesToAdd"] as string;
        this.ReferencesToAdd = hash["referencesToAdd"] as string;
        this.FolderToAdd = hash["folderToAddFilesIn"] as string;
    }
    /// <summary>
    /// Returns null, not an empty array, when no list was set. Entries are split on commas without
    /// trimming.
    /// </summary>
    public string[] GetFilesToAdd()
    {
      if (m_filesToAdd != null && !m_filesToAdd.Equals(""))
      {
        return m_filesToAdd.Split(new char[] { ',' });
      }
      return null;
    }
    public string[] GetReferencesToAdd()
    {
      if (this.m_referencesToAdd != null && !this.m_referencesToAdd.Equals(""))
      {
        return this.m_referencesToAdd.Split(new char[] { ',' });
      }
      return null;
    }
    public string GetFolderToAdd()
    {
      return m_folderToAdd;
    }
    public int GetImageIndex()
    {
      return m_imageIndex;
    }
    public void SetImageIndex(int imageIndex)
    {
      m_imageIndex = imageIndex;
    }
    
  }
  
  
}
