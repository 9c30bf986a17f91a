/*
 * Context menu that lets RevTableCommandMenuItem entries raise their hover event while disabled,
 * by watching raw mouse messages. On each mouse move it finds the item under the cursor. When the
 * pointer reaches a different item of that type, it first fires leave on the previous item if a
 * hover was fired for it. It then fires hover on the new item only if that item is disabled. The
 * base WndProc still receives every message afterwards.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Desktop
{
    public class RevTableCommandContextMenu : ESRI.ArcGIS.SystemUI.CommandContextMenu
    {
        #region Private consts
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_MOUSELEAVE = 0x02a3;
        #endregion


        /// <summary>
        /// Only RevTableCommandMenuItem entries are stored here, so moving over any other kind of
        /// item leaves this unchanged.
        /// </summary>
        private ToolStripItem m_currentItem;
        /// <summary>
        /// This is true only when hover was fired by hand for m_currentItem, and it decides whether
        /// a matching leave must be fired later.
        /// </summary>
        private bool m_blnTooltipDisplayed;

        public RevTableCommandContextMenu()
        {
        }

        public RevTableCommandContextMenu(IContainer container)
            : base(container)
        {
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_MOUSEMOVE:
                    // Cursor.Position is in screen coordinates, so it is converted to client
                    // coordinates before GetItemAt looks up the item.
                    ToolStripItem item = this.GetItemAt(this.PointToClient(Cursor.Position));
                    if (item != null)
                    {
                        if (item != m_currentItem)
                        {
                            if (item is RevTableCommandMenuItem)
                            {
                                if (m_currentItem != null)
                                {
                                    if (m_blnTooltipDisplayed == true)
                                    {
                                        (m_currentItem as RevTableCommandMenuItem).FireOnMouseLeave();
                                    }
                                }
                                m_currentItem = item;

                                // Enabled items get their hover from the base class, so hover is
                                // fired by hand only for disabled ones.
                                if (m_currentItem.Enabled == false)
                                {
                                    (m_currentItem as RevTableCommandMenuItem).FireOnMouseHover();
                                    m_blnTooltipDisplayed = true;
                                }
                                else
                                {
                                    m_blnTooltipDisplayed = false;
                                }
                            }
                        }
                    }
                    break;
                case WM_MOUSELEAVE:
                    // When the pointer leaves the menu, leave is fired if a manual hover is
                    // showing. m_currentItem and the flag are not reset here.
                    if (m_currentItem != null)
                    {
                        if (m_blnTooltipDisplayed == true)
                        {
                            if(m_currentItem is RevTableCommandMenuItem)
                            {
                                (m_currentItem as RevTableCommandMenuItem).FireOnMouseLeave();
                            }
                        }
                    }
                    break;
                default:
                    break;
            }

            base.WndProc (ref m);
        }
    }
}
