using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Base form for the client's modal dialogs: a title bar on top and two soft keys, the left
    /// one cancelling the dialog and the right one accepting it.
    /// </summary>
    public class Dialog : Form
    {
        private readonly TitleBar _titleBar;
        private readonly MenuItem _leftSoftKey;
        private readonly MenuItem _rightSoftKey;
        private Bitmap _smallIcon;

        public Dialog()
        {
            _titleBar = new TitleBar();
            _titleBar.Dock = DockStyle.Top;
            // The height a form's resources may change; a title bar one line high otherwise.
            _titleBar.Height = 26;
            Controls.Add(_titleBar);

            _leftSoftKey = new MenuItem(Properties.Resources.Cancel);
            _leftSoftKey.Click += (sender, e) => LeftSoftKeyClick(sender, e);
            _rightSoftKey = new MenuItem(Properties.Resources.OK);
            _rightSoftKey.Click += (sender, e) => RightSoftKeyClick(sender, e);

            Menu = new MainMenu();
            Menu.MenuItems.Add(_leftSoftKey);
            Menu.MenuItems.Add(_rightSoftKey);
        }

        /// <summary>
        /// The title bar is docked before the dialog's own controls, so a filling control keeps
        /// clear of it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _titleBar.SendToBack();
            base.OnLoad(e);
        }

        public TitleBar TitleBar
        {
            get { return _titleBar; }
        }

        public MenuItem LeftSoftKey
        {
            get { return _leftSoftKey; }
        }

        public MenuItem RightSoftKey
        {
            get { return _rightSoftKey; }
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
        /// Left soft key: closes the dialog with Cancel.
        /// </summary>
        protected virtual void LeftSoftKeyClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Right soft key: closes the dialog with OK.
        /// </summary>
        protected virtual void RightSoftKeyClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
