// Stand-in for the mobile GIS SDK: FileGpsConnection (ESRI.ArcGIS.Mobile.Gps).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;

namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// Plays back a text file of NMEA sentences as if a receiver sent them: one batch of
    /// sentences (up to the next GGA) each ReadInterval after opening. With Cycling the file starts
    /// over at its end.
    /// </summary>
    public class FileGpsConnection : GpsConnection
    {
        private Timer _timer;
        private List<string> _sentences;
        private int _position;
        private readonly object _sync = new object();

        public FileGpsConnection()
        {
            ReadInterval = 1000;
        }

        public string FilePath { get; set; }

        public bool Cycling { get; set; }

        /// <summary>
        /// Milliseconds between batches.
        /// </summary>
        public int ReadInterval { get; set; }

        protected override void OnOpen()
        {
            if (string.IsNullOrEmpty(FilePath) || !File.Exists(FilePath))
                throw new FileNotFoundException("NMEA file not found.", FilePath);
            _sentences = new List<string>(File.ReadAllLines(FilePath));
            _position = 0;
            base.OnOpen();
            _timer = new Timer(delegate { ReadNextBatch(); }, null, Math.Max(1, ReadInterval), Math.Max(1, ReadInterval));
        }

        /// <summary>
        /// Feeds the sentences up to and including the next GGA; returns false at the end of a
        /// file that does not cycle.
        /// </summary>
        public bool ReadNextBatch()
        {
            lock (_sync)
            {
                if (_sentences == null || _sentences.Count == 0)
                    return false;
                bool any = false;
                while (true)
                {
                    if (_position >= _sentences.Count)
                    {
                        if (!Cycling)
                            return any;
                        _position = 0;
                    }
                    string sentence = _sentences[_position++];
                    ParseNmeaSentence(sentence);
                    any = true;
                    if (sentence.Length > 6 && sentence.Substring(3, 3) == "GGA")
                        return true;
                }
            }
        }

        protected override void OnClose()
        {
            if (_timer != null)
            {
                _timer.Dispose();
                _timer = null;
            }
            base.OnClose();
        }

        /// <summary>
        /// Reads the settings from a FileGpsConnection element (attributes filePath, cycling and
        /// readInterval) and moves past it.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            string filePath = reader.GetAttribute("filePath");
            if (!string.IsNullOrEmpty(filePath))
                FilePath = filePath;
            string cycling = reader.GetAttribute("cycling");
            if (!string.IsNullOrEmpty(cycling))
                Cycling = XmlConvert.ToBoolean(cycling);
            string interval = reader.GetAttribute("readInterval");
            if (!string.IsNullOrEmpty(interval))
                ReadInterval = XmlConvert.ToInt32(interval);
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.Skip();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("FileGpsConnection");
            if (FilePath != null)
                writer.WriteAttributeString("filePath", FilePath);
            writer.WriteAttributeString("cycling", XmlConvert.ToString(Cycling));
            writer.WriteAttributeString("readInterval", XmlConvert.ToString(ReadInterval));
            writer.WriteEndElement();
        }
    }
}
