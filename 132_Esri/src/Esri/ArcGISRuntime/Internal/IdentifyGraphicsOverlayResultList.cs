/*
 * Presents a native array of graphics-overlay identify results as a managed collection; each
 * result maps to a native element through its wrapped core result, and elements read back are
 * rewrapped by the result type's factory.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary> A list of IdentifyGraphicsOverlayResults. </summary>
	/// <seealso cref="IdentifyGraphicsOverlayResult"/>
	[ExcludeFromCodeCoverage]
	internal sealed class IdentifyGraphicsOverlayResultList : RuntimeCollection<IdentifyGraphicsOverlayResult>
	{
	    private protected override CoreElement CreateElementFromInstance(IdentifyGraphicsOverlayResult element)
	    {
	        return CoreElement.FromIdentifyGraphicsOverlayResult(element.CoreIdentifyGraphicsOverlayResult);
	    }

        internal IdentifyGraphicsOverlayResultList(CoreArray array):base(array)
        {
        }

        /// <summary>
        /// Unwraps the element's core result before handing it to the factory.
        /// </summary>
        private protected override IdentifyGraphicsOverlayResult CreateInstanceFromElement(CoreElement coreElement) {
            return IdentifyGraphicsOverlayResult.CreateFromCore(coreElement.GetValueAsIdentifyGraphicsOverlayResult());
        }
    }
}
