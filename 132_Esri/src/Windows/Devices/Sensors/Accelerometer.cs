/*
 * Wraps the runtime accelerometer through reflection, so this code still loads where the runtime
 * type cannot be found. Type and member lookups run once in static initializers. When the type is
 * missing they leave nulls, IsSupported is false and GetDefault returns null. GetDefault wraps a
 * runtime instance, and each property access reads or writes that instance directly, with no
 * caching. The ReadingChanged event attaches one runtime handler for its first subscriber and
 * detaches it after the last, turning each raw runtime event into
 * AccelerometerReadingChangedEventArgs.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Windows.Devices.Sensors
{
    internal class Accelerometer
    {
        /// <summary>
        /// Runtime accelerometer object that every property and event call is forwarded to.
        /// </summary>
        private readonly object _instance;
        [NotNull]
        private static readonly EventInfo ReadingChangedEventInfo;
        [NotNull]
        private Delegate _receivedDelegate;
        /// <summary>
        /// Token returned by the runtime add accessor and required to detach later; it is null
        /// while no runtime handler is attached.
        /// </summary>
        private object _eventRegistrationToken;

        internal static Type WinRTType { [return: NotNull] get; } = Type.GetType("Windows.Devices.Sensors.Accelerometer, Windows, ContentType=WindowsRuntime");

        internal static Type AccelerometerReadingType { [return: NotNull] get; } = Type.GetType("Windows.Devices.Sensors.AccelerometerReadingType, Windows, ContentType=WindowsRuntime");

        private static PropertyInfo ReportIntervalProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(ReportInterval));

        private static PropertyInfo ReportLatencyProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(ReportLatency));

        private static PropertyInfo MinimumReportIntervalProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(MinimumReportInterval));

        /// <summary>
        /// Looks up the GetDefault overload whose single parameter is the runtime reading-type
        /// enum.
        /// </summary>
        private static MethodInfo GetDefaultMethodInfo { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetMethod(nameof(GetDefault), new[] { AccelerometerReadingType });

        static Accelerometer()
        {
            ReadingChangedEventInfo = WinRTType?.GetEvent("ReadingChanged");
        }

        private Accelerometer(object instance)
        {
            if (!IsSupported)
                throw new PlatformNotSupportedException();
            _instance = instance;
            // Builds, once per wrapper, a delegate of the runtime handler type bound to
            // OnReadingChanged, so the same delegate is attached whenever a first subscriber
            // arrives.
            _receivedDelegate = Delegate.CreateDelegate(ReadingChangedEventInfo.EventHandlerType, this, typeof(Accelerometer).GetMethod(nameof(OnReadingChanged), BindingFlags.NonPublic | BindingFlags.Instance));
        }

        public static bool IsSupported => WinRTType is not null;

        public static Accelerometer GetDefault(AccelerometerReadingType type)
        {
            if (!IsSupported)
                return null;

            // The caller's enum value is converted by member name, not by number, into the runtime
            // enum, and Enum.Parse throws for a name the runtime enum lacks. A null result from
            // the runtime yields null here.
            var instance = GetDefaultMethodInfo?.Invoke(null, new object[] { Enum.Parse(AccelerometerReadingType, type.ToString()) });
            if (instance is null)
                return null;
            return new Accelerometer(instance);
        }

        public UInt32 ReportInterval
        {
            get => (UInt32)ReportIntervalProperty.GetValue(_instance);
            set => ReportIntervalProperty.SetValue(_instance, value);
        }

        public UInt32 ReportLatency
        {
            get => (UInt32)ReportLatencyProperty.GetValue(_instance);
            set => ReportLatencyProperty.SetValue(_instance, value);
        }

        public UInt32 MinimumReportInterval => (UInt32)MinimumReportIntervalProperty.GetValue(_instance);

        private event EventHandler<AccelerometerReadingChangedEventArgs> _readingChanged;
        public event EventHandler<AccelerometerReadingChangedEventArgs> ReadingChanged
        {
            add
            {
                // Only the first subscriber attaches to the runtime event. With two subscribers
                // there is one runtime registration, and removing one of them leaves it in place.
                if (_readingChanged is null)
                    _eventRegistrationToken = (ReadingChangedEventInfo.AddMethod ?? throw new MissingMethodException()).Invoke(_instance, new object[] { _receivedDelegate });
                _readingChanged += value;
            }
            remove
            {
                _readingChanged -= value;
                // Once the last handler is gone, the runtime registration is removed using its
                // token. The token is then cleared so that a later subscriber attaches again.
                if (_readingChanged is null && _eventRegistrationToken is not null)
                {
                    (ReadingChangedEventInfo.RemoveMethod ?? throw new MissingMethodException()).Invoke(_instance, new object[] { _eventRegistrationToken });
                    _eventRegistrationToken = null;
                }
            }
        }

        private void OnReadingChanged(object sender, object eventArgs)
        {
            // Raised with this wrapper as sender rather than the runtime object, and skipped when
            // nobody is subscribed.
            _readingChanged?.Invoke(this, new AccelerometerReadingChangedEventArgs(eventArgs));
        }

        public event EventHandler<AccelerometerReadingChangedEventArgs> Received;
    }
}
