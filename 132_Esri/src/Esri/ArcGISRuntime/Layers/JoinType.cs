/*
 * Lists join kinds: LeftOuterJoin (zero, the default) or LeftInnerJoin.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum JoinType
    {
        LeftOuterJoin,
        LeftInnerJoin
    }
}
