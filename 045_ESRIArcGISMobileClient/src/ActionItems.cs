using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Base class for predefined action items
  /// </summary>
  public class ActionItem<S, T>
  {
    /// <summary>
    /// Constructor
    /// </summary>
    internal ActionItem()
    {
      // T is meant to be a delegate, but generic constraints cannot name Delegate, so each
      // constructor checks at run time and throws InvalidOperationException otherwise.
      if (!typeof(T).IsSubclassOf(typeof(Delegate)))
        throw new InvalidOperationException(typeof(T).Name + " is not a delegate type");
    }

    /// <summary>
    /// Constructor
    /// </summary>
    internal ActionItem(string id)
    {
      if (!typeof(T).IsSubclassOf(typeof(Delegate)))
        throw new InvalidOperationException(typeof(T).Name + " is not a delegate type");
      m_id = id;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    internal ActionItem(string id, S item, T action)
    {
      if (!typeof(T).IsSubclassOf(typeof(Delegate)))
        throw new InvalidOperationException(typeof(T).Name + " is not a delegate type");
      m_id = id;
      m_item = item;
      m_action = action;
    }

    #region Private Members
    private S m_item;
    private T m_action;
    private string m_id;
    #endregion

    /// <summary>
    /// Id
    /// </summary>
    public string ID
    {
      get { return m_id; }
      protected set { m_id = value; }
    }

    /// <summary>
    /// Item
    /// </summary>
    public S Item
    {
      get { return m_item; }
      protected set { m_item = value; }
    }

    /// <summary>
    /// Action
    /// </summary>
    public T Action
    {
      get { return m_action; }
      protected set { m_action = value; }
    }

    /// <summary>
    /// Override to support simple display
    /// </summary>
    public override string ToString()
    {
      // Returns the ID so lists and menus that show items through ToString display it; a null ID
      // gives null text.
      return m_id;
    }
  }

  /// <summary>
  /// generic ActionItemEventArgs
  /// </summary>
  public class ActionItemEventArgs<T> : EventArgs
  {
    /// <summary>
    /// Carries the list of action items together with the page they apply to; the list is kept as
    /// passed, not copied.
    /// </summary>
    private IList<T> m_actionItems;
    private IPage m_context;

    /// <summary>
    ///  Constructor
    /// </summary>
    internal ActionItemEventArgs()
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    internal ActionItemEventArgs(IList<T> actionItems, IPage context)
    {
      m_actionItems = actionItems;
      m_context = context;
    }

    /// <summary>
    /// ActionItems
    /// </summary>
    public IList<T> ActionItems
    {
      get
      { 
        return m_actionItems; 
      }
    }

    /// <summary>
    /// Context
    /// </summary>
    public IPage Context
    {
      get 
      {
        return m_context; 
      }
    }
  }

  /// <summary>
  /// ListViewActionItem
  /// </summary>
  public class ListViewActionItem : ActionItem<Controls.ExtendedListViewItem, SimpleActionDelegate>
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public ListViewActionItem(string id, Controls.ExtendedListViewItem lvi, SimpleActionDelegate actionDelegate)
      : base(id, lvi, actionDelegate)
    {
    }
  }
}
