using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    /// <summary>
    /// This custom button displays the status of a connection to a GPS and allows a user to establish a connection and start listening for data 
    /// from that GPS unit if it is available.
    /// </summary>
    /// <remarks>
    /// Before connecting, this button checks the serial port names; COM1 and COM3 are not counted as available ports.  
    /// </remarks>
    class ReceiveSignalCheckBox : ESRI.ArcGIS.Desktop.Framework.Button
    {
        private GPS _gps;
        private Graphic _graphic;
        private bool _attemptingConnection = false;
        private GraphicCollection _graphics = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Graphics;
        #region GPS
        void GPS_GPSConnected(object sender, System.EventArgs e)
        {
            Checked = _gps.RecievingData;
            Enabled = true;
            _attemptingConnection = false;
        }
        #endregion GPS
        /// <summary>
        /// Establishes the Checked status of this button if the app already has a connection to the GPS
        /// </summary>
        private bool CheckForGPSGraphic()
        {
            _graphic = AppCore.GPSGraphic;
            if (_graphic != null)
                return true;
            // if _gps is still open, it is recieving data without cataloging it in the GPS graphics
            return _gps != null && _gps.RecievingData;
        }
        #region overrides

        /// <summary>
        /// Establishes and closes the connection to a GPS
        /// </summary>
        protected override void OnClick()
        {
            List<string> _availablePorts = new List<string>();
            // COM1 and COM3 are not counted as available ports
            foreach (string port in SerialPort.GetPortNames())
            {
                string _fixedPortName = port;
                // A port name ending in a lowercase "c" has that last character dropped before it
                // is compared and stored, so "COM4c" is counted as "COM4".
                if (_fixedPortName.Substring(_fixedPortName.Length - 1) == "c")
                    _fixedPortName = _fixedPortName.Substring(0, _fixedPortName.Length - 1);
                // COM1 and COM3 are never counted, so a machine with only those ports gets the
                // failure message and no connection attempt.
                if (_fixedPortName != "COM1" && _fixedPortName != "COM3")
                    _availablePorts.Add(_fixedPortName);
            }
            if (_gps == null && _availablePorts.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.NoGPSConnected, Properties.Resources.GPSFailure);
                return;
            }

            if (_gps == null)
            {
                // The button stays disabled and OnUpdate skips its refresh until GPS_GPSConnected
                // fires and sets Checked from whether data is actually arriving.
                Enabled = false;
                _attemptingConnection = true;
                Checked = true;
                _gps = new GPS();
                _gps.GPSConnected += GPS_GPSConnected;
                _gps.OpenPort();
            }
            else
            {
                try
                {
                    Enabled = true;
                    if (_gps != null)
                        _gps.Close();
                    _gps = null;
                    Checked = false;
                    if (_graphic != null)
                    {
                        _graphics.Remove(_graphic);
                        _graphic = null;
                        AppCore.GPSGraphic = null;
                    }
                }
                catch
                {
                    // Clearing _gps before calling OnClick again sends the second call down the
                    // connect branch, provided an available port is still found.
                    _gps = null;
                    OnClick();
                }
            }
        }
        /// <summary>
        /// Update checked status of this button if the GPS connection changes outside of this button's event handler
        /// </summary>
        protected override void OnUpdate()
        {
            // While a connection is pending, this keeps OnUpdate from overwriting the Checked
            // state set in OnClick.
            if (_attemptingConnection)
                return;
            // The button shows as checked if the app holds a GPS graphic, even when this button
            // has no open GPS of its own.
            Checked = CheckForGPSGraphic();
        }
        #endregion overrides
    }
}
