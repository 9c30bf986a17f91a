/*
 * Holds an empty internal class with only a parameterless constructor.
 */
namespace ESRI.ArcGISExplorer.Internal
{
    internal class PropertySetHelper
    {
        public PropertySetHelper()
        {
        }
    }
}
