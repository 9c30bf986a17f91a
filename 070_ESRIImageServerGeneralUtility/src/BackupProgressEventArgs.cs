using System;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Arguments of the Progress event of BackupUtility.</para>
	/// </summary>
	public class BackupProgressEventArgs : EventArgs
	{
		/// <summary>
		/// <para>Progress of the backup in percent [0,100].</para>
		/// </summary>
		public double Progress;

		/// <summary>
		/// <para>File being currently processed.</para>
		/// </summary>
		public string CurrentFile;
	}
}
