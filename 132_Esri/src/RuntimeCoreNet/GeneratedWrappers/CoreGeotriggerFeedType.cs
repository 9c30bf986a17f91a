/*
 * Geotrigger feed kinds, with LocationGeotriggerFeed as the sole member at 0.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeotriggerFeedType
{
    LocationGeotriggerFeed = 0,
}
