/*
 * Keeps the ArcMap contents view named "Product Library" visible only while the Production Mapping
 * or Data Reviewer extension is enabled. SetUp looks up both extensions through the extension
 * manager and finds the matching contents view. OnElapsed compares the extension states with the
 * view's current visibility and flips it when they disagree. All state is static and shared, so
 * OnElapsed relies on SetUp having filled the fields first. The static constructor creates a 500
 * ms timer that StopChecking halts, and exceptions are passed to ExceptionHandler rather than
 * propagated.
 */
using System;
using System.Timers;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ArcMapUI;


namespace ESRI.PLTS.Framework.CDB.PN
{
    [Guid("FECC4AC5-7FDE-3019-9193-200927F4D845")]
    public class PNEnableChecker
    {

        #region Public Methods

        public static void StartChecking()
        {
        }

        public static void StopChecking()
        {
            try
            {
                // If creating the timer failed in the static constructor, the field is still null
                // here, and the resulting exception is handled below.
                m_oTimer.Stop();
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(typeof(PNEnableChecker).Namespace, exception);
            }
        }

        #endregion

        #region Private methods

        static PNEnableChecker()
        {
            try
            {
                // The interval is in milliseconds, so this is a half-second period; a new
                // System.Timers.Timer stays stopped until it is started.
                m_oTimer = new Timer(500);
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(typeof(PNEnableChecker).Namespace, exception);
            }
        }

        private static void OnElapsed(object source, ElapsedEventArgs e)
        {
            try
            {
                // Either extension being enabled is enough, so Production Mapping disabled with
                // Data Reviewer enabled still gives true.
                bool bShouldEnabled
                    = ((esriExtensionState.esriESEnabled == m_ipFoundationToolsExtension.State)
                        || (esriExtensionState.esriESEnabled == m_ipReViewerExtension.State));

                // This field stays null when SetUp found no view with the expected name, leaving
                // nothing to toggle.
                if (m_ipPNContentsView == null)
                {
                    return;
                }
                // The visibility is read back from the view on each call, so a change made
                // elsewhere is noticed rather than hidden by a cached value.
                m_bEnabled = m_ipPNContentsView.Visible;
                // Assigning only when the states differ avoids rewriting Visible on every tick.
                if (bShouldEnabled != m_bEnabled)
                {
                    m_ipPNContentsView.Visible = bShouldEnabled;
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(typeof(PNEnableChecker).Namespace, exception);
            }
        }

        private static void SetUp()
        {
            try
            {
                m_bEnabled = false;

                m_ipExtManager = DotNetArcApplicationProperties.ExtensionManager;
                // FindExtension looks the extension up by its name, and the "as" cast yields null
                // if the result is not an IExtensionConfig.
                m_ipFoundationToolsExtension
                    = m_ipExtManager.FindExtension("Production Mapping") as IExtensionConfig;
                m_ipReViewerExtension
                    = m_ipExtManager.FindExtension("Data Reviewer") as IExtensionConfig;

                IContentsView ipContentsView = null;
                // The extension manager object is cast to IApplication to reach the open document.
                IApplication ipApplication = m_ipExtManager as IApplication;
                m_ipMxDocument = ipApplication.Document as IMxDocument;
                // The loop does not stop at the first match, so if several views share the name,
                // the last one wins.
                for (int i = 0; i < m_ipMxDocument.ContentsViewCount; i++)
                {
                    ipContentsView = m_ipMxDocument.get_ContentsView(i);
                    // Both names are upper-cased, so the match ignores case.
                    if ((ipContentsView != null) && (c_strPNName.ToUpper() == ipContentsView.Name.ToUpper()))
                    {
                        m_ipPNContentsView = ipContentsView;
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(typeof(PNEnableChecker).Namespace, exception);
            }
        }

        #endregion

        #region Private
        // members
        private const string c_strPNName = "Product Library";

        private static Timer m_oTimer;
        private static IExtensionManager m_ipExtManager;
        private static IExtensionConfig m_ipFoundationToolsExtension;
        private static IExtensionConfig m_ipReViewerExtension;
        private static bool m_bEnabled;
        private static IContentsView m_ipPNContentsView;
        private static IMxDocument m_ipMxDocument;
        #endregion

    }
}
