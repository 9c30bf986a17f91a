using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Base form for the client's pages: a title bar on top and two soft keys in the main menu,
    /// the left one for the page's main action and the right one holding the page menu. A page
    /// remembers the page it was reached from and returns there when it is dismissed.
    /// </summary>
    public class Page : MobileForm, IPage2
    {
        public Page()
        {
            AutoUpdateLeftSoftKeyText = true;
        }

        #region Properties

        /// <summary>
        /// Items of the right soft key's menu.
        /// </summary>
        public Menu.MenuItemCollection RightMenuItems
        {
            get { return RightSoftKey.MenuItems; }
        }

        /// <summary>
        /// When true the left soft key reads "Back" whenever there is a page to go back to.
        /// </summary>
        public bool AutoUpdateLeftSoftKeyText { get; set; }

        public IPage BackPage { get; set; }

        public bool DisposeWhenDismissed { get; set; }

        public Form Form
        {
            get { return this; }
        }

        #endregion

        #region Methods

        protected override void OnActivated(EventArgs e)
        {
            if (AutoUpdateLeftSoftKeyText && BackPage != null)
            {
                LeftSoftKey.Text = Properties.Resources.Back;
            }
            base.OnActivated(e);
        }

        /// <summary>
        /// Left soft key: by default goes back.
        /// </summary>
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            RaisePageDismissed(EventArgs.Empty);
        }

        /// <summary>
        /// Right soft key: by default shows nothing; pages override it or fill RightMenuItems.
        /// </summary>
        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
        }

        protected void RaisePageDismissed()
        {
            RaisePageDismissed(EventArgs.Empty);
        }

        /// <summary>
        /// Leaves the page: a page still shown (its caller moved to no other page first) goes
        /// back to BackPage, and a page marked DisposeWhenDismissed is disposed once it is hidden.
        /// </summary>
        protected virtual void RaisePageDismissed(EventArgs e)
        {
            if (BackPage != null && MobileApplication.Current.CurrentForm == this)
            {
                MobileApplication.Current.Transition(BackPage);
            }
            if (DisposeWhenDismissed)
            {
                Dispose();
            }
        }

        #endregion
    }
}
