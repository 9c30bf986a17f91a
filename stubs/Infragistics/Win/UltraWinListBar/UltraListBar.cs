// Stands in for the control suite's list bar (Infragistics.Win.UltraWinListBar.UltraListBar): groups of items shown
// as a WinForms ListView (one list group per group, each item with its image); selecting an item raises
// ItemSelected, moving the mouse onto one raises MouseEnterElement with its ItemUIElement.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListBar
{
    public class UltraListBar : UserControl, System.ComponentModel.ISupportInitialize
    {
        private readonly ListView m_oView = new ListView();
        private readonly ImageList m_oImages = new ImageList();

        public event ItemEventHandler ItemSelected;
        public event UIElementEventHandler MouseEnterElement;

        public UltraListBar()
        {
            Groups = new KeyedList<Group>(g => g.Key, k => new Group(k), Rebuild);
            m_oView.Dock = DockStyle.Fill;
            m_oView.View = View.SmallIcon;
            m_oView.MultiSelect = false;
            m_oView.SmallImageList = m_oImages;
            m_oView.ItemSelectionChanged += OnViewItemSelectionChanged;
            m_oView.ItemMouseHover += OnViewItemMouseHover;
            Controls.Add(m_oView);
        }

        public KeyedList<Group> Groups { get; private set; }

        public bool ShowContextMenus { get; set; }

        internal void Rebuild()
        {
            m_oView.BeginUpdate();
            m_oView.Items.Clear();
            m_oView.Groups.Clear();
            m_oImages.Images.Clear();
            foreach (Group oGroup in Groups)
            {
                oGroup.Owner = this;
                ListViewGroup oViewGroup = new ListViewGroup(oGroup.Key, oGroup.Text);
                m_oView.Groups.Add(oViewGroup);
                foreach (Item oItem in oGroup.Items)
                {
                    ListViewItem oViewItem = new ListViewItem(oItem.Text, oViewGroup);
                    oViewItem.Tag = oItem;
                    if (oItem.Appearance.Image is Image)
                    {
                        m_oImages.Images.Add((Image)oItem.Appearance.Image);
                        oViewItem.ImageIndex = m_oImages.Images.Count - 1;
                    }
                    m_oView.Items.Add(oViewItem);
                }
            }
            m_oView.EndUpdate();
        }

        // Texts and images set on items after they were added show once the bar is shown again.
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                Rebuild();
        }

        private void OnViewItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected && ItemSelected != null && e.Item.Tag is Item)
                ItemSelected(this, new ItemEventArgs((Item)e.Item.Tag));
        }

        private void OnViewItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            if (MouseEnterElement != null && e.Item.Tag is Item)
                MouseEnterElement(this, new UIElementEventArgs(new ItemUIElement((Item)e.Item.Tag, e.Item.Bounds)));
        }

        // The designer brackets the list bar's settings with these; each setting applies at once.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
