/*
 * Declares a creatable COM factory whose one extern method, Create, takes a map frame and returns
 * a map grid interface pointer from the native object.
 */
namespace ESRI.ArcObjects.Core {
  [System.Runtime.InteropServices.TypeLibType(2)]
  [System.Runtime.InteropServices.Guid("D7A07C93-F9A1-11D1-ADEC-080009EC732A")]
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class IndexGridFactoryClass : ESRI.ArcObjects.Core.IndexGridFactory, IMapGridFactory {
    
    /// <summary>
    /// The map frame goes in as an interface pointer, and the grid comes back as an IMapGrid
    /// reference that callers cast to reach other interfaces.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Carto.IMapGrid Create([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame MapFrame) ;
  }
}
