// Stand-in for the mobile GIS SDK: SerialPortGpsConnection (ESRI.ArcGIS.Mobile.Gps).
using System;
using System.IO.Ports;

namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// GPS receiver on a serial port. Opening tries the named port at the chosen baud rate;
    /// without a receiver the open fails and GpsError is raised.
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
        public string UsedPortName { get; private set; }

        protected override void OnOpen()
        {
            _port = new SerialPort(PortName, (int)BaudRate);
            _port.Open();
            UsedPortName = PortName;
            base.OnOpen();
        }

        protected override void OnClose()
        {
            if (_port != null)
            {
                _port.Close();
                _port = null;
            }
            base.OnClose();
        }
    }
}
