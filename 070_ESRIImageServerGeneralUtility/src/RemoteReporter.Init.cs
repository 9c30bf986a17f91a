namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Initialization, closing and flushing of RemoteReporter.</para>
	/// </summary>
	public partial class RemoteReporter
	{
		static RemoteReporter()
		{
			StatusSource = "RemoteReporter";
		}

		/// <summary>
		/// <para>Initializes the reporter; the path is kept as LogFilePath.</para>
		/// </summary>
		public virtual bool Init(string logFilePath)
		{
			Close();
			myLogFilePath = (logFilePath == null) ? "" : logFilePath.Trim();
			mySinks = IReporter.ReportSinks.RemoteSink;
			return true;
		}

		public virtual bool Init()
		{
			return Init("");
		}

		public virtual bool Close()
		{
			if (myOutputFileStream != null)
				myOutputFileStream.Close();
			myOutputFileStream = null;
			myLogFilePath = "";
			mySinks = IReporter.ReportSinks.RemoteSink;
			return true;
		}

		public virtual bool Flush()
		{
			if (myOutputFileStream != null)
				myOutputFileStream.Flush();
			return true;
		}
	}
}
