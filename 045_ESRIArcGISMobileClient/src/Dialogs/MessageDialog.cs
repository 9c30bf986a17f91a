using System;
using System.Windows.Forms;
using System.ComponentModel;

using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{

    /// <summary>
    /// A modal dialog that displays a message.
    /// </summary>
    /// <remarks>
    /// Instances of this class may reference unmanaged resources.
    /// <para>Because this form does not display a title bar, its use should generally be limited to messages that are specific to a specific
    /// context, such as "No Connection is Available." There should be almost no reason to use this dialog except via the static <see cref="Show"/>
    /// method.</para>
    /// </remarks>
    /// <related type="Article" idref="8b901d81-859a-407e-b90f-b80c1f0c368a">Controls</related>
    public sealed class MessageDialog : Dialog
    {
        #region Constructors

        /// <summary>
        /// Private: the only instance is m_staticInstance, reused by every Show call. Per-message
        /// state is therefore set in Show and the items are rebuilt in OnLoad.
        /// </summary>
        private MessageDialog()
        {
            InitializeComponent();

            GroupView.BoldFont = Resources.MessageDialogBoldFont;
            GroupView.Font = Resources.MessageDialogFont;
            // Set after InitializeComponent so these replace the designer values of VerticalPad 8
            // and separators on.
            GroupView.VerticalPad = 16;
            GroupView.ShowLineSeparators = false;
            GroupView.DrawGroupsRounded = true;
        }

        #endregion

        #region Public Static Functions

        /// <summary>
        /// Displays the message dialog with a specified message and title text, and an OK button.
        /// </summary>
        public static DialogResult Show(string message, string header)
        {
            return Show(message, header, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Displays the message dialog with a specified message, title text, and buttons.
        /// </summary>
        /// <param name="message">A <see cref="string"/> that contains the message to display.</param>
        /// <param name="header">A <see cref="string"/> that contains the header caption of the dialog box.</param>
        /// <param name="buttons">One of the <see cref="MessageBoxButtons"/> values that specifies which buttons to display on the message box.</param>
        /// <returns>One of the <see cref="DialogResult"/> values.</returns>
        public static DialogResult Show(string message, string header, MessageBoxButtons buttons)
        {
            return Show(message, header, buttons, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Displays the message dialog with a specified message, title text, and buttons, and with a default button specified.
        /// </summary>
        /// <param name="message">A <see cref="string"/> that contains the message to display.</param>
        /// <param name="header">A <see cref="string"/> that contains the header caption of the dialog box.</param>
        /// <param name="buttons">One of the <see cref="MessageBoxButtons"/> values that specifies which buttons to display on the message box.</param>
        /// <param name="defaultButton">One of the <see cref="MessageBoxDefaultButton"/> values that specifies the default button for the message box.</param>
        /// <returns>One of the <see cref="DialogResult"/> values.</returns>
        public static DialogResult Show(string message, string header, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            #region Sanity Checks
            // When the shared instance is already the current form, a message is already on
            // screen. A second Show then returns DialogResult.None without showing anything.
            if (ReferenceEquals(m_staticInstance, MobileApplication.Current.CurrentForm))
            {
                return DialogResult.None;
            }
            #endregion

            // From another thread, re-enter Show on the form's thread. Invoke blocks until the
            // delegate returns, so dr holds the real result and its starting OK is never returned.
            if (m_staticInstance.InvokeRequired)
            {
                DialogResult dr = DialogResult.OK;
                m_staticInstance.Invoke(new System.Threading.ThreadStart(
                    delegate()
                {
                    dr = Show(message, header, buttons, defaultButton);
                }));
                return dr;
            }

            // Every field is overwritten on each call because the instance is shared between
            // messages.
            m_staticInstance.Owner = MobileApplication.Current.CurrentForm;
            m_staticInstance.m_message = message;
            m_staticInstance.TitleBar.Text = header;
            m_staticInstance.m_buttons = buttons;
            m_staticInstance.m_defaultButton = defaultButton;
            // Cached so OnClosing can put back the cursor that was showing, for example a wait
            // cursor.
            m_staticInstance.m_cachedCursor = Cursor.Current;

            // Show the default cursor before opening the window
            Cursor.Current = Cursors.Default;

            // Show the dialog.
            return MobileApplication.Current.ShowDialog(m_staticInstance);
        }

        #endregion

        #region Private Member Variables
        /// <summary>
        /// Created once when the class is first used, then reused for every message.
        /// </summary>
        private static MessageDialog m_staticInstance = new MessageDialog();
        private string m_message;
        private MessageBoxButtons m_buttons;
        private Cursor m_cachedCursor;
        private MessageBoxDefaultButton m_defaultButton;
        #endregion

        #region Window Event Overrides

        /// <summary>
        /// Overriden to perform all logic required just before initial shown
        /// </summary>
        /// <remarks>Overrided to perform all logic required just before initial shown</remarks>
        /// <param name="e">The EventArgs that were passed in</param>
        protected override void OnLoad(EventArgs e)
        {
            // Groups are cleared so items from an earlier message on the shared instance do not
            // remain.
            GroupView.Groups.Clear();
            Group group = new Group();
            GroupView.Groups.Add(group);

            TextItem textItem = new TextItem(m_message);
            textItem.Style = TextItemStyle.Bold;
            textItem.Multiline = true;
            textItem.Selectable = false;
            group.Items.Add(textItem);

            // These hold buttons by position (first, second, third), not by meaning. For YesNo,
            // okItem is Yes and retryItem is No.
            TextItem okItem = null;
            TextItem retryItem = null;
            TextItem ignoreItem = null;

            if (m_buttons == MessageBoxButtons.AbortRetryIgnore)
            {
                okItem = new TextItem(Resources.Abort);
                okItem.Activated += Abort_Click;
                group.Items.Add(okItem);

                retryItem = new TextItem(Resources.Retry);
                retryItem.Activated += Retry_Click;
                group.Items.Add(retryItem);

                ignoreItem = new TextItem(Resources.Ignore);
                ignoreItem.Activated += Ignore_Click;
                group.Items.Add(ignoreItem);
            }
            else if (m_buttons == MessageBoxButtons.OK)
            {
                okItem = new TextItem(Resources.OK);
                okItem.Activated += OK_Click;
                group.Items.Add(okItem);
            }
            else if (m_buttons == MessageBoxButtons.OKCancel)
            {
                okItem = new TextItem(Resources.OK);
                okItem.Activated += OK_Click;
                group.Items.Add(okItem);

                retryItem = new TextItem(Resources.Cancel);
                retryItem.Activated += Cancel_Click;
                group.Items.Add(retryItem);
            }
            else if (m_buttons == MessageBoxButtons.RetryCancel)
            {
                okItem = new TextItem(Resources.Retry);
                okItem.Activated += Retry_Click;
                group.Items.Add(okItem);

                retryItem = new TextItem(Resources.Cancel);
                retryItem.Activated += Cancel_Click;
                group.Items.Add(retryItem);
            }
            else if (m_buttons == MessageBoxButtons.YesNo)
            {
                okItem = new TextItem(Resources.Yes);
                okItem.Activated += Yes_Click;
                group.Items.Add(okItem);

                retryItem = new TextItem(Resources.No);
                retryItem.Activated += No_Click;
                group.Items.Add(retryItem);
            }
            else if (m_buttons == MessageBoxButtons.YesNoCancel)
            {
                okItem = new TextItem(Resources.Yes);
                okItem.Activated += Yes_Click;
                group.Items.Add(okItem);

                retryItem = new TextItem(Resources.No);
                retryItem.Activated += No_Click;
                group.Items.Add(retryItem);

                ignoreItem = new TextItem(Resources.Cancel);
                ignoreItem.Activated += Cancel_Click;
                group.Items.Add(ignoreItem);
            }

            // A default button beyond the number shown, such as Button3 with OK, leaves nothing
            // selected.
            if (m_defaultButton == MessageBoxDefaultButton.Button1)
            {
                if (okItem != null)
                {
                    GroupView.SelectedItem = okItem;
                }
            }
            else if (m_defaultButton == MessageBoxDefaultButton.Button2)
            {
                if (retryItem != null)
                {
                    GroupView.SelectedItem = retryItem;
                }
            }
            else if (m_defaultButton == MessageBoxDefaultButton.Button3)
            {
                if (ignoreItem != null)
                {
                    GroupView.SelectedItem = ignoreItem;
                }
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, and the value becomes the result of
        /// ShowDialog.
        /// </summary>
        private void Abort_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        private void Retry_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Retry;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Yes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void No_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void Ignore_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Ignore;
        }

        private void OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Called when this message box is about to close
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // restore the cursor to its cached value before closing
            Cursor.Current = m_cachedCursor;
            base.OnClosing(e);
        }

        /// <summary>
        /// Called when this message box has closed
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // Cleared so the shared instance does not keep a reference to the form it was last
            // shown over.
            Owner = null;
            base.OnClosed(e);
        }

        /// <summary>
        /// Not used
        /// </summary>
        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
        }

        #endregion

        #region Windows Forms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageDialog));
            this.GroupView = new Controls.Groups.GroupView();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");

            // 
            // LeftSoftKey
            // 
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");

            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");

            // 
            // GroupView
            // 
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            // 
            // MessageDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "MessageDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);

        }

        private Controls.Groups.GroupView GroupView;
        private IContainer components;

        #endregion
    }
}
