/*
 * Finds generator definitions, maps raster-type names to an assembly and a type, and builds,
 * initializes and caches generators on demand. Init must run first: it replaces the name map, the
 * instance cache and the list of definition paths, then reads every *.xml in two or three folders.
 * GetRPDefGenerator resolves a name through FindDefinition, loads the assembly, creates the type
 * and calls its Init, caching the result per raster-type string. ExecuteGenerateCommand parses a
 * command document, re-runs Init when the service definition path changes, drives one generator
 * through finding, generating and saving RPDefs, and reports progress to the dispatcher.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Generator lookup and command execution of RPDefGeneratorFactory. Generators are defined by
	/// definition files (*.xml with an ImageServer/RPDefGenerator section) in the RPDefGenerators
	/// folder beside this assembly, beside the image service definition, or in the maker's
	/// application data folder.
	/// </summary>
	public partial class RPDefGeneratorFactory
	{
		/// <summary>Folder holding the generator definition files.</summary>
		public const string DefinitionFolderName = "RPDefGenerators";

		/// <summary>
		/// ReadDefinition reads the values under the node this path selects, keyed by the
		/// DefinitionPars names.
		/// </summary>
		private const string GeneratorXPath = "//ImageServer/RPDefGenerator";

		/// <summary>
		/// Reads every generator definition found.
		/// </summary>
		/// <returns>false if no generator is defined.</returns>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		public bool Init(string isDefFilePath)
		{
			myStatus.Clear(GetType().ToString() + ".Init");
			// A null or blank path means no service definition, so only the assembly folder and
			// the application data folder are searched.
			myISDefFilePath = (isDefFilePath == null) ? "" : isDefFilePath.Trim();
			// A nonexistent path fails before the maps are replaced, so the maps from an earlier
			// Init stay in place.
			if (myISDefFilePath.Length > 0 && !File.Exists(myISDefFilePath))
			{
				myStatus.Append((long)StatusID.ISDefFileMissing, "The image service definition file does not exist.", "", myISDefFilePath);
				return false;
			}
			myRPDefNameInfoMap = StringUtility.CreateHashtable();
			myRPDefObjectMap = StringUtility.CreateHashtable();
			myDefinitionFilePaths = new ArrayList();

			ArrayList folders = new ArrayList();
			// Folder order decides precedence: files are sorted by name within each folder and
			// ReadDefinition keeps the first definition of a name, so one beside the assembly
			// shadows the same name elsewhere.
			folders.Add(Path.Combine(Path.GetDirectoryName(typeof(RPDefGeneratorFactory).Assembly.Location), DefinitionFolderName));
			if (myISDefFilePath.Length > 0)
				folders.Add(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(myISDefFilePath)), DefinitionFolderName));
			folders.Add(Path.Combine(SystemUtility.GetSpecialFolderPath(SystemUtility.SpecialFolderPath.ArcGISApplicationData), DefinitionFolderName));
			foreach (string folder in folders)
			{
				if (!Directory.Exists(folder))
					continue;
				string[] files = Directory.GetFiles(folder, "*.xml");
				Array.Sort(files);
				foreach (string file in files)
					ReadDefinition(file);
			}
			// Unreadable or nameless definitions are skipped, so folders full of files can still
			// leave zero generators.
			if (myRPDefNameInfoMap.Count == 0)
			{
				myStatus.Append((long)StatusID.NoRPDefGeneratorsAvailable, "No RPDef generator is defined.", "", "");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns the initialized generator of a raster type ("Name" or "Name:Variant"); one
		/// instance per raster type.
		/// </summary>
		public IRPDefGenerator GetRPDefGenerator(string rasterType)
		{
			myStatus.Clear(GetType().ToString() + ".GetRPDefGenerator");
			// The cache key is the exact string passed, so "Name" and "Name:A" each get their own
			// instance even when they share one definition.
			if (myRPDefObjectMap != null && rasterType != null && myRPDefObjectMap.Contains(rasterType))
				return (IRPDefGenerator)myRPDefObjectMap[rasterType];
			// A miss on "Name:Variant" falls back to the definition of "Name"; the full string
			// still goes to the generator's Init.
			RPDefAssemblyObjectPair pair = FindDefinition(rasterType);
			if (pair == null)
			{
				myStatus.Append((long)StatusID.UnrecognizedRPDefGenName, "No generator is defined for the raster type.", "", rasterType);
				return null;
			}
			Assembly assembly;
			try
			{
				assembly = LoadGeneratorAssembly(pair);
			}
			catch (Exception ex)
			{
				myStatus.Append((long)StatusID.LoadRPDefGenAssembly, "The generator assembly could not be loaded.", "", pair.AssemblyName + ": " + ex.Message);
				return null;
			}
			IRPDefGenerator generator;
			try
			{
				// With throwOnError and ignoreCase set, a missing type throws and is reported by
				// the catch below instead of yielding null.
				Type type = assembly.GetType(pair.ObjectName, true, true);
				generator = (IRPDefGenerator)Activator.CreateInstance(type);
			}
			catch (Exception ex)
			{
				myStatus.Append((long)StatusID.CreateRPDefGenInstance, "The generator could not be created.", "", pair.ObjectName + ": " + ex.Message);
				return null;
			}
			bool initialized;
			try
			{
				initialized = generator.Init(rasterType, pair.DefinitionFilePath, myISDefFilePath);
			}
			catch (Exception ex)
			{
				myStatus.Append((long)StatusID.RPDefGenInit, "The generator could not be initialized.", "", rasterType + ": " + ex.Message);
				return null;
			}
			// The generator's own status goes ahead of the factory's message; a generator that
			// fails Init is not cached, so the next call builds a new one.
			if (!initialized)
			{
				myStatus.Append(generator.Status);
				myStatus.Append((long)StatusID.RPDefGenInit, "The generator could not be initialized.", "", rasterType);
				return null;
			}
			myRPDefObjectMap[rasterType] = generator;
			return generator;
		}

		public Array GetDefinitionFilePaths()
		{
			// Before Init there is no list, so an empty string array is returned rather than null.
			ArrayList paths = (myDefinitionFilePaths == null) ? new ArrayList() : myDefinitionFilePaths;
			return paths.ToArray(typeof(string));
		}

		public string GetDefinitionFilePath(string rasterType)
		{
			RPDefAssemblyObjectPair pair = FindDefinition(rasterType);
			// Empty string, not null, when no definition matches; the Name:Variant fallback
			// applies here too.
			return (pair == null) ? "" : pair.DefinitionFilePath;
		}

		/// <summary>
		/// Runs a command given as &lt;Command&gt;&lt;Name&gt;GenerateRPDefs&lt;/Name&gt;&lt;Arguments&gt; with
		/// RPDefGenName (the raster type), optional ISDef, OutputFolder and optional
		/// AddDataParameters / ProcessParameters elements: the generator finds its items,
		/// generates their RPDefs and each enabled one is saved as OutputFolder/NAME.RPDef.
		/// </summary>
		private bool ExecuteGenerateCommand(string commandXml)
		{
			myStatus.Clear(GetType().ToString() + ".ExecuteCommand");
			XmlDocument command = new XmlDocument();
			// With no resolver, the loader does not fetch external entities or DTDs the command
			// refers to.
			command.XmlResolver = null;
			if (!XmlUtility.LoadXml(commandXml, command, myStatus))
				return false;
			string name = XmlUtility.GetNodeText(command, "//Command/Name", "").Trim();
			// The name is trimmed and compared ignoring case, so " generaterpdefs " is accepted.
			if (string.Compare(name, "GenerateRPDefs", StringComparison.OrdinalIgnoreCase) != 0)
			{
				myStatus.Append((long)StatusID.Undefined, "The command is not known to the RPDef generator factory.", "", name);
				return false;
			}
			XmlNode arguments = XmlUtility.SelectNode(command, "//Command/Arguments", myStatus);
			if (arguments == null)
				return false;
			string rasterType = XmlUtility.GetNodeText(arguments, "RPDefGenName", "").Trim();
			string isDef = XmlUtility.GetNodeText(arguments, "ISDef", "").Trim();
			string outputFolder = XmlUtility.GetNodeText(arguments, "OutputFolder", "").Trim();
			if (outputFolder.Length == 0)
			{
				myStatus.Append((long)StatusID.Undefined, "The command names no output folder.", "", "");
				return false;
			}
			// An omitted ISDef equals an empty stored path, so cached generators survive between
			// commands without one; any other change re-runs Init, which also empties the instance
			// cache.
			if (myRPDefObjectMap == null || string.Compare(isDef, myISDefFilePath, StringComparison.OrdinalIgnoreCase) != 0)
			{
				if (!Init(isDef))
					return false;
			}
			IRPDefGenerator generator = GetRPDefGenerator(rasterType);
			if (generator == null)
				return false;
			// Parameters go over as full outer XML, tags included; an absent element leaves a
			// cached generator's earlier value in place.
			XmlNode addData = arguments.SelectSingleNode("AddDataParameters");
			if (addData != null)
				generator.AddDataParameters = addData.OuterXml;
			XmlNode process = arguments.SelectSingleNode("ProcessParameters");
			if (process != null)
				generator.ProcessParameters = process.OuterXml;
			generator.SetProperty(BasicRPDefGenerator.Properties.OutputRPDefFolder, outputFolder);

			if (!generator.FindItemsToAdd())
			{
				myStatus.Append(generator.Status);
				return false;
			}
			if (!generator.GenerateRPDefs(generator.GetItemsToAdd()))
			{
				myStatus.Append(generator.Status);
				return false;
			}
			Directory.CreateDirectory(outputFolder);
			Array generated = generator.GeneratedRPDefs;
			int saved = 0;
			for (int index = 0; index < generated.Length; index++)
			{
				RPDefEntry entry = generated.GetValue(index) as RPDefEntry;
				if (entry != null && entry.Enabled && entry.RPDefXml != null && entry.RPDefXml.Trim().Length > 0)
				{
					// The file is named after the source item without its extension, e.g.
					// scene_01.tif gives OutputFolder/scene_01.RPDef.
					string target = Path.Combine(outputFolder, Path.GetFileNameWithoutExtension(entry.SourceItem) + ".RPDef");
					// A failed save stops the loop at once, leaving files already written in
					// place.
					if (!XmlUtility.SaveXmlStringToFile(entry.RPDefXml, target, myStatus))
						return false;
					saved++;
				}
				else if (entry != null && entry.Status != null)
				{
					myStatus.Append(entry.Status);
				}
				// Progress counts every entry, saved or not: with 4 entries it reports 25, 50, 75
				// and 100.
				if (myCommandDispatcher != null)
					myCommandDispatcher.UpdateCommandProgress(100.0 * (index + 1) / generated.Length);
			}
			// Disabled or empty entries only add their status; if none was saved, including when
			// no entries came back, the command fails.
			if (saved == 0)
			{
				myStatus.Append((long)StatusID.Undefined, "The generator wrote no RPDef.", "", rasterType);
				return false;
			}
			return true;
		}

		#region Private helpers
		private void ReadDefinition(string file)
		{
			XmlDocument definition = new XmlDocument();
			definition.XmlResolver = null;
			// The loader gets no status, so a parse failure is reported once here with the file
			// path.
			if (!XmlUtility.LoadXml(file, definition, null))
			{
				myStatus.Append((long)StatusID.XADefParsing, "A generator definition could not be read.", "", file);
				return;
			}
			Hashtable values = XmlUtility.GetNodeValuesAsTable(definition, GeneratorXPath, null);
			if (values == null)
				return;
			string name = StringUtility.ToString(values[BasicRPDefGenerator.DefinitionPars.RPDefGenName], "").Trim();
			// Blank or already-defined names are ignored without a status entry.
			if (name.Length == 0 || myRPDefNameInfoMap.Contains(name))
				return;
			RPDefAssemblyObjectPair pair = new RPDefAssemblyObjectPair();
			pair.AssemblyName = StringUtility.ToString(values[BasicRPDefGenerator.DefinitionPars.AssemblyName], "").Trim();
			pair.ObjectName = StringUtility.ToString(values[BasicRPDefGenerator.DefinitionPars.ObjectName], "").Trim();
			pair.DefinitionFilePath = file;
			myRPDefNameInfoMap[name] = pair;
			myDefinitionFilePaths.Add(file);
		}

		private RPDefAssemblyObjectPair FindDefinition(string rasterType)
		{
			if (myRPDefNameInfoMap == null || rasterType == null)
				return null;
			string name = rasterType.Trim();
			if (myRPDefNameInfoMap.Contains(name))
				return (RPDefAssemblyObjectPair)myRPDefNameInfoMap[name];
			int colon = name.IndexOf(':');
			// Only the part before the first colon is tried, e.g. "Sat:MS" falls back to "Sat"; a
			// leading colon gets no fallback.
			if (colon > 0 && myRPDefNameInfoMap.Contains(name.Substring(0, colon)))
				return (RPDefAssemblyObjectPair)myRPDefNameInfoMap[name.Substring(0, colon)];
			return null;
		}

		/// <summary>
		/// This assembly when no assembly is named; else the named assembly, loaded by name or from
		/// a file beside the definition or beside this assembly.
		/// </summary>
		private static Assembly LoadGeneratorAssembly(RPDefAssemblyObjectPair pair)
		{
			// An empty name or this assembly's simple name, matched with exact case, uses this
			// assembly; other names are matched ignoring case against assemblies already loaded.
			if (pair.AssemblyName.Length == 0 || pair.AssemblyName == typeof(RPDefGeneratorFactory).Assembly.GetName().Name)
				return typeof(RPDefGeneratorFactory).Assembly;
			foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (string.Compare(loaded.GetName().Name, pair.AssemblyName, StringComparison.OrdinalIgnoreCase) == 0)
					return loaded;
			}
			// "Gen" and "Gen.dll" both look for Gen.dll, first beside the definition, then beside
			// this assembly; if neither exists, Assembly.Load tries the name as given and any
			// exception reaches GetRPDefGenerator's catch.
			string fileName = pair.AssemblyName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) ? pair.AssemblyName : pair.AssemblyName + ".dll";
			foreach (string folder in new string[] { Path.GetDirectoryName(pair.DefinitionFilePath), Path.GetDirectoryName(typeof(RPDefGeneratorFactory).Assembly.Location) })
			{
				string candidate = Path.Combine(folder, fileName);
				if (File.Exists(candidate))
					return Assembly.LoadFrom(candidate);
			}
			return Assembly.Load(pair.AssemblyName);
		}
		#endregion
	}
}
