using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Delegate of the Progress event of BackupUtility.</para>
	/// </summary>
	public delegate void BackupProgressEventHandler(Object sender, BackupProgressEventArgs e);

	/// <summary>
	/// <para>Delegate of the Failure event of BackupUtility.</para>
	/// </summary>
	public delegate void BackupFailedEventHandler(Object sender, BackupFailedEventArgs e);

	/// <summary>
	/// <para>Public class used to Backup list of files to a specified backup location with specified compression.</para> 
	/// </summary>
	public partial class BackupUtility:PropertyStatusSupport, IBackupUtility
	{
		#region "Class Constructor and Destructor"
		/// <summary>
		/// <para>Class constructor for CBackupUtility.</para>
		/// </summary>
		public BackupUtility()
		{
			// One instance of each event-args object is reused for every event, so a handler must
			// copy any values it wants to keep after it returns.
			myProgressEventArgs = new BackupProgressEventArgs();
			myFailedEventArgs = new BackupFailedEventArgs();
			// Empty rather than null, so the BackupLocation getter can trim without throwing
			// before a location is assigned.
			myBackupLocation = string.Empty;
			// A zero factor means no compression until Compression is set.
			myCompressionFactor = 0;
			myStatus = new Status();
		}
		#endregion

		#region "IBackupUtility Members"
		#region "Get / Set Methods"
		/// <summary>
		/// <para>Sets and gets the list of files to be backed up.</para>
		/// </summary>
		/// <value>An ArrayList of files to be backed up.</value>
		public virtual System.Collections.ArrayList FilesToBackup
		{
			get
			{
				// Null until a caller assigns a list; the constructor creates none.
				return myFilesToBackup;
			}
			set
			{
				// Stores the caller's list by reference, so later changes to that list change what
				// is backed up.
				myFilesToBackup = value ;
			}
		}
		/// <summary>
		/// <para>Sets and gets backup location</para>
		/// </summary>
		/// <value>Name of the backup location.</value>
		public virtual string BackupLocation
		{
			set
			{
				// A null value throws here, because Trim is called before storing.
				myBackupLocation = value.Trim();
			}
			get
			{
				return myBackupLocation.Trim();
			}
		}

		/// <summary>
		/// <para>Sets or gets the compression factor for compression during backup.</para>
		/// </summary>
		/// <value>Percentage of compression.</value>
		public virtual double Compression
		{
			get
			{
				return myCompressionFactor;
			}
			set
			{
				myCompressionFactor = value;
			}
		}
		#endregion
		#endregion

		#region "Function to raise events"
	
		/// <summary>
		/// <para>Notify and fire the Progressing event to notify listeners.</para>
		/// </summary>
		/// <param name="progressValue">Numeric indicator or percentage indicating progress status.</param>
		/// <param name="currentFile">File being currently processed.</param>
		private protected void UpdateBackupProgress(double progressValue, String currentFile)
		{      

			BackupProgressEventHandler progressingEvent;

			myProgressEventArgs.Progress = progressValue;
			myProgressEventArgs.CurrentFile =  currentFile;
			// Copying the event into a local first keeps the null check and the call on the same
			// delegate, even if a handler unsubscribes between the two.
			progressingEvent = BackupProgressing;
			//Fire the progressing event.
			if(progressingEvent != null)
				progressingEvent(this,myProgressEventArgs);
		}

		/// <summary>
		/// <para>Notify and fire the Failed event to notify listeners.</para>
		/// </summary>
		/// <param name="currentFile">File being currently processed.</param>
		/// <param name="errorStatus">ESRI.ImageServer.GeneralUtility.IStatus indicating Failure status.</param>
		private protected void UpdateBackupFailure(string currentFile, IStatus errorStatus)
		{
			BackupFailedEventHandler failedEvent;
			
			myFailedEventArgs.CurrentFile = currentFile;
			myFailedEventArgs.ErrorStatus = errorStatus;
			// Same local copy as for the progress event, for the same reason.
			failedEvent = BackupFailed;
			//Fire the Failed event.
			if(failedEvent != null)
				failedEvent(this,myFailedEventArgs);
		}

		#endregion
		#region "Member variables"
		/// <summary>
		/// <para>Represents a StatusSource  used for tracking the reason for any errors encountered in the object.</para>
		/// </summary>
		private static string StatusSource = null;

		/// <summary>
		/// <para>Represents an ArrayList of files to be backed up.</para>
		/// </summary>
		private protected System.Collections.ArrayList myFilesToBackup;

		/// <summary>
		/// <para>Represents backup locations.</para>
		/// </summary>
		private protected string myBackupLocation;

		/// <summary>
		/// <para>Represents compression factor.</para>
		/// </summary>
		private protected double myCompressionFactor;

		/// <summary>
		/// <para> Represents BackupProgressEventArgs of BackupUtility </para>
		/// </summary>
		private protected BackupProgressEventArgs myProgressEventArgs;

		/// <summary>
		/// <para> Represents BackupFailedEventArgs of BackupUtility </para>
		/// </summary>
		private protected BackupFailedEventArgs myFailedEventArgs;
		#endregion

		#region "Events"

		/// <summary>
		/// <para>Adds an event handler to the progressing event.</para>
		/// </summary>
		public virtual event BackupProgressEventHandler BackupProgressing;

		/// <summary>
		/// <para>Adds an event handler to the Failed event.</para>
		/// </summary>
		public virtual event BackupFailedEventHandler BackupFailed;
		#endregion			

	}

	/// <summary>
	/// <para>Interface for instantiating a Backup Utility object from IBackupUtility interface.</para>
	/// </summary>
	[Guid("BEB08DB5-9FAF-42ac-B24E-83CCEDCE4E84"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IBackupUtility : IPropertyStatusSupport
	{
		/// <summary>
		/// <para>Performs "Intitialization" of the BackupUtility object. </para>
		/// </summary>
		/// <returns>TRUE if initiailzed ok.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool Init();

		/// <summary>
		/// <para>Sets and gets the list of files to be backed up.</para>
		/// </summary>
		/// <value>An ArrayList of files to be backed up.</value>
		System.Collections.ArrayList FilesToBackup
		{
			set;
			get;
		}

		/// <summary>
		/// <para>Sets and gets the backup location.</para>
		/// </summary>
		/// <value>Name of the backup location.</value>
		string BackupLocation
		{
			set;
			get;
		}

		/// <summary>
		/// <para>Sets or gets the compression factor for compression during backup.</para>
		/// </summary>
		/// <value>Percentage of compression.</value>
		double Compression
		{
			set;
			get;
		}

		/// <summary>
		/// <para>Starts the BackupUtility process to copy files one by one.</para>
		/// </summary>
		/// <returns>TRUE if files were successfully backed up.</returns>
		/// <remarks>
		/// <para>Call Close to release resources used by the object.</para>
		/// </remarks>
		[return:MarshalAs(UnmanagedType.U1)]	bool Backup();

		/// <summary>
		/// <para>Cancels the backup process and closes all connections.</para>
		/// </summary>
		/// <returns>Indicates whether the backup operation was closed successfully.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool Close();

		/// <summary>
		/// <para>Adds an event handler to the progressing event.</para>
		/// </summary>
		event BackupProgressEventHandler BackupProgressing;

		/// <summary>
		/// <para>Adds an event handler to the Failed event.</para>
		/// </summary>
		event BackupFailedEventHandler BackupFailed;
		/// <summary>
		/// Codes fall in this component's own numeric range; the first three mirror the file
		/// globber's statuses.
		/// </summary>
		enum StatusID
		{
			#region Added in 8.1+
			ExceptionDetails = 51966,
			DirectoryNotFound = 51714,
			NoSearchFolder = 51713,
	
			/// <summary>
			/// <para>Something unforeseen happened in the backup operation.</para>
			/// </summary>
			Undefined = 51967,			

			/// <summary>
			/// <para>Operation executed normally.</para>
			/// </summary>
			OK = 0,
			#endregion
		}	
	}
}
