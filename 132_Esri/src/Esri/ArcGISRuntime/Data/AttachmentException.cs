using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Communicates errors that occur when an application adds or deletes an attachment.
    /// </summary>
    public sealed class AttachmentException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AttachmentException"/> class.
        /// </summary>
        private AttachmentException()
        {
        }

        /// <summary>
        /// Gets the error code provided by the server.
        /// </summary>
        /// <value>The error code.</value>
        public int Code
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets an additional description of the exception provided by the server.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the exception error message.
        /// </summary>
        /// <value>The exception error message.</value>
        public override string Message
        {
            get
            {
                var sb = new StringBuilder();
                // A code of 0 or less counts as no code. For example, code 500 with a description
                // gives a message with both, and code 0 with no description falls back to the
                // resource text.
                if (Code > 0 && !string.IsNullOrEmpty(Description))
                {
                    sb.AppendFormat("Error code '{0}' : '{1}'", Code, Description);
                }
                else if (Code > 0)
                {
                    sb.AppendFormat("Error code '{0}'", Code);
                }
                else if (!string.IsNullOrEmpty(Description))
                {
                    sb.Append(Description);
                }
                else { sb.Append(Properties.Resources.GetString("FeatureLayer_AttachmentFailedOnServer")); }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Creates an instance of this class using the specified JSON dictionary.
        /// </summary>
        /// <param name="jsonDictionary">The exception json dictionary.</param>
        /// <returns>A new instance of this class.</returns>
        internal static AttachmentException FromJsonDictionary(IDictionary<string, object> jsonDictionary)
        {
            if (jsonDictionary == null)
            {
                return null;
            }

            var e = new AttachmentException();
            // Missing keys leave Code at 0 and Description null, which Message treats as absent. A
            // null code converts to 0, and a value that is not a number throws.
            if (jsonDictionary.ContainsKey("code"))
            {
                e.Code = Convert.ToInt32(jsonDictionary["code"], CultureInfo.InvariantCulture);
            }
            if (jsonDictionary.ContainsKey("description"))
            {
                // A description that is not a string becomes null.
                e.Description = jsonDictionary["description"] as string;
            }

            return e;
        }

        /// <summary>
        /// Creates a new instance of this class using the specified exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns>A new instance of this class.</returns>
        internal static AttachmentException FromException(Exception exception)
        {
            if (exception == null)
            {
                return null;
            }

            // Flattening nested aggregates and taking the base exception makes the message come
            // from the root cause rather than the wrapper.
            if (exception is AggregateException)
            {
                exception = (exception as AggregateException).Flatten().GetBaseException();
            }

            // Only the message is kept. Code stays 0, so Message shows the description alone.
            var attachEx = new AttachmentException()
            {
                Description = exception.Message
            };

            return attachEx;
        }
    }
}
