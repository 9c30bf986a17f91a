using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Reviewer.Engine.Controls
{
    /// <summary>
    /// A control which can be used to host Win32 controls.
    /// No wrapping is required.
    /// </summary>
    [ComVisible(false)]
    public class RevWin32WindowControl : System.Windows.Forms.UserControl
    {
        #region Class Data

        /// <summary>
        /// Win32Window provided by QC.
        /// </summary>
        private RevWin32Window m_oWindow;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label m_lblText;

        #endregion

        public RevWin32WindowControl()
        {
            InitializeComponent();
        }

        #region Overrides

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // A window that is no longer valid is left alone; only a live one is hidden so the
            // dispose path does not try to delete it.
            if (m_oWindow != null && m_oWindow.IsValid)
            {
                // hide the window first or Dispose will attempt
                // to delete it - which of course fails.
                m_oWindow.Hide();
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Purpose: Resize the Visitor and our control when we resize.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);

            // can't resize a non-existant window
            if (m_oWindow != null)
            {
                // Hidden while it is resized and moved so it is not drawn at intermediate sizes;
                // shown again at the end.
                m_oWindow.Hide();
                // Keeps the hosted window exactly the size of this control, so no scroll bars
                // appear.
                m_oWindow.ResizeWindow(Width, Height);
                m_oWindow.MoveWindow(0, 0);
                m_oWindow.Show();
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevWin32WindowControl));
            this.m_lblText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_lblText
            // 
            resources.ApplyResources(this.m_lblText, "m_lblText");
            this.m_lblText.Name = "m_lblText";
            //
            // Win32WindowControl
            //
            this.Controls.Add(this.m_lblText);
            this.Name = "Win32WindowControl";
            this.VisibleChanged += new System.EventHandler(this.Win32WindowControl_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        #region API Methods

        /// <summary>
        /// Gets the value of the current <see cref="RevWin32Window"/>.
        /// </summary>
        /// <returns></returns>
        public RevWin32Window GetWin32Window()
        {
            return m_oWindow;
        }

        /// <summary>
        /// Sets the value of the current Win32 Window, and binds it to the current instance.
        /// </summary>
        /// <param name="oWindow">The window to register with the engine</param>
        /// <param name="blnResizeControlToFit">Whether to resize our user control (Win32WindowControl) to fit the new window</param>
        public void SetWin32Window(RevWin32Window oWindow, bool blnResizeControlToFit)
        {
            try
            {
                // A null window is allowed and means "show the missing-window label"; only a
                // non-null invalid window is rejected.
                if (oWindow != null && !oWindow.IsValid)
                {
                    throw new ArgumentException("Why are you passing me an invalid window?", "oWindow");
                }

                RevWin32Window oRevWindow = oWindow;

                if (m_oWindow != null)
                {
                    // now get rid of it
                    if (!m_oWindow.IsValid)
                    {
                        // The current window must still be valid here, because it is reparented
                        // and removed below.
                        throw new Exception("We have a window, but it has somehow gone invalid");
                    }

                    // hide it, and reset it back to the main window
                    m_oWindow.Hide();
                    // The old window goes back to this control's parent before being dropped, so
                    // it is not destroyed along with this control.
                    m_oWindow.Parent = Parent.Handle;

                    // remove the native window from our controls collection
                    Control oControl = Control.FromChildHandle(m_oWindow.Handle);
                    // Removes the wrapper added when the window was set, so the Controls
                    // collection never holds a stale native control.
                    Controls.Remove(oControl);

                    m_oWindow = null; // remove from collection
                }

                // From here on m_oWindow is either null or a valid window, which the resize and
                // visibility handlers rely on.
                m_oWindow = oWindow;

                if (m_oWindow == null)
                {
                    m_lblText.Visible = true;
                }
                else
                {
                    // we have to do some weird stuff to get the HWND parent property
                    // to work across clr programs. This control expects to contain an hwnd,
                    // but the QC Win32Window only contains a Control - weird parent handle
                    // behavior happens when we go to assign an hwnd when a Control is in place.
                    // To work around this, add the native window as a native control to our
                    // Controls collection, tell the participant's window to use us as its
                    // parent, and show our test text. If it's a real window, it'll come
                    // up in any case, fill our client area, and actually work like one.
                    Control oControl = Control.FromHandle(m_oWindow.Handle);
                    // The native window is added as a child control before its Parent is set to
                    // our handle; the comment above explains why this order matters.
                    Controls.Add(oControl);
                    m_lblText.Visible = false;

                    m_oWindow.Parent = Handle;

                    // Park them in the upper left, full space so the form smashes them
                    // down horizontally and vertically. If we don't do this, then the
                    // window may keep its tiny initial size and just sit there, dead.
                    m_oWindow.MoveWindow(0, 0);

                    // show it before sizing for best results
                    m_oWindow.Show();

                    // make sure our control is the same size or smaller, though so that we don't get scroll bars
                    if (blnResizeControlToFit)
                    {
                        // The control takes the window's size instead of stretching the window, so
                        // the window keeps its own layout.
                        Width = m_oWindow.Width;
                        Height = m_oWindow.Height;
                    }
                    else
                    {
                        // resize the window after we add it. Seems to make sizing more
                        // predictable.
                        m_oWindow.ResizeWindow(Width, Height);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Rethrowing this way resets the exception's stack trace to this method.
                throw ex;
            }
        }

        /// <summary>
        /// Gets or sets the text the control displays to indicate it doesn't
        /// have a window to display in yet.
        /// </summary>
        public string MissingWindowText
        {
            get
            {
                return m_lblText.Text;
            }
            set
            {
                m_lblText.Text = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the current instance is in a state where it can display a Win32 Window.
        /// </summary>
        /// <value>
        /// true if a valid Win32Window has been assigned to the current instance, otherwise false.
        /// </value>
        public bool HasWin32Window
        {
            get
            {
                // True only when a window is set; validity is checked when it is assigned, not
                // here.
                return m_oWindow != null;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Keeps the hosted window's visibility in step with this control, because a reparented
        /// native window does not follow it by itself.
        /// </summary>
        private void Win32WindowControl_VisibleChanged(object sender, System.EventArgs e)
        {
            if (m_oWindow != null)
            {
                if (Visible)
                {
                    m_oWindow.Show();
                }
                else
                {
                    m_oWindow.Hide();
                }
            }
        }

        #endregion
    }
}
