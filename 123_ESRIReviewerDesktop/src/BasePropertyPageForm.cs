using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Utils;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Engine;
using ESRI.ArcGIS.Framework;

namespace ESRI.Reviewer.Desktop
{    
    /// <summary>
    /// Base for forms embedded as pages, so the form is neither top level nor bordered. Derived
    /// forms override Initialize and Apply and call SetDirty when input changes a value.
    /// </summary>
    [ComVisible(false)]
public class BasePropertyPageForm : System.Windows.Forms.Form, IRevPropertyPageForm, IRevPropertyChangeNotifySink
{
    protected IRevPropertySheetHelper m_PropertySheetHelper;
    [DllImport("user32.dll", EntryPoint = "SetFocus")]
    private static extern IntPtr SetFocus(IntPtr hWnd);

    [DllImport("user32.dll", EntryPoint = "GetNextDlgTabItem")]
    private static extern IntPtr GetNextDlgTabItem(IntPtr hDlg, IntPtr hCtrl, int previous);

    private System.ComponentModel.Container components = null;
    protected int m_EventCookie = 0;
    protected bool m_blnInitializing = false;
    protected bool m_blnIsDirty = false;
    protected IComPropertyPageSite m_ipPageSite = null;

    public BasePropertyPageForm()
    {
        //
        // The page must not be a top level window, otherwise it will not display.
        this.TopLevel = false;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
            if (m_PropertySheetHelper != null)
            {
                m_PropertySheetHelper.UnSubscribe(m_EventCookie);
                m_PropertySheetHelper = null;
            }
        }
        base.Dispose(disposing);
    }
    public virtual void ShowPage()
    {
        base.Show();
    }
    public void HidePage()
    {
        this.Hide();
    }
    
    #region IRevPropertyPageForm members

    public void SetClean()
    {
        m_blnIsDirty = false;
    }

    /// <summary>
    /// This will be called when the pages Apply button is pushed.  It is
    /// the responsibility of this function to write the settings from the
    /// form to the appropriate objects.  Do not count on the data being
    /// validated in the Validate() call prior to this.  Please validate it
    /// again.
    /// </summary>
    public virtual void Apply(object ipUnknown)
    {
        throw new System.Exception("This function must be overridden");
    }

    /// <summary>
    /// Causes the property sheet to enable the Apply Button.
    /// There should always be some validation code to check
    /// if the control is in the correct state before calling this.
    /// </summary>
    public void SetDirty()
    {
        // The flag is set before the site is notified, so IsPageDirty already reads true when the
        // sheet reacts to PageChanged. Without a site only the flag changes.
        m_blnIsDirty = true;
        if (m_ipPageSite != null)
        {
            m_ipPageSite.PageChanged();
        }
    }

    /// <summary>
    /// This is where the properties should be initialized
    /// </summary>
    /// <param name="ipUnknown">The IUnknown interface of the object you need info from.</param>
    /// Override this
    public virtual void Initialize(object ipUnknown)
    {
        throw new System.Exception("This function must be overridden");
    }

    /// <summary>
    /// Subscribe returns the cookie that the finalizer later passes to UnSubscribe. Each call
    /// subscribes again and overwrites the stored cookie.
    /// </summary>
    public virtual void SetRevPropertySheetHelper(IRevPropertySheetHelper ipHelper)
    {
        m_PropertySheetHelper = ipHelper;
        IRevPropertyChangeNotifySink ipSink = this;
        if (ipSink != null)
        {
            if (m_PropertySheetHelper != null)
            {
                m_EventCookie = m_PropertySheetHelper.Subscribe(this);
            }
        }
    }

    public virtual void SetPageSite(IComPropertyPageSite ipPageSite)
    {
        m_ipPageSite = ipPageSite;
    }

    #endregion

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasePropertyPageForm));
        this.SuspendLayout();
        // 
        // BasePropertyPageForm
        // 
        resources.ApplyResources(this, "$this");
        this.Name = "BasePropertyPageForm";
        this.ShowIcon = false;
        this.ResumeLayout(false);

    }
    #endregion
    
    #region all the functions that shouldn't have to be overridden
    public virtual bool IsDirty()
    {
        return m_blnIsDirty;
    }

    public int WindowHandle
    {
        get
        {
            return this.Handle.ToInt32();
        }
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Shift+Tab moves backwards; every other modifier combination counts as forward.
        bool bForward = (((keyData & Keys.Modifiers) == Keys.Shift) ? false : true);
        // Tab first moves among this form's own controls without wrapping. Past the last or first
        // control, focus goes to the next tab stop of the hosting dialog, found relative to the
        // control that hosts this form.
        if ((keyData & Keys.KeyCode) == Keys.Tab)
        {
            Form parentForm = FindForm();
            // inner controls get first go
            if (parentForm.SelectNextControl(ActiveControl, bForward, true, true, false))
                return true;
            // pass up to next parent
            // http://support.microsoft.com/?scid=kb%3Ben-us%3B149501&x=11&y=17
            Control parentControl = parentForm.Parent;
            if (parentControl != null)
            {
                Form newParentForm = parentControl.Parent.FindForm();
                if (newParentForm != null)
                {
                    IntPtr nextPtr = GetNextDlgTabItem(newParentForm.Handle, parentControl.Handle, bForward ? 0 : 1);
                    SetFocus(nextPtr);
                }
                // The key is consumed once a parent exists, even when no host form was found.
                return true;
            }
        }
        return base.ProcessDialogKey(keyData);
    }
    #endregion all the functions that shouldn't have to be overridden

    #region Unsubscribe whenever the page is closed.
    /// <summary>
    /// Runs on the finalizer thread and unsubscribes with the stored cookie. Deactivate forces a
    /// collection for this reason.
    /// </summary>
    ~BasePropertyPageForm()
    {
        if (m_PropertySheetHelper != null)
        {
            m_PropertySheetHelper.UnSubscribe(m_EventCookie);

            m_PropertySheetHelper = null;
        }
    }
    #endregion

    #region IRevPropertyChangeNotifySink members

    // This is the default so that the error message isn't thrown
    public virtual void PropertyChanged(string PageName, string PropertyName, object oldValue, object newValue)
    {
    }

    #endregion
}
}
