/*
 * Edits a process chain held as an XML DOM, with a selected-process index shared by most members.
 * Init builds the process-type map once and makes sure the DOM exists and has the chain root;
 * AddProcess reads the type's definition to build default content, names it with a unique alias,
 * then inserts it. Properties, XML access and removal all work through SelectedProcessNode or
 * GetChildText, which check the index against the current process list. The index is -1 when
 * nothing is selected, and each insert, open, clear or removal resets or clamps it. Failures
 * return false or an empty string and add a message to myStatus.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Editing of ProcessChainDocument. A chain is &lt;ProcessChain&gt; holding one &lt;Process&gt;
	/// element per process: Name, Alias, Enabled and the process properties as child elements.
	/// Process types are defined by attribute definitions (NAME.XADef) in the ProcessTypeXADefs
	/// folder beside this assembly or in the maker's application data folder.
	/// </summary>
	public partial class ProcessChainDocument
	{
		private const string EnabledNodeName = "Enabled";

		/// <summary>
		/// Creates an empty process chain.
		/// </summary>
		public ProcessChainDocument()
		{
			myStatus = new Status();
			myRPDefXADefFilepath = "";
			Clear();
		}

		/// <summary>
		/// Finds the process type definitions once and makes sure the chain DOM exists.
		/// </summary>
		/// <returns>false if the chain DOM is not a process chain.</returns>
		private bool Init()
		{
			// Recreates an empty chain when the DOM is missing or has no root element.
			if (myProcessXmlDom == null || myProcessXmlDom.DocumentElement == null)
				Clear();
			// The type map is built only on the first call; definitions added to the folders later
			// are not picked up.
			if (myProcessNameInfoMap == null)
			{
				myProcessNameInfoMap = StringUtility.CreateHashtable();
				// The assembly folder comes second, so its definitions replace any of the same
				// file name found in the application data folder.
				foreach (string folder in new string[] {
					SystemUtility.GetSpecialFolderPath(SystemUtility.SpecialFolderPath.ArcGISApplicationData),
					Path.GetDirectoryName(typeof(ProcessChainDocument).Assembly.Location) })
				{
					string typesFolder = Path.Combine(folder, ProcessTypeXADefsFolderName);
					if (!Directory.Exists(typesFolder))
						continue;
					foreach (string xadef in Directory.GetFiles(typesFolder, "*.XADef"))
					{
						ProcessDefinitionInfo info = new ProcessDefinitionInfo();
						info.ProcessXADef = xadef;
						string xfdef = Path.ChangeExtension(xadef, ".XFDef");
						// The .XFDef companion is optional and left empty when absent.
						info.ProcessXFDef = File.Exists(xfdef) ? xfdef : "";
						myProcessNameInfoMap[Path.GetFileNameWithoutExtension(xadef)] = info;
					}
				}
			}
			// XPaths.ProcessChain holds a leading slash, so it is trimmed before comparing with
			// the root element name.
			if (myProcessXmlDom.DocumentElement.Name != XPaths.ProcessChain.TrimStart('/'))
			{
				myStatus.Append((long)StatusID.Undefined, "The document is not a process chain.", "", myProcessXmlDom.DocumentElement.Name);
				return false;
			}
			return true;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool Open(string pChainXml)
		{
			myStatus.Clear(GetType().ToString() + ".Open");
			XmlDocument dom = new XmlDocument();
			// With no resolver, external DTDs and entities in the input are not fetched.
			dom.XmlResolver = null;
			if (!XmlUtility.LoadXml(pChainXml, dom, myStatus))
				return false;
			if (dom.DocumentElement.Name != XPaths.ProcessChain.TrimStart('/'))
			{
				myStatus.Append((long)StatusID.Undefined, "The XML is not a process chain.", "", dom.DocumentElement.Name);
				return false;
			}
			// The chain is replaced only after the root check, so a failed Open keeps the previous
			// chain and selection.
			myProcessXmlDom = dom;
			// Selects the first process, or -1 when the chain is empty.
			mySelProcessIndex = (GetProcessCountImpl() > 0) ? 0 : -1;
			return true;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool Clear()
		{
			myProcessXmlDom = new XmlDocument();
			// Builds the bare root element from the XPath without its leading slash.
			myProcessXmlDom.LoadXml("<" + XPaths.ProcessChain.TrimStart('/') + "/>");
			mySelProcessIndex = -1;
			return true;
		}

		virtual public string ProcessName
		{
			get { return GetChildText(XPaths.Name); }
			set { SetProcessProperty(XPaths.Name, value); }
		}

		virtual public string ProcessAlias
		{
			get { return GetChildText(XPaths.Alias); }
			set { SetProcessProperty(XPaths.Alias, value); }
		}

		virtual public bool ProcessEnabled
		{
			// An absent Enabled element gives an empty string here, handed to ToBoolean together
			// with true.
			get { return StringUtility.ToBoolean(GetChildText(EnabledNodeName), true); }
			set { SetProcessProperty(EnabledNodeName, value ? "true" : "false"); }
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool AddProcess(string processName)
		{
			return AddProcess(processName, -1);
		}

		/// <summary>
		/// Adds a process of the given type, with the defaults of its definition, at the index (or at
		/// the end for an index out of range) and selects it. Its alias is the name, numbered when
		/// the chain already holds that alias.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool AddProcess(string processName, long processIndex)
		{
			myStatus.Clear(GetType().ToString() + ".AddProcess");
			if (!Init())
				return false;
			// A null name is caught here because a Hashtable lookup with a null key throws.
			ProcessDefinitionInfo info = (processName == null) ? null : (ProcessDefinitionInfo)myProcessNameInfoMap[processName];
			if (info == null)
			{
				myStatus.Append((long)StatusID.Undefined, "The process type is not defined.", "", processName);
				return false;
			}
			// An empty default XML is taken as failure; myStatus is passed so the call can record
			// the reason.
			string defaultXml = MmlUtility.CreateDefaultXml(info.ProcessXADef, myStatus);
			if (defaultXml.Length == 0)
				return false;
			XmlDocument defaults = new XmlDocument();
			defaults.LoadXml(defaultXml);
			XmlElement process = myProcessXmlDom.CreateElement(XPaths.Process);
			// Only the content of the defaults' root is copied into the new Process element.
			process.InnerXml = defaults.DocumentElement.InnerXml;
			XmlNode uiAssembly = process.SelectSingleNode(XPaths.ProcessCustomUIAssemblyName);
			XmlNode uiObject = process.SelectSingleNode(XPaths.ProcessCustomUIObjectName);
			// The map entries are shared, so each add records the UI names on the type's entry for
			// later readers.
			info.UIAssemblyName = (uiAssembly == null) ? "" : uiAssembly.InnerText;
			info.UIObjectName = (uiObject == null) ? "" : uiObject.InnerText;
			info.IsCustomUI = info.UIAssemblyName.Length > 0 && info.UIObjectName.Length > 0;
			// The UI names have already been read from the Info node before it is handed to
			// RemoveInfoNode.
			RemoveInfoNode(process);
			SetChild(process, XPaths.Name, processName);
			string alias = processName;
			// Numbers the alias until FindProcess finds no match: with Warp and Warp_1 already
			// present, Warp goes to Warp_1 then Warp_2, which is kept. The match ignores case and
			// surrounding spaces.
			for (int number = 1; FindProcess(alias) >= 0; number++)
				alias = processName + "_" + number;
			SetChild(process, XPaths.Alias, alias);
			// Enabled is added only when the defaults did not bring one.
			if (process.SelectSingleNode(EnabledNodeName) == null)
				SetChild(process, EnabledNodeName, "true");
			return InsertProcess(process, processIndex);
		}

		/// <summary>
		/// Adds a process given as a &lt;Process&gt; element at the index (or at the end) and selects it.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool AddProcessXml(string processXml, long processIndex)
		{
			// Unlike AddProcess this does not clear the status first, so earlier messages remain.
			if (!Init())
				return false;
			XmlNode process = ImportProcess(processXml);
			if (process == null)
				return false;
			return InsertProcess(process, processIndex);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool SetProcessXml(string processXml)
		{
			XmlNode selected = SelectedProcessNode();
			if (selected == null)
				return false;
			XmlNode process = ImportProcess(processXml);
			if (process == null)
				return false;
			// The new node takes the old one's position, so the selection index still points to
			// it.
			selected.ParentNode.ReplaceChild(process, selected);
			return true;
		}

		virtual public string GetProcessXml()
		{
			XmlNode selected = SelectedProcessNode();
			return (selected == null) ? "" : selected.OuterXml;
		}

		/// <summary>
		/// Index of the first process whose property (e.g. Name or Alias) has the value, or -1.
		/// </summary>
		virtual public long FindProcess(string processKey, string processValue)
		{
			XmlNodeList processes = ProcessNodes();
			for (int index = 0; index < processes.Count; index++)
			{
				XmlNode node = processes[index].SelectSingleNode(processKey);
				// Node text is trimmed and compared ordinally without case; processValue itself is
				// not trimmed, and null matches nothing.
				if (node != null && string.Compare(node.InnerText.Trim(), processValue, StringComparison.OrdinalIgnoreCase) == 0)
					return index;
			}
			return -1;
		}

		virtual public long FindProcess(string processAlias)
		{
			return FindProcess(XPaths.Alias, processAlias);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool SelectProcess(string processAlias)
		{
			long index = FindProcess(processAlias);
			if (index < 0)
			{
				myStatus.Append((long)StatusID.Undefined, "No process has the given alias.", "", processAlias);
				return false;
			}
			// On failure the previous selection stays.
			mySelProcessIndex = index;
			return true;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool SelectProcess(long processIndex)
		{
			if (processIndex < 0 || processIndex >= GetProcessCountImpl())
			{
				myStatus.Append((long)StatusID.Undefined, "No process has the given index.", "", processIndex.ToString());
				return false;
			}
			mySelProcessIndex = processIndex;
			return true;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool SetProcessProperty(string name, string value)
		{
			XmlNode selected = SelectedProcessNode();
			if (selected == null)
				return false;
			// Writes into the selected process only; with no selection the status gets a message
			// and false is returned.
			return XmlUtility.SetNodeText(selected, name, value, true, myStatus);
		}

		virtual public string GetProcessProperty(string name)
		{
			return GetChildText(name);
		}

		/// <summary>
		/// Removes the selected process; the one now at its place (or the last) is selected.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool RemoveProcess()
		{
			XmlNode selected = SelectedProcessNode();
			if (selected == null)
				return false;
			selected.ParentNode.RemoveChild(selected);
			long count = GetProcessCountImpl();
			// Clamps the selection: with three processes, removing the third leaves two and
			// selects index 1; removing the only one gives -1.
			if (mySelProcessIndex >= count)
				mySelProcessIndex = count - 1;
			return true;
		}

		virtual public string GetStatus()
		{
			return myStatus.ToString();
		}

		/// <summary>
		/// Creates a chain holding one affine warp process (defaults from its process type
		/// definition when there is one) from the upper left corner, the cell sizes and the
		/// rotation terms.
		/// </summary>
		/// <returns>The chain, or null (with the reason in status) if it could not be built.</returns>
		public static IProcessChainDocument CreateSimpleWarpAffine(double xOrigin, double yOrigin, double cellSizeX, double cellSizeY,
			double rotationX, double rotationY, string processName, IStatus status)
		{
			ProcessChainDocument chain = new ProcessChainDocument();
			// When the named type has no definition, a bare Process element with empty Name and
			// Alias is added instead; only if both fail is the chain's status passed on.
			if (!chain.AddProcess(processName)
				&& !chain.AddProcessXml("<" + XPaths.Process + "><" + XPaths.Name + "/><" + XPaths.Alias + "/><" + EnabledNodeName + ">true</" + EnabledNodeName + "></" + XPaths.Process + ">", -1))
			{
				if (status != null)
					status.Append(chain.GetStatus());
				return null;
			}
			// Needed for the fallback path, whose Name and Alias are empty; for a defined type on
			// an empty chain the alias is already the name.
			chain.ProcessName = processName;
			chain.ProcessAlias = processName;
			// Numbers are written in English locale, so the decimal separator is a point whatever
			// the current culture.
			chain.SetProcessProperty("XOrigin", StringUtility.ToStringInEnglishLocale(xOrigin, "0"));
			chain.SetProcessProperty("YOrigin", StringUtility.ToStringInEnglishLocale(yOrigin, "0"));
			chain.SetProcessProperty("CellSizeX", StringUtility.ToStringInEnglishLocale(cellSizeX, "0"));
			chain.SetProcessProperty("CellSizeY", StringUtility.ToStringInEnglishLocale(cellSizeY, "0"));
			chain.SetProcessProperty("RotationX", StringUtility.ToStringInEnglishLocale(rotationX, "0"));
			chain.SetProcessProperty("RotationY", StringUtility.ToStringInEnglishLocale(rotationY, "0"));
			return chain;
		}

		#region Private helpers
		private long GetProcessCountImpl()
		{
			return ProcessNodes().Count;
		}

		private XmlNodeList ProcessNodes()
		{
			// XPaths.Process is relative, so only direct Process children of the root are counted
			// and indexed.
			return myProcessXmlDom.DocumentElement.SelectNodes(XPaths.Process);
		}

		private XmlNode SelectedProcessNode()
		{
			XmlNodeList processes = ProcessNodes();
			// This path records a status message; GetChildText below returns an empty string
			// silently for the same case.
			if (mySelProcessIndex < 0 || mySelProcessIndex >= processes.Count)
			{
				myStatus.Append((long)StatusID.Undefined, "No process is selected.", "", mySelProcessIndex.ToString());
				return null;
			}
			return processes[(int)mySelProcessIndex];
		}

		private string GetChildText(string name)
		{
			XmlNodeList processes = ProcessNodes();
			if (mySelProcessIndex < 0 || mySelProcessIndex >= processes.Count)
				return "";
			XmlNode node = processes[(int)mySelProcessIndex].SelectSingleNode(name);
			return (node == null) ? "" : node.InnerText;
		}

		private void SetChild(XmlNode process, string name, string value)
		{
			XmlNode node = process.SelectSingleNode(name);
			if (node == null)
				node = process.PrependChild(myProcessXmlDom.CreateElement(name));
			node.InnerText = value;
		}

		private XmlNode ImportProcess(string processXml)
		{
			XmlDocument source = new XmlDocument();
			if (!XmlUtility.LoadXml(processXml, source, myStatus))
				return null;
			// The root must be exactly Process; anything else is refused with a message.
			if (source.DocumentElement.Name != XPaths.Process)
			{
				myStatus.Append((long)StatusID.Undefined, "The XML is not a process.", "", source.DocumentElement.Name);
				return null;
			}
			// The deep import gives the node to the chain DOM, which it must belong to before
			// InsertChild or ReplaceChild.
			return myProcessXmlDom.ImportNode(source.DocumentElement, true);
		}

		private bool InsertProcess(XmlNode process, long processIndex)
		{
			XmlNodeList processes = ProcessNodes();
			// An index inside the list inserts before that process and selects it; any other index
			// appends: with two processes, index 5 appends at position 2 and selects 2.
			if (processIndex >= 0 && processIndex < processes.Count)
			{
				myProcessXmlDom.DocumentElement.InsertBefore(process, processes[(int)processIndex]);
				mySelProcessIndex = processIndex;
			}
			else
			{
				myProcessXmlDom.DocumentElement.AppendChild(process);
				mySelProcessIndex = GetProcessCountImpl() - 1;
			}
			return true;
		}
		#endregion
	}
}
