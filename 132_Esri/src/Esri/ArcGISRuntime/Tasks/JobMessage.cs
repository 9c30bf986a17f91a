using System;

using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks
{
    /// <summary>
    /// Contains information about a job's messages.
    /// </summary>
    /// <since>200.8.0</since>
    public sealed class JobMessage
    {
        private readonly CoreJobMessage _coreReference;

        /// <summary>
        /// Get the <see cref="CoreJobMessage"/> associated with this <see cref="JobMessage"/>.
        /// </summary>
        internal CoreJobMessage CoreJobMessage => _coreReference;

        /// <summary>
        /// Constructs a <see cref="JobMessage"/> from a <see cref="CoreJobMessage"/>.
        /// </summary>
        internal JobMessage(CoreJobMessage message)
        {
            _coreReference = message;
        }

        /// <summary>
        /// Constructs a <see cref="JobMessage"/>, created from the given core <see cref="CoreJobMessage"/>.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(message))]
        internal static JobMessage CreateFromCore(CoreJobMessage message)
        {
            // Null passes through as null so that callers can map optional core messages directly.
            if (message == null) return null;

            return new JobMessage(message);
        }

        /// <summary>
        /// Gets the message body.
        /// </summary>
        /// <since>200.8.0</since>
        public string Message => CoreJobMessage.Message;

        /// <summary>
        /// Gets the message type.
        /// </summary>
        /// <since>200.8.0</since>
        public JobMessageSeverity Severity => (JobMessageSeverity)CoreJobMessage.Severity;

        /// <summary>
        /// Gets the message's origin part of the job's execution sequence.
        /// </summary>
        /// <since>200.8.0</since>
        public JobMessageSource Source => (JobMessageSource)CoreJobMessage.Source;

        /// <summary>
        /// Gets the timestamp of the message.
        /// </summary>
        /// <since>200.8.0</since>
        public DateTimeOffset Timestamp => CoreJobMessage.Timestamp.ToDateTimeOffset();
    }
}
