using System;
using System.Drawing;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
  /// Represents a selectable item with an image and text that can optionally be checked.
  /// </summary>
  public sealed class CheckListItem : ExtendedListViewItem
  {
    /// <summary>
    /// Only the Checked setter changes this after construction, and it notifies the parent list.
    /// </summary>
    private bool m_checked;

    public CheckListItem()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CheckListItem"/> class.
    /// </summary>
    /// <param name="text">The text to use.</param>
    public CheckListItem(string text)
      : base(text)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CheckListItem"/> class with the specified text and check state.
    /// </summary>
    /// <param name="text">The text to use.</param>
    /// <param name="isChecked">True if checked and false otherwise.</param>
    public CheckListItem(string text, bool isChecked)
      : this(text)
    {
      m_checked = isChecked;
    }

    /// <summary>
    /// Gets or sets a value indicating whether this item is checked.
    /// </summary>
    /// <value><b>true</b> if checked; otherwise, <b>false</b>.</value>
    public bool Checked
    {
      get
      {
        return this.m_checked;
      }
      set
      {
        // The parent is notified only when the value actually changes, so setting the same value
        // raises nothing.
        if (this.m_checked != value)
        {
          this.m_checked = value;

          CheckListView clistView = this.ParentList as CheckListView;
          if (clistView != null)
          {
            clistView.NotifyItemCheckedChanged(this);
          }
        }
      }
    }

    /// <summary>
    /// The image always reflects the check state. Setting it directly throws.
    /// </summary>
    public override Bitmap Image
    {
      get
      {
        if (Checked)
          return Utility.GetResourceIcon("Checked", IconSize.Large);
        return Utility.GetResourceIcon("Unchecked", IconSize.Large);
      }
      set
      {
        throw new NotSupportedException();
      }
    }

    /// <summary>
    /// There is no separate highlight image. Setting one throws.
    /// </summary>
    public override Bitmap HighlightImage
    {
      get
      {
        return null;
      }
      set
      {
        throw new NotSupportedException();
      }
    }
  }
}
