/*
 * Presents a native array of graphics as a managed collection, turning each graphic into a native
 * element from its wrapped core graphic and building graphics back from elements through
 * Graphic.CreateFromCore.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary> The list of graphics that belong to a GraphicsOverlay. </summary>
	[ExcludeFromCodeCoverage]
	internal sealed class GraphicList : RuntimeCollection<Graphic>
	{
	    internal GraphicList(CoreArray array):base(array)
	    {
	    }

	    private protected override CoreElement CreateElementFromInstance(Graphic element)
		{
		    return CoreElement.FromGraphic(element.CoreGraphic);
		}

	    private protected override Graphic CreateInstanceFromElement(CoreElement coreElement)
        {
            return Graphic.CreateFromCore(coreElement.GetValueAsGraphic());
        }
	}
}
