using System;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Arguments of the files progressing event of FileGlobber.</para>
	/// </summary>
	public class FileGlobberFilesEventArgs : EventArgs
	{
		/// <summary>
		/// <para>Progress of the file filtering in percent [0,100].</para>
		/// </summary>
		public double Progress
		{
			get { return myProgress; }
			set { myProgress = value; }
		}

		/// <summary>
		/// <para>Number of files found so far.</para>
		/// </summary>
		public long Count
		{
			get { return myCount; }
			set { myCount = value; }
		}

		private double myProgress;
		private long myCount;
	}
}
