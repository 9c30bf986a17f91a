using System;
using System.Collections;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Implementation of ILinkFile interface.</para>
	/// </summary>
	[Guid("F061101B-02B4-4c02-B174-F309A41E1B8C"), ProgId("ESRI.ImageServer.GeneralUtility.LinkFile")]
	public class LinkFile : PropertyStatusSupport, ILinkFile
	{
		/// <summary>
		/// <para>Class constructor for CLinkFile.</para>
		/// </summary>
		public LinkFile()
		{
			// Set before Close so that BasePath never trims a null; Close itself does not touch
			// the base path.
			myBasePath = "";
			Close();
		}
		/// <summary>
		/// <para>Gets the String resource.</para>
		/// </summary>
		/// <param name="name">Resource key or name.</param>
		/// <param name="resourceContainer">Name of the resource container or file.</param>
		/// <param name="assembly">Resource assembly.</param>
		/// <returns>The value if it was extracted; otherwise an empty string.</returns>
		public string RM(string name, string resourceContainer, Assembly assembly)
		{
			// The ResourceManager constructor never returns null, so the branch below cannot run;
			// a missing container appears only later as an exception from GetString.
			ResourceManager rm = new ResourceManager(resourceContainer, assembly);
			if(rm == null)
			{
				throw new ApplicationException(string.Format("Could not load module resources from {0}", resourceContainer));
			}
			else
			{
				// Returns null, not an empty string, when name is absent from an existing
				// container.
				return rm.GetString(name);
			}
		}

		/// <summary>
		/// <para>Opens the file for parsing and specifies the link file to be parsed.</para>
		/// </summary>
		/// <param name="inputLinkFilePath">File path of the input link file.</param>
		/// <returns>TRUE if ok.</returns>
		public virtual bool	Open(string inputLinkFilePath)
		{
			// Each line is a variable ("name=value") or a file path, taken relative to BasePath
			// (or else to the link file's folder); blank lines and lines starting with # or ; are
			// skipped.
			Close();
			myStatus.Clear("LinkFile.Open");
			if (inputLinkFilePath == null || !File.Exists(inputLinkFilePath))
			{
				myStatus.Append((long)ILinkFile.StatusID.Undefined, "The link file was not found.", StatusSource, inputLinkFilePath);
				return false;
			}
			myInputLinkFile = Path.GetFullPath(inputLinkFilePath);
			string basePath = (BasePath.Length > 0) ? BasePath : Path.GetDirectoryName(myInputLinkFile);
			foreach (string rawLine in File.ReadAllLines(myInputLinkFile))
			{
				string line = rawLine.Trim();
				if (line.Length == 0 || line[0] == '#' || line[0] == ';')
					continue;
				int separator = line.IndexOf('=');
				if (separator > 0)
					myVariables.Add(new DictionaryEntry(line.Substring(0, separator).Trim(), line.Substring(separator + 1).Trim()));
				else
					myFiles.Add(StringUtility.GetAbsolutePath(line.Trim('"'), basePath));
			}
			return true;
		}

		/// <summary>
		/// <para>Closes the current file being parsed and attempted to empty the list of files parsed.</para>
		/// </summary>
		/// <returns>TRUE when input link file was ok.</returns>
		public virtual bool	Close()
		{
			// New lists replace the old ones rather than clearing them, so lists a caller already
			// holds keep their earlier contents.
			myFiles = new System.Collections.ArrayList();
			myVariables = new System.Collections.ArrayList();
			return true;
		}

		/// <summary>
		/// <para>Returns an ArrayList of detailed file paths parsed from the link file.</para>
		/// </summary>
		/// <value>ArrayList of file paths.</value>
		public virtual	System.Collections.ArrayList	Files
		{
			get
			{
				return myFiles;
			}
		}

		/// <summary>
		/// <para>Returns an ArrayList of name and value pairs parsed from the link file.</para>
		/// </summary>
		/// <value>ArrayList of parsed variables.</value>
		public virtual	System.Collections.ArrayList	Variables
		{
			get
			{
				return myVariables;
			}
		}
		/// <summary>
		/// <para>Returns and sets the base path.</para>
		/// </summary>
		/// <value>String representing the base path.</value>
		public virtual string BasePath
		{
			get
			{
				// Trimmed on both read and write; a null assigned through the setter throws at the
				// setter.
				return myBasePath.Trim();
			}
			set
			{
				myBasePath = value.Trim();
			}
		}
	
		#region "Member Variables"
		private protected System.Collections.ArrayList	myFiles = null;
		private protected System.Collections.ArrayList	myVariables = null;
		private protected string		myBasePath = null;
		private protected string		myInputLinkFile = null;
		private static string StatusSource = null;
		#endregion
	}

	/// <summary>
	/// <para>Interface for instantiating a LinkFile object from ILinkFile interface.</para>
	/// </summary>
	[Guid("B562FD31-7CA2-4b1b-9D04-B25C25D1084D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ILinkFile : IPropertyStatusSupport
	{
		/// <summary>
		/// <para>Opens the file for parsing and specifies the link file to be parsed.</para>
		/// </summary>
		/// <param name="inputLinkFilePath">File path of the input link file.</param>
		/// <returns>TRUE if ok.</returns>
		[return:MarshalAs(UnmanagedType.U1)] bool	Open(string inputLinkFilePath);

		/// <summary>
		/// <para>Closes the current file being parsed and attempted to empty the list of files parsed.</para>
		/// </summary>
		/// <returns>TRUE when input link file was ok.</returns>
		[return:MarshalAs(UnmanagedType.U1)] bool	Close();
#region "Get/Set Methods"
		/// <summary>
		/// <para>Returns an ArrayList of detailed file paths parsed from the link file.</para>
		/// </summary>
		/// <value>ArrayList of file paths.</value>
		System.Collections.ArrayList	Files
		{
			get;
		}

		/// <summary>
		/// <para>Returns an ArrayList of name and value pairs parsed from the link file.</para>
		/// </summary>
		/// <value>ArrayList of parsed variables.</value>
		System.Collections.ArrayList	Variables
		{
			get;
		}

		/// <summary>
		/// <para>Sets and gets the base path.</para>
		/// </summary>
		/// <value>String representing the base path.</value>
		string BasePath
		{
			set;
			get;
		}
#endregion
		enum StatusID
		{
			#region Added in 8.1+
			/// <summary>
			/// <para>Something unforeseen happened in the link file operation.</para>
			/// </summary>
			Undefined = 43263,			

			/// <summary>
			/// <para>Linkparser was initialized and started successfully.</para>
			/// </summary>
			OK = 0,
			#endregion
		}	
	}

}
