using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Contains condition status information about a routing task solution.
    /// </summary>
    internal sealed class SolveCondition
    {
        /// <summary>
        /// Private storage for the serialized instance property 'CoreSolveCondition'.
        /// </summary>
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreSolveCondition _coreReference;

        /// <summary>
        /// Private storage for the instance property 'CoreSolveCondition'.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreSolveCondition CoreSolveCondition { get { return _coreReference; } }

        /// <summary>
        /// Lock object for the one-time initialization of derived properties.
        /// </summary>
        private object _thisLock = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="SolveCondition"/> class. For internal use only.
        /// Constructs an instance from a core pointer.
        /// </summary>
        /// <param name="coreSolveCondition">The ::CoreSolveCondition instance for this managed object.
        /// </param>
        private SolveCondition(RuntimeCoreNet.GeneratedWrappers.CoreSolveCondition coreSolveCondition)
        {
            _coreReference = coreSolveCondition;
        }

        /// <summary>
        /// Instantiates a new managed object from an existing core object.
        /// </summary>
        /// <param name="coreSolveCondition">A CoreSolveCondition instance.</param>
        internal static SolveCondition CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSolveCondition coreSolveCondition)
        {
            // verify the core object is valid
            if (coreSolveCondition == null) return null;

            // return the managed object
            return new SolveCondition(coreSolveCondition);
        }

        /// <summary>
        /// Gets the value representing the code in the condition. For internal use only
        /// </summary>
        /// <value>
        /// The value representing the default Code in the condition.
        /// </value>
        internal RuntimeCoreNet.GeneratedWrappers.CoreSolveCode Code
        {
            get
            {
                return _coreReference.GetCode();
            }
        }

        /// <summary>
        /// Private storage for the derived instance property 'Details'.
        /// </summary>
        private IReadOnlyList<object> _details;
        /// <summary>
        /// Private storage area for the one-time initialization of the instance property 'Details'.
        /// </summary>
        private bool _detailsInitialized;
        /// <summary>
        /// Private storage for the expression bodied instance property 'Details'.
        /// </summary>
        internal IReadOnlyList<object> Details
        {
            get
            {
                // Details are fetched from the engine only once; a null result is also cached
                // under the flag, so it is never fetched again.
                return LazyInitializer.EnsureInitialized(ref _details, ref _detailsInitialized, ref _thisLock, () =>
                {
                    var coreVal = CoreSolveCondition.GetDetails();
                    // No details array gives null, not an empty list.
                    if (coreVal == null) return null;
                    IReadOnlyList<object> val = null;
                    // Only Int32, String, Variant and Dictionary element types are converted; any
                    // other type leaves val null.
                    if (coreVal.ValueType == CoreElementType.Int32)
                        val = coreVal.AsReadOnlyListInt().Cast<object>().ToList();
                    else if (coreVal.ValueType == CoreElementType.String)
                        val = coreVal.AsReadOnlyListString();
                    else if (coreVal.ValueType == CoreElementType.Variant)
                        val = coreVal.AsReadOnlyList(e => e.GetValueAsObject(true));
                    else if (coreVal.ValueType == CoreElementType.Dictionary)
                        val = coreVal.AsReadOnlyList<object>(e => e.GetValueAsDictionary().ToReadOnlyStringObjectDictionary());
                    return val;
                }); }
        }

        /// <summary>
        /// Gets the messages for this condition.
        /// </summary>
        public string[] GetMessagesForCondition()
        {
            List<string> messageResourceForCondition = new List<string>();

            // The resource key is built from the enum name, so renaming a CoreSolveCode member
            // changes which message is found.
            string codeText = Properties.Resources.GetString($"NetworkAnalyst_SolveCode_{this.Code}");
            if (string.IsNullOrEmpty(codeText))
            {
                // Falls back to built-in text when the unknown-condition resource is also missing,
                // so the result is never empty.
                messageResourceForCondition.Add(Properties.Resources.GetString("NetworkAnalyst_SolveCode_UnknownCondition") ?? "Unknown Condition.");
                return messageResourceForCondition.ToArray();
            }

            messageResourceForCondition.AddRange(GetFormattedMessages(codeText, Details));

            return messageResourceForCondition.ToArray();
        }

        /// <summary>
        /// The base message is a composite format string; for example, "{0} is {1}" with a detail
        /// dictionary {"a": 1} gives "a is 1".
        /// </summary>
        private System.Collections.Generic.IList<string> GetFormattedMessages(string baseMessage, IEnumerable<object> details)
        {
            List<string> messages = new List<string>();
            // With no details the base message is returned unformatted, so its placeholders stay
            // in the text.
            if (details == null || !details.Any())
            {
                // There wasn't details, so just add in the message.
                messages.Add(baseMessage);
            }
            else
            {
                // There was some number of details, so format and then add those in...
                foreach (var detail in details)
                {
                    // See if our detail object is a Dictionary, if so we have to expand it out.
                    if (detail is Dictionary<string, object> detailDict)
                    {
                        // Each dictionary entry yields one message, the key in {0} and the value
                        // in {1}.
                        foreach (var detailMessage in detailDict)
                        {
                            messages.Add(string.Format(baseMessage, detailMessage.Key, detailMessage.Value));
                        }
                    }
                    else
                    {
                        // Not a dictionary.  Just format it out.
                        messages.Add(string.Format(baseMessage, detail));
                    }
                }
            }
            return messages;
        }
    }
}
