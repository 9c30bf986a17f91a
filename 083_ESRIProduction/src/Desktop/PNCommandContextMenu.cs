/*
 * Extends the shared command context menu by tracking which commands have been added, so a command
 * added again returns to its earlier position. It also provides helpers to find and remove a
 * command among top-level items and their drop-downs. Each added item is a PNCommandMenuItem whose
 * CommandExecute and Click events are relayed through private handlers to the menu's own
 * MenuCommandExecute and MenuItemClick events, with the menu as sender. The two-argument
 * AddCommand adds the command if needed and then inserts a separator before it when asked to start
 * a group. An application must be set on the menu first, or the single-argument AddCommand adds
 * nothing.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using System.Runtime.InteropServices;

using ESRI.ArcGIS.SystemUI;

using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Adds additional functionality to the ESRI.ArcGIS.SystemUI.CommandContextMenu.
    /// </summary>
    [Guid("12174225-155A-3920-BC0D-68840F9AD669")]
    public class PNCommandContextMenu : ESRI.ArcGIS.SystemUI.CommandContextMenu
    {
        /// <summary>
        /// Remembers every command ever added, in first-add order. Entries are never removed, not
        /// even by Remove, so a re-added command finds its earlier index here.
        /// </summary>
        private List<ICommand> m_oCommandsList;

        #region Class Events
        /// <summary>
        /// Raised when any added item raises CommandExecute.
        /// </summary>
        public event EventHandler MenuCommandExecute;
        /// <summary>
        /// Raised when any added item is clicked.
        /// </summary>
        public event EventHandler MenuItemClick;
        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public PNCommandContextMenu()
        {
            try
            {
                // initialize the command list.
                m_oCommandsList = new List<ICommand>();
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        /// <summary>
        /// Override to intercept the event handler so we are notifed when the invoke method is called
        /// on a PNCommandMenuItem instance.
        /// </summary>
        /// <param name="ipCommand">The <see cref="ICommand"/> to be added.</param>
        public override void AddCommand(ICommand ipCommand)
        {
            try
            {
                // Without an application set through SetApplication, the call silently does
                // nothing, unlike the base version, which throws.
                if (null != m_ipApp)
                {
                    PNCommandMenuItem item = new PNCommandMenuItem();
                    item.SetCommand(ipCommand, m_ipApp);

                    // Insert the item at the current sort position
                    int iIndex = -1;
                    // The tracking list compares ICommand objects, so adding the same object twice
                    // counts as a repeat.
                    if (!m_oCommandsList.Contains(ipCommand))
                    {
                        m_oCommandsList.Add(ipCommand);
                    }
                    else
                    {
                        iIndex = m_oCommandsList.IndexOf(ipCommand);
                    }

                    if (0 > iIndex)
                    {
                        // Item not present in menu, add to the end.
                        this.Items.Add(item);
                    }
                    else
                    {
                        // A repeated command goes back to its first-add index, clamped to the
                        // current item count. If it was recorded at index 5 but the menu now holds
                        // 3 items, it is appended at 3. Separators count as items here, so the
                        // index is applied to the live item list.
                        this.Items.Insert(Math.Min(iIndex, this.Items.Count), item);
                    }

                    // Add our own event handler so we know when this item is clicked.
                    System.EventHandler handler = new EventHandler(m_Click);

                    try
                    {
                        // Removing before adding keeps at most one subscription of m_Click on the
                        // item, even if this code runs twice for it.
                        item.CommandExecute -= handler;
                    }
                    catch (Exception)
                    {
                        // ignore this exception. If there is no handler registered no need to de-register one.
                    }

                    item.CommandExecute += handler;

                    System.EventHandler handler2 = new EventHandler(m_OnClick);

                    try
                    {
                        item.Click -= handler2;
                    }
                    catch (Exception)
                    {
                        // ignore this exception. If there is no handler registered no need to de-register one.
                    }

                    // Applies the same single-subscription pattern to the item's Click, which is
                    // relayed as MenuItemClick.
                    item.Click += handler2;
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        /// <summary>
        /// Override to intercept the event handler so we are notifed when the invoke method is called
        /// on a PNCommandMenuItem instance.
        /// </summary>
        /// <param name="ipCommand">The <see cref="ICommand"/> to added.</param>
        /// <param name="blnBeginsGroup">If <i>true</i> the item will begin a group in the menu.</param>
        public override void AddCommand(ICommand ipCommand, bool blnBeginsGroup)
        {
            try
            {
                // Uses the drop-down-aware Contains, so a command already present at top level or
                // in a drop-down is not added a second time.
                if (!Contains(ipCommand))
                    AddCommand(ipCommand);

                int itemIndex = 0;
                // itemIndex always equals i. When a separator is inserted at the command's
                // position, the command moves one place down and is met again on the next pass,
                // where its predecessor is now the separator, so only one separator is added. For
                // example, adding B with a group to [A, B] inserts a separator at 1, giving [A,
                // separator, B]; at i = 2, B is found again and nothing more is inserted. A
                // command at index 0 never gets a separator.
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ToolStripItem ipMenuItem = this.Items[i];
                    PNCommandMenuItem ipPNCommandMenuItem = ipMenuItem as PNCommandMenuItem;
                    if (null != ipPNCommandMenuItem)
                        if (ipPNCommandMenuItem.GetCommand() == ipCommand)
                        {
                            // Determine if item should begin group.
                            if (((itemIndex > 0) && !(this.Items[itemIndex - 1] is ToolStripSeparator)) &&
                                (blnBeginsGroup))
                            {
                                this.Items.Insert(itemIndex, new ToolStripSeparator());
                            }
                        }
                    itemIndex++;
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        /// <summary>
        /// Determines if this menu, or a drop-down of one of its items, contains the command.
        /// </summary>
        /// <param name="ipCommand">The <see cref="ICommand"/> to check.</param>
        /// <returns><i>true</i> if <paramref name="ipCommand"/> is contained oin the menu.</returns>
        public bool Contains(ICommand ipCommand)
        {
            // Searches top-level items and one level of their drop-downs; deeper nesting is not
            // searched. Items that are not CommandMenuItem are skipped, and only PNCommandMenuItem
            // instances are compared by command reference. Errors are reported and yield false.
            try
            {
                foreach (ToolStripItem ipMenuItem in this.Items)
                {
                    if (!(ipMenuItem is CommandMenuItem))
                        continue;

                    PNCommandMenuItem ipPNCommandMenuItem = null;
                    PNCommandMenuItem oCommandMenuItemTemp = ipMenuItem as PNCommandMenuItem;
                    if (null !=oCommandMenuItemTemp)
                    {
                        ipPNCommandMenuItem = oCommandMenuItemTemp;
                        if (ipPNCommandMenuItem.GetCommand() == ipCommand)
                            return true;
                    }

                    // The type test at the top of the loop guarantees this cast succeeds.
                    CommandMenuItem caCommandMenuItem = (CommandMenuItem)ipMenuItem;
                    if (caCommandMenuItem.DropDownItems.Count > 0)
                    {
                        foreach (ToolStripItem dItem in caCommandMenuItem.DropDownItems)
                        {
                            if (!(dItem is CommandMenuItem))
                                continue;

                            PNCommandMenuItem oPNCommandMenuItemTemp = dItem as PNCommandMenuItem;
                            if (null != oPNCommandMenuItemTemp)
                            {
                                ipPNCommandMenuItem = oPNCommandMenuItemTemp;
                                if (ipPNCommandMenuItem.GetCommand() == ipCommand)
                                    return true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }

            return false;
        }

        /// <summary>
        /// Removes the command from this menu.
        /// </summary>
        /// <param name="ipCommand">The <see cref="ICommand"/> to be removed.</param>
        public void Remove(ICommand ipCommand)
        {
            try
            {
                // Removes the first matching top-level item together with one neighbouring
                // separator, or else the first match found in a drop-down. The loop exits right
                // after a removal, because the collection being enumerated has changed.
                ToolStripSeparator barToRemove = null;
                PNCommandMenuItem itemToRemove = null;

                foreach (ToolStripItem ipMenuItem in this.Items)
                {
                    PNCommandMenuItem ipPNCommandMenuItem = ipMenuItem as PNCommandMenuItem;
                    if (null == ipPNCommandMenuItem)
                        continue;

                    if (ipPNCommandMenuItem.GetCommand() == ipCommand)
                    {
                        itemToRemove = ipPNCommandMenuItem;
                        int itemIndex = this.Items.IndexOf(ipPNCommandMenuItem);

                        if (itemIndex > 0)
                        {
                            // For any item after the first: when it is followed by a separator or
                            // is the last item, the item before it is removed too, but only if
                            // that item is a separator. For example, removing B at index 2 from
                            // [A, sep, B, sep, C] also removes the separator at 1, leaving [A,
                            // sep, C].
                            if ((itemIndex < this.Items.Count - 1) &&
                                (this.Items[itemIndex + 1] is ToolStripSeparator) ||
                                (itemIndex == this.Items.Count - 1))
                            {
                                barToRemove = this.Items[itemIndex - 1] as ToolStripSeparator;
                            }
                        }
                        else
                        {
                            // For the first item, the separator after it, if there is one, is
                            // removed with it, so the menu does not start with a separator.
                            if (this.Items.Count > 1)
                            {
                                barToRemove = this.Items[itemIndex + 1] as ToolStripSeparator;
                            }
                        }

                        if (null != itemToRemove)
                            this.Items.Remove(itemToRemove);

                        if (null != barToRemove)
                            this.Items.Remove(barToRemove);

                        break;
                    }

                    // Only PNCommandMenuItem instances reach this point, since other items were
                    // skipped above; their drop-downs are searched next.
                    CommandMenuItem caCommandMenuItem = (CommandMenuItem)ipMenuItem;
                    if (caCommandMenuItem.DropDownItems.Count > 0)
                    {
                        foreach (ToolStripItem dItem in caCommandMenuItem.DropDownItems)
                        {
                            PNCommandMenuItem dMenuItem = dItem as PNCommandMenuItem;
                            if ((null != dMenuItem) && (dMenuItem.GetCommand() == ipCommand))
                            {
                                // Returning straight after the removal ends the enumeration of the
                                // collection that was just modified.
                                caCommandMenuItem.DropDownItems.Remove(dItem);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        #region Local Events
        private void m_Click(object sender, EventArgs e)
        {
            try
            {
                // Forwards the item's event args with this menu as sender; with no subscribers,
                // nothing happens.
                if (null != this.MenuCommandExecute)
                {
                    EventArgs eventArgs = new EventArgs();
                    MenuCommandExecute(this, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_OnClick(object sender, EventArgs e)
        {
            try
            {
                // Forwards clicks the same way, again with this menu as sender.
                if (null != this.MenuItemClick)
                {
                    EventArgs eventArgs = new EventArgs();
                    MenuItemClick(this, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        #endregion
    }
}
