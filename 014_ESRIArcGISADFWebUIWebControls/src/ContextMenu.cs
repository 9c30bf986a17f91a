using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A hidden pop-up menu of ContextMenuItems shown on the client next to a control; a click on an item is sent
    /// back as a callback (EventArg=itemClicked&amp;itemID=...&amp;context=...) and raised as ItemClicked.
    /// </summary>
    [ToolboxData("<{0}:ContextMenu runat=\"server\"></{0}:ContextMenu>")]
    public class ContextMenu : WebControl
    {
        private List<ContextMenuItem> m_items = new List<ContextMenuItem>();

        /// <summary>Raised when an item is clicked.</summary>
        public event ContextMenuItemClickedEventHandler ItemClicked;

        /// <summary>Raised when the menu is dismissed without a click.</summary>
        public event ContextMenuDismissedEventHandler Dismissed;

        /// <summary>
        /// Instantiate a context menu.
        /// </summary>
        public ContextMenu()
        {
        }

        /// <summary>
        /// Gets the items; an item added is told its menu.
        /// </summary>
        [Browsable(false)]
        public ContextMenuItemCollection Items
        {
            get { return new ContextMenuItemCollection(this, m_items); }
        }

        /// <summary>
        /// Gets or sets the background color of the item under the mouse.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [ResDescription("ContextMenuHoverColor")]
        public Color HoverColor
        {
            get
            {
                object o = StateManager.GetProperty("hc");
                return (o == null) ? Color.FromArgb(0xDD, 0xE6, 0xF2) : (Color)o;
            }
            set { StateManager.SetProperty("hc", value); }
        }

        /// <summary>
        /// Gets or sets the border color of the item under the mouse.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [ResDescription("ContextMenuHoverBorderColor")]
        public Color HoverBorderColor
        {
            get
            {
                object o = StateManager.GetProperty("hbc");
                return (o == null) ? Color.SteelBlue : (Color)o;
            }
            set { StateManager.SetProperty("hbc", value); }
        }

        /// <summary>
        /// Answers the menu's callbacks: a clicked item raises ItemClicked, a dismissal raises Dismissed.
        /// </summary>
        public override string GetCallbackResult()
        {
            NameValueCollection col = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string eventArg = col["EventArg"];
            string context = col["context"];
            if (eventArg == "itemClicked")
            {
                string itemID = col["itemID"];
                foreach (ContextMenuItem item in m_items)
                {
                    if (item.ID == itemID)
                    {
                        if (ItemClicked != null)
                            ItemClicked(this, new ContextMenuItemEventArgs(item, this, context));
                        break;
                    }
                }
            }
            else if (eventArg == "dismissed")
            {
                if (Dismissed != null)
                    Dismissed(this, new ContextMenuDismissedEventArgs(this, context));
            }
            return base.GetCallbackResult();
        }

        /// <summary>
        /// The menu is a hidden absolutely positioned div.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        /// <summary>
        /// Hides the menu until the client shows it.
        /// </summary>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
        }

        /// <summary>
        /// Writes each item.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (ContextMenuItem item in m_items)
            {
                item.setContextMenu(this);
                item.Render(writer);
            }
        }
    }

    /// <summary>
    /// The items of a ContextMenu.
    /// </summary>
    public class ContextMenuItemCollection : IEnumerable<ContextMenuItem>
    {
        private ContextMenu m_menu;
        private List<ContextMenuItem> m_items;

        internal ContextMenuItemCollection(ContextMenu menu, List<ContextMenuItem> items)
        {
            m_menu = menu;
            m_items = items;
        }

        /// <summary>Gets the number of items.</summary>
        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>Gets the item at an index.</summary>
        public ContextMenuItem this[int index]
        {
            get { return m_items[index]; }
        }

        /// <summary>Adds an item.</summary>
        public void Add(ContextMenuItem item)
        {
            item.setContextMenu(m_menu);
            m_items.Add(item);
        }

        /// <summary>Removes an item.</summary>
        public void Remove(ContextMenuItem item)
        {
            m_items.Remove(item);
        }

        /// <summary>Removes all items.</summary>
        public void Clear()
        {
            m_items.Clear();
        }

        /// <summary>Enumerates the items.</summary>
        public IEnumerator<ContextMenuItem> GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_items.GetEnumerator();
        }
    }
}
