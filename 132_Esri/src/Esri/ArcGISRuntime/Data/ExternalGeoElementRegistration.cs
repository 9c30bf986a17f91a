/*
 * Bundles two conversion delegates, one mapping a core element to a GeoElement and one mapping
 * back, into an object whose properties are set once.
 */
using System;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Wrapper for <see cref="RuntimeCoreNet.GeneratedWrappers.CoreExternalGeoElementRegistration"/>
    /// </summary>
    internal class ExternalGeoElementRegistration
    {   
        public System.Func<RuntimeCoreNet.GeneratedWrappers.CoreElement, GeoElement> CreateFromCoreFunc { get; }
        public System.Func<GeoElement, RuntimeCoreNet.GeneratedWrappers.CoreElement> ToCoreElementFunc { get; }

        /// <summary>
        /// Neither delegate is null-checked, so a null one is stored and fails only when invoked.
        /// </summary>
        public ExternalGeoElementRegistration(System.Func<RuntimeCoreNet.GeneratedWrappers.CoreElement, GeoElement> createFromCore, System.Func<GeoElement, RuntimeCoreNet.GeneratedWrappers.CoreElement> toCoreElement)
        {
            CreateFromCoreFunc = createFromCore;
            ToCoreElementFunc = toCoreElement;
        }
    }
}
