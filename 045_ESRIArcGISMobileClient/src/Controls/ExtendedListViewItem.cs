/*
 * Holds the data for one entry of an ExtendedListView: its main text, secondary strings, tag,
 * normal and highlight images, a transparent color, a subdued flag, and a link back to the owning
 * list. Image and HighlightImage are virtual so that subclasses can compute them instead of
 * storing them. All the other properties simply store and return their fields.
 */
using System.Drawing;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  public class ExtendedListViewItem
  {
    private object m_tag;
    private Bitmap m_image;
    private Bitmap m_highlightImage;
    /// <summary>
    /// Text starts out empty rather than null. The constructors that take text reject null, but the
    /// Text setter does not check.
    /// </summary>
    private string m_text = string.Empty;
    private ExtendedListView m_parentList;
    /// <summary>
    /// The constructors copy the supplied strings into this list, so later changes to the caller's
    /// collection are not seen. SecondaryStrings hands out this same list, so callers can edit it
    /// in place.
    /// </summary>
    private List<string> m_secondaryStrings = new List<string>();
    /// <summary>
    /// The default transparent color is magenta, RGB 255, 0, 255.
    /// </summary>
    private Color m_transparentColor = Color.FromArgb(255, 0, 255);
    private bool m_isSubdued;

    public ExtendedListViewItem()
    {
    }

    public ExtendedListViewItem(string text)
    {
      if (text == null)
        throw new System.ArgumentNullException();
      this.m_text = text;
    }

    public ExtendedListViewItem(string text, IEnumerable<string> secondaryStrings)
      : this(text)
    {
      if (secondaryStrings == null)
        throw new System.ArgumentNullException();
      foreach (string str in secondaryStrings)
        this.m_secondaryStrings.Add(str);
    }

    public ExtendedListViewItem(string text, string[] itemText)
      : this(text)
    {
      if (itemText == null)
        throw new System.ArgumentNullException();
      for (int i = 0; i < itemText.Length; i++)
        this.m_secondaryStrings.Add(itemText[i]);
    }

    /// <summary>
    /// The owning list sets this. Being protected internal, it can be read or changed only within
    /// this assembly or by subclasses.
    /// </summary>
    protected internal ExtendedListView ParentList
    {
      get
      {
        return this.m_parentList;
      }
      set
      {
        this.m_parentList = value;
      }
    }

    public string Text
    {
      get
      {
        return this.m_text;
      }
      set
      {
        this.m_text = value;
      }
    }

    public IList<string> SecondaryStrings
    {
      get
      {
        return this.m_secondaryStrings;
      }
    }

    public object Tag
    {
      get
      {
        return this.m_tag;
      }
      set
      {
        this.m_tag = value;
      }
    }

    public virtual Bitmap Image
    {
      get
      {
        return this.m_image;
      }
      set
      {
        this.m_image = value;
      }
    }

    public virtual Bitmap HighlightImage
    {
      get
      {
        return this.m_highlightImage;
      }
      set
      {
        this.m_highlightImage = value;
      }
    }

    public override string ToString()
    {
      return this.Text;
    }

    public Color TransparentColor
    {
      get
      {
        return this.m_transparentColor;
      }
      set
      {
        this.m_transparentColor = value;
      }
    }

    public bool IsSubdued
    {
      get
      {
        return this.m_isSubdued;
      }
      set
      {
        this.m_isSubdued = value;
      }
    }
  }
}
