using System;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Arguments of the folders progressing event of FileGlobber.</para>
	/// </summary>
	public class FileGlobberFoldersEventArgs : EventArgs
	{
		/// <summary>
		/// <para>Number of folders found so far.</para>
		/// </summary>
		public long Count
		{
			get { return myCount; }
			set { myCount = value; }
		}

		private long myCount;
	}
}
