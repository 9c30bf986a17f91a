/*
 * Internal enums for native calls; CoreExtendHow repeats ExtendHow's flag values one for one, so a
 * value casts between the two unchanged.
 */
namespace RuntimeCoreNet
{
    internal enum CoreDrawStatus
    {
        no_draw = 0,
        draw_new_surface,
        draw_existing_surface,
    }

    internal enum CoreExtendHow
    {
        Default = 0x0,
        RelocateEnds = 0x0001,
        KeepEndAttributes = 0x0002,
        NoEndAttributes = 0x0004,
        NoExtendAtFrom = 0x0008,
        NoExtendAtTo = 0x0010
    }
}
