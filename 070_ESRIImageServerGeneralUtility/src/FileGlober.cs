using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Delegate of the filter files progressing event of FileGlobber.</para>
	/// </summary>
	public delegate void FileGlobberFilesEventHandler(object sender, FileGlobberFilesEventArgs e);

	/// <summary>
	/// <para>Delegate of the filter folders progressing event of FileGlobber.</para>
	/// </summary>
	public delegate void FileGlobberFoldersEventHandler(object sender, FileGlobberFoldersEventArgs e);

	/// <summary>
	/// <para>Interface for instantiating a FileGlobber object from IFileGlobber interface.</para>
	/// </summary>
	[Guid("D070D536-E409-48eb-BA6D-B5621947B1F5"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IFileGlobber : IPropertyStatusSupport
	{
		/// <summary>
		/// <para>Defines the recursion option of a file parser.</para>
		/// </summary>
		bool Recurse
		{
			// U1 marshals bool as a single byte for COM clients, matching the other boolean
			// members of the interface.
			[return:MarshalAs(UnmanagedType.U1)] get;
			[param:MarshalAs(UnmanagedType.U1)] set;
		}

		/// <summary>
		/// <para>Specifies the search folder or directory of a file parser. 
		/// The folder path should NOT contain a trailing "\".</para>
		/// </summary>
		string SearchFolder
		{
			// The path must have no trailing backslash, as the summary states, because file names
			// are presumably joined with a separator of their own.
			get;
			set;
		}

		/// <summary>
		/// <para>Specifies the search specification (e.g. "*.*") of a file parser.</para>
		/// </summary>
		string SearchPattern
		{
			get;
			set;
		}
	
		/// <summary>
		/// <para>Parses a specified directory to search for files having file extentions, as specified by the user.</para>
		/// </summary>
		/// <returns>TRUE if the file(s) could be found; otherwise FALSE.</returns>
		[return:MarshalAs(UnmanagedType.U1)] bool Parse();

		/// <summary>
		/// <para>Clears all found files and folders and any past result.</para>
		/// </summary>
		/// <returns>TRUE if the filter searches and file lists could be successfully cleared.</returns>
		[return:MarshalAs(UnmanagedType.U1)] bool Clear();

		/// <summary>
		/// <para>Returns the list of file(s) found based on the specified path, extentions, and recursion options.</para>
		/// </summary>
		/// <value>Array containing list of file(s) found.</value>
		System.Collections.ArrayList    Files   {   get; }

		/// <summary>
		/// <para>Returns the list of folder(s) found based on the specified path, extentions, and recursion options.</para>
		/// </summary>
		/// <value>Array containing list of folder(s) found.</value>
		System.Collections.ArrayList    Folders   {   get; }

		/// <summary>
		/// <para>Adds an event handler to the progressing event for folders.</para>
		/// </summary>
		event FileGlobberFoldersEventHandler	FoldersProgressing;

		/// <summary>
		/// <para>Adds an event handler to the progressing event for files.</para>
		/// </summary>
		event FileGlobberFilesEventHandler		FilesProgressing;
		/// <summary>
		/// Each utility uses its own numeric range of status codes, so codes from different
		/// components can be mixed in one IStatus without clashing.
		/// </summary>
		enum StatusID
		{
			ExceptionDetails = 40702,
			DirectoryNotFound = 40450,
			NoSearchFolder = 40449,
	
			/// <summary>
			/// <para>Something unforeseen happened in the Filter operation.</para>
			/// </summary>
			Undefined = 40703,			

			/// <summary>
			/// <para>Command(s) exected normally.</para>
			/// </summary>
			OK = 0,
		}
	}

}
