/*
 * Presents a native array of layer identify results as a managed collection, mapping each result
 * to a native element through its core result and rebuilding results from elements through
 * IdentifyLayerResult.CreateFromCore.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary> A list of IdentifyLayerResults. </summary>
	/// <seealso cref="IdentifyLayerResult"/>
	[ExcludeFromCodeCoverage]
	internal sealed class IdentifyLayerResultList : RuntimeCollection<IdentifyLayerResult>
	{
	    internal IdentifyLayerResultList(CoreArray array) : base(array)
	    {
	    }

	    private protected override CoreElement CreateElementFromInstance(IdentifyLayerResult result)
	    {
	        return CoreElement.FromIdentifyLayerResult(result.CoreIdentifyLayerResult);
	    }

        private protected override IdentifyLayerResult CreateInstanceFromElement(CoreElement coreElement)
        {
            return IdentifyLayerResult.CreateFromCore(coreElement.GetValueAsIdentifyLayerResult());
        }
	}
}
