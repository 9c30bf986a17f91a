/*
 * Turns one solve code and its list of integer details into readable messages for a route solve. A
 * localized format string is looked up from resources by the code's name. The switch then decides
 * how each detail is used: as a position into the route parameters' stops, as a barrier index
 * printed as is, or as a position into the restriction or accumulate attribute names. Some codes
 * ignore the details and take one value straight from the parameters. GetMessagesForCondition is
 * the only non-private method and returns the collected messages as an array.
 */
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    internal sealed class SolveCondition
    {
        /// <summary>
        /// The details list is stored as given, not copied. It is enumerated for the stop, barrier,
        /// restriction and accumulate codes, so it must be non-null for those codes.
        /// </summary>
        internal SolveCondition(SolveCode solveCode, IList<int> details)
        {
            Code = solveCode;
            Details = details;
        }

        public string[] GetMessagesForCondition(RouteParameters parameters)
        {
            List<string> messages = new List<string>();
            // The format string is fetched once and reused for every detail. For example,
            // StopUnlocated is looked up under the resource name
            // NetworkAnalyst_SolveCode_StopUnlocated.
            string baseMessage = GetFormatMessage(Code);

            switch (Code)
            {
                case SolveCode.StopUnlocated:
                case SolveCode.StopLocatedOnNonTraversableElement:
                case SolveCode.StopLocatedOnSoftRestrictedElement:
                    // Every detail yields a message, even when its stop cannot be found; such
                    // entries keep the unformatted template.
                    foreach (int index in Details)
                    {
                        messages.Add(GetStopRelatedMessage(baseMessage, index, parameters));
                    }
                    break;
                case SolveCode.PointBarrierUnlocated:
                case SolveCode.PointBarrierInvalidAddedCostAttributeName:
                case SolveCode.LineBarrierInvalidScaledCostAttributeName:
                case SolveCode.LineBarrierDoesNotCoverAnyNetworkElements:
                case SolveCode.PolygonBarrierInvalidScaledCostAttributeName:
                case SolveCode.PolygonBarrierDoesNotCoverAnyNetworkElements:
                    foreach (int index in Details)
                    {
                        // Barrier codes have no name lookup, so the index itself fills the
                        // placeholder. For example, details [2, 7] give two messages, naming 2 and
                        // 7.
                        messages.Add(string.Format(baseMessage, index));
                    }
                    break;
                case SolveCode.InvalidImpedanceAttribute:
                    messages.Add(string.Format(baseMessage, parameters.ImpedanceAttributeName));
                    break;
                case SolveCode.InvalidRestrictionAttribute:
                    IList<string> restrictions = parameters.RestrictionAttributeNames;
                    // A null name list yields no message at all for this code. An index at or
                    // beyond the list count is skipped, so with two restriction names and details
                    // [0, 3] only one message is produced.
                    if (restrictions != null)
                    {
                        foreach (int index in Details)
                        {
                            if (index < restrictions.Count)
                            {
                                messages.Add(string.Format(baseMessage, restrictions[index]));
                            }
                        }
                    }
                    break;
                case SolveCode.InvalidAccumulateAttribute:
                    IList<string> accumulations = parameters.AccumulateAttributeNames;
                    if (accumulations != null)
                    {
                        foreach (int index in Details)
                        {
                            if (index < accumulations.Count)
                            {
                                messages.Add(string.Format(baseMessage, accumulations[index]));
                            }
                        }
                    }
                    break;
                case SolveCode.InvalidDirectionsLanguage:
                    messages.Add(string.Format(baseMessage, parameters.DirectionsLanguageString));
                    break;
                case SolveCode.InvalidDirectionsStyle:
                    messages.Add(string.Format(baseMessage, parameters.DirectionsStyleName));
                    break;
                // Codes with no case of their own get the template unchanged, as a single message
                // with no placeholder filled.
                default:
                    messages.Add(baseMessage);
                    break;
            }
            return messages.ToArray();
        }

        /// <summary>
        /// Generic over any struct so that the resource key carries the type name; here it is only
        /// called with the solve code.
        /// </summary>
        private string GetFormatMessage<T>(T value) where T : struct
        {
            string resourceName = ToResourceName(value);
            string message = Properties.Resources.GetString(resourceName);
            return message;
        }

        private static string ToResourceName<T>(T value) where T : struct
        {
            // An enum value concatenates as its member name, giving keys of the form
            // NetworkAnalyst_<TypeName>_<MemberName>.
            return "NetworkAnalyst_" + typeof(T).Name + "_" + value;
        }

        private string GetStopRelatedMessage(string baseMessage, int index, RouteParameters parameters)
        {
            Features stops = parameters.Stops;
            // Stops must be a FeaturesAsFeature or the cast throws InvalidCastException. The
            // feature sequence is copied to a new list on every call, which means once per detail.
            var features = ((FeaturesAsFeature)stops).Features.ToList();
            // An index outside 0..count-1 returns the unformatted template instead of throwing.
            // With three stops, index 3 or -1 takes this branch.
            if (index < 0 || index >= features.Count)
            {
                return baseMessage;
            }
            Feature feature = features[index];
            object value;
            string message = baseMessage;
            // Only the Name attribute is used; a stop without one also gets the unformatted
            // template.
            if (feature.Attributes.TryGetValue("Name", out value))
            {
                message = string.Format(baseMessage, value);
            }
            return message;
        }

        private SolveCode Code { get; set; }

        private IList<int> Details { get; set; }
    }
}
