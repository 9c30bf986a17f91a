/*
 * Exposes the feature count dialog as a COM-visible component. The host calls Initialize with the
 * application reference, then ShowDialog opens FeatureCountForm modally, owned by the
 * application's main window.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Framework;
using System.Windows.Forms;

namespace ESRI.Reviewer.Desktop.FeatureCount
{
    [Guid("41D193F2-2C8D-4e16-92A8-5557611F4E72")]
    [ClassInterface(ClassInterfaceType.None)]
    public class FeatureCount : IFeatureCount, IDisposable
    {
        /// <summary>
        /// Set by Initialize and needed by ShowDialog, which passes it to the form and casts it to
        /// IApplication for the owner window handle. Initialize therefore has to come first.
        /// </summary>
        private AppRef mipApp = null;

        private bool mbIsDisposed = false;

        #region "Constructors"
        
        public FeatureCount()
        {
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Explicit disposal drops the application reference and takes the object off the
        /// finalization queue. The finalizer path only sets the flag.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!mbIsDisposed && disposing)
            {
                mipApp = null;

                // Take this object off the finalization queue and prevent finalization code
                // for this object from executing a second time.
                GC.SuppressFinalize(this);
            }
    
            this.mbIsDisposed = true;
        }

        void IDisposable.Dispose()
        {
            this.Dispose(true);
        }
        #endregion

        #region IFeatureCount Members


        public void Initialize(AppRef ipApp)
        {
            mipApp = ipApp;
        }

        public void ShowDialog()
        {
            FeatureCountForm featureCountForm = new FeatureCountForm(mipApp);
            featureCountForm.ShowDialog(NativeWindow.FromHandle(new IntPtr((mipApp as IApplication).hWnd)));
        }
        #endregion

        ~FeatureCount()
        {
            this.Dispose(false);
        }

    }
}
