using System;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Arguments of the Failure event of BackupUtility.</para>
	/// </summary>
	public class BackupFailedEventArgs : EventArgs
	{
		/// <summary>
		/// <para>File that could not be backed up.</para>
		/// </summary>
		public string CurrentFile;

		/// <summary>
		/// <para>Status telling why.</para>
		/// </summary>
		public IStatus ErrorStatus;
	}
}
