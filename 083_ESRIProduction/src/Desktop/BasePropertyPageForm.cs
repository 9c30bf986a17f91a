/*
 * Base for property pages embedded inside another window: the form is made a borderless child,
 * tracks a dirty flag and reports modifications to the hosting page site. When a property sheet
 * helper is set, this page subscribes to it for change notifications. The returned cookie is used
 * to unsubscribe on Dispose or finalization. Apply and Initialize throw unless a subclass
 * overrides them. Tab handling moves focus out of the embedded form into the host dialog once the
 * form has no further control to select.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class BasePropertyPageForm : System.Windows.Forms.Form, IPropertyPageForm, IPropertyChangeNotifySink
    {
        #region class members
        protected IPropertySheetHelper m_PropertySheetHelper;
        /// <summary>
        /// Cookie returned by Subscribe; UnSubscribe needs this same value.
        /// </summary>
        protected int m_EventCookie = 0;
        protected bool m_blnInitializing = false;
        protected bool m_blnIsDirty = false;

        /// <summary>
        /// Site told about modifications through PageChanged. It stays null until SetPageSite is
        /// called, and until then SetDirty only sets the flag.
        /// </summary>
        protected IComPropertyPageSite m_ipPageSite = null;
        #endregion class members

        #region class code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #region PInvoke
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SetFocus(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr GetNextDlgTabItem(IntPtr hDlg,
           IntPtr hCtrl, int previous);
        #endregion

        public BasePropertyPageForm()
        {
            // A non-top-level, borderless form can be parented inside the host's page window.
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
                // The subscription is released here as well as in the finalizer; clearing the
                // field afterwards makes the finalizer's null check skip a second UnSubscribe.
                if (m_PropertySheetHelper != null)
                {
                    m_PropertySheetHelper.UnSubscribe(m_EventCookie);
                    m_PropertySheetHelper = null;
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region IPropertyPageForm implementation
        #region Virtual Functions
        public virtual void ShowPage() 
        { 
            this.Show(); 
        }
        /// <summary>
        /// Hides the form.
        /// </summary>
        public void HidePage() 
        { 
            this.Hide(); 
        }
        /// <summary>
        /// Sets a variable to indicate that the form has not been modified.
        /// </summary>
        public void SetClean() 
        { 
            m_blnIsDirty = false; 
        }
        public virtual void Apply(object ipUnknown)
        {
            throw new System.Exception("This function must be overridden");
        }
        /// <summary>
        /// Sets a variable to indicate that the form has been modified.
        /// </summary>
        public void SetDirty()
        {
            // The flag is set before the site is notified, so anything reading IsDirty during
            // PageChanged sees true.
            m_blnIsDirty = true;
            if (null != m_ipPageSite)
            {
                m_ipPageSite.PageChanged();
            }
        }
        public virtual void Initialize(object ipUnknown)
        {
            throw new System.Exception("This function must be overridden");
        }
        /// <summary>
        /// Stores the helper and subscribes this page as its change sink. A null helper just clears
        /// the field without subscribing and leaves the previous cookie in place.
        /// </summary>
        public virtual void SetPropertySheetHelper(IPropertySheetHelper ipHelper)
        {
            m_PropertySheetHelper = ipHelper;

            //Get a 'cast' interface pointer to this (.NET assumes the 'real' GUID is of the 'cast' interface)
            IPropertyChangeNotifySink ipNotify = (System.Object)this as IPropertyChangeNotifySink;

            //Add this instance to the PropertySheetHelper's list of Notification Handlers.
            if ((null != ipNotify) && (null != m_PropertySheetHelper))
            {
                m_EventCookie = m_PropertySheetHelper.Subscribe(this);
            }
        }
        public virtual void SetPageSite(IComPropertyPageSite ipPageSite)
        {
            m_ipPageSite = ipPageSite;
        }
        #endregion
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
        #endregion

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Any modifier state other than Shift alone counts as forward. Shift+Tab moves
            // backward, while plain Tab or Ctrl+Tab moves forward.
            bool forward = ((keyData & Keys.Modifiers) != Keys.Shift);
            if ((keyData & Keys.KeyCode) == Keys.Tab)
            {
                Form topForm = FindForm();
                //Attempt to select next control in current form.
                if (topForm.SelectNextControl(ActiveControl, forward, true, true, false))
                {
                    return true;
                }

                //Can't find a next control in this form - move on within the hosting form.
                System.Windows.Forms.Control parent = topForm.Parent;
                // When the embedded form has a parent window, the search continues in the form
                // that hosts that parent. GetNextDlgTabItem gets 0 for forward and 1 for backward,
                // and focus goes to the window it returns.
                if (parent != null)
                {
                    Form parentForm = parent.Parent.FindForm();
                    if (parentForm != null)
                    {
                        //Get the next-next control in the parent form.
                        IntPtr ptr = GetNextDlgTabItem(parentForm.Handle, parent.Handle, ((forward) ? 0x0 : 0x1));
                        SetFocus(ptr);
                    }
                    // Tab is reported as handled even when no host form is found, so base
                    // processing does not run for it.
                    return true;
                }
            }

            // Non-Tab keys, and Tab on a form with no parent, fall through to the standard dialog
            // key handling.
            return base.ProcessDialogKey(keyData);
        }
        ~BasePropertyPageForm()
        {
            if (m_PropertySheetHelper != null)
            {
                m_PropertySheetHelper.UnSubscribe(m_EventCookie);
                m_PropertySheetHelper = null;
            }
        }
        #region IPropertyChangeNotifySink
        /// <summary>
        /// Empty default for change notifications from the property sheet helper; subclasses
        /// override it to react.
        /// </summary>
        public virtual void PropertyChanged(string PageName, string PropertyName, Object oldValue, Object newValue)
        {
        }
        #endregion
    }
}
