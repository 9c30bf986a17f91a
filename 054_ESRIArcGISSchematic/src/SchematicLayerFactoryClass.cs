/*
 * Declares managed bindings for a native COM layer factory that reports its name and category,
 * says whether an input object can become layers, and returns layers as an IEnumLayer. The
 * interface is linked to the class, so new SchematicLayerFactory() yields a
 * SchematicLayerFactoryClass. Each class member is an extern stub, and the runtime forwards each
 * call to the COM object, converting values as the attributes specify.
 */
namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// The CoClass attribute makes the compiler turn new on this interface into creation of
    /// SchematicLayerFactoryClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.CoClass(typeof(SchematicLayerFactoryClass))]
    [System.Runtime.InteropServices.Guid("124B38F0-FBE6-11D1-810B-0000F8752979")]
    public interface SchematicLayerFactory : ESRI.ArcGIS.Carto.ILayerFactory
    {
    }
    
    /// <summary>
    /// FCanCreate marks the class creatable, and ClassInterfaceType.None exposes no generated class
    /// interface, so members are reached only through the implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("F5D576B0-38AF-4407-86A8-BAC66395EA99")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SchematicLayerFactoryClass : SchematicLayerFactory, ESRI.ArcGIS.Carto.ILayerFactory
    {
        
        public virtual extern string PublicName
        {
            // BStr marshaling converts the returned native string into a managed string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get; 
        }
        
        public virtual extern string LayerCategory
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get; 
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumLayer LoadLayers();

        /// <summary>
        /// The input goes across as a raw IUnknown pointer, so any COM-visible object can be
        /// tested, and Create accepts its input the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_CanCreate([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object inputObject);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumLayer Create([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object inputObject);
    }
}
