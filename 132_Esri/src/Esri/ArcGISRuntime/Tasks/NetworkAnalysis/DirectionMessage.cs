using System;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// A direction message represents a fragment of a direction.
    /// </summary>
    /// <remarks>
    /// The DirectionEvent and DirectionManeuver classes contain direction messages.
    /// When you iterate through the Messages property of a DirectionEvent or DirectionManeuver, you can view direction text and direction event type.
    /// A direction message includes the text about the traveler, maneuver, or event and a DirectionMessageType value indicating whether the text describes the traveler, the maneuver, or an event along the maneuver.
    /// </remarks>
    public sealed class DirectionMessage
    {
        /// <summary>
        /// There is no lock and there are no cache fields. Both properties read the engine on every
        /// call, so nothing here can go stale.
        /// </summary>
        private readonly CoreDirectionMessage _coreReference;

        internal CoreDirectionMessage CoreDirectionMessage => _coreReference;

        private DirectionMessage(CoreDirectionMessage coreDirectionMessage)
        {
            _coreReference = coreDirectionMessage;
        }

        /// <summary>
        /// Returns null only for null input. Each call with a non-null message makes a new wrapper.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreDirectionMessage))]
        internal static DirectionMessage? CreateFromCore(CoreDirectionMessage? coreDirectionMessage)
        {;
            if (coreDirectionMessage is null)
            {
                return null;
            }
            return new DirectionMessage(coreDirectionMessage);
        }

        /// <summary>
        /// Gets a string representation of the direction message.
        /// </summary>
        public string? Text
        {
            get => CoreDirectionMessage.Text;
        }

        /// <summary>
        /// Gets the type of the direction message.
        /// </summary>
        public DirectionMessageType Type
        {
            // Unchecked cast, and the ! only silences the nullability warning. The two enums must
            // keep matching numeric values.
            get => (DirectionMessageType)CoreDirectionMessage.Type!;
        }
    }
}
