/*
 * Loads a generator definition, finds the items to add from the add data parameters, writes one
 * RPDef per raster source, and checks the files behind the parameter dialogs. Init has to run
 * first: it fills the definition DOM, the generator name, the resolved form paths, the default
 * parameters and the image service definition that later calls read. FindItemsToAdd fills
 * myItemsToBeAdded from myAddDataParameters. GenerateRPDefs fills myGeneratedRPDefs, reporting
 * progress entry by entry. Each public method clears myStatus under its own source name, so the
 * status holds only the failures of the latest call.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Initialization, item finding, parameter dialogs and RPDef generation of BasicRPDefGenerator.
	/// A generator definition file is &lt;ImageServer&gt; holding &lt;RPDefGenerator&gt; (one element
	/// per DefinitionPars name), &lt;AddDataParameters&gt; and &lt;ProcessParameters&gt;.
	/// </summary>
	public partial class BasicRPDefGenerator
	{
		/// <summary>
		/// The "//" paths match anywhere in a document, so "//AddDataParameters" finds the section
		/// inside the generator definition and also the root of a standalone parameters string.
		/// </summary>
		static BasicRPDefGenerator()
		{
			XPaths.DefinitionGenerator = "//ImageServer/RPDefGenerator";
			XPaths.AddDataParameters = "//AddDataParameters";
			XPaths.ProcessParameters = "//ProcessParameters";
		}

		/// <summary>
		/// Reads the generator definition (found through the factory when only the name is given),
		/// takes its default add data and process parameters, and opens the image service
		/// definition.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool Init(string rpDefGenName, string rpDefGenFilePath, string isDefFilePath)
		{
			// Every argument is trimmed to non-null here, so later Length checks cannot meet null.
			myStatus.Clear(GetType().ToString() + ".Init");
			rpDefGenName = (rpDefGenName == null) ? "" : rpDefGenName.Trim();
			rpDefGenFilePath = (rpDefGenFilePath == null) ? "" : rpDefGenFilePath.Trim();
			myISDefFilePath = (isDefFilePath == null) ? "" : isDefFilePath.Trim();

			// The factory is asked only when a name is given without a path; if its Init fails,
			// the path stays empty and the name is reported as unsupported.
			if (rpDefGenFilePath.Length == 0 && rpDefGenName.Length > 0)
			{
				RPDefGeneratorFactory factory = new RPDefGeneratorFactory();
				if (factory.Init(myISDefFilePath))
					rpDefGenFilePath = factory.GetDefinitionFilePath(rpDefGenName);
				if (rpDefGenFilePath.Length == 0)
				{
					myStatus.Append((long)StatusID.UnsupportedRPDefGenName, "No generator definition is known under this name.", "", rpDefGenName);
					return false;
				}
			}

			Hashtable definition = StringUtility.CreateHashtable();
			myRPDefGenXmlDom = new XmlDocument();
			// With no resolver, DTDs and external entities named in the definition file are not
			// fetched while loading.
			myRPDefGenXmlDom.XmlResolver = null;
			myRPDefGenFilePath = rpDefGenFilePath;
			if (rpDefGenFilePath.Length > 0)
			{
				// LoadXml already appends its own failure item, so this adds a second,
				// generator-level item after it.
				if (!XmlUtility.LoadXml(rpDefGenFilePath, myRPDefGenXmlDom, myStatus))
				{
					myStatus.Append((long)StatusID.LoadDefinitionXml, "The generator definition could not be loaded.", "", rpDefGenFilePath);
					return false;
				}
				// Each child element of RPDefGenerator becomes a key, matched case-insensitively;
				// a child holding elements is stored as its inner XML rather than its text.
				definition = XmlUtility.GetNodeValuesAsTable(myRPDefGenXmlDom, XPaths.DefinitionGenerator, myStatus);
				if (definition == null)
				{
					myStatus.Append((long)StatusID.GetDefinitionAsTable, "The generator definition has no generator section.", "", rpDefGenFilePath);
					return false;
				}
			}
			else
			{
				// Without a file the DOM gets only a bare skeleton and the definition table stays
				// empty, so the generator name must come from the argument.
				myRPDefGenXmlDom.LoadXml("<ImageServer><RPDefGenerator/></ImageServer>");
			}

			// A name passed in wins over the name written in the definition.
			if (rpDefGenName.Length == 0)
				rpDefGenName = StringUtility.ToString(definition[DefinitionPars.RPDefGenName], "").Trim();
			if (rpDefGenName.Length == 0)
			{
				myStatus.Append((long)StatusID.InitWithoutRPDefGenName, "The generator has no name.", "", rpDefGenFilePath);
				return false;
			}
			myRPDefGenName = rpDefGenName;
			myDefnProperties = definition;
			myDefinition = myRPDefGenXmlDom.OuterXml;
			myDescription = StringUtility.ToString(definition[DefinitionPars.Description], "");
			myLongDescription = StringUtility.ToString(definition[DefinitionPars.LongDescription], "");
			// Relative form paths resolve against the definition file's folder, e.g. a file at
			// C:\gen\a.xml with AddDataXADef "forms\add.xadef" gives C:\gen\forms\add.xadef.
			string definitionFolder = (rpDefGenFilePath.Length > 0) ? Path.GetDirectoryName(Path.GetFullPath(rpDefGenFilePath)) : "";
			myAddDataXADef = DefinitionPath(definition, DefinitionPars.AddDataXADef, definitionFolder);
			myAddDataXFDef = DefinitionPath(definition, DefinitionPars.AddDataXFDef, definitionFolder);
			myProcessXADef = DefinitionPath(definition, DefinitionPars.ProcessXADef, definitionFolder);
			myProcessXFDef = DefinitionPath(definition, DefinitionPars.ProcessXFDef, definitionFolder);
			myMetadataTPDef = DefinitionPath(definition, DefinitionPars.MetadataTPDef, definitionFolder);

			// A missing section falls back to an empty element of the same name, so later reads
			// still find a root node.
			XmlNode addData = myRPDefGenXmlDom.SelectSingleNode(XPaths.AddDataParameters);
			myDefaultAddDataParameters = (addData == null) ? "<AddDataParameters/>" : addData.OuterXml;
			XmlNode process = myRPDefGenXmlDom.SelectSingleNode(XPaths.ProcessParameters);
			myDefaultProcessParameters = (process == null) ? "<ProcessParameters/>" : process.OuterXml;
			// Parameters that are already non-empty are kept; only empty ones take the
			// definition's defaults.
			if (myAddDataParameters == null || myAddDataParameters.Length == 0)
				myAddDataParameters = myDefaultAddDataParameters;
			if (myProcessParameters == null || myProcessParameters.Length == 0)
				myProcessParameters = myDefaultProcessParameters;

			// The service definition is opened only when a path is given, yet its Srs property is
			// read either way.
			myISDefDocument = new ISDefDocument();
			if (myISDefFilePath.Length > 0 && !myISDefDocument.Open(myISDefFilePath))
			{
				// The document's own status is appended before the summary item, so the cause
				// comes first.
				myStatus.Append(myISDefDocument.GetStatus());
				myStatus.Append((long)StatusID.CannotOpenISDef, "The image service definition could not be opened.", "", myISDefFilePath);
				return false;
			}
			myCurrentServiceSrs = myISDefDocument.GetProperty(ISDefDocument.Property.Srs);
			return true;
		}

		/// <summary>
		/// Shows the add data dialog of the generator's definition. Without a custom UI (command
		/// line) the current parameters are kept.
		/// </summary>
		/// <returns>1 = success, 0 = cancelled, otherwise failed.</returns>
		virtual public int ShowAddDataDialog()
		{
			return ShowParametersDialog(myAddDataXADef, myAddDataXFDef, StatusID.NoAddDataXADef, StatusID.NoAddDataXFDef, StatusID.ShowAddData);
		}

		/// <summary>
		/// Shows the process parameters dialog of the generator's definition. Without a custom UI
		/// (command line) the current parameters are kept.
		/// </summary>
		/// <returns>1 = success, 0 = cancelled, otherwise failed.</returns>
		virtual public int ShowProcessParametersDialog()
		{
			return ShowParametersDialog(myProcessXADef, myProcessXFDef, StatusID.NoProcessParametersXADef, StatusID.NoProcessParametersXFDef, StatusID.ShowProcessParameters);
		}

		/// <summary>
		/// Finds the items named by the add data parameters: the Files list (separated by ";") and
		/// the files matching Filespec in Folder (with subfolders when Recursive is true).
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool FindItemsToAdd()
		{
			// The list is reset first, so a failed call leaves no items from an earlier call.
			myStatus.Clear(GetType().ToString() + ".FindItemsToAdd");
			myItemsToBeAdded = Array.CreateInstance(typeof(RPDefEntry), 0);
			Hashtable addData = XmlUtility.GetNodeValuesAsTable(myAddDataParameters, XPaths.AddDataParameters, myStatus);
			if (addData == null)
			{
				myStatus.Append((long)StatusID.LoadAddDataXml, "The add data parameters could not be read.", "", myAddDataParameters);
				return false;
			}

			ArrayList items = new ArrayList();
			// Files splits on ';' and newlines, and whitespace-only pieces are dropped, e.g.
			// "a.tif; b.tif;\n " gives "a.tif" and "b.tif".
			foreach (string file in StringUtility.ToString(addData[DefinitionPars.AddDataFiles], "").Split(new char[] { ';', '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				if (file.Trim().Length > 0)
					items.Add(file.Trim());
			}

			string folder = StringUtility.ToString(addData[DefinitionPars.AddDataFolder], "").Trim();
			if (folder.Length > 0)
			{
				FileGlobber globber = new FileGlobber();
				myGlobber = globber;
				globber.SearchFolder = folder;
				string filespec = StringUtility.ToString(addData[DefinitionPars.AddDataFilespec], "").Trim();
				// An empty Filespec searches every file with "*.*".
				globber.SearchPattern = (filespec.Length > 0) ? filespec : "*.*";
				// Recursive goes through ToBoolean, so "yes", "t" or "1" turn recursion on, and a
				// missing or unreadable value leaves it off.
				globber.Recurse = StringUtility.ToBoolean(addData[DefinitionPars.AddDataRecursive], false);
				// The handlers stay attached only for the Parse call, so repeated calls never
				// stack them on the globber.
				globber.FilesProgressing += new FileGlobberFilesEventHandler(GlobberFileProgressEH);
				globber.FoldersProgressing += new FileGlobberFoldersEventHandler(GlobberFolderProgressEH);
				bool parsed = globber.Parse();
				globber.FilesProgressing -= new FileGlobberFilesEventHandler(GlobberFileProgressEH);
				globber.FoldersProgressing -= new FileGlobberFoldersEventHandler(GlobberFolderProgressEH);
				// A failed Parse that records no status items is not treated as an error, and the
				// files it found are still added.
				if (!parsed && globber.Status.Items.Count > 0)
				{
					myStatus.Append(globber.Status);
					myStatus.Append((long)StatusID.GlobberFileParsing, "The folder could not be searched.", "", folder);
					return false;
				}
				items.AddRange(globber.Files);
			}

			// Items from Files and from the folder search are not merged, so a file named in both
			// becomes two entries.
			ArrayList entries = new ArrayList();
			foreach (string item in items)
			{
				RPDefEntry entry = new RPDefEntry();
				entry.SourceItem = item;
				entry.Enabled = true;
				entry.RPDefXml = "";
				entry.Status = "";
				entry.EntryProperty = StringUtility.CreateHashtable();
				entries.Add(entry);
			}
			myItemsToBeAdded = entries.ToArray(typeof(RPDefEntry));
			// An empty result returns false without adding a status item.
			return myItemsToBeAdded.Length > 0;
		}

		/// <summary>
		/// Writes one RPDef per raster source: one raster whose source is the item, with the
		/// generator name, author and creation time as group properties.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool GenerateRPDefs(Array rasterSources)
		{
			myStatus.Clear(GetType().ToString() + ".GenerateRPDefs");
			if (rasterSources == null)
				return false;
			// The output array matches the input length, so entry i always belongs to source i.
			myGeneratedRPDefs = Array.CreateInstance(typeof(RPDefEntry), rasterSources.Length);
			for (int index = 0; index < rasterSources.Length; index++)
			{
				object source = rasterSources.GetValue(index);
				// An RPDefEntry source is cloned and keeps its properties; any other value becomes
				// the SourceItem through its string form.
				RPDefEntry sourceEntry = source as RPDefEntry;
				RPDefEntry entry = (sourceEntry == null) ? new RPDefEntry() : (RPDefEntry)sourceEntry.Clone();
				if (sourceEntry == null)
					entry.SourceItem = StringUtility.ToString(source, "");
				RPDefDocument rpDefDoc = new RPDefDocument();
				rpDefDoc.SelectDocument();
				rpDefDoc.SetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName, myRPDefGenName);
				rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Author, Environment.UserName);
				rpDefDoc.SetProperty(RPDefDocument.GroupProperty.CreationDateTime, SystemUtility.FormattedTime);
				// The group name drops the extension while the raster description keeps it, e.g.
				// "C:\data\tile_01.tif" gives "tile_01" and "tile_01.tif".
				rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Name, Path.GetFileNameWithoutExtension(entry.SourceItem));
				// The raster properties are set after AddRaster, so there is a raster to hold
				// them.
				rpDefDoc.AddRaster();
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Source, entry.SourceItem);
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Description, Path.GetFileName(entry.SourceItem));
				entry.Enabled = true;
				entry.RPDefXml = rpDefDoc.ToString();
				// Problems in one document are kept on its entry; generation goes on, and the
				// method still returns true.
				entry.Status = rpDefDoc.GetStatus();
				myGeneratedRPDefs.SetValue(entry, index);
				// Progress is a percentage of sources done, e.g. with four sources the first
				// reports 25.0 and the last 100.0.
				UpdateRPDefGenerationProgress(100.0 * (index + 1) / rasterSources.Length, entry);
			}
			return true;
		}

		#region Private helpers
		/// <summary>
		/// An empty value, or a definition with no folder, returns the trimmed text unchanged; a
		/// rooted value comes back as its full path.
		/// </summary>
		private static string DefinitionPath(Hashtable definition, string name, string definitionFolder)
		{
			string path = StringUtility.ToString(definition[name], "").Trim();
			if (path.Length == 0 || definitionFolder.Length == 0)
				return path;
			return StringUtility.GetAbsolutePath(path, definitionFolder);
		}

		/// <summary>
		/// Before Init this returns -1, and with myForceRPDefGenFlag it returns 1 without looking
		/// at the files. Otherwise both files must exist, and even then it reports showFailed and
		/// returns -1, so without the flag it never returns 0 or 1.
		/// </summary>
		private int ShowParametersDialog(string xadef, string xfdef, StatusID noXADef, StatusID noXFDef, StatusID showFailed)
		{
			myStatus.Clear(GetType().ToString() + ".ShowParametersDialog");
			if (myRPDefGenXmlDom == null)
			{
				myStatus.Append((long)StatusID.CantShowBeforeInit, "The generator is not initialized.", "", myRPDefGenName);
				return -1;
			}
			if (myForceRPDefGenFlag)
				return 1;
			if (xadef == null || xadef.Length == 0 || !File.Exists(xadef))
			{
				myStatus.Append((long)noXADef, "The generator defines no parameters dialog.", "", xadef);
				return -1;
			}
			if (xfdef == null || xfdef.Length == 0 || !File.Exists(xfdef))
			{
				myStatus.Append((long)noXFDef, "The generator defines no parameters form.", "", xfdef);
				return -1;
			}
			myStatus.Append((long)showFailed, "The form engine of the desktop application is not available.", "", xfdef);
			return -1;
		}
		#endregion
	}
}
