/*
 * Presents a native array of IdInfo objects as a managed collection, wrapping each item's core
 * object into an element and rebuilding IdInfo instances from elements on the way back.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.ArcGISServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary> A list of IdInfo. </summary>
	[ExcludeFromCodeCoverage]
	internal sealed class IdInfoList : RuntimeCollection<IdInfo>
	{
	    internal IdInfoList(CoreArray array) : base(array)
	    {
	    }

	    private protected override CoreElement CreateElementFromInstance(IdInfo element)
	    {
	        return CoreElement.FromIdInfo(element.CoreIdInfo);
	    }

	    private protected override IdInfo CreateInstanceFromElement(CoreElement coreElement)
        {
            return IdInfo.CreateFromCore(coreElement.GetValueAsIdInfo());
        }
	}
}
