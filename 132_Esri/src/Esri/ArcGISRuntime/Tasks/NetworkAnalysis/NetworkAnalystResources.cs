/*
 * Supplies the network analysis core with localized text through callbacks. Each instance wraps a
 * CoreNetworkAnalystResources and registers itself on it as the handler for directions JSON and
 * three kinds of solve message. Directions JSON is looked up by style and language, falling back
 * to the current UI culture and then en-US. Solve messages are the solve condition's messages
 * joined by spaces. Every callback returns its text by setting it on the CoreLocalizedResource the
 * core passes in.
 */
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.Properties;
using System.Globalization;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    internal class NetworkAnalystResources : ICoreCallback_NetworkAnalystResources_LoadDirectionsJSONContent, ICoreCallback_NetworkAnalystResources_LoadSolveMessage, ICoreCallback_NetworkAnalystResources_LoadSolveClosestFacilityMessage, ICoreCallback_NetworkAnalystResources_LoadSolveServiceAreaMessage
    {
        /// <summary>
        /// Last culture tried when neither the requested language nor the current UI culture yields
        /// directions content.
        /// </summary>
        private static readonly CultureInfo _fallbackResourceCulture = new CultureInfo("en-US");
        /// <summary>
        /// Core object this instance registered its callbacks on; fixed for the instance's
        /// lifetime.
        /// </summary>
        private readonly CoreNetworkAnalystResources _coreReference;
        /// <summary>
        /// Set only by the public constructor; instances built through CreateFromCore leave it
        /// null.
        /// </summary>
        private LocalizedResources _localizedResources;

        internal CoreNetworkAnalystResources CoreRouteNetworkAnalystResources
        {
            get { return _coreReference; }
        }

        internal CoreLocalizedResources CoreLocalizedResources
        {
            get { return _localizedResources.CoreLocalizedResources; }
        }
        
        object _thisLock = new object();
        
        #region constructors

        /// <summary>
        /// Private constructor
        /// </summary>
        private NetworkAnalystResources(CoreNetworkAnalystResources coreNetworkAnalystResources)
        {
            _coreReference = coreNetworkAnalystResources;

            // Registering all four callbacks here means every instance, however created, answers
            // the core's resource requests.
            _coreReference.SetLoadDirectionsJSONContentCallback(this);
            _coreReference.SetLoadSolveMessageCallback(this);
            _coreReference.SetLoadSolveClosestFacilityMessageCallback(this);
            _coreReference.SetLoadSolveServiceAreaMessageCallback(this);
        }


        /// <summary>
        /// Create an object from a <see cref="CoreNetworkAnalystResources"/>.<para/>
        /// This method is used by the framework and is not intended for public use.
        /// </summary>
        /// <param name="coreNetworkAnalystResources">cored object from which to create the <see cref="NetworkAnalystResources"/> that is being constructed</param>
        /// <returns>constructed <see cref="NetworkAnalystResources"/> object</returns>
        internal static NetworkAnalystResources CreateFromCore(CoreNetworkAnalystResources coreNetworkAnalystResources)
        {
            // A null core object yields null rather than a wrapper, so callers can pass an absent
            // core value straight through.
            if (coreNetworkAnalystResources == null)
            {
                return null;
            }

            return new NetworkAnalystResources(coreNetworkAnalystResources);
        }

        /// <summary>
        /// Builds a new core object from the given resources' core counterpart, or from null when
        /// none is given, then chains to the private constructor to register the callbacks.
        /// </summary>
        public NetworkAnalystResources(LocalizedResources localizedResources)
            : this(new CoreNetworkAnalystResources(localizedResources == null ? null : localizedResources.CoreLocalizedResources))
        {
            _localizedResources = localizedResources;
        }
        #endregion

        void ICoreCallback_NetworkAnalystResources_LoadDirectionsJSONContent.LoadDirectionsJSONContent(
          CoreString languageId,
          CoreDirectionsStyle style, CoreLocalizedResource resource)
        {
            // The core sends the language as UTF-8 bytes, e.g. those of "fr-FR", which become the
            // culture name for the first lookup.
            var clientLanguageId = Encoding.UTF8.GetString(languageId.GetByteArray());
            // The cast keeps the numeric value, so the mapping below depends on DirectionsStyle
            // matching the core enum's numbering.
            var clientStyle = (DirectionsStyle)style;
            string sResourceId = null;

            switch (clientStyle)
            {
                case DirectionsStyle.Desktop:
                    sResourceId = "LocalRouteTask_DirectionSettingsJson_Desktop";
                    break;
                case DirectionsStyle.Campus:
                    sResourceId = "LocalRouteTask_DirectionSettingsJson_Campus";
                    break;
                case DirectionsStyle.Navigation:
                    sResourceId = "LocalRouteTask_DirectionSettingsJson_Navigation";
                    break;
            }

            // Any style outside the three handled cases leaves the id null and is reported as an
            // invalid directions style, with the core value in the message.
            if (sResourceId == null)
            {
                throw new ArgumentException(string.Format(Resources.GetString("NetworkAnalyst_SolveCode_InvalidDirectionsStyle"), style));
            }
            else
            {
                // A null or empty result moves to the next stage: for a request of fr-FR with no
                // French entry, the current UI culture is tried, and en-US only if that also
                // yields nothing.
                var sContent = Resources.GetString(sResourceId, new CultureInfo(clientLanguageId));

                // Fall back to the runtime's current language if the specified culture did not match any resources.
                if (string.IsNullOrEmpty(sContent))
                {
                    sContent = Resources.GetString(sResourceId, CultureInfo.CurrentUICulture);

                    // If the runtime's current language didn't match either, fall all the way back to the resources in en-US.
                    if (string.IsNullOrEmpty(sContent))
                    {
                        sContent = Resources.GetString(sResourceId, _fallbackResourceCulture);
                    }
                }

                // The core reads the text from the resource object it supplied, since the callback
                // returns nothing.
                resource.SetValue(CoreElement.FromString(sContent));
            }
        }

        void ICoreCallback_NetworkAnalystResources_LoadSolveMessage.LoadSolveMessage(
          CoreString languageId,
          CoreSolveCondition coreSolveCondition,
          CoreRouteParameters coreRouteParameters,
          CoreArray stops,
          CoreArray pointBarriers,
          CoreArray polylineBarriers,
          CoreArray polygonBarriers,
          CoreLocalizedResource resource)
        {
            // The condition's messages joined with single spaces become the solve message, e.g.
            // ["No route.", "Check stops."] gives "No route. Check stops.".
            var solveCondition = SolveCondition.CreateFromCore(coreSolveCondition);
            var routeParameters = RouteParameters.CreateFromCore(coreRouteParameters);

          
            var messageList = solveCondition == null ? null : solveCondition.GetMessagesForCondition();
            string message = String.Join(" ", messageList);

            resource.SetValue(CoreElement.FromString(message));
        }

        void ICoreCallback_NetworkAnalystResources_LoadSolveClosestFacilityMessage.LoadSolveClosestFacilityMessage(CoreString languageId, CoreSolveCondition condition, CoreClosestFacilityParameters closestFacilityParameters, CoreArray facilities, CoreArray incidents, CoreArray pointBarriers, CoreArray polylineBarriers, CoreArray polygonBarriers, CoreLocalizedResource resource)
        {
            // Built the same way as the route message: condition messages joined with spaces, set
            // on the resource.
            var clientCondition = SolveCondition.CreateFromCore(condition);
            var clientParameters = ClosestFacilityParameters.CreateFromCore(closestFacilityParameters);
            var messageList = clientCondition == null ? null : clientCondition.GetMessagesForCondition();

            string message = String.Join(" ", messageList);

            resource.SetValue(CoreElement.FromString(message));
        }

        void ICoreCallback_NetworkAnalystResources_LoadSolveServiceAreaMessage.LoadSolveServiceAreaMessage(CoreString languageId, CoreSolveCondition condition, CoreServiceAreaParameters serviceAreaParameters, CoreArray serviceAreaFacilities, CoreArray pointBarriers, CoreArray polylineBarriers, CoreArray polygonBarriers, CoreLocalizedResource resource)
        {
            // Same as the closest facility case, but for service area solves.
            var clientCondition = SolveCondition.CreateFromCore(condition);
            var clientParameters = ServiceAreaParameters.CreateFromCore(serviceAreaParameters);
            var messageList = clientCondition == null ? null : clientCondition.GetMessagesForCondition();

            string message = String.Join(" ", messageList);

            resource.SetValue(CoreElement.FromString(message));
        }
    }
}
