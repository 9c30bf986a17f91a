/*
 * Edits the five GPS serial settings kept in the user's settings. The constructor fills each list
 * with its fixed choices, taking the ports from those present on the machine, then selects the
 * entries that match the strings ReadPortSettings returns. Only after that does any change set the
 * page's Modified flag. UpdateObjects writes the choices back in the same forms ReadPortSettings
 * reads: numbers in invariant culture and enum names. GPSPortForm reads these settings through
 * ReadPortSettings as well, so both use the same keys and defaults.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the GPS options page: the serial port settings of the GPS receiver. The
    /// port dialog of the GPS offers the port and baud rate chosen here and opens the port with
    /// the parity, stop bits and data bits chosen here.
    /// </summary>
    internal class GPSOptionsPageControl : Globalization.UserControl
    {
        private readonly GPSPage _page;
        /// <summary>
        /// Unlike the other lists, this one is editable, so a port missing from the machine can
        /// still be typed in.
        /// </summary>
        private readonly ComboBox _portComboBox = new ComboBox() { Name = "portComboBox", Width = 160 };
        private readonly ComboBox _baudComboBox = new ComboBox() { Name = "baudComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly ComboBox _parityComboBox = new ComboBox() { Name = "parityComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly ComboBox _stopBitsComboBox = new ComboBox() { Name = "stopBitsComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly ComboBox _dataBitsComboBox = new ComboBox() { Name = "dataBitsComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };

        public GPSOptionsPageControl(GPSPage page)
        {
            _page = page;
            Size = new System.Drawing.Size(400, 380);
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Controls.Add(table);
            DialogLayout.Add(table, Properties.Resources.GPSPortName, _portComboBox);
            DialogLayout.Add(table, Properties.Resources.GPSBaudRate, _baudComboBox);
            DialogLayout.Add(table, Properties.Resources.GPSParity, _parityComboBox);
            DialogLayout.Add(table, Properties.Resources.GPSStopBits, _stopBitsComboBox);
            DialogLayout.Add(table, Properties.Resources.GPSDataBits, _dataBitsComboBox);

            // The list lists only ports present now and may be empty.
            _portComboBox.Items.AddRange(SerialPort.GetPortNames());
            // The rates are boxed ints, so the value selected from the stored setting must also be
            // an int to match.
            _baudComboBox.Items.AddRange(new object[] { 4800, 9600, 19200, 38400, 57600, 115200 });
            // Each item pairs shown text with an enum value whose ToString gives its name, such as
            // "Even", which is what the stored setting is matched against.
            _parityComboBox.Items.AddRange(new object[] {
                new ValueListItem(Properties.Resources.ParityNone, Parity.None),
                new ValueListItem(Properties.Resources.ParityOdd, Parity.Odd),
                new ValueListItem(Properties.Resources.ParityEven, Parity.Even),
                new ValueListItem(Properties.Resources.ParityMark, Parity.Mark),
                new ValueListItem(Properties.Resources.ParitySpace, Parity.Space) });
            _stopBitsComboBox.Items.AddRange(new object[] {
                new ValueListItem("1", StopBits.One),
                new ValueListItem("1.5", StopBits.OnePointFive),
                new ValueListItem("2", StopBits.Two) });
            _dataBitsComboBox.Items.AddRange(new object[] { 5, 6, 7, 8 });

            PortSettings settings = ReadPortSettings();
            // Setting Text works even for a port not in the list; the default empty string leaves
            // the box empty.
            _portComboBox.Text = settings.COM_PORT;
            // int.Parse throws FormatException if the stored value is not a number.
            _baudComboBox.SelectedItem = int.Parse(settings.BaudRate, CultureInfo.InvariantCulture);
            // First throws InvalidOperationException when no item's enum name equals the stored
            // string.
            _parityComboBox.SelectedItem = _parityComboBox.Items.Cast<ValueListItem>().First(item => item.Value.ToString() == settings.Parity);
            _stopBitsComboBox.SelectedItem = _stopBitsComboBox.Items.Cast<ValueListItem>().First(item => item.Value.ToString() == settings.StopBits);
            _dataBitsComboBox.SelectedItem = int.Parse(settings.DataBits, CultureInfo.InvariantCulture);

            // Handlers are attached only after the stored values are loaded, so loading does not
            // mark the page modified.
            EventHandler modified = (sender, e) => _page.Modified = true;
            // The port box is editable, so typing changes its text without changing the selected
            // index; TextChanged catches both.
            _portComboBox.TextChanged += modified;
            foreach (ComboBox comboBox in new[] { _baudComboBox, _parityComboBox, _stopBitsComboBox, _dataBitsComboBox })
                comboBox.SelectedIndexChanged += modified;
        }

        /// <summary>
        /// The GPS port settings of the user's settings; a setting never saved is the receivers'
        /// usual 4800 baud, no parity, one stop bit and eight data bits, on the first port found.
        /// </summary>
        internal static PortSettings ReadPortSettings()
        {
            // Each value is read as a string with its default; for example, a baud rate never
            // saved reads as "4800".
            return new PortSettings()
            {
                COM_PORT = E3Environment.ReadSettingsValue("GPSPortName", ""),
                BaudRate = E3Environment.ReadSettingsValue("GPSBaudRate", "4800"),
                Parity = E3Environment.ReadSettingsValue("GPSParity", Parity.None.ToString()),
                StopBits = E3Environment.ReadSettingsValue("GPSStopBits", StopBits.One.ToString()),
                DataBits = E3Environment.ReadSettingsValue("GPSDataBits", "8")
            };
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            // Surrounding spaces in a typed port name are removed.
            E3Environment.Settings.WriteValue("GPSPortName", _portComboBox.Text.Trim());
            // Invariant culture keeps the number in the form int.Parse reads back.
            E3Environment.Settings.WriteValue("GPSBaudRate", Convert.ToString(_baudComboBox.SelectedItem, CultureInfo.InvariantCulture));
            // Stores the enum name, for example "OnePointFive", which the port dialog turns back
            // with Enum.Parse.
            E3Environment.Settings.WriteValue("GPSParity", ((ValueListItem)_parityComboBox.SelectedItem).Value.ToString());
            E3Environment.Settings.WriteValue("GPSStopBits", ((ValueListItem)_stopBitsComboBox.SelectedItem).Value.ToString());
            E3Environment.Settings.WriteValue("GPSDataBits", Convert.ToString(_dataBitsComboBox.SelectedItem, CultureInfo.InvariantCulture));
        }
    }
}
