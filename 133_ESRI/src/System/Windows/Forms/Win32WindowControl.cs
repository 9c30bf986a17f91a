/*
 * User control that embeds a Win32Window and keeps the window's size, position and visibility in
 * step with the control. SetWin32Window detaches any current window by hiding it and handing it to
 * the control's parent. It then attaches the new window by making this control its parent, moving
 * it to the origin and matching the sizes. When no window is set, a label that shows
 * MissingWindowText is visible instead. OnResize, the VisibleChanged handler and Dispose keep the
 * attached window aligned with the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ESRI.Production.Engine;

namespace System.Windows.Forms
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class Win32WindowControl : UserControl
  {
    private Win32Window m_oWindow = null;
    private Label m_lblText;
    
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// The hosted window is hidden and moved to this control's parent, not destroyed, because the
    /// control does not own it.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if (m_oWindow != null && m_oWindow.IsValid)
        {
            m_oWindow.Hide();
            if (Parent != null)
                m_oWindow.Parent = Parent.Handle;
        }
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Win32WindowControl));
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

    public Win32Window GetWin32Window()
    {
        return m_oWindow;
    }

    /// <summary>
    /// Throws ArgumentException for a non-null window that is not valid, and throws Exception if
    /// the current window has become invalid; a null argument only detaches. Detaching reads
    /// Parent.Handle, so replacing a window requires this control to have a parent.
    /// </summary>
    public void SetWin32Window(Win32Window oWindow, bool blnResizeControlToFit)
    {
        try
        {
            if (oWindow != null && !oWindow.IsValid)
            {
                throw new ArgumentException("Why are you passing me an invalid window?", "oWindow");
            }
            if (m_oWindow != null)
            {
                if (!m_oWindow.IsValid)
                    throw new Exception("We have a window, but it has somehow gone invalid");

                m_oWindow.Hide();
                m_oWindow.Parent = Parent.Handle;
                Control ctrlWindow = Control.FromChildHandle(m_oWindow.Handle);
                Controls.Remove(ctrlWindow);
                m_oWindow = null;
            }
            m_oWindow = oWindow;
            if (m_oWindow == null)
            {
                m_lblText.Visible = true;
            }
            else
            {
                // The window is reparented before the move and show calls, so those calls act on
                // it as a child of this control.
                Control ctrlWindow = Control.FromHandle(m_oWindow.Handle);
                Controls.Add(ctrlWindow);
                m_lblText.Visible = false;
                m_oWindow.Parent = Handle;
                
                
                
                m_oWindow.MoveWindow(0,0);
                m_oWindow.Show();
                // Either the control takes the window's size, or the window is resized to the
                // control's size.
                if (blnResizeControlToFit)
                {
                    Width = m_oWindow.Width;
                    Height = m_oWindow.Height;
                }
                else
                {
                    m_oWindow.ResizeWindow(Width, Height);
                }
            }
        }
        catch (Exception catchException)
        {
            PLTSExceptionHandler.HandleException(catchException);
            throw catchException;
        }
    }

    public Win32WindowControl()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// Hides the window while it is resized and moved back to the origin, then shows it again so
    /// that it keeps filling the control.
    /// </summary>
    protected override void  OnResize(EventArgs e)
    {
        base.OnResize(e);

        if (m_oWindow != null)
        {
            m_oWindow.Hide();
            m_oWindow.ResizeWindow(Width, Height);
            m_oWindow.MoveWindow(0,0);
            m_oWindow.Show();
        }
    }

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

    public bool HasWin32Window
    {
        get
        {
            return (m_oWindow != null);
        }
    }

    /// <summary>
    /// Mirrors the control's visibility onto the attached window.
    /// </summary>
    private void Win32WindowControl_VisibleChanged(object sender, EventArgs e)
    {
        if (m_oWindow != null)
        {
            if (Visible)
                m_oWindow.Show();
            else
                m_oWindow.Hide();
        }
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
        base.OnHandleDestroyed(e);
    }
  }
}
