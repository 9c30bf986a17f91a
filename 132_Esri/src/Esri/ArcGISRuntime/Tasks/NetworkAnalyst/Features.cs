/*
 * Empty base that lets route inputs hold either feature lists or layer queries.
 */
namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    internal abstract class Features
    {
        protected Features()
        {
        }
    }
}
