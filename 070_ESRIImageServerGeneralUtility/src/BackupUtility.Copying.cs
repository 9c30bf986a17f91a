using System;
using System.IO;
using System.IO.Compression;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Initialization, copying and cancelling of BackupUtility.</para>
	/// </summary>
	public partial class BackupUtility
	{
		static BackupUtility()
		{
			StatusSource = "BackupUtility";
		}

		/// <summary>
		/// <para>Clears the status and any earlier cancel request.</para>
		/// </summary>
		public virtual bool Init()
		{
			myStatus.Clear(StatusSource + ".Init");
			myCancelFlag = false;
			return true;
		}

		/// <summary>
		/// <para>Copies each file of FilesToBackup into BackupLocation (gzip-compressed, as NAME.gz,
		/// when Compression is above zero). Raises BackupProgressing after each file and
		/// BackupFailed for each file that could not be copied.</para>
		/// </summary>
		/// <returns>TRUE if every file was backed up.</returns>
		public virtual bool Backup()
		{
			myStatus.Clear(StatusSource + ".Backup");
			if (myBackupLocation.Trim().Length == 0)
			{
				myStatus.Append((long)IBackupUtility.StatusID.NoSearchFolder, "No backup location was given.", StatusSource, "");
				return false;
			}
			try
			{
				if (!Directory.Exists(myBackupLocation))
					Directory.CreateDirectory(myBackupLocation);
			}
			catch (Exception ex)
			{
				myStatus.Append((long)IBackupUtility.StatusID.DirectoryNotFound, "The backup location could not be created.", StatusSource, ex.Message);
				return false;
			}
			if (myFilesToBackup == null || myFilesToBackup.Count == 0)
				return true;

			bool allOk = true;
			int count = myFilesToBackup.Count;
			for (int index = 0; index < count && !myCancelFlag; index++)
			{
				string file = (myFilesToBackup[index] == null) ? "" : myFilesToBackup[index].ToString();
				try
				{
					string target = Path.Combine(myBackupLocation, Path.GetFileName(file));
					if (myCompressionFactor > 0)
					{
						CompressionLevel level = (myCompressionFactor > 50) ? CompressionLevel.Optimal : CompressionLevel.Fastest;
						using (FileStream input = File.OpenRead(file))
						using (FileStream output = File.Create(target + ".gz"))
						using (GZipStream zip = new GZipStream(output, level))
						{
							input.CopyTo(zip);
						}
					}
					else
					{
						File.Copy(file, target, true);
					}
				}
				catch (Exception ex)
				{
					allOk = false;
					IStatus errorStatus = new Status();
					errorStatus.Append((long)IBackupUtility.StatusID.ExceptionDetails, "The file could not be backed up.", StatusSource, file + ": " + ex.Message);
					myStatus.Append(errorStatus);
					UpdateBackupFailure(file, errorStatus);
				}
				UpdateBackupProgress(100.0 * (index + 1) / count, file);
			}
			return allOk && !myCancelFlag;
		}

		/// <summary>
		/// <para>Stops a running backup after the current file.</para>
		/// </summary>
		public virtual bool Close()
		{
			myCancelFlag = true;
			return true;
		}

		private volatile bool myCancelFlag;
	}
}
