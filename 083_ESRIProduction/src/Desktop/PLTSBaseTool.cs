/*
 * Base class for ArcGIS desktop tools that turns an icon into a transparent GDI bitmap handle,
 * exposes that handle through Bitmap, and frees it in the finalizer. All four constructors seed
 * the extension list with "Production Mapping", so a tool is enabled only when OnCreate has stored
 * an IApplication host and at least one listed extension reports enabled through SystemUtilities.
 * Extra alternatives come from the two-argument constructor or AddLicensedExtension. The icon can
 * come from an embedded resource of the derived type's assembly or from a caller-supplied Bitmap.
 */
using System;
using System.Collections.Generic;
using System.Reflection;


using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.CatalogUI;
using System.Runtime.InteropServices;


namespace ESRI.Production.Desktop
{
    /// <summary>
    /// This class has been deprecated. Please use non managed C++ implementation of PLTSBaseTool 
    /// from FrameworkDesktopLib for new implementation
    /// </summary>
    
    [ComVisible(false)]
    [Obsolete("This class is Obsolete.")]
    public class PLTSBaseTool : BaseTool
    {
        private IApplication m_ipApplication;
        /// <summary>
        /// GDI handle made from m_bitmap; zero means no icon. It is released only by the finalizer.
        /// </summary>
        private System.IntPtr m_hBitmap = new System.IntPtr(0);


        /// <summary>
        /// Never empty once constructed, because every constructor adds "Production Mapping" first.
        /// </summary>
        private List<string> m_lstExtensions = new List<string>();

        public PLTSBaseTool()
        {
            m_lstExtensions.Add("Production Mapping");
        }

        public PLTSBaseTool(string IconResourceName)
        {
            m_lstExtensions.Add("Production Mapping");
            // This constructor has no try/catch. An unknown resource name gives a null stream, and
            // the resulting exception from the Bitmap constructor reaches the caller.
            if (m_bitmap == null && "" != IconResourceName)
            {
                m_bitmap = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream(IconResourceName));

                if (!(null == m_bitmap))
                {
                    // The colour of the top-left pixel becomes transparent wherever it appears.
                    // For example, a magenta corner makes every magenta pixel see-through.
                    this.m_bitmap.MakeTransparent(m_bitmap.GetPixel(0, 0));
                    // GetHbitmap creates a new GDI object that must be deleted separately from the
                    // managed Bitmap; the finalizer does that.
                    this.m_hBitmap = this.m_bitmap.GetHbitmap();
                }
            }
        }

        public PLTSBaseTool(string IconResourceName, string strExtensionNameOrCLSID)
        {
            m_lstExtensions.Add("Production Mapping");

            try
            {
                // Only a non-null, non-empty value is added, as an alternative to "Production
                // Mapping".
                if (null != strExtensionNameOrCLSID && strExtensionNameOrCLSID.Length > 0)
                {
                    m_lstExtensions.Add(strExtensionNameOrCLSID);
                }

                if (m_bitmap == null && "" != IconResourceName)
                {
                    m_bitmap = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream(IconResourceName));

                    if (!(null == m_bitmap))
                    {
                        this.m_bitmap.MakeTransparent(m_bitmap.GetPixel(0, 0));
                        this.m_hBitmap = this.m_bitmap.GetHbitmap();
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors are reported and swallowed, so a bad resource leaves the tool without an
                // icon while its extension list is already filled.
                ExceptionHandler.HandleException("PLTS Framework Desktop", exc);
            }
        }

        /// <summary>
        /// The caller's Bitmap is stored as is and made transparent in place, so the caller's
        /// object changes. A null bitmap leaves the tool with no icon and a zero handle.
        /// </summary>
        public PLTSBaseTool(System.Drawing.Bitmap objBitmap)
        {
            m_lstExtensions.Add("Production Mapping");
            try
            {
                m_bitmap = objBitmap;

                if (!(null == m_bitmap))
                {
                    this.m_bitmap.MakeTransparent(m_bitmap.GetPixel(0, 0));
                    this.m_hBitmap = this.m_bitmap.GetHbitmap();
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException("PLTS Framework Desktop", exc);
            }
        }

        /// <summary>
        /// Runs only when the garbage collector finalizes the tool, so the GDI handle lives until
        /// then.
        /// </summary>
        ~PLTSBaseTool()
        {
            if (m_hBitmap.ToInt32() != 0)
            {
                Win32Helper.DeleteObject(m_hBitmap);
            }
        }

        protected void AddLicensedExtension(string strCSLIDorName)
        {
            try
            {
                m_lstExtensions.Add(strCSLIDorName);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Name, ex);
                throw (ex);
            }
        }

        protected IApplication Application
        {
            get { return m_ipApplication; }
        }

        protected bool IsArcMap
        {
            get { return (m_ipApplication is IMxApplication); }
        }

        protected bool IsArcCatalog
        {
            get { return (m_ipApplication is IGxApplication); }
        }

        public override bool Enabled
        {
            get
            {
                // Starts from the base class's state and also requires a host from OnCreate.
                bool bEB = base.Enabled && null != m_ipApplication;
                try
                {
                    if (bEB)
                    {
                        if (m_lstExtensions.Count > 0)
                        {
                            // Because the list always holds "Production Mapping", the tool is
                            // disabled unless some listed extension is enabled. For example, with
                            // {"Production Mapping", X}, only X enabled still gives true.
                            bEB = false;
                            for (int iCount = 0; iCount < m_lstExtensions.Count; iCount++)
                            {
                                if(SystemUtilities.ExtensionManager_IsExtensionEnabled(
                                    m_ipApplication as IExtensionManager,
                                    m_lstExtensions[iCount]))
                                {
                                    bEB = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch
                { 
                    // A failure while querying extensions disables the tool instead of throwing
                    // out of the getter.
                    bEB = false;
                }
                return bEB;
            }
        }

        public override int Bitmap
        {
            // Both the C# code representation and the database representation are 32 bit
            // However C# expects the bitmap to be of type IntPtr (64 bit) in the Win 64 arch.
            // Hence we have both the IntPtr for m_hBitmap and the return int for Bitmap
            get
            {
                int nRetVal = 0;
                try
                {
                    if (System.IntPtr.Zero != m_hBitmap)
                    {
                        // A handle that does not fit in 32 bits makes ToInt32 throw; the handler
                        // reports it and 0 is returned.
                        nRetVal = m_hBitmap.ToInt32();
                    }
                }
                catch (Exception exc)
                {
                    ExceptionHandler.HandleException("PLTS Framework Desktop", exc);
                }
                finally
                {
                }
                return nRetVal;
            }
        }

        public override void OnCreate(object hook)
        {
            try
            {
                if (null != hook)
                {
                    // A hook that is not an IApplication yields null, which keeps Enabled false.
                    m_ipApplication = hook as IApplication;
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException("PLTS Framework Desktop", exc);
            }
            finally
            {
            }
        }
    }
}
