// Written from its callers: CoreLayerWrapper queues label class updates with it (LabelClassChange in HitTestHelper.cs).
namespace RuntimeCoreNet
{
    /// <summary>
    /// What changed in a layer's label settings: one label class, or the whole set.
    /// </summary>
    internal enum AttributeLabelClassChangeType
    {
        LabelClassModified,

        LabelClassesChanged
    }
}
