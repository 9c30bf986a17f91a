using System;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using System.Windows.Forms;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Desktop.Common
{
    /// <summary>
    /// BaseTool that implements IDisposable
    /// </summary>
    public class DisposableTool : BaseTool, IDisposable
    {
        // Protected members
        protected bool mbIsDisposed = false;
        protected IApplication _app = null;

        /// <summary>
        /// Dispose constructor.
        /// </summary>
        public DisposableTool()
        {
        }

        public override void OnCreate(object hook)
        {
            // The hook is kept only when it is an IApplication; any other host leaves _app null.
            _app = hook as IApplication;
        }

        /// <summary>
        /// Deactivate the Tool.
        /// </summary>
        /// <returns>Boolean whether the deactivate is appropriate.</returns>
        public override bool Deactivate()
        {
            // Always lets the tool be deactivated; a subclass overrides this to refuse a switch.
            return true;
        }

        /// <summary>
        /// Handle dispose operations.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // With disposing set, _app is released and finalization is suppressed; the finalizer
            // path only sets the flag. Repeat calls do nothing more.
            if (!mbIsDisposed)
            {
                if (disposing)
                {
                    _app = null;
                    GC.SuppressFinalize(this);
                }
            }

            // Set on every path, so a later Dispose(true) after the finalizer has run does no
            // cleanup.
            mbIsDisposed = true;
        }

        #region IDisposable Members
        /// <summary>
        /// Clean up.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion

        /// <summary>
        /// Finalizer for the DisposableTool object.
        /// </summary>
        ~DisposableTool()
        {
            Dispose(false);
        }
    }
}
