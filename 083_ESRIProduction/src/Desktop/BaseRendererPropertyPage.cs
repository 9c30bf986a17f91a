/*
 * Adapts a renderer-editing form to the ArcGIS COM property page and renderer property page
 * interfaces. Nearly every member delegates to the IRendererPropertyPageForm in m_ipForm or acts
 * on its window handle. Nothing here assigns m_ipForm, m_clsType or m_strTitle, so a derived class
 * has to set them before the page is used. Applies, SetObjects and Apply each look in the object
 * set for an item of type m_clsType and an IGeoFeatureLayer, and hand those to the form. Reg and
 * Unreg add or remove the class from the renderer property page component category during COM
 * registration.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;
using ESRI.Production.Engine;

using ESRI.ArcGIS.ADF;
using CATIDs = ESRI.ArcGIS.ADF.CATIDs;
namespace ESRI.Production.Desktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BaseRendererPropertyPage : IComPropertyPage, IRendererPropertyPage
    {
        #region Class Members
        protected IRendererPropertyPageForm m_ipForm;
        protected string m_strTitle;
        protected Type m_clsType;
        protected ISet m_ipObjects;
        #endregion

        #region Com Registration Functions

        /// <summary>
        /// Any registration exception is caught and discarded, so a failure here does not propagate
        /// out of COM registration.
        /// </summary>
        [System.Runtime.InteropServices.ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            try
            {
                CATIDs.RendererPropertyPages.Register(regKey);
            }
            catch (Exception)
            {
            }
        }

        [System.Runtime.InteropServices.ComUnregisterFunction()]
        public static void Unreg(string regKey)
        {
            try
            {
                CATIDs.RendererPropertyPages.Unregister(regKey);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Renderer Specific Class Members
        protected Guid m_guidRendererCLSID = Guid.Empty;
        protected Guid m_guidRendererPropertyPageCLSID = Guid.Empty;
        protected string m_strDescription = "Unknown Renderer";
        protected string m_strType = "Unknown Type";
        #endregion
        #region Constructors
        public BaseRendererPropertyPage()
        {
        }
        #endregion

        #region IComPropertyPage Members

        #region Functions
        /// <summary>
        /// If the form is not IDisposable, its native window is destroyed by handle instead.
        /// </summary>
        public void Dispose()
        {
            IDisposable disposable = m_ipForm as IDisposable;
            if (null == disposable)
            {
                Engine.WindowHelper.DestroyWindow(m_ipForm.WindowHandle);
            }
            else
            {
                disposable.Dispose();
            }
        }
        #endregion
        #region Properties
        public bool IsPageDirty
        {
            get { return m_ipForm.IsDirty(); }
        }

        public void Cancel()
        {
        }

        public int get_HelpContextID(int controlID)
        {
            return 0;
        }


        /// <summary>
        /// The setter discards its value, so the title always comes from m_strTitle.
        /// </summary>
        public string Title
        {
            get
            {
                return m_strTitle;
            }
            set
            {
            }
        }
        /// <summary>
        /// Measured from the live window, so this reports the form's current size, not a stored
        /// value.
        /// </summary>
        public int Width
        {
            get { return WindowHelper.GetWindowWidth(m_ipForm.WindowHandle); }
        }
        public int Priority
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        /// <summary>
        /// Forwarded to the form so its SetDirty can notify the site.
        /// </summary>
        public IComPropertyPageSite PageSite
        {
            set { m_ipForm.SetPageSite(value); }
        }


        public int Height
        {
            get
            {
                try
                {
                    return Engine.WindowHelper.GetWindowHeight(m_ipForm.WindowHandle);
                }
                catch (Exception eX)
                {
                    throw new Exception(this.GetType().ToString() + " was unable to retrieve the height of its form", eX);
                }
            }
        }
        /// <summary>
        /// Gives the window the child style before showing it, so a host such as the wizard can
        /// embed it.
        /// </summary>
        public void Show()
        {
            Engine.WindowHelper.SetWindowStyle(m_ipForm.WindowHandle, Engine.WindowHelper.WindowStyles.WS_CHILD);
            Engine.WindowHelper.ShowWindow(m_ipForm.WindowHandle);
        }
        public string HelpFile
        {
            get
            {
                return null;
            }
        }
        public void Hide()
        {

            Engine.WindowHelper.HideWindow(m_ipForm.WindowHandle);
        }
        /// <summary>
        /// True only when the set holds both an object of m_clsType and an IGeoFeatureLayer.
        /// </summary>
        public bool Applies(ISet objects)
        {
            if (null != Utilities.Set_FindType(objects, m_clsType))
            {
                if (null != Utilities.Set_FindType(objects, typeof(IGeoFeatureLayer)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Keeps the set for Apply. If the layer's current renderer is already of m_clsType, it is
        /// used in place of the renderer found in the set. The set is expected to contain an
        /// IGeoFeatureLayer, as Applies requires.
        /// </summary>
        public void SetObjects(ESRI.ArcGIS.esriSystem.ISet objects)
        {
            m_ipObjects = objects;
            IFeatureRenderer ipRenderer = Utilities.Set_FindType(m_ipObjects, m_clsType) as IFeatureRenderer;
            IGeoFeatureLayer ipGeoFeatureLayer = Utilities.Set_FindType(m_ipObjects, typeof(IGeoFeatureLayer)) as IGeoFeatureLayer;

            if (Utilities.Object_ImplementsInterfaceType(ipGeoFeatureLayer.Renderer, m_clsType))
            {
                ipRenderer = ipGeoFeatureLayer.Renderer;
            }
            m_ipForm.Initialize(ipRenderer, ipGeoFeatureLayer);

        }
        /// <summary>
        /// Passes the renderer found in the set, not the layer's renderer that SetObjects may have
        /// chosen.
        /// </summary>
        public void Apply()
        {
            IFeatureRenderer ipRenderer = Utilities.Set_FindType(m_ipObjects, m_clsType) as IFeatureRenderer;
            IGeoFeatureLayer ipGeoFeatureLayer = Utilities.Set_FindType(m_ipObjects, typeof(IGeoFeatureLayer)) as IGeoFeatureLayer;

            m_ipForm.Apply(ipRenderer, ipGeoFeatureLayer);
        }
        /// <summary>
        /// Returns the form handle as an int, which the wizard wraps back into an IntPtr.
        /// </summary>
        public int Activate()
        {
            return ((IntPtr)m_ipForm.WindowHandle).ToInt32();
        }

        public void Deactivate()
        {

        }
        #endregion

        #endregion
        #region IRendererPropertyPageForm Members

        public int PreviewImage
        {
            get { return 0; }
        }

        public string Description
        {
            get { return m_strDescription; }
        }

        public bool CanEdit(ESRI.ArcGIS.Carto.IFeatureRenderer obj)
        {
            return true;
        }

        #endregion
        #region IPropertyPage Implementation
        public UID RendererClassID
        {
            get
            {
                //Need to return the GUID CLSID for a valid ESRI renderer class here
                UID uidRet = new UIDClass();
                // Wraps the GUID in braces, the format UID.Value takes.
                uidRet.Value = ("{" + m_guidRendererCLSID.ToString() + "}");
                return uidRet;
            }
        }
        public string Name
        {
            // For example, "Unique Values Property Page" becomes "Unique Values ", with the
            // trailing space kept.
            get { return m_strTitle.Replace("Property Page", ""); }
        }
        public UID ClassID
        {
            get
            {
                UID uidRet = new UIDClass();
                uidRet.Value = ("{" + m_guidRendererPropertyPageCLSID.ToString() + "}");
                return uidRet;
            }
        }
        public string Type
        {
            get { return m_strType; }
        }
        #endregion
    }
}
