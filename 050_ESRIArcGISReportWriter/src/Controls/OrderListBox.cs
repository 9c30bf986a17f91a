/*
 * Keeps a list box whose items can be removed one at a time and later put back in their original
 * relative order. Assigning ItemsListArray reloads the box and records each item's load index in a
 * dictionary. RestoreItem looks that index up, and FindInsertIndex places the item before the
 * first shown item whose recorded index is larger, or at the end.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
  class OrderListBox : ListBox
  {
    private ArrayList _ItemsList;
    private Dictionary<object, int> _ItemIndexes = new Dictionary<object, int>();

    public OrderListBox()
    {
    }

    public System.Collections.ArrayList ItemsListArray
    {
      get { return _ItemsList; }
      set
      {
        _ItemsList = value;
        this.LoadList();
      }
    }

    public object RemoveSelectedItem()
    {
      if (this.SelectedItems.Count != 1)
        return null;

      object item = this.Items[this.SelectedIndex];
      this.Items.RemoveAt(this.SelectedIndex);
      return item;
    }

    public void RestoreItem(object item)
    {
      if (item == null)
        return;

      int originalIndex = -1;
      // Items that were not present at load time are ignored.
      if (!this._ItemIndexes.TryGetValue(item, out originalIndex))
        return;

      int insertIndex = this.FindInsertIndex(originalIndex);
      if (insertIndex < 0)
        return;
      if ((this.Items.Count == 0) || (insertIndex == this.Items.Count))
      {
        this.Items.Add(item);
        return;
      }

      this.Items.Insert(insertIndex, item);
    }

    private int FindInsertIndex(int itemSourceIndex)
    {
      if (this.Items.Count == 0)
        return 0;

      // Example: A, B, C and D are loaded as 0 to 3, then B and C are removed; restoring C scans A
      // (0) and D (3) and returns 1, giving A C D.
      for (int i = 0; i < this.Items.Count; i++)
      {
        int tmpItemSourceIndex = -1;
        if (this._ItemIndexes.TryGetValue(this.Items[i], out tmpItemSourceIndex))
        {
          if (tmpItemSourceIndex > itemSourceIndex)
            return i;
        }
      }

      return this.Items.Count;
    }

    private void LoadList()
    {
      if (this._ItemsList == null)
        return;

      this.Items.Clear();
      this._ItemIndexes.Clear();
      foreach (object item in this._ItemsList)
      {
        // Items are dictionary keys, so a duplicate item in the source list makes Dictionary.Add
        // throw.
        this._ItemIndexes.Add(item, this.Items.Add(item));
      }
    }
  }
}
