/*
 * Declares a sealed internal helper class that has no members.
 */
namespace ESRI.ArcGISExplorer.Mapping
{
    internal sealed class PackageFileHelper
    {   }
}
