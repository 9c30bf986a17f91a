/*
 * Lets the user pick a port and baud rate and opens the SerialPort passed in. The constructor
 * reads the stored settings, preselects the port and baud rate, and applies parity, stop bits and
 * data bits to the port before the dialog shows. The click handler closes the port if it is open,
 * sets the name and rate, opens it, and raises GPSPortOpenSuccess only when Open succeeds; on
 * failure it shows the exception message and stays open.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that chooses and opens the serial port of the GPS receiver. When the port opens
    /// GPSPortOpenSuccess is raised and the dialog closes; the GPS then reads from the port.
    /// </summary>
    internal class GPSPortForm : Globalization.Form
    {
        private readonly SerialPort _port;
        private readonly GPS _gps;
        private readonly ComboBox _portComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly ComboBox _baudComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly Label _messageLabel = new Label() { AutoSize = true };

        public event EventHandler GPSPortOpenSuccess;

        public GPSPortForm(SerialPort port, GPS gps)
        {
            _port = port;
            _gps = gps;
            // The port and baud rate chosen in the GPS options are preselected; the port opens
            // with their parity, stop bits and data bits.
            PortSettings settings = GPSOptionsPageControl.ReadPortSettings();
            _portComboBox.Items.AddRange(SerialPort.GetPortNames());
            // Without this check, SelectedIndex 0 would throw when no ports exist.
            if (_portComboBox.Items.Count > 0)
                _portComboBox.SelectedIndex = Math.Max(0, _portComboBox.Items.IndexOf(settings.COM_PORT));
            _baudComboBox.Items.AddRange(new object[] { 4800, 9600, 19200, 38400, 57600, 115200 });
            // A stored rate not in the list, such as 2400, gives -1 and falls back to 4800 at
            // index 0.
            _baudComboBox.SelectedIndex = Math.Max(0, _baudComboBox.Items.IndexOf(int.Parse(settings.BaudRate, System.Globalization.CultureInfo.InvariantCulture)));
            // Enum.Parse takes the names the options page writes and throws ArgumentException for
            // an unknown name.
            _port.Parity = (Parity)Enum.Parse(typeof(Parity), settings.Parity);
            _port.StopBits = (StopBits)Enum.Parse(typeof(StopBits), settings.StopBits);
            _port.DataBits = int.Parse(settings.DataBits, System.Globalization.CultureInfo.InvariantCulture);

            TableLayoutPanel table = DialogLayout.Begin(this, Properties.Resources.GPSConnect);
            DialogLayout.Add(table, Properties.Resources.GPSPortName, _portComboBox);
            DialogLayout.Add(table, Properties.Resources.GPSBaudRate, _baudComboBox);
            DialogLayout.Add(table, "", _messageLabel);
            System.Windows.Forms.Button openButton = DialogLayout.Add(table, "", new System.Windows.Forms.Button() { Text = Properties.Resources.GPSOpenPort });
            openButton.Click += openButton_Click;
            AcceptButton = openButton;
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            // Nothing is selected when the machine has no ports.
            if (_portComboBox.SelectedItem == null)
                return;
            try
            {
                // SerialPort refuses a new PortName while open, so the port is closed first.
                if (_port.IsOpen)
                    _port.Close();
                _port.PortName = (string)_portComboBox.SelectedItem;
                _port.BaudRate = (int)_baudComboBox.SelectedItem;
                _port.Open();
            }
            catch (Exception ex)
            {
                // The event is not raised and the dialog stays open so another port can be tried.
                _messageLabel.Text = ex.Message;
                return;
            }
            // The handler is copied to a local first, so it cannot become null between the check
            // and the call.
            EventHandler handler = GPSPortOpenSuccess;
            if (handler != null)
                handler(this, EventArgs.Empty);
            Close();
        }
    }
}
