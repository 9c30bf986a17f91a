using System;

namespace ESRI.ArcGIS.ADF.Connection.IMS
{
	/// <summary>
	/// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
	/// </summary>
	/// <devdoc>
	/// Summary of TCPConnectionException.
	/// </devdoc>
    [Serializable]
    [Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public sealed class TCPConnectionException: Exception 
	{
        /// <summary>
		/// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
		/// </summary>
		public TCPConnectionException():base()
		{
		}

        /// <summary>
		/// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
		/// </summary>
		/// <param name="message"></param>
		public TCPConnectionException(string message):base(message)
		{

		}

        /// <summary>
		/// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
		/// </summary>
		/// <param name="message"></param>
		/// <param name="innerEx"></param>
		public TCPConnectionException(string message, Exception innerEx): base(message, innerEx)
		{

		}
	}
}
