using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Implementation of IStatus interface: an ordered list of status items.</para>
	/// </summary>
	[ComVisible(true), ProgId("ESRI.ImageServer.GeneralUtility.Status")]
	public class Status : IStatus
	{
		/// <summary>
		/// <para>Name of the XML root element of a status.</para>
		/// </summary>
		public const string StatusNodeName = "Status";

		/// <summary>
		/// <para>Class constructor for CStatus.</para>
		/// </summary>
		public Status()
		{
			myItems = new ArrayList();
			myProperties = StringUtility.CreateHashtable();
			myDefaultSource = "";
		}

		/// <summary>
		/// <para>Returns the list of status items.</para>
		/// </summary>
		public virtual ArrayList Items
		{
			get { return myItems; }
		}

		/// <summary>
		/// <para>Sets and gets the default source of new status items.</para>
		/// </summary>
		public virtual string DefaultSource
		{
			get { return myDefaultSource; }
			set { myDefaultSource = (value == null) ? "" : value; }
		}

		public virtual bool Append(long ID, string message, string source, string details)
		{
			myItems.Add(NewItem(ID, message, source, details));
			return true;
		}

		/// <summary>
		/// <para>Appends a status item with no source and no details.</para>
		/// </summary>
		public virtual bool Append(long ID, string message)
		{
			return Append(ID, message, "", "");
		}

		public virtual bool Append(long ID)
		{
			return Append(ID, "", "", "");
		}

		public virtual bool Append(IStatusItem statusItem)
		{
			if (statusItem == null)
				return false;
			myItems.Add(statusItem.Clone());
			return true;
		}

		public virtual bool Append(string statusXml)
		{
			ArrayList items = ParseItems(statusXml);
			if (items == null)
				return false;
			myItems.AddRange(items);
			return true;
		}

		public virtual bool Append(IStatus status)
		{
			if (status == null)
				return false;
			if (object.ReferenceEquals(status, this))
				return true;
			foreach (IStatusItem item in status.Items)
				myItems.Add(item.Clone());
			return true;
		}

		public virtual bool Prepend(long ID, string message, string source, string details)
		{
			myItems.Insert(0, NewItem(ID, message, source, details));
			return true;
		}

		/// <summary>
		/// <para>Puts a status item with no source and no details first.</para>
		/// </summary>
		public virtual bool Prepend(long ID, string message)
		{
			return Prepend(ID, message, "", "");
		}

		public virtual bool Prepend(IStatusItem statusItem)
		{
			if (statusItem == null)
				return false;
			myItems.Insert(0, statusItem.Clone());
			return true;
		}

		public virtual bool Prepend(string statusXml)
		{
			ArrayList items = ParseItems(statusXml);
			if (items == null)
				return false;
			myItems.InsertRange(0, items);
			return true;
		}

		public virtual bool Prepend(IStatus status)
		{
			if (status == null)
				return false;
			if (object.ReferenceEquals(status, this))
				return true;
			ArrayList items = new ArrayList();
			foreach (IStatusItem item in status.Items)
				items.Add(item.Clone());
			myItems.InsertRange(0, items);
			return true;
		}

		public virtual bool Clear(string defaultSource)
		{
			DefaultSource = defaultSource;
			return Clear();
		}

		public virtual bool Clear()
		{
			myItems.Clear();
			return true;
		}

		public virtual bool Exists(long statusID)
		{
			foreach (IStatusItem item in myItems)
			{
				if (item.ID == statusID)
					return true;
			}
			return false;
		}

		public virtual bool Remove(long statusID)
		{
			bool removed = false;
			for (int index = myItems.Count - 1; index >= 0; index--)
			{
				if (((IStatusItem)myItems[index]).ID == statusID)
				{
					myItems.RemoveAt(index);
					removed = true;
				}
			}
			return removed;
		}

		/// <summary>
		/// <para>Shows the status text to the user in a message box.</para>
		/// </summary>
		/// <returns>TRUE if there was anything to show.</returns>
		public virtual bool Show(string title, IStatus.StatusType statusType)
		{
			if (myItems.Count == 0)
				return false;
			MessageBoxIcon icon = MessageBoxIcon.Information;
			if (statusType == IStatus.StatusType.Warning)
				icon = MessageBoxIcon.Warning;
			else if (statusType >= IStatus.StatusType.Error)
				icon = MessageBoxIcon.Error;
			MessageBox.Show(ToTextString(), title, MessageBoxButtons.OK, icon);
			return true;
		}

		/// <summary>
		/// <para>Returns the status as XML (the form Append(string) reads).</para>
		/// </summary>
		public override string ToString()
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement(StatusNodeName);
			root.SetAttribute("DefaultSource", myDefaultSource);
			doc.AppendChild(root);
			foreach (IStatusItem item in myItems)
			{
				StatusItem statusItem = item as StatusItem;
				if (statusItem == null)
					statusItem = new StatusItem(item.ID, item.Message, item.Source, item.Details);
				root.AppendChild(statusItem.ToXmlNode(doc));
			}
			return doc.OuterXml;
		}

		/// <summary>
		/// <para>Returns the status as text, one item a line.</para>
		/// </summary>
		public virtual string ToTextString()
		{
			StringBuilder text = new StringBuilder();
			foreach (IStatusItem item in myItems)
			{
				if (text.Length > 0)
					text.Append(Environment.NewLine);
				text.Append(item.ToTextString());
			}
			return text.ToString();
		}

		public virtual bool SetProperty(string name, string value)
		{
			if (name == null)
				return false;
			myProperties[name] = value;
			return true;
		}

		public virtual string GetProperty(string name)
		{
			if (name == null || !myProperties.Contains(name) || myProperties[name] == null)
				return "";
			return myProperties[name].ToString();
		}

		public virtual object Clone()
		{
			Status copy = new Status();
			copy.myDefaultSource = myDefaultSource;
			foreach (IStatusItem item in myItems)
				copy.myItems.Add(item.Clone());
			foreach (DictionaryEntry entry in myProperties)
				copy.myProperties[entry.Key] = entry.Value;
			return copy;
		}

		#region "Private Methods"
		private IStatusItem NewItem(long ID, string message, string source, string details)
		{
			if (source == null || source.Length == 0)
				source = myDefaultSource;
			return new StatusItem(ID, message, source, details);
		}

		/// <summary>
		/// <para>Reads the items of a status given as XML; null if the text is no status.</para>
		/// </summary>
		private static ArrayList ParseItems(string statusXml)
		{
			if (statusXml == null || statusXml.Trim().Length == 0)
				return new ArrayList();
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.LoadXml(statusXml);
			}
			catch (XmlException)
			{
				return null;
			}
			ArrayList items = new ArrayList();
			XmlNodeList itemNodes;
			if (doc.DocumentElement.Name == StatusItem.ItemNodeName)
				itemNodes = doc.SelectNodes("/" + StatusItem.ItemNodeName);
			else if (doc.DocumentElement.Name == StatusNodeName)
				itemNodes = doc.DocumentElement.SelectNodes(StatusItem.ItemNodeName);
			else
				return null;
			foreach (XmlNode itemNode in itemNodes)
				items.Add(StatusItem.FromXmlNode(itemNode));
			return items;
		}
		#endregion

		#region "Member Variables"
		private ArrayList myItems;
		private Hashtable myProperties;
		private string myDefaultSource;
		#endregion
	}
}
