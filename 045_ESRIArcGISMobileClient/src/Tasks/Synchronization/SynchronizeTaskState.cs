/*
 * Holds the times and error text of the last upload and download and the time status was last
 * shown, and saves or restores them as XML or as a JSON-style dictionary. Times are stored as tick
 * counts formatted with a fixed number culture, so they read back exactly, and both readers
 * rebuild each DateTime from its ticks. ReadXml walks the element that WriteXml produces one node
 * at a time, so its steps depend on that writer's layout.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// Stores sync data and maintains last execution state
    /// </summary>
    public class SynchronizeTaskState : IXmlSerializable, IJsonSerializer
    {
        /// <summary>
        /// Constructs the object
        /// </summary>
        public SynchronizeTaskState()
        {
            // Tick 0, the same value as DateTime.MinValue, stays as the starting value until a
            // reader supplies a stored one.
            LastUploadTime = new DateTime(0);
            LastDownloadTime = new DateTime(0);
            LastAttachmentDownloadTime = new DateTime(0);
            LastShownStatusTime = new DateTime(0);
        }

        internal DateTime LastUploadTime { get; set; }

        internal string LastUploadErrors { get; set; }

        internal DateTime LastDownloadTime { get; set; }

        internal DateTime LastAttachmentDownloadTime { get; set; }

        internal string LastDownloadErrors { get; set; }

        internal string LastDownloadAttachmentErrors { get; set; }

        internal DateTime LastShownStatusTime { get; set; }
     

        //XmlSerializable members
        #region IXmlSerializable Members

        [Obsolete("Do not use")]
        public XmlSchema GetSchema()
        {
            return null;
        }

        [Obsolete("Use ReadJson method")]
        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }


            // The attribute is read while the reader still sits on the wrapper element.
            // Convert.ToInt64 turns a missing (null) attribute into 0, which gives the same value
            // the constructor sets.
            LastShownStatusTime = new DateTime(Convert.ToInt64(reader.GetAttribute("lastShownStatusTime"), Utility.EnglishUSCulture.NumberFormat));
            // An empty wrapper has no LastUpload or LastDownload children, so the reader steps
            // past it and the other values keep their defaults.
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }

            reader.Read();

            while (true)
            {
                if (reader.Name == "LastUpload")
                {
                    LastUploadTime = new DateTime(Convert.ToInt64(reader.GetAttribute("time"), Utility.EnglishUSCulture.NumberFormat));
                    // The Reads are counted to match WriteXml's layout, and this one lands on
                    // Errors. WriteElementString writes null text as an empty Errors element, and
                    // for that one Read reaches the closing LastUpload tag. Otherwise Read enters
                    // the text, ReadContentAsString stops on the closing Errors tag, and Read
                    // reaches the closing LastUpload tag. The final Read below then moves to the
                    // next sibling.
                    reader.Read();
                    if (reader.IsEmptyElement)
                    {
                        reader.Read(); 
                    }
                    else
                    {
                        if (reader.EOF)
                            return;
                        reader.Read();
                        LastUploadErrors = reader.ReadContentAsString();
                        reader.Read();
                    }
                    reader.Read();
                }
                else if (reader.Name == "LastDownload")
                {
                    LastDownloadTime = new DateTime(Convert.ToInt64(reader.GetAttribute("time"), Utility.EnglishUSCulture.NumberFormat));
                    reader.Read();
                    if (reader.IsEmptyElement)
                    {
                        reader.Read();
                    }
                    else
                    {

                        reader.Read();
                        LastDownloadErrors = reader.ReadContentAsString();
                        reader.Read();
                    }
                    reader.Read();
                }
                else if(reader.NodeType == XmlNodeType.EndElement)
                {
                    // Reached on the wrapper's closing tag once its children are consumed; moving
                    // past it ends the read.
                    reader.Read();
                    break;
                }
                else
                {
                    // Elements this loop doesn't know are skipped whole, so extra children don't
                    // stop it.
                    reader.Skip();
                }
            }
        }

        [Obsolete("Use WriteJson method")]
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // The attribute goes on the element the caller opened, so it has to be written before
            // the first child element starts. For example, one day is 864000000000 ticks and is
            // written as that digit string.
            writer.WriteAttributeString("lastShownStatusTime", this.LastShownStatusTime.Ticks.ToString(Utility.EnglishUSCulture.NumberFormat));

            writer.WriteStartElement("LastUpload");
            writer.WriteAttributeString("time", LastUploadTime.Ticks.ToString(Utility.EnglishUSCulture.NumberFormat));
            writer.WriteElementString("Errors", LastUploadErrors);
            writer.WriteEndElement();


            writer.WriteStartElement("LastDownload");
            writer.WriteAttributeString("time", LastDownloadTime.Ticks.ToString(Utility.EnglishUSCulture.NumberFormat));
            writer.WriteElementString("Errors", LastDownloadErrors);
            writer.WriteEndElement();
            
        }

        #endregion

        #region IJsonSerializer Members

        public void ReadJson(IDictionary<string, object> readData)
        {
            if (!readData.ContainsKey("synchronizeTaskState"))
            {
                return;
            }

            // Once this key exists, lastShownStatusTime, lastUpload and lastDownload must all be
            // present, and each of those two dictionaries needs time and errors entries; errors
            // becomes null when its value isn't a string.
            Dictionary<string, object> sync = readData["synchronizeTaskState"] as Dictionary<string, object>;
            // WriteJson stores Ticks as a number, so each time is read back from its tick count.
            LastShownStatusTime = new DateTime(Convert.ToInt64(sync["lastShownStatusTime"], Utility.EnglishUSCulture.NumberFormat));

            Dictionary<string, object> upload = sync["lastUpload"] as Dictionary<string, object>;
            LastUploadTime = new DateTime(Convert.ToInt64(upload["time"], Utility.EnglishUSCulture.NumberFormat));
            LastUploadErrors = upload["errors"] as string;

            Dictionary<string, object> download = sync["lastDownload"] as Dictionary<string, object>;
            LastDownloadTime = new DateTime(Convert.ToInt64(download["time"], Utility.EnglishUSCulture.NumberFormat));
            LastDownloadErrors = download["errors"] as string;
        }

        public void WriteJson(IDictionary<string, object> writeData)
        {
            Dictionary<string, object> sync = new Dictionary<string, object>();
            writeData.Add("synchronizeTaskState", sync);
            // Ticks is boxed as a long, which ReadJson converts back with Convert.ToInt64.
            sync.Add("lastShownStatusTime", LastShownStatusTime.Ticks);

            Dictionary<string, object> upload = new Dictionary<string, object>();
            sync.Add("lastUpload", upload);
            upload.Add("time", LastUploadTime.Ticks);
            upload.Add("errors", LastUploadErrors);

            // The variable is reused, and this new dictionary holds the download values.
            upload = new Dictionary<string, object>();
            sync.Add("lastDownload", upload);
            upload.Add("time", LastDownloadTime.Ticks);
            upload.Add("errors", LastDownloadErrors);
        }

        #endregion
    }
}
