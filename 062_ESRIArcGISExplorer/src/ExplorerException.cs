using System;

namespace ESRI.ArcGISExplorer
{
    /// <summary>
    /// The exception the object model throws when an operation on a map item, geometry or table fails.
    /// </summary>
    [Serializable]
    public class ExplorerException : Exception
    {
        public ExplorerException()
        {
        }

        public ExplorerException(string message)
            : base(message)
        {
        }

        public ExplorerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// The exception for a failed call on a native object: the message is the error the failing
        /// call left for the thread, else the text for the HRESULT.
        /// </summary>
        internal static unsafe ExplorerException FromComError(int hr, IUnknown* pUnk)
        {
            Exception inner = System.Runtime.InteropServices.Marshal.GetExceptionForHR(hr);
            string message = inner != null ? inner.Message : "HRESULT 0x" + hr.ToString("X8");
            return new ExplorerException(message, inner);
        }
    }
}
