/*
 * Presents a native array of maps as a managed collection, converting each map to an element
 * through its core map and rebuilding Map instances from elements with Map.CreateFromCore.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary> A collection of maps. </summary>
	[ExcludeFromCodeCoverage]
	internal sealed class MapCollection : RuntimeCollection<Map>
    {
	    internal MapCollection(CoreArray array) : base(array)
	    {
	    }

	    private protected override CoreElement CreateElementFromInstance(Map element)
	    {
	        return CoreElement.FromMap(element.CoreMap);
	    }

        private protected override Map CreateInstanceFromElement(CoreElement coreElement)
        {
            return Map.CreateFromCore(coreElement.GetValueAsMap());
        }
    }
}
