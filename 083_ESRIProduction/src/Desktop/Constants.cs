/*
 * Holds fixed display names of Production Mapping, Production Framework and Product Catalog Info
 * extensions in a nested class, hidden from COM, for lookup by name.
 */
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    public class Constants
    {
        public sealed class ProductionMappingConstants
        {
            public const string ProductionMappingExtensionName = "Production Mapping";
            public const string ProductionFrameworkExtensionName = "Production Framework";
            public const string PCatInfoExtensionName = "Product Catalog Info Extension";
        
        
        }

    }
}
