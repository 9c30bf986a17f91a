using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine.Common
{
    /// <summary>
    /// Base class implementing the dispose pattern.
    /// </summary>
    /// 

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [ProgId(AssemblyConstants.ASSEMBLY_URL_NAMESPACE +  // Prog ID to reference via CreateObject()
            "." +
            AssemblyConstants.ASSEMBLY_NAME +
            ".Common.DisposableObject")]
    public class DisposableObject : IDisposable
    {
        // bool used to determine if this object was disposed
        protected bool mbIsDisposed = false;


        /// <summary>
        /// Cannonical Constructor
        /// </summary>
        public DisposableObject()
        {
        }


        /// <summary>
        /// Virtual Dispose Method used by GC
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (!mbIsDisposed)
            {
                if (disposing)
                {
                    // Finalization is suppressed inside Dispose(true), and only on the first call.
                    // A subclass overriding this method must call the base version to keep that
                    // behaviour.
                    System.GC.SuppressFinalize(this);
                }
            }
            // The flag is set on every call, so repeated Dispose calls do nothing further.
            mbIsDisposed = true;
        }


        /// <summary>
        /// Dispose Method 
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }


        /// <summary>
        /// Class Descructor
        /// </summary>
        ~DisposableObject()
        {
            // Runs only if Dispose was never called, and passes false so only the flag is set.
            Dispose(false);
        }
    }
}
