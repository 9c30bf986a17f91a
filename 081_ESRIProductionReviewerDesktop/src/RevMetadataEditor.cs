/*
 * Hosts a metadata editor form behind the IRevMetadataEditorDialog interface. Initialize passes a
 * review table row and the application reference to the form. ShowDialog shows the form modally
 * over the window identified by the given handle, and DisposeForm releases it once. The form is
 * created with this object, so Initialize and ShowDialog must run before DisposeForm, which sets
 * the field to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Production.Reviewer.Desktop.CheckPropertyPages;


namespace ESRI.Production.Reviewer.Desktop
{
	/// <summary>
	/// Summary description for RevMetadataEditor.
	/// </summary>
    [Guid("82B62FB9-B4A1-43ba-B9A0-E63D39D110F4")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevMetadataEditor : IRevMetadataEditorDialog   
    {
        private RevMetadataEditorForm m_ipForm = new RevMetadataEditorForm();

        private ESRI.ArcGIS.Framework.AppRef m_ipApp = null;
        /// <summary>
        /// Guards DisposeForm so the form is disposed at most once, whether called directly or by
        /// the finalizer.
        /// </summary>
        private bool m_bFormDisposed = false;

        public RevMetadataEditor()
        {
        }
        ~RevMetadataEditor()
        {
            DisposeForm();
            m_ipApp = null;
        }

        #region IRevMetadataEditorDialog Members

        public void ShowDialog(ESRI.ArcGIS.Framework.AppRef ipApp, int HWND)
        {
            m_ipApp = ipApp;

            // The raw handle is wrapped so the host window becomes the dialog's owner.
            System.Windows.Forms.Win32Window winwnd = new Win32Window((System.Int32)HWND);
            m_ipForm.ShowDialog(winwnd);
        }

        public bool Initialize(ESRI.Production.Engine.IRevTableRow ipRevTableRow, ESRI.ArcGIS.Framework.AppRef ipApp)
        {
            m_ipApp = ipApp;
            return m_ipForm.Initialize(m_ipApp, ipRevTableRow);            
        }

        public void DisposeForm()
        {
            if (!m_bFormDisposed)
            {
                m_bFormDisposed = true;
                if (m_ipForm != null)
                {
                    m_ipForm.Dispose();
                    m_ipForm = null;
                }
            }      
        }
        #endregion

    }


}
