using System;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Arguments of the logging event of a reporter.</para>
	/// </summary>
	public class ReporterEventArgs : EventArgs
	{
		/// <summary>
		/// <para>Source of the logged message.</para>
		/// </summary>
		public string Source;

		/// <summary>
		/// <para>The logged message as written (with time stamp when enabled).</para>
		/// </summary>
		public string Message;
	}
}
