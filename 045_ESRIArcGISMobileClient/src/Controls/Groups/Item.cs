using System;
using System.Drawing;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
  /// <summary>
  /// Base class for Items.
  /// </summary>
  public abstract class Item
  {
    /// <summary>
    /// Assigned only from inside the assembly when the item is added to a group.
    /// </summary>
    private Group m_group;
    private bool m_selectable = true;
    private Color m_backcolor = System.Drawing.SystemColors.Window;

    #region Events
    public event EventHandler Activated;

    /// <summary>
    /// Raised through NotifyItemWasActivated by code in this assembly.
    /// </summary>
    protected virtual void OnActivated()
    {
      if (Activated != null)
        Activated(this, EventArgs.Empty);
    }

    internal void NotifyItemWasActivated()
    {
      OnActivated();
    }

    /// <summary>
    /// Invoked when groupview resizes and item control needs to reflow.
    /// </summary>
    protected virtual void OnViewWidthChanged()
    {
    }

    internal void NotifyViewWidthChanged()
    {
      OnViewWidthChanged();
    }
    #endregion

    #region Properties
    /// <summary>
    /// Gets the group to which this item belongs.
    /// </summary>
    public Group Group
    {
      get
      {
        return this.m_group;
      }
      internal set
      {
        this.m_group = value;
      }
    }

    /// <summary>
    /// Gets the group view containing this item.
    /// </summary>
    public GroupView GroupView
    {
      // Returns null while the item is not in a group. Invalidate and NotifyViewOfHeightChange do
      // nothing in that case.
      get
      {
        if (this.m_group == null)
          return null;
        return this.m_group.GroupView;
      }
    }
    #endregion
    #region Methods
    /// <summary>
    /// Invalidates the item contents so that it repaints.
    /// </summary>
    public void Invalidate()
    {
      if (this.GroupView != null)
        this.GroupView.Invalidate(this);
    }

    /// <summary>
    /// Notifies the view that the height of this item has changed so it can layout the controls correctly.
    /// </summary>
    protected void NotifyViewOfHeightChange()
    {
      if (this.GroupView != null)
        this.GroupView.NotifyHeightChanged(this);
    }

    /// <summary>
    /// True by default. Text items used as plain labels set it to false.
    /// </summary>
    public bool Selectable
    {
      get
      {
        return this.m_selectable;
      }
      set
      {
        this.m_selectable = value;
      }
    }

    /// <summary>
    /// Without a group view, this falls back to the window colour.
    /// </summary>
    public virtual Color SelectedBackColor
    {
      get
      {
        if ((this.Group == null) || (this.Group.GroupView == null))
          return SystemColors.Window;
        return this.Group.GroupView.SelectionColor;
      }
    }

    /// <summary>
    /// Gets the height in pixels of the content of the item required to display without clipping.
    /// </summary>
    public abstract int GetHeight();

    /// <summary>
    /// Draws the item contents in the supplied rectangle.
    /// </summary>
    /// <param name="gOffScreen">The Graphics to draw on.</param>
    /// <param name="itemRect">The area to draw the item in.</param>
    public abstract void DrawItem(Graphics gOffScreen, Rectangle itemRect);

    #endregion

  }
}
