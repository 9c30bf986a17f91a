using System.Windows.Forms;

namespace ExplorerCore
{
/// <summary>
    /// Flicker free listview - useful for extensibility when owner drawing items
    /// </summary>
    internal class FlickerFreeListView : ListView
    {
        public FlickerFreeListView() : base()
        {
            // Double buffering plus painting only in WM_PAINT reduces flicker for owner-drawn
            // items.
            SetStyle(ControlStyles.AllPaintingInWmPaint|ControlStyles.OptimizedDoubleBuffer, true);

            //Needed to extend the notify message handler so that we don't redraw the background
            //during a VScroll
            this.SetStyle(ControlStyles.EnableNotifyMessage, true);

        }

        protected override void OnNotifyMessage(Message m)
        {
            //Filter out the WM_ERASEBKGND message, so that we don't flicker drawing the background on a scroll
            if(m.Msg != 0x14)
            {
                base.OnNotifyMessage(m);
            }
        }
    }
}
