/*
 * Presents a native array of legend info objects as a managed collection, wrapping each item's
 * core object into an element and rebuilding LegendInfo instances from elements through
 * LegendInfo.CreateFromCore.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary> A list of LegendInfo. </summary>
	/// <seealso cref="LegendInfo" />
	[ExcludeFromCodeCoverage]
	internal sealed class LegendInfoList : RuntimeCollection<LegendInfo>
	{
	    internal LegendInfoList(CoreArray array) : base(array)
        {
        }

        private protected override CoreElement CreateElementFromInstance(LegendInfo element)
	    {
	        return RuntimeCoreNet.GeneratedWrappers.CoreElement.FromLegendInfo(element.CoreLegendInfo);
	    }

	    private protected override LegendInfo CreateInstanceFromElement(CoreElement coreElement)
	    {
	        return LegendInfo.CreateFromCore(coreElement.GetValueAsLegendInfo());
	    }
	}
}
