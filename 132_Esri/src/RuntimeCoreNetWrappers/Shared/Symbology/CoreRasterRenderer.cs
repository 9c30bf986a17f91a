/*
 * Declares CoreRasterRenderer, an internal class with no members.
 */
namespace RuntimeCoreNetWrappers.Shared.Symbology
{
	internal class CoreRasterRenderer
    {
    }
}
