using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Implementation of IStatusItem interface: one coded message of a status.</para>
	/// </summary>
	[ComVisible(true), ProgId("ESRI.ImageServer.GeneralUtility.StatusItem")]
	public class StatusItem : IStatusItem
	{
		/// <summary>
		/// <para>Name of the XML element holding one status item.</para>
		/// </summary>
		public const string ItemNodeName = "StatusItem";

		/// <summary>
		/// <para>Class constructor for CStatusItem.</para>
		/// </summary>
		public StatusItem()
		{
			Clear();
		}

		/// <summary>
		/// <para>Class constructor initializing all fields.</para>
		/// </summary>
		public StatusItem(long theID, string theMessage, string theSource, string theDetails)
		{
			Init(theID, theMessage, theSource, theDetails);
		}

		public virtual long ID
		{
			get { return myID; }
			set { myID = value; }
		}

		public virtual string Source
		{
			get { return mySource; }
			set { mySource = (value == null) ? "" : value; }
		}

		public virtual string Message
		{
			get { return myMessage; }
			set { myMessage = (value == null) ? "" : value; }
		}

		public virtual string Details
		{
			get { return myDetails; }
			set { myDetails = (value == null) ? "" : value; }
		}

		public virtual bool Init(long theID, string theMessage, string theSource, string theDetails)
		{
			ID = theID;
			Message = theMessage;
			Source = theSource;
			Details = theDetails;
			return true;
		}

		public virtual bool Clear()
		{
			return Init(0, "", "", "");
		}

		/// <summary>
		/// <para>Returns the item as an XML element.</para>
		/// </summary>
		public override string ToString()
		{
			XmlDocument doc = new XmlDocument();
			doc.AppendChild(ToXmlNode(doc));
			return doc.OuterXml;
		}

		/// <summary>
		/// <para>Returns the item as one line of text.</para>
		/// </summary>
		public virtual string ToTextString()
		{
			StringBuilder text = new StringBuilder();
			if (mySource.Length > 0)
				text.Append(mySource).Append(": ");
			text.Append(myMessage);
			if (myID != 0)
				text.Append(" [").Append(myID).Append("]");
			if (myDetails.Length > 0)
				text.Append(" (").Append(myDetails).Append(")");
			return text.ToString();
		}

		public virtual object Clone()
		{
			return new StatusItem(myID, myMessage, mySource, myDetails);
		}

		/// <summary>
		/// <para>Builds the XML element of this item in the given document.</para>
		/// </summary>
		internal XmlElement ToXmlNode(XmlDocument doc)
		{
			XmlElement itemNode = doc.CreateElement(ItemNodeName);
			itemNode.SetAttribute("ID", myID.ToString(System.Globalization.CultureInfo.InvariantCulture));
			itemNode.SetAttribute("Source", mySource);
			XmlElement messageNode = doc.CreateElement("Message");
			messageNode.InnerText = myMessage;
			itemNode.AppendChild(messageNode);
			XmlElement detailsNode = doc.CreateElement("Details");
			detailsNode.InnerText = myDetails;
			itemNode.AppendChild(detailsNode);
			return itemNode;
		}

		/// <summary>
		/// <para>Reads an item from its XML element.</para>
		/// </summary>
		internal static StatusItem FromXmlNode(XmlNode itemNode)
		{
			long id = 0;
			XmlAttribute idAttribute = itemNode.Attributes["ID"];
			if (idAttribute != null)
				id = StringUtility.ToLong(idAttribute.Value, 0);
			XmlAttribute sourceAttribute = itemNode.Attributes["Source"];
			XmlNode messageNode = itemNode.SelectSingleNode("Message");
			XmlNode detailsNode = itemNode.SelectSingleNode("Details");
			return new StatusItem(id,
				messageNode == null ? "" : messageNode.InnerText,
				sourceAttribute == null ? "" : sourceAttribute.Value,
				detailsNode == null ? "" : detailsNode.InnerText);
		}

		#region "Member Variables"
		private long myID;
		private string myMessage;
		private string mySource;
		private string myDetails;
		#endregion
	}
}
