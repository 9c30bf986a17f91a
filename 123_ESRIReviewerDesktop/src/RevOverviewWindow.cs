/*
 * Defines a dockable window for the desktop application that hosts a RevOverviewWindowDialog form.
 * The registration functions add the class to the dockable-window category, or remove it, when the
 * assembly is registered or unregistered for COM. OnCreate takes the application from the hook,
 * creates the form if none exists and initializes it, and ChildHWND then hands the form's handle
 * to the host. OnDestroy and the finalizer both go through DisposeForm, which disposes the form
 * only once.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF.CATIDs;
using System.Resources;
using System.Reflection;
using System;

namespace ESRI.Reviewer.Desktop
{
    [Guid("fa474825-3935-4bff-96ef-1a30afd7c8ca")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevOverviewWindow : IDockableWindowDef
    {
        private string m_sName;
        private string m_sText;

        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            MxDockableWindows.Register(regKey);
        }
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            MxDockableWindows.Unregister(regKey);
        }       

        private RevOverviewWindowDialog m_ipForm = null;
        private IApplication m_ipApp = null;

        private bool m_bFormNull = false;

        public RevOverviewWindow()
        {
            // The caption is looked up under OverviewWinTitle in this assembly's resource table,
            // so it follows the current UI culture.
            ResourceManager response = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
            m_sName = "Reviewer Overview Window";
            m_sText = response.GetString("OverviewWinTitle");
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~RevOverviewWindow()
        {
            this.DisposeForm();
            m_ipApp = null;
        }

        public int ChildHWND
        {
            get
            {
                // Checked before the form is touched, because DisposeForm sets the form reference
                // to null; the COMException reports the failure to the host as a COM error.
                if (m_bFormNull)
                {
                    throw new COMException("Form has been disposed");
                }
                return m_ipForm.Handle.ToInt32();
            }
        }

        public void OnCreate(object hook)
        {
            this.m_ipApp = hook as IApplication;
           
            // A repeated OnCreate reuses the existing form but still initializes it again with the
            // new application, which is null if the hook is not an IApplication.
            if (m_ipForm == null)
            {
                m_ipForm = new RevOverviewWindowDialog();                
            }

            m_ipForm.Initialize(m_ipApp);
        }

        public void OnDestroy()
        {
            DisposeForm();
        }

        public string Caption
        {
            get
            {               
                return m_sText;
            }
        }

        public string Name
        {
            get
            {
                return "Browse Features";
            }
        }

        public object UserData
        {
            get
            {
                object ipObj = this;
                return ipObj;
            }
        }

        /// <summary>
        /// Disposes the form
        /// </summary>
        private void DisposeForm()
        {
            // The flag makes disposal happen once, whether OnDestroy or the finalizer comes first,
            // and it is set even when no form was ever created.
            if (!m_bFormNull)
            {
                m_bFormNull = true;
                if (m_ipForm != null)
                {
                    m_ipForm.Dispose();
                    m_ipForm = null;
                }
            }
        }
    }
}
