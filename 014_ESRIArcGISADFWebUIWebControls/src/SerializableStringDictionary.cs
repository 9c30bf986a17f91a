/*
 * Makes a StringDictionary XML-serializable by writing its pairs as an ArrayList of
 * StringDictionaryEntry objects and reading them back with Add. One static XmlSerializer, built
 * for ArrayList with the entry type as an extra known type, is shared by all instances for both
 * directions.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Summary description for SerializableStringDictionary.
	/// </summary>
	[Serializable]
	public class SerializableStringDictionary : System.Collections.Specialized.StringDictionary, System.Xml.Serialization.IXmlSerializable 
	{
		[Serializable]
		public class StringDictionaryEntry
		{
			private string key;
			private string val;

			/// <summary>
			/// XmlSerializer needs this parameterless constructor to rebuild entries.
			/// </summary>
			public StringDictionaryEntry()
            {}

            public StringDictionaryEntry(string key, string value)
            {
                Key = key;
                Value = value;
            }

			public string Key
			{
				get
				{
					return this.key;
				}
				set 
				{
					this.key = value;
				}
			}

			public string Value
			{
				get
				{
					return this.val;
				}
				set 
				{
					this.val = value;
				}
			}
		}

		private static readonly XmlSerializer entrySerializer = new XmlSerializer (typeof(ArrayList) , new Type[] { typeof(StringDictionaryEntry) } );

		#region IXmlSerializable Members

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(System.Xml.XmlReader reader)
		{
			XmlSerializer serializer = entrySerializer;

			// Moves past the wrapper element's start tag so the serializer begins at the list;
			// ReadEndElement then consumes the wrapper's end tag.
			reader.Read ();

            ArrayList li = serializer.Deserialize(reader) as ArrayList;
            reader.ReadEndElement ();

            if (li == null)
                return;

			// Add throws if a key is already present, so reading into a dictionary that already
			// holds a listed key fails.
			foreach (StringDictionaryEntry item in li)
			{
				this.Add (item.Key, item.Value);
			}
		}

		public void WriteXml(System.Xml.XmlWriter writer)
		{
			XmlSerializer serializer = entrySerializer;
			
			ArrayList li = new ArrayList ();
			// StringDictionary stores keys in lowercase, so written keys are lowercase whatever
			// case they were added with.
			foreach (string Key in this.Keys)
			{
				li.Add ( new StringDictionaryEntry ( Key, this[Key] ) );
			}
			serializer.Serialize(writer, li);
		}

		#endregion
    }
    
}
