/*
 * Base callback class whose methods ignore their arguments; subclasses override Start, Update and
 * Finish to react to a transfer.
 */
namespace ESRI.ArcGISExplorer.Internal
{
    using ESRI.ArcGISExplorer;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public class PackageCallbackImpl
    {
        public virtual void Finish([MarshalAs(UnmanagedType.U1)] bool bSuccess)
        {
        }

        /// <summary>
        /// Returns true by default; U1 marshals the bool as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Update(int lBytesDownloaded, int lEstimatedSecondsToGo)
        {
            bool flag = true;
            return flag;
        }

        public virtual void Start(string url, string target, int totalBytes)
        {
        }
    }

}
