/*
 * Verifies a packaged add-in before deployment, as an MSBuild task. It unzips the package into a
 * temporary folder, reads AddIns.xml and validates it against the schema. It then walks the root's
 * child elements whose names appear in AddinTypes. For each one it checks that the id is unique,
 * inspects the named assembly with Mono.Cecil for the class, and confirms that any referenced
 * image files exist. Every error goes through a logger that clears the shared _returnValue, so all
 * problems are reported before the final result; warnings never change the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using ESRI.ArcGIS.Utilities.Compression;
using ESRI.ArcGISExplorer.DevTools.Utils;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Mono.Cecil;

namespace ESRI.ArcGISExplorer.DevTools.MSBuild {
	public class VerifyEaz : Task {
		/// <summary>
		/// Overall pass/fail flag. VerifyEazFile resets it to true, and every error logger sets it
		/// to false, so checks keep running after a failure.
		/// </summary>
		private bool _returnValue;
		/// <summary>
		/// Raw AddIns.xml text, kept so error positions can be mapped back to a line and column in
		/// it.
		/// </summary>
		private string _addinsXml;
		/// <summary>
		/// Extraction folder for the package; every relative path from AddIns.xml is resolved
		/// against it.
		/// </summary>
		private string _tempFolder;

		/// <summary>
		/// Maps each recognised add-in element name to the full name of the base class its type
		/// must derive from. CheckAddinType indexes this map directly, which is safe only because
		/// unknown element names are skipped beforehand.
		/// </summary>
		static readonly Dictionary<string, string> AddinTypes =
			new Dictionary<string, string> {
				{ "button", "ESRI.ArcGISExplorer.Application.Button" },
				{ "dockWindow", "ESRI.ArcGISExplorer.Application.DockWindow" },
				{ "extension", "ESRI.ArcGISExplorer.Application.Extension" },
				{ "gallery", "ESRI.ArcGISExplorer.Application.Gallery" },
				{ "checkBox", "ESRI.ArcGISExplorer.Application.CheckBox" },
				{ "comboBox", "ESRI.ArcGISExplorer.Application.ComboBox" },
			};

		[Required]
		public string EazPath { get; set; }

		[Output]
		public string AddInsFolderPath { get; set; }

		void LogAddInsXmlError(XmlElement element, string fmt, params object[] parms) {
			var pos = AddinXmlHelpers.GetElementLocation(element, _addinsXml) ?? new AddinXmlHelpers.ElementLocation {
				Depth = 0, LineNumber = 0, LinePosition = 0
			};
			Log.LogError("", "", "",
					 "AddIns.xml", pos.LineNumber, pos.LinePosition,
					 pos.LineNumber, pos.LinePosition,
					 fmt, parms);
			_returnValue = false;
		}

		/// <summary>
		/// Same location lookup as errors, but a warning leaves _returnValue untouched.
		/// </summary>
		void LogAddInsXmlWarning(XmlElement element, string fmt, params object[] parms) {
			var pos = AddinXmlHelpers.GetElementLocation(element, _addinsXml) ?? new AddinXmlHelpers.ElementLocation {
				Depth = 0, LineNumber = 0, LinePosition = 0
			};
			Log.LogWarning("", "", "",
					 "AddIns.xml", pos.LineNumber, pos.LinePosition,
					 pos.LineNumber, pos.LinePosition,
					 fmt, parms);
		}

		/// <summary>
		/// Every schema problem is logged. The result is false if at least one problem is not a
		/// warning.
		/// </summary>
		bool Validate(string xml) {
			var results = AddinXmlHelpers.Validate(xml);
			bool failed = false;
			foreach (var res in results) {
				if (res.IsWarning)
					OnValidationWarning(res);
				else {
					failed = true;
					OnValidationError(res);
				}
			}

			return !failed;
		}

		public override bool Execute() {
			Log.LogMessage(MessageImportance.Normal,
				"VerifyEaz - verifying addin package '{0}'", EazPath);

			// Set before verification runs, so the output is available even when verification
			// fails.
			AddInsFolderPath = Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
				@"ESRI\ArcGIS Explorer\AddIns\");

			return VerifyEazFile();
		}

		bool VerifyEazFile() {
			_returnValue = true;
			// _tempFolder must be assigned here, before MakeAbsolutePath or any assembly path is
			// built from it.
			_tempFolder = MakeEaz.GetTempFolder();
			
			if (!ZipArchive.Unzip(EazPath, _tempFolder)) {
				Log.LogError("Unable to unzip the specified addin package for verification. eaz=\"{0}\"", EazPath);
				return false;
			}

			string filePath = MakeAbsolutePath("AddIns.xml");
			_addinsXml =  File.ReadAllText(filePath);

			// A schema failure ends verification early, so the type and image checks never run on
			// an invalid document.
			if (!Validate(_addinsXml))
				return false;

			var doc = new XmlDocument();
			// With a null resolver, loading does not fetch external DTDs or entities.
			doc.XmlResolver = null;
			doc.LoadXml(_addinsXml);
			// Used as a set; only the keys matter.
			var existingIds = new Dictionary<string, object>();
			var rootElement = doc.DocumentElement;

			if (rootElement == null) {
				LogAddInsXmlError(null, "No document element found.");
				return false;
			}

			if (rootElement.Name != "ExplorerAddIns") {
				LogAddInsXmlError(rootElement, "Document element must be named \"ExplorerAddIns\".");
				return false;
			}
			
			foreach (XmlNode addIn in rootElement.ChildNodes) {
				// Comments, whitespace and other non-element nodes are skipped.
				var element = addIn as XmlElement;
				if (element == null)
					continue;

				string name = addIn.Name;
				if (!AddinTypes.ContainsKey(name))
					continue;

				var idAttrib = GetAttributeValue(addIn, "id");

				// Add-ins without an id are not checked for duplicates. The first element with a
				// given id is accepted and each later one is reported.
				if (idAttrib != null) {
					if (existingIds.ContainsKey(idAttrib))
						LogAddInsXmlError(element,
							"Duplicate addin Id '{0}'. Each addin must have a unique 'id' attribute.",
							idAttrib);
					else
						existingIds.Add(idAttrib, null);
				}
				
				string className = GetAttributeValue(addIn, "className");
				string assemblyName = GetAttributeValue(addIn, "assembly");
				string assemblyPath = Path.Combine(_tempFolder, assemblyName);

				CheckAddinType(element, name, idAttrib, assemblyName, assemblyPath, className);

				// Image paths are relative to the package root, e.g. "Images/big.png" resolves to
				// that path under _tempFolder.
				string largeImage = GetAttributeValue(addIn, "largeImage");
				if (largeImage != null) {
					string largeImagePath = MakeAbsolutePath(largeImage);
					if (!File.Exists(largeImagePath))
						LogAddInsXmlError(element,
							"Addin '{0}': the specified largeImage '{1}' was not found in the addin package. The largeImage attribute should be set to the relative path to a 32x32 image in the project. The image file must have Build Action = 'Content'.",
							idAttrib, largeImage);
				}

				string smallImage = GetAttributeValue(addIn, "smallImage");
				if (smallImage != null) {
					string smallImagePath = MakeAbsolutePath(smallImage);
					if (!File.Exists(smallImagePath))
						LogAddInsXmlError(element,
							"Addin '{0}': the specified smallImage '{1}' was not found in the addin package. The smallImage attribute should be set to the relative path to a 16x16 image in the project. The image file must have Build Action = 'Content'.",
							idAttrib, smallImage);
				}
			}

			if (_returnValue)
				Log.LogMessage(MessageImportance.High,
					"VerifyEaz - addin package passed verification.");
			return _returnValue;
		}

		string MakeAbsolutePath(string relativePath) {
			return Path.Combine(_tempFolder, relativePath);
		}

		/// <summary>
		/// A missing assembly or an unresolvable type stops further checks, since the later checks
		/// need the type definition. The public, constructor and base-type checks are independent,
		/// so all of them can fire. A wrong base type is only a warning.
		/// </summary>
		void CheckAddinType(XmlElement addInElement, string name, string id, string assemblyName, string assemblyPath, string className) {
			if (!File.Exists(assemblyPath)) {
				LogAddInsXmlError(addInElement, "Addin '{0}': the specified assembly '{1}' was not found in the addin package.",
					id, assemblyName);
				return;
			}

			AssemblyDefinition definition = AssemblyDefinition.ReadAssembly(assemblyPath);
			TypeDefinition typeDefinition = GetTypeFromAssembly(definition, className);
			if (typeDefinition == null) {
				LogAddInsXmlError(addInElement, "Addin '{0}': Could not load the addin type '{1}'",
					id, className, assemblyName);
				return;
			}

			if (!typeDefinition.IsPublic)
				LogAddInsXmlError(addInElement, "Addin '{0}': the addin type ({1}) is not public.",
					id, className);

			bool hasPublicDefaultCtor = false;
			// Only constructors declared on the type itself are examined; a matching constructor
			// must take zero parameters and be public.
			foreach (MethodDefinition method in typeDefinition.Methods.Where(m => m.IsConstructor)) {
				if (method.Parameters.Count == 0 && method.IsPublic)
					hasPublicDefaultCtor = true;
			}

			if (!hasPublicDefaultCtor)
				LogAddInsXmlError(addInElement, "Addin '{0}': the addin type ({1}) does not have a public default constructor.",
					id, className);

			string baseTypeName = AddinTypes[name];
			if (!IsDescendedFromType(typeDefinition, baseTypeName))
				LogAddInsXmlWarning(addInElement, "Addin '{0}': {1} addins must derive from '{2}'", id, name, baseTypeName);
		}

		/// <summary>
		/// Compares FullName exactly and scans only each module's top-level types, so a nested
		/// class named in className returns null.
		/// </summary>
		static TypeDefinition GetTypeFromAssembly(AssemblyDefinition assembly, string name) {
			foreach (ModuleDefinition module in assembly.Modules) {
				foreach (TypeDefinition type in module.Types) {
					if ((type.FullName == name))
						return type;
				}
			}

			return null;
		}

		/// <summary>
		/// Checks only the immediate base class. A class deriving from a subclass of
		/// ESRI.ArcGISExplorer.Application.Button returns false, which produces the derivation
		/// warning.
		/// </summary>
		static bool IsDescendedFromType(TypeDefinition type, string searchTypeFullName) {
			TypeReference baseType = type.BaseType;
			if (baseType == null)
				return false;

			if (baseType.FullName == searchTypeFullName)
				return true;

			return false;
		}

		/// <summary>
		/// Returns null when the attribute is absent, which callers use to skip optional image
		/// checks.
		/// </summary>
		static string GetAttributeValue(XmlNode addInNode, string attributeName) {
			XmlAttribute attrib = addInNode.Attributes[attributeName];
			string value = null;
			if (attrib != null)
				value = attrib.Value;

			return value;
		}

		void OnValidationWarning(ValidationProblem err) {
			Log.LogWarning("", "", "",
				"AddIns.xml", err.LineNumber, err.LinePosition, err.LineNumber, err.LinePosition, "Validation warning: {0}",
						 err.Message);
		}

		/// <summary>
		/// Unlike the warning handler, this marks the whole verification as failed.
		/// </summary>
		void OnValidationError(ValidationProblem err) {
			Log.LogError("", "", "",
			             "AddIns.xml", err.LineNumber, err.LinePosition, err.LineNumber, err.LinePosition, "Validation failure: {0}",
			             err.Message);
			_returnValue = false;
		}
	}
}
