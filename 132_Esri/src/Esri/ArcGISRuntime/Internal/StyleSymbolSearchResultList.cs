/*
 * Presents a native array of symbol style search results as a collection of
 * SymbolStyleSearchResult, converting each item to and from CoreElement whenever the base
 * RuntimeCollection asks.
 */
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	internal sealed class StyleSymbolSearchResultList: RuntimeCollection<SymbolStyleSearchResult>
	{
		internal StyleSymbolSearchResultList(CoreArray results) : base(results) { }

		private protected override CoreElement CreateElementFromInstance(SymbolStyleSearchResult element)
		{
			return CoreElement.FromSymbolStyleSearchResult(element.CoreSymbolStyleSearchResult);
		}

		private protected override SymbolStyleSearchResult CreateInstanceFromElement(CoreElement coreElement)
		{
			// An element that holds some other type gives null here, which becomes an
			// InvalidCastException instead of being wrapped.
			return SymbolStyleSearchResult.CreateFromCore(coreElement.GetValueAsSymbolStyleSearchResult() ?? throw new System.InvalidCastException("Element not a SymbolStyleSearchResult."));
		}
	}
}
