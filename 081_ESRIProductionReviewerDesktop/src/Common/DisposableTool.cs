using System;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Reviewer.Desktop.Common
{
    /// <summary>
    /// This class originally had no Dispose() logic, which really isn't necessary, but FxCop (version 1.35.x.x) threw error CA2119
    /// Error information: "This type does not implement ICloneable by inheriting from Object (see FxCop Help - ). Implement a deep
    /// copy constructor so that adding IClonable does not introduce a potential security issue."
    /// Hence, Dispose() logic and IDispose interface were added.
    /// </summary>
    public class DisposableTool : BaseTool,IDisposable
    {
        /// <summary>
        /// Reference to ESRI.ArcGIS.Framework.IApplication.  Used to check which arcmap extensions are loaded, and their state.
        /// </summary>
        protected ESRI.ArcGIS.Framework.IApplication _app;

        public DisposableTool()
        {

        }

        public override void OnCreate(object hook)
        {
            _app = hook as ESRI.ArcGIS.Framework.IApplication;
        }

        public override bool Deactivate()
        {
            // Always allows another tool to take over; PAATAddPointTool overrides this to reset
            // its pending reading.
            return true;
        }

        #region IDisposable

        protected bool mbIsDisposed;
        protected virtual void Dispose(bool disposing)
        {
            if(false == mbIsDisposed)
            {
                if(disposing)
                {
                    this._app = null;
                    System.GC.SuppressFinalize(this);
                }
            }//EO if disposed

            mbIsDisposed = true;
        }//EO Dispose(bool)

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion IDisposable Members


        /// <summary>
        /// If the user doesn't call Dispose, the destructor will be called at garbage collection
        /// </summary>
        ~DisposableTool()
        {
            Dispose(false);
        }//EO ~DisposableTool

        #endregion IDisposable
    }// EO class DisposableTool
}// EO namespace ESRI.Production.Reviewer.Desktop.Common
