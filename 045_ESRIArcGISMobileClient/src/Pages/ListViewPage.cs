/*
 * Wraps an ExtendedListView as a full page with a title bar and soft keys. Most properties forward
 * directly to the inner list. List selection changes drive the right soft key's enabled state and
 * are re-raised as the page's SelectedIndexChanged event. Item activation, from the list or from
 * the right soft key, is re-raised as ItemActivated. Subclasses can turn the right key into a menu
 * with SetupRightMenu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using System.Collections;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    public partial class ListViewPage : Page
	{
		/// <summary>
		/// While true, the right soft key is enabled only when a row is selected.
		/// </summary>
		private bool m_selectionRequired = true;

		public ListViewPage()
		{
			InitializeComponent();
            m_listView.SelectedIndexChanged += new EventHandler(this.ListViewSelectedIndexChanged);
		    Utility.SetDoubleLineListViewProperties(ListView);
		}

        public override Font Font
        {
            get
            {
                // The form's own constructor reads Font before the list exists.
                return m_listView == null ? base.Font : m_listView.Font;
            }
            set
            {
                // Before the list exists, the value goes to the form. Afterwards it goes only to
                // the list, so the form's own font stays unchanged.
                if (m_listView == null)
                    base.Font = value;
                else
                    m_listView.Font = value;
            }
        }

        public event EventHandler ItemActivated;

		public event EventHandler SelectedIndexChanged;

		protected override void OnLoad(EventArgs e)
		{
			// Focus and the first-row selection are set before base OnLoad runs.
			m_listView.Focus();
			m_listView.SelectFirstItem();
			base.OnLoad(e);
		}

		protected override void OnActivated(EventArgs e)
		{
            // The left key reads Tasks only when this page was reached from the current project's
            // task page; otherwise it reads Back.
            if ((MobileApplication.Current.Project != null) &&
			    (BackPage == MobileApplication.Current.Project.SelectTaskPage))
			{
                this.LeftSoftKey.Text = Properties.Resources.Tasks;
			}
			else
			{
                this.LeftSoftKey.Text = Properties.Resources.Back;
			}
			base.OnActivated(e);
		}

        public string Title
        {
            get
            {
                // In design mode the getter returns an empty string and the setter throws, so the
                // title bar is only touched at run time.
                if ((this.Site != null) && this.Site.DesignMode)
                {
                    return string.Empty;
                }
                return this.TitleBar.Text;
            }
            set
            {
                if ((this.Site != null) && this.Site.DesignMode)
                {
                    throw new InvalidOperationException();
                }
                TitleBar.Text = value;
            }
        }

        public object SelectedItem
        {
            get
            {
                return m_listView.SelectedItem;
            }
        }

		public object SelectedValue
		{
			get
			{
                return m_listView.SelectedValue;
			}
			set
			{
                m_listView.SelectedValue = value;
			}
		}

		public int SelectedIndex
		{
			get
			{
                return m_listView.SelectedIndex;
			}
			set
			{
                m_listView.SelectedIndex = value;
			}
		}

		public string SelectedText
		{
			get
			{
                return m_listView.SelectedText;
			}
		}

		public virtual IList Items
		{
			get
			{
                return m_listView.Items;
			}
		}

		public virtual object DataSource
		{
			get
			{
                return m_listView.DataSource;
			}
			set
			{
                m_listView.DataSource = value;
			}
		}

		public string DisplayMember
		{
			get
			{
                return m_listView.DisplayMember;
			}
			set
			{
                m_listView.DisplayMember = value;
			}
		}

		public string ValueMember
		{
			get
			{
                return m_listView.ValueMember;
			}
			set
			{
                m_listView.ValueMember = value;
			}
		}

		public IList<string> SecondaryDisplayMembers
		{
			get
			{
                return m_listView.SecondaryDisplayMembers;
			}
        }

        public string ImageDisplayMember
        {
            get
            {
                return m_listView.ImageDisplayMember;
            }
            set
            {
                m_listView.ImageDisplayMember = value;
            }
        }

		void ListViewSelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.m_selectionRequired)
			{
				// An index of -1 means no selection, which disables the key.
				this.RightSoftKey.Enabled = m_listView.SelectedIndex >= 0;
			}
			this.OnSelectedIndexChanged(e);
		}
		protected bool SelectionRequired
		{
			get
			{
				return m_selectionRequired;
			}
			// Turning this off stops later updates but leaves the key's current enabled state as
			// it is.
			set
			{
				if (m_selectionRequired == value)
				{
					return;
				}
				m_selectionRequired = value;
			}
		}

    	protected virtual void OnSelectedIndexChanged(EventArgs e)
		{
			if (SelectedIndexChanged != null)
			{
				this.SelectedIndexChanged(this, e);
			}
		}

		void ListViewItemActivated(object sender, EventArgs e)
		{
			this.OnItemActivated(e);
		}

		protected virtual void OnItemActivated(EventArgs e)
		{
			if (ItemActivated != null)
			{
				this.ItemActivated(this, e);
			}
		}

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            // Once SetupRightMenu has added items, the key opens the menu instead. With no items,
            // it raises ItemActivated only while enabled and a row is selected.
            if (this.RightSoftKey.MenuItems.Count == 0 &&
                this.RightSoftKey.Enabled &&
                this.SelectedItem != null)
            {
                OnItemActivated(EventArgs.Empty);
            }
        }

		internal ExtendedListView ListView
		{
			get
			{
				return m_listView;
			}
		}

        /// <summary>
        /// Replaces any earlier menu, sets the key text to Menu and enables the key. Calling it
        /// with no items leaves an empty menu, so the key goes back to raising ItemActivated when a
        /// row is selected.
        /// </summary>
        public void SetupRightMenu(params MenuItem[] menuItems)
        {
            this.RightSoftKey.MenuItems.Clear();
            this.RightSoftKey.Text = Properties.Resources.Menu;
            this.RightSoftKey.Enabled = true;
            foreach (MenuItem item in menuItems)
            {
                this.RightSoftKey.MenuItems.Add(item);
            }
        }

        public string RightSoftKeyText
        {
            get
            {
                return RightSoftKey.Text;
            }
            set
            {
                RightSoftKey.Text = value;
            }
        }
    }
}
