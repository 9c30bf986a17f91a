/*
 * Event data that carries one required CheckItem; the constructor rejects null with
 * ArgumentNullException. The class also declares two events, raised through private helpers, and
 * OnCheckedChanged wraps the given item in a new CheckedEventArgs before raising CheckedChanged.
 */
using System;
using System.Drawing.Design;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
  public class CheckedEventArgs : EventArgs
  {
    private CheckItem item;
    public CheckedEventArgs(CheckItem Item)
    {
      if (Item == null)
        throw new ArgumentNullException();
      item = Item;
    }
    /// <summary>
    /// Represents the check item related with the field event
    /// </summary>
    public CheckItem CheckItem
    {
      get
      {
        return item;
      }
    }

    public event EventHandler<CheckedEventArgs> CheckedChanged;

    public event EventHandler CheckedItemChanged;
    /// <summary>
    /// Builds fresh event data per raise, so a null item throws here.
    /// </summary>
    private void OnCheckedChanged(CheckItem item)
    {
      if(CheckedChanged != null)
        CheckedChanged(this, new CheckedEventArgs(item));
    }

    private void RaiseCheckedChanged()
    {
      if (CheckedItemChanged != null)
        CheckedItemChanged(this, EventArgs.Empty);
    }
  }
}
