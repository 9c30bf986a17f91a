/*
 * Gives a form's controls arrow-key focus movement and relays their mouse events for touch input.
 * Assigning Form subscribes to its Load and Resize. On Load the control tree is walked once, and
 * each recognised control type gets a KeyDown handler. That handler moves focus through
 * SelectNextControl or SelectPreviousControl only when the arrow key has no further use inside the
 * control. Keys on a tab-stop DynamicPanel, or on a wired control whose parent is one, go to
 * DynamicPanel_KeyDown. It picks among the children inside the panel's scrolled view and scrolls
 * when none qualify. Controls added after the form loads are wired only when passed to
 * RegisterDynamicControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using ESRI.ArcGIS.Mobile.Native;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    [System.ComponentModel.DesignerCategory("code")]
    internal sealed class ControlFocusNavigator : System.ComponentModel.Component, IGestureHost
    {
        /// <summary>
        /// Windows message that returns the zero-based line index holding a given character index;
        /// LastLine and FirstLine send it.
        /// </summary>
        private const int EM_LINEFROMCHAR = 0xc9;		/* Indicated line of the character */
        /// <summary>
        /// Null until the Form property is assigned; ClientRectangle reads through it.
        /// </summary>
        private Form m_form;
        private System.ComponentModel.IContainer components;

        public ControlFocusNavigator()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Adds the component to the container so it is disposed with it; a null container throws
        /// before anything is added.
        /// </summary>
        public ControlFocusNavigator(IContainer container)
            : this()
        {
            if (container == null)
                throw new ArgumentNullException("container");

            container.Add(this);
        }

        /// <summary>
        /// The finally block makes the base Component disposal run even if disposing the inner
        /// container throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        public Form Form
        {
            get { return m_form; }

            // Each non-null assignment subscribes to the new form's Load and Resize. The controls
            // are walked on Load, so the form must be assigned before it loads or no key handlers
            // are attached. A form assigned earlier keeps its subscriptions.
            set
            {
                m_form = value;
                if (m_form != null)
                {
                    m_form.Load += new EventHandler(form_Load);
                    m_form.Resize += new EventHandler(m_form_Resize);
                }
            }
        }

        /// <summary>
        /// Re-raises the form's resize with this component as sender.
        /// </summary>
        private void m_form_Resize(object sender, EventArgs e)
        {
            if (Resize != null)
            {
                Resize(this, e);
            }
        }

        /// <summary>
        /// Walks only the controls present when the form loads.
        /// </summary>
        private void form_Load(object sender, EventArgs e)
        {
            addKeyDownHandlersToControls(((Form)sender).Controls);
        }

        /// <summary>
        /// Wires one control the same way as the load-time walk, including the descendants of
        /// unrecognised container types. Passing a control that is already wired subscribes its
        /// handlers again, so each key press or mouse event then runs them twice.
        /// </summary>
        public void RegisterDynamicControl(Control c)
        {
            addKeyDownHandlerToControl(c);
        }

        private void addKeyDownHandlersToControls(Control.ControlCollection cc)
        {
            foreach (Control control in cc)
            {
                addKeyDownHandlerToControl(control);
            }
        }
        /// <summary>
        /// The first matching type wins. Only controls of none of the listed types are searched for
        /// children, so a recognised control's own children, a DynamicPanel's included, are not
        /// visited here.
        /// </summary>
        private void addKeyDownHandlerToControl(Control c)
        {
            if (c is TextBox)
            {
                c.KeyDown += new KeyEventHandler(textBox_KeyDown);
            }
            else if (c is ComboBox)
            {
                // When WindowsApi.IsSmartphone is true, combo boxes, numeric up-downs and date
                // pickers get no key handler and keep their default arrow-key behaviour.
                if (!WindowsApi.IsSmartphone)
                    c.KeyDown += new KeyEventHandler(comboBox_KeyDown);
            }
            else if (c is ListBox)
            {
                c.KeyDown += new KeyEventHandler(listBox_KeyDown);
            }
            else if (c is ExtendedListView)
            {
                c.KeyDown += new KeyEventHandler(ExtendedListView_KeyDown);
            }
            else if (c is ExtendedTreeView)
            {
                c.KeyDown += new KeyEventHandler(ExtendedTreeView_KeyDown);
            }
            else if (c is NumericUpDown)
            {
                if (!WindowsApi.IsSmartphone)
                    c.KeyDown += new KeyEventHandler(numericUpDown_KeyDown);
            }
            else if (c is ExtendedPictureBox)
            {
                c.KeyDown += new KeyEventHandler(ExtendedPictureBox_KeyDown);
            }
            else if (c is DateTimePicker)
            {
                if (!WindowsApi.IsSmartphone)
                    c.KeyDown += new KeyEventHandler(DateTimePicker_KeyDown);
            }
            else if (c is RoundedButton)
            {
                c.KeyDown += new KeyEventHandler(RoundedButton_KeyDown);
            }
            else if (c is ChiseledButton)
            {
                c.KeyDown += new KeyEventHandler(ChiseledButton_KeyDown);
            }
            else if (c is DynamicPanel)
            {
                // A DynamicPanel that is not a tab stop gets no key handler and no visit to its
                // children, only the mouse relays below; a tab-stop panel is also handed this
                // navigator.
                if (c.TabStop)
                {
                    DynamicPanel dp = c as DynamicPanel;
                    dp.ControlFocusNavigator = this;
                    dp.KeyDown += new KeyEventHandler(DynamicPanel_KeyDown);
                }
            }
            else
            {
                // Keep looking for container controls that might have controls in them
                addKeyDownHandlersToControls(c.Controls);
            }

            // Mouse handlers are needed from all child controls
            // to pass through the mouse events when using touch input
            c.MouseDown += ChildMouseDown;
            c.MouseMove += ChildMouseMove;
            c.MouseUp += ChildMouseUp;
        }

        /// <summary>
        /// Only the outermost DynamicPanel acts. While the sender's parent is a DynamicPanel the
        /// method re-enters with that parent, so for a panel nested two deep it runs three times
        /// and only the last call does the work. Any key other than Down, PageDown, Up or PageUp
        /// changes nothing but is still marked handled. This includes Left and Right passed on from
        /// SelectNextControl.
        /// </summary>
        private void DynamicPanel_KeyDown(object sender, KeyEventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl.Parent is DynamicPanel)
            {
                DynamicPanel_KeyDown(ctrl.Parent, e); // recursive call to manage nested DynamicPanels
            }
            else
            {
                DynamicPanel dp = (DynamicPanel)sender;

                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.PageDown)
                {
                    bool setFocus = false;
                    Control curFocused = null;
                    List<Control> candidates = GetCandidatesDown(dp);

                    // Focus goes to the candidate after the focused one. With candidates [A, B,
                    // C], B focused gives C. If C is focused, or nothing is, setFocus stays false
                    // and the fallback below focuses A.
                    foreach (Control c in candidates)
                    {
                        if (c.Focused)
                        {
                            curFocused = c;
                        }
                        else if (curFocused != null)
                        {
                            c.Focus();
                            setFocus = true;
                            break;
                        }
                    }
                    if (!setFocus && candidates.Count > 0)
                    {
                        candidates[0].Focus();
                        setFocus = true;
                    }

                    // if there are no child controls tab-able, we're displaying a table, 
                    // so tab-able or not, we still need to scroll
                    if (!setFocus)
                        dp.PageDown();
                }
                else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.PageUp)
                {
                    bool setFocus = false;
                    Control curFocused = null;
                    // GetCandidatesUp returns the controls in reverse order, so this same "next
                    // after focused" loop steps backwards, and its fallback picks the bottom-most
                    // candidate.
                    List<Control> candidates = GetCandidatesUp(dp);

                    foreach (Control c in candidates)
                    {
                        if (c.Focused)
                        {
                            curFocused = c;
                        }
                        else if (curFocused != null)
                        {
                            c.Focus();
                            setFocus = true;
                            break;
                        }
                    }
                    if (!setFocus && candidates.Count > 0)
                    {
                        candidates[0].Focus();
                        setFocus = true;
                    }
                    // This is important because the down key handler
                    // does a scroll. The up key handler also needs
                    // to scroll - but only if we're not already at
                    // the top of the panel because that will cause an
                    // annoying bounce effect
                    if (!setFocus)
                    {
                        // AutoScrollPosition.Y is zero at the top and negative once scrolled, e.g.
                        // -120 after scrolling 120 pixels, so PageUp runs only when there is
                        // content above.
                        if (dp.AutoScrollPosition.Y < 0)
                            dp.PageUp();
                    }
                }
                // Set for every key reaching the outermost panel, so the panel's default key
                // processing never sees it.
                e.Handled = true;
            }
        }

        /// <summary>
        /// A control qualifies when it is Visible, a TabStop, and its Top lies in [0,
        /// -AutoScrollPosition.Y + Height). With Height 300 and Y at -100, that means 0 ≤ Top &lt;
        /// 400. A nested DynamicPanel adds its own qualifying children, tested against its own
        /// scroll and height, before the panel itself is tested. Order follows dp.Controls.
        /// </summary>
        private List<Control> GetCandidatesDown(DynamicPanel dp)
        {
            List<Control> candidates = new List<Control>();

            foreach (Control c in dp.Controls)
            {
                if (c is DynamicPanel) // recursive call to manage nested dynamic panels
                    candidates.AddRange(GetCandidatesDown((DynamicPanel)c));

                if (c.Visible && c.TabStop)
                {
                    bool visibleNow = c.Top >= 0 && c.Top < (dp.AutoScrollPosition.Y * -1) + dp.Height;

                    if (visibleNow)
                        candidates.Add(c);
                }
            }
            return candidates;
        }

        /// <summary>
        /// Builds the reverse of GetCandidatesDown by inserting at the front. For Controls [A, P,
        /// B], where nested panel P yields [X, Y] and P itself does not qualify, Down gives [A, X,
        /// Y, B] and this gives [B, Y, X, A]. Inserting X and then Y at index 0 is what also
        /// reverses the nested list.
        /// </summary>
        private List<Control> GetCandidatesUp(DynamicPanel dp)
        {
            List<Control> candidates = new List<Control>();

            foreach (Control c in dp.Controls)
            {
                if (c is DynamicPanel) // recursive call to manage nested dynamic panels
                {
                    List<Control> list = GetCandidatesDown((DynamicPanel)c);
                    foreach (Control item in list)
                        candidates.Insert(0, item);
                }

                if (c.Visible && c.TabStop)
                {
                    bool visibleNow = c.Top >= 0 && c.Top < (dp.AutoScrollPosition.Y * -1) + dp.Height;

                    if (visibleNow)
                        candidates.Insert(0, c);
                }
            }
            return candidates;
        }

        /// <summary>
        /// Inside a DynamicPanel the choice goes to DynamicPanel_KeyDown with the original key.
        /// Elsewhere the top-level control picks the next tab stop, descending into containers and
        /// wrapping past the last one. Marking the event handled keeps the arrow from also acting
        /// inside the control.
        /// </summary>
        private void SelectNextControl(Control ctrl, KeyEventArgs e)
        {
            if (ctrl.Parent is DynamicPanel)
            {
                DynamicPanel_KeyDown(ctrl.Parent, e);
                return;
            }

            ctrl.TopLevelControl.SelectNextControl(ctrl, true, true, true, true);

            e.Handled = true;
        }

        /// <summary>
        /// Same as SelectNextControl but steps backwards through the tab order, wrapping from the
        /// first control to the last.
        /// </summary>
        private void SelectPreviousControl(Control ctrl, KeyEventArgs e)
        {
            if (ctrl.Parent is DynamicPanel)
            {
                DynamicPanel_KeyDown(ctrl.Parent, e);
                return;
            }

            ctrl.TopLevelControl.SelectNextControl(ctrl, false, true, true, true);
            e.Handled = true;
        }

        /// <summary>
        /// Every arrow key leaves the picker, so none of them edits its fields here; Enter instead
        /// taps the picker.
        /// </summary>
        private void DateTimePicker_KeyDown(object sender, KeyEventArgs e)
        {
            DateTimePicker dateTimePicker = (DateTimePicker)sender;

            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
            {
                SelectNextControl(dateTimePicker, e);
            }
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)
            {
                SelectPreviousControl(dateTimePicker, e);
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Convert the current point defined in client coordinates to
                // screen coordinates.
                Point currentScreenPos = dateTimePicker.PointToScreen(new Point(dateTimePicker.ClientRectangle.Right - 5, dateTimePicker.ClientRectangle.Bottom - 5));

                // Absolute mouse coordinates span 0 to 65535 across the primary screen, so pixels
                // are scaled by an integer factor. On a 240-pixel-wide screen mouseWidth is 273,
                // and X = 200 becomes 54600. The target sits 5 pixels inside the picker's
                // bottom-right corner.
                int mouseWidth = 65535 / Screen.PrimaryScreen.Bounds.Width;
                int mouseHeight = 65535 / Screen.PrimaryScreen.Bounds.Height;

                int x = mouseWidth * currentScreenPos.X;
                int y = mouseHeight * currentScreenPos.Y;

                // A press followed by a release at the same point forms one tap.
                NativeMethods.mouse_event(
                    NativeMethods.MouseFlags.LeftDown |
                    NativeMethods.MouseFlags.Absolute,
                    x, y, 0, UIntPtr.Zero);

                NativeMethods.mouse_event(
                    NativeMethods.MouseFlags.LeftUp |
                    NativeMethods.MouseFlags.Absolute,
                    x, y, 0, UIntPtr.Zero);

                e.Handled = true;
            }
        }

        private void ExtendedLabel_KeyDown(object sender, KeyEventArgs e)
        {
            ExtendedLabel el = (ExtendedLabel)sender;

            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right)
            {
                SelectNextControl(el, e);
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)
            {
                SelectPreviousControl(el, e);
            }
        }

        /// <summary>
        /// Buttons and the picture box have no arrow-key use of their own, so every arrow leaves
        /// them: Down and Right go forward, Up and Left go back.
        /// </summary>
        private void RoundedButton_KeyDown(object sender, KeyEventArgs e)
        {
            RoundedButton b = (RoundedButton)sender;

            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right)
            {
                SelectNextControl(b, e);
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)
            {
                SelectPreviousControl(b, e);
            }
        }

        private void ChiseledButton_KeyDown(object sender, KeyEventArgs e)
        {
            ChiseledButton b = (ChiseledButton)sender;

            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right)
            {
                SelectNextControl(b, e);
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)
            {
                SelectPreviousControl(b, e);
            }
        }

        private void ExtendedPictureBox_KeyDown(object sender, KeyEventArgs e)
        {
            ExtendedPictureBox pb = (ExtendedPictureBox)sender;

            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right)
            {
                SelectNextControl(pb, e);
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)
            {
                SelectPreviousControl(pb, e);
            }
        }

        private void numericUpDown_KeyDown(object sender, KeyEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;

            if (e.KeyCode == Keys.Right) // can't override up/down functionality cuz thats how you change numeric updown values
            {
                SelectNextControl(n, e);
            }
            else if (e.KeyCode == Keys.Left)
            {
                SelectPreviousControl(n, e);
            }
        }

        /// <summary>
        /// Left and Right always leave. Up and Down leave only when the list has no items;
        /// otherwise they move through the items.
        /// </summary>
        private void ExtendedListView_KeyDown(object sender, KeyEventArgs e)
        {
            ExtendedListView eListView = (ExtendedListView)sender;

            if (e.KeyCode == Keys.Right)
            {
                SelectNextControl(eListView, e);
            }
            else if (e.KeyCode == Keys.Left)
            {
                SelectPreviousControl(eListView, e);
            }
            else if (e.KeyCode == Keys.Down && eListView.Items.Count == 0)
            {
                SelectNextControl(eListView, e);
            }
            else if (e.KeyCode == Keys.Up && eListView.Items.Count == 0)
            {
                SelectPreviousControl(eListView, e);
            }
        }

        /// <summary>
        /// Same rule as the list view, with only the root Nodes counted.
        /// </summary>
        private void ExtendedTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            ExtendedTreeView eTreeView = (ExtendedTreeView)sender;

            if (e.KeyCode == Keys.Right)
            {
                SelectNextControl(eTreeView, e);
            }
            else if (e.KeyCode == Keys.Left)
            {
                SelectPreviousControl(eTreeView, e);
            }
            else if (e.KeyCode == Keys.Down && eTreeView.Nodes.Count == 0)
            {
                SelectNextControl(eTreeView, e);
            }
            else if (e.KeyCode == Keys.Up && eTreeView.Nodes.Count == 0)
            {
                SelectPreviousControl(eTreeView, e);
            }
        }

        /// <summary>
        /// Left and Right always leave; Up and Down leave only while the drop-down list is closed.
        /// </summary>
        private void comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            ComboBox c = (ComboBox)sender;

            if (e.KeyCode == Keys.Right)
            {
                SelectNextControl(c, e);
            }
            else if (e.KeyCode == Keys.Left)
            {
                SelectPreviousControl(c, e);
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (ExtendedComboBox.IsDroppedDown(c)) // can't override up/down functionality cuz thats how you open and close combo boxes
                    return;
                SelectNextControl(c, e);
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (ExtendedComboBox.IsDroppedDown(c))
                    return;
                SelectPreviousControl(c, e);
            }
        }

        /// <summary>
        /// Down leaves only when the last item is selected, and Up only at index 0. An empty list
        /// has SelectedIndex -1, which equals Count - 1, so Down leaves at once and Up does not. A
        /// non-empty list with nothing selected keeps both keys.
        /// </summary>
        private void listBox_KeyDown(object sender, KeyEventArgs e)
        {
            ListBox lb = (ListBox)sender;
            if (e.KeyCode == Keys.Right)
            {
                SelectNextControl(lb, e);
            }
            else if (e.KeyCode == Keys.Left)
            {
                SelectPreviousControl(lb, e);
            }
            else if (e.KeyCode == Keys.Down && lb.SelectedIndex == lb.Items.Count - 1)
            {
                SelectNextControl(lb, e);
            }
            else if (e.KeyCode == Keys.Up && lb.SelectedIndex == 0)
            {
                SelectPreviousControl(lb, e);
            }
        }

        /// <summary>
        /// The caret must reach an edge before focus moves. Down needs the last line and Up the
        /// first line; in a single-line box both always move. Right needs SelectionStart at the end
        /// of the text. Left needs the caret at 0 with no selection, so Left with text selected
        /// from the start stays in the box.
        /// </summary>
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox t = (TextBox)sender;
            if (e.KeyCode == Keys.Down && LastLine(t))
            {
                SelectNextControl(t, e);
            }
            else if (e.KeyCode == Keys.Up && FirstLine(t))
            {
                SelectPreviousControl(t, e);
            }
            else if (e.KeyCode == Keys.Right && t.SelectionStart == t.Text.Length)
            {
                SelectNextControl(t, e);
            }
            else if (e.KeyCode == Keys.Left
                && t.SelectionStart == 0 && t.SelectionLength == 0)
            {
                SelectPreviousControl(t, e);
            }
        }

        private static bool LastLine(TextBoxBase textBox)
        {
            if (textBox == null)
            {
                throw new ArgumentNullException("textBox");
            }

            if (textBox.Multiline)
            {
                // Returns zero-based index number
                int indexLine = 1 + NativeMethods.SendMessage(textBox.Handle, EM_LINEFROMCHAR, textBox.SelectionStart, 0);
                int totalNumberLines = 1 + NativeMethods.SendMessage(textBox.Handle, EM_LINEFROMCHAR, textBox.Text.Length, 0);
                return (indexLine == totalNumberLines);
            }

            return true;
        }

        private static bool FirstLine(TextBoxBase textBox)
        {
            if (textBox == null)
            {
                throw new ArgumentNullException("textBox");
            }

            if (textBox.Multiline)
            {
                // Returns zero-based index number
                int indexLine = 1 + NativeMethods.SendMessage(textBox.Handle, EM_LINEFROMCHAR, textBox.SelectionStart, 0);
                return (indexLine == 1);
            }

            return true;
        }

        /// <summary>
        /// Relays with the child control as sender, so e.Location is in that child's coordinates,
        /// not the form's.
        /// </summary>
        private void ChildMouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDown != null)
            {
                MouseDown(sender, e);
            }
        }
        private void ChildMouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMove != null)
            {
                MouseMove(sender, e);
            }
        }
        private void ChildMouseUp(object sender, MouseEventArgs e)
        {
            if (MouseUp != null)
            {
                MouseUp(sender, e);
            }
        }

        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseUp;

        /// <summary>
        /// Reads straight through Form, so Form must be assigned or the getter throws
        /// NullReferenceException.
        /// </summary>
        public Rectangle ClientRectangle
        {
            get
            {
                return Form.ClientRectangle;
            }
        }

        public event EventHandler Resize;

        #region NativeMethods (private)

        internal static class NativeMethods
        {
            /// <summary>
            /// The SendMessage function sends the specified message to a window or windows. 
            /// The SendMessage function calls the window procedure for the specified window and does not return until 
            /// the window procedure has processed the message.
            /// </summary>
            /// <param name="handle">Handle to the window whose window procedure will receive the message.</param>
            /// <param name="msg">Specifies the message to be sent.</param>
            /// <param name="wParam">Specifies additional message-specific information.</param>
            /// <param name="lParam">Specifies additional message-specific information.</param>
            /// <returns>The return value specifies the result of the message processing; it depends on the message sent.</returns>
            [DllImport("coredll.dll")]
            internal static extern int SendMessage(IntPtr handle, int msg, int wParam, int lParam);

            /// <summary>
            /// With Absolute set, mouse_event reads dx and dy on the normalised 0–65535 screen
            /// scale rather than as relative movement.
            /// </summary>
            internal enum MouseFlags
            {
                LeftDown = 0x0002,
                LeftUp = 0x0004,
                Absolute = 0x8000
            }

            [DllImport("coredll.dll", SetLastError = true)]
            internal static extern void mouse_event(MouseFlags dwFlags, int dx, int dy, int dwData, UIntPtr dwExtraInfo);
        }
        #endregion NativeMethods (private)
    }
}
