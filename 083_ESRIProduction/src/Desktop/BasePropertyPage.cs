using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF.CATIDs;
using System.Windows.Forms;
using ESRI.ArcGIS.SystemUI;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Production Solution Base Class for creating a custom property page that can be attached to an ObjectClass property sheet in the Production Engine.
    /// </summary>    
    /// <remarks>
    /// <para>
    /// <c>Deprecated 10.3</c> Base Property Page in Dot Net is being depreciated, please use the C++ Base Property Page
    /// </para>
    /// </remarks>
    [ComVisible(false), Obsolete("Base Property Page in Dot Net is being depreciated, please use the C++ Base Property Page",false)]
    public class BasePropertyPage: IComPropertyPage, IBasePropertyPage, IDisposable
    {
        /// <summary>
        /// COM error code raised when the user is not the database owner
        /// </summary>
        private const int FDO_E_NOT_DBOWNER = -2147217144;

        /// <summary>
        /// Title
        /// </summary>
        protected string m_strTitle;        
        /// <summary>
        /// Class - Feature Class, Table, SpatialReference, Geodatabase etc.
        /// </summary>
        protected Type m_clsType;
        /// <summary>
        /// Set of Selected objects
        /// </summary>
        protected ISet m_ipObjects;
        /// <summary>
        /// Interface Property Sheet Helper
        /// </summary>
        protected IPropertySheetHelper m_ipPropertySheetHelper;
        /// <summary>
        /// Form for your Dialog
        /// </summary>
        protected IPropertyPageForm m_ipForm = null;

        /// <summary>
        /// Derived classes must assign m_ipForm, m_clsType and m_strTitle. Almost every member
        /// dereferences m_ipForm without a null check.
        /// </summary>
        public BasePropertyPage()
        {
        }

        ~BasePropertyPage()
        {
            // On the finalizer path Dispose(false) leaves the form untouched, so only the disposed
            // flag is set.
            Dispose(false);
        }

        /// <summary>
        /// Checks the Form if it is dirty
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        public bool IsPageDirty
        {
            get
            {
                // Throws if m_ipForm is null, for example after Deactivate or Dispose.
                return m_ipForm.IsDirty();
            }
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        public void Cancel()
        {
        }

        /// <summary>
        /// Get the HelpContextID of the form
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        /// <param name="controlID">a <see cref="System.Int32"/> as the control ID</param>
        /// <returns>Always returns 0</returns>
        public int get_HelpContextID(int controlID)
        {
            return 0;
        }

        /// <summary>
        /// Title
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        public string Title
        {
            get
            {
                return m_strTitle;
            }
            // The setter ignores the value, so the title always comes from m_strTitle.
            set
            {
            }
        }

        /// <summary>
        /// Sets the Objects. Initialize the form with the object
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        /// <param name="objects">Set of objects</param>
        public virtual void SetObjects(ISet objects)
        {
            try
            {
                m_ipObjects = objects;

                // Only the first object of type m_clsType initializes the form. If none matches,
                // the form is initialized with null.
                System.Object ipObject = Utilities.Set_FindType(m_ipObjects, m_clsType);

                // initialize the form
                m_ipForm.SetPropertySheetHelper(m_ipPropertySheetHelper);
                // The helper is handed over before Initialize. SetClean runs last, so the values
                // loaded by Initialize leave IsPageDirty false.
                m_ipForm.Initialize(ipObject);
                m_ipForm.SetClean();
            }
            catch (Exception exp)
            {
                // Errors are reported through the handler rather than thrown back to the property
                // sheet.
                PLTSExceptionHandler.HandleException(exp);
            }
        }

        /// <summary>
        /// Gets the width of the form
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        public int Width
        {
            get
            {
                // Width and Height are read from the native window, so they work the same for
                // managed and unmanaged forms.
                return WindowHelper.GetWindowWidth(new IntPtr(m_ipForm.WindowHandle));
            }
        }

        /// <summary>
        /// Sets the priority of the Form
        /// </summary>
        /// <remarks>
        ///  <para>
        /// Scripts should not use this method
        /// </para>
        /// </remarks>
        public int Priority
        {
            get
            {
                // This is -1 until the host or a derived class assigns a priority.
                return m_iPriority;
            }
            set
            {
                m_iPriority = value;
            }
        }

        /// <summary>
        /// Apply the interface items to the object
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        public virtual void Apply()
        {
            try
            {
                // iterate thru and apply changes to each appllicaple object
                ESRI.ArcGIS.esriSystem.ISet ipSet = Utilities.Set_FindTypes(m_ipObjects, m_clsType);
                // Unlike SetObjects, every object of the page's type receives the edits. A null
                // set means nothing applies.
                if (ipSet == null) return;                
                // The set is rewound before iterating. Next returns null after the last element,
                // which ends the loop.
                ipSet.Reset();
                
                System.Object o = ipSet.Next();
                while (o != null)
                {
                    m_ipForm.Apply(o);
                    o = ipSet.Next();
                }
            }
            // trap for ODS Errors Only
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // Every COMException is caught here whatever its error code. The not-database-owner
                // error is rethrown to the caller, while all others go to the handler.
                if (ex.ErrorCode == FDO_E_NOT_DBOWNER)
                {
                    throw;
                }
                PLTSExceptionHandler.HandleException(ex);
            }            
            catch (System.Exception ex)
            {
                // do not swallow ProductionSolutionInternalDesktop.ProductionNotDatabaseOwnerError;
                if (ex.Message == ProductionSolutionInternalDesktop.ProductionNotDatabaseOwnerError)
                {
                    // The not-database-owner error is rethrown to the caller, while all other
                    // exceptions go to the handler.
                    throw ex;
                }
                else
                {
                    PLTSExceptionHandler.HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Sets the Page Site
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        public ESRI.ArcGIS.Framework.IComPropertyPageSite PageSite
        {
            set
            {
                m_ipSite = value;
                // The site is kept so that Deactivate can release it, and it is also forwarded to
                // the form.
                m_ipForm.SetPageSite(value);
            }
        }

        /// <summary>
        /// Release memory 
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        public virtual void Deactivate()
        {
            // A form implementing IDisposable is disposed. Any other form is treated as a raw
            // window and destroyed by its handle.
            IDisposable l_ipDisposable = m_ipForm as IDisposable;
            if (l_ipDisposable == null)
            {
                WindowHelper.DestroyWindow(new IntPtr(m_ipForm.WindowHandle));
            }
            else
            {
                l_ipDisposable.Dispose();
            }

            // After this the page cannot be shown, sized or applied again, because every member
            // using m_ipForm would throw NullReferenceException.
            m_ipForm = null;

            if (m_ipSite != null)           
            {
                // Only a runtime callable wrapper can be released; a managed site object is left
                // alone.
                if (Marshal.IsComObject(m_ipSite))
                {
                    Marshal.ReleaseComObject(m_ipSite);
                }

            }
            // Forces a collection and waits for finalizers, so the objects dropped above are
            // finalized now rather than at an arbitrary later time.
            GC.Collect();
            GC.WaitForPendingFinalizers();           
        }

        /// <summary>
        /// Gets the height of the form
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        public int Height
        {
            get
            {
                try
                {
                    return WindowHelper.GetWindowHeight(new IntPtr(m_ipForm.WindowHandle));
                }
                catch(Exception ex)
                {
                    // The failure is wrapped with the concrete page type name, to show which page
                    // could not be measured.
                    throw new Exception(GetType().ToString() + " was unable to retrieve the height of its form",ex);
                }
            }
        }

        /// <summary>
        /// Shows the form
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        public void Show()
        {
            // if form is managed just call the "Show"
            if ((m_ipForm as Form) != null)
            {
                ((Form)m_ipForm).Show();               
                ((Form)m_ipForm).Refresh();  
            }
            else
            {
                // A form that is not a Windows Forms Form is shown through its native window
                // handle.
                WindowHelper.ShowWindow((new IntPtr(m_ipForm.WindowHandle)));
            }
        }

        /// <summary>
        /// Gets the Help File Path
        /// </summary>
        /// <remarks>
        /// Always returns null
        /// </remarks>
        public string HelpFile
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Activate the property page
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        /// <returns>The window handle of the form, or 0 on failure</returns>
        public virtual int Activate()
        {
            try
            {
                // WS_CHILD lets the property sheet embed the form inside its own window. The
                // returned handle identifies that window to the host.
                WindowHelper.SetWindowStyle(new IntPtr(m_ipForm.WindowHandle), WindowHelper.WindowStyles.WS_CHILD);
                return m_ipForm.WindowHandle;
            }
            catch ( Exception ex)
            {
                PLTSExceptionHandler.HandleException(ex);
                // Zero tells the caller that no window is available.
                return 0;
            }
        }

        /// <summary>
        /// Hides the form
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        public void Hide()
        {
            if ((m_ipForm as Form) != null)
            {
                ((Form)m_ipForm).Hide();                
            }
            else
            {
                WindowHelper.HideWindow((new IntPtr(m_ipForm.WindowHandle)));                                
            }
        }

        /// <summary>
        /// Tests if object selected applies with the form
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        /// <param name="objects">Set of object</param>
        /// <returns>Boolean. True if it applies</returns>
        public virtual bool Applies(ISet objects)
        {
            try
            {
                // The page applies when at least one object in the set is of type m_clsType.
                if (Utilities.Set_FindType(objects, m_clsType) != null)
                {
                    return true; // Apply to this property page
                }
                else
                {
                    return false; // Do not apply to this property page
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to test applies", ex);
            }
        }

        /// <summary>
        /// Sets the Property Sheet Helper
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        /// <param name="ipPropertySheetHelper">The property sheet helper</param>
        public void SetPropertySheetHelper(IPropertySheetHelper ipPropertySheetHelper)
        {
            m_ipPropertySheetHelper = ipPropertySheetHelper;
        }

        #region IDisposable Members

        private bool m_blnDisposed = false;

        /// <summary>
        /// Fire of the method Dispose(bool blnDisposing) to release memory
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            // Dispose has already released the form, so the finalizer does not need to run.
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Release memory 
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        protected virtual void Dispose(bool blnDisposing)
        {
            // Repeated calls do nothing once m_blnDisposed is set.
            if (!m_blnDisposed)
            {
                if (blnDisposing)
                {
                    if (m_ipForm != null)
                    {
                        IDisposable l_ipDisposable = m_ipForm as IDisposable;
                        if (l_ipDisposable == null)
                        {
                            // This follows the same rule as Deactivate: a disposable form is
                            // disposed, otherwise its window is destroyed.
                            WindowHelper.DestroyWindow(new IntPtr(m_ipForm.WindowHandle));
                        }
                        else
                        {
                            l_ipDisposable.Dispose();
                        }
                    }
                    m_ipObjects = null;
                    m_ipForm = null;

                }
            }
            m_blnDisposed = true;
        }
        #endregion

        /// <summary>
        /// To support Production PropertyPages
        /// Holds the Site that refers the PropertySheet
        /// </summary>
        /// <remarks>
        /// Scripts should not use this method
        /// </remarks>
        private ESRI.ArcGIS.Framework.IComPropertyPageSite m_ipSite = null;

        /// <summary>
        /// Number of the Property Page
        /// </summary>
        protected int m_iPriority = -1;
    }
}
