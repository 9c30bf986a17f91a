using System;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.Framework;

namespace ESRI.Reviewer.Desktop.Common
{
    /// <summary>
    /// This class originally had no Dispose() logic, which really isn't necessary, but FxCop (version 1.35.x.x) threw error CA2119
    /// Error information: "This type does not implement ICloneable by inheriting from Object (see FxCop Help - ). Implement a deep
    /// copy constructor so that adding IClonable does not introduce a potential security issue."
    /// Hence, Dispose() logic and IDispose interface were added.
    /// </summary>
    public class DisposableCommand : BaseCommand,IDisposable
    {
        /// <summary>
        /// Reference to ESRI.ArcGIS.Framework.IApplication.  Used to check which arcmap extensions are loaded, and their state.
        /// </summary>
        protected ESRI.ArcGIS.Framework.IApplication _app;

        public DisposableCommand()
        {
        }

        public override void OnCreate(object hook)
        {
            // Stays null when the hook is not an IApplication, so derived members that use _app
            // must allow for a null reference.
            _app = hook as ESRI.ArcGIS.Framework.IApplication;
        }

        #region IDisposable

        protected bool mbIsDisposed;
        protected virtual void Dispose(bool disposing)
        {
            // Guards against running cleanup twice; a second Dispose call or the finalizer after
            // Dispose does nothing.
            if(false == mbIsDisposed)
            {
                if(disposing)
                {
                    this._app = null;
                    // Called only on the explicit Dispose path so the finalizer is skipped once
                    // cleanup has already run.
                    System.GC.SuppressFinalize(this);
                }
            }//EO if disposed

            // Set on both paths, so after the finalizer runs the object is marked disposed even
            // though _app was not cleared.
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
        ~DisposableCommand()
        {
            // Passes false because other managed objects may already be finalized; only the flag
            // is updated on this path.
            Dispose(false);
        }//EO ~DisposableCommand

        #endregion IDisposable
    }// EO class DisposableCommand
}// EO namespace ESRI.Reviewer.Desktop.Common
