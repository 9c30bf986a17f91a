/*
 * Provides the shared frame for dialogs that manage one gallery's items: a large-icon list with
 * in-place caption editing, a column of three hidden buttons plus Close, and a disabled help link
 * along the bottom. Every event handler is wired here to a virtual method that does nothing. A
 * derived form therefore adds behaviour only by overriding those methods and showing or enabling
 * controls through the protected accessors. Loading the form calls RefreshList, and a finished
 * caption edit reaches Rename only when the text really changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that lists the items of one gallery category for managing: a list view with
    /// editable captions, three buttons whose roles the derived form sets, a help link and Close.
    /// The derived form fills the list (RefreshList, LoadImage) and saves a renamed item (Rename).
    /// </summary>
    internal class ManageGalleryItemsForm : Globalization.Form
    {
        private readonly Gallery _attachedGallery;
        private readonly ListView _listView;
        private readonly System.Windows.Forms.Button _button1;
        private readonly System.Windows.Forms.Button _button2;
        private readonly System.Windows.Forms.Button _button3;
        private readonly System.Windows.Forms.Button _closeButton;
        private readonly LinkLabel _helpLinkLabel;

        public ManageGalleryItemsForm(Gallery attachedGallery)
        {
            _attachedGallery = attachedGallery;

            ClientSize = new Size(520, 380);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MaximizeBox = false;
            MinimizeBox = false;

            // Items take their pictures from this 32-bit LargeImageList, so images keep their
            // alpha channel; a derived form adds images here and points items at them.
            _listView = new ListView() { Dock = DockStyle.Fill, LabelEdit = true, HideSelection = false, View = System.Windows.Forms.View.LargeIcon };
            _listView.LargeImageList = new ImageList() { ColorDepth = ColorDepth.Depth32Bit };
            _listView.SelectedIndexChanged += listView1_SelectedIndexChanged;
            _listView.KeyUp += listView1_KeyUp;
            _listView.AfterLabelEdit += listView1_AfterLabelEdit;

            FlowLayoutPanel buttons = new FlowLayoutPanel() { Dock = DockStyle.Right, FlowDirection = FlowDirection.TopDown, Width = 130, Padding = new Padding(6) };
            // Hidden until a derived form gives a button its text and shows it; its clicks already
            // reach button1_Click, button2_Click or button3_Click.
            _button1 = new System.Windows.Forms.Button() { Width = 115, Visible = false };
            _button2 = new System.Windows.Forms.Button() { Width = 115, Visible = false };
            _button3 = new System.Windows.Forms.Button() { Width = 115, Visible = false };
            // Close returns OK and is also the CancelButton, so Esc closes the dialog the same
            // way.
            _closeButton = new System.Windows.Forms.Button() { Width = 115, Text = "Close", DialogResult = DialogResult.OK };
            _button1.Click += button1_Click;
            _button2.Click += button2_Click;
            _button3.Click += button3_Click;
            buttons.Controls.Add(_button1);
            buttons.Controls.Add(_button2);
            buttons.Controls.Add(_button3);
            buttons.Controls.Add(_closeButton);

            // Disabled until a derived form sets its text and enables it; clicks go to
            // linkLabel1_LinkClicked.
            _helpLinkLabel = new LinkLabel() { Dock = DockStyle.Bottom, Enabled = false };
            _helpLinkLabel.LinkClicked += linkLabel1_LinkClicked;

            Controls.Add(_listView);
            Controls.Add(buttons);
            Controls.Add(_helpLinkLabel);
            CancelButton = _closeButton;
        }

        protected Gallery AttachedGallery
        {
            get { return _attachedGallery; }
        }

        protected ListView GalleryListView
        {
            get { return _listView; }
        }

        protected System.Windows.Forms.Button Button1
        {
            get { return _button1; }
        }

        protected System.Windows.Forms.Button Button2
        {
            get { return _button2; }
        }

        protected System.Windows.Forms.Button Button3
        {
            get { return _button3; }
        }

        protected LinkLabel HelpLinkLabel
        {
            get { return _helpLinkLabel; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The list is filled on load rather than in the constructor, so an override runs only
            // after the derived constructor has finished.
            RefreshList();
        }

        /// <summary>
        /// Empty hooks: the constructor already attaches them to their events, so overriding one is
        /// enough to react.
        /// </summary>
        protected virtual void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected virtual void listView1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        protected virtual void button1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void button2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void button3_Click(object sender, EventArgs e)
        {
        }

        protected virtual void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Fills the list with the items of the category the derived form manages.
        /// </summary>
        protected virtual void RefreshList()
        {
        }

        /// <summary>
        /// Adds the picture of one list item to the list's image list.
        /// </summary>
        protected virtual void LoadImage(ListViewItem item)
        {
        }

        /// <summary>
        /// Saves the new caption of a list item.
        /// </summary>
        protected virtual void Rename(string newName, ListViewItem item)
        {
        }

        /// <summary>
        /// Null (cancelled) or empty text, and text equal to the current caption, are refused and
        /// the caption kept. Otherwise Rename gets the new text while the item still shows the old
        /// one, because the edit is only applied after this handler returns.
        /// </summary>
        private void listView1_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            if (String.IsNullOrEmpty(e.Label) || e.Label == _listView.Items[e.Item].Text)
            {
                e.CancelEdit = true;
                return;
            }
            Rename(e.Label, _listView.Items[e.Item]);
        }
    }
}
