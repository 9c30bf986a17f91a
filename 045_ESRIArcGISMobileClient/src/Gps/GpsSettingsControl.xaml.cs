using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Gps;
using System.IO.Ports;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Gps
{
	/// <summary>
	/// A control that allows a user to change an <see cref="IGpsConnectionManager"/>'s settings.
	/// </summary>
	public partial class GpsSettingsControl : UserControl
	{
		private ObservableCollection<string> _serialPorts = new ObservableCollection<string>();
		private ObservableCollection<KeyValuePair<GpsBaudRate, string>> _baudRates = new ObservableCollection<KeyValuePair<GpsBaudRate, string>>();

		/// <summary>
		/// Initializes a new instance of the <see cref="GpsSettingsControl"/> class.
		/// </summary>
		public GpsSettingsControl()
		{
			InitializeComponent();
			// Both lists are filled once, here, so a port that appears after construction is not
			// listed.
			InitializeSerialPortsProperty();
			InitializeBaudRatesProperty();
		}

		#region Properties

		/// <summary>
		/// Identifies the <see cref="GpsConnectionManager"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty GpsConnectionManagerProperty = DependencyProperty.Register
		(
			"GpsConnectionManager", typeof(IGpsConnectionManager), typeof(GpsSettingsControl), new UIPropertyMetadata(null)
		);

		/// <summary>
		/// Gets or sets the <see cref="IGpsConnectionManager"/> of which to get and set settings.
		/// </summary>
		/// <value>The <see cref="IGpsConnectionManager"/> to get and set settings.</value>
		public IGpsConnectionManager GpsConnectionManager
		{
			get
			{
				return (IGpsConnectionManager)GetValue(GpsConnectionManagerProperty);
			}
			set
			{
				SetValue(GpsConnectionManagerProperty, value);
			}
		}

		/// <summary>
		/// Gets the serial ports on the current system.
		/// </summary>
		/// <value>A <see cref="ReadOnlyObservableCollection&lt;string&gt;"/> of serial ports.</value>
		public ReadOnlyObservableCollection<string> SerialPorts
		{
			get
			{
				// Each read gives a new read-only wrapper over the same backing list, so callers
				// see later changes but cannot add or remove entries.
				return new ReadOnlyObservableCollection<string>(_serialPorts);
			}
		}

		/// <summary>
		/// Gets the list of available baud rates.
		/// </summary>
		/// <value>A <see cref="ReadOnlyObservableCollection&lt;T&gt;"/> of <see cref="GpsBaudRate"/>s.</value>
		public ReadOnlyObservableCollection<KeyValuePair<GpsBaudRate, string>> BaudRates
		{
			get
			{
				return new ReadOnlyObservableCollection<KeyValuePair<GpsBaudRate, string>>(_baudRates);
			}
		}
		#endregion

		#region Private Methods
		private void InitializeSerialPortsProperty()
		{
			// The automatic choice always sits at index 0, ahead of any real port name; code
			// reading the selection must tell this entry apart from a port.
			_serialPorts.Add(Properties.Resources.Auto);
			// This may return no names, leaving only the automatic entry in the list.
			string[] portNames = SerialPort.GetPortNames();
			foreach (string portName in portNames)
			{
				_serialPorts.Add(portName);
			}
		}

		private void InitializeBaudRatesProperty()
		{
			string baudRateText;
			// Entries follow the order Enum.GetValues returns, which is sorted by the underlying
			// numeric value.
			foreach (GpsBaudRate baudRate in Enum.GetValues(typeof(GpsBaudRate)))
			{
				// The display text is the enum's numeric value, so each member's value must equal
				// its rate, e.g. a member valued 4800 shows "4800".
				baudRateText = ((int)baudRate).ToString();
				_baudRates.Add(new KeyValuePair<GpsBaudRate, string>(baudRate, baudRateText));
			}
		}
		#endregion
	}
}
