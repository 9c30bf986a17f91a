/*
 * Exposes a creatable COM class with no managed state: both methods are extern InternalCall, so
 * each call goes to the COM object created for the class GUID.
 */
namespace ESRI.ArcGIS.DataSourcesRaster {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EBFE248E-1409-4DA9-B1B1-6434D0F47149")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasterClassNamesClass : RasterClassNames, IRasterClassNames {
        
        /// <summary>
        /// Create takes an int count and returns nothing; Bin below turns one double into an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Create([System.Runtime.InteropServices.InAttribute()] int numNames);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Bin([System.Runtime.InteropServices.InAttribute()] double pixval);
    }
}
