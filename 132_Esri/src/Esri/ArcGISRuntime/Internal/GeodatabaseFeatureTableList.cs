/*
 * Non-observable list of GeodatabaseFeatureTable over a CoreArray. Tables become CoreElements of
 * their core table and are rebuilt from elements through GeodatabaseFeatureTable.CreateFromCore.
 */
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal sealed class GeodatabaseFeatureTableList : RuntimeCollection<GeodatabaseFeatureTable>
  {
    internal GeodatabaseFeatureTableList(CoreArray array) : base(array) { }

    private protected override CoreElement CreateElementFromInstance(GeodatabaseFeatureTable table)
    {
      return CoreElement.FromGeodatabaseFeatureTable(table.CoreGeodatabaseFeatureTable);
    }

    private protected override GeodatabaseFeatureTable CreateInstanceFromElement(CoreElement coreElement)
    {
      return GeodatabaseFeatureTable.CreateFromCore(coreElement.GetValueAsGeodatabaseFeatureTable());
    }
  }
}
