/*
 * Wraps the runtime gyrometer through reflection, so this code still loads where the runtime type
 * cannot be found. The static initializers resolve the type, its properties, the parameterless
 * GetDefault and the ReadingChanged event once. Each of these is null when the type is missing. An
 * instance forwards property reads and writes to the runtime object on every access. Subscriptions
 * to ReadingChanged share a single runtime handler that is attached on the first add and detached
 * on the last remove.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Windows.Devices.Sensors
{
    // Represents a .NET version of the WinRT API.
    internal class Gyrometer
    {
        /// <summary>
        /// Runtime gyrometer object returned by the runtime GetDefault.
        /// </summary>
        private readonly object _instance;
        [NotNull]
        private static readonly EventInfo ReadingChangedEventInfo;
        [NotNull]
        private Delegate _receivedDelegate;
        /// <summary>
        /// Runtime registration token, kept so the handler can be detached; it is null while
        /// nothing is attached.
        /// </summary>
        private object _eventRegistrationToken;

        internal static Type WinRTType { [return: NotNull] get; } = Type.GetType("Windows.Devices.Sensors.Gyrometer, Windows, ContentType=WindowsRuntime");

        private static PropertyInfo ReportIntervalProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(ReportInterval));

        private static PropertyInfo ReportLatencyProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(ReportLatency));

        private static PropertyInfo MinimumReportIntervalProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(MinimumReportInterval));

        /// <summary>
        /// Selects the GetDefault overload that takes no arguments.
        /// </summary>
        private static MethodInfo GetDefaultMethodInfo { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetMethod(nameof(GetDefault), new Type[] { });

        static Gyrometer()
        {
            ReadingChangedEventInfo = WinRTType?.GetEvent("ReadingChanged");
        }

        private Gyrometer(object instance)
        {
            if (!IsSupported)
                throw new PlatformNotSupportedException();
            _instance = instance;
            // The runtime event needs a delegate of its own handler type, so one is created here
            // over OnReadingChanged and reused for every attach.
            _receivedDelegate = Delegate.CreateDelegate(ReadingChangedEventInfo.EventHandlerType, this, typeof(Gyrometer).GetMethod(nameof(OnReadingChanged), BindingFlags.NonPublic | BindingFlags.Instance));
        }

        public static bool IsSupported => WinRTType is not null;

        public static Gyrometer GetDefault()
        {
            if (!IsSupported)
                return null;

            // A null result means the runtime reports no gyrometer, and no wrapper is created.
            var gyrometer = GetDefaultMethodInfo?.Invoke(null, new object[] { });
            if (gyrometer is null)
                return null;
            return new Gyrometer(gyrometer);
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


        private event EventHandler<GyrometerReadingChangedEventArgs> _readingChanged;
        public event EventHandler<GyrometerReadingChangedEventArgs> ReadingChanged
        {
            add
            {
                // Attaches to the runtime only when no subscriber exists yet, so several
                // subscribers share one registration and one token.
                if (_readingChanged is null)
                    _eventRegistrationToken = (ReadingChangedEventInfo.AddMethod ?? throw new MissingMethodException()).Invoke(_instance, new object[] { _receivedDelegate });
                _readingChanged += value;
            }
            remove
            {
                _readingChanged -= value;
                // Detaches only after the last subscriber leaves and a token exists, then clears
                // the token so a new first subscriber attaches afresh.
                if (_readingChanged is null && _eventRegistrationToken is not null)
                {
                    (ReadingChangedEventInfo.RemoveMethod ?? throw new MissingMethodException()).Invoke(_instance, new object[] { _eventRegistrationToken });
                    _eventRegistrationToken = null;
                }
            }
        }

        private void OnReadingChanged(object sender, object eventArgs)
        {
            // Wraps the raw runtime arguments and raises the event with this wrapper as sender.
            _readingChanged?.Invoke(this, new GyrometerReadingChangedEventArgs(eventArgs));
        }

        public event EventHandler<GyrometerReadingChangedEventArgs> Received;
    }
}
