using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Base form of the client's full-screen windows: a title bar on top and two soft keys in
    /// the main menu, the left one for the form's main action and the right one holding its menu.
    /// The title bar shows the form's small icon.
    /// </summary>
    public class MobileForm : Form
    {
        private readonly TitleBar _titleBar;
        private MenuItem _leftSoftKey;
        private readonly MenuItem _rightSoftKey;
        private readonly MainMenu _softKeyMenu;
        private Bitmap _smallIcon;

        public MobileForm()
        {
            _titleBar = new TitleBar();
            _titleBar.Dock = DockStyle.Top;
            // The height a form's resources may change; a title bar one line high otherwise.
            _titleBar.Height = 26;
            Controls.Add(_titleBar);

            _leftSoftKey = new MenuItem();
            _leftSoftKey.Click += LeftSoftKeyClicked;
            _rightSoftKey = new MenuItem();
            _rightSoftKey.Click += (sender, e) => RightSoftKeyClick(sender, e);

            _softKeyMenu = new MainMenu();
            _softKeyMenu.MenuItems.Add(_leftSoftKey);
            _softKeyMenu.MenuItems.Add(_rightSoftKey);
            Menu = _softKeyMenu;
        }

        public TitleBar TitleBar
        {
            get { return _titleBar; }
        }

        // A page named by its Text that has no title of its own shows that name in its title bar.
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (string.IsNullOrEmpty(_titleBar.Text))
                _titleBar.Text = Text;
        }

        public MenuItem LeftSoftKey
        {
            get { return _leftSoftKey; }
        }

        public MenuItem RightSoftKey
        {
            get { return _rightSoftKey; }
        }

        /// <summary>
        /// The menu holding the two soft keys.
        /// </summary>
        public MainMenu SoftKeyMenu
        {
            get { return _softKeyMenu; }
        }

        public Bitmap SmallIcon
        {
            get { return _smallIcon; }
            set
            {
                _smallIcon = value;
                _titleBar.Invalidate();
            }
        }

        /// <summary>
        /// The title bar is docked before the form's own controls, so a filling control keeps
        /// clear of it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _titleBar.SendToBack();
            base.OnLoad(e);
        }

        private void LeftSoftKeyClicked(object sender, EventArgs e)
        {
            LeftSoftKeyClick(sender, e);
        }

        protected void HideLeftMenuItem()
        {
            _leftSoftKey.Text = string.Empty;
            _leftSoftKey.Enabled = false;
        }

        protected void ShowLeftMenuItem()
        {
            _leftSoftKey.Enabled = true;
        }

        protected void HideRightMenuItem()
        {
            _rightSoftKey.Text = string.Empty;
            _rightSoftKey.Enabled = false;
        }

        /// <summary>
        /// Shows a copy of another form's left soft key (text and click handlers) in place of
        /// this form's own; null puts the own key back.
        /// </summary>
        protected void ReplaceLeftMenuItem(MenuItem menuItem)
        {
            int index = _softKeyMenu.MenuItems.IndexOf(_leftSoftKey);
            MenuItem replacement = menuItem ?? _leftSoftKeyOwn;
            if (index < 0 || replacement == null)
                return;
            if (_leftSoftKeyOwn == null)
                _leftSoftKeyOwn = _leftSoftKey;
            _softKeyMenu.MenuItems.RemoveAt(index);
            _softKeyMenu.MenuItems.Add(index, replacement.CloneMenu());
            _leftSoftKey = _softKeyMenu.MenuItems[index];
        }

        private MenuItem _leftSoftKeyOwn;

        /// <summary>
        /// Closes the form; with disposeForm its resources are released too.
        /// </summary>
        public void Close(bool disposeForm)
        {
            Close();
            if (disposeForm)
                Dispose();
        }

        protected virtual void LeftSoftKeyClick(object sender, EventArgs e)
        {
        }

        protected virtual void RightSoftKeyClick(object sender, EventArgs e)
        {
        }
    }
}
