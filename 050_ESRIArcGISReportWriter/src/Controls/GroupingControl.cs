/*
 * Lets the user move items from a source list into an ordered, indented stack of selectable
 * labels, while the source items not yet grouped are listed, comma-separated, in one bordered
 * label below the stack. Each added item gets a SelectableBorderLabel placed one step right of and
 * below the previous one, and the source label is then resized to fill the space under the last
 * one. _GroupItems and _GroupControls are parallel lists kept index-aligned by adding, removing
 * and moving. Setting SourceItems clears every group, so callers set it before adding items.
 * Clicking a label updates _SelectedIndex and raises SelectedIndexChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Core;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
  internal class GroupingControl : UserControl
  {
    /// <summary>
    /// Raised with the selected group item, not the control, as sender.
    /// </summary>
    public event EventHandler SelectedIndexChanged;

    /// <summary>
    /// Used by the layout methods for the first group label and for the source label when no groups
    /// exist.
    /// </summary>
    private int[] MARGINS = new int[] { 5, 4, 10, 10 }; // left, top, right, bottom
    /// <summary>
    /// OFFSETS[0] indents each next label and shrinks its width by the same amount; OFFSETS[1] is
    /// the vertical gap.
    /// </summary>
    private int[] OFFSETS = new int[] { 10, 5 }; // horizontal, vertical
    private int GROUPITEMHEIGHT = 28; // height of each item label
    /// <summary>
    /// Checked only by CanAddGroupItem.
    /// </summary>
    private int MAX_ITEMS = 4; // maximum number of group items

    /// <summary>
    /// Stays null until SourceItems is set; SetSourceItemsText does nothing while it is null.
    /// </summary>
    private System.Collections.ArrayList _SourceItems = null;
    /// <summary>
    /// Index i here always matches the label at index i in _GroupControls.
    /// </summary>
    private ArrayList _GroupItems = new ArrayList();

    private BorderLabel _SourceItemsControl = null;
    private List<SelectableBorderLabel> _GroupControls = new List<SelectableBorderLabel>();

    /// <summary>
    /// -1 means no group label is selected.
    /// </summary>
    private int _SelectedIndex = -1;

    private System.ComponentModel.IContainer components = null;

    public GroupingControl()
    {
      this.SuspendLayout();

      CreateSourceItemsControl();

      // InitializeComponent sets the control's size, so the source label is placed again
      // afterwards.
      InitializeComponent();

      // With no groups and the 226x262 size, the source label lands at (5,4) with size 211x248.
      SetSourceItemsPosition();

      this.ResumeLayout();
      RTLHelper.SetRightToLeftProperties(this);
    }

    #region Public properties

    /// <summary>
    /// Gets the index of the selected item in the Group Items control
    /// </summary>
    public int SelectedIndex
    {
      get { return _SelectedIndex; }
    }

    /// <summary>
    /// Gets or sets the source items shown in the The Available Column Names
    /// </summary>
    public System.Collections.ArrayList SourceItems
    {
      get { return _SourceItems; }
      set
      {
        _SourceItems = value;
        // Replacing the source list drops every group label and resets the selection.
        ClearGroupItems();
      }
    }

    /// <summary>
    /// Gets the items in the group items 
    /// </summary>
    public System.Collections.ArrayList GroupItems
    {
      get { return _GroupItems; }
    }
    /// <summary>
    /// Gets a value indicating if the selected item can move up
    /// </summary>
    public bool CanMoveUp
    {
      // Both index 0 and -1 (no selection) give false.
      get { return _SelectedIndex >= 1; }
    }
    /// <summary>
    /// Gets a value indicating if the selected item can move down
    /// </summary>
    public bool CanMoveDown
    {
      // With three items, only indices 0 and 1 can move down.
      get { return (_SelectedIndex >= 0 && _SelectedIndex < _GroupItems.Count - 1); }
    }
    /// <summary>
    /// Gets a value indicating if an item can be added to the Group Items
    /// </summary>
    public bool CanAddGroupItem
    {
      // Keeps at least one source item ungrouped: with 5 source items up to 4 can be grouped, with
      // 3 only 2. Reads _SourceItems.Count, so SourceItems must be set first.
      get { return (_GroupItems.Count < MAX_ITEMS && _GroupItems.Count < _SourceItems.Count - 1); }
    }
    #endregion

    #region Public methods

    /// <summary>
    /// Adds a "source" item to the Group Items
    /// </summary>
    /// <param name="item"></param>
    public void AddGroupItem(object item)
    {
      // Duplicates are found by reference equality, through IsGroupItem.
      if (IsGroupItem(item)) { return; }
      Point position = new Point();
      Size size = new Size();
      int nextIndex = _GroupControls.Count;
      string name = "_GroupControl" + nextIndex.ToString();

      // The new label goes under the current last label; with none, it takes the margin position.
      GetNextGroupControlPosition(_GroupControls.Count - 1, ref position, ref size);
      SelectableBorderLabel gc = CreateGroupControl(name, item.ToString(), position, size, nextIndex);

      _GroupControls.Add(gc);
      _GroupItems.Add(item);
      this.Controls.Add(gc);

      // Moves the source label below the new label, and the added item disappears from its text.
      SetSourceItemsPosition();
      SetSourceItemsText();
    }

    /// <summary>
    /// Removes the selected item in the Group Items
    /// </summary>
    /// <returns>The object removed from the Group Items</returns>
    public object RemoveSelectedGroupItem()
    {
      // No selection returns null and changes nothing.
      if (_SelectedIndex < 0 || _SelectedIndex >= _GroupControls.Count) { return null; }

      object item = _GroupItems[_SelectedIndex];
      SelectableBorderLabel gc = _GroupControls[_SelectedIndex];

      _GroupControls.RemoveAt(_SelectedIndex);
      _GroupItems.RemoveAt(_SelectedIndex);

      if (gc != null) { this.Controls.Remove(gc); }
      // Labels after the removed one slide up; with three labels, removing index 1 places the old
      // index 2 under index 0.
      RepositionControls(_SelectedIndex);
      SetSourceItemsText();

      // Cleared without raising SelectedIndexChanged.
      _SelectedIndex = -1;

      return item;
    }

    /// <summary>
    /// Moves the selected item ahead in the list
    /// </summary>
    public void MoveSelectedItemGroupItemUp()
    {
      if (!CanMoveUp) { return; }
      // Only the items are swapped; the labels stay in place and get rewritten texts. Setting
      // Selected on the label above marks the moved item, but _SelectedIndex is not changed here.
      object obj = _GroupItems[_SelectedIndex - 1];
      _GroupItems[_SelectedIndex - 1] = _GroupItems[_SelectedIndex];
      _GroupItems[_SelectedIndex] = obj;
      LoadGroupControlsText();
      _GroupControls[_SelectedIndex - 1].Selected = true;
    }

    /// <summary>
    /// Moves the selected item back in the list
    /// </summary>
    public void MoveSelectedItemGroupItemDown()
    {
      if (!CanMoveDown) { return; }
      // Mirror of the move-up swap, with the selection passed to the label below.
      object obj = _GroupItems[_SelectedIndex + 1];
      _GroupItems[_SelectedIndex + 1] = _GroupItems[_SelectedIndex];
      _GroupItems[_SelectedIndex] = obj;
      LoadGroupControlsText();
      _GroupControls[_SelectedIndex + 1].Selected = true;
    }
    #endregion

    #region Private creation methods

    private void CreateSourceItemsControl()
    {
      // Anchored on all sides so it stretches when the control resizes; its text is a placeholder
      // until SetSourceItemsText runs.
      _SourceItemsControl = new BorderLabel();

      _SourceItemsControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      _SourceItemsControl.ForeColor = Color.Black;
      _SourceItemsControl.InnerBorderColor = System.Drawing.Color.Silver;
      _SourceItemsControl.InnerBorderSize = 1F;
      _SourceItemsControl.Name = "_SourceItemsControl";
      _SourceItemsControl.Padding = new System.Windows.Forms.Padding(4, 4, 1, 1);
      _SourceItemsControl.TabIndex = 0;
      _SourceItemsControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
      _SourceItemsControl.Text = "Name, id, class, state, year";

      // _GroupControls is still empty here, so the margin branch of GetSourceItemsPosition is
      // used.
      SetSourceItemsPosition();

      this.Controls.Add(_SourceItemsControl);
    }

    /// <summary>
    /// tabIndex is the label's position in the list; group labels are anchored top, left and right,
    /// so only their width follows resizing.
    /// </summary>
    private SelectableBorderLabel CreateGroupControl(string name, string text, Point position, Size size, int tabIndex)
    {
      SelectableBorderLabel gc = new SelectableBorderLabel();
      gc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      gc.ForeColor = Color.Blue;
      gc.InnerBorderColor = System.Drawing.Color.Silver;
      gc.InnerBorderSize = 1F;
      gc.Location = position;
      gc.Name = name;
      gc.Padding = new System.Windows.Forms.Padding(4, 4, 1, 1);
      gc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
      gc.SelectedFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
      gc.Size = size;
      gc.TabIndex = tabIndex;
      gc.Text = text;

      // Clicking the label reaches SelectedGroupChanged through this handler.
      gc.SelectedEvent += new EventHandler(SelectedGroupChanged);

      return gc;
    }

    #endregion

    #region Private layout methods
    private void GetNextGroupControlPosition(int prevIndex, ref Point pos, ref Size size)
    {
      int index = prevIndex;
      // An out-of-range prevIndex is clamped to the last label; -1 picks the first slot.
      if (index >= _GroupControls.Count) { index = _GroupControls.Count - 1; }
      if (index > -1)
      {
        // First label at (5,4), 211 wide and 28 high; the second then goes to (15,37) and is 201
        // wide.
        pos = new Point(_GroupControls[index].Location.X + OFFSETS[0], _GroupControls[index].Location.Y + _GroupControls[index].Size.Height + OFFSETS[1]);
        size = new Size(_GroupControls[index].Size.Width - OFFSETS[0], GROUPITEMHEIGHT);
      }
      else
      {
        pos = new Point(MARGINS[0], MARGINS[1]);
        size = new Size(this.Size.Width - MARGINS[0] - MARGINS[2], GROUPITEMHEIGHT);
      }
    }

    private void RepositionControls(int startIndex)
    {
      Point position = new Point();
      Size size = new Size();

      // Each label is positioned from the one before it, so labels must be processed in ascending
      // order.
      for (int i = startIndex; i < _GroupControls.Count; i++)
      {
        GetNextGroupControlPosition(i - 1, ref position, ref size);
        _GroupControls[i].Location = position;
        _GroupControls[i].Size = size;
      }

      SetSourceItemsPosition();
    }

    private void GetSourceItemsPosition(ref Point pos, ref Size size)
    {
      int index = _GroupControls.Count - 1;
      if (index > -1)
      {
        // With one label at (5,4) sized 211x28, the source label goes to (15,37) with size 201x215
        // (262-37-10).
        pos = new Point(_GroupControls[index].Location.X + OFFSETS[0], _GroupControls[index].Location.Y + _GroupControls[index].Size.Height + OFFSETS[1]);
        size = new Size(_GroupControls[index].Size.Width - OFFSETS[0], this.Size.Height - pos.Y - MARGINS[3]);
      }
      else
      {
        pos = new Point(MARGINS[0], MARGINS[1]);
        size = new Size(this.Size.Width - MARGINS[0] - MARGINS[2], this.Size.Height - MARGINS[1] - MARGINS[3]);
      }
    }

    private void SetSourceItemsPosition()
    {
      Point position = new Point();
      Size size = new Size();
      GetSourceItemsPosition(ref position, ref size);
      _SourceItemsControl.Location = position;
      _SourceItemsControl.Size = size;
    }
    #endregion

    private bool IsGroupItem(object obj)
    {
      for (int i = 0; i < _GroupItems.Count; i++)
      {
        // Reference comparison, so an equal but distinct object does not count as grouped.
        if (_GroupItems[i] == obj) { return true; }
      }
      return false;
    }

    /// <summary>
    /// With source items A, B, C and B grouped, the text becomes "A, C".
    /// </summary>
    private void SetSourceItemsText()
    {
      if (_SourceItemsControl == null || _SourceItems == null) { return; }
      _SourceItemsControl.Text = "";
      bool first = true;
      for (int i = 0; i < _SourceItems.Count; i++)
      {
        if (!IsGroupItem(_SourceItems[i]))
        {
          if (first)
          {
            _SourceItemsControl.Text = _SourceItems[i].ToString();
            first = false;
          }
          else { _SourceItemsControl.Text += ", " + _SourceItems[i].ToString(); }
        }
      }
    }

    private void LoadGroupControlsText()
    {
      for (int i = 0; i < _GroupItems.Count; i++)
      {
        // Relies on both lists having the same count; labels are reused and only their text
        // changes.
        _GroupControls[i].Text = _GroupItems[i].ToString();
      }
    }

    private void ClearGroupItems()
    {
      for (int i = 0; i < _GroupControls.Count; i++)
      {
        SelectableBorderLabel gc = _GroupControls[i];
        // Removed from Controls so they no longer show before the lists are emptied.
        if (gc != null) { this.Controls.Remove(gc); }
      }
      _GroupControls.Clear();
      _GroupItems.Clear();
      SetSourceItemsText();
      _SelectedIndex = -1;
      SetSourceItemsPosition();
    }


    #region Event handling

    protected void SelectedGroupChanged(object sender, EventArgs e)
    {
      SelectableBorderLabel gc = sender as SelectableBorderLabel;
      if (gc == null) { return; }
      _SelectedIndex = -1;
      for (int i = 0; i < _GroupControls.Count; i++)
      {
        // Deselects every other label, so at most one stays selected.
        if (_GroupControls[i] != gc) { _GroupControls[i].Selected = false; }
        else { _SelectedIndex = i; }
      }

      if (_SelectedIndex > -1 && SelectedIndexChanged != null)
      {
        // Only raised when the sender is one of this control's group labels.
        SelectedIndexChanged(_GroupItems[_SelectedIndex], EventArgs.Empty);
      }
    }
    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // GroupingControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Name = "GroupingControl";
      this.Size = new System.Drawing.Size(226, 262);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
