// Stand-in for the mobile GIS SDK: SerialPortGpsConnection (ESRI.ArcGIS.Mobile.Gps).
using System;
using System.IO.Ports;
using System.Xml;

namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// GPS receiver on a serial port sending NMEA sentences. Opening tries the named port at the
    /// chosen baud rate; without a receiver the open fails and GpsError is raised.
    /// </summary>
    public class SerialPortGpsConnection : GpsConnection
    {
        private SerialPort _port;

        public SerialPortGpsConnection()
        {
            BaudRate = GpsBaudRate.BaudRate4800;
        }

        public string PortName { get; set; }

        public GpsBaudRate BaudRate { get; set; }

        /// <summary>
        /// Port the connection actually opened.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string UsedPortName { get; private set; }

        protected override void OnOpen()
        {
            _port = new SerialPort(PortName, (int)BaudRate);
            _port.NewLine = "\r\n";
            _port.DataReceived += PortDataReceived;
            _port.Open();
            UsedPortName = PortName;
            base.OnOpen();
        }

        private void PortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort port = _port;
            try
            {
                while (port != null && port.IsOpen && port.BytesToRead > 0)
                    ParseNmeaSentence(port.ReadLine());
            }
            catch (Exception ex)
            {
                RaiseGpsError(ex);
            }
        }

        protected override void OnClose()
        {
            if (_port != null)
            {
                _port.DataReceived -= PortDataReceived;
                _port.Close();
                _port = null;
            }
            base.OnClose();
        }

        /// <summary>
        /// Reads the settings from a SerialPortGpsConnection element (attributes portName and
        /// baudRate) and moves past it.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            string portName = reader.GetAttribute("portName");
            if (!string.IsNullOrEmpty(portName))
                PortName = portName;
            string baudRate = reader.GetAttribute("baudRate");
            if (!string.IsNullOrEmpty(baudRate))
                BaudRate = (GpsBaudRate)Enum.Parse(typeof(GpsBaudRate), baudRate, true);
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.Skip();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("SerialPortGpsConnection");
            if (PortName != null)
                writer.WriteAttributeString("portName", PortName);
            writer.WriteAttributeString("baudRate", BaudRate.ToString());
            writer.WriteEndElement();
        }
    }
}
