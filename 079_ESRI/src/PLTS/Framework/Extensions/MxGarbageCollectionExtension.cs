/*
 * Provides a desktop extension whose shutdown clears the shared ArcApplication.Application
 * reference and forces a full garbage collection. It then waits for pending finalizers, so
 * finalizers of released wrappers run before Shutdown returns. Startup only logs and keeps the
 * application passed in. DisposeCommands uses that reference: it finds a command bar by GUID in
 * the document and disposes each command on it that implements IDisposable.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework; 
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace ESRI.PLTS.Framework.Extensions
{	
	/// <summary>
	/// Summary description for MxGarbageCollectionExtension.
	/// </summary>
	[Guid("FFFFFFFF-918C-4e14-8324-5D5DD1763650")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MxGarbageCollectionExtension : IExtension
    {
        #region Class members

        /// <summary>
        /// Set in Startup; it stays null if the initialization data is not an IApplication, and
        /// DisposeCommands' catch then handles the failed lookup.
        /// </summary>
        private IApplication m_ipApp;

        #endregion Class members
        #region Constructor
        public MxGarbageCollectionExtension()
        {

        }
        #endregion Constructor

        #region IExtension Implementation
        
        public string Name
        {
            get { return "Garabage Collection Extension"; }
        }

        public void Shutdown()
        {
            try
            {
                ExceptionHandler.WriteMessage("Production Framework", "Begin shutdown MxGarbageCollectionExtension");
                // The static reference is cleared first, so objects reachable only through it can
                // be reclaimed by the collection below.
                ESRI.Production.Desktop.ArcApplication.Application = null;
                System.GC.Collect();
                // Blocks until the finalizers queued by the collection have run.
                System.GC.WaitForPendingFinalizers();

                ExceptionHandler.WriteMessage("Production Framework", "End shutdown MxGarbageCollectionExtension");
            }
            catch (Exception exc)
            {
                // Errors are only logged, so the host's shutdown continues.
                ExceptionHandler.HandleException(typeof(MxGarbageCollectionExtension).ToString(), exc);
            }
        }

        public void Startup(ref object initializationData)
        {
            ExceptionHandler.WriteMessage("Production Framework", "Begin startup MxGarbageCollectionExtension");
            m_ipApp = initializationData as IApplication;

            ExceptionHandler.WriteMessage("Production Framework", "End startup MxGarbageCollectionExtension");
        }

        #endregion IExtension Implementation

        /// <summary>
        /// A bar that cannot be found yields null, and nothing is disposed.
        /// </summary>
        private void DisposeCommands(Guid guidCommandBarID)
        {
            try
            {
                ICommandBar ipCommandBar = m_ipApp.Document.CommandBars.Find(guidCommandBarID, false, true) as ICommandBar;

                ESRI.ArcGIS.esriSystem.IUID pUID = new UIDClass();
                pUID.Value = "{" + guidCommandBarID.ToString() + "}";
                
                if (ipCommandBar != null)
                {
                    // Each item's command is tested for IDisposable; commands without it are left
                    // alone.
                    for (int i = 0; i < ipCommandBar.Count; i++)
                    {
                        ESRI.ArcGIS.Framework.ICommandItem cmd = ipCommandBar[i];
                        System.IDisposable obj = cmd.Command as System.IDisposable;
                        if (obj != null)
                        {
                            obj.Dispose();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(typeof(MxGarbageCollectionExtension).ToString(), exc);
            }
        }
    }
}
