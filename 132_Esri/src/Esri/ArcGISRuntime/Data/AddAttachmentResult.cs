using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The result from a service after an attachment is added.
    /// </summary>
    internal sealed class AddAttachmentResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddAttachmentResult"/> class.
        /// </summary>
        private AddAttachmentResult()
        {
        }

        /// <summary>
        /// Gets the result of the edit.
        /// </summary>
        /// <value>The result.</value>
        public AttachmentResult Result
        {
            get;
            private set;
        }

        /// <summary>
        /// Creates an instance of this class using the specified attachment and JSON dictionary.
        /// </summary>
        /// <param name="attachment">The attachment.</param>
        /// <param name="jsonDictionary">The JSON dictionary.</param>
        /// <returns>A new instance of this class</returns>
        internal static AddAttachmentResult FromJsonDictionary(CoreAttachment attachment, IDictionary<string, object> jsonDictionary)
        {
            // Null input yields null rather than an empty result.
            if (jsonDictionary == null || attachment == null)
            {
                return null;
            }

            var result = new AddAttachmentResult();

            // Without the key, Result stays null but the instance is still returned, so callers
            // must check Result. A value that is not a dictionary is passed on as null.
            if (jsonDictionary.ContainsKey("addAttachmentResult"))
            {
                result.Result = AttachmentResult.FromJsonDictionary(attachment, jsonDictionary["addAttachmentResult"] as IDictionary<string, object>);
            }

            return result;
        }
    }
}
