/*
 * Presents a native array of LabelingInfo objects as a managed collection, converting each item to
 * an element through its core object and rebuilding items from elements with
 * LabelingInfo.CreateFromCore.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.ArcGISServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary> An array of LabelingInfo objects. </summary>
	/// <seealso cref="LabelingInfo"/>
	[ExcludeFromCodeCoverage]
	internal sealed class LabelingInfoList : RuntimeCollection<LabelingInfo>
	{
	    internal LabelingInfoList(CoreArray array) : base(array)
	    {
	    }

	    private protected override CoreElement CreateElementFromInstance(LabelingInfo element)
	    {
	        return CoreElement.FromLabelingInfo(element.CoreLabelingInfo);
	    }

        private protected override LabelingInfo CreateInstanceFromElement(CoreElement coreElement)
        {
            return LabelingInfo.CreateFromCore(coreElement.GetValueAsLabelingInfo());
        }
	}
}
