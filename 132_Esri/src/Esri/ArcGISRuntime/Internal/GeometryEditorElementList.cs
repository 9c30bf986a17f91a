/*
 * Non-observable list of GeometryEditorElement over a CoreArray. It converts items to CoreElements
 * from their core element and rebuilds them with GeometryEditorElement.CreateFromCore.
 */
using Esri.ArcGISRuntime.UI.Editing;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal sealed class GeometryEditorElementList : RuntimeCollection<GeometryEditorElement>
  {
    internal GeometryEditorElementList(CoreArray array) : base(array) { }

    private protected override CoreElement CreateElementFromInstance(GeometryEditorElement element)
    {
      return CoreElement.FromGeometryEditorElement(element.CoreGeometryEditorElement);
    }

    private protected override GeometryEditorElement CreateInstanceFromElement(CoreElement coreElement)
    {
      return GeometryEditorElement.CreateFromCore(coreElement.GetValueAsGeometryEditorElement());
    }
  }
}
