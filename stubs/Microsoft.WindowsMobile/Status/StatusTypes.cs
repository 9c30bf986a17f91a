// Stand-in for the Windows Mobile state and notification library (Microsoft.WindowsMobile.Status):
// the value types of SystemState.
using System;

namespace Microsoft.WindowsMobile.Status
{
    public delegate void ChangeEventHandler(object sender, ChangeEventArgs args);

    public class ChangeEventArgs : EventArgs
    {
        public ChangeEventArgs(object newValue)
        {
            NewValue = newValue;
        }

        public object NewValue { get; private set; }
    }

    /// <summary>
    /// Only three properties are defined here, far fewer than the Windows Mobile library's
    /// SystemProperty.
    /// </summary>
    public enum SystemProperty
    {
        PowerBatteryState,
        PowerBatteryStrength,
        ConnectionsCradlePresent
    }

    [Flags]
    public enum BatteryState
    {
        Normal = 0,
        NotPresent = 1,
        Charging = 2,
        Low = 4,
        Critical = 8
    }

    public enum BatteryLevel
    {
        VeryLow = 0,
        Low = 21,
        Medium = 41,
        High = 61,
        VeryHigh = 81
    }

    public enum StatusComparisonType
    {
        AnyChange,
        Equal,
        NotEqual,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual
    }
}
