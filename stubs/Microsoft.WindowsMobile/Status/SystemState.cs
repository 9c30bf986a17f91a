// Stand-in for the Windows Mobile state and notification library (Microsoft.WindowsMobile.Status):
// SystemState. Battery and power values are read from the machine (/sys/class/power_supply on
// Linux); network connections from the network interfaces. A watched state raises Changed when
// its value, checked once a second, meets the comparison.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;

namespace Microsoft.WindowsMobile.Status
{
    public sealed class SystemState : IDisposable
    {
        private readonly SystemProperty _property;
        private Timer _timer;
        private int? _lastValue;

        public event ChangeEventHandler Changed;

        public SystemState(SystemProperty property)
        {
            _property = property;
            ComparisonType = StatusComparisonType.AnyChange;
            // Values are polled by a thread-pool timer here, whereas the Windows Mobile class is
            // notified by the system when a state changes.
            _timer = new Timer(Poll, null, 1000, 1000);
        }

        public StatusComparisonType ComparisonType { get; set; }

        public object ComparisonValue { get; set; }

        public object CurrentValue
        {
            get { return GetValue(_property); }
        }

        private void Poll(object state)
        {
            object value = GetValue(_property);
            int current = Convert.ToInt32(value);
            bool changed = !_lastValue.HasValue || _lastValue.Value != current;
            _lastValue = current;
            if (!changed || !Matches(current))
                return;
            ChangeEventHandler handler = Changed;
            if (handler != null)
                handler(this, new ChangeEventArgs(value));
        }

        private bool Matches(int value)
        {
            if (ComparisonType == StatusComparisonType.AnyChange || ComparisonValue == null)
                return true;
            int target = Convert.ToInt32(ComparisonValue);
            switch (ComparisonType)
            {
                case StatusComparisonType.Equal: return value == target;
                case StatusComparisonType.NotEqual: return value != target;
                case StatusComparisonType.Greater: return value > target;
                case StatusComparisonType.GreaterOrEqual: return value >= target;
                case StatusComparisonType.Less: return value < target;
                case StatusComparisonType.LessOrEqual: return value <= target;
                default: return true;
            }
        }

        public void Dispose()
        {
            if (_timer != null)
            {
                _timer.Dispose();
                _timer = null;
            }
        }

        private static object GetValue(SystemProperty property)
        {
            switch (property)
            {
                case SystemProperty.PowerBatteryState: return PowerBatteryState;
                case SystemProperty.PowerBatteryStrength: return PowerBatteryStrength;
                case SystemProperty.ConnectionsCradlePresent: return CradlePresent ? 1 : 0;
                default: return 0;
            }
        }

        #region Machine state

        private const string PowerSupplyPath = "/sys/class/power_supply";

        private static IEnumerable<string> Supplies(string type)
        {
            if (!Directory.Exists(PowerSupplyPath))
                return Enumerable.Empty<string>();
            return Directory.GetDirectories(PowerSupplyPath).Where(d => string.Equals(ReadText(Path.Combine(d, "type")), type, StringComparison.OrdinalIgnoreCase));
        }

        private static string ReadText(string path)
        {
            try
            {
                return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        /// <summary>
        /// Charge left in percent; -1 without a battery.
        /// </summary>
        public static int BatteryLifePercent
        {
            get
            {
                string battery = Supplies("Battery").FirstOrDefault();
                int percent;
                return battery != null && int.TryParse(ReadText(Path.Combine(battery, "capacity")), out percent) ? percent : -1;
            }
        }

        public static BatteryState PowerBatteryState
        {
            get
            {
                string battery = Supplies("Battery").FirstOrDefault();
                if (battery == null)
                    return BatteryState.NotPresent;
                BatteryState state = BatteryState.Normal;
                if (string.Equals(ReadText(Path.Combine(battery, "status")), "Charging", StringComparison.OrdinalIgnoreCase))
                    state |= BatteryState.Charging;
                int percent = BatteryLifePercent;
                if (percent >= 0 && percent <= 5)
                    state |= BatteryState.Critical;
                else if (percent >= 0 && percent <= 20)
                    state |= BatteryState.Low;
                return state;
            }
        }

        public static BatteryLevel PowerBatteryStrength
        {
            get
            {
                int percent = BatteryLifePercent;
                if (percent < 0)
                    return BatteryLevel.VeryHigh;
                if (percent <= 20) return BatteryLevel.VeryLow;
                if (percent <= 40) return BatteryLevel.Low;
                if (percent <= 60) return BatteryLevel.Medium;
                if (percent <= 80) return BatteryLevel.High;
                return BatteryLevel.VeryHigh;
            }
        }

        /// <summary>
        /// A desktop has no backup battery.
        /// </summary>
        public static BatteryState PowerBatteryBackupState
        {
            get { return BatteryState.NotPresent; }
        }

        /// <summary>
        /// A fixed VeryHigh is returned here, although there is no backup battery; the Windows
        /// Mobile library reports the backup battery's level.
        /// </summary>
        public static BatteryLevel PowerBatteryBackupStrength
        {
            get { return BatteryLevel.VeryHigh; }
        }

        /// <summary>
        /// True when the machine runs on mains power (the device's cradle).
        /// </summary>
        public static bool CradlePresent
        {
            get
            {
                return Supplies("Mains").Any(d => ReadText(Path.Combine(d, "online")) == "1") || !Supplies("Battery").Any();
            }
        }

        public static bool CameraPresent
        {
            get { return Directory.Exists("/dev") && Directory.GetFiles("/dev", "video*").Length > 0; }
        }

        /// <summary>
        /// A fixed false is returned here, whereas the Windows Mobile library reports whether the
        /// device has a phone radio.
        /// </summary>
        public static bool PhoneRadioPresent
        {
            get { return false; }
        }

        /// <summary>
        /// A fixed true is returned here, whereas the Windows Mobile library reports the radio's
        /// actual state.
        /// </summary>
        public static bool PhoneRadioOff
        {
            get { return true; }
        }

        private static string Describe(params NetworkInterfaceType[] types)
        {
            try
            {
                return string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && types.Contains(n.NetworkInterfaceType))
                    .Select(n => n.Name).ToArray());
            }
            catch (NetworkInformationException)
            {
                return string.Empty;
            }
        }

        public static string ConnectionsNetworkDescriptions
        {
            get { return Describe(NetworkInterfaceType.Ethernet, NetworkInterfaceType.Wireless80211, NetworkInterfaceType.GigabitEthernet, NetworkInterfaceType.FastEthernetT); }
        }

        public static string ConnectionsModemDescriptions
        {
            get { return Describe(NetworkInterfaceType.Ppp, NetworkInterfaceType.GenericModem); }
        }

        public static string ConnectionsCellularDescriptions
        {
            get { return Describe(NetworkInterfaceType.Wwanpp, NetworkInterfaceType.Wwanpp2); }
        }

        public static string ConnectionsVpnDescriptions
        {
            get { return Describe(NetworkInterfaceType.Tunnel); }
        }

        /// <summary>
        /// These three give an empty string here, whereas the Windows Mobile library lists the
        /// device's current connections of each kind.
        /// </summary>
        public static string ConnectionsBluetoothDescriptions
        {
            get { return string.Empty; }
        }

        public static string ConnectionsDesktopDescriptions
        {
            get { return string.Empty; }
        }

        public static string ConnectionsProxyDescriptions
        {
            get { return string.Empty; }
        }

        public static string ConnectionsUnknownDescriptions
        {
            get { return Describe(NetworkInterfaceType.Unknown); }
        }

        #endregion
    }
}
