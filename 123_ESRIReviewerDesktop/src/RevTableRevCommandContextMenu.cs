/*
 * Tracks which item is under the cursor from raw mouse messages and raises hover on a disabled
 * RevTableCommandMenuItem when the cursor reaches it. It raises leave on the previous item when
 * the cursor moves on or leaves the menu. m_currentItem and m_blnTooltipDisplayed carry that state
 * between messages, and every message still goes on to the base handler.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.Reviewer.Desktop
{
  public class RevTableRevCommandContextMenu : RevCommandContextMenu
  {
    #region private Members

    //message variables
    private const int WM_MOUSEMOVE = 0x0200;
    private const int WM_MOUSELEAVE = 0x02A3;
    private ToolStripItem m_currentItem = null;

    private bool m_blnTooltipDisplayed = false;

    #endregion

    #region constructors
    public RevTableRevCommandContextMenu()
      : base()
    {      
    }

    public RevTableRevCommandContextMenu(IContainer container) : base(container) 
    { 
    }
    #endregion

    #region protected override functions

    protected override void WndProc(ref Message m)
    {
      switch (m.Msg)
      {
        case WM_MOUSEMOVE:
          ToolStripItem currentItem = this.GetItemAt(this.PointToClient(Cursor.Position));
          // Acts only when the cursor enters a different RevTableCommandMenuItem; moving within
          // one item, over another item type or over empty space keeps the current state.
          if (null != currentItem && currentItem != m_currentItem && currentItem is RevTableCommandMenuItem)
          {
            //close current tooltip
            if ((null != m_currentItem) && m_blnTooltipDisplayed)
              ((m_currentItem as RevTableCommandMenuItem)).FireOnMouseLeave();

            m_currentItem = currentItem;  
            
            //check if tooltip have to be displayed because the command is disabled
            if (!m_currentItem.Enabled)
            {
              //open tooltip for the new item
              (m_currentItem as RevTableCommandMenuItem).FireOnMouseHover();
              m_blnTooltipDisplayed = true;
            }
            else
            {
              m_blnTooltipDisplayed = false;
            }
          }
          break;
        case WM_MOUSELEAVE:
            if ((null != m_currentItem) && (m_currentItem is RevTableCommandMenuItem) && m_blnTooltipDisplayed)
              (m_currentItem as RevTableCommandMenuItem).FireOnMouseLeave();
          break;
      }
      base.WndProc(ref m);
    }

    #endregion
  }
}
