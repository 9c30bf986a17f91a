/*
 * Finds the files that match one or more patterns in a folder and, when Recurse is set, in all of
 * its subfolders. Parse resets the Files and Folders lists and checks the folder. CollectFolders
 * then walks the tree depth first to fill Folders, and Parse searches each folder in that order,
 * appending its sorted matches to Files. Progress reaches listeners through the FoldersProgressing
 * and FilesProgressing events, whose argument objects are created once and reused for every raise.
 * Failures are recorded in the inherited status, and Parse returns false when one occurs or when
 * no file matched.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Implementation of IFileGlobber interface: finds the files matching a search pattern
	/// in a folder and, optionally, its subfolders.</para>
	/// </summary>
	[ComVisible(true), ProgId("ESRI.ImageServer.GeneralUtility.FileGlobber")]
	public class FileGlobber : PropertyStatusSupport, IFileGlobber
	{
		/// <summary>
		/// <para>Class constructor for CFileGlobber.</para>
		/// </summary>
		public FileGlobber()
		{
			mySearchFolder = "";
			mySearchPattern = "*.*";
			myRecurse = false;
			myFilesEventArgs = new FileGlobberFilesEventArgs();
			myFoldersEventArgs = new FileGlobberFoldersEventArgs();
			Clear();
		}

		public virtual bool Recurse
		{
			get { return myRecurse; }
			set { myRecurse = value; }
		}

		public virtual string SearchFolder
		{
			get { return mySearchFolder; }
			set { mySearchFolder = (value == null) ? "" : value.Trim(); }
		}

		/// <summary>
		/// <para>Search pattern; several patterns may be separated by ";" (e.g. "*.tif;*.img").</para>
		/// </summary>
		public virtual string SearchPattern
		{
			get { return mySearchPattern; }
			set { mySearchPattern = (value == null) ? "" : value.Trim(); }
		}

		public virtual ArrayList Files
		{
			get { return myFiles; }
		}

		public virtual ArrayList Folders
		{
			get { return myFolders; }
		}

		/// <summary>
		/// <para>Finds the folders to search (raising FoldersProgressing), then the matching files
		/// in each (raising FilesProgressing).</para>
		/// </summary>
		public virtual bool Parse()
		{
			// Clear creates new lists rather than emptying the old ones, so an ArrayList handed
			// out by an earlier Files or Folders call keeps its old contents.
			Clear();
			myStatus.Clear(StatusSource + ".Parse");
			if (mySearchFolder.Length == 0)
			{
				myStatus.Append((long)IFileGlobber.StatusID.NoSearchFolder, "No search folder was given.", StatusSource, "");
				return false;
			}
			// Trailing separators are stripped, so "C:\data\" becomes "C:\data". A folder made
			// only of separators, such as "/", would trim to empty, so the original text is kept
			// instead.
			string folder = mySearchFolder.TrimEnd('\\', '/');
			if (folder.Length == 0)
				folder = mySearchFolder;
			if (!Directory.Exists(folder))
			{
				myStatus.Append((long)IFileGlobber.StatusID.DirectoryNotFound, "The search folder does not exist.", StatusSource, folder);
				return false;
			}
			try
			{
				CollectFolders(folder);
				// Patterns are split on ";" or ",", so "*.tif; *.img" gives "*.tif" and " *.img",
				// which is trimmed at the search call. If no pattern remains, "*" is used.
				string[] patterns = mySearchPattern.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
				if (patterns.Length == 0)
					patterns = new string[] { "*" };
				for (int index = 0; index < myFolders.Count; index++)
				{
					ArrayList found = new ArrayList();
					// The found list belongs to one folder, so a file matched by two patterns is
					// added only once.
					foreach (string pattern in patterns)
					{
						foreach (string file in Directory.GetFiles((string)myFolders[index], pattern.Trim()))
						{
							if (!found.Contains(file))
								found.Add(file);
						}
					}
					// Each folder's matches are sorted by path, so Files stays grouped by folder
					// in CollectFolders order.
					found.Sort();
					myFiles.AddRange(found);
					// Progress counts folders searched, not files: with 4 folders it reports 50
					// after the second one.
					myFilesEventArgs.Progress = 100.0 * (index + 1) / myFolders.Count;
					myFilesEventArgs.Count = myFiles.Count;
					FileGlobberFilesEventHandler filesEvent = FilesProgressing;
					if (filesEvent != null)
						filesEvent(this, myFilesEventArgs);
				}
			}
			catch (Exception ex)
			{
				// Any exception during the walk or the search, such as an unreadable folder, ends
				// the whole parse; files found before it stay in Files.
				myStatus.Append((long)IFileGlobber.StatusID.ExceptionDetails, "Searching the folder failed.", StatusSource, ex.Message);
				return false;
			}
			// An existing folder with no matching file also returns false, with nothing added to
			// the status.
			return myFiles.Count > 0;
		}

		public virtual bool Clear()
		{
			myFiles = new ArrayList();
			myFolders = new ArrayList();
			return true;
		}

		public virtual event FileGlobberFoldersEventHandler FoldersProgressing;

		public virtual event FileGlobberFilesEventHandler FilesProgressing;

		#region "Private Methods"
		/// <summary>
		/// Adds the folder before its subfolders and raises FoldersProgressing with the running
		/// count; the recursion goes as deep as the folder tree.
		/// </summary>
		private void CollectFolders(string folder)
		{
			myFolders.Add(folder);
			myFoldersEventArgs.Count = myFolders.Count;
			FileGlobberFoldersEventHandler foldersEvent = FoldersProgressing;
			if (foldersEvent != null)
				foldersEvent(this, myFoldersEventArgs);
			if (!myRecurse)
				return;
			string[] subFolders = Directory.GetDirectories(folder);
			// Sorting the subfolders makes the depth-first order, and so the order of Files,
			// independent of the order the file system returns them in.
			Array.Sort(subFolders);
			foreach (string subFolder in subFolders)
				CollectFolders(subFolder);
		}
		#endregion

		#region "Member Variables"
		private bool myRecurse;
		private string mySearchFolder;
		private string mySearchPattern;
		private ArrayList myFiles;
		private ArrayList myFolders;
		private FileGlobberFilesEventArgs myFilesEventArgs;
		private FileGlobberFoldersEventArgs myFoldersEventArgs;
		/// <summary>
		/// Passed as the source of every status item that Parse appends.
		/// </summary>
		private static string StatusSource = "FileGlobber";
		#endregion
	}
}
