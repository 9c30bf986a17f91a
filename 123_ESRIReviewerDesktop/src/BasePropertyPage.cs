using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Engine;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Desktop
{
       
/// <summary>
/// Hosts an IRevPropertyPageForm inside a property sheet. A derived class must set m_strTitle,
/// m_clsType and m_ipForm before the sheet calls SetObjects or Activate, because almost every
/// member reads m_ipForm without a null check.
/// </summary>
[ComVisible(false)]
[Obsolete("Base Property Page in Dot Net is being depreciated, please use the C++ Base Property Page", false)]
public class BasePropertyPage : IComPropertyPage, IRevBasePropertyPage, System.IDisposable
{
    protected string                    m_strTitle;
    /// <summary>
    /// Picks the matching objects out of the set passed to SetObjects, Apply and Applies.
    /// </summary>
    protected Type                      m_clsType;
    protected ISet                      m_ipObjects;
    protected IRevPropertySheetHelper   m_ipPropertySheetHelper;
    protected IRevPropertyPageForm      m_ipForm = null;

    public BasePropertyPage()
    {
    }

    ~BasePropertyPage()
    {
        Dispose(false);
    }

    #region IComPropertyPage members

    /// <summary>
    /// Reads the form's flag, which SetDirty sets and SetClean clears.
    /// </summary>
    public bool IsPageDirty
    {
        get { return m_ipForm.IsDirty(); }
    }
    public void  Cancel()
    {
        //  Nothing to do right now.
        //  CodeCop:Object disposed brought up.  Not implementing
    }

    public int get_HelpContextID(int controlID)
    {
        return 0;
    }
    public string Title
    {
        get
        {
            return m_strTitle;
        }
        set
        {
            //Nothing to do, m_strTitle is set in initialize
        }
    }

    /// <summary>
    /// Only the first object of m_clsType initializes the form. The helper is handed over first so
    /// the form can subscribe before Initialize runs. SetClean comes last so values loaded by
    /// Initialize do not mark the page dirty. Any exception here is swallowed.
    /// </summary>
    public virtual void SetObjects(ISet objects)
    {
        try
        {
            m_ipObjects = objects;
            //  The Object populated set may contain more than one Object.  This pages 
            //  only cares about one of them.
            object ipRevObject = Utilities.Set_FindType(m_ipObjects, m_clsType);
            m_ipForm.SetRevPropertySheetHelper(m_ipPropertySheetHelper);
            m_ipForm.Initialize(ipRevObject);
            m_ipForm.SetClean();
        }
        catch (System.Exception)
        {
            //  Nothing to do right now.
            //  CodeCop:Exception caught, do not rethrow.  Not implementing
        }
    }

    public int Width
    {
        get
        {
            return RevWindowHelper.GetWindowWidth(new System.IntPtr(m_ipForm.WindowHandle));
        }
    }
    protected int m_iPriority = -1;
    public int Priority
    {
        set
        {
            m_iPriority = value;
        }
        get
        {
            return m_iPriority;
        }
    }

    public virtual void Apply()
    {
        try
        {
            // Unlike SetObjects, every object of m_clsType in the set receives the form's
            // settings. A null set means nothing matched, and nothing is applied.
            ISet ipRevObjectSet = Utilities.Set_FindTypes(m_ipObjects, m_clsType);
            if (ipRevObjectSet == null)
                return;
            //  The Object populated set may contain more than one Object of this Type.
            //  Be sure to apply the settings to all of them.
            ipRevObjectSet.Reset();
            object ipRevObject = ipRevObjectSet.Next();
            while(ipRevObject != null)
            {
                m_ipForm.Apply(ipRevObject);
                ipRevObject = ipRevObjectSet.Next();
            }
        }
        catch (System.Runtime.InteropServices.COMException)
        {
            // A COMException is passed on to the sheet, so the changes are not taken as saved.
            throw;
        }
        catch (System.Exception)
        {
            //  Any other failure is passed on to the sheet as well.
            throw;
        }
    }

    private IComPropertyPageSite m_ipSite = null;
    public IComPropertyPageSite PageSite
    {
        set
        {
            m_ipSite = value;
            m_ipForm.SetPageSite(value);
        }
    }

    /// <summary>
    /// A managed form is disposed and any other form has its window destroyed. The form reference
    /// is then dropped. The page site's COM reference is released. The forced collection and the
    /// wait let finalizers of released objects, such as the form's unsubscribe, run before this
    /// returns.
    /// </summary>
    public virtual void Deactivate()
    {
        System.IDisposable ipD = m_ipForm as System.IDisposable;
        if (ipD == null)
            RevWindowHelper.DestroyWindow(new System.IntPtr(m_ipForm.WindowHandle));
        else ipD.Dispose();

        m_ipForm = null;

        // Release the PageSite
        if (m_ipSite != null)
        {
            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ipSite) == true)
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipSite);
        }
        //Make sure that all the memory for this page is released.
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
    }

    public int Height
    {
        get
        {
            try
            {
                return RevWindowHelper.GetWindowHeight(new System.IntPtr(m_ipForm.WindowHandle));
            }
            catch (Exception e)
            {
                throw new Exception(this.GetType().ToString() + " was unable to retrieve the height of its form", e);
            }
        }
    }

    public void Show()
    {
        // A Windows Forms form is shown through WinForms so that its Visible state stays in step.
        // Any other form is shown through its raw handle.
        if (m_ipForm is System.Windows.Forms.Form)
        {
            (m_ipForm as System.Windows.Forms.Form).Show();
            (m_ipForm as System.Windows.Forms.Form).Refresh();
        }
        else
        {
            RevWindowHelper.ShowWindow(new System.IntPtr(m_ipForm.WindowHandle));
        }
    }

    public string HelpFile
    {
        get
        {
            return null;
        }
    }

    public virtual int Activate()
    {
        try
        {
            // The window must become WS_CHILD before its handle goes to the sheet that embeds it.
            // On failure 0 is returned, so the sheet receives no window.
            RevWindowHelper.SetWindowStyle(new System.IntPtr(m_ipForm.WindowHandle), RevWindowHelper.WindowStyles.WS_CHILD);   
            return m_ipForm.WindowHandle;
        }
        catch (System.Exception)
        {
            //  Nothing to do right now.
            //  CodeCop:Exception caught, do not rethrow.  Not implementing
            return 0;   
        }
    }

    public void Hide()
    {
        if (m_ipForm is System.Windows.Forms.Form)
        {
            (m_ipForm as System.Windows.Forms.Form).Hide();
        }
        else
        {
            RevWindowHelper.HideWindow(new System.IntPtr(m_ipForm.WindowHandle));
        }
    }

    public virtual bool Applies(ISet objects)
    {
        try
        {
            // True when at least one object of m_clsType is in the set. A lookup failure is
            // wrapped and thrown instead of being read as false.
            if (Utilities.Set_FindType(objects, m_clsType) != null)
                return true;
            else
                return false;
        }
        catch (System.Exception e)
        {
            throw new System.Exception("Unable to test applies", e);
        }
    }
    #endregion
    private bool m_blnDisposed = false;

     public void SetRevPropertySheetHelper(IRevPropertySheetHelper ipPropertySheetHelper)
     {
         m_ipPropertySheetHelper = ipPropertySheetHelper;
     }

    #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool blnDisposing)
        {
            // The flag is set on the finalizer path too, so a later Dispose does nothing. That
            // path touches no managed objects.
            if (m_blnDisposed == false)                                // Check to see if Dispose has already been called.
            {
                //  If blnDisposing equals true, dispose of all managed and 
                //  unmanaged resources.
                if (blnDisposing)
                {
                    // Dispose managed resources.
                    System.IDisposable ipD = m_ipForm as System.IDisposable;
                    if (ipD == null && m_ipForm != null)
                        RevWindowHelper.DestroyWindow(new System.IntPtr(m_ipForm.WindowHandle));
                    else if (ipD != null) ipD.Dispose();
                    m_ipObjects = null;
                    m_ipForm = null;
                }
            }
            m_blnDisposed = true;
        }
        #endregion
    }
}
